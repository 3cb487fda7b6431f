namespace Restaurant.Reports
{
    partial class frmPurchaseSupplierReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseSupplierReport));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnhelpto = new System.Windows.Forms.Button();
            this.btnhelpFrom = new System.Windows.Forms.Button();
            this.TxtTo = new System.Windows.Forms.TextBox();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.dtpto = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpfrom = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbostore = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnsuppto = new System.Windows.Forms.Button();
            this.btnsuppfrom = new System.Windows.Forms.Button();
            this.txtToSupplier = new System.Windows.Forms.TextBox();
            this.txtFromSupplier = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optvendoritem = new System.Windows.Forms.RadioButton();
            this.optdetail = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(241, 394);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(104, 43);
            this.btnClose.TabIndex = 38;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(135, 394);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 43);
            this.btnOK.TabIndex = 37;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnhelpto
            // 
            this.btnhelpto.BackColor = System.Drawing.Color.White;
            this.btnhelpto.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnhelpto.ForeColor = System.Drawing.Color.Black;
            this.btnhelpto.Image = ((System.Drawing.Image)(resources.GetObject("btnhelpto.Image")));
            this.btnhelpto.Location = new System.Drawing.Point(304, 49);
            this.btnhelpto.Name = "btnhelpto";
            this.btnhelpto.Size = new System.Drawing.Size(30, 23);
            this.btnhelpto.TabIndex = 12;
            this.btnhelpto.UseVisualStyleBackColor = false;
            this.btnhelpto.Click += new System.EventHandler(this.btnhelpto_Click);
            // 
            // btnhelpFrom
            // 
            this.btnhelpFrom.BackColor = System.Drawing.Color.White;
            this.btnhelpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnhelpFrom.ForeColor = System.Drawing.Color.Black;
            this.btnhelpFrom.Image = ((System.Drawing.Image)(resources.GetObject("btnhelpFrom.Image")));
            this.btnhelpFrom.Location = new System.Drawing.Point(304, 17);
            this.btnhelpFrom.Name = "btnhelpFrom";
            this.btnhelpFrom.Size = new System.Drawing.Size(30, 23);
            this.btnhelpFrom.TabIndex = 11;
            this.btnhelpFrom.UseVisualStyleBackColor = false;
            this.btnhelpFrom.Click += new System.EventHandler(this.btnhelpFrom_Click);
            // 
            // TxtTo
            // 
            this.TxtTo.ForeColor = System.Drawing.Color.Black;
            this.TxtTo.Location = new System.Drawing.Point(143, 50);
            this.TxtTo.Name = "TxtTo";
            this.TxtTo.Size = new System.Drawing.Size(159, 21);
            this.TxtTo.TabIndex = 5;
            // 
            // txtFrom
            // 
            this.txtFrom.ForeColor = System.Drawing.Color.Black;
            this.txtFrom.Location = new System.Drawing.Point(143, 18);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(159, 21);
            this.txtFrom.TabIndex = 4;
            // 
            // dtpto
            // 
            this.dtpto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpto.Location = new System.Drawing.Point(192, 103);
            this.dtpto.Name = "dtpto";
            this.dtpto.Size = new System.Drawing.Size(116, 21);
            this.dtpto.TabIndex = 44;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnhelpto);
            this.groupBox1.Controls.Add(this.btnhelpFrom);
            this.groupBox1.Controls.Add(this.TxtTo);
            this.groupBox1.Controls.Add(this.txtFrom);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(55, 189);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 79);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Item";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(52, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "To ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(52, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "From ID";
            // 
            // dtpfrom
            // 
            this.dtpfrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpfrom.Location = new System.Drawing.Point(192, 75);
            this.dtpfrom.Name = "dtpfrom";
            this.dtpfrom.Size = new System.Drawing.Size(116, 21);
            this.dtpfrom.TabIndex = 40;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(111, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 15);
            this.label5.TabIndex = 45;
            this.label5.Text = "To Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(111, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 15);
            this.label2.TabIndex = 42;
            this.label2.Text = "Store";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(111, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 43;
            this.label1.Text = "From Date";
            // 
            // cbostore
            // 
            this.cbostore.BackColor = System.Drawing.Color.White;
            this.cbostore.ForeColor = System.Drawing.Color.Black;
            this.cbostore.FormattingEnabled = true;
            this.cbostore.Location = new System.Drawing.Point(192, 39);
            this.cbostore.Name = "cbostore";
            this.cbostore.Size = new System.Drawing.Size(185, 23);
            this.cbostore.TabIndex = 39;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.btnsuppto);
            this.groupBox2.Controls.Add(this.btnsuppfrom);
            this.groupBox2.Controls.Add(this.txtToSupplier);
            this.groupBox2.Controls.Add(this.txtFromSupplier);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(56, 271);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(383, 82);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Vendor";
            // 
            // btnsuppto
            // 
            this.btnsuppto.BackColor = System.Drawing.Color.White;
            this.btnsuppto.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsuppto.ForeColor = System.Drawing.Color.Black;
            this.btnsuppto.Image = ((System.Drawing.Image)(resources.GetObject("btnsuppto.Image")));
            this.btnsuppto.Location = new System.Drawing.Point(304, 49);
            this.btnsuppto.Name = "btnsuppto";
            this.btnsuppto.Size = new System.Drawing.Size(31, 24);
            this.btnsuppto.TabIndex = 12;
            this.btnsuppto.UseVisualStyleBackColor = false;
            this.btnsuppto.Click += new System.EventHandler(this.btnsuppto_Click);
            // 
            // btnsuppfrom
            // 
            this.btnsuppfrom.BackColor = System.Drawing.Color.White;
            this.btnsuppfrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsuppfrom.ForeColor = System.Drawing.Color.Black;
            this.btnsuppfrom.Image = ((System.Drawing.Image)(resources.GetObject("btnsuppfrom.Image")));
            this.btnsuppfrom.Location = new System.Drawing.Point(304, 17);
            this.btnsuppfrom.Name = "btnsuppfrom";
            this.btnsuppfrom.Size = new System.Drawing.Size(31, 24);
            this.btnsuppfrom.TabIndex = 11;
            this.btnsuppfrom.UseVisualStyleBackColor = false;
            this.btnsuppfrom.Click += new System.EventHandler(this.btnsuppfrom_Click);
            // 
            // txtToSupplier
            // 
            this.txtToSupplier.ForeColor = System.Drawing.Color.Black;
            this.txtToSupplier.Location = new System.Drawing.Point(143, 50);
            this.txtToSupplier.Name = "txtToSupplier";
            this.txtToSupplier.Size = new System.Drawing.Size(159, 21);
            this.txtToSupplier.TabIndex = 5;
            // 
            // txtFromSupplier
            // 
            this.txtFromSupplier.ForeColor = System.Drawing.Color.Black;
            this.txtFromSupplier.Location = new System.Drawing.Point(143, 18);
            this.txtFromSupplier.Name = "txtFromSupplier";
            this.txtFromSupplier.Size = new System.Drawing.Size(159, 21);
            this.txtFromSupplier.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(52, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 15);
            this.label6.TabIndex = 3;
            this.label6.Text = "To ID";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(52, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 15);
            this.label7.TabIndex = 2;
            this.label7.Text = "From ID";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.optvendoritem);
            this.panel1.Controls.Add(this.optdetail);
            this.panel1.Location = new System.Drawing.Point(53, 148);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(386, 36);
            this.panel1.TabIndex = 50;
            // 
            // optvendoritem
            // 
            this.optvendoritem.AutoSize = true;
            this.optvendoritem.Location = new System.Drawing.Point(221, 7);
            this.optvendoritem.Name = "optvendoritem";
            this.optvendoritem.Size = new System.Drawing.Size(121, 19);
            this.optvendoritem.TabIndex = 1;
            this.optvendoritem.Text = "Vendor Wise Item";
            this.optvendoritem.UseVisualStyleBackColor = true;
            // 
            // optdetail
            // 
            this.optdetail.AutoSize = true;
            this.optdetail.Checked = true;
            this.optdetail.Location = new System.Drawing.Point(46, 7);
            this.optdetail.Name = "optdetail";
            this.optdetail.Size = new System.Drawing.Size(57, 19);
            this.optdetail.TabIndex = 0;
            this.optdetail.TabStop = true;
            this.optdetail.Text = "Detail";
            this.optdetail.UseVisualStyleBackColor = true;
            // 
            // frmPurchaseSupplierReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 440);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dtpto);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dtpfrom);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbostore);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPurchaseSupplierReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Vendor Wise";
            this.Load += new System.EventHandler(this.frmPurchaseSupplierReport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmPurchaseSupplierReport_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnhelpto;
        private System.Windows.Forms.Button btnhelpFrom;
        private System.Windows.Forms.TextBox TxtTo;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.DateTimePicker dtpto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpfrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbostore;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnsuppto;
        private System.Windows.Forms.Button btnsuppfrom;
        private System.Windows.Forms.TextBox txtToSupplier;
        private System.Windows.Forms.TextBox txtFromSupplier;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optvendoritem;
        private System.Windows.Forms.RadioButton optdetail;
    }
}
