// PLACEHOLDER (phase 0): replaced by the Crystal Reports stand-in.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { NoFormat, CrystalReport, RichText, WordForWindows, Excel, PortableDocFormat }
}
