namespace Restaurant
{
    partial class frmTransferinternal
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblstore
            // 
            this.lblstore.Text = "From Store";
            // 
            // frmTransferinternal
            // 
            this.Name = "frmTransferinternal";
            this.Text = "Stock Transfer";
            this.ResumeLayout(false);

        }
    }
}
