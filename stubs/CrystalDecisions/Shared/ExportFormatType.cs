// Stands in for the Crystal Reports runtime's shared types (CrystalDecisions.Shared): the export
// format the program uses, PDF, with the runtime's value.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { PortableDocFormat = 5 }
}
