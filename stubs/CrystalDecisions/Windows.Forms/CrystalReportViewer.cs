// Stands in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms.CrystalReportViewer).
// The report layouts are missing art, so the viewer shows what the report was given: one tab with
// its formula texts and one tab per data table (its own and its subreports'), each as a grid.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TabControl tabs = new TabControl();
        private object reportSource;

        public CrystalReportViewer()
        {
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                tabs.TabPages.Clear();
                ReportDocument report = value as ReportDocument;
                if (report == null) return;
                foreach (KeyValuePair<string, DataTable> part in report.Contents())
                {
                    DataGridView grid = new DataGridView();
                    grid.Dock = DockStyle.Fill;
                    grid.ReadOnly = true;
                    grid.AllowUserToAddRows = false;
                    grid.AllowUserToDeleteRows = false;
                    grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    grid.DataSource = part.Value;
                    TabPage page = new TabPage(part.Key);
                    page.Controls.Add(grid);
                    tabs.TabPages.Add(page);
                }
            }
        }
    }
}
