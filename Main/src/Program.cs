using System;
using System.Windows.Forms;

namespace Main
{
    static class Program
    {
        /// <summary>
        /// Starts the main menu. The first argument is the login flag: none for a normal start
        /// (the login is shown), or "MODULE#uid" when the main menu starts the executable again
        /// to open a module. The module windows this build holds are created here; the others
        /// stay null and the main menu starts them as their own programs.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            objmain.FrmPos = new Restaurant.frmpos();
            objmain.frmMdiPos = new Restaurant.MdiPos();
            objmain.frmBilling = objmain.billingform = new Restaurant.frmBilling();
            frmmain main = new frmmain(args.Length > 0 ? args[0] : "");
            try
            {
                Application.Run(main);
            }
            catch (ObjectDisposedException) when (main.IsDisposed)
            {
                // The licence check ends the program (Application.Exit) while the main menu is
                // still loading; Mono closes the window then, before Run can show it.
            }
        }
    }
}
