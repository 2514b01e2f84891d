// Stand-in for DGVPrinter, the grid-printing component from outside the project that the sent-messages
// reports use. Only the members the reports call: it prints the title, the grid's visible columns and
// rows over as many pages as needed, the footer and page numbers, through PrintDocument on the default
// printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace win_app
{
    internal class DGVPrinter
    {
        internal Font TitleFont = new Font("Times New Roman", 14);
        internal string Title = "";
        internal bool PageNumbers = true;
        internal bool PageNumberInHeader = false;
        internal bool PorportionalColumns = false;
        internal StringAlignment HeaderCellAlignment = StringAlignment.Near;
        internal string Footer = "";
        internal float FooterSpacing = 0;

        DataGridView _dgv;
        List<DataGridViewColumn> _columns;
        int _next_row;
        int _page;

        /// <summary>
        /// Prints at once on the default printer. The library's PrintDataGridView first shows a
        /// print dialog and prints nothing if that dialog is cancelled.
        /// </summary>
        internal void PrintDataGridView(DataGridView dgv)
        {
            _dgv = dgv;
            _columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in dgv.Columns)
                if (c.Visible) _columns.Add(c);
            _columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            if (dgv.RightToLeft == RightToLeft.Yes) _columns.Reverse();
            _next_row = 0;
            _page = 0;

            PrintDocument doc = new PrintDocument();
            doc.DocumentName = Title.Split('\r', '\n')[0];
            doc.PrintPage += PrintPage;
            doc.Print();
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            _page++;
            Graphics g = e.Graphics;
            // Drawn in points (the margins come in hundredths of an inch): here text lines up
            // with the grid lines only in this unit.
            g.PageUnit = GraphicsUnit.Point;
            RectangleF area = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
            Font font = _dgv.DefaultCellStyle.Font ?? _dgv.Font;

            float y = area.Top;
            foreach (string line in Title.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
                y = DrawCentred(g, area, y, line, TitleFont);
            y += 10;

            List<string> footer = new List<string>(Footer.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None));
            // With PageNumberInHeader set, this stub prints no page number at all. The library
            // prints the page number in the page header instead.
            if (PageNumbers && !PageNumberInHeader) footer.Add(_page.ToString());
            float line_height = font.GetHeight(g);
            float bottom = area.Bottom - footer.Count * line_height - FooterSpacing;

            float[] widths = new float[_columns.Count];
            float total = 0;
            for (int i = 0; i < _columns.Count; i++) total += (widths[i] = _columns[i].Width);
            float scale = (PorportionalColumns || total > area.Width) && total > 0 ? area.Width / total : 1;
            float row_height = line_height + 6;

            DrawRow(g, area, y, widths, scale, row_height, c => c.HeaderText, font, true);
            y += row_height;
            while (_next_row < _dgv.Rows.Count && y + row_height <= bottom)
            {
                DataGridViewRow row = _dgv.Rows[_next_row++];
                if (row.IsNewRow) continue;
                DrawRow(g, area, y, widths, scale, row_height, c => Convert.ToString(row.Cells[c.Index].FormattedValue), font, false);
                y += row_height;
            }

            y = area.Bottom - footer.Count * line_height;
            foreach (string line in footer)
                y = DrawCentred(g, area, y, line, font);
            e.HasMorePages = _next_row < _dgv.Rows.Count;
        }

        // Text is drawn at a point: the print graphics here draw no text into a rectangle or a clip.
        float DrawCentred(Graphics g, RectangleF area, float y, string text, Font font)
        {
            text = Fit(g, text, font, area.Width);
            g.DrawString(text, font, Brushes.Black, area.Left + (area.Width - g.MeasureString(text, font).Width) / 2, y);
            return y + font.GetHeight(g);
        }

        static string Fit(Graphics g, string text, Font font, float width)
        {
            text = text ?? "";
            while (text.Length > 0 && g.MeasureString(text, font).Width > width)
                text = text.Substring(0, text.Length - 1);
            return text;
        }

        void DrawRow(Graphics g, RectangleF area, float y, float[] widths, float scale, float height, Func<DataGridViewColumn, string> text, Font font, bool header)
        {
            float left = area.Left;
            for (int i = 0; i < _columns.Count; i++)
            {
                RectangleF cell = new RectangleF(left, y, widths[i] * scale, height);
                if (header) g.FillRectangle(Brushes.LightGray, cell);
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                string value = Fit(g, text(_columns[i]), font, cell.Width - 4);
                float x = cell.X + 2;
                if (_dgv.RightToLeft == RightToLeft.Yes || (header && HeaderCellAlignment == StringAlignment.Far))
                    x = cell.Right - 2 - g.MeasureString(value, font).Width;
                else if (header && HeaderCellAlignment == StringAlignment.Center)
                    x = cell.X + (cell.Width - g.MeasureString(value, font).Width) / 2;
                g.DrawString(value, font, Brushes.Black, x, y + 3);
                left += cell.Width;
            }
        }
    }
}
