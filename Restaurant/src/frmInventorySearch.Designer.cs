namespace Restaurant
{
    partial class frmInventorySearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventorySearch));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnsearch = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.OptVendor = new System.Windows.Forms.RadioButton();
            this.OptReferenceNumber = new System.Windows.Forms.RadioButton();
            this.OptCategory = new System.Windows.Forms.RadioButton();
            this.optItemName = new System.Windows.Forms.RadioButton();
            this.OptItemCode = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.optTransaction = new System.Windows.Forms.RadioButton();
            this.optMaster = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Controls.Add(this.btnclose);
            this.panel1.Controls.Add(this.btnsearch);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Location = new System.Drawing.Point(105, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(478, 60);
            this.panel1.TabIndex = 10;
            // 
            // lblCaption
            // 
            this.lblCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.ForeColor = System.Drawing.Color.Brown;
            this.lblCaption.Location = new System.Drawing.Point(8, 40);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(269, 13);
            this.lblCaption.TabIndex = 3;
            this.lblCaption.Text = "Type Item Code";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(380, 8);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(95, 41);
            this.btnclose.TabIndex = 2;
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnsearch
            // 
            this.btnsearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsearch.Image = ((System.Drawing.Image)(resources.GetObject("btnsearch.Image")));
            this.btnsearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnsearch.Location = new System.Drawing.Point(284, 8);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(95, 41);
            this.btnsearch.TabIndex = 1;
            this.btnsearch.Text = "Search";
            this.btnsearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnsearch.UseVisualStyleBackColor = true;
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.Black;
            this.txtSearch.Location = new System.Drawing.Point(3, 15);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(274, 22);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // grd
            // 
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(251)))));
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Location = new System.Drawing.Point(8, 135);
            this.grd.Name = "grd";
            this.grd.RowHeadersWidth = 20;
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
            this.grd.RowTemplate.ReadOnly = true;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.Size = new System.Drawing.Size(718, 431);
            this.grd.TabIndex = 9;
            this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.OptVendor);
            this.panel2.Controls.Add(this.OptReferenceNumber);
            this.panel2.Controls.Add(this.OptCategory);
            this.panel2.Controls.Add(this.optItemName);
            this.panel2.Controls.Add(this.OptItemCode);
            this.panel2.Location = new System.Drawing.Point(11, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(710, 30);
            this.panel2.TabIndex = 11;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // OptVendor
            // 
            this.OptVendor.AutoSize = true;
            this.OptVendor.BackColor = System.Drawing.Color.Transparent;
            this.OptVendor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptVendor.ForeColor = System.Drawing.Color.DarkRed;
            this.OptVendor.Location = new System.Drawing.Point(577, 5);
            this.OptVendor.Name = "OptVendor";
            this.OptVendor.Size = new System.Drawing.Size(101, 19);
            this.OptVendor.TabIndex = 5;
            this.OptVendor.Text = "Vendor Name";
            this.OptVendor.UseVisualStyleBackColor = false;
            this.OptVendor.CheckedChanged += new System.EventHandler(this.OptVendor_CheckedChanged);
            // 
            // OptReferenceNumber
            // 
            this.OptReferenceNumber.AutoSize = true;
            this.OptReferenceNumber.BackColor = System.Drawing.Color.Transparent;
            this.OptReferenceNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptReferenceNumber.ForeColor = System.Drawing.Color.DarkRed;
            this.OptReferenceNumber.Location = new System.Drawing.Point(405, 5);
            this.OptReferenceNumber.Name = "OptReferenceNumber";
            this.OptReferenceNumber.Size = new System.Drawing.Size(132, 19);
            this.OptReferenceNumber.TabIndex = 4;
            this.OptReferenceNumber.Text = "Reference Number";
            this.OptReferenceNumber.UseVisualStyleBackColor = false;
            this.OptReferenceNumber.CheckedChanged += new System.EventHandler(this.OptReferenceNumber_CheckedChanged);
            // 
            // OptCategory
            // 
            this.OptCategory.AutoSize = true;
            this.OptCategory.BackColor = System.Drawing.Color.Transparent;
            this.OptCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptCategory.ForeColor = System.Drawing.Color.DarkRed;
            this.OptCategory.Location = new System.Drawing.Point(253, 5);
            this.OptCategory.Name = "OptCategory";
            this.OptCategory.Size = new System.Drawing.Size(112, 19);
            this.OptCategory.TabIndex = 2;
            this.OptCategory.Text = "Category Name";
            this.OptCategory.UseVisualStyleBackColor = false;
            this.OptCategory.CheckedChanged += new System.EventHandler(this.OptCategory_CheckedChanged);
            // 
            // optItemName
            // 
            this.optItemName.AutoSize = true;
            this.optItemName.BackColor = System.Drawing.Color.Transparent;
            this.optItemName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optItemName.ForeColor = System.Drawing.Color.DarkRed;
            this.optItemName.Location = new System.Drawing.Point(127, 5);
            this.optItemName.Name = "optItemName";
            this.optItemName.Size = new System.Drawing.Size(86, 19);
            this.optItemName.TabIndex = 1;
            this.optItemName.Text = "Item Name";
            this.optItemName.UseVisualStyleBackColor = false;
            this.optItemName.CheckedChanged += new System.EventHandler(this.optItemName_CheckedChanged);
            // 
            // OptItemCode
            // 
            this.OptItemCode.AutoSize = true;
            this.OptItemCode.BackColor = System.Drawing.Color.Transparent;
            this.OptItemCode.Checked = true;
            this.OptItemCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptItemCode.ForeColor = System.Drawing.Color.DarkRed;
            this.OptItemCode.Location = new System.Drawing.Point(5, 4);
            this.OptItemCode.Name = "OptItemCode";
            this.OptItemCode.Size = new System.Drawing.Size(82, 19);
            this.OptItemCode.TabIndex = 0;
            this.OptItemCode.TabStop = true;
            this.OptItemCode.Text = "Item Code";
            this.OptItemCode.UseVisualStyleBackColor = false;
            this.OptItemCode.CheckedChanged += new System.EventHandler(this.OptItemCode_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.optTransaction);
            this.panel3.Controls.Add(this.optMaster);
            this.panel3.Location = new System.Drawing.Point(184, 43);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(281, 24);
            this.panel3.TabIndex = 12;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // optTransaction
            // 
            this.optTransaction.AutoSize = true;
            this.optTransaction.BackColor = System.Drawing.Color.Transparent;
            this.optTransaction.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTransaction.ForeColor = System.Drawing.Color.Blue;
            this.optTransaction.Location = new System.Drawing.Point(151, 3);
            this.optTransaction.Name = "optTransaction";
            this.optTransaction.Size = new System.Drawing.Size(90, 19);
            this.optTransaction.TabIndex = 1;
            this.optTransaction.Text = "Transaction";
            this.optTransaction.UseVisualStyleBackColor = false;
            this.optTransaction.CheckedChanged += new System.EventHandler(this.optTransaction_CheckedChanged);
            // 
            // optMaster
            // 
            this.optMaster.AutoSize = true;
            this.optMaster.BackColor = System.Drawing.Color.Transparent;
            this.optMaster.Checked = true;
            this.optMaster.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMaster.ForeColor = System.Drawing.Color.Blue;
            this.optMaster.Location = new System.Drawing.Point(13, 3);
            this.optMaster.Name = "optMaster";
            this.optMaster.Size = new System.Drawing.Size(62, 19);
            this.optMaster.TabIndex = 0;
            this.optMaster.TabStop = true;
            this.optMaster.Text = "Master";
            this.optMaster.UseVisualStyleBackColor = false;
            this.optMaster.CheckedChanged += new System.EventHandler(this.optMaster_CheckedChanged);
            // 
            // frmInventorySearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(732, 571);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grd);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInventorySearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search";
            this.Activated += new System.EventHandler(this.frmInventorySearch_Activated);
            this.Load += new System.EventHandler(this.frmInventorySearch_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmInventorySearch_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmInventorySearch_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnsearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton OptVendor;
        private System.Windows.Forms.RadioButton OptReferenceNumber;
        private System.Windows.Forms.RadioButton OptCategory;
        private System.Windows.Forms.RadioButton optItemName;
        private System.Windows.Forms.RadioButton OptItemCode;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton optTransaction;
        private System.Windows.Forms.RadioButton optMaster;
        private System.Windows.Forms.Label lblCaption;
    }
}
