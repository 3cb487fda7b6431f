// PLACEHOLDER (phase 0): lets the program compile until the core runtime work lands; delete when done.
using System.Windows.Forms;

namespace Main
{
    public class frmcompinfo : Form {}
    public class MdiAdmin : Form {}
    public partial class frmmain { void InitializeComponent() {} }
    static class Program { [System.STAThread] static void Main(string[] args) { Application.Run(new frmmain(args.Length > 0 ? args[0] : "")); } }
}
