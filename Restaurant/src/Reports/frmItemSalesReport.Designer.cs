namespace Restaurant.Reports
{
    partial class frmItemSalesReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemSalesReport));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optKitchen = new System.Windows.Forms.RadioButton();
            this.optGroup = new System.Windows.Forms.RadioButton();
            this.optCategory = new System.Windows.Forms.RadioButton();
            this.optItem = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnto = new System.Windows.Forms.Button();
            this.btnfrom = new System.Windows.Forms.Button();
            this.txtto = new System.Windows.Forms.TextBox();
            this.txtfrom = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.optDetail = new System.Windows.Forms.RadioButton();
            this.optSummary = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cbopos = new System.Windows.Forms.ComboBox();
            this.btnposhelp = new System.Windows.Forms.Button();
            this.chcomboitem = new System.Windows.Forms.CheckBox();
            this.chksummary = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(162, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 17;
            this.label1.Text = "From Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(162, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 15);
            this.label2.TabIndex = 18;
            this.label2.Text = "To Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(246, 107);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(119, 21);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(246, 135);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(119, 21);
            this.dateTimePicker2.TabIndex = 2;
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnok.Location = new System.Drawing.Point(169, 473);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(100, 44);
            this.btnok.TabIndex = 7;
            this.btnok.Text = "&OK";
            this.btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(270, 473);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(100, 44);
            this.btnclose.TabIndex = 8;
            this.btnclose.Text = "&Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.optKitchen);
            this.groupBox1.Controls.Add(this.optGroup);
            this.groupBox1.Controls.Add(this.optCategory);
            this.groupBox1.Controls.Add(this.optItem);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(52, 158);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 70);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Report On";
            // 
            // optKitchen
            // 
            this.optKitchen.AutoSize = true;
            this.optKitchen.BackColor = System.Drawing.Color.Transparent;
            this.optKitchen.ForeColor = System.Drawing.Color.Black;
            this.optKitchen.Location = new System.Drawing.Point(337, 30);
            this.optKitchen.Name = "optKitchen";
            this.optKitchen.Size = new System.Drawing.Size(97, 19);
            this.optKitchen.TabIndex = 14;
            this.optKitchen.Text = "Kitchen Wise";
            this.optKitchen.UseVisualStyleBackColor = false;
            this.optKitchen.CheckedChanged += new System.EventHandler(this.optKitchen_CheckedChanged);
            // 
            // optGroup
            // 
            this.optGroup.AutoSize = true;
            this.optGroup.BackColor = System.Drawing.Color.Transparent;
            this.optGroup.ForeColor = System.Drawing.Color.Black;
            this.optGroup.Location = new System.Drawing.Point(233, 30);
            this.optGroup.Name = "optGroup";
            this.optGroup.Size = new System.Drawing.Size(105, 19);
            this.optGroup.TabIndex = 13;
            this.optGroup.Text = "Category Wise";
            this.optGroup.UseVisualStyleBackColor = false;
            this.optGroup.CheckedChanged += new System.EventHandler(this.optGroup_CheckedChanged);
            // 
            // optCategory
            // 
            this.optCategory.AutoSize = true;
            this.optCategory.BackColor = System.Drawing.Color.Transparent;
            this.optCategory.ForeColor = System.Drawing.Color.Black;
            this.optCategory.Location = new System.Drawing.Point(98, 30);
            this.optCategory.Name = "optCategory";
            this.optCategory.Size = new System.Drawing.Size(130, 19);
            this.optCategory.TabIndex = 12;
            this.optCategory.Text = "Sub Category Wise";
            this.optCategory.UseVisualStyleBackColor = false;
            this.optCategory.CheckedChanged += new System.EventHandler(this.optCategory_CheckedChanged);
            // 
            // optItem
            // 
            this.optItem.AutoSize = true;
            this.optItem.BackColor = System.Drawing.Color.Transparent;
            this.optItem.Checked = true;
            this.optItem.ForeColor = System.Drawing.Color.Black;
            this.optItem.Location = new System.Drawing.Point(8, 30);
            this.optItem.Name = "optItem";
            this.optItem.Size = new System.Drawing.Size(80, 19);
            this.optItem.TabIndex = 3;
            this.optItem.TabStop = true;
            this.optItem.Text = "Item Wise";
            this.optItem.UseVisualStyleBackColor = false;
            this.optItem.CheckedChanged += new System.EventHandler(this.optItem_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnto);
            this.panel1.Controls.Add(this.btnfrom);
            this.panel1.Controls.Add(this.txtto);
            this.panel1.Controls.Add(this.txtfrom);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Location = new System.Drawing.Point(100, 243);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(325, 89);
            this.panel1.TabIndex = 7;
            // 
            // btnto
            // 
            this.btnto.BackColor = System.Drawing.Color.White;
            this.btnto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnto.Image = ((System.Drawing.Image)(resources.GetObject("btnto.Image")));
            this.btnto.Location = new System.Drawing.Point(260, 52);
            this.btnto.Name = "btnto";
            this.btnto.Size = new System.Drawing.Size(32, 25);
            this.btnto.TabIndex = 11;
            this.btnto.UseVisualStyleBackColor = false;
            this.btnto.Click += new System.EventHandler(this.btnto_Click);
            // 
            // btnfrom
            // 
            this.btnfrom.BackColor = System.Drawing.Color.White;
            this.btnfrom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfrom.ForeColor = System.Drawing.Color.Black;
            this.btnfrom.Image = ((System.Drawing.Image)(resources.GetObject("btnfrom.Image")));
            this.btnfrom.Location = new System.Drawing.Point(260, 16);
            this.btnfrom.Name = "btnfrom";
            this.btnfrom.Size = new System.Drawing.Size(32, 25);
            this.btnfrom.TabIndex = 10;
            this.btnfrom.UseVisualStyleBackColor = false;
            this.btnfrom.Click += new System.EventHandler(this.btnfrom_Click);
            // 
            // txtto
            // 
            this.txtto.Location = new System.Drawing.Point(118, 54);
            this.txtto.Name = "txtto";
            this.txtto.Size = new System.Drawing.Size(140, 21);
            this.txtto.TabIndex = 5;
            // 
            // txtfrom
            // 
            this.txtfrom.Location = new System.Drawing.Point(118, 18);
            this.txtfrom.Name = "txtfrom";
            this.txtfrom.Size = new System.Drawing.Size(140, 21);
            this.txtfrom.TabIndex = 4;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.ForeColor = System.Drawing.Color.Black;
            this.lblTo.Location = new System.Drawing.Point(9, 54);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(47, 15);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "To Item";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.ForeColor = System.Drawing.Color.Black;
            this.lblFrom.Location = new System.Drawing.Point(9, 18);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(63, 15);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "From Item";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.optDetail);
            this.panel2.Controls.Add(this.optSummary);
            this.panel2.Location = new System.Drawing.Point(36, 366);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(451, 38);
            this.panel2.TabIndex = 9;
            // 
            // optDetail
            // 
            this.optDetail.AutoSize = true;
            this.optDetail.Checked = true;
            this.optDetail.ForeColor = System.Drawing.Color.Black;
            this.optDetail.Location = new System.Drawing.Point(54, 7);
            this.optDetail.Name = "optDetail";
            this.optDetail.Size = new System.Drawing.Size(81, 19);
            this.optDetail.TabIndex = 6;
            this.optDetail.TabStop = true;
            this.optDetail.Text = "POS Wise";
            this.optDetail.UseVisualStyleBackColor = true;
            // 
            // optSummary
            // 
            this.optSummary.AutoSize = true;
            this.optSummary.ForeColor = System.Drawing.Color.Black;
            this.optSummary.Location = new System.Drawing.Point(267, 7);
            this.optSummary.Name = "optSummary";
            this.optSummary.Size = new System.Drawing.Size(99, 19);
            this.optSummary.TabIndex = 9;
            this.optSummary.Text = "Consolidated";
            this.optSummary.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(162, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 15);
            this.label4.TabIndex = 92;
            this.label4.Text = "Outlet";
            // 
            // cbopos
            // 
            this.cbopos.FormattingEnabled = true;
            this.cbopos.Location = new System.Drawing.Point(246, 76);
            this.cbopos.Name = "cbopos";
            this.cbopos.Size = new System.Drawing.Size(166, 23);
            this.cbopos.TabIndex = 93;
            // 
            // btnposhelp
            // 
            this.btnposhelp.BackColor = System.Drawing.Color.White;
            this.btnposhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnposhelp.ForeColor = System.Drawing.Color.Black;
            this.btnposhelp.Image = ((System.Drawing.Image)(resources.GetObject("btnposhelp.Image")));
            this.btnposhelp.Location = new System.Drawing.Point(413, 74);
            this.btnposhelp.Name = "btnposhelp";
            this.btnposhelp.Size = new System.Drawing.Size(32, 25);
            this.btnposhelp.TabIndex = 94;
            this.btnposhelp.UseVisualStyleBackColor = false;
            this.btnposhelp.Click += new System.EventHandler(this.btnposhelp_Click);
            // 
            // chcomboitem
            // 
            this.chcomboitem.AutoSize = true;
            this.chcomboitem.BackColor = System.Drawing.Color.Transparent;
            this.chcomboitem.ForeColor = System.Drawing.Color.Black;
            this.chcomboitem.Location = new System.Drawing.Point(185, 342);
            this.chcomboitem.Name = "chcomboitem";
            this.chcomboitem.Size = new System.Drawing.Size(170, 19);
            this.chcomboitem.TabIndex = 95;
            this.chcomboitem.Text = "Combo  && Variant Breakup";
            this.chcomboitem.UseVisualStyleBackColor = false;
            this.chcomboitem.Visible = false;
            // 
            // chksummary
            // 
            this.chksummary.AutoSize = true;
            this.chksummary.BackColor = System.Drawing.Color.Transparent;
            this.chksummary.ForeColor = System.Drawing.Color.Black;
            this.chksummary.Location = new System.Drawing.Point(144, 417);
            this.chksummary.Name = "chksummary";
            this.chksummary.Size = new System.Drawing.Size(271, 19);
            this.chksummary.TabIndex = 96;
            this.chksummary.Text = "Include Settlement, Tax && Discount Summary";
            this.chksummary.UseVisualStyleBackColor = false;
            this.chksummary.Visible = false;
            // 
            // frmItemSalesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 537);
            this.ControlBox = false;
            this.Controls.Add(this.chksummary);
            this.Controls.Add(this.chcomboitem);
            this.Controls.Add(this.btnposhelp);
            this.Controls.Add(this.cbopos);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmItemSalesReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Wise Sales Report";
            this.Load += new System.EventHandler(this.frmItemSalesReport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmItemSalesReport_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItemSalesReport_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmItemSalesReport_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optKitchen;
        private System.Windows.Forms.RadioButton optGroup;
        private System.Windows.Forms.RadioButton optCategory;
        private System.Windows.Forms.RadioButton optItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnto;
        private System.Windows.Forms.Button btnfrom;
        private System.Windows.Forms.TextBox txtto;
        private System.Windows.Forms.TextBox txtfrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton optDetail;
        private System.Windows.Forms.RadioButton optSummary;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbopos;
        private System.Windows.Forms.Button btnposhelp;
        private System.Windows.Forms.CheckBox chcomboitem;
        private System.Windows.Forms.CheckBox chksummary;
    }
}
