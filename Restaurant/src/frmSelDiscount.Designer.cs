namespace Restaurant
{
    partial class frmSelDiscount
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
            this.lblamount = new System.Windows.Forms.Label();
            this.flpdiscount = new System.Windows.Forms.FlowLayoutPanel();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblamount
            // 
            this.lblamount.BackColor = System.Drawing.Color.Transparent;
            this.lblamount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblamount.Location = new System.Drawing.Point(12, 9);
            this.lblamount.Name = "lblamount";
            this.lblamount.Size = new System.Drawing.Size(456, 26);
            this.lblamount.TabIndex = 0;
            // 
            // flpdiscount
            // 
            this.flpdiscount.AutoScroll = true;
            this.flpdiscount.BackColor = System.Drawing.Color.Transparent;
            this.flpdiscount.Location = new System.Drawing.Point(12, 40);
            this.flpdiscount.Name = "flpdiscount";
            this.flpdiscount.Size = new System.Drawing.Size(456, 264);
            this.flpdiscount.TabIndex = 1;
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(348, 312);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(120, 60);
            this.btnclose.TabIndex = 2;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmSelDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnclose;
            this.ClientSize = new System.Drawing.Size(480, 384);
            this.ControlBox = false;
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.flpdiscount);
            this.Controls.Add(this.lblamount);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmSelDiscount";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmSelDiscount_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmSelDiscount_Paint);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblamount;
        private System.Windows.Forms.FlowLayoutPanel flpdiscount;
        private System.Windows.Forms.Button btnclose;
    }
}
