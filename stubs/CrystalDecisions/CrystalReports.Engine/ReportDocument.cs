// Stands in for the Crystal Reports runtime's report engine (CrystalDecisions.CrystalReports.Engine).
// The report layouts (.rpt) are missing art, so a report here is the name of its layout, the data
// tables handed to it and to its subreports, and its formula texts. The viewer
// (CrystalDecisions.Windows.Forms) shows these as grids; ExportToDisk writes them to a PDF.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using CrystalDecisions.Shared;

[assembly: InternalsVisibleTo("CrystalDecisions.Windows.Forms")]

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        internal string LayoutName = "";
        internal readonly List<DataTable> Tables = new List<DataTable>();
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly Subreports subreports = new Subreports();

        public DataDefinition DataDefinition { get { return dataDefinition; } }
        public Subreports Subreports { get { return subreports; } }

        /// <summary>
        /// Opens a layout file, which must exist, as the real runtime requires. The name is
        /// matched without regard to case, as Windows does: the program spells some layouts two
        /// ways.
        /// </summary>
        public virtual void Load(string filename)
        {
            string path = filename;
            if (!File.Exists(path))
            {
                string dir = Path.GetDirectoryName(path);
                path = Directory.Exists(dir) ? Directory.GetFiles(dir).FirstOrDefault(f =>
                    string.Equals(Path.GetFileName(f), Path.GetFileName(filename), StringComparison.OrdinalIgnoreCase)) : null;
                if (path == null) throw new FileNotFoundException("Load report failed.", filename);
            }
            LayoutName = Path.GetFileNameWithoutExtension(path);
        }

        /// <summary>
        /// Takes a DataTable or every table of a DataSet. The rows are copied, as the real runtime
        /// reads them in at this point: the caller may clear and refill its table afterwards.
        /// </summary>
        public void SetDataSource(object dataSet)
        {
            Tables.Clear();
            DataSet ds = dataSet as DataSet;
            if (ds != null)
                foreach (DataTable t in ds.Tables) Tables.Add(t.Copy());
            else
                Tables.Add(((DataTable)dataSet).Copy());
        }

        /// <summary>Writes the report to a file; PDF is the one format the program asks for.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            PdfExport.Write(this, fileName);
        }

        /// <summary>
        /// What the report shows, in order: its formula texts, its own tables, then each
        /// subreport's content; each part with its caption.
        /// </summary>
        internal List<KeyValuePair<string, DataTable>> Contents()
        {
            List<KeyValuePair<string, DataTable>> parts = new List<KeyValuePair<string, DataTable>>();
            if (dataDefinition.FormulaFields.Items.Count > 0)
            {
                DataTable f = new DataTable("Formula Fields");
                f.Columns.Add("Name", typeof(string));
                f.Columns.Add("Text", typeof(string));
                foreach (FormulaFieldDefinition d in dataDefinition.FormulaFields.Items) f.Rows.Add(d.Name, d.Text);
                parts.Add(new KeyValuePair<string, DataTable>(f.TableName, f));
            }
            foreach (DataTable t in Tables) parts.Add(new KeyValuePair<string, DataTable>(t.TableName, t));
            foreach (KeyValuePair<int, ReportDocument> s in subreports.Items)
                foreach (KeyValuePair<string, DataTable> p in s.Value.Contents())
                    parts.Add(new KeyValuePair<string, DataTable>("Subreport " + s.Key + ": " + p.Key, p.Value));
            return parts;
        }
    }

    /// <summary>
    /// Base of the typed reports: each names its layout through ResourceName, and the layout is
    /// read from the typed report's own assembly, where it is embedded.
    /// </summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get { return ""; } }

        public ReportClass()
        {
            string name = GetType().Namespace + "." + ResourceName;
            using (Stream s = GetType().Assembly.GetManifestResourceStream(name))
            {
                if (s == null) throw new FileNotFoundException("Load report failed.", name);
            }
            LayoutName = Path.GetFileNameWithoutExtension(ResourceName);
        }
    }

    public class DataDefinition
    {
        private readonly FormulaFieldDefinitions formulaFields = new FormulaFieldDefinitions();
        public FormulaFieldDefinitions FormulaFields { get { return formulaFields; } }
    }

    public class FormulaFieldDefinitions
    {
        internal readonly List<FormulaFieldDefinition> Items = new List<FormulaFieldDefinition>();

        /// <summary>Formula names are matched without regard to case, as in Crystal.</summary>
        public FormulaFieldDefinition this[string fieldName]
        {
            get
            {
                FormulaFieldDefinition d = Items.FirstOrDefault(x => string.Equals(x.Name, fieldName, StringComparison.OrdinalIgnoreCase));
                if (d == null) Items.Add(d = new FormulaFieldDefinition(fieldName));
                return d;
            }
        }
    }

    public class FormulaFieldDefinition
    {
        internal readonly string Name;
        internal FormulaFieldDefinition(string name) { Name = name; Text = ""; }
        public string Text { get; set; }
    }

    public class Subreports
    {
        internal readonly SortedDictionary<int, ReportDocument> Items = new SortedDictionary<int, ReportDocument>();

        public ReportDocument this[int index]
        {
            get
            {
                ReportDocument r;
                if (!Items.TryGetValue(index, out r)) Items[index] = r = new ReportDocument();
                return r;
            }
        }
    }
}
