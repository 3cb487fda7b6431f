namespace Restaurant
{
    partial class frmalphanumkey
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // txtvalue
            // 
            this.txtvalue.Size = new System.Drawing.Size(892, 33);
            // 
            // panelkeys
            // 
            this.panelkeys.Size = new System.Drawing.Size(892, 236);
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(660, 324);
            // 
            // btncancel
            // 
            this.btncancel.Location = new System.Drawing.Point(784, 324);
            // 
            // frmalphanumkey
            // 
            this.ClientSize = new System.Drawing.Size(916, 396);
            this.Name = "frmalphanumkey";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
