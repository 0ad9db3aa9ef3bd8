/*
 * Drives the digitizer table through its input controls and reads the grid back. Rows show a
 * running number, riser.address, the digitizer and the button. The tests cover adding, rejecting a
 * reused button, surviving a save and load of the parameters, deleting, and the 96-entry limit.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MBSEMINI.Tests
{
    public class DigitizerTests
    {
        private static readonly Translation.polish pl = new Translation.polish();
        private const string G = "digi_dataGridView";

        private static void Add(App app, int riser, int address, int digitizer, int button, bool click = true)
        {
            // The riser list is zero-based, so riser 1 is index 0.
            app.C<ComboBox>("digi_riser_citofono_comboBox").SelectedIndex = riser - 1;
            app.C<NumericUpDown>("numericUpDown_digi_citofono").Value = address;
            app.C<NumericUpDown>("numericUpDown_digi_digi").Value = digitizer;
            app.C<NumericUpDown>("numericUpDown_digi_button").Value = button;
            if (click) app.Click("button_digi_add"); else app.C<Button>("button_digi_add").PerformClick();
        }

        [Fact]
        public void EntriesAreAddedAButtonIsUsedOnceAndTheyAreDeleted()
        {
            Ui.Run(() =>
            {
                using (App app = Tables.Open("tabPage_digi"))
                {
                    Add(app, 1, 5, 1, 1);
                    Add(app, 2, 7, 1, 2);
                    Add(app, 1, 8, 64, 1);
                    Tables.Info(app, "label_digi_info", pl.digi_success, false);
                    string[][] added = { new[] { "1", "1.5", "1", "1" }, new[] { "2", "2.7", "1", "2" }, new[] { "3", "1.8", "64", "1" } };
                    Assert.Equal(added, Tables.Rows(app, G));

                    // Digitizer 1, button 2 is already on the second row, so the entry is refused;
                    // button 1 on digitizers 1 and 64 was accepted.
                    Add(app, 2, 9, 1, 2);
                    Tables.Info(app, "label_digi_info", pl.digi_button_in_use_error, true);
                    Assert.Equal(Color.LightPink, app.C<NumericUpDown>("numericUpDown_digi_button").BackColor);
                    Assert.Equal(3, Tables.Rows(app, G).Length);

                    ParameterTests.Load(app, ParameterTests.Get(app));
                    Assert.Equal(added, Tables.Rows(app, G));

                    Tables.Select(app, G, 0);
                    app.Click("button_digi_delateSelected");
                    // Deleting the first row renumbers the remaining rows from 1.
                    Assert.Equal(new[] { new[] { "1", "2.7", "1", "2" }, new[] { "2", "1.8", "64", "1" } }, Tables.Rows(app, G));
                    Tables.DeleteAll(app, "button_digi_delateAll", G);
                }
            });
        }

        [Fact]
        public void AtMost96EntriesAreKept()
        {
            Ui.Run(() =>
            {
                using (App app = Tables.Open("tabPage_digi"))
                {
                    // i / 24 and i % 24 make all 96 pairs distinct: i = 30 gives digitizer 2,
                    // button 7.
                    for (int i = 0; i < 96; i++) Add(app, 1, 1, 1 + i / 24, 1 + i % 24, false);
                    Assert.Equal(96, Tables.Rows(app, G).Length);
                    // A 97th distinct pair is refused only because the table is full.
                    Add(app, 1, 1, 10, 1);
                    Tables.Info(app, "label_digi_info", pl.digi_overflow_error, true);
                    Assert.Equal(96, Tables.Rows(app, G).Length);
                }
            });
        }
    }
}
