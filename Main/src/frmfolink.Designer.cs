namespace Main
{
    partial class frmfolink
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmfolink));
            this.chkactivatefo = new System.Windows.Forms.CheckBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoHead = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.chktaxesinc = new System.Windows.Forms.CheckBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.chkpostBillConsolidated = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // chkactivatefo
            // 
            this.chkactivatefo.AutoSize = true;
            this.chkactivatefo.Location = new System.Drawing.Point(257, 12);
            this.chkactivatefo.Name = "chkactivatefo";
            this.chkactivatefo.Size = new System.Drawing.Size(196, 20);
            this.chkactivatefo.TabIndex = 0;
            this.chkactivatefo.Text = "Activate Front Office Link";
            this.chkactivatefo.UseVisualStyleBackColor = true;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(251, 255, 221);
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GroupName,
            this.FoHead});
            this.grd.Location = new System.Drawing.Point(9, 75);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(347, 185);
            this.grd.TabIndex = 1;
            // 
            // GroupName
            // 
            this.GroupName.HeaderText = "POS Category";
            this.GroupName.Name = "GroupName";
            this.GroupName.Width = 150;
            // 
            // FoHead
            // 
            this.FoHead.HeaderText = "FO Head";
            this.FoHead.Name = "FoHead";
            this.FoHead.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FoHead.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FoHead.Width = 150;
            // 
            // chktaxesinc
            // 
            this.chktaxesinc.AutoSize = true;
            this.chktaxesinc.Location = new System.Drawing.Point(481, 75);
            this.chktaxesinc.Name = "chktaxesinc";
            this.chktaxesinc.Size = new System.Drawing.Size(238, 20);
            this.chktaxesinc.TabIndex = 2;
            this.chktaxesinc.Text = "Taxes Included in Group Amount";
            this.chktaxesinc.UseVisualStyleBackColor = true;
            // 
            // btnok
            // 
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnok.Location = new System.Drawing.Point(241, 431);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(93, 43);
            this.btnok.TabIndex = 3;
            this.btnok.Text = "Save";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(340, 431);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(93, 43);
            this.btnclose.TabIndex = 4;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // chkpostBillConsolidated
            // 
            this.chkpostBillConsolidated.AutoSize = true;
            this.chkpostBillConsolidated.Location = new System.Drawing.Point(481, 101);
            this.chkpostBillConsolidated.Name = "chkpostBillConsolidated";
            this.chkpostBillConsolidated.Size = new System.Drawing.Size(166, 20);
            this.chkpostBillConsolidated.TabIndex = 5;
            this.chkpostBillConsolidated.Text = "Post Bill Consolidated";
            this.chkpostBillConsolidated.UseVisualStyleBackColor = true;
            // 
            // frmfolink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 480);
            this.Controls.Add(this.chkpostBillConsolidated);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.chktaxesinc);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.chkactivatefo);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmfolink";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Front Office Link";
            this.Load += new System.EventHandler(this.frmfolink_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkactivatefo;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.CheckBox chktaxesinc;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.CheckBox chkpostBillConsolidated;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
        private System.Windows.Forms.DataGridViewComboBoxColumn FoHead;
    }
}
