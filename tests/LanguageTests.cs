/*
 * Checks that the language buttons retranslate a button, a tab, a label, column headers, the
 * summary grid and the side names in the general code table, while the stored code addresses stay
 * the same. A second test checks the help button's message.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MBSEMINI.Tests
{
    public class LanguageTests
    {
        private static void AssertTexts(App app, Translation.language rm)
        {
            Assert.Equal(rm.connect, app.C<Button>("Button_connect").Text);
            Assert.Equal(rm.tab_keys_code, app.C<TabControl>("tabControl1").TabPages[0].Text);
            Assert.Equal(rm.p201, app.C<Label>("p201_label").Text);
            Assert.Equal(rm.locators_physical_address, app.C<DataGridView>("locators_dataGridView").Columns[0].HeaderText);
            Assert.Equal(rm.bus, app.C<DataGridView>("oko_dataGridView").Columns[3].HeaderText);
            Assert.Equal(rm.grupa_menu[0, rm.inUse], app.C<DataGridView>("dataGridView_sumUp").Rows[0].Cells[4].Value);
            // The side column must follow the three codes FillTables adds, in its order: main, all
            // panels, additional.
            Assert.Equal(new[] { rm.main, rm.additional_and_main, rm.additional },
                app.C<DataGridView>("oko_dataGridView").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value));
        }

        [Fact]
        public void SwitchingLanguageBothWaysTranslatesTextsHeadersAndBusSides()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    FileTests.FillTables(app);
                    // These are the stored addresses of those three codes. A language switch may
                    // change only how the side is shown, never what is stored.
                    ushort[] sides = ParameterTests.Get(app).oko_adr.Take(3).ToArray();
                    AssertTexts(app, new Translation.polish());

                    app.Click("Button_en");
                    AssertTexts(app, new Translation.english());
                    Assert.Equal(sides, ParameterTests.Get(app).oko_adr.Take(3));

                    app.Click("Button_pl");
                    AssertTexts(app, new Translation.polish());
                    Assert.Equal(sides, ParameterTests.Get(app).oko_adr.Take(3));
                }
            });
        }

        [Fact]
        public void InfoShowsTheHelpText()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    // OK is ready for the help box before the click.
                    app.AnswerMessage(DialogResult.OK);
                    app.Click("Button_help");
                    Assert.True(app.Answered);
                    Assert.Equal(new[] { new Translation.polish().help_info }, app.Messages);
                }
            });
        }
    }
}
