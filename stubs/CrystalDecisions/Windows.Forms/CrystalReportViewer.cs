// PLACEHOLDER (phase 0): replaced by the Crystal Reports stand-in.
namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : System.Windows.Forms.Control { }
}
