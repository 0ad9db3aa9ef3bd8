/*
 * Drives the whole form through configuration files and the defaults button. The static helpers
 * type locator, key, general code and digitizer entries into the input controls and press the add
 * buttons, and other test classes reuse Locator and FillTables. Each test takes two snapshots, the
 * parameters through ParameterTests.Get and every table as text through Tables, acts through the
 * buttons, and compares the snapshots afterwards. A save-and-open round trip, a refused file and
 * the defaults button are all judged by those same two checks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MBSEMINI.Config_1052_33R;

namespace MBSEMINI.Tests
{
    public class FileTests
    {
        /// <summary>
        /// These are the four grids Tables prints and FillTables counts, in this order; a grid not
        /// listed here is left out of every round-trip comparison.
        /// </summary>
        private static readonly string[] Grids = { "locators_dataGridView", "keys_dataGrid", "oko_dataGridView", "digi_dataGridView" };

        /// <summary>
        /// Riser is 1-based and becomes the combo index, so riser 2 selects index 1. A main number
        /// of 0 and an empty code are accepted, and the locator tests show them as empty cells.
        /// </summary>
        internal static void Locator(App app, int riser, int physical, int local, int main, string code)
        {
            app.C<ComboBox>("locators_raiser_comboBox").SelectedIndex = riser - 1;
            app.C<NumericUpDown>("numericUpDown_locators_physicalAdress").Value = physical;
            app.C<NumericUpDown>("numericUpDown_locators_localNumber").Value = local;
            app.C<NumericUpDown>("numericUpDown_locators_mainLocalNumber").Value = main;
            app.C<MaskedTextBox>("maskedTextBox_locators_openCode").Text = code;
            app.Click("button_locators_add");
        }

        /// <summary>
        /// Side is the raw index of the main/additional combo box; a panel of 255 is what the
        /// general code tests show for a code that holds for all panels.
        /// </summary>
        private static void Code(App app, int side, int panel, string code)
        {
            app.C<ComboBox>("comboBox_oko_main_additional").SelectedIndex = side;
            app.C<NumericUpDown>("numericUpDown_oko_panel").Value = panel;
            app.C<MaskedTextBox>("maskedTextBox_oko_open_code").Text = code;
            app.Click("button_oko_add");
        }

        /// <summary>Two locators, a card key, three general codes (main, both, additional) and a digitizer entry.</summary>
        internal static void FillTables(App app)
        {
            Locator(app, 1, 1, 11, 101, "1111");
            Locator(app, 2, 5, 25, 0, "");
            app.C<RadioButton>("RFID_radioButton").Checked = true;
            app.C<MaskedTextBox>("maskedTextBox_key_value").Text = "138:22274";
            app.C<NumericUpDown>("numericUpDown_keys_local").Value = 7;
            app.Click("button_key_add");
            // The three codes are added as main, all panels, then additional. LanguageTests reads
            // their side column back in exactly this order.
            Code(app, 0, 5, "4321");
            Code(app, 0, 255, "5555");
            Code(app, 1, 9, "6666");
            app.C<ComboBox>("digi_riser_citofono_comboBox").SelectedIndex = 1;
            app.C<NumericUpDown>("numericUpDown_digi_citofono").Value = 7;
            app.C<NumericUpDown>("numericUpDown_digi_digi").Value = 3;
            app.C<NumericUpDown>("numericUpDown_digi_button").Value = 4;
            app.Click("button_digi_add");
            // Guards the fixture itself: 2 locators, 1 key, 3 codes and 1 digitizer row. A refused
            // addition fails here instead of as a puzzling round-trip difference.
            Assert.Equal(new[] { 2, 1, 3, 1 }, Grids.Select(g => app.C<DataGridView>(g).Rows.Count).ToArray());
        }

        private static string Tables(App app)
        {
            // Each row prints as "grid: cell | cell", and rows are joined by newlines.
            // Convert.ToString prints a null cell as empty, and all-empty grids give the empty
            // string the reset checks expect.
            return string.Join("\n", Grids.SelectMany(g => app.C<DataGridView>(g).Rows.Cast<DataGridViewRow>()
                .Select(r => g + ": " + string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))))));
        }

        private static string Temp(string extension)
        {
            // A fresh GUID name in the temp folder keeps tests from sharing a file; each test
            // deletes its own in finally.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void ASavedFileOpensBackEveryControlAndTable()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    string path = Temp(".cfg");
                    try
                    {
                        // Every parameter is first moved off its default, so any field the file
                        // fails to carry shows up in the Diff after opening.
                        ParameterTests.ChangeEveryParameter(app);
                        FillTables(app);
                        MATIBUS_configuration saved = ParameterTests.Get(app);
                        string tables = Tables(app);

                        // The file name is answered before the click that shows the save dialog,
                        // and Answered proves that dialog was really shown.
                        app.AnswerFile(path);
                        app.Click("Button_saveFile");
                        Assert.True(app.Answered);
                        // The saved file is the packed pages 1 to 511 at 34 bytes each: 511 * 34 =
                        // 17374 bytes.
                        Assert.Equal(511 * 34, new FileInfo(path).Length);

                        // The reset skips the confirmation question. The open below must then
                        // restore everything from the file, so an unchanged table cannot pass by
                        // accident.
                        app.Call("Default_configuration", false);
                        Ui.Pump(100);
                        Assert.Equal("", Tables(app));

                        app.AnswerFile(path);
                        app.Click("Button_openFile");
                        Ui.Pump(100);
                        Assert.True(app.Answered);
                        // No parameter may differ, and every grid must print the same text as
                        // before saving.
                        Assert.Empty(ParameterTests.Diff(saved, ParameterTests.Get(app)));
                        Assert.Equal(tables, Tables(app));
                    }
                    finally { File.Delete(path); }
                }
            });
        }

        [Fact]
        public void AFileThatIsNotAConfigurationIsRefusedAndChangesNothing()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    string shortFile = Temp(".cfg"), wrongPage = Temp(".cfg");
                    try
                    {
                        // A locator and a non-default p201 give the form visible state, so a
                        // partial load from a bad file would change something.
                        Locator(app, 1, 1, 11, 0, "1111");
                        app.C<NumericUpDown>("p201_numericUpDown").Value = 9;
                        MATIBUS_configuration before = ParameterTests.Get(app);
                        string tables = Tables(app);

                        DownloadedConfiguration conf = new DownloadedConfiguration();
                        conf.SetDefaultConfiguration();
                        conf.PackData();
                        // A valid file built the way a save lays it out: the packed data of pages
                        // 1 to 511 back to back.
                        byte[] content = Enumerable.Range(1, 511).SelectMany(n => conf.pages[n].data).ToArray();
                        // Flips the lowest bit of byte 34 * 300 = 10200, the first byte of page
                        // 301. The length stays right while the content goes wrong.
                        content[34 * 300] ^= 1;
                        File.WriteAllBytes(wrongPage, content);
                        // The second file is one page short: 510 * 34 = 17340 bytes.
                        File.WriteAllBytes(shortFile, content.Take(34 * 510).ToArray());

                        foreach (string file in new[] { shortFile, wrongPage })
                        {
                            app.AnswerFile(file);
                            app.AnswerMessage(DialogResult.OK);
                            app.Click("Button_openFile");
                            Ui.Pump(100);
                        }
                        Assert.True(app.Answered);
                        string corrupted = new Translation.polish().error_file_corrupted;
                        // Exactly one corrupted-file message per file.
                        Assert.Equal(new[] { corrupted, corrupted }, app.Messages);
                        Assert.Empty(ParameterTests.Diff(before, ParameterTests.Get(app)));
                        Assert.Equal(tables, Tables(app));
                    }
                    finally { File.Delete(shortFile); File.Delete(wrongPage); }
                }
            });
        }

        [Fact]
        public void RestoringDefaultsAsksFirstAndThenEmptiesEverything()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    ParameterTests.ChangeEveryParameter(app);
                    FillTables(app);
                    MATIBUS_configuration before = ParameterTests.Get(app);
                    string tables = Tables(app);

                    // With No the parameters and tables stay untouched, and the only message must
                    // be Question_3.
                    app.AnswerMessage(DialogResult.No);
                    app.Click("Button_default_settings");
                    Ui.Pump(100);
                    Assert.True(app.Answered);
                    Assert.Equal(new[] { new Translation.polish().Question_3 }, app.Messages);
                    Assert.Empty(ParameterTests.Diff(before, ParameterTests.Get(app)));
                    Assert.Equal(tables, Tables(app));

                    // With Yes all four grids empty and every parameter equals
                    // ParameterTests.Factory.
                    app.AnswerMessage(DialogResult.Yes);
                    app.Click("Button_default_settings");
                    Ui.Pump(100);
                    Assert.True(app.Answered);
                    Assert.Equal("", Tables(app));
                    Assert.Empty(ParameterTests.Diff(ParameterTests.Factory(), ParameterTests.Get(app)));
                }
            });
        }
    }
}
