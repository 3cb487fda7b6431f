namespace Restaurant
{
    partial class frmOrderCancellationTouch
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmOrderCancellationTouch
            // 
            this.Name = "frmOrderCancellationTouch";
            this.Text = "Void KOT";
            this.ResumeLayout(false);

        }
    }
}
