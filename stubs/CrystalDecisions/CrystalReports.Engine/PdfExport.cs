// Part of the Crystal Reports engine stand-in: ExportToDisk's PDF. With no layout to follow, the
// PDF lists the report's content plainly: its formula texts, then each data table (its own and its
// subreports') as a grid of columns. PDFsharp writes the file; its text uses the Segoe WP faces
// that come with the PDFsharp package, so no system font is needed.
using System;
using System.Collections.Generic;
using System.Data;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal static class PdfExport
    {
        private const double Margin = 28, LineHeight = 10;

        static PdfExport()
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new PackageFontResolver();
        }

        internal static void Write(ReportDocument report, string fileName)
        {
            XFont title = new XFont("Segoe WP", 12, XFontStyleEx.Bold);
            XFont caption = new XFont("Segoe WP", 9, XFontStyleEx.Bold);
            XFont head = new XFont("Segoe WP", 7, XFontStyleEx.Bold);
            XFont body = new XFont("Segoe WP", 7, XFontStyleEx.Regular);
            using (PdfDocument doc = new PdfDocument())
            {
                doc.Info.Title = report.LayoutName;
                XGraphics g = null;
                double y = 0, width = 0, bottom = 0;
                Action newPage = () =>
                {
                    if (g != null) g.Dispose();
                    PdfPage page = doc.AddPage();
                    // Every page is landscape here, whatever the report's page setup; the Crystal
                    // Reports engine exports with the orientation the report sets.
                    page.Orientation = PdfSharp.PageOrientation.Landscape;
                    g = XGraphics.FromPdfPage(page);
                    width = page.Width.Point - 2 * Margin;
                    bottom = page.Height.Point - Margin;
                    y = Margin;
                };
                newPage();
                g.DrawString(report.LayoutName, title, XBrushes.Black, new XRect(Margin, y, width, 16), XStringFormats.TopLeft);
                y += 22;
                foreach (KeyValuePair<string, DataTable> part in report.Contents())
                {
                    if (y + 3 * LineHeight > bottom) newPage();
                    g.DrawString(part.Key, caption, XBrushes.Black, new XRect(Margin, y, width, 12), XStringFormats.TopLeft);
                    y += 13;
                    DataTable t = part.Value;
                    int n = Math.Max(1, t.Columns.Count);
                    string[] names = Names(t);
                    Row(g, head, names, y, width / n);
                    y += LineHeight;
                    foreach (DataRow r in t.Rows)
                    {
                        if (y + LineHeight > bottom)
                        {
                            newPage();
                            Row(g, head, names, y, width / n);
                            y += LineHeight;
                        }
                        string[] values = new string[t.Columns.Count];
                        for (int c = 0; c < t.Columns.Count; c++) values[c] = Text(r[c]);
                        Row(g, body, values, y, width / n);
                        y += LineHeight;
                    }
                    y += LineHeight;
                }
                g.Dispose();
                doc.Save(fileName);
            }
        }

        private static string[] Names(DataTable t)
        {
            string[] names = new string[t.Columns.Count];
            for (int c = 0; c < t.Columns.Count; c++) names[c] = t.Columns[c].ColumnName;
            return names;
        }

        /// <summary>One line of cells, each clipped to its column.</summary>
        private static void Row(XGraphics g, XFont font, string[] cells, double y, double colWidth)
        {
            for (int c = 0; c < cells.Length; c++)
            {
                XRect cell = new XRect(Margin + c * colWidth, y, colWidth - 2, LineHeight);
                XGraphicsState state = g.Save();
                g.IntersectClip(cell);
                g.DrawString(cells[c], font, XBrushes.Black, cell, XStringFormats.TopLeft);
                g.Restore(state);
            }
        }

        private static string Text(object value)
        {
            // Every double, decimal or float cell prints with two decimals (3.14159 gives 3.14),
            // whatever number format the report gives the field, whereas the Crystal Reports
            // engine formats each field by the report's own settings.
            if (value is double || value is decimal || value is float) return string.Format("{0:0.00}", value);
            return Convert.ToString(value);
        }

        /// <summary>Every face asked for is served from the Segoe WP faces of the PDFsharp package.</summary>
        private class PackageFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo(bold ? "SegoeWPBold" : "SegoeWP", false, italic);
            }

            public byte[] GetFont(string faceName)
            {
                return faceName == "SegoeWPBold" ? PdfSharp.WPFonts.FontDataHelper.SegoeWPBold : PdfSharp.WPFonts.FontDataHelper.SegoeWP;
            }
        }
    }
}
