/*
 * Tests the summary grid on tab Page_6 and its printout. Printed clicks a button and reads the
 * pages that reach the PDF folder back as text through pdftotext. Both tests change p201 to 9 and
 * then look for that change in the grid or on paper.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace MBSEMINI.Tests
{
    public class SummaryTests
    {
        /// <summary>
        /// Answers the next print dialog with OK, clicks the button and gives the text of each page
        /// that the printer (the CUPS PDF queue, which writes to ~/PDF) got.
        /// </summary>
        internal static string[] Printed(App app, string button)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(folder);
            // Files already in the folder are remembered so that only a newly written PDF counts.
            string[] before = Directory.GetFiles(folder, "*.pdf");
            // The answer is set up before the click, because the click is what opens the dialog.
            app.AnswerWindow("DialogForm", form => App.Field<Button>(App.Field<PrintDialog>(form, "owner"), "accept_button").PerformClick());
            app.Click(button);
            Assert.True(app.Answered);
            string text = null;
            Assert.True(Ui.Until(() =>
            {
                string pdf = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault();
                if (pdf == null) return false;
                Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                // pdftotext ends each page with a form feed, so the text is trimmed of the last
                // one and split on the rest: "A\fB\f" gives two pages.
                text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // A nonzero exit counts as not yet printed, and the next pass reads the file
                // again.
                return p.ExitCode == 0;
            }, 30000), "nothing printed");
            // The PDF's ligatures (fi, fl) come back as the two letters.
            return text.Replace("\uFB01", "fi").Replace("\uFB02", "fl").TrimEnd('\f').Split('\f');
        }

        internal static int[] Pixels(Bitmap b)
        {
            BitmapData d = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] p = new int[b.Width * b.Height];
            Marshal.Copy(d.Scan0, p, 0, p.Length);
            b.UnlockBits(d);
            return p;
        }

        internal static bool Dark(int argb)
        {
            return ((argb >> 16) & 255) + ((argb >> 8) & 255) + (argb & 255) < 384;
        }

        [Fact]
        public void TheSummaryTabShowsTheControlsWithChangesMarked()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    Translation.polish pl = new Translation.polish();
                    DataGridView sumUp = app.C<DataGridView>("dataGridView_sumUp");
                    // Single fails unless exactly one row carries this name in column 4.
                    DataGridViewRow Row() => sumUp.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[4].Value == pl.podgrupy_menu_2[1, 0]);
                    app.C<NumericUpDown>("p201_numericUpDown").Value = 9;
                    // The grid still shows the old value 3 until Page_6 is selected.
                    Assert.Equal("3", Row().Cells[5].Value);

                    app.C<TabControl>("tabControl1").SelectedTab = app.C<TabPage>("Page_6");
                    Ui.Pump(50);
                    Assert.Equal(69, sumUp.Rows.Count);
                    // Column 5 then holds the new value and column 6 the previous one, and only
                    // this row's non-blank column 5 is marked light blue.
                    Assert.Equal(new object[] { "9", "3" }, new[] { Row().Cells[5].Value, Row().Cells[6].Value });
                    Assert.Equal(Color.LightBlue, Row().Cells[5].Style.BackColor);
                    Assert.Single(sumUp.Rows.Cast<DataGridViewRow>(), r => r.Cells[5].Style.BackColor == Color.LightBlue && (string)r.Cells[5].Value != "        ");
                    Assert.Equal(new[] { 0, 14, 29, 36, 53, 59 }, sumUp.Rows.Cast<DataGridViewRow>()
                        .Where(r => r.DefaultCellStyle.Font.Bold).Select(r => r.Index).ToArray());
                }
            });
        }

        [Fact]
        public void PrintingTheSummaryGivesTwoPagesWithEveryRowReadable()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.C<NumericUpDown>("p201_numericUpDown").Value = 9;
                    string[] pages = Printed(app, "button2");
                    Assert.Equal(2, pages.Length);
                    DataGridView sumUp = app.C<DataGridView>("dataGridView_sumUp");
                    Assert.Equal(69, sumUp.Rows.Count);
                    foreach (DataGridViewRow row in sumUp.Rows)
                    {
                        // Each row's cells stand on one line of its page, in column order.
                        string cells = string.Join(@"\s+", row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value).Trim())
                            .Where(t => t != "").Select(Regex.Escape));
                        // Trimmed, escaped cell texts joined by whitespace must fill a whole line;
                        // for cells "A", "", "B" the pattern is ^\s*A\s+B\s*$. Rows 0 to 39 are
                        // looked for on the first page and the rest on the second.
                        Assert.Matches(new Regex("(?m)^\\s*" + cells + "\\s*$"), pages[row.Index < 40 ? 0 : 1]);
                    }
                }
            });
        }
    }
}
