using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MBSEMINI.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsInPolishWithTheFactoryConfigurationInEveryControl()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    Translation.polish pl = new Translation.polish();
                    TabControl tabs = app.C<TabControl>("tabControl1");
                    Assert.Equal(8, tabs.TabPages.Count);
                    foreach (TabPage page in tabs.TabPages) Assert.NotEmpty(page.Controls);
                    Assert.Equal(pl.tab_keys_code, tabs.TabPages[0].Text);
                    Assert.Equal(pl.connect, app.C<Button>("Button_connect").Text);
                    Assert.Equal(pl.add, app.C<Button>("button_oko_add").Text);

                    // The summary compares every parameter the controls show with the factory value
                    // (the installer password is never shown, so its row always differs).
                    DataGridView sumUp = app.C<DataGridView>("dataGridView_sumUp");
                    app.Call("Update_sumUp");
                    Assert.Equal(69, sumUp.Rows.Count);
                    foreach (DataGridViewRow row in sumUp.Rows)
                        if ((string)row.Cells[5].Value != "        ")
                        Assert.True(row.Cells[5].Style.BackColor != Color.LightBlue, row.Cells[4].Value + ": " + row.Cells[5].Value + " != " + row.Cells[6].Value);
                    Assert.Equal(0, app.C<DataGridView>("locators_dataGridView").Rows.Count);
                    Assert.Equal(0, app.C<DataGridView>("keys_dataGrid").Rows.Count);
                }
            });
        }
    }
}
