/*
 * Checks the general code table. Add enters codes for one panel and side, or for all panels, and
 * the test expects each to be accepted or refused with a message in label_OKO_info. The rows must
 * survive a pack-and-load round trip and can be deleted singly or all at once. A second test fills
 * the table to its limit of 64 rows.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MBSEMINI.Tests
{
    public class GeneralCodesTests
    {
        private static readonly Translation.polish pl = new Translation.polish();
        private const string G = "oko_dataGridView";

        /// <summary>Adds a code for one panel, or with panel 0 for all panels, chosen by the radio button alone.</summary>
        private static void Add(App app, int panel, string side, string code, bool click = true)
        {
            // The radio button alone chooses all panels. The panel box must be enabled exactly
            // when one panel is chosen, and panel 0 also skips setting panel and side.
            app.C<RadioButton>(panel == 0 ? "OKO_radioButton_all" : "OKO_radioButton_one").Checked = true;
            Assert.Equal(panel != 0, app.C<NumericUpDown>("numericUpDown_oko_panel").Enabled);
            if (panel != 0)
            {
                app.C<NumericUpDown>("numericUpDown_oko_panel").Value = panel;
                app.C<ComboBox>("comboBox_oko_main_additional").SelectedItem = side;
            }
            app.C<MaskedTextBox>("maskedTextBox_oko_open_code").Text = code;
            if (click) app.Click("button_oko_add"); else app.C<Button>("button_oko_add").PerformClick();
        }

        [Fact]
        public void CodesForOnePanelAndForAllPanelsAreAddedRefusedAndDeleted()
        {
            Ui.Run(() =>
            {
                using (App app = Tables.Open("tabPage_globalCode"))
                {
                    Add(app, 3, pl.main, "1111");
                    Add(app, 3, pl.additional, "1111");
                    Add(app, 0, null, "2222");
                    Tables.Info(app, "label_OKO_info", pl.oko_key_add_success, false);
                    // Columns are index, panel, code and side; an all-panels code shows panel 255
                    // and the both-sides text.
                    string[][] added =
                    {
                        new[] { "1", "3", "1111", pl.main }, new[] { "2", "3", "1111", pl.additional },
                        new[] { "3", "255", "2222", pl.additional_and_main },
                    };
                    Assert.Equal(added, Tables.Rows(app, G));

                    // Four refusals follow: the same panel, side and code again; 2222 for panel 4
                    // while 2222 already holds for all panels; the all-panels 2222 again; and a
                    // two-digit code, which also turns the code box pink.
                    Add(app, 3, pl.main, "1111");
                    Tables.Info(app, "label_OKO_info", pl.oko_key_error, true);
                    Add(app, 4, pl.additional, "2222");
                    Tables.Info(app, "label_OKO_info", pl.oko_key_error, true);
                    Add(app, 0, null, "2222");
                    Tables.Info(app, "label_OKO_info", pl.oko_key_error, true);
                    Add(app, 4, pl.main, "12");
                    Tables.Info(app, "label_OKO_info", pl.oko_key_error, true);
                    Assert.Equal(Color.LightPink, app.C<MaskedTextBox>("maskedTextBox_oko_open_code").BackColor);

                    // Loading the form's own configuration back must rebuild the same rows.
                    ParameterTests.Load(app, ParameterTests.Get(app));
                    Assert.Equal(added, Tables.Rows(app, G));

                    Tables.Select(app, G, 0);
                    app.Click("button_oko_delate");
                    // Deleting the first row renumbers the remaining rows from 1.
                    Assert.Equal(new[] { "1", "2" }, Tables.Rows(app, G).Select(r => r[0]));
                    Assert.Equal(new[] { pl.additional, pl.additional_and_main }, Tables.Rows(app, G).Select(r => r[3]));
                    Tables.DeleteAll(app, "button_oko_delate_all", G);
                }
            });
        }

        [Fact]
        public void AtMost64CodesAreKept()
        {
            Ui.Run(() =>
            {
                using (App app = Tables.Open("tabPage_globalCode"))
                {
                    // Codes 1000 to 1063 for panel 1 main all fit. The 65th is refused with the
                    // overflow text, and the count stays 64.
                    for (int i = 0; i < 64; i++) Add(app, 1, pl.main, (1000 + i).ToString(), false);
                    Assert.Equal(64, Tables.Rows(app, G).Length);
                    Add(app, 1, pl.main, "2000");
                    Tables.Info(app, "label_OKO_info", pl.oko_overflow_error, true);
                    Assert.Equal(64, Tables.Rows(app, G).Length);
                }
            });
        }
    }
}
