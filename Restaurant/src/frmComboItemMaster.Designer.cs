namespace Restaurant
{
    partial class frmComboItemMaster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComboItemMaster));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtcombocode = new System.Windows.Forms.TextBox();
            this.txtcomboDesc = new System.Windows.Forms.TextBox();
            this.btncomphelp = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbocategory = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelopen = new System.Windows.Forms.Panel();
            this.grdopen = new System.Windows.Forms.DataGridView();
            this.catCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CatMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeleteOpen = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtItemOpen = new System.Windows.Forms.TextBox();
            this.btnopenitemhelp = new System.Windows.Forms.Button();
            this.txtcodeopen = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnaddOpen = new System.Windows.Forms.Button();
            this.chkisDefault = new System.Windows.Forms.CheckBox();
            this.txtQtyOpen = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMaxQty = new System.Windows.Forms.TextBox();
            this.txtMinQty = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panelopen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdopen)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(63, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Combo Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(63, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Description";
            // 
            // txtcombocode
            // 
            this.txtcombocode.BackColor = System.Drawing.Color.White;
            this.txtcombocode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcombocode.ForeColor = System.Drawing.Color.Black;
            this.txtcombocode.Location = new System.Drawing.Point(175, 38);
            this.txtcombocode.MaxLength = 20;
            this.txtcombocode.Name = "txtcombocode";
            this.txtcombocode.Size = new System.Drawing.Size(134, 22);
            this.txtcombocode.TabIndex = 0;
            this.txtcombocode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcombocode_KeyDown);
            this.txtcombocode.Leave += new System.EventHandler(this.txtcombocode_Leave);
            // 
            // btncomphelp
            // 
            this.btncomphelp.BackColor = System.Drawing.Color.White;
            this.btncomphelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncomphelp.ForeColor = System.Drawing.Color.Black;
            this.btncomphelp.Image = ((System.Drawing.Image)(resources.GetObject("btncomphelp.Image")));
            this.btncomphelp.Location = new System.Drawing.Point(311, 37);
            this.btncomphelp.Name = "btncomphelp";
            this.btncomphelp.Size = new System.Drawing.Size(28, 25);
            this.btncomphelp.TabIndex = 71;
            this.btncomphelp.UseVisualStyleBackColor = false;
            this.btncomphelp.Click += new System.EventHandler(this.btncomphelp_Click);
            // 
            // txtcomboDesc
            // 
            this.txtcomboDesc.BackColor = System.Drawing.Color.White;
            this.txtcomboDesc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcomboDesc.ForeColor = System.Drawing.Color.Black;
            this.txtcomboDesc.Location = new System.Drawing.Point(175, 67);
            this.txtcomboDesc.MaxLength = 40;
            this.txtcomboDesc.Name = "txtcomboDesc";
            this.txtcomboDesc.Size = new System.Drawing.Size(249, 22);
            this.txtcomboDesc.TabIndex = 1;
            this.txtcomboDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcomboDesc_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(63, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Category";
            // 
            // cbocategory
            // 
            this.cbocategory.BackColor = System.Drawing.Color.White;
            this.cbocategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocategory.ForeColor = System.Drawing.Color.Black;
            this.cbocategory.FormattingEnabled = true;
            this.cbocategory.Items.AddRange(new object[] {
            "Fixed",
            "Open"});
            this.cbocategory.Location = new System.Drawing.Point(175, 96);
            this.cbocategory.Name = "cbocategory";
            this.cbocategory.Size = new System.Drawing.Size(249, 24);
            this.cbocategory.TabIndex = 2;
            this.cbocategory.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            this.cbocategory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboType_KeyDown);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnok);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Location = new System.Drawing.Point(207, 525);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(208, 46);
            this.panel2.TabIndex = 58;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnok.Location = new System.Drawing.Point(3, 2);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(97, 39);
            this.btnok.TabIndex = 10;
            this.btnok.Text = "OK";
            this.btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(104, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 39);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelopen
            // 
            this.panelopen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelopen.Controls.Add(this.grdopen);
            this.panelopen.Controls.Add(this.panel4);
            this.panelopen.Location = new System.Drawing.Point(7, 125);
            this.panelopen.Name = "panelopen";
            this.panelopen.Size = new System.Drawing.Size(662, 395);
            this.panelopen.TabIndex = 67;
            this.panelopen.Paint += new System.Windows.Forms.PaintEventHandler(this.panelopen_Paint);
            // 
            // grdopen
            // 
            this.grdopen.AllowUserToAddRows = false;
            this.grdopen.BackgroundColor = System.Drawing.Color.Linen;
            this.grdopen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdopen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.catCode,
            this.grdCategory,
            this.grdItemCode,
            this.grdItem,
            this.grdQty,
            this.Rate,
            this.CatMax,
            this.IsDefault,
            this.DeleteOpen});
            this.grdopen.Location = new System.Drawing.Point(5, 60);
            this.grdopen.Name = "grdopen";
            this.grdopen.RowHeadersVisible = false;
            this.grdopen.RowHeadersWidth = 30;
            this.grdopen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdopen.Size = new System.Drawing.Size(651, 329);
            this.grdopen.TabIndex = 1;
            this.grdopen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdopen_CellContentClick);
            // 
            // catCode
            // 
            this.catCode.HeaderText = "CatCode";
            this.catCode.Name = "catCode";
            this.catCode.ReadOnly = true;
            this.catCode.Visible = false;
            // 
            // grdCategory
            // 
            this.grdCategory.HeaderText = "Category";
            this.grdCategory.Name = "grdCategory";
            this.grdCategory.ReadOnly = true;
            // 
            // grdItemCode
            // 
            this.grdItemCode.HeaderText = "ItemCode";
            this.grdItemCode.Name = "grdItemCode";
            this.grdItemCode.ReadOnly = true;
            this.grdItemCode.Visible = false;
            // 
            // grdItem
            // 
            this.grdItem.HeaderText = "Item";
            this.grdItem.Name = "grdItem";
            this.grdItem.ReadOnly = true;
            this.grdItem.Width = 180;
            // 
            // grdQty
            // 
            this.grdQty.HeaderText = "Qty";
            this.grdQty.Name = "grdQty";
            this.grdQty.Width = 40;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Min. Qty";
            this.Rate.Name = "Rate";
            this.Rate.Width = 80;
            // 
            // CatMax
            // 
            this.CatMax.HeaderText = "Max Qty";
            this.CatMax.Name = "CatMax";
            this.CatMax.Width = 80;
            // 
            // IsDefault
            // 
            this.IsDefault.HeaderText = "Default";
            this.IsDefault.Name = "IsDefault";
            this.IsDefault.Width = 60;
            // 
            // DeleteOpen
            // 
            this.DeleteOpen.HeaderText = "Delete";
            this.DeleteOpen.Name = "DeleteOpen";
            this.DeleteOpen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DeleteOpen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DeleteOpen.Width = 60;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtItemOpen);
            this.panel4.Controls.Add(this.btnopenitemhelp);
            this.panel4.Controls.Add(this.txtcodeopen);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.btnaddOpen);
            this.panel4.Controls.Add(this.chkisDefault);
            this.panel4.Controls.Add(this.txtQtyOpen);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Location = new System.Drawing.Point(4, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(654, 51);
            this.panel4.TabIndex = 0;
            // 
            // txtItemOpen
            // 
            this.txtItemOpen.BackColor = System.Drawing.Color.White;
            this.txtItemOpen.Enabled = false;
            this.txtItemOpen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemOpen.ForeColor = System.Drawing.Color.Black;
            this.txtItemOpen.Location = new System.Drawing.Point(126, 20);
            this.txtItemOpen.MaxLength = 40;
            this.txtItemOpen.Name = "txtItemOpen";
            this.txtItemOpen.Size = new System.Drawing.Size(300, 22);
            this.txtItemOpen.TabIndex = 66;
            // 
            // btnopenitemhelp
            // 
            this.btnopenitemhelp.BackColor = System.Drawing.Color.White;
            this.btnopenitemhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnopenitemhelp.ForeColor = System.Drawing.Color.Black;
            this.btnopenitemhelp.Image = ((System.Drawing.Image)(resources.GetObject("btnopenitemhelp.Image")));
            this.btnopenitemhelp.Location = new System.Drawing.Point(96, 19);
            this.btnopenitemhelp.Name = "btnopenitemhelp";
            this.btnopenitemhelp.Size = new System.Drawing.Size(28, 25);
            this.btnopenitemhelp.TabIndex = 61;
            this.btnopenitemhelp.UseVisualStyleBackColor = false;
            this.btnopenitemhelp.Click += new System.EventHandler(this.btnopenitemhelp_Click);
            // 
            // txtcodeopen
            // 
            this.txtcodeopen.BackColor = System.Drawing.Color.White;
            this.txtcodeopen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcodeopen.ForeColor = System.Drawing.Color.Black;
            this.txtcodeopen.Location = new System.Drawing.Point(2, 20);
            this.txtcodeopen.MaxLength = 20;
            this.txtcodeopen.Name = "txtcodeopen";
            this.txtcodeopen.Size = new System.Drawing.Size(92, 22);
            this.txtcodeopen.TabIndex = 6;
            this.txtcodeopen.TextChanged += new System.EventHandler(this.txtcodeopen_TextChanged);
            this.txtcodeopen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcodeopen_KeyDown);
            this.txtcodeopen.Leave += new System.EventHandler(this.txtcodeopen_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 15);
            this.label6.TabIndex = 11;
            this.label6.Text = "Item Code";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnaddOpen
            // 
            this.btnaddOpen.BackColor = System.Drawing.Color.White;
            this.btnaddOpen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnaddOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnaddOpen.Image")));
            this.btnaddOpen.Location = new System.Drawing.Point(586, 17);
            this.btnaddOpen.Name = "btnaddOpen";
            this.btnaddOpen.Size = new System.Drawing.Size(64, 28);
            this.btnaddOpen.TabIndex = 9;
            this.btnaddOpen.UseVisualStyleBackColor = false;
            this.btnaddOpen.Click += new System.EventHandler(this.btnaddOpen_Click);
            // 
            // chkisDefault
            // 
            this.chkisDefault.AutoSize = true;
            this.chkisDefault.Location = new System.Drawing.Point(493, 22);
            this.chkisDefault.Name = "chkisDefault";
            this.chkisDefault.Size = new System.Drawing.Size(78, 19);
            this.chkisDefault.TabIndex = 8;
            this.chkisDefault.Text = "Is Default";
            this.chkisDefault.UseVisualStyleBackColor = true;
            this.chkisDefault.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkisDefault_KeyDown);
            // 
            // txtQtyOpen
            // 
            this.txtQtyOpen.BackColor = System.Drawing.Color.White;
            this.txtQtyOpen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtyOpen.ForeColor = System.Drawing.Color.Black;
            this.txtQtyOpen.Location = new System.Drawing.Point(431, 20);
            this.txtQtyOpen.MaxLength = 12;
            this.txtQtyOpen.Name = "txtQtyOpen";
            this.txtQtyOpen.Size = new System.Drawing.Size(49, 22);
            this.txtQtyOpen.TabIndex = 7;
            this.txtQtyOpen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyOpen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtyOpen_KeyDown);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(433, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 15);
            this.label11.TabIndex = 2;
            this.label11.Text = "Qty";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(128, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(296, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "Item Name";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(551, 100);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 15);
            this.label12.TabIndex = 68;
            this.label12.Text = "Max. Qty";
            // 
            // txtMaxQty
            // 
            this.txtMaxQty.BackColor = System.Drawing.Color.White;
            this.txtMaxQty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxQty.ForeColor = System.Drawing.Color.Black;
            this.txtMaxQty.Location = new System.Drawing.Point(608, 97);
            this.txtMaxQty.MaxLength = 12;
            this.txtMaxQty.Name = "txtMaxQty";
            this.txtMaxQty.Size = new System.Drawing.Size(61, 22);
            this.txtMaxQty.TabIndex = 4;
            this.txtMaxQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinQty
            // 
            this.txtMinQty.BackColor = System.Drawing.Color.White;
            this.txtMinQty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinQty.ForeColor = System.Drawing.Color.Black;
            this.txtMinQty.Location = new System.Drawing.Point(487, 96);
            this.txtMinQty.MaxLength = 12;
            this.txtMinQty.Name = "txtMinQty";
            this.txtMinQty.Size = new System.Drawing.Size(61, 22);
            this.txtMinQty.TabIndex = 3;
            this.txtMinQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(430, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 15);
            this.label4.TabIndex = 70;
            this.label4.Text = "Min. Qty";
            // 
            // frmComboItemMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 575);
            this.Controls.Add(this.txtMinQty);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMaxQty);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.panelopen);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.cbocategory);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtcomboDesc);
            this.Controls.Add(this.txtcombocode);
            this.Controls.Add(this.btncomphelp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmComboItemMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Combo Item Master";
            this.Load += new System.EventHandler(this.frmComboItemMaster_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmComboItemMaster_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmComboItemMaster_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panelopen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdopen)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbocategory;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panelopen;
        private System.Windows.Forms.DataGridView grdopen;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox chkisDefault;
        private System.Windows.Forms.TextBox txtQtyOpen;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnaddOpen;
        private System.Windows.Forms.Button btnopenitemhelp;
        private System.Windows.Forms.TextBox txtcodeopen;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtcombocode;
        public System.Windows.Forms.TextBox txtcomboDesc;
        private System.Windows.Forms.Button btncomphelp;
        public System.Windows.Forms.TextBox txtItemOpen;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtMaxQty;
        private System.Windows.Forms.TextBox txtMinQty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn catCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CatMax;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsDefault;
        private System.Windows.Forms.DataGridViewButtonColumn DeleteOpen;
    }
}
