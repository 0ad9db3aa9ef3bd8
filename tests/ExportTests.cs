/*
 * Exports the key, locator and global code grids to xlsx files through the save dialog. It then
 * checks that each sheet holds a header row followed by every grid row, cell by cell as text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

namespace MBSEMINI.Tests
{
    public class ExportTests
    {
        [Fact]
        public void EachTableExportsItsHeadersAndEveryRowToXlsx()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    FileTests.FillTables(app);
                    app.C<NumericUpDown>("numericUpDown_keys_local").Value = 8;
                    app.C<MaskedTextBox>("maskedTextBox_key_value").Text = "139:22274";
                    app.Click("button_key_add");
                    // The added key brings the keys grid to two rows, so the export covers more
                    // than one data row.
                    Assert.Equal(2, app.C<DataGridView>("keys_dataGrid").Rows.Count);
                    foreach (string[] job in new[] { new[] { "button_key_exportCardPin", "keys_dataGrid" },
                        new[] { "button_key_exportLocators", "locators_dataGridView" }, new[] { "button_key_exportGlobalCode", "oko_dataGridView" } })
                    {
                        // A fresh temporary name per export keeps the three files apart; the
                        // finally block removes each file even when an assertion fails.
                        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
                        try
                        {
                            app.AnswerFile(path);
                            app.Click(job[0]);
                            Assert.True(app.Answered);
                            DataGridView grid = app.C<DataGridView>(job[1]);
                            using (ExcelPackage package = new ExcelPackage(new FileInfo(path)))
                            {
                                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                                // Row 1 holds the headers, so the sheet's last row is the grid row
                                // count plus one.
                                Assert.Equal(grid.Rows.Count + 1, sheet.Dimension.End.Row);
                                Assert.Equal(grid.Columns.Count, sheet.Dimension.End.Column);
                                for (int c = 0; c < grid.Columns.Count; c++)
                                {
                                    string header = grid.Columns[c].HeaderText;
                                    // A column with an empty header is exported under its Name
                                    // instead.
                                    Assert.Equal(header == "" ? grid.Columns[c].Name : header, sheet.Cells[1, c + 1].Text);
                                    // Values are compared as text, with Convert.ToString turning a
                                    // null cell into an empty string.
                                    for (int r = 0; r < grid.Rows.Count; r++)
                                        Assert.Equal(Convert.ToString(grid.Rows[r].Cells[c].Value), sheet.Cells[r + 2, c + 1].Text);
                                }
                            }
                        }
                        finally { File.Delete(path); }
                    }
                }
            });
        }
    }
}
