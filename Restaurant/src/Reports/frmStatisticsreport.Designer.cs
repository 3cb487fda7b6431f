namespace Restaurant.Reports
{
    partial class frmStatisticsreport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatisticsreport));
            this.btnclose = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelretail = new System.Windows.Forms.Panel();
            this.optfastretail = new System.Windows.Forms.RadioButton();
            this.optslowretail = new System.Windows.Forms.RadioButton();
            this.panelMedical = new System.Windows.Forms.Panel();
            this.optfastmedical = new System.Windows.Forms.RadioButton();
            this.optslowmedical = new System.Windows.Forms.RadioButton();
            this.panelrest = new System.Windows.Forms.Panel();
            this.optbottomsales = new System.Windows.Forms.RadioButton();
            this.opttopsales = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optvalue = new System.Windows.Forms.RadioButton();
            this.optqty = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnto = new System.Windows.Forms.Button();
            this.btnfrom = new System.Windows.Forms.Button();
            this.txtto = new System.Windows.Forms.TextBox();
            this.txtfrom = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optall = new System.Windows.Forms.RadioButton();
            this.optKitchen = new System.Windows.Forms.RadioButton();
            this.optGroup = new System.Windows.Forms.RadioButton();
            this.optCategory = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.btnposhelp = new System.Windows.Forms.Button();
            this.cbopos = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelretail.SuspendLayout();
            this.panelMedical.SuspendLayout();
            this.panelrest.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(266, 458);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(107, 44);
            this.btnclose.TabIndex = 10;
            this.btnclose.Text = "&Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnok.Location = new System.Drawing.Point(157, 458);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(107, 44);
            this.btnok.TabIndex = 9;
            this.btnok.Text = "&OK";
            this.btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(225, 99);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(119, 21);
            this.dateTimePicker2.TabIndex = 2;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(225, 68);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(119, 21);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(139, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "To Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(139, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "From Date";
            // 
            // panelretail
            // 
            this.panelretail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelretail.Controls.Add(this.optfastretail);
            this.panelretail.Controls.Add(this.optslowretail);
            this.panelretail.Location = new System.Drawing.Point(37, 147);
            this.panelretail.Name = "panelretail";
            this.panelretail.Size = new System.Drawing.Size(464, 44);
            this.panelretail.TabIndex = 12;
            this.panelretail.Visible = false;
            // 
            // optfastretail
            // 
            this.optfastretail.AutoSize = true;
            this.optfastretail.Checked = true;
            this.optfastretail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optfastretail.Location = new System.Drawing.Point(47, 13);
            this.optfastretail.Name = "optfastretail";
            this.optfastretail.Size = new System.Drawing.Size(95, 19);
            this.optfastretail.TabIndex = 1;
            this.optfastretail.TabStop = true;
            this.optfastretail.Text = "Fast Moving ";
            this.optfastretail.UseVisualStyleBackColor = true;
            // 
            // optslowretail
            // 
            this.optslowretail.AutoSize = true;
            this.optslowretail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optslowretail.Location = new System.Drawing.Point(271, 13);
            this.optslowretail.Name = "optslowretail";
            this.optslowretail.Size = new System.Drawing.Size(96, 19);
            this.optslowretail.TabIndex = 0;
            this.optslowretail.TabStop = true;
            this.optslowretail.Text = "Slow Moving";
            this.optslowretail.UseVisualStyleBackColor = true;
            // 
            // panelMedical
            // 
            this.panelMedical.BackColor = System.Drawing.Color.Transparent;
            this.panelMedical.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelMedical.Controls.Add(this.optfastmedical);
            this.panelMedical.Controls.Add(this.optslowmedical);
            this.panelMedical.Location = new System.Drawing.Point(41, 148);
            this.panelMedical.Name = "panelMedical";
            this.panelMedical.Size = new System.Drawing.Size(464, 41);
            this.panelMedical.TabIndex = 13;
            this.panelMedical.Visible = false;
            // 
            // optfastmedical
            // 
            this.optfastmedical.AutoSize = true;
            this.optfastmedical.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optfastmedical.Location = new System.Drawing.Point(271, 12);
            this.optfastmedical.Name = "optfastmedical";
            this.optfastmedical.Size = new System.Drawing.Size(95, 19);
            this.optfastmedical.TabIndex = 1;
            this.optfastmedical.TabStop = true;
            this.optfastmedical.Text = "Fast Moving ";
            this.optfastmedical.UseVisualStyleBackColor = true;
            // 
            // optslowmedical
            // 
            this.optslowmedical.AutoSize = true;
            this.optslowmedical.Checked = true;
            this.optslowmedical.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optslowmedical.Location = new System.Drawing.Point(37, 11);
            this.optslowmedical.Name = "optslowmedical";
            this.optslowmedical.Size = new System.Drawing.Size(96, 19);
            this.optslowmedical.TabIndex = 0;
            this.optslowmedical.TabStop = true;
            this.optslowmedical.Text = "Slow Moving";
            this.optslowmedical.UseVisualStyleBackColor = true;
            // 
            // panelrest
            // 
            this.panelrest.BackColor = System.Drawing.Color.Transparent;
            this.panelrest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelrest.Controls.Add(this.optbottomsales);
            this.panelrest.Controls.Add(this.opttopsales);
            this.panelrest.Location = new System.Drawing.Point(38, 149);
            this.panelrest.Name = "panelrest";
            this.panelrest.Size = new System.Drawing.Size(464, 36);
            this.panelrest.TabIndex = 14;
            this.panelrest.Visible = false;
            // 
            // optbottomsales
            // 
            this.optbottomsales.AutoSize = true;
            this.optbottomsales.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optbottomsales.Location = new System.Drawing.Point(271, 9);
            this.optbottomsales.Name = "optbottomsales";
            this.optbottomsales.Size = new System.Drawing.Size(120, 19);
            this.optbottomsales.TabIndex = 1;
            this.optbottomsales.TabStop = true;
            this.optbottomsales.Text = "Slow Moving Item";
            this.optbottomsales.UseVisualStyleBackColor = true;
            // 
            // opttopsales
            // 
            this.opttopsales.AutoSize = true;
            this.opttopsales.Checked = true;
            this.opttopsales.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opttopsales.Location = new System.Drawing.Point(37, 9);
            this.opttopsales.Name = "opttopsales";
            this.opttopsales.Size = new System.Drawing.Size(117, 19);
            this.opttopsales.TabIndex = 3;
            this.opttopsales.TabStop = true;
            this.opttopsales.Text = "Fast Moving Item";
            this.opttopsales.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.optvalue);
            this.panel1.Controls.Add(this.optqty);
            this.panel1.Location = new System.Drawing.Point(34, 374);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 31);
            this.panel1.TabIndex = 15;
            // 
            // optvalue
            // 
            this.optvalue.AutoSize = true;
            this.optvalue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optvalue.Location = new System.Drawing.Point(254, 4);
            this.optvalue.Name = "optvalue";
            this.optvalue.Size = new System.Drawing.Size(55, 19);
            this.optvalue.TabIndex = 14;
            this.optvalue.Text = "Value";
            this.optvalue.UseVisualStyleBackColor = true;
            // 
            // optqty
            // 
            this.optqty.AutoSize = true;
            this.optqty.Checked = true;
            this.optqty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optqty.Location = new System.Drawing.Point(66, 4);
            this.optqty.Name = "optqty";
            this.optqty.Size = new System.Drawing.Size(69, 19);
            this.optqty.TabIndex = 7;
            this.optqty.TabStop = true;
            this.optqty.Text = "Quantity";
            this.optqty.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnto);
            this.panel2.Controls.Add(this.btnfrom);
            this.panel2.Controls.Add(this.txtto);
            this.panel2.Controls.Add(this.txtfrom);
            this.panel2.Controls.Add(this.lblTo);
            this.panel2.Controls.Add(this.lblFrom);
            this.panel2.Location = new System.Drawing.Point(99, 275);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(325, 77);
            this.panel2.TabIndex = 17;
            this.panel2.Visible = false;
            // 
            // btnto
            // 
            this.btnto.BackColor = System.Drawing.Color.White;
            this.btnto.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnto.Image = ((System.Drawing.Image)(resources.GetObject("btnto.Image")));
            this.btnto.Location = new System.Drawing.Point(260, 43);
            this.btnto.Name = "btnto";
            this.btnto.Size = new System.Drawing.Size(33, 25);
            this.btnto.TabIndex = 17;
            this.btnto.UseVisualStyleBackColor = false;
            this.btnto.Click += new System.EventHandler(this.btnto_Click);
            // 
            // btnfrom
            // 
            this.btnfrom.BackColor = System.Drawing.Color.White;
            this.btnfrom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfrom.ForeColor = System.Drawing.Color.Black;
            this.btnfrom.Image = ((System.Drawing.Image)(resources.GetObject("btnfrom.Image")));
            this.btnfrom.Location = new System.Drawing.Point(260, 8);
            this.btnfrom.Name = "btnfrom";
            this.btnfrom.Size = new System.Drawing.Size(33, 25);
            this.btnfrom.TabIndex = 16;
            this.btnfrom.UseVisualStyleBackColor = false;
            this.btnfrom.Click += new System.EventHandler(this.btnfrom_Click);
            // 
            // txtto
            // 
            this.txtto.Location = new System.Drawing.Point(119, 45);
            this.txtto.Name = "txtto";
            this.txtto.Size = new System.Drawing.Size(140, 21);
            this.txtto.TabIndex = 6;
            // 
            // txtfrom
            // 
            this.txtfrom.Location = new System.Drawing.Point(119, 10);
            this.txtfrom.Name = "txtfrom";
            this.txtfrom.Size = new System.Drawing.Size(140, 21);
            this.txtfrom.TabIndex = 5;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.ForeColor = System.Drawing.Color.Black;
            this.lblTo.Location = new System.Drawing.Point(5, 47);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(72, 15);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "To Category";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.ForeColor = System.Drawing.Color.Black;
            this.lblFrom.Location = new System.Drawing.Point(5, 12);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(88, 15);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "From Category";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.optall);
            this.groupBox1.Controls.Add(this.optKitchen);
            this.groupBox1.Controls.Add(this.optGroup);
            this.groupBox1.Controls.Add(this.optCategory);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(46, 199);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 61);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Report On";
            // 
            // optall
            // 
            this.optall.AutoSize = true;
            this.optall.BackColor = System.Drawing.Color.Transparent;
            this.optall.Checked = true;
            this.optall.ForeColor = System.Drawing.Color.Black;
            this.optall.Location = new System.Drawing.Point(6, 25);
            this.optall.Name = "optall";
            this.optall.Size = new System.Drawing.Size(38, 19);
            this.optall.TabIndex = 4;
            this.optall.TabStop = true;
            this.optall.Text = "All";
            this.optall.UseVisualStyleBackColor = false;
            this.optall.CheckedChanged += new System.EventHandler(this.optall_CheckedChanged);
            // 
            // optKitchen
            // 
            this.optKitchen.AutoSize = true;
            this.optKitchen.BackColor = System.Drawing.Color.Transparent;
            this.optKitchen.ForeColor = System.Drawing.Color.Black;
            this.optKitchen.Location = new System.Drawing.Point(328, 25);
            this.optKitchen.Name = "optKitchen";
            this.optKitchen.Size = new System.Drawing.Size(97, 19);
            this.optKitchen.TabIndex = 13;
            this.optKitchen.Text = "Kitchen Wise";
            this.optKitchen.UseVisualStyleBackColor = false;
            this.optKitchen.CheckedChanged += new System.EventHandler(this.optKitchen_CheckedChanged);
            // 
            // optGroup
            // 
            this.optGroup.AutoSize = true;
            this.optGroup.BackColor = System.Drawing.Color.Transparent;
            this.optGroup.ForeColor = System.Drawing.Color.Black;
            this.optGroup.Location = new System.Drawing.Point(223, 25);
            this.optGroup.Name = "optGroup";
            this.optGroup.Size = new System.Drawing.Size(105, 19);
            this.optGroup.TabIndex = 12;
            this.optGroup.Text = "Category Wise";
            this.optGroup.UseVisualStyleBackColor = false;
            this.optGroup.CheckedChanged += new System.EventHandler(this.optGroup_CheckedChanged);
            // 
            // optCategory
            // 
            this.optCategory.AutoSize = true;
            this.optCategory.BackColor = System.Drawing.Color.Transparent;
            this.optCategory.ForeColor = System.Drawing.Color.Black;
            this.optCategory.Location = new System.Drawing.Point(84, 25);
            this.optCategory.Name = "optCategory";
            this.optCategory.Size = new System.Drawing.Size(130, 19);
            this.optCategory.TabIndex = 11;
            this.optCategory.Text = "Sub Category Wise";
            this.optCategory.UseVisualStyleBackColor = false;
            this.optCategory.CheckedChanged += new System.EventHandler(this.optCategory_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.radioButton1);
            this.panel3.Controls.Add(this.radioButton2);
            this.panel3.Location = new System.Drawing.Point(34, 418);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(463, 31);
            this.panel3.TabIndex = 18;
            this.panel3.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.Location = new System.Drawing.Point(254, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(78, 19);
            this.radioButton1.TabIndex = 15;
            this.radioButton1.Text = "Summary";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new System.Drawing.Point(66, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(57, 19);
            this.radioButton2.TabIndex = 8;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Detail";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // btnposhelp
            // 
            this.btnposhelp.BackColor = System.Drawing.Color.White;
            this.btnposhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnposhelp.ForeColor = System.Drawing.Color.Black;
            this.btnposhelp.Image = ((System.Drawing.Image)(resources.GetObject("btnposhelp.Image")));
            this.btnposhelp.Location = new System.Drawing.Point(392, 37);
            this.btnposhelp.Name = "btnposhelp";
            this.btnposhelp.Size = new System.Drawing.Size(32, 25);
            this.btnposhelp.TabIndex = 103;
            this.btnposhelp.UseVisualStyleBackColor = false;
            this.btnposhelp.Click += new System.EventHandler(this.btnposhelp_Click);
            // 
            // cbopos
            // 
            this.cbopos.FormattingEnabled = true;
            this.cbopos.Location = new System.Drawing.Point(225, 38);
            this.cbopos.Name = "cbopos";
            this.cbopos.Size = new System.Drawing.Size(166, 23);
            this.cbopos.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(139, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 15);
            this.label4.TabIndex = 101;
            this.label4.Text = "Outlet";
            // 
            // frmStatisticsreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 519);
            this.ControlBox = false;
            this.Controls.Add(this.btnposhelp);
            this.Controls.Add(this.cbopos);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelrest);
            this.Controls.Add(this.panelMedical);
            this.Controls.Add(this.panelretail);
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
            this.Name = "frmStatisticsreport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Statistics Report";
            this.Load += new System.EventHandler(this.frmStatisticsreport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmStatisticsreport_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStatisticsreport_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmStatisticsreport_KeyPress);
            this.panelretail.ResumeLayout(false);
            this.panelretail.PerformLayout();
            this.panelMedical.ResumeLayout(false);
            this.panelMedical.PerformLayout();
            this.panelrest.ResumeLayout(false);
            this.panelrest.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelretail;
        private System.Windows.Forms.RadioButton optfastretail;
        private System.Windows.Forms.RadioButton optslowretail;
        private System.Windows.Forms.Panel panelMedical;
        private System.Windows.Forms.RadioButton optfastmedical;
        private System.Windows.Forms.RadioButton optslowmedical;
        private System.Windows.Forms.Panel panelrest;
        private System.Windows.Forms.RadioButton optbottomsales;
        private System.Windows.Forms.RadioButton opttopsales;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optvalue;
        private System.Windows.Forms.RadioButton optqty;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnto;
        private System.Windows.Forms.Button btnfrom;
        private System.Windows.Forms.TextBox txtto;
        private System.Windows.Forms.TextBox txtfrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optall;
        private System.Windows.Forms.RadioButton optKitchen;
        private System.Windows.Forms.RadioButton optGroup;
        private System.Windows.Forms.RadioButton optCategory;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button btnposhelp;
        private System.Windows.Forms.ComboBox cbopos;
        private System.Windows.Forms.Label label4;
    }
}
