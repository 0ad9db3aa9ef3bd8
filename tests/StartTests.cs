/*
 * Checks the form as built: eight tabs that each hold controls, captions in Polish, and both data
 * grids without rows.
 */
using System.Windows.Forms;
using Xunit;

namespace MBSEMINI.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsInPolishWithEveryTabBuiltAndTheTablesEmpty()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    Translation.polish pl = new Translation.polish();
                    TabControl tabs = app.C<TabControl>("tabControl1");
                    Assert.Equal(8, tabs.TabPages.Count);
                    foreach (TabPage page in tabs.TabPages) Assert.NotEmpty(page.Controls);
                    // Captions are compared with a new Translation.polish instance rather than
                    // literal text, so the test follows the translation's strings.
                    Assert.Equal(pl.tab_keys_code, tabs.TabPages[0].Text);
                    Assert.Equal(pl.connect, app.C<Button>("Button_connect").Text);
                    Assert.Equal(pl.add, app.C<Button>("button_oko_add").Text);
                    Assert.Equal(0, app.C<DataGridView>("locators_dataGridView").Rows.Count);
                    Assert.Equal(0, app.C<DataGridView>("keys_dataGrid").Rows.Count);
                }
            });
        }
    }
}
