/*
 * Tests the locator table through its input controls. It covers the sort order of added rows and
 * refusals for clashing local or main numbers and bad open codes. It also covers replacing an
 * address already in use after a Yes, filling the inputs from a double-clicked row, the
 * main-number check box and both delete buttons.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MBSEMINI.Tests
{
    public class LocatorsTests
    {
        private static readonly Translation.polish pl = new Translation.polish();
        private const string G = "locators_dataGridView";

        [Fact]
        public void LocatorsAreAddedInRiserAndNumberOrderAndRefusedWhenTheyClash()
        {
            Ui.Run(() =>
            {
                using (App app = Tables.Open("tabPage_locators"))
                {
                    FileTests.Locator(app, 1, 10, 10, 110, "1234");
                    FileTests.Locator(app, 2, 1, 20, 120, "2345");
                    FileTests.Locator(app, 1, 2, 12, 0, "");
                    FileTests.Locator(app, 1, 1, 11, 111, "0042");
                    Tables.Info(app, "label_locators_info", pl.locators_record_added, false);
                    // Rows are sorted by riser and then by physical address as a number, so 1.10
                    // follows 1.2 though it was added first. Columns are riser.physical, local,
                    // main and open code, and a main of 0 shows empty.
                    Assert.Equal(new[]
                    {
                        new[] { "1.1", "11", "111", "0042" }, new[] { "1.2", "12", "", "" },
                        new[] { "1.10", "10", "110", "1234" }, new[] { "2.1", "20", "120", "2345" },
                    }, Tables.Rows(app, G));

                    // Three refusals in turn: local 20, already on 2.1; main 110, already on 1.10;
                    // and a two-digit open code. None of them adds a row.
                    FileTests.Locator(app, 1, 5, 20, 0, "");
                    Tables.Info(app, "label_locators_info", pl.locators_local_number_error, true);
                    FileTests.Locator(app, 1, 5, 30, 110, "");
                    Tables.Info(app, "label_locators_info", pl.locators_local_main_number_error, true);
                    FileTests.Locator(app, 1, 5, 30, 130, "12");
                    Tables.Info(app, "label_locators_info", pl.locators_key_error_wrong_data, true);
                    Assert.Equal(4, Tables.Rows(app, G).Length);

                    // After packing and loading, the rows keep their order.
                    ParameterTests.Load(app, ParameterTests.Get(app));
                    Assert.Equal("1.1 1.2 1.10 2.1", string.Join(" ", Tables.Rows(app, G).Select(r => r[0])));
                }
            });
        }

        [Fact]
        public void AnAddressInUseIsModifiedOnYesAndADoubleClickFillsTheInputs()
        {
            Ui.Run(() =>
            {
                using (App app = Tables.Open("tabPage_locators"))
                {
                    FileTests.Locator(app, 1, 1, 11, 111, "1111");
                    // The open code of the only locator is checked as for any other.
                    FileTests.Locator(app, 1, 1, 11, 111, "12");
                    Tables.Info(app, "label_locators_info", pl.locators_key_error_wrong_data, true);
                    Assert.Equal(new[] { new[] { "1.1", "11", "111", "1111" } }, Tables.Rows(app, G));
                    // Adding 2.2 a second time asks Question_2 followed by the address, and with
                    // Yes the existing row is replaced.
                    FileTests.Locator(app, 2, 2, 12, 112, "2222");
                    app.AnswerMessage(DialogResult.Yes);
                    FileTests.Locator(app, 2, 2, 13, 0, "3333");
                    Assert.True(app.Answered);
                    Assert.Equal(pl.Question_2 + "2.2 ?", app.Messages[0]);
                    Tables.Info(app, "label_locators_info", pl.locators_record_modified, false);
                    // The replaced row takes local 13 and code 3333 and drops its main number,
                    // because 0 was given.
                    Assert.Equal(new[] { new[] { "1.1", "11", "111", "1111" }, new[] { "2.2", "13", "", "3333" } }, Tables.Rows(app, G));

                    DataGridView grid = app.C<DataGridView>(G);
                    // Row 1 is double-clicked before row 0, so the second pass shows the inputs
                    // are overwritten rather than left over from the first.
                    foreach (int row in new[] { 1, 0 })
                    {
                        Tables.Select(app, G, row);
                        app.Call("locators_dataGridView_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, row));
                        string[] r = Tables.Rows(app, G)[row];
                        Assert.Equal(r[0], (app.C<ComboBox>("locators_raiser_comboBox").SelectedIndex + 1) + "." + app.C<NumericUpDown>("numericUpDown_locators_physicalAdress").Value);
                        Assert.Equal(r[1], app.C<NumericUpDown>("numericUpDown_locators_localNumber").Value.ToString());
                        // An empty main cell comes back as 0 in the number box.
                        Assert.Equal(r[2] == "" ? "0" : r[2], app.C<NumericUpDown>("numericUpDown_locators_mainLocalNumber").Value.ToString());
                        Assert.Equal(r[3], app.C<MaskedTextBox>("maskedTextBox_locators_openCode").Text);
                    }
                }
            });
        }

        [Fact]
        public void WithTheMainNumberUncheckedNoMainNumberIsStored()
        {
            Ui.Run(() =>
            {
                using (App app = Tables.Open("tabPage_locators"))
                {
                    CheckBox main = app.C<CheckBox>("checkBox_locators_main");
                    // Unchecking the box disables the main number input.
                    main.Checked = false;
                    Assert.False(app.C<NumericUpDown>("numericUpDown_locators_mainLocalNumber").Enabled);
                    FileTests.Locator(app, 1, 1, 11, 111, "");
                    // 1.1 is in use, so Yes confirms the replacement. The row gets local 12 but no
                    // main number, though 112 was typed.
                    app.AnswerMessage(DialogResult.Yes);
                    FileTests.Locator(app, 1, 1, 12, 112, "");
                    Assert.True(app.Answered);
                    main.Checked = true;
                    Assert.True(app.C<NumericUpDown>("numericUpDown_locators_mainLocalNumber").Enabled);
                    FileTests.Locator(app, 1, 2, 13, 113, "");
                    // Unchecked, the main number left in the box is not compared with the other rows.
                    main.Checked = false;
                    FileTests.Locator(app, 1, 3, 14, 113, "");
                    // 1.3 is accepted while 113, already on 1.2, sits in the box, and it is stored
                    // without a main number.
                    Assert.Equal(new[] { new[] { "1.1", "12", "", "" }, new[] { "1.2", "13", "113", "" }, new[] { "1.3", "14", "", "" } }, Tables.Rows(app, G));
                }
            });
        }

        [Fact]
        public void SelectedAndAllLocatorsAreDeleted()
        {
            Ui.Run(() =>
            {
                using (App app = Tables.Open("tabPage_locators"))
                {
                    FileTests.Locator(app, 1, 1, 11, 111, "");
                    FileTests.Locator(app, 1, 2, 12, 112, "");
                    FileTests.Locator(app, 1, 3, 13, 113, "");
                    // The middle row, 1.2, is deleted, leaving 1.1 and 1.3.
                    Tables.Select(app, G, 1);
                    app.Click("button_locators_delate");
                    Assert.Equal("1.1 1.3", string.Join(" ", Tables.Rows(app, G).Select(r => r[0])));
                    Tables.DeleteAll(app, "button_locators_delateAll", G);
                }
            });
        }
    }
}
