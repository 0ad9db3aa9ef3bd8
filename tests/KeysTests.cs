/*
 * Holds Tables, the helpers all table tests share, and the key table tests. Tables opens the form
 * on a given tab, reads grids as string arrays, selects a row, runs the delete-all confirmation
 * and checks the info label. KeysTests uses these helpers to add Dallas keys and cards. It checks
 * refusals for a bad CRC, for a key another local already holds and for an out-of-range card. It
 * also converts cards between both display formats and round-trips the table through the
 * configuration.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MBSEMINI.Tests
{
    /// <summary>Shared by the table tests: the tab shown as a user opens it, rows as text, answers, the write-and-read round trip.</summary>
    internal static class Tables
    {
        public static App Open(string tab)
        {
            App app = new App();
            // Walks up from the named tab page. Each page's parent is its TabControl, and when
            // that control itself sits on a TabPage, the outer page is selected too. Nested tabs
            // thus end up shown as a user would open them.
            for (Control p = app.C<Control>(tab); p is TabPage; p = p.Parent.Parent) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            return app;
        }

        public static string[][] Rows(App app, string grid)
        {
            // Cells are read as text, and a null cell comes back as the empty string through
            // Convert.ToString.
            return app.C<DataGridView>(grid).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
        }

        public static void Select(App app, string grid, int row)
        {
            DataGridView g = app.C<DataGridView>(grid);
            // Clearing first leaves the given row as the only selected one, and the delete buttons
            // act on that selection.
            g.ClearSelection();
            g.Rows[row].Selected = true;
        }

        public static void DeleteAll(App app, string button, string grid)
        {
            // Yes is set before the click. The last message must be the delete-all text, and the
            // grid must then be empty.
            app.AnswerMessage(DialogResult.Yes);
            app.Click(button);
            Assert.True(app.Answered);
            Assert.Equal(new Translation.polish().delata_all_records, app.Messages.Last());
            Assert.Empty(Rows(app, grid));
        }

        public static void Info(App app, string label, string text, bool error)
        {
            Assert.Equal(text, app.C<Label>(label).Text);
            // Error messages are red and success messages black.
            Assert.Equal(error ? Color.Red : Color.Black, app.C<Label>(label).ForeColor);
        }
    }

    public class KeysTests
    {
        // Byte 0 is the 1-Wire CRC-8 (reflected 0x8C) of family 01 and the serial, computed apart from the program.
        private const string K1 = "E9-CD-AB-89-67-45-23-01", K2 = "75-66-55-44-33-22-11-01", K3 = "F7-3F-00-00-00-00-12-01";

        private static string[] Col(App app, int c)
        {
            return Tables.Rows(app, "keys_dataGrid").Select(r => r[c]).ToArray();
        }

        private static void Add(App app, string key, int local)
        {
            app.C<NumericUpDown>("numericUpDown_keys_local").Value = local;
            app.C<MaskedTextBox>("maskedTextBox_key_value").Text = key;
            app.Click("button_key_add");
        }

        private static void Refused(App app, string text, int rows)
        {
            // A refusal shows a red label containing the given text and turns the key box pink,
            // and the row count stays unchanged.
            Label info = app.C<Label>("label_keys_info");
            Assert.Contains(text, info.Text);
            Assert.Equal(Color.Red, info.ForeColor);
            Assert.Equal(Color.LightPink, app.C<MaskedTextBox>("maskedTextBox_key_value").BackColor);
            Assert.Equal(rows, Col(app, 0).Length);
        }

        [Fact]
        public void DallasKeysAreCheckedAddedAndDeleted()
        {
            Ui.Run(() =>
            {
                using (App app = Tables.Open("tabPage_keys"))
                {
                    Assert.Equal(">AA-AA-AA-AA-AA-AA-AA-AA", app.C<MaskedTextBox>("maskedTextBox_key_value").Mask);
                    Add(app, K1, 5);
                    Add(app, K2, 6);
                    // Column 2 holds the key as typed, column 1 the local number and column 0 the
                    // 1-based index.
                    Assert.Equal(new[] { K1, K2 }, Col(app, 2));
                    Assert.Equal(new[] { "5", "6" }, Col(app, 1));
                    Assert.Equal(new[] { "1", "2" }, Col(app, 0));
                    Assert.Equal(Color.Black, app.C<Label>("label_keys_info").ForeColor);

                    // Only byte 0 changes, from E9 to E8, which breaks the CRC, so the key is
                    // refused.
                    Add(app, "E8" + K1.Substring(2), 7);
                    Refused(app, "niepoprawna", 2);
                    // K2 again for a different local is refused, and the message names local 6,
                    // which already holds it.
                    Add(app, K2, 7);
                    Refused(app, "przypisany do lokalu: 6", 2);

                    Tables.DeleteAll(app, "button_key_delateAll", "keys_dataGrid");
                }
            });
        }

        [Fact]
        public void CardsInBothFormatsAreCheckedAndShownInTheChosenFormat()
        {
            Ui.Run(() =>
            {
                using (App app = Tables.Open("tabPage_keys"))
                {
                    Translation.polish pl = new Translation.polish();
                    ComboBox format = app.C<ComboBox>("comboBox_keyType");
                    MaskedTextBox value = app.C<MaskedTextBox>("maskedTextBox_key_value");
                    app.C<RadioButton>("RFID_radioButton").Checked = true;
                    Assert.Equal(new object[] { pl.key_type_2, pl.key_type_3 }, format.Items.Cast<object>().ToArray());
                    Assert.Equal(0, format.SelectedIndex);
                    Assert.Equal("000:00000", value.Mask);

                    // With 256 before the colon the card is out of range.
                    Add(app, "138:22274", 5);
                    Assert.Equal(new[] { "138:22274" }, Col(app, 2));
                    Add(app, "256:00001", 6);
                    Refused(app, "spoza zakresu", 1);

                    // The second format shows one number: 138 * 65536 + 22274 = 9066242.
                    format.SelectedIndex = 1;
                    Assert.Equal("00000000", value.Mask);
                    Assert.Equal(new[] { "9066242" }, Col(app, 2));
                    Add(app, "08796755", 6);
                    Assert.Equal(new[] { "9066242", "8796755" }, Col(app, 2));
                    // 09066242 is the first card written in the other format, so it is refused as
                    // held by local 5.
                    Add(app, "09066242", 7);
                    Refused(app, "przypisany do lokalu: 5", 2);
                    Add(app, "16777215", 7);
                    Refused(app, "spoza zakresu", 2);

                    // Back in the colon format, 8796755 shows as 134:14931, since 134 * 65536 +
                    // 14931 = 8781824 + 14931 = 8796755.
                    format.SelectedIndex = 0;
                    Assert.Equal(new[] { "138:22274", "134:14931" }, Col(app, 2));

                    // Dallas mode offers one format and shows the stored card as an eight-byte
                    // key.
                    app.C<RadioButton>("DALLAS_radioButton").Checked = true;
                    Assert.Equal(new object[] { pl.key_type_1 }, format.Items.Cast<object>().ToArray());
                    Assert.Equal(">AA-AA-AA-AA-AA-AA-AA-AA", value.Mask);
                    Assert.Equal("55-00-00-00-8A-57-02-01", Col(app, 2)[0]);
                }
            });
        }

        [Fact]
        public void KeysLeftAfterDeletingComeBackTheSameFromTheDevice()
        {
            Ui.Run(() =>
            {
                using (App app = Tables.Open("tabPage_keys"))
                {
                    Add(app, K1, 5);
                    Add(app, K2, 6);
                    Add(app, K3, 7);
                    // After K1 is deleted the rows renumber to 1 and 2. Packing and loading must
                    // keep the keys, their locals and that numbering.
                    Tables.Select(app, "keys_dataGrid", 0);
                    app.Click("button_key_delateSelected");
                    Assert.Equal(new[] { "1", "2" }, Col(app, 0));

                    ParameterTests.Load(app, ParameterTests.Get(app));
                    Assert.Equal(new[] { K2, K3 }, Col(app, 2));
                    Assert.Equal(new[] { "6", "7" }, Col(app, 1));
                    Assert.Equal(new[] { "1", "2" }, Col(app, 0));
                }
            });
        }
    }
}
