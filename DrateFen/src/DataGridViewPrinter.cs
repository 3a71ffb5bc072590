/*
 * Prints a DataGridView one page per call. DrawDataGridView takes the printable area from the
 * PrintDocument's default page settings and draws the title, an optional sub-title and a header
 * row. It then prints rows from the shared nextRow cursor until the next row would reach the
 * footer area, and returns true while rows remain. DrawLine draws one bordered row across the
 * chosen columns, and AlignmentOf turns each column's cell alignment into a horizontal text
 * alignment. The cursor is reset both by BeginPrint and after the last page, so each job starts at
 * row 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Prints a grid's visible columns page by page: the title (and a sub-title) above the
    /// column headers on every page, a footer below. Each PrintPage handler calls
    /// DrawDataGridView, which returns true while rows are left for another page.
    /// </summary>
    public class DataGridViewPrinter
    {
        private readonly DataGridView dgv;
        private readonly PrintDocument printDocument;
        private readonly string title;
        private readonly string subTitle;
        private readonly string footer;
        /// <summary>
        /// Index into dgv.Rows of the first row not yet printed; it carries over from one page's
        /// call to the next.
        /// </summary>
        private int nextRow;

        public DataGridViewPrinter(DataGridView dgv, PrintDocument printDocument, string title, string subTitle, string footer)
        {
            this.dgv = dgv;
            this.printDocument = printDocument;
            this.title = title;
            this.subTitle = subTitle;
            this.footer = footer;
            // A new print or preview of the same document starts again from the first row.
            printDocument.BeginPrint += delegate { nextRow = 0; };
        }

        public bool DrawDataGridView(Graphics g)
        {
            Rectangle bounds = printDocument.DefaultPageSettings.Bounds;
            Margins margins = printDocument.DefaultPageSettings.Margins;
            float left = bounds.Left + margins.Left;
            float right = bounds.Right - margins.Right;
            float bottom = bounds.Bottom - margins.Bottom;
            float y = bounds.Top + margins.Top;

            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            // For example, visible columns of 100 and 300 pixels give gridWidth 400; with 600
            // units between the margins, scale is 1.5, so they print 150 and 450 wide.
            float gridWidth = 0;
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                // Hidden, button and image columns are left off the page, and their widths do not
                // count toward gridWidth.
                if (column.Visible && !(column is DataGridViewButtonColumn) && !(column is DataGridViewImageColumn))
                {
                    columns.Add(column);
                    gridWidth += column.Width;
                }
            }
            // Columns print in the order the user sees them (DisplayIndex), not in the order of
            // the Columns collection.
            columns.Sort(delegate (DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
            // Column widths keep their proportions on screen and fill the printable width.
            float scale = gridWidth > 0 ? (right - left) / gridWidth : 1;

            using (Font titleFont = new Font(dgv.Font.FontFamily, 14, FontStyle.Bold))
            using (Font headerFont = new Font(dgv.Font, FontStyle.Bold))
            {
                g.DrawString(title, titleFont, Brushes.Black, left, y);
                y += titleFont.GetHeight(g) + 4;
                if (subTitle != "")
                {
                    g.DrawString(subTitle, dgv.Font, Brushes.Black, left, y);
                    y += dgv.Font.GetHeight(g) + 4;
                }
                // Space kept at the bottom for the footer: one grid-font line plus 4 units, or
                // nothing when the footer is empty.
                float footerHeight = footer != "" ? dgv.Font.GetHeight(g) + 4 : 0;

                y = DrawLine(g, columns, scale, left, y, headerFont, true, null);
                while (nextRow < dgv.Rows.Count)
                {
                    DataGridViewRow row = dgv.Rows[nextRow];
                    // The new-row placeholder and hidden rows are skipped without using any page
                    // space.
                    if (row.IsNewRow || !row.Visible)
                    {
                        nextRow++;
                        continue;
                    }
                    // Stops when one more row would cross the top of the footer; nextRow stays on
                    // this row, so the next page begins with it.
                    if (y + dgv.Font.GetHeight(g) + 4 > bottom - footerHeight)
                        break;
                    y = DrawLine(g, columns, scale, left, y, dgv.Font, false, row);
                    nextRow++;
                }
                if (footer != "")
                    g.DrawString(footer, dgv.Font, Brushes.Black, left, bottom - footerHeight);
            }
            // After the last row the cursor returns to 0, so a later print of the same printer
            // starts again from the top.
            bool more = nextRow < dgv.Rows.Count;
            if (!more)
                nextRow = 0;
            return more;
        }

        /// <summary>
        /// Draws the header (when header is true; row is then unused) or one data row as bordered
        /// cells starting at y, and returns the y just below it.
        /// </summary>
        private static float DrawLine(Graphics g, List<DataGridViewColumn> columns, float scale, float left, float y, Font font, bool header, DataGridViewRow row)
        {
            float height = font.GetHeight(g) + 4;
            float x = left;
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.LineAlignment = StringAlignment.Center;
                foreach (DataGridViewColumn column in columns)
                {
                    float width = column.Width * scale;
                    RectangleF cell = new RectangleF(x, y, width, height);
                    // Cells are read by column.Index, the position in the Columns collection,
                    // because the list was re-sorted by DisplayIndex.
                    string text = header ? column.HeaderText : Convert.ToString(row.Cells[column.Index].FormattedValue);
                    format.Alignment = AlignmentOf(column.DefaultCellStyle.Alignment);
                    if (header)
                        g.FillRectangle(Brushes.Gainsboro, cell);
                    g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                    g.DrawString(text, font, Brushes.Black, cell, format);
                    x += width;
                }
            }
            return y + height;
        }

        /// <summary>
        /// Only the horizontal part of the alignment matters: right values map to Far, centre
        /// values to Center, and everything else (left values or NotSet) to Near.
        /// </summary>
        private static StringAlignment AlignmentOf(DataGridViewContentAlignment alignment)
        {
            switch (alignment)
            {
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.BottomRight:
                    return StringAlignment.Far;
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    return StringAlignment.Center;
                default:
                    return StringAlignment.Near;
            }
        }
    }
}
