/*
 * Checks the card print layout in two ways. Preview pages are rendered to bitmaps, and the dark
 * pixels of each card slot are compared. Printed page text is searched for the per-card labels.
 * Ink places card n in the same 2-by-4 grid and 13 text bands that the card drawing uses, so a
 * test can name a single card line.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace MBSEMINI.Tests
{
    public class CardsTests
    {
        /// <summary>
        /// Swaps in a PreviewPrintController so that Print runs the document's page handler into
        /// in-memory page images instead of sending them to a printer, then returns those pages in
        /// order.
        /// </summary>
        private static Bitmap[] Render(PrintDocument doc)
        {
            PreviewPrintController preview = new PreviewPrintController();
            doc.PrintController = preview;
            doc.Print();
            return preview.GetPreviewPageInfo().Select(p => (Bitmap)p.Image).ToArray();
        }

        /// <summary>
        /// The dark pixels of one line slot (0..12, -1: the whole card) of card n of a page, laid out
        /// as cards_PrintPage and DrawCard place them.
        /// </summary>
        private static string Ink(Bitmap page, PrintDocument doc, int n, int slot)
        {
            PageSettings ps = doc.DefaultPageSettings;
            // Page sizes and margins are in paper units while the bitmap is in pixels, so s
            // converts one to the other.
            float s = (float)page.Width / ps.PaperSize.Width;
            float w = (ps.PaperSize.Width - ps.Margins.Left - ps.Margins.Right) / 2F;
            float h = (ps.PaperSize.Height - ps.Margins.Top - ps.Margins.Bottom) / 4F;
            // Cards fill the printable area two across and four down: card 3 sits in column 3 % 2
            // = 1, row 3 / 2 = 1.
            RectangleF card = new RectangleF(ps.Margins.Left + n % 2 * w, ps.Margins.Top + n / 2 * h, w, h);
            card.Inflate(-4F, -4F);
            RectangleF r = RectangleF.Inflate(card, -card.Width * 0.04F, -card.Height * 0.04F);
            // Slot k is the k-th of 13 equal bands of the inset card; for example, slot 11 starts
            // 11/13 of the way down.
            if (slot >= 0) r = new RectangleF(r.X, r.Y + slot * r.Height / 13, r.Width, r.Height / 13);
            int[] p = SummaryTests.Pixels(page);
            // One pixel is dropped on each edge so that rounding at band borders doesn't mix
            // pixels from a neighbouring slot; equal strings mean pixel-identical slots.
            return string.Concat(Enumerable.Range((int)(r.Y * s) + 1, (int)(r.Height * s) - 2).SelectMany(y =>
                Enumerable.Range((int)(r.X * s) + 1, (int)(r.Width * s) - 2).Select(x => SummaryTests.Dark(p[y * page.Width + x]) ? '#' : '.')));
        }

        private static int Count(string ink) { return ink.Count(c => c == '#'); }

        [Fact]
        public void ThePreviewShowsOneCardPerLocatorWithItsCodesAndTheInstallerLines()
        {
            // Two locators give two drawn cards; the second one's 0 leaves its slot 4 blank.
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    FileTests.Locator(app, 1, 1, 11, 101, "1111");
                    FileTests.Locator(app, 1, 2, 12, 0, "2222");
                    app.C<TabControl>("tabControl1").SelectedTab = app.C<TabPage>("Page_7");
                    Ui.Pump(50);
                    PrintDocument doc = app.C<PrintDocument>("pdoc");
                    Assert.Same(doc, app.C<PrintPreviewControl>("printPreviewControl_card").Document);
                    Bitmap plain = Render(doc).Single();
                    Assert.True(Count(Ink(plain, doc, 0, -1)) > 0);
                    Assert.True(Count(Ink(plain, doc, 1, -1)) > 0);
                    Assert.Equal(0, Count(Ink(plain, doc, 2, -1)));
                    Assert.True(Count(Ink(plain, doc, 0, 4)) > 0);
                    Assert.Equal(0, Count(Ink(plain, doc, 1, 4)));
                    Assert.True(Count(Ink(plain, doc, 0, 11)) > 0);

                    // The document is read again after each change, so rendering always uses
                    // whatever document the form holds now.
                    app.C<CheckBox>("Line1_bold_checkBox").Checked = true;
                    doc = app.C<PrintDocument>("pdoc");
                    Bitmap bold = Render(doc).Single();
                    Assert.True(Count(Ink(bold, doc, 0, 11)) > Count(Ink(plain, doc, 0, 11)));
                    // Bolding the line only thickens slot 11; slots 0 to 10 must stay
                    // pixel-identical.
                    for (int slot = 0; slot <= 10; slot++) Assert.Equal(Ink(plain, doc, 0, slot), Ink(bold, doc, 0, slot));

                    // Adding locator 1/1 again raises a question answered Yes, and then only slots
                    // 2 and 4 of card 0 may change, while card 1 stays as it was.
                    app.AnswerMessage(DialogResult.Yes);
                    FileTests.Locator(app, 1, 1, 11, 101, "9999");
                    Assert.True(app.Answered);
                    app.C<TabControl>("tabControl1").SelectedTab = app.C<TabPage>("Page_7");
                    Ui.Pump(50);
                    doc = app.C<PrintDocument>("pdoc");
                    Bitmap changed = Render(doc).Single();
                    foreach (int slot in new[] { 0, 1, 3, 11 }) Assert.Equal(Ink(bold, doc, 0, slot), Ink(changed, doc, 0, slot));
                    foreach (int slot in new[] { 2, 4 }) Assert.NotEqual(Ink(bold, doc, 0, slot), Ink(changed, doc, 0, slot));
                    Assert.Equal(Ink(bold, doc, 1, -1), Ink(changed, doc, 1, -1));
                }
            });
        }

        [Fact]
        public void PrintingGivesOneCardPerLocatorEightToAPageWithItsCodesAndTheInstallerLines()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    Translation.polish pl = new Translation.polish();
                    // Nine locators, with only the first carrying 101, overflow one eight-card
                    // page.
                    for (int i = 1; i <= 9; i++) FileTests.Locator(app, 1, i, 10 + i, i == 1 ? 101 : 0, (1000 + i).ToString());
                    app.C<TextBox>("IKO_leaflets_line1_textBox").Text = "Instalator Jan";
                    app.C<TextBox>("IKO_leaflets_line2_textBox").Text = "Telefon 555";
                    // The preview renders the cards first, as when the user opens the tab.
                    app.C<TabControl>("tabControl1").SelectedTab = app.C<TabPage>("Page_7");
                    Ui.Pump(200);
                    string[] pages = SummaryTests.Printed(app, "Button_printIKO");
                    Assert.Equal(2, pages.Length);
                    string all = string.Join("\n", pages);
                    // Each card prints the card_line_3 label once, so counting it per page gives 8
                    // then 1.
                    Assert.Equal(new[] { 8, 1 }, pages.Select(p => Regex.Matches(p, Regex.Escape(pl.card_line_3 + ":")).Count));
                    for (int i = 1; i <= 9; i++)
                        Assert.Matches(Regex.Escape(pl.card_line_3 + ":") + @"\s+" + (1000 + i), all);
                    Assert.Matches(Regex.Escape(pl.card_line_4 + ":") + @"\s+101\b", all);
                    // Each of the two installer lines must appear once on every one of the nine
                    // cards.
                    Assert.Equal(new[] { 9, 9 }, new[] { "Instalator Jan", "Telefon 555" }.Select(t => Regex.Matches(all, t).Count));
                }
            });
        }
    }
}
