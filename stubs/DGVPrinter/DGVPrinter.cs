// Stand-in for DGVPrinter (DGVPrinterHelper.DGVPrinter): prints a DataGridView, or shows it in a
// print preview, laid out on pages with title, subtitle, column and row headers, the cells with
// their own colours, a footer and page numbers; columns that do not fit go on further pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DGVPrinterHelper
{
    /// <summary>Prints a DataGridView over as many pages as it needs.</summary>
    public class DGVPrinter
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public StringFormatFlags SubTitleFormatFlags { get; set; }
        public bool PrintRowHeaders { get; set; }
        public DataGridViewCellStyle RowHeaderCellStyle { get; set; }
        public StringAlignment HeaderCellAlignment { get; set; }
        /// <summary>Stretch or shrink the columns to the page width (all on one page across).</summary>
        public bool PorportionalColumns { get; set; }
        public string Footer { get; set; }
        /// <summary>Space between the last row and the footer.</summary>
        public float FooterSpacing { get; set; }
        public bool PageNumbers { get; set; }
        /// <summary>"Page n" at the top of the page rather than at the bottom.</summary>
        public bool PageNumberInHeader { get; set; }

        // Mono's printer Graphics places text in points, not in the page unit (1/100 inch) that its
        // lines and fills follow, and draws the glyphs a third too big; on a printed page under Mono
        // text positions are scaled by textAt and font sizes by textSize to land where the preview has them.
        float textAt = 1, textSize = 1;

        /// <summary>Asks for a printer and prints the grid there.</summary>
        public void PrintDataGridView(DataGridView dgv)
        {
            using (var doc = Document(dgv))
            using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
                if (dlg.ShowDialog() == DialogResult.OK) doc.Print();
        }

        /// <summary>Shows the printed grid in a print preview.</summary>
        public void PrintPreviewDataGridView(DataGridView dgv)
        {
            using (var doc = Document(dgv))
            using (var dlg = new PrintPreviewDialog { Document = doc })
                dlg.ShowDialog();
        }

        /// <summary>A document whose pages hold the grid: rows down the pages, each run of rows
        /// printed once for every band of columns that fits across a page.</summary>
        PrintDocument Document(DataGridView dgv)
        {
            var doc = new PrintDocument { DocumentName = Title };
            var cols = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var rows = dgv.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).ToList();
            Font font = dgv.Font, bold = new Font(font, FontStyle.Bold),
                titleFont = new Font(font.FontFamily, 16, FontStyle.Bold), subFont = new Font(font.FontFamily, 12);
            doc.Disposed += (s, e) => { bold.Dispose(); titleFont.Dispose(); subFont.Dispose(); };
            List<List<DataGridViewColumn>> bands = null;
            int page = 0, band = 0, row0 = 0;
            doc.BeginPrint += (s, e) => { page = band = row0 = 0; bands = null; };
            doc.PrintPage += (s, e) =>
            {
                var g = e.Graphics;
                bool monoPrint = !doc.PrintController.IsPreview && Type.GetType("Mono.Runtime") != null;
                textAt = monoPrint ? 0.72f : 1;
                textSize = monoPrint ? 0.75f : 1;
                var m = e.MarginBounds;
                string pageText = PageNumbers ? "Page " + ++page : null;
                float rhw = PrintRowHeaders && dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0;
                bands = bands ?? (PorportionalColumns ? new List<List<DataGridViewColumn>> { cols } : Bands(cols, m.Width - rhw));
                float y = m.Top, bottom = m.Bottom, lineH = font.GetHeight(g);
                if (PageNumberInHeader) y += Text(g, pageText, font, m, y, StringAlignment.Far, 0);
                y += Text(g, Title, titleFont, m, y, StringAlignment.Center, 0);
                y += Text(g, SubTitle, subFont, m, y, StringAlignment.Center, SubTitleFormatFlags) + lineH / 2;
                if (!PageNumberInHeader && pageText != null) bottom -= lineH;
                if (!string.IsNullOrEmpty(Footer)) bottom -= lineH + FooterSpacing;

                var bc = bands[band];
                float scale = PorportionalColumns && bc.Count > 0 ? (m.Width - rhw) / bc.Sum(c => (float)c.Width) : 1;
                float h = Math.Max(dgv.ColumnHeadersHeight, bold.GetHeight(g) + 4), x = m.Left;
                if (rhw > 0) Cell(g, "", bold, new RectangleF(x, y, rhw, h), Color.Black, Color.Gainsboro, StringAlignment.Near);
                x += rhw;
                foreach (var c in bc)
                {
                    Cell(g, c.HeaderText, bold, new RectangleF(x, y, c.Width * scale, h), Color.Black, Color.Gainsboro, HeaderCellAlignment);
                    x += c.Width * scale;
                }
                y += h;

                int r = row0;
                for (; r < rows.Count; r++)
                {
                    var row = rows[r];
                    h = Math.Max(row.Height, lineH + 4);
                    if (y + h > bottom && r > row0) break;
                    x = m.Left;
                    if (rhw > 0)
                    {
                        var st = RowHeaderCellStyle ?? new DataGridViewCellStyle();
                        Cell(g, row.HeaderCell.FormattedValue?.ToString(), st.Font ?? font, new RectangleF(x, y, rhw, h), st.ForeColor, st.BackColor, StringAlignment.Near);
                    }
                    x += rhw;
                    foreach (var c in bc)
                    {
                        var cell = row.Cells[c.Index];
                        Cell(g, cell.FormattedValue?.ToString(), cell.Style.Font ?? font, new RectangleF(x, y, c.Width * scale, h),
                            cell.Style.ForeColor, cell.Style.BackColor, StringAlignment.Near);
                        x += c.Width * scale;
                    }
                    y += h;
                }

                float fy = m.Bottom - lineH;
                if (!PageNumberInHeader && pageText != null) { Text(g, pageText, font, m, fy, StringAlignment.Far, 0); fy -= lineH; }
                Text(g, Footer, font, m, fy, StringAlignment.Center, 0);

                if (++band == bands.Count) { band = 0; row0 = r; }
                e.HasMorePages = band > 0 || row0 < rows.Count;
            };
            return doc;
        }

        /// <summary>Splits the columns into runs that each fit the width (at least one column a run).</summary>
        static List<List<DataGridViewColumn>> Bands(List<DataGridViewColumn> cols, float width)
        {
            var bands = new List<List<DataGridViewColumn>> { new List<DataGridViewColumn>() };
            float used = 0;
            foreach (var c in cols)
            {
                if (used + c.Width > width && bands[bands.Count - 1].Count > 0)
                {
                    bands.Add(new List<DataGridViewColumn>());
                    used = 0;
                }
                bands[bands.Count - 1].Add(c);
                used += c.Width;
            }
            return bands;
        }

        /// <summary>Draws text across the margins at y and returns the height it took (0 for none).</summary>
        float Text(Graphics g, string text, Font font, Rectangle m, float y, StringAlignment align, StringFormatFlags flags)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            using (var f = new Font(font.FontFamily, font.Size * textSize, font.Style, font.Unit))
            using (var sf = new StringFormat(flags | StringFormatFlags.NoClip) { Alignment = align })
            {
                var size = g.MeasureString(text, f, (int)(m.Width * textAt), sf);
                g.DrawString(text, f, Brushes.Black, new RectangleF(m.Left * textAt, y * textAt, m.Width * textAt, size.Height), sf);
                return size.Height / textAt;
            }
        }

        /// <summary>Draws one cell: its back colour if set, a border, and its text.</summary>
        void Cell(Graphics g, string text, Font font, RectangleF rc, Color fore, Color back, StringAlignment align)
        {
            if (!back.IsEmpty) using (var b = new SolidBrush(back)) g.FillRectangle(b, rc);
            g.DrawRectangle(Pens.Gray, rc.X, rc.Y, rc.Width, rc.Height);
            using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { Alignment = align, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            using (var b = new SolidBrush(fore.IsEmpty ? Color.Black : fore))
            using (var f = new Font(font.FontFamily, font.Size * textSize, font.Style, font.Unit))
            {
                var r = RectangleF.Inflate(rc, -2, 0);
                g.DrawString(text ?? "", f, b, new RectangleF(r.X * textAt, r.Y * textAt, r.Width * textAt, r.Height * textAt), sf);
            }
        }
    }
}
