using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace MBSEMINI.Tests
{
    public class SummaryTests
    {
        /// <summary>The next print dialog is answered OK, printing through a preview instead of a printer.</summary>
        internal static PreviewPrintController AnswerPrint(App app)
        {
            PreviewPrintController preview = new PreviewPrintController();
            app.AnswerWindow("DialogForm", form =>
            {
                PrintDialog dialog = App.Field<PrintDialog>(form, "owner");
                dialog.Document.PrintController = preview;
                App.Field<Button>(dialog, "accept_button").PerformClick();
            });
            return preview;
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

        /// <summary>The ruled bands of a printed table, and how many of them hold text.</summary>
        private static int[] Bands(Bitmap b)
        {
            int[] p = Pixels(b);
            int w = b.Width, h = b.Height;
            int[] rules = Enumerable.Range(0, h).Where(y => Enumerable.Range(0, w).Count(x => Dark(p[y * w + x])) > w / 2).ToArray();
            int[] cols = Enumerable.Range(0, w).Where(x => rules.Length > 1 &&
                Enumerable.Range(rules[0], rules.Last() - rules[0]).Count(y => Dark(p[y * w + x])) > (rules.Last() - rules[0]) * 9 / 10).ToArray();
            int bands = 0, written = 0;
            for (int i = 1; i < rules.Length; i++)
            {
                if (rules[i] - rules[i - 1] < 3) continue;
                bands++;
                if (Enumerable.Range(rules[i - 1] + 1, rules[i] - rules[i - 1] - 1)
                    .Any(y => Enumerable.Range(0, w).Any(x => !cols.Contains(x) && Dark(p[y * w + x])))) written++;
            }
            return new[] { bands, written };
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
                    DataGridViewRow Row() => sumUp.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[4].Value == pl.podgrupy_menu_2[1, 0]);
                    app.C<NumericUpDown>("p201_numericUpDown").Value = 9;
                    Assert.Equal("3", Row().Cells[5].Value);

                    app.C<TabControl>("tabControl1").SelectedTab = app.C<TabPage>("Page_6");
                    Ui.Pump(50);
                    Assert.Equal(69, sumUp.Rows.Count);
                    Assert.Equal(new object[] { "9", "3" }, new[] { Row().Cells[5].Value, Row().Cells[6].Value });
                    Assert.Equal(Color.LightBlue, Row().Cells[5].Style.BackColor);
                    Assert.Single(sumUp.Rows.Cast<DataGridViewRow>(), r => r.Cells[5].Style.BackColor == Color.LightBlue && (string)r.Cells[5].Value != "        ");
                    Assert.Equal(new[] { 0, 14, 29, 36, 53, 59 }, sumUp.Rows.Cast<DataGridViewRow>()
                        .Where(r => r.DefaultCellStyle.Font.Bold).Select(r => r.Index).ToArray());
                }
            });
        }

        [Fact]
        public void PrintingTheSummaryGivesTwoPagesWithEveryRow()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    PreviewPrintController preview = AnswerPrint(app);
                    app.Click("button2");
                    Assert.True(app.Answered);
                    Bitmap[] pages = preview.GetPreviewPageInfo().Select(p => (Bitmap)p.Image).ToArray();
                    Assert.Equal(2, pages.Length);
                    Assert.Equal(new[] { 40, 40 }, Bands(pages[0]));
                    Assert.Equal(new[] { 29, 29 }, Bands(pages[1]));
                }
            });
        }
    }
}
