namespace Restaurant
{
    partial class frmSelectOpenCombo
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
            this.lblcombo = new System.Windows.Forms.Label();
            this.grd = new System.Windows.Forms.DataGridView();
            this.colselect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colcategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colitem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colqty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colitemcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcatid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcatmin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcatmax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // lblcombo
            // 
            this.lblcombo.BackColor = System.Drawing.Color.Transparent;
            this.lblcombo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcombo.Location = new System.Drawing.Point(12, 9);
            this.lblcombo.Name = "lblcombo";
            this.lblcombo.Size = new System.Drawing.Size(536, 26);
            this.lblcombo.TabIndex = 0;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colselect,
            this.colcategory,
            this.colitem,
            this.colqty,
            this.colitemcode,
            this.colcatid,
            this.colcatmin,
            this.colcatmax});
            this.grd.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.Location = new System.Drawing.Point(12, 40);
            this.grd.Name = "grd";
            this.grd.RowHeadersVisible = false;
            this.grd.RowTemplate.Height = 40;
            this.grd.Size = new System.Drawing.Size(536, 300);
            this.grd.TabIndex = 1;
            // 
            // colselect
            // 
            this.colselect.HeaderText = "";
            this.colselect.Name = "colselect";
            this.colselect.Width = 50;
            // 
            // colcategory
            // 
            this.colcategory.HeaderText = "Category";
            this.colcategory.Name = "colcategory";
            this.colcategory.ReadOnly = true;
            this.colcategory.Width = 150;
            // 
            // colitem
            // 
            this.colitem.HeaderText = "Item";
            this.colitem.Name = "colitem";
            this.colitem.ReadOnly = true;
            this.colitem.Width = 250;
            // 
            // colqty
            // 
            this.colqty.HeaderText = "Qty";
            this.colqty.Name = "colqty";
            this.colqty.ReadOnly = true;
            this.colqty.Width = 60;
            // 
            // colitemcode
            // 
            this.colitemcode.HeaderText = "Item Code";
            this.colitemcode.Name = "colitemcode";
            this.colitemcode.Visible = false;
            // 
            // colcatid
            // 
            this.colcatid.HeaderText = "Category ID";
            this.colcatid.Name = "colcatid";
            this.colcatid.Visible = false;
            // 
            // colcatmin
            // 
            this.colcatmin.HeaderText = "Min";
            this.colcatmin.Name = "colcatmin";
            this.colcatmin.Visible = false;
            // 
            // colcatmax
            // 
            this.colcatmax.HeaderText = "Max";
            this.colcatmax.Name = "colcatmax";
            this.colcatmax.Visible = false;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Location = new System.Drawing.Point(304, 348);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(120, 60);
            this.btnok.TabIndex = 2;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(428, 348);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(120, 60);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmSelectOpenCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.ControlBox = false;
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.lblcombo);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmSelectOpenCombo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmSelectOpenCombo_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmSelectOpenCombo_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblcombo;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colselect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn colitem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colqty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colitemcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcatid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcatmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcatmax;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
