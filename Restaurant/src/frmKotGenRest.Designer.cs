namespace Restaurant
{
    partial class frmKotGenRest
    {
        private void InitializeComponent()
        {
            this.lbltable = new System.Windows.Forms.Label();
            this.cbotable = new System.Windows.Forms.ComboBox();
            this.btntable = new System.Windows.Forms.Button();
            this.lblsteward = new System.Windows.Forms.Label();
            this.cbosteward = new System.Windows.Forms.ComboBox();
            this.lblcover = new System.Windows.Forms.Label();
            this.txtcover = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbltable
            // 
            this.lbltable.BackColor = System.Drawing.Color.Transparent;
            this.lbltable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltable.Location = new System.Drawing.Point(815, 225);
            this.lbltable.Name = "lbltable";
            this.lbltable.Size = new System.Drawing.Size(65, 16);
            this.lbltable.TabIndex = 160;
            this.lbltable.Text = "Table";
            this.lbltable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbotable
            // 
            this.cbotable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotable.FormattingEnabled = true;
            this.cbotable.Location = new System.Drawing.Point(886, 222);
            this.cbotable.Name = "cbotable";
            this.cbotable.Size = new System.Drawing.Size(78, 24);
            this.cbotable.TabIndex = 161;
            // 
            // btntable
            // 
            this.btntable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntable.Location = new System.Drawing.Point(966, 221);
            this.btntable.Name = "btntable";
            this.btntable.Size = new System.Drawing.Size(34, 26);
            this.btntable.TabIndex = 162;
            this.btntable.Text = "...";
            this.btntable.UseVisualStyleBackColor = true;
            this.btntable.Click += new System.EventHandler(this.btntable_Click);
            // 
            // lblsteward
            // 
            this.lblsteward.BackColor = System.Drawing.Color.Transparent;
            this.lblsteward.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsteward.Location = new System.Drawing.Point(815, 252);
            this.lblsteward.Name = "lblsteward";
            this.lblsteward.Size = new System.Drawing.Size(65, 16);
            this.lblsteward.TabIndex = 163;
            this.lblsteward.Text = "Steward";
            this.lblsteward.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbosteward
            // 
            this.cbosteward.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbosteward.FormattingEnabled = true;
            this.cbosteward.Location = new System.Drawing.Point(886, 249);
            this.cbosteward.Name = "cbosteward";
            this.cbosteward.Size = new System.Drawing.Size(114, 24);
            this.cbosteward.TabIndex = 164;
            // 
            // lblcover
            // 
            this.lblcover.BackColor = System.Drawing.Color.Transparent;
            this.lblcover.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcover.Location = new System.Drawing.Point(815, 279);
            this.lblcover.Name = "lblcover";
            this.lblcover.Size = new System.Drawing.Size(65, 16);
            this.lblcover.TabIndex = 165;
            this.lblcover.Text = "Cover";
            this.lblcover.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtcover
            // 
            this.txtcover.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcover.Location = new System.Drawing.Point(886, 276);
            this.txtcover.Name = "txtcover";
            this.txtcover.Size = new System.Drawing.Size(114, 22);
            this.txtcover.TabIndex = 166;
            this.txtcover.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmKotGenRest
            // 
            this.Controls.Add(this.txtcover);
            this.Controls.Add(this.lblcover);
            this.Controls.Add(this.cbosteward);
            this.Controls.Add(this.lblsteward);
            this.Controls.Add(this.btntable);
            this.Controls.Add(this.cbotable);
            this.Controls.Add(this.lbltable);
            this.Name = "frmKotGenRest";
            this.Text = "KOT Generation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected System.Windows.Forms.Label lbltable;
        public System.Windows.Forms.ComboBox cbotable;
        private System.Windows.Forms.Button btntable;
        private System.Windows.Forms.Label lblsteward;
        private System.Windows.Forms.ComboBox cbosteward;
        private System.Windows.Forms.Label lblcover;
        private System.Windows.Forms.TextBox txtcover;
    }
}
