// PLACEHOLDER (phase 0): replaced by the Crystal Reports stand-in.
using System.Collections.Generic;
namespace CrystalDecisions.CrystalReports.Engine
{
    public class FormulaFieldDefinition { public string Text { get; set; } }
    public class FormulaFieldDefinitions { public FormulaFieldDefinition this[string name] { get { return new FormulaFieldDefinition(); } } }
    public class DataDefinition { public FormulaFieldDefinitions FormulaFields { get { return new FormulaFieldDefinitions(); } } }
    public class Subreports { public ReportDocument this[int i] { get { return new ReportDocument(); } } }
    public class ReportDocument
    {
        public DataDefinition DataDefinition { get { return new DataDefinition(); } }
        public Subreports Subreports { get { return new Subreports(); } }
        public virtual void Load(string path) { }
        public void SetDataSource(object o) { }
        public void ExportToDisk(CrystalDecisions.Shared.ExportFormatType t, string path) { }
    }
    public class ReportClass : ReportDocument { }
}
