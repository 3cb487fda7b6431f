namespace Restaurant
{
    partial class frmKotModify
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmKotModify
            // 
            this.Name = "frmKotModify";
            this.Text = "KOT Modify";
            this.ResumeLayout(false);

        }
    }
}
