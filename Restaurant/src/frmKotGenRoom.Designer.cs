namespace Restaurant
{
    partial class frmKotGenRoom
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lbltable
            // 
            this.lbltable.Text = "Room";
            // 
            // frmKotGenRoom
            // 
            this.Name = "frmKotGenRoom";
            this.Text = "Room KOT Generation";
            this.ResumeLayout(false);

        }
    }
}
