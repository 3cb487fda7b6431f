// PLACEHOLDER (phase 0): report viewer, progress bar, e-mail and report flag; the reports work replaces these bodies.
using CrystalDecisions.CrystalReports.Engine;

namespace Main
{
    public partial class objmain
    {
        public string Get_reportflag() { return ""; }
        public void showReportViewer(ReportDocument rpt) { }
        public void showProgressBar(int max) { }
        public void incProgressBar() { }
        public void CancelProgressBar() { }
        public bool sendEmail(string subject, string body, string to, string cc, string attachments) { return false; }
    }
}
