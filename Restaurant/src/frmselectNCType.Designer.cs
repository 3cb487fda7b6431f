namespace Restaurant
{
    partial class frmselectNCType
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
            this.lblcaption = new System.Windows.Forms.Label();
            this.flptypes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblcaption
            // 
            this.lblcaption.BackColor = System.Drawing.Color.Transparent;
            this.lblcaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcaption.Location = new System.Drawing.Point(12, 9);
            this.lblcaption.Name = "lblcaption";
            this.lblcaption.Size = new System.Drawing.Size(456, 26);
            this.lblcaption.TabIndex = 0;
            this.lblcaption.Text = "Select NC Type";
            // 
            // flptypes
            // 
            this.flptypes.AutoScroll = true;
            this.flptypes.BackColor = System.Drawing.Color.Transparent;
            this.flptypes.Location = new System.Drawing.Point(12, 40);
            this.flptypes.Name = "flptypes";
            this.flptypes.Size = new System.Drawing.Size(456, 264);
            this.flptypes.TabIndex = 1;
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
            // frmselectNCType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnclose;
            this.ClientSize = new System.Drawing.Size(480, 384);
            this.ControlBox = false;
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.flptypes);
            this.Controls.Add(this.lblcaption);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmselectNCType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmselectNCType_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmselectNCType_Paint);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblcaption;
        private System.Windows.Forms.FlowLayoutPanel flptypes;
        private System.Windows.Forms.Button btnclose;
    }
}
