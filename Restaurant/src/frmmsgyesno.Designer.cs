namespace Restaurant
{
    partial class frmmsgyesno
    {
        private void InitializeComponent()
        {
            this.btnno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(90, 156);
            this.btnok.Text = "Yes";
            // 
            // btnno
            // 
            this.btnno.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnno.Location = new System.Drawing.Point(230, 156);
            this.btnno.Name = "btnno";
            this.btnno.Size = new System.Drawing.Size(120, 60);
            this.btnno.TabIndex = 3;
            this.btnno.Text = "No";
            this.btnno.UseVisualStyleBackColor = true;
            this.btnno.Click += new System.EventHandler(this.btnno_Click);
            // 
            // frmmsgyesno
            // 
            this.CancelButton = this.btnno;
            this.Controls.Add(this.btnno);
            this.Name = "frmmsgyesno";
            this.Load += new System.EventHandler(this.frmmsgyesno_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnno;
    }
}
