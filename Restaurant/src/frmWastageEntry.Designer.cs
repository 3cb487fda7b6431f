namespace Restaurant
{
    partial class frmWastageEntry
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmWastageEntry
            // 
            this.Name = "frmWastageEntry";
            this.Text = "Wastage Entry";
            this.ResumeLayout(false);

        }
    }
}
