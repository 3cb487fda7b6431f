using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Touch keyboard for reasons and remarks (DISCREASON, BMREASON, SCREMOVE, NCRemark) on the
    /// frmnumkey layout. Four callers read the text through objmain.Get_NumkeyVal() and the two
    /// in frmNCbillmodification through objmain.Get_ReturnValue(), so it is left in both.
    /// </summary>
    public partial class frmalphanumkey : frmnumkey
    {
        public frmalphanumkey()
        {
            InitializeComponent();
        }

        protected override string[] KeyRows
        {
            get { return new string[] { "1234567890", "QWERTYUIOP", "ASDFGHJKL.", "ZXCVBNM,- " }; }
        }

        protected override void SetValue(string value)
        {
            base.SetValue(value);
            global.objmain.Set_ReturnValue(value);
        }

        protected override void txtvalue_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
