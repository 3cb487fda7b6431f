namespace Restaurant
{
    partial class frmbillmodification
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmbillmodification
            // 
            this.Name = "frmbillmodification";
            this.Text = "Bill Modify";
            this.ResumeLayout(false);

        }
    }
}
