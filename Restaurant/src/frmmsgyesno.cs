using System;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Touch Yes/No question on the frmmsgok layout. The answer is left in global.bolmsgyesno:
    /// true only for Yes. Callers never reset it, so every other way out leaves it false.
    /// </summary>
    public partial class frmmsgyesno : frmmsgok
    {
        public frmmsgyesno()
        {
            InitializeComponent();
        }

        private void frmmsgyesno_Load(object sender, EventArgs e)
        {
            global.bolmsgyesno = false;
            global.ColorDialogButtons(btnno, btnok);
        }

        protected override void btnok_Click(object sender, EventArgs e)
        {
            global.bolmsgyesno = true;
            base.btnok_Click(sender, e);
        }

        private void btnno_Click(object sender, EventArgs e)
        {
            global.bolmsgyesno = false;
            this.Close();
        }
    }
}
