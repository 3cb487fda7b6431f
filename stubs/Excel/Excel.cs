// Stands in for Microsoft Excel's COM interop assembly (Microsoft.Office.Interop.Excel), which needs
// Excel itself. It holds only the members frmExcelItemImport calls and reads and writes real .xls
// (BIFF8) and .xlsx files through NPOI. Indexes are 1-based as in Excel; a value written as text
// into a cell that is not formatted as text ("@") is stored as a number when it reads as one, as
// Excel does with typed input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlExclusive = 3 }

    public class Application
    {
        public Workbooks Workbooks { get; }

        public Application() { Workbooks = new Workbooks(); }

        /// <summary>Closes every open workbook without saving, as Excel does when it quits.</summary>
        public void Quit()
        {
            foreach (Workbook wb in Workbooks.open.ToArray()) wb.Close(false);
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> open = new List<Workbook>();

        /// <summary>Opens an .xls or .xlsx file; the file is read whole and not kept open.</summary>
        public Workbook Open(object Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string path = Path.GetFullPath((string)Filename);
            IWorkbook book;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                book = WorkbookFactory.Create(fs);
            return Track(new Workbook(this, book, path));
        }

        /// <summary>A new workbook with one empty sheet, "Sheet1", in the Excel 97-2003 format.</summary>
        public Workbook Add(object Template = null)
        {
            IWorkbook book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            return Track(new Workbook(this, book, null));
        }

        private Workbook Track(Workbook wb) { open.Add(wb); return wb; }
    }

    public class Workbook
    {
        private readonly Workbooks owner;
        internal readonly IWorkbook book;
        private string path;
        private readonly Dictionary<string, ICellStyle> derived = new Dictionary<string, ICellStyle>();

        internal Workbook(Workbooks owner, IWorkbook book, string path)
        {
            this.owner = owner; this.book = book; this.path = path;
            Sheets = new Sheets(this);
        }

        public Sheets Sheets { get; }

        public Sheets Worksheets { get { return Sheets; } }

        /// <summary>
        /// Writes the workbook to Filename. xlWorkbookNormal is the Excel 97-2003 (.xls) format, the
        /// one a workbook made by Workbooks.Add holds; an existing file is replaced.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlExclusive,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null,
            object Local = null)
        {
            if (FileFormat is XlFileFormat && (XlFileFormat)FileFormat == XlFileFormat.xlWorkbookNormal && !(book is HSSFWorkbook))
                throw new NotSupportedException("Only a workbook in the Excel 97-2003 format can be saved as xlWorkbookNormal.");
            path = Path.GetFullPath((string)Filename);
            Write();
        }

        /// <summary>Closes the workbook; SaveChanges true writes it to its file first.</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (Filename is string) path = Path.GetFullPath((string)Filename);
                Write();
            }
            book.Close();
            owner.open.Remove(this);
        }

        private void Write()
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                book.Write(fs);
        }

        /// <summary>
        /// The style that is <paramref name="from"/> with bold and/or a number format changed; one
        /// style is kept per distinct result, so formatting many cells does not add many styles.
        /// </summary>
        internal ICellStyle Derive(ICellStyle from, bool? bold, string format)
        {
            // A cell with no style of its own has the default cell style (index 15 in .xls, 0 in .xlsx).
            if (from == null) from = book.GetCellStyleAt((short)(book is HSSFWorkbook ? 15 : 0));
            string key = from.Index + "|" + bold + "|" + format;
            ICellStyle style;
            if (derived.TryGetValue(key, out style)) return style;
            style = book.CreateCellStyle();
            style.CloneStyleFrom(from);
            if (bold.HasValue)
            {
                IFont old = from.GetFont(book);
                IFont font = book.CreateFont();
                font.FontName = old.FontName; font.FontHeightInPoints = old.FontHeightInPoints; font.IsItalic = old.IsItalic; font.Color = old.Color;
                font.IsBold = bold.Value;
                style.SetFont(font);
            }
            if (format != null) style.DataFormat = book.CreateDataFormat().GetFormat(format);
            derived[key] = style;
            return style;
        }
    }

    public class Sheets
    {
        private readonly Workbook wb;

        internal Sheets(Workbook wb) { this.wb = wb; }

        /// <summary>A sheet by its 1-based position or by its name.</summary>
        public dynamic this[object Index]
        {
            get
            {
                ISheet sheet = Index is string ? wb.book.GetSheet((string)Index) : wb.book.GetSheetAt(Convert.ToInt32(Index) - 1);
                if (sheet == null) throw new ArgumentException("No sheet " + Index);
                return new Worksheet(wb, sheet);
            }
        }
    }

    public interface _Worksheet
    {
        Range UsedRange { get; }
    }

    public class Worksheet : _Worksheet
    {
        // The largest row and column of the sheet's format, 1-based.
        internal readonly int maxRow, maxCol;
        internal readonly Workbook wb;
        internal readonly ISheet sheet;

        internal Worksheet(Workbook wb, ISheet sheet)
        {
            this.wb = wb; this.sheet = sheet;
            maxRow = sheet.Workbook.SpreadsheetVersion.MaxRows;
            maxCol = sheet.Workbook.SpreadsheetVersion.MaxColumns;
        }

        public Range Cells { get { return new Range(this, 1, 1, maxRow, maxCol, RangeKind.Cells); } }

        public Range Columns { get { return new Range(this, 1, 1, maxRow, maxCol, RangeKind.Columns); } }

        /// <summary>From the first to the last row and column that hold a cell; A1 on an empty sheet.</summary>
        public Range UsedRange
        {
            get
            {
                if (sheet.PhysicalNumberOfRows == 0) return new Range(this, 1, 1, 1, 1, RangeKind.Cells);
                int firstCol = int.MaxValue, lastCol = 0;
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null || row.FirstCellNum < 0) continue;
                    firstCol = Math.Min(firstCol, row.FirstCellNum + 1);
                    lastCol = Math.Max(lastCol, row.LastCellNum);
                }
                if (lastCol == 0) { firstCol = 1; lastCol = 1; }
                return new Range(this, sheet.FirstRowNum + 1, firstCol, sheet.LastRowNum + 1, lastCol, RangeKind.Cells);
            }
        }

        /// <summary>The range between two A1-style references, e.g. get_Range("A1", "B1").</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            int r1, c1, r2, c2;
            ParseA1((string)Cell1, out r1, out c1);
            if (Cell2 is string) ParseA1((string)Cell2, out r2, out c2); else { r2 = r1; c2 = c1; }
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2), RangeKind.Cells);
        }

        private static void ParseA1(string a1, out int row, out int col)
        {
            col = 0; int i = 0;
            a1 = a1.Replace("$", "").ToUpperInvariant();
            for (; i < a1.Length && a1[i] >= 'A' && a1[i] <= 'Z'; i++) col = col * 26 + (a1[i] - 'A' + 1);
            row = int.Parse(a1.Substring(i), CultureInfo.InvariantCulture);
        }

        internal IRow Row(int row1, bool create)
        {
            IRow row = sheet.GetRow(row1 - 1);
            if (row == null && create) row = sheet.CreateRow(row1 - 1);
            return row;
        }

        /// <summary>
        /// The cell at a 1-based position. A new cell takes its row's format, or else its column's,
        /// as in Excel.
        /// </summary>
        internal ICell Cell(int row1, int col1, bool create)
        {
            IRow row = Row(row1, create);
            if (row == null) return null;
            ICell cell = row.GetCell(col1 - 1);
            if (cell == null && create)
            {
                cell = row.CreateCell(col1 - 1);
                ICellStyle style = row.IsFormatted ? row.RowStyle : sheet.GetColumnStyle(col1 - 1);
                if (style != null) cell.CellStyle = style;
            }
            return cell;
        }
    }

    internal enum RangeKind { Cells, Rows, Columns }

    public class Range
    {
        private readonly Worksheet ws;
        private readonly int row1, col1, row2, col2;
        private readonly RangeKind kind;

        internal Range(Worksheet ws, int row1, int col1, int row2, int col2, RangeKind kind)
        {
            this.ws = ws; this.row1 = row1; this.col1 = col1; this.row2 = row2; this.col2 = col2; this.kind = kind;
        }

        public Range Cells { get { return new Range(ws, row1, col1, row2, col2, RangeKind.Cells); } }

        public Range Rows { get { return new Range(ws, row1, col1, row2, col2, RangeKind.Rows); } }

        public Range EntireRow { get { return new Range(ws, row1, 1, row2, ws.maxCol, RangeKind.Rows); } }

        public Range EntireColumn { get { return new Range(ws, 1, col1, ws.maxRow, col2, RangeKind.Columns); } }

        /// <summary>Rows for a Rows range, columns for a Columns range, cells otherwise.</summary>
        public int Count
        {
            get
            {
                int rows = row2 - row1 + 1, cols = col2 - col1 + 1;
                return kind == RangeKind.Rows ? rows : kind == RangeKind.Columns ? cols : rows * cols;
            }
        }

        /// <summary>
        /// Cells[row, column] relative to the range's first cell; on a Columns (Rows) range one index
        /// gives a whole column (row). Setting it writes the cell's value.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                int r = Convert.ToInt32(RowIndex);
                if (ColumnIndex == null && kind == RangeKind.Columns)
                    return new Range(ws, row1, col1 + r - 1, row2, col1 + r - 1, RangeKind.Columns);
                if (ColumnIndex == null && kind == RangeKind.Rows)
                    return new Range(ws, row1 + r - 1, col1, row1 + r - 1, col2, RangeKind.Rows);
                int c = Convert.ToInt32(ColumnIndex);
                return new Range(ws, row1 + r - 1, col1 + c - 1, row1 + r - 1, col1 + c - 1, RangeKind.Cells);
            }
            set
            {
                Range cell = this[RowIndex, ColumnIndex];
                cell.Write((object)value);
            }
        }

        /// <summary>
        /// The first cell's value: a double for numbers and dates, a string, a bool, an Int32 error
        /// code, or null for an empty cell.
        /// </summary>
        public object Value2
        {
            get
            {
                ICell cell = ws.Cell(row1, col1, false);
                if (cell == null) return null;
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    // Excel's CVErr values: 0x800A0000 + 2000 + the file's error code (#DIV/0! is 7).
                    case CellType.Error: return unchecked((int)0x800A0000) + 2000 + cell.ErrorCellValue;
                    default: return null;
                }
            }
        }

        public Font Font { get { return new Font(this); } }

        /// <summary>Sets the number format of every cell of the range, e.g. "@" for text.</summary>
        public object NumberFormat
        {
            set { Format(null, (string)value); }
        }

        /// <summary>Width of the range's columns in characters.</summary>
        public object ColumnWidth
        {
            set { for (int c = col1; c <= col2; c++) ws.sheet.SetColumnWidth(c - 1, Convert.ToDouble(value) * 256); }
        }

        private void Write(object value)
        {
            ICell cell = ws.Cell(row1, col1, true);
            string text = value as string;
            double number;
            if (value == null || text == "")
                cell.SetBlank();
            else if (value is bool)
                cell.SetCellValue((bool)value);
            else if (text == null)
                cell.SetCellValue(Convert.ToDouble(value, CultureInfo.CurrentCulture));
            else if (cell.CellStyle.GetDataFormatString() != "@"
                && double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
                cell.SetCellValue(number);
            else
                cell.SetCellValue(text);
        }

        /// <summary>
        /// Changes bold and/or number format on the range: existing cells, and for whole rows or
        /// columns also the row or column format that new cells take.
        /// </summary>
        internal void Format(bool? bold, string format)
        {
            ISheet sheet = ws.sheet;
            bool wholeRows = kind == RangeKind.Rows && col1 == 1 && col2 == ws.maxCol;
            bool wholeCols = kind == RangeKind.Columns && row1 == 1 && row2 == ws.maxRow;
            if (wholeCols)
                for (int c = col1; c <= col2; c++)
                    sheet.SetDefaultColumnStyle(c - 1, ws.wb.Derive(sheet.GetColumnStyle(c - 1), bold, format));
            // Whole rows keep their format even while empty; otherwise only rows that exist change.
            int last = wholeRows ? row2 : Math.Min(row2, sheet.LastRowNum + 1);
            for (int r = wholeRows ? row1 : Math.Max(row1, sheet.FirstRowNum + 1); r <= last; r++)
            {
                IRow row = ws.Row(r, wholeRows);
                if (row == null) continue;
                if (wholeRows) row.RowStyle = ws.wb.Derive(row.RowStyle, bold, format);
                // Where a formatted row meets a formatted column, Excel keeps the cell, so it exists.
                if (wholeCols && row.IsFormatted)
                    for (int c = col1; c <= col2; c++) ws.Cell(r, c, true);
                int lastCol = Math.Min(col2, row.LastCellNum);
                for (int c = Math.Max(col1, row.FirstCellNum + 1); c <= lastCol; c++)
                {
                    ICell cell = row.GetCell(c - 1);
                    if (cell != null) cell.CellStyle = ws.wb.Derive(cell.CellStyle, bold, format);
                }
            }
        }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range) { this.range = range; }

        /// <summary>Sets bold on every cell of the range (see Range.Format).</summary>
        public object Bold { set { range.Format(Convert.ToBoolean(value), null); } }
    }
}
