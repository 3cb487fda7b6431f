namespace Restaurant
{
    partial class frmEditTaxes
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
            this.grd = new System.Windows.Forms.DataGridView();
            this.colkeep = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.coltaxname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coltax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colkeep,
            this.coltaxname,
            this.coltax});
            this.grd.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.Location = new System.Drawing.Point(12, 12);
            this.grd.Name = "grd";
            this.grd.RowHeadersVisible = false;
            this.grd.RowTemplate.Height = 40;
            this.grd.Size = new System.Drawing.Size(416, 260);
            this.grd.TabIndex = 0;
            // 
            // colkeep
            // 
            this.colkeep.HeaderText = "";
            this.colkeep.Name = "colkeep";
            this.colkeep.Width = 50;
            // 
            // coltaxname
            // 
            this.coltaxname.HeaderText = "Tax";
            this.coltaxname.Name = "coltaxname";
            this.coltaxname.ReadOnly = true;
            this.coltaxname.Width = 240;
            // 
            // coltax
            // 
            this.coltax.HeaderText = "Amount";
            this.coltax.Name = "coltax";
            this.coltax.Width = 120;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Location = new System.Drawing.Point(184, 280);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(120, 60);
            this.btnok.TabIndex = 1;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(308, 280);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(120, 60);
            this.btnclose.TabIndex = 2;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmEditTaxes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 352);
            this.ControlBox = false;
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.grd);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEditTaxes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Taxes";
            this.Load += new System.EventHandler(this.frmEditTaxes_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmEditTaxes_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colkeep;
        private System.Windows.Forms.DataGridViewTextBoxColumn coltaxname;
        private System.Windows.Forms.DataGridViewTextBoxColumn coltax;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
    }
}
