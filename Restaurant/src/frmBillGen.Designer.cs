namespace Restaurant
{
    partial class frmBillGen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillGen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelHD = new System.Windows.Forms.Panel();
            this.txtKOTNo = new System.Windows.Forms.TextBox();
            this.txtcover = new System.Windows.Forms.TextBox();
            this.cbosteward = new System.Windows.Forms.ComboBox();
            this.cbotable = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtguestname = new System.Windows.Forms.TextBox();
            this.btnguestedit = new System.Windows.Forms.Button();
            this.btngsthelpHD = new System.Windows.Forms.Button();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.grd = new System.Windows.Forms.DataGridView();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Taxstru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Disc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Disc_Allow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itmGrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comp_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label11 = new System.Windows.Forms.Label();
            this.txtbillremark = new System.Windows.Forms.TextBox();
            this.btndiscount = new System.Windows.Forms.Button();
            this.btnprintkot = new System.Windows.Forms.Button();
            this.btnncKot = new System.Windows.Forms.Button();
            this.btnswitchposHD = new System.Windows.Forms.Button();
            this.lblposName = new System.Windows.Forms.Label();
            this.btnclear = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblamt = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblTaxes = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnsavebill = new System.Windows.Forms.Button();
            this.btntaxdetail = new System.Windows.Forms.Button();
            this.chkTaxEdited = new System.Windows.Forms.CheckBox();
            this.panelHD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHD
            // 
            this.panelHD.BackColor = System.Drawing.Color.Transparent;
            this.panelHD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelHD.Controls.Add(this.txtKOTNo);
            this.panelHD.Controls.Add(this.txtcover);
            this.panelHD.Controls.Add(this.cbosteward);
            this.panelHD.Controls.Add(this.cbotable);
            this.panelHD.Controls.Add(this.label12);
            this.panelHD.Controls.Add(this.label4);
            this.panelHD.Controls.Add(this.label3);
            this.panelHD.Controls.Add(this.label2);
            this.panelHD.Controls.Add(this.label1);
            this.panelHD.Controls.Add(this.txtguestname);
            this.panelHD.Controls.Add(this.btnguestedit);
            this.panelHD.Controls.Add(this.btngsthelpHD);
            this.panelHD.Controls.Add(this.txtPhone);
            this.panelHD.Controls.Add(this.label27);
            this.panelHD.Location = new System.Drawing.Point(3, 29);
            this.panelHD.Name = "panelHD";
            this.panelHD.Size = new System.Drawing.Size(1001, 54);
            this.panelHD.TabIndex = 0;
            // 
            // txtKOTNo
            // 
            this.txtKOTNo.BackColor = System.Drawing.Color.White;
            this.txtKOTNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKOTNo.Enabled = false;
            this.txtKOTNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKOTNo.ForeColor = System.Drawing.Color.Black;
            this.txtKOTNo.Location = new System.Drawing.Point(446, 24);
            this.txtKOTNo.MaxLength = 8;
            this.txtKOTNo.Name = "txtKOTNo";
            this.txtKOTNo.Size = new System.Drawing.Size(136, 25);
            this.txtKOTNo.TabIndex = 3;
            this.txtKOTNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtcover
            // 
            this.txtcover.BackColor = System.Drawing.Color.White;
            this.txtcover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcover.Enabled = false;
            this.txtcover.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcover.ForeColor = System.Drawing.Color.Black;
            this.txtcover.Location = new System.Drawing.Point(371, 24);
            this.txtcover.MaxLength = 8;
            this.txtcover.Name = "txtcover";
            this.txtcover.Size = new System.Drawing.Size(67, 25);
            this.txtcover.TabIndex = 2;
            this.txtcover.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtcover.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcover_KeyPress);
            // 
            // cbosteward
            // 
            this.cbosteward.Enabled = false;
            this.cbosteward.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbosteward.FormattingEnabled = true;
            this.cbosteward.Location = new System.Drawing.Point(159, 24);
            this.cbosteward.Name = "cbosteward";
            this.cbosteward.Size = new System.Drawing.Size(203, 25);
            this.cbosteward.TabIndex = 1;
            // 
            // cbotable
            // 
            this.cbotable.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotable.FormattingEnabled = true;
            this.cbotable.Location = new System.Drawing.Point(3, 24);
            this.cbotable.Name = "cbotable";
            this.cbotable.Size = new System.Drawing.Size(147, 25);
            this.cbotable.TabIndex = 0;
            this.cbotable.SelectedIndexChanged += new System.EventHandler(this.cbotable_SelectedIndexChanged);
            this.cbotable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbotable_KeyDown);
            this.cbotable.Leave += new System.EventHandler(this.cbotable_Leave);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(448, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(133, 16);
            this.label12.TabIndex = 135;
            this.label12.Text = "Bill Number";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(371, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 134;
            this.label4.Text = "Cover";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(164, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 16);
            this.label3.TabIndex = 133;
            this.label3.Text = "Steward";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(4, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 16);
            this.label2.TabIndex = 132;
            this.label2.Text = "Table";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(769, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(222, 16);
            this.label1.TabIndex = 131;
            this.label1.Text = "Guest Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtguestname
            // 
            this.txtguestname.BackColor = System.Drawing.Color.White;
            this.txtguestname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtguestname.Enabled = false;
            this.txtguestname.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtguestname.ForeColor = System.Drawing.Color.Black;
            this.txtguestname.Location = new System.Drawing.Point(764, 24);
            this.txtguestname.MaxLength = 40;
            this.txtguestname.Name = "txtguestname";
            this.txtguestname.Size = new System.Drawing.Size(227, 25);
            this.txtguestname.TabIndex = 5;
            // 
            // btnguestedit
            // 
            this.btnguestedit.Image = ((System.Drawing.Image)(resources.GetObject("btnguestedit.Image")));
            this.btnguestedit.Location = new System.Drawing.Point(734, 24);
            this.btnguestedit.Name = "btnguestedit";
            this.btnguestedit.Size = new System.Drawing.Size(27, 24);
            this.btnguestedit.TabIndex = 129;
            this.btnguestedit.UseVisualStyleBackColor = true;
            // 
            // btngsthelpHD
            // 
            this.btngsthelpHD.BackColor = System.Drawing.Color.White;
            this.btngsthelpHD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngsthelpHD.Image = ((System.Drawing.Image)(resources.GetObject("btngsthelpHD.Image")));
            this.btngsthelpHD.Location = new System.Drawing.Point(704, 24);
            this.btngsthelpHD.Name = "btngsthelpHD";
            this.btngsthelpHD.Size = new System.Drawing.Size(29, 25);
            this.btngsthelpHD.TabIndex = 16;
            this.btngsthelpHD.UseVisualStyleBackColor = false;
            this.btngsthelpHD.Click += new System.EventHandler(this.btngsthelpHD_Click);
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.White;
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.ForeColor = System.Drawing.Color.Black;
            this.txtPhone.Location = new System.Drawing.Point(589, 24);
            this.txtPhone.MaxLength = 12;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(112, 25);
            this.txtPhone.TabIndex = 4;
            this.txtPhone.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            this.txtPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone_KeyDown);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(590, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(109, 16);
            this.label27.TabIndex = 12;
            this.label27.Text = "Guest Phone";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.grd.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SN,
            this.OrderNo,
            this.Code,
            this.Nam,
            this.Rate,
            this.Qty,
            this.Amt,
            this.Taxstru,
            this.Remark,
            this.ActRate,
            this.Disc,
            this.DiscAmt,
            this.DiscCode,
            this.Disc_Allow,
            this.itmGrp,
            this.Comp_Type,
            this.Tax1,
            this.Tax2,
            this.Tax3,
            this.Tax4,
            this.MainItem,
            this.ItemType,
            this.STS});
            this.grd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(232)))));
            this.grd.Location = new System.Drawing.Point(4, 88);
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.RowHeadersWidth = 4;
            this.grd.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
            this.grd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.Height = 25;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.Size = new System.Drawing.Size(833, 366);
            this.grd.TabIndex = 24;
            // 
            // SN
            // 
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Blue;
            this.SN.DefaultCellStyle = dataGridViewCellStyle2;
            this.SN.HeaderText = "SN";
            this.SN.Name = "SN";
            this.SN.ReadOnly = true;
            this.SN.Width = 40;
            // 
            // OrderNo
            // 
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            this.OrderNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.OrderNo.HeaderText = "KOT No";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.ReadOnly = true;
            this.OrderNo.Width = 90;
            // 
            // Code
            // 
            this.Code.HeaderText = "ID";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Width = 70;
            // 
            // Nam
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Ivory;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Nam.DefaultCellStyle = dataGridViewCellStyle4;
            this.Nam.HeaderText = "Item Name";
            this.Nam.Name = "Nam";
            this.Nam.ReadOnly = true;
            this.Nam.Width = 200;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 80;
            // 
            // Qty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.DarkCyan;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Qty.Width = 50;
            // 
            // Amt
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Firebrick;
            this.Amt.DefaultCellStyle = dataGridViewCellStyle6;
            this.Amt.HeaderText = "Amount";
            this.Amt.Name = "Amt";
            this.Amt.ReadOnly = true;
            this.Amt.Width = 90;
            // 
            // Taxstru
            // 
            this.Taxstru.HeaderText = "TaxStru";
            this.Taxstru.Name = "Taxstru";
            this.Taxstru.ReadOnly = true;
            this.Taxstru.Visible = false;
            // 
            // Remark
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.Remark.DefaultCellStyle = dataGridViewCellStyle7;
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remark.Width = 110;
            // 
            // ActRate
            // 
            this.ActRate.HeaderText = "ActRate";
            this.ActRate.Name = "ActRate";
            this.ActRate.ReadOnly = true;
            this.ActRate.Visible = false;
            // 
            // Disc
            // 
            this.Disc.HeaderText = "Disc%";
            this.Disc.Name = "Disc";
            this.Disc.ReadOnly = true;
            this.Disc.Width = 70;
            // 
            // DiscAmt
            // 
            this.DiscAmt.HeaderText = "DiscAmt";
            this.DiscAmt.Name = "DiscAmt";
            this.DiscAmt.ReadOnly = true;
            this.DiscAmt.Visible = false;
            // 
            // DiscCode
            // 
            this.DiscCode.HeaderText = "DiscCode";
            this.DiscCode.Name = "DiscCode";
            this.DiscCode.ReadOnly = true;
            this.DiscCode.Visible = false;
            // 
            // Disc_Allow
            // 
            this.Disc_Allow.HeaderText = "DIsc Allow";
            this.Disc_Allow.Name = "Disc_Allow";
            this.Disc_Allow.ReadOnly = true;
            this.Disc_Allow.Visible = false;
            // 
            // itmGrp
            // 
            this.itmGrp.HeaderText = "Group";
            this.itmGrp.Name = "itmGrp";
            this.itmGrp.ReadOnly = true;
            this.itmGrp.Visible = false;
            // 
            // Comp_Type
            // 
            this.Comp_Type.HeaderText = "CompType";
            this.Comp_Type.Name = "Comp_Type";
            this.Comp_Type.ReadOnly = true;
            this.Comp_Type.Visible = false;
            // 
            // Tax1
            // 
            this.Tax1.HeaderText = "Tax1";
            this.Tax1.Name = "Tax1";
            this.Tax1.ReadOnly = true;
            this.Tax1.Visible = false;
            // 
            // Tax2
            // 
            this.Tax2.HeaderText = "Tax2";
            this.Tax2.Name = "Tax2";
            this.Tax2.ReadOnly = true;
            this.Tax2.Visible = false;
            // 
            // Tax3
            // 
            this.Tax3.HeaderText = "Tax3";
            this.Tax3.Name = "Tax3";
            this.Tax3.ReadOnly = true;
            this.Tax3.Visible = false;
            // 
            // Tax4
            // 
            this.Tax4.HeaderText = "Tax4";
            this.Tax4.Name = "Tax4";
            this.Tax4.ReadOnly = true;
            this.Tax4.Visible = false;
            // 
            // MainItem
            // 
            this.MainItem.HeaderText = "Main Item";
            this.MainItem.Name = "MainItem";
            this.MainItem.ReadOnly = true;
            this.MainItem.Visible = false;
            // 
            // ItemType
            // 
            this.ItemType.HeaderText = "ItemType";
            this.ItemType.Name = "ItemType";
            this.ItemType.ReadOnly = true;
            this.ItemType.Visible = false;
            // 
            // STS
            // 
            this.STS.HeaderText = "STS";
            this.STS.Name = "STS";
            this.STS.ReadOnly = true;
            this.STS.Visible = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(0, 461);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 19);
            this.label11.TabIndex = 33;
            this.label11.Text = "Bill Remark";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtbillremark
            // 
            this.txtbillremark.BackColor = System.Drawing.Color.White;
            this.txtbillremark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbillremark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbillremark.ForeColor = System.Drawing.Color.Black;
            this.txtbillremark.Location = new System.Drawing.Point(90, 461);
            this.txtbillremark.MaxLength = 50;
            this.txtbillremark.Name = "txtbillremark";
            this.txtbillremark.Size = new System.Drawing.Size(273, 22);
            this.txtbillremark.TabIndex = 13;
            this.txtbillremark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbillremark_KeyDown);
            // 
            // btndiscount
            // 
            this.btndiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btndiscount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndiscount.ForeColor = System.Drawing.Color.White;
            this.btndiscount.Location = new System.Drawing.Point(841, 266);
            this.btndiscount.Name = "btndiscount";
            this.btndiscount.Size = new System.Drawing.Size(162, 42);
            this.btndiscount.TabIndex = 15;
            this.btndiscount.Text = "Disc&ount";
            this.btndiscount.UseVisualStyleBackColor = false;
            this.btndiscount.Click += new System.EventHandler(this.btndiscount_Click);
            this.btndiscount.Paint += new System.Windows.Forms.PaintEventHandler(this.btndiscount_Paint);
            this.btndiscount.Enter += new System.EventHandler(this.btndiscount_Enter);
            this.btndiscount.Leave += new System.EventHandler(this.btndiscount_Leave);
            // 
            // btnprintkot
            // 
            this.btnprintkot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnprintkot.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprintkot.ForeColor = System.Drawing.Color.White;
            this.btnprintkot.Location = new System.Drawing.Point(840, 352);
            this.btnprintkot.Name = "btnprintkot";
            this.btnprintkot.Size = new System.Drawing.Size(162, 42);
            this.btnprintkot.TabIndex = 17;
            this.btnprintkot.Text = "&Print Bill";
            this.btnprintkot.UseVisualStyleBackColor = false;
            this.btnprintkot.Click += new System.EventHandler(this.btnprintkot_Click);
            this.btnprintkot.Paint += new System.Windows.Forms.PaintEventHandler(this.btnprintkot_Paint);
            this.btnprintkot.Enter += new System.EventHandler(this.btnprintkot_Enter);
            this.btnprintkot.Leave += new System.EventHandler(this.btnprintkot_Leave);
            // 
            // btnncKot
            // 
            this.btnncKot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnncKot.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnncKot.ForeColor = System.Drawing.Color.White;
            this.btnncKot.Location = new System.Drawing.Point(840, 394);
            this.btnncKot.Name = "btnncKot";
            this.btnncKot.Size = new System.Drawing.Size(162, 42);
            this.btnncKot.TabIndex = 18;
            this.btnncKot.Text = "&NC Bill";
            this.btnncKot.UseVisualStyleBackColor = false;
            this.btnncKot.Click += new System.EventHandler(this.btnncKot_Click);
            this.btnncKot.Paint += new System.Windows.Forms.PaintEventHandler(this.btnncKot_Paint);
            this.btnncKot.Enter += new System.EventHandler(this.btnncKot_Enter);
            this.btnncKot.Leave += new System.EventHandler(this.btnncKot_Leave);
            // 
            // btnswitchposHD
            // 
            this.btnswitchposHD.BackColor = System.Drawing.Color.Crimson;
            this.btnswitchposHD.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnswitchposHD.FlatAppearance.BorderSize = 3;
            this.btnswitchposHD.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.btnswitchposHD.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnswitchposHD.ForeColor = System.Drawing.Color.Cornsilk;
            this.btnswitchposHD.Location = new System.Drawing.Point(839, 478);
            this.btnswitchposHD.Name = "btnswitchposHD";
            this.btnswitchposHD.Size = new System.Drawing.Size(162, 42);
            this.btnswitchposHD.TabIndex = 20;
            this.btnswitchposHD.Text = "&Close";
            this.btnswitchposHD.UseVisualStyleBackColor = false;
            this.btnswitchposHD.Click += new System.EventHandler(this.btnswitchposHD_Click);
            this.btnswitchposHD.Paint += new System.Windows.Forms.PaintEventHandler(this.btnswitchposHD_Paint);
            this.btnswitchposHD.Enter += new System.EventHandler(this.btnswitchposHD_Enter);
            this.btnswitchposHD.Leave += new System.EventHandler(this.btnswitchposHD_Leave);
            // 
            // lblposName
            // 
            this.lblposName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblposName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblposName.ForeColor = System.Drawing.Color.White;
            this.lblposName.Location = new System.Drawing.Point(5, 4);
            this.lblposName.Name = "lblposName";
            this.lblposName.Size = new System.Drawing.Size(999, 21);
            this.lblposName.TabIndex = 141;
            this.lblposName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnclear
            // 
            this.btnclear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnclear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclear.ForeColor = System.Drawing.Color.White;
            this.btnclear.Location = new System.Drawing.Point(840, 436);
            this.btnclear.Name = "btnclear";
            this.btnclear.Size = new System.Drawing.Size(162, 42);
            this.btnclear.TabIndex = 19;
            this.btnclear.Text = "Clea&r";
            this.btnclear.UseVisualStyleBackColor = false;
            this.btnclear.Click += new System.EventHandler(this.btnclear_Click);
            this.btnclear.Paint += new System.Windows.Forms.PaintEventHandler(this.btnclear_Paint);
            this.btnclear.Enter += new System.EventHandler(this.btnclear_Enter);
            this.btnclear.Leave += new System.EventHandler(this.btnclear_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblamt);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lblTaxes);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblDiscount);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblSubtotal);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(370, 456);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(463, 78);
            this.groupBox1.TabIndex = 153;
            this.groupBox1.TabStop = false;
            // 
            // lblamt
            // 
            this.lblamt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblamt.ForeColor = System.Drawing.Color.White;
            this.lblamt.Location = new System.Drawing.Point(335, 50);
            this.lblamt.Name = "lblamt";
            this.lblamt.Size = new System.Drawing.Size(123, 23);
            this.lblamt.TabIndex = 154;
            this.lblamt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(253, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 16);
            this.label8.TabIndex = 153;
            this.label8.Text = "Total";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTaxes
            // 
            this.lblTaxes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTaxes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxes.ForeColor = System.Drawing.Color.White;
            this.lblTaxes.Location = new System.Drawing.Point(91, 50);
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Size = new System.Drawing.Size(123, 23);
            this.lblTaxes.TabIndex = 152;
            this.lblTaxes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 16);
            this.label9.TabIndex = 151;
            this.label9.Text = "Taxes";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDiscount
            // 
            this.lblDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscount.ForeColor = System.Drawing.Color.White;
            this.lblDiscount.Location = new System.Drawing.Point(335, 18);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(123, 23);
            this.lblDiscount.TabIndex = 150;
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(253, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 16);
            this.label7.TabIndex = 149;
            this.label7.Text = "Discount";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.ForeColor = System.Drawing.Color.White;
            this.lblSubtotal.Location = new System.Drawing.Point(91, 19);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(123, 23);
            this.lblSubtotal.TabIndex = 147;
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 16);
            this.label5.TabIndex = 146;
            this.label5.Text = "Sub Total";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnsavebill
            // 
            this.btnsavebill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnsavebill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsavebill.ForeColor = System.Drawing.Color.White;
            this.btnsavebill.Location = new System.Drawing.Point(842, 311);
            this.btnsavebill.Name = "btnsavebill";
            this.btnsavebill.Size = new System.Drawing.Size(162, 42);
            this.btnsavebill.TabIndex = 16;
            this.btnsavebill.Text = "&Save Bill";
            this.btnsavebill.UseVisualStyleBackColor = false;
            this.btnsavebill.Click += new System.EventHandler(this.btnsavebill_Click);
            this.btnsavebill.Paint += new System.Windows.Forms.PaintEventHandler(this.btnsavebill_Paint);
            this.btnsavebill.Enter += new System.EventHandler(this.btnsavebill_Enter);
            this.btnsavebill.Leave += new System.EventHandler(this.btnsavebill_Leave);
            // 
            // btntaxdetail
            // 
            this.btntaxdetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btntaxdetail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntaxdetail.ForeColor = System.Drawing.Color.White;
            this.btntaxdetail.Location = new System.Drawing.Point(843, 221);
            this.btntaxdetail.Name = "btntaxdetail";
            this.btntaxdetail.Size = new System.Drawing.Size(162, 42);
            this.btntaxdetail.TabIndex = 14;
            this.btntaxdetail.Text = "&Tax Detail";
            this.btntaxdetail.UseVisualStyleBackColor = false;
            this.btntaxdetail.Click += new System.EventHandler(this.btntaxdetail_Click);
            this.btntaxdetail.Paint += new System.Windows.Forms.PaintEventHandler(this.btntaxdetail_Paint);
            this.btntaxdetail.Enter += new System.EventHandler(this.btntaxdetail_Enter);
            this.btntaxdetail.Leave += new System.EventHandler(this.btntaxdetail_Leave);
            // 
            // chkTaxEdited
            // 
            this.chkTaxEdited.AutoSize = true;
            this.chkTaxEdited.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxEdited.Location = new System.Drawing.Point(871, 170);
            this.chkTaxEdited.Name = "chkTaxEdited";
            this.chkTaxEdited.Size = new System.Drawing.Size(89, 21);
            this.chkTaxEdited.TabIndex = 156;
            this.chkTaxEdited.Text = "Tax Edited";
            this.chkTaxEdited.UseVisualStyleBackColor = true;
            this.chkTaxEdited.Visible = false;
            // 
            // frmBillGen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.chkTaxEdited);
            this.Controls.Add(this.btntaxdetail);
            this.Controls.Add(this.btnsavebill);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnclear);
            this.Controls.Add(this.lblposName);
            this.Controls.Add(this.btnswitchposHD);
            this.Controls.Add(this.btnncKot);
            this.Controls.Add(this.btnprintkot);
            this.Controls.Add(this.btndiscount);
            this.Controls.Add(this.txtbillremark);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.panelHD);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmBillGen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bill  Generation";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmBillGen_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKotGenRest_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmKotGenRest_KeyPress);
            this.panelHD.ResumeLayout(false);
            this.panelHD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelHD;
        private System.Windows.Forms.Button btnguestedit;
        private System.Windows.Forms.Button btngsthelpHD;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtguestname;
        public System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nam;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Taxstru;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Disc;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Disc_Allow;
        private System.Windows.Forms.DataGridViewTextBoxColumn itmGrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comp_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tax4;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemType;
        private System.Windows.Forms.DataGridViewTextBoxColumn STS;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtbillremark;
        private System.Windows.Forms.Button btndiscount;
        private System.Windows.Forms.Button btnprintkot;
        private System.Windows.Forms.Button btnncKot;
        private System.Windows.Forms.Button btnswitchposHD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKOTNo;
        private System.Windows.Forms.TextBox txtcover;
        private System.Windows.Forms.ComboBox cbosteward;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblposName;
        private System.Windows.Forms.Button btnclear;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblTaxes;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblamt;
        private System.Windows.Forms.Button btnsavebill;
        private System.Windows.Forms.Button btntaxdetail;
        private System.Windows.Forms.CheckBox chkTaxEdited;
        public System.Windows.Forms.ComboBox cbotable;
    }
}
