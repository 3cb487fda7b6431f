namespace Restaurant
{
    partial class frmSelectonTable
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnkot = new System.Windows.Forms.Button();
            this.btnbill = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnkot
            // 
            this.btnkot.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkot.Location = new System.Drawing.Point(24, 24);
            this.btnkot.Name = "btnkot";
            this.btnkot.Size = new System.Drawing.Size(160, 80);
            this.btnkot.TabIndex = 0;
            this.btnkot.Text = "KOT";
            this.btnkot.UseVisualStyleBackColor = true;
            this.btnkot.Click += new System.EventHandler(this.btnkot_Click);
            // 
            // btnbill
            // 
            this.btnbill.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbill.Location = new System.Drawing.Point(208, 24);
            this.btnbill.Name = "btnbill";
            this.btnbill.Size = new System.Drawing.Size(160, 80);
            this.btnbill.TabIndex = 1;
            this.btnbill.Text = "Bill";
            this.btnbill.UseVisualStyleBackColor = true;
            this.btnbill.Click += new System.EventHandler(this.btnbill_Click);
            // 
            // frmSelectonTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 128);
            this.Controls.Add(this.btnbill);
            this.Controls.Add(this.btnkot);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSelectonTable";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KOT or Bill";
            this.Load += new System.EventHandler(this.frmSelectonTable_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmSelectonTable_Paint);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnkot;
        private System.Windows.Forms.Button btnbill;
    }
}
