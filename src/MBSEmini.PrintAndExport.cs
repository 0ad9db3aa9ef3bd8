using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;
using OfficeOpenXml.Table;


namespace MBSEMINI
{
    public partial class MBSEmini : Form
    {
        #region *** summary printout ***

        /// <summary>
        /// Left edge of each summary column, in column widths from the left of the ruled grid.
        /// These match the vertical lines that printSumUp_PrintPage draws.
        /// </summary>
        private static readonly float[] sumUpColumnStart = { 0F, 1F, 2F, 3F, 4F, 20F, 22.5F };

        /// <summary>
        /// Width of each summary column, in column widths.
        /// </summary>
        private static readonly float[] sumUpColumnWidth = { 1F, 1F, 1F, 1F, 16F, 2.5F, 2.5F };

        /// <summary>
        /// Draws rows from..to (both included) of dataGridView_sumUp into the grid that
        /// printSumUp_PrintPage ruled at (x, y). Row r goes to line r - from. Each row keeps its own
        /// font style, so the group header rows print bold. Rows past the end of the table are
        /// skipped.
        /// </summary>
        private void printOnePage(PrintPageEventArgs e, int from, int to, int x, int y, int rowHeight, int colWidth)
        {
            GraphicsState state = ScaleTextForPrinter(e.Graphics, pdoc);
            using (StringFormat centered = new StringFormat())
            using (StringFormat leftAligned = new StringFormat())
            using (Font regular = new Font("Times New Roman", 10, FontStyle.Regular, GraphicsUnit.Point))
            using (Font bold = new Font("Times New Roman", 10, FontStyle.Bold, GraphicsUnit.Point))
            {
                centered.Alignment = StringAlignment.Center;
                centered.LineAlignment = StringAlignment.Center;
                centered.Trimming = StringTrimming.EllipsisCharacter;
                centered.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
                leftAligned.Alignment = StringAlignment.Near;
                leftAligned.LineAlignment = StringAlignment.Center;
                leftAligned.Trimming = StringTrimming.EllipsisCharacter;
                leftAligned.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;

                for (int r = from; r <= to && r < dataGridView_sumUp.Rows.Count; r++)
                {
                    DataGridViewRow row = dataGridView_sumUp.Rows[r];
                    Font rowFont = regular;
                    if (row.DefaultCellStyle.Font != null && row.DefaultCellStyle.Font.Bold)
                        rowFont = bold;

                    float top = y + (r - from) * rowHeight;
                    for (int c = 0; c < sumUpColumnStart.Length; c++)
                    {
                        // Two units of padding keep the text off the ruled lines.
                        RectangleF cell = new RectangleF(x + sumUpColumnStart[c] * colWidth + 2, top,
                                                         sumUpColumnWidth[c] * colWidth - 4, rowHeight);
                        e.Graphics.DrawString(Convert.ToString(row.Cells[c].Value), rowFont, Brushes.Black, cell,
                                              c == 4 ? leftAligned : centered);
                    }
                }
            }
            e.Graphics.Restore(state);
        }

        /// <summary>
        /// Under Mono a printer lays text out as if display units (1/100 inch, the page unit of
        /// print pages) were points: printed text comes out 100/72 too large and too far from the
        /// page's corner, and text clipped to its layout rectangle is lost (hence NoClip). So text
        /// printed under Mono is drawn through a scale of 0.72; lines, previews and printing
        /// elsewhere are right as they are. Restore the state returned once the text is drawn.
        /// </summary>
        private static GraphicsState ScaleTextForPrinter(Graphics g, PrintDocument document)
        {
            GraphicsState state = g.Save();
            if (Type.GetType("Mono.Runtime") != null && !document.PrintController.IsPreview)
                g.ScaleTransform(0.72F, 0.72F);
            return state;
        }

        #endregion

        #region *** tenant cards ***

        /// <summary>
        /// Cards on one page: columns x rows over the page's margin bounds.
        /// </summary>
        private const int CARDS_COLUMNS = 2;
        private const int CARDS_ROWS = 4;

        /// <summary>
        /// Line slots on one card: five code lines, a gap, four instruction lines, a gap and the
        /// two installer lines. The slots are fixed, so every card has the same layout.
        /// </summary>
        private const int CARD_LINE_SLOTS = 13;

        /// <summary>
        /// What ends card lines 7 and 9: the keypad key to press, as a symbol (plain characters
        /// every printer font has) or, for panels that show key names, as that name.
        /// </summary>
        private const string CARD_KEY_SYMBOL = "[#]";
        private const string CARD_OK_SYMBOL = "[\u221A]";
        private const string CARD_KEY_NAME = "KEY";
        private const string CARD_OK_NAME = "OK";

        /// <summary>
        /// Builds the tenant-card document anew and shows it in the card preview. One card per row
        /// of the locators table. Also called from setResources while the form is being built,
        /// when the table is still empty.
        /// </summary>
        private void Button_refresh_cards_Click(object sender, EventArgs e)
        {
            pdoc = CardsDocument();
            printPreviewControl_card.Document = pdoc;
            printPreviewControl_card.InvalidatePreview();
        }

        private PrintDocument CardsDocument()
        {
            PrintDocument document = new PrintDocument();
            document.BeginPrint += new PrintEventHandler(this.cards_BeginPrint);
            document.PrintPage += new PrintPageEventHandler(this.cards_PrintPage);
            return document;
        }

        /// <summary>
        /// A card option changed: the preview is built again.
        /// </summary>
        private void cards_force_refresh(object sender, EventArgs e)
        {
            Button_refresh_cards_Click(sender, e);
        }

        /// <summary>
        /// Prints the tenant cards through printDialog_card, starting from the first card. The
        /// document the preview holds is bound to the preview (Mono prints it into the preview
        /// again), so the printout gets a document of its own.
        /// </summary>
        private void Button_printIKO_Click(object sender, EventArgs e)
        {
            PrintDocument cards = CardsDocument();
            printDialog_card.Document = cards;
            if (printDialog_card.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    cards.Print();
                }
                catch (Exception)
                {
                    //Jeżeli nie odpowiada drukarka.
                }
            }
        }

        /// <summary>
        /// The locator rows in table order, one card each.
        /// </summary>
        private Queue<DataGridViewRow> CardsQueue()
        {
            Queue<DataGridViewRow> rows = new Queue<DataGridViewRow>();
            foreach (DataGridViewRow row in locators_dataGridView.Rows)
                rows.Enqueue(row);
            return rows;
        }

        /// <summary>
        /// Every run of the document (the preview may render it more than once, and printing
        /// renders it again) starts from the first card.
        /// </summary>
        private void cards_BeginPrint(object sender, PrintEventArgs e)
        {
            data = CardsQueue();
        }

        /// <summary>
        /// Draws up to CARDS_COLUMNS x CARDS_ROWS cards on the page, taking rows off the front of
        /// data, and asks for another page while rows remain.
        /// </summary>
        private void cards_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle area = e.MarginBounds;
            float cardWidth = (float)area.Width / CARDS_COLUMNS;
            float cardHeight = (float)area.Height / CARDS_ROWS;

            for (int r = 0; r < CARDS_ROWS && data.Count > 0; r++)
            {
                for (int c = 0; c < CARDS_COLUMNS && data.Count > 0; c++)
                {
                    RectangleF card = new RectangleF(area.Left + c * cardWidth, area.Top + r * cardHeight, cardWidth, cardHeight);
                    // A small gap between neighbouring cards leaves room for cutting them apart.
                    card.Inflate(-4F, -4F);
                    DrawCard(e.Graphics, card, data.Dequeue(), (PrintDocument)sender);
                }
            }

            print_more = data.Count > 0;
            e.HasMorePages = print_more;
        }

        /// <summary>
        /// Draws one tenant card for a locator row into the given rectangle: a frame, the codes,
        /// the instructions for opening the door and the installer lines.
        /// </summary>
        private void DrawCard(Graphics g, RectangleF card, DataGridViewRow row, PrintDocument document)
        {
            g.DrawRectangle(Pens.Black, card.X, card.Y, card.Width, card.Height);

            RectangleF inner = RectangleF.Inflate(card, -card.Width * 0.04F, -card.Height * 0.04F);
            float lineStep = inner.Height / CARD_LINE_SLOTS;

            string local = Convert.ToString(row.Cells[1].Value);
            string mainLocal = Convert.ToString(row.Cells[2].Value);
            string openCode = Convert.ToString(row.Cells[3].Value);

            string key7 = IKO_leaflets_sinthesi_checkBox.Checked ? CARD_KEY_NAME : CARD_KEY_SYMBOL;
            string key9 = IKO_leaflets_sinthesi_checkBox.Checked ? CARD_OK_NAME : CARD_OK_SYMBOL;

            GraphicsState state = ScaleTextForPrinter(g, document);
            using (Font regular = new Font("Times New Roman", 10, FontStyle.Regular, GraphicsUnit.Point))
            using (Font bold = new Font("Times New Roman", 10, FontStyle.Bold, GraphicsUnit.Point))
            {
                CardLine(g, inner, lineStep, 0, rm.card_line_1, local, regular, bold);
                CardLine(g, inner, lineStep, 1, rm.card_line_2, local, regular, bold);
                CardLine(g, inner, lineStep, 2, rm.card_line_3, openCode, regular, bold);
                if (mainLocal != "")
                {
                    CardLine(g, inner, lineStep, 3, rm.card_line_4, mainLocal, regular, bold);
                    CardLine(g, inner, lineStep, 4, rm.card_line_5, openCode, regular, bold);
                }

                CardLine(g, inner, lineStep, 6, rm.card_line_6, null, bold, bold);
                CardLine(g, inner, lineStep, 7, rm.card_line_7 + " " + key7, null, regular, bold);
                CardLine(g, inner, lineStep, 8, rm.card_line_8, null, regular, bold);
                CardLine(g, inner, lineStep, 9, rm.card_line_9 + " " + key9, null, regular, bold);

                CardLine(g, inner, lineStep, 11, IKO_leaflets_line1_textBox.Text, null,
                         Line1_bold_checkBox.Checked ? bold : regular, bold);
                CardLine(g, inner, lineStep, 12, IKO_leaflets_line2_textBox.Text, null,
                         Line2_bold_checkBox.Checked ? bold : regular, bold);
            }
            g.Restore(state);
        }

        /// <summary>
        /// Draws one card line in the given slot: the text at the left and,
        /// when value is not null, the value in bold at the right after a colon.
        /// </summary>
        private static void CardLine(Graphics g, RectangleF inner, float lineStep, int slot, string text, string value, Font textFont, Font valueFont)
        {
            RectangleF line = new RectangleF(inner.X, inner.Y + slot * lineStep, inner.Width, lineStep);
            using (StringFormat format = new StringFormat())
            {
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;

                if (value != null)
                {
                    format.Alignment = StringAlignment.Far;
                    float valueWidth = g.MeasureString(value, valueFont).Width;
                    g.DrawString(value, valueFont, Brushes.Black, line, format);
                    line.Width = Math.Max(0F, line.Width - valueWidth);
                    text = text + ":";
                }

                format.Alignment = StringAlignment.Near;
                g.DrawString(text ?? "", textFont, Brushes.Black, line, format);
            }
        }

        #endregion

        #region *** table export ***

        private void Button_key_exportCardPin_Click(object sender, EventArgs e)
        {
            ExportTableToExcel(keys_dataGrid, tabPage_keys.Text);
        }

        private void Button_key_exportLocators_Click(object sender, EventArgs e)
        {
            ExportTableToExcel(locators_dataGridView, tabPage_locators.Text);
        }

        private void Button_key_exportGlobalCode_Click(object sender, EventArgs e)
        {
            ExportTableToExcel(oko_dataGridView, tabPage_globalCode.Text);
        }

        /// <summary>
        /// Writes a table (column headers, then every row's cell values as text) to an .xlsx file
        /// the user picks, on a worksheet named after the tab that holds the table.
        /// </summary>
        private void ExportTableToExcel(DataGridView grid, string tabName)
        {
            // Excel forbids these characters in a worksheet name.
            string sheetName = tabName.Trim();
            foreach (char forbidden in new char[] { ':', '\\', '/', '?', '*', '[', ']' })
                sheetName = sheetName.Replace(forbidden, '-');

            string fileName;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel (*.xlsx)|*.xlsx";
                dialog.DefaultExt = "xlsx";
                dialog.AddExtension = true;
                dialog.FileName = sheetName;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                fileName = dialog.FileName;
            }

            int columns = grid.Columns.Count;

            try
            {
                using (ExcelPackage package = new ExcelPackage())
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets.Add(sheetName);

                    // A table needs a name for every column; the number columns have no header text.
                    for (int c = 0; c < columns; c++)
                    {
                        string header = grid.Columns[c].HeaderText;
                        if (header == "")
                            header = grid.Columns[c].Name;
                        sheet.Cells[1, c + 1].Value = header;
                    }

                    int r = 1;
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        r++;
                        for (int c = 0; c < columns; c++)
                        {
                            string text = Convert.ToString(row.Cells[c].Value);
                            if (text != "")
                                sheet.Cells[r, c + 1].Value = text;
                        }
                    }

                    // A table over the header row alone would lose its header, so an empty
                    // table keeps one blank row.
                    int lastRow = Math.Max(r, 2);
                    ExcelTable table = sheet.Tables.Add(sheet.Cells[1, 1, lastRow, columns], "Table1");
                    table.TableStyle = TableStyles.Medium2;
                    sheet.Cells[1, 1, lastRow, columns].AutoFitColumns();

                    package.SaveAs(new FileInfo(fileName));
                }
            }
            catch (Exception ex)
            {
                // For example a file still open in a spreadsheet program.
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
