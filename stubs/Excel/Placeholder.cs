// PLACEHOLDER (phase 0): replaced by the Excel stand-in.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143 }
    public enum XlSaveAsAccessMode { xlExclusive = 3 }
    public class Range { public dynamic Rows; public dynamic Cells; public dynamic EntireRow; public dynamic EntireColumn; public dynamic Value2; public dynamic Font; public dynamic NumberFormat; public int Count; public dynamic this[int i, int j] { get { return null; } set { } } }
    public interface _Worksheet { Range UsedRange { get; } Range Cells { get; } dynamic Columns { get; } Range get_Range(object a, object b); }
    public class Worksheet : _Worksheet { public Range UsedRange { get { return null; } } public Range Cells { get { return null; } } public dynamic Columns { get { return null; } } public Range get_Range(object a, object b) { return null; } }
    public class Sheets { public dynamic this[object i] { get { return null; } } }
    public class Workbook { public Sheets Sheets; public Sheets Worksheets; public void SaveAs(params object[] a) { } public void Close(params object[] a) { } }
    public class Workbooks { public Workbook Open(params object[] a) { return null; } public Workbook Add(object a) { return null; } }
    public class Application { public Workbooks Workbooks = new Workbooks(); public bool Visible; public bool DisplayAlerts; public void Quit() { } }
}
