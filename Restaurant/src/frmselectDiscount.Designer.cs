namespace Restaurant
{
    partial class frmselectDiscount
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
            this.lbldiscount = new System.Windows.Forms.Label();
            this.flpdiscount = new System.Windows.Forms.FlowLayoutPanel();
            this.lblcoupon = new System.Windows.Forms.Label();
            this.flpcoupon = new System.Windows.Forms.FlowLayoutPanel();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbldiscount
            // 
            this.lbldiscount.BackColor = System.Drawing.Color.Transparent;
            this.lbldiscount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldiscount.Location = new System.Drawing.Point(12, 9);
            this.lbldiscount.Name = "lbldiscount";
            this.lbldiscount.Size = new System.Drawing.Size(456, 26);
            this.lbldiscount.TabIndex = 0;
            this.lbldiscount.Text = "Discount";
            // 
            // flpdiscount
            // 
            this.flpdiscount.AutoScroll = true;
            this.flpdiscount.BackColor = System.Drawing.Color.Transparent;
            this.flpdiscount.Location = new System.Drawing.Point(12, 38);
            this.flpdiscount.Name = "flpdiscount";
            this.flpdiscount.Size = new System.Drawing.Size(456, 200);
            this.flpdiscount.TabIndex = 1;
            // 
            // lblcoupon
            // 
            this.lblcoupon.BackColor = System.Drawing.Color.Transparent;
            this.lblcoupon.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcoupon.Location = new System.Drawing.Point(12, 244);
            this.lblcoupon.Name = "lblcoupon";
            this.lblcoupon.Size = new System.Drawing.Size(456, 26);
            this.lblcoupon.TabIndex = 2;
            this.lblcoupon.Text = "Coupon";
            // 
            // flpcoupon
            // 
            this.flpcoupon.AutoScroll = true;
            this.flpcoupon.BackColor = System.Drawing.Color.Transparent;
            this.flpcoupon.Location = new System.Drawing.Point(12, 273);
            this.flpcoupon.Name = "flpcoupon";
            this.flpcoupon.Size = new System.Drawing.Size(456, 134);
            this.flpcoupon.TabIndex = 3;
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(348, 416);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(120, 60);
            this.btnclose.TabIndex = 4;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmselectDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnclose;
            this.ClientSize = new System.Drawing.Size(480, 488);
            this.ControlBox = false;
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.flpcoupon);
            this.Controls.Add(this.lblcoupon);
            this.Controls.Add(this.flpdiscount);
            this.Controls.Add(this.lbldiscount);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmselectDiscount";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmselectDiscount_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmselectDiscount_Paint);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbldiscount;
        private System.Windows.Forms.FlowLayoutPanel flpdiscount;
        private System.Windows.Forms.Label lblcoupon;
        private System.Windows.Forms.FlowLayoutPanel flpcoupon;
        private System.Windows.Forms.Button btnclose;
    }
}
