namespace Restaurant
{
    partial class frmBillSettlement
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpSettDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboSettPOS = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboSettBillNo = new System.Windows.Forms.ComboBox();
            this.btnbillhepsett = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSettBillAmount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSettBalAmt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSettTable = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCovers = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSettTime = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSettUid = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSettAmt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboSettMode = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSettRemark = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtccNo = new System.Windows.Forms.TextBox();
            this.lblBal = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblcode = new System.Windows.Forms.Label();
            this.txtcode = new System.Windows.Forms.TextBox();
            this.btncodehelp = new System.Windows.Forms.Button();
            this.lblname = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.Label();
            this.panelroom = new System.Windows.Forms.Panel();
            this.label71 = new System.Windows.Forms.Label();
            this.txtroomNo = new System.Windows.Forms.TextBox();
            this.btnroomhelp = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.lblRoomGuest = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTipAmt = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboSettModeTip = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRemarkTip = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCCNoTip = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClearSettlement = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.grdsettlement = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.dtpCancelDate = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.cboCancelPos = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cboCancelBillNo = new System.Windows.Forms.ComboBox();
            this.btnbillhelpcancel = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.txtBillAmountCancel = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtTableCancel = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtCoversCancel = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtTimeCancel = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtUidcancel = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.chkChangeBilltoComplimentary = new System.Windows.Forms.CheckBox();
            this.btnokCancel = new System.Windows.Forms.Button();
            this.btnclearcancel = new System.Windows.Forms.Button();
            this.btncloseCancel = new System.Windows.Forms.Button();
            this.grdcancel = new System.Windows.Forms.DataGridView();
            this.SNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label38 = new System.Windows.Forms.Label();
            this.grdcanbills = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.dtpundo = new System.Windows.Forms.DateTimePicker();
            this.label36 = new System.Windows.Forms.Label();
            this.cboposundo = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cbobillnoundo = new System.Windows.Forms.ComboBox();
            this.btnundobillhelp = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.txtbillamtundo = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txttableundo = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtcoversundo = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txttimeundo = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtuidundo = new System.Windows.Forms.TextBox();
            this.btnokundocancel = new System.Windows.Forms.Button();
            this.btnclearunocancel = new System.Windows.Forms.Button();
            this.btncloseundocancel = new System.Windows.Forms.Button();
            this.grdundo = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label68 = new System.Windows.Forms.Label();
            this.grdundocanbills = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label67 = new System.Windows.Forms.Label();
            this.dtpundosettlement = new System.Windows.Forms.DateTimePicker();
            this.label65 = new System.Windows.Forms.Label();
            this.cboundosettlementpos = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.cboundosettleBill = new System.Windows.Forms.ComboBox();
            this.btnbillhelpundosettlement = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.txtundosettbillamt = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txttableundosettle = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtundosettlecover = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtundosetttime = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtundosettuid = new System.Windows.Forms.TextBox();
            this.btnokundosettlement = new System.Windows.Forms.Button();
            this.btnclearundosettlement = new System.Windows.Forms.Button();
            this.btnundosettclose = new System.Windows.Forms.Button();
            this.grdundosettlement = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdsettdetail = new System.Windows.Forms.DataGridView();
            this.BillNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaymentMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SettAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label69 = new System.Windows.Forms.Label();
            this.grdsettbills = new System.Windows.Forms.DataGridView();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelroom.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdsettlement)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdcancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdcanbills)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdundo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdundocanbills)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdundosettlement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsettdetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsettbills)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1008, 729);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Enter += new System.EventHandler(this.tabControl1_Enter);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.dtpSettDate);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cboSettPOS);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.cboSettBillNo);
            this.tabPage1.Controls.Add(this.btnbillhepsett);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtSettBillAmount);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtSettBalAmt);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txtSettTable);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txtCovers);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtSettTime);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtSettUid);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.btnOK);
            this.tabPage1.Controls.Add(this.btnClearSettlement);
            this.tabPage1.Controls.Add(this.btnclose);
            this.tabPage1.Controls.Add(this.grdsettlement);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1000, 699);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Bill Settlement";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            this.tabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage1_Paint);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 100;
            this.label1.Text = "Date";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtpSettDate
            // 
            this.dtpSettDate.CustomFormat = "dd/MM/yyyy";
            this.dtpSettDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSettDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSettDate.Location = new System.Drawing.Point(8, 28);
            this.dtpSettDate.Name = "dtpSettDate";
            this.dtpSettDate.Size = new System.Drawing.Size(120, 22);
            this.dtpSettDate.TabIndex = 0;
            this.dtpSettDate.ValueChanged += new System.EventHandler(this.dtpSettDate_ValueChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(133, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 20);
            this.label2.TabIndex = 101;
            this.label2.Text = "Outlet";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboSettPOS
            // 
            this.cboSettPOS.FormattingEnabled = true;
            this.cboSettPOS.Location = new System.Drawing.Point(133, 27);
            this.cboSettPOS.Name = "cboSettPOS";
            this.cboSettPOS.Size = new System.Drawing.Size(180, 25);
            this.cboSettPOS.TabIndex = 1;
            this.cboSettPOS.SelectedIndexChanged += new System.EventHandler(this.cboSettPOS_SelectedIndexChanged);
            this.cboSettPOS.Enter += new System.EventHandler(this.cboSettPOS_Enter);
            this.cboSettPOS.Leave += new System.EventHandler(this.cboSettPOS_Leave);
            this.cboSettPOS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSettPOS_KeyDown);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(318, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 20);
            this.label3.TabIndex = 102;
            this.label3.Text = "Bill No";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboSettBillNo
            // 
            this.cboSettBillNo.FormattingEnabled = true;
            this.cboSettBillNo.Location = new System.Drawing.Point(318, 27);
            this.cboSettBillNo.Name = "cboSettBillNo";
            this.cboSettBillNo.Size = new System.Drawing.Size(120, 25);
            this.cboSettBillNo.TabIndex = 2;
            this.cboSettBillNo.SelectedIndexChanged += new System.EventHandler(this.cboSettBillNo_SelectedIndexChanged);
            this.cboSettBillNo.Enter += new System.EventHandler(this.cboSettBillNo_Enter);
            this.cboSettBillNo.Leave += new System.EventHandler(this.cboSettBillNo_Leave);
            this.cboSettBillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSettBillNo_KeyDown);
            // 
            // btnbillhepsett
            // 
            this.btnbillhepsett.BackColor = System.Drawing.Color.White;
            this.btnbillhepsett.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbillhepsett.Location = new System.Drawing.Point(440, 27);
            this.btnbillhepsett.Name = "btnbillhepsett";
            this.btnbillhepsett.Size = new System.Drawing.Size(29, 25);
            this.btnbillhepsett.TabIndex = 3;
            this.btnbillhepsett.UseVisualStyleBackColor = false;
            this.btnbillhepsett.Click += new System.EventHandler(this.btnbillhepsett_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(474, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 103;
            this.label4.Text = "Bill Amount";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtSettBillAmount
            // 
            this.txtSettBillAmount.BackColor = System.Drawing.Color.White;
            this.txtSettBillAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSettBillAmount.Enabled = false;
            this.txtSettBillAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSettBillAmount.ForeColor = System.Drawing.Color.Black;
            this.txtSettBillAmount.Location = new System.Drawing.Point(474, 28);
            this.txtSettBillAmount.Name = "txtSettBillAmount";
            this.txtSettBillAmount.Size = new System.Drawing.Size(100, 22);
            this.txtSettBillAmount.TabIndex = 4;
            this.txtSettBillAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(579, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 104;
            this.label5.Text = "Balance Amount";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtSettBalAmt
            // 
            this.txtSettBalAmt.BackColor = System.Drawing.Color.White;
            this.txtSettBalAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSettBalAmt.Enabled = false;
            this.txtSettBalAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSettBalAmt.ForeColor = System.Drawing.Color.Black;
            this.txtSettBalAmt.Location = new System.Drawing.Point(579, 28);
            this.txtSettBalAmt.Name = "txtSettBalAmt";
            this.txtSettBalAmt.Size = new System.Drawing.Size(100, 22);
            this.txtSettBalAmt.TabIndex = 5;
            this.txtSettBalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(684, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.TabIndex = 105;
            this.label6.Text = "Table";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtSettTable
            // 
            this.txtSettTable.BackColor = System.Drawing.Color.White;
            this.txtSettTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSettTable.Enabled = false;
            this.txtSettTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSettTable.ForeColor = System.Drawing.Color.Black;
            this.txtSettTable.Location = new System.Drawing.Point(684, 28);
            this.txtSettTable.Name = "txtSettTable";
            this.txtSettTable.Size = new System.Drawing.Size(60, 22);
            this.txtSettTable.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(749, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.TabIndex = 106;
            this.label7.Text = "Covers";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtCovers
            // 
            this.txtCovers.BackColor = System.Drawing.Color.White;
            this.txtCovers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCovers.Enabled = false;
            this.txtCovers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCovers.ForeColor = System.Drawing.Color.Black;
            this.txtCovers.Location = new System.Drawing.Point(749, 28);
            this.txtCovers.Name = "txtCovers";
            this.txtCovers.Size = new System.Drawing.Size(60, 22);
            this.txtCovers.TabIndex = 7;
            this.txtCovers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(814, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 20);
            this.label8.TabIndex = 107;
            this.label8.Text = "Time";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtSettTime
            // 
            this.txtSettTime.BackColor = System.Drawing.Color.White;
            this.txtSettTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSettTime.Enabled = false;
            this.txtSettTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSettTime.ForeColor = System.Drawing.Color.Black;
            this.txtSettTime.Location = new System.Drawing.Point(814, 28);
            this.txtSettTime.Name = "txtSettTime";
            this.txtSettTime.Size = new System.Drawing.Size(85, 22);
            this.txtSettTime.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(904, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 20);
            this.label9.TabIndex = 108;
            this.label9.Text = "User";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtSettUid
            // 
            this.txtSettUid.BackColor = System.Drawing.Color.White;
            this.txtSettUid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSettUid.Enabled = false;
            this.txtSettUid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSettUid.ForeColor = System.Drawing.Color.Black;
            this.txtSettUid.Location = new System.Drawing.Point(904, 28);
            this.txtSettUid.Name = "txtSettUid";
            this.txtSettUid.Size = new System.Drawing.Size(85, 22);
            this.txtSettUid.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtSettAmt);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cboSettMode);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtSettRemark);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtccNo);
            this.groupBox1.Controls.Add(this.lblBal);
            this.groupBox1.Controls.Add(this.lblBalance);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.panelroom);
            this.groupBox1.Location = new System.Drawing.Point(8, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 262);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Settlement";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(10, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 20);
            this.label11.TabIndex = 20;
            this.label11.Text = "Amount";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSettAmt
            // 
            this.txtSettAmt.BackColor = System.Drawing.Color.White;
            this.txtSettAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSettAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSettAmt.ForeColor = System.Drawing.Color.Black;
            this.txtSettAmt.Location = new System.Drawing.Point(135, 26);
            this.txtSettAmt.MaxLength = 12;
            this.txtSettAmt.Name = "txtSettAmt";
            this.txtSettAmt.Size = new System.Drawing.Size(140, 22);
            this.txtSettAmt.TabIndex = 0;
            this.txtSettAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSettAmt.Enter += new System.EventHandler(this.txtSettAmt_Enter);
            this.txtSettAmt.Leave += new System.EventHandler(this.txtSettAmt_Leave);
            this.txtSettAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSettAmt_KeyDown);
            this.txtSettAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSettAmt_KeyPress);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(10, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 20);
            this.label12.TabIndex = 21;
            this.label12.Text = "Settlement Mode";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSettMode
            // 
            this.cboSettMode.FormattingEnabled = true;
            this.cboSettMode.Location = new System.Drawing.Point(135, 55);
            this.cboSettMode.Name = "cboSettMode";
            this.cboSettMode.Size = new System.Drawing.Size(220, 25);
            this.cboSettMode.TabIndex = 1;
            this.cboSettMode.SelectedIndexChanged += new System.EventHandler(this.cboSettMode_SelectedIndexChanged);
            this.cboSettMode.Enter += new System.EventHandler(this.cboSettMode_Enter);
            this.cboSettMode.Leave += new System.EventHandler(this.cboSettMode_Leave);
            this.cboSettMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSettMode_KeyDown);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(10, 88);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 20);
            this.label13.TabIndex = 22;
            this.label13.Text = "Remark";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSettRemark
            // 
            this.txtSettRemark.BackColor = System.Drawing.Color.White;
            this.txtSettRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSettRemark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSettRemark.ForeColor = System.Drawing.Color.Black;
            this.txtSettRemark.Location = new System.Drawing.Point(135, 86);
            this.txtSettRemark.MaxLength = 100;
            this.txtSettRemark.Name = "txtSettRemark";
            this.txtSettRemark.Size = new System.Drawing.Size(340, 22);
            this.txtSettRemark.TabIndex = 2;
            this.txtSettRemark.Enter += new System.EventHandler(this.txtSettRemark_Enter);
            this.txtSettRemark.Leave += new System.EventHandler(this.txtSettRemark_Leave);
            this.txtSettRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSettRemark_KeyDown);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(10, 118);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 20);
            this.label14.TabIndex = 23;
            this.label14.Text = "CC/Cheque No";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtccNo
            // 
            this.txtccNo.BackColor = System.Drawing.Color.White;
            this.txtccNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtccNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtccNo.ForeColor = System.Drawing.Color.Black;
            this.txtccNo.Location = new System.Drawing.Point(135, 116);
            this.txtccNo.MaxLength = 30;
            this.txtccNo.Name = "txtccNo";
            this.txtccNo.Size = new System.Drawing.Size(220, 22);
            this.txtccNo.TabIndex = 3;
            this.txtccNo.TextChanged += new System.EventHandler(this.txtccNo_TextChanged);
            this.txtccNo.Enter += new System.EventHandler(this.txtccNo_Enter);
            this.txtccNo.Leave += new System.EventHandler(this.txtccNo_Leave);
            this.txtccNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtccNo_KeyDown);
            // 
            // lblBal
            // 
            this.lblBal.BackColor = System.Drawing.Color.Transparent;
            this.lblBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBal.ForeColor = System.Drawing.Color.Black;
            this.lblBal.Location = new System.Drawing.Point(360, 118);
            this.lblBal.Name = "lblBal";
            this.lblBal.Size = new System.Drawing.Size(60, 20);
            this.lblBal.TabIndex = 24;
            this.lblBal.Text = "Balance";
            this.lblBal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBal.Visible = false;
            // 
            // lblBalance
            // 
            this.lblBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.ForeColor = System.Drawing.Color.Black;
            this.lblBalance.Location = new System.Drawing.Point(420, 118);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(60, 20);
            this.lblBalance.TabIndex = 25;
            this.lblBalance.Text = "";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBalance.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblcode);
            this.panel1.Controls.Add(this.txtcode);
            this.panel1.Controls.Add(this.btncodehelp);
            this.panel1.Controls.Add(this.lblname);
            this.panel1.Controls.Add(this.txtDescription);
            this.panel1.Location = new System.Drawing.Point(6, 146);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(476, 56);
            this.panel1.TabIndex = 4;
            this.panel1.Visible = false;
            // 
            // lblcode
            // 
            this.lblcode.BackColor = System.Drawing.Color.Transparent;
            this.lblcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcode.ForeColor = System.Drawing.Color.Black;
            this.lblcode.Location = new System.Drawing.Point(3, 1);
            this.lblcode.Name = "lblcode";
            this.lblcode.Size = new System.Drawing.Size(150, 20);
            this.lblcode.TabIndex = 10;
            this.lblcode.Text = "Guest Code";
            this.lblcode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtcode
            // 
            this.txtcode.BackColor = System.Drawing.Color.White;
            this.txtcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcode.ForeColor = System.Drawing.Color.Black;
            this.txtcode.Location = new System.Drawing.Point(3, 24);
            this.txtcode.MaxLength = 20;
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(120, 22);
            this.txtcode.TabIndex = 0;
            // 
            // btncodehelp
            // 
            this.btncodehelp.BackColor = System.Drawing.Color.White;
            this.btncodehelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncodehelp.Location = new System.Drawing.Point(125, 23);
            this.btncodehelp.Name = "btncodehelp";
            this.btncodehelp.Size = new System.Drawing.Size(29, 25);
            this.btncodehelp.TabIndex = 1;
            this.btncodehelp.UseVisualStyleBackColor = false;
            this.btncodehelp.Click += new System.EventHandler(this.btncodehelp_Click);
            // 
            // lblname
            // 
            this.lblname.BackColor = System.Drawing.Color.Transparent;
            this.lblname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblname.ForeColor = System.Drawing.Color.Black;
            this.lblname.Location = new System.Drawing.Point(160, 1);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(300, 20);
            this.lblname.TabIndex = 11;
            this.lblname.Text = "Guest Name";
            this.lblname.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.Location = new System.Drawing.Point(160, 24);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(305, 22);
            this.txtDescription.TabIndex = 12;
            this.txtDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelroom
            // 
            this.panelroom.BackColor = System.Drawing.Color.Transparent;
            this.panelroom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelroom.Controls.Add(this.label71);
            this.panelroom.Controls.Add(this.txtroomNo);
            this.panelroom.Controls.Add(this.btnroomhelp);
            this.panelroom.Controls.Add(this.label72);
            this.panelroom.Controls.Add(this.lblRoomGuest);
            this.panelroom.Location = new System.Drawing.Point(6, 202);
            this.panelroom.Name = "panelroom";
            this.panelroom.Size = new System.Drawing.Size(476, 56);
            this.panelroom.TabIndex = 5;
            this.panelroom.Visible = false;
            // 
            // label71
            // 
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.Black;
            this.label71.Location = new System.Drawing.Point(3, 1);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(120, 20);
            this.label71.TabIndex = 10;
            this.label71.Text = "Room No";
            this.label71.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtroomNo
            // 
            this.txtroomNo.BackColor = System.Drawing.Color.White;
            this.txtroomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtroomNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtroomNo.ForeColor = System.Drawing.Color.Black;
            this.txtroomNo.Location = new System.Drawing.Point(3, 24);
            this.txtroomNo.MaxLength = 10;
            this.txtroomNo.Name = "txtroomNo";
            this.txtroomNo.Size = new System.Drawing.Size(120, 22);
            this.txtroomNo.TabIndex = 0;
            this.txtroomNo.TextChanged += new System.EventHandler(this.txtroomNo_TextChanged);
            this.txtroomNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtroomNo_KeyDown);
            // 
            // btnroomhelp
            // 
            this.btnroomhelp.BackColor = System.Drawing.Color.White;
            this.btnroomhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnroomhelp.Location = new System.Drawing.Point(125, 23);
            this.btnroomhelp.Name = "btnroomhelp";
            this.btnroomhelp.Size = new System.Drawing.Size(29, 25);
            this.btnroomhelp.TabIndex = 1;
            this.btnroomhelp.UseVisualStyleBackColor = false;
            this.btnroomhelp.Click += new System.EventHandler(this.btnroomhelp_Click);
            // 
            // label72
            // 
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Location = new System.Drawing.Point(160, 1);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(300, 20);
            this.label72.TabIndex = 11;
            this.label72.Text = "Guest Name";
            this.label72.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRoomGuest
            // 
            this.lblRoomGuest.BackColor = System.Drawing.Color.White;
            this.lblRoomGuest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRoomGuest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomGuest.ForeColor = System.Drawing.Color.Black;
            this.lblRoomGuest.Location = new System.Drawing.Point(160, 24);
            this.lblRoomGuest.Name = "lblRoomGuest";
            this.lblRoomGuest.Size = new System.Drawing.Size(305, 22);
            this.lblRoomGuest.TabIndex = 12;
            this.lblRoomGuest.Text = "";
            this.lblRoomGuest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtTipAmt);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.cboSettModeTip);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtRemarkTip);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.txtCCNoTip);
            this.groupBox2.Location = new System.Drawing.Point(504, 62);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(488, 150);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tip";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(10, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 20);
            this.label15.TabIndex = 20;
            this.label15.Text = "Tip Amount";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTipAmt
            // 
            this.txtTipAmt.BackColor = System.Drawing.Color.White;
            this.txtTipAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipAmt.ForeColor = System.Drawing.Color.Black;
            this.txtTipAmt.Location = new System.Drawing.Point(125, 26);
            this.txtTipAmt.MaxLength = 12;
            this.txtTipAmt.Name = "txtTipAmt";
            this.txtTipAmt.Size = new System.Drawing.Size(140, 22);
            this.txtTipAmt.TabIndex = 0;
            this.txtTipAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipAmt.Enter += new System.EventHandler(this.txtTipAmt_Enter);
            this.txtTipAmt.Leave += new System.EventHandler(this.txtTipAmt_Leave);
            this.txtTipAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipAmt_KeyDown);
            this.txtTipAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTipAmt_KeyPress);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(10, 58);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 20);
            this.label16.TabIndex = 21;
            this.label16.Text = "Settlement Mode";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSettModeTip
            // 
            this.cboSettModeTip.FormattingEnabled = true;
            this.cboSettModeTip.Location = new System.Drawing.Point(125, 55);
            this.cboSettModeTip.Name = "cboSettModeTip";
            this.cboSettModeTip.Size = new System.Drawing.Size(220, 25);
            this.cboSettModeTip.TabIndex = 1;
            this.cboSettModeTip.Enter += new System.EventHandler(this.cboSettModeTip_Enter);
            this.cboSettModeTip.Leave += new System.EventHandler(this.cboSettModeTip_Leave);
            this.cboSettModeTip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSettModeTip_KeyDown);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(10, 88);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 20);
            this.label17.TabIndex = 22;
            this.label17.Text = "Remark";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRemarkTip
            // 
            this.txtRemarkTip.BackColor = System.Drawing.Color.White;
            this.txtRemarkTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarkTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarkTip.ForeColor = System.Drawing.Color.Black;
            this.txtRemarkTip.Location = new System.Drawing.Point(125, 86);
            this.txtRemarkTip.MaxLength = 100;
            this.txtRemarkTip.Name = "txtRemarkTip";
            this.txtRemarkTip.Size = new System.Drawing.Size(350, 22);
            this.txtRemarkTip.TabIndex = 2;
            this.txtRemarkTip.Enter += new System.EventHandler(this.txtRemarkTip_Enter);
            this.txtRemarkTip.Leave += new System.EventHandler(this.txtRemarkTip_Leave);
            this.txtRemarkTip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarkTip_KeyDown);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(10, 118);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 20);
            this.label18.TabIndex = 23;
            this.label18.Text = "CC No";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCCNoTip
            // 
            this.txtCCNoTip.BackColor = System.Drawing.Color.White;
            this.txtCCNoTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCCNoTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCCNoTip.ForeColor = System.Drawing.Color.Black;
            this.txtCCNoTip.Location = new System.Drawing.Point(125, 116);
            this.txtCCNoTip.MaxLength = 30;
            this.txtCCNoTip.Name = "txtCCNoTip";
            this.txtCCNoTip.Size = new System.Drawing.Size(220, 22);
            this.txtCCNoTip.TabIndex = 3;
            this.txtCCNoTip.Enter += new System.EventHandler(this.txtCCNoTip_Enter);
            this.txtCCNoTip.Leave += new System.EventHandler(this.txtCCNoTip_Leave);
            this.txtCCNoTip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCCNoTip_KeyDown);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(504, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(162, 42);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "&Settle";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Paint += new System.Windows.Forms.PaintEventHandler(this.btnOK_Paint);
            this.btnOK.Enter += new System.EventHandler(this.btnOK_Enter);
            this.btnOK.Leave += new System.EventHandler(this.btnOK_Leave);
            // 
            // btnClearSettlement
            // 
            this.btnClearSettlement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnClearSettlement.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSettlement.ForeColor = System.Drawing.Color.White;
            this.btnClearSettlement.Location = new System.Drawing.Point(666, 250);
            this.btnClearSettlement.Name = "btnClearSettlement";
            this.btnClearSettlement.Size = new System.Drawing.Size(162, 42);
            this.btnClearSettlement.TabIndex = 13;
            this.btnClearSettlement.Text = "Clea&r";
            this.btnClearSettlement.UseVisualStyleBackColor = false;
            this.btnClearSettlement.Click += new System.EventHandler(this.btnClearSettlement_Click);
            this.btnClearSettlement.Enter += new System.EventHandler(this.btnClearSettlement_Enter);
            this.btnClearSettlement.Leave += new System.EventHandler(this.btnClearSettlement_Leave);
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.Crimson;
            this.btnclose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = System.Drawing.Color.Cornsilk;
            this.btnclose.Location = new System.Drawing.Point(828, 250);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(162, 42);
            this.btnclose.TabIndex = 14;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            this.btnclose.Enter += new System.EventHandler(this.btnclose_Enter);
            this.btnclose.Leave += new System.EventHandler(this.btnclose_Leave);
            // 
            // grdsettlement
            // 
            this.grdsettlement.AllowUserToDeleteRows = false;
            this.grdsettlement.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.grdsettlement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdsettlement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.grdsettlement.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(232)))));
            this.grdsettlement.Location = new System.Drawing.Point(8, 332);
            this.grdsettlement.MultiSelect = false;
            this.grdsettlement.Name = "grdsettlement";
            this.grdsettlement.RowHeadersWidth = 4;
            this.grdsettlement.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
            this.grdsettlement.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdsettlement.RowTemplate.Height = 28;
            this.grdsettlement.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdsettlement.Size = new System.Drawing.Size(984, 360);
            this.grdsettlement.TabIndex = 15;
            this.grdsettlement.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdsettlement_CellPainting);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Date";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 100;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Bill No";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 110;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn3.HeaderText = "Bill Amount";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Settlement Mode";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 180;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn5.HeaderText = "Tip Amount";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 110;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Sett. Date";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 110;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Time";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 100;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "User";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 120;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.dtpCancelDate);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.cboCancelPos);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.cboCancelBillNo);
            this.tabPage3.Controls.Add(this.btnbillhelpcancel);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.txtBillAmountCancel);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.txtTableCancel);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.txtCoversCancel);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtTimeCancel);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.txtUidcancel);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.txtReason);
            this.tabPage3.Controls.Add(this.chkChangeBilltoComplimentary);
            this.tabPage3.Controls.Add(this.btnokCancel);
            this.tabPage3.Controls.Add(this.btnclearcancel);
            this.tabPage3.Controls.Add(this.btncloseCancel);
            this.tabPage3.Controls.Add(this.grdcancel);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.grdcanbills);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1000, 699);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Bill Cancellation";
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            this.tabPage3.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage3_Paint);
            this.tabPage3.Enter += new System.EventHandler(this.tabPage3_Enter);
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(8, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(120, 20);
            this.label28.TabIndex = 100;
            this.label28.Text = "Date";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtpCancelDate
            // 
            this.dtpCancelDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCancelDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpCancelDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCancelDate.Location = new System.Drawing.Point(8, 28);
            this.dtpCancelDate.Name = "dtpCancelDate";
            this.dtpCancelDate.Size = new System.Drawing.Size(120, 22);
            this.dtpCancelDate.TabIndex = 0;
            this.dtpCancelDate.ValueChanged += new System.EventHandler(this.dtpCancelDate_ValueChanged);
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(133, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(180, 20);
            this.label25.TabIndex = 101;
            this.label25.Text = "Outlet";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboCancelPos
            // 
            this.cboCancelPos.FormattingEnabled = true;
            this.cboCancelPos.Location = new System.Drawing.Point(133, 27);
            this.cboCancelPos.Name = "cboCancelPos";
            this.cboCancelPos.Size = new System.Drawing.Size(180, 25);
            this.cboCancelPos.TabIndex = 1;
            this.cboCancelPos.SelectedIndexChanged += new System.EventHandler(this.cboCancelPos_SelectedIndexChanged);
            this.cboCancelPos.Enter += new System.EventHandler(this.cboCancelPos_Enter);
            this.cboCancelPos.Leave += new System.EventHandler(this.cboCancelPos_Leave);
            this.cboCancelPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCancelPos_KeyDown);
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(318, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(151, 20);
            this.label26.TabIndex = 102;
            this.label26.Text = "Bill No";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboCancelBillNo
            // 
            this.cboCancelBillNo.FormattingEnabled = true;
            this.cboCancelBillNo.Location = new System.Drawing.Point(318, 27);
            this.cboCancelBillNo.Name = "cboCancelBillNo";
            this.cboCancelBillNo.Size = new System.Drawing.Size(120, 25);
            this.cboCancelBillNo.TabIndex = 2;
            this.cboCancelBillNo.SelectedIndexChanged += new System.EventHandler(this.cboCancelBillNo_SelectedIndexChanged);
            this.cboCancelBillNo.Enter += new System.EventHandler(this.cboCancelBillNo_Enter);
            this.cboCancelBillNo.Leave += new System.EventHandler(this.cboCancelBillNo_Leave);
            this.cboCancelBillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCancelBillNo_KeyDown);
            // 
            // btnbillhelpcancel
            // 
            this.btnbillhelpcancel.BackColor = System.Drawing.Color.White;
            this.btnbillhelpcancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbillhelpcancel.Location = new System.Drawing.Point(440, 27);
            this.btnbillhelpcancel.Name = "btnbillhelpcancel";
            this.btnbillhelpcancel.Size = new System.Drawing.Size(29, 25);
            this.btnbillhelpcancel.TabIndex = 3;
            this.btnbillhelpcancel.UseVisualStyleBackColor = false;
            this.btnbillhelpcancel.Click += new System.EventHandler(this.btnbillhelpcancel_Click);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(474, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 20);
            this.label24.TabIndex = 103;
            this.label24.Text = "Bill Amount";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtBillAmountCancel
            // 
            this.txtBillAmountCancel.BackColor = System.Drawing.Color.White;
            this.txtBillAmountCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillAmountCancel.Enabled = false;
            this.txtBillAmountCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillAmountCancel.ForeColor = System.Drawing.Color.Black;
            this.txtBillAmountCancel.Location = new System.Drawing.Point(474, 28);
            this.txtBillAmountCancel.Name = "txtBillAmountCancel";
            this.txtBillAmountCancel.Size = new System.Drawing.Size(100, 22);
            this.txtBillAmountCancel.TabIndex = 4;
            this.txtBillAmountCancel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(684, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 20);
            this.label23.TabIndex = 104;
            this.label23.Text = "Table";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtTableCancel
            // 
            this.txtTableCancel.BackColor = System.Drawing.Color.White;
            this.txtTableCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTableCancel.Enabled = false;
            this.txtTableCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTableCancel.ForeColor = System.Drawing.Color.Black;
            this.txtTableCancel.Location = new System.Drawing.Point(684, 28);
            this.txtTableCancel.Name = "txtTableCancel";
            this.txtTableCancel.Size = new System.Drawing.Size(60, 22);
            this.txtTableCancel.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(749, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 20);
            this.label22.TabIndex = 105;
            this.label22.Text = "Covers";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtCoversCancel
            // 
            this.txtCoversCancel.BackColor = System.Drawing.Color.White;
            this.txtCoversCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoversCancel.Enabled = false;
            this.txtCoversCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCoversCancel.ForeColor = System.Drawing.Color.Black;
            this.txtCoversCancel.Location = new System.Drawing.Point(749, 28);
            this.txtCoversCancel.Name = "txtCoversCancel";
            this.txtCoversCancel.Size = new System.Drawing.Size(60, 22);
            this.txtCoversCancel.TabIndex = 6;
            this.txtCoversCancel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(814, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(85, 20);
            this.label21.TabIndex = 106;
            this.label21.Text = "Time";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtTimeCancel
            // 
            this.txtTimeCancel.BackColor = System.Drawing.Color.White;
            this.txtTimeCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTimeCancel.Enabled = false;
            this.txtTimeCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimeCancel.ForeColor = System.Drawing.Color.Black;
            this.txtTimeCancel.Location = new System.Drawing.Point(814, 28);
            this.txtTimeCancel.Name = "txtTimeCancel";
            this.txtTimeCancel.Size = new System.Drawing.Size(85, 22);
            this.txtTimeCancel.TabIndex = 7;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(904, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 20);
            this.label20.TabIndex = 107;
            this.label20.Text = "User";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtUidcancel
            // 
            this.txtUidcancel.BackColor = System.Drawing.Color.White;
            this.txtUidcancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUidcancel.Enabled = false;
            this.txtUidcancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUidcancel.ForeColor = System.Drawing.Color.Black;
            this.txtUidcancel.Location = new System.Drawing.Point(904, 28);
            this.txtUidcancel.Name = "txtUidcancel";
            this.txtUidcancel.Size = new System.Drawing.Size(85, 22);
            this.txtUidcancel.TabIndex = 8;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(8, 60);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 20);
            this.label27.TabIndex = 108;
            this.label27.Text = "Reason";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtReason
            // 
            this.txtReason.BackColor = System.Drawing.Color.White;
            this.txtReason.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReason.ForeColor = System.Drawing.Color.Black;
            this.txtReason.Location = new System.Drawing.Point(8, 82);
            this.txtReason.MaxLength = 100;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(466, 22);
            this.txtReason.TabIndex = 9;
            this.txtReason.Enter += new System.EventHandler(this.txtReason_Enter);
            this.txtReason.Leave += new System.EventHandler(this.txtReason_Leave);
            this.txtReason.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReason_KeyDown);
            // 
            // chkChangeBilltoComplimentary
            // 
            this.chkChangeBilltoComplimentary.AutoSize = true;
            this.chkChangeBilltoComplimentary.BackColor = System.Drawing.Color.Transparent;
            this.chkChangeBilltoComplimentary.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkChangeBilltoComplimentary.Location = new System.Drawing.Point(484, 83);
            this.chkChangeBilltoComplimentary.Name = "chkChangeBilltoComplimentary";
            this.chkChangeBilltoComplimentary.Size = new System.Drawing.Size(226, 21);
            this.chkChangeBilltoComplimentary.TabIndex = 10;
            this.chkChangeBilltoComplimentary.Text = "Change Bill to Complimentary";
            this.chkChangeBilltoComplimentary.UseVisualStyleBackColor = false;
            // 
            // btnokCancel
            // 
            this.btnokCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnokCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnokCancel.ForeColor = System.Drawing.Color.White;
            this.btnokCancel.Location = new System.Drawing.Point(8, 116);
            this.btnokCancel.Name = "btnokCancel";
            this.btnokCancel.Size = new System.Drawing.Size(162, 42);
            this.btnokCancel.TabIndex = 11;
            this.btnokCancel.Text = "&OK";
            this.btnokCancel.UseVisualStyleBackColor = false;
            this.btnokCancel.Click += new System.EventHandler(this.btnokCancel_Click);
            this.btnokCancel.Enter += new System.EventHandler(this.btnokCancel_Enter);
            this.btnokCancel.Leave += new System.EventHandler(this.btnokCancel_Leave);
            // 
            // btnclearcancel
            // 
            this.btnclearcancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnclearcancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclearcancel.ForeColor = System.Drawing.Color.White;
            this.btnclearcancel.Location = new System.Drawing.Point(174, 116);
            this.btnclearcancel.Name = "btnclearcancel";
            this.btnclearcancel.Size = new System.Drawing.Size(162, 42);
            this.btnclearcancel.TabIndex = 12;
            this.btnclearcancel.Text = "Clea&r";
            this.btnclearcancel.UseVisualStyleBackColor = false;
            this.btnclearcancel.Click += new System.EventHandler(this.btnclearcancel_Click);
            this.btnclearcancel.Enter += new System.EventHandler(this.btnclearcancel_Enter);
            this.btnclearcancel.Leave += new System.EventHandler(this.btnclearcancel_Leave);
            // 
            // btncloseCancel
            // 
            this.btncloseCancel.BackColor = System.Drawing.Color.Crimson;
            this.btncloseCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncloseCancel.ForeColor = System.Drawing.Color.Cornsilk;
            this.btncloseCancel.Location = new System.Drawing.Point(340, 116);
            this.btncloseCancel.Name = "btncloseCancel";
            this.btncloseCancel.Size = new System.Drawing.Size(162, 42);
            this.btncloseCancel.TabIndex = 13;
            this.btncloseCancel.Text = "&Close";
            this.btncloseCancel.UseVisualStyleBackColor = false;
            this.btncloseCancel.Click += new System.EventHandler(this.btncloseCancel_Click);
            this.btncloseCancel.Enter += new System.EventHandler(this.btncloseCancel_Enter);
            this.btncloseCancel.Leave += new System.EventHandler(this.btncloseCancel_Leave);
            // 
            // grdcancel
            // 
            this.grdcancel.AllowUserToDeleteRows = false;
            this.grdcancel.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.grdcancel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdcancel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SNo,
            this.Code,
            this.Description,
            this.UOM,
            this.Qty,
            this.Rate,
            this.Amount,
            this.Remark});
            this.grdcancel.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(232)))));
            this.grdcancel.Location = new System.Drawing.Point(8, 166);
            this.grdcancel.MultiSelect = false;
            this.grdcancel.Name = "grdcancel";
            this.grdcancel.RowHeadersWidth = 4;
            this.grdcancel.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
            this.grdcancel.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdcancel.RowTemplate.Height = 28;
            this.grdcancel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdcancel.Size = new System.Drawing.Size(650, 526);
            this.grdcancel.TabIndex = 14;
            this.grdcancel.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdcancel_CellPainting);
            // 
            // SNo
            // 
            this.SNo.HeaderText = "S.No";
            this.SNo.Name = "SNo";
            this.SNo.ReadOnly = true;
            this.SNo.Width = 50;
            // 
            // Code
            // 
            this.Code.HeaderText = "Code";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Width = 70;
            // 
            // Description
            // 
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 200;
            // 
            // UOM
            // 
            this.UOM.HeaderText = "UOM";
            this.UOM.Name = "UOM";
            this.UOM.ReadOnly = true;
            this.UOM.Width = 60;
            // 
            // Qty
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle3;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 60;
            // 
            // Rate
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Rate.DefaultCellStyle = dataGridViewCellStyle4;
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 80;
            // 
            // Amount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle5;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 90;
            // 
            // Remark
            // 
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 110;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(666, 146);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(326, 20);
            this.label38.TabIndex = 109;
            this.label38.Text = "Cancelled Bills";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdcanbills
            // 
            this.grdcanbills.AllowUserToAddRows = false;
            this.grdcanbills.AllowUserToDeleteRows = false;
            this.grdcanbills.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.grdcanbills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdcanbills.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(232)))));
            this.grdcanbills.Location = new System.Drawing.Point(666, 166);
            this.grdcanbills.MultiSelect = false;
            this.grdcanbills.Name = "grdcanbills";
            this.grdcanbills.ReadOnly = true;
            this.grdcanbills.RowHeadersWidth = 4;
            this.grdcanbills.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
            this.grdcanbills.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdcanbills.RowTemplate.Height = 28;
            this.grdcanbills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdcanbills.Size = new System.Drawing.Size(326, 526);
            this.grdcanbills.TabIndex = 15;
            this.grdcanbills.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.dtpundo);
            this.tabPage4.Controls.Add(this.label36);
            this.tabPage4.Controls.Add(this.cboposundo);
            this.tabPage4.Controls.Add(this.label37);
            this.tabPage4.Controls.Add(this.cbobillnoundo);
            this.tabPage4.Controls.Add(this.btnundobillhelp);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Controls.Add(this.txtbillamtundo);
            this.tabPage4.Controls.Add(this.label34);
            this.tabPage4.Controls.Add(this.txttableundo);
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.Controls.Add(this.txtcoversundo);
            this.tabPage4.Controls.Add(this.label32);
            this.tabPage4.Controls.Add(this.txttimeundo);
            this.tabPage4.Controls.Add(this.label31);
            this.tabPage4.Controls.Add(this.txtuidundo);
            this.tabPage4.Controls.Add(this.btnokundocancel);
            this.tabPage4.Controls.Add(this.btnclearunocancel);
            this.tabPage4.Controls.Add(this.btncloseundocancel);
            this.tabPage4.Controls.Add(this.grdundo);
            this.tabPage4.Controls.Add(this.label68);
            this.tabPage4.Controls.Add(this.grdundocanbills);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1000, 699);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Undo Cancellation";
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            this.tabPage4.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage4_Paint);
            this.tabPage4.Enter += new System.EventHandler(this.tabPage4_Enter);
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(8, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(120, 20);
            this.label29.TabIndex = 100;
            this.label29.Text = "Date";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtpundo
            // 
            this.dtpundo.CustomFormat = "dd/MM/yyyy";
            this.dtpundo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpundo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpundo.Location = new System.Drawing.Point(8, 28);
            this.dtpundo.Name = "dtpundo";
            this.dtpundo.Size = new System.Drawing.Size(120, 22);
            this.dtpundo.TabIndex = 0;
            this.dtpundo.ValueChanged += new System.EventHandler(this.dtpundo_ValueChanged);
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(133, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(180, 20);
            this.label36.TabIndex = 101;
            this.label36.Text = "Outlet";
            this.label36.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboposundo
            // 
            this.cboposundo.FormattingEnabled = true;
            this.cboposundo.Location = new System.Drawing.Point(133, 27);
            this.cboposundo.Name = "cboposundo";
            this.cboposundo.Size = new System.Drawing.Size(180, 25);
            this.cboposundo.TabIndex = 1;
            this.cboposundo.Enter += new System.EventHandler(this.cboposundo_Enter);
            this.cboposundo.Leave += new System.EventHandler(this.cboposundo_Leave);
            this.cboposundo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboposundo_KeyDown);
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(318, 6);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(151, 20);
            this.label37.TabIndex = 102;
            this.label37.Text = "Bill No";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbobillnoundo
            // 
            this.cbobillnoundo.FormattingEnabled = true;
            this.cbobillnoundo.Location = new System.Drawing.Point(318, 27);
            this.cbobillnoundo.Name = "cbobillnoundo";
            this.cbobillnoundo.Size = new System.Drawing.Size(120, 25);
            this.cbobillnoundo.TabIndex = 2;
            this.cbobillnoundo.SelectedIndexChanged += new System.EventHandler(this.cbobillnoundo_SelectedIndexChanged);
            this.cbobillnoundo.Enter += new System.EventHandler(this.cbobillnoundo_Enter);
            this.cbobillnoundo.Leave += new System.EventHandler(this.cbobillnoundo_Leave);
            this.cbobillnoundo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbobillnoundo_KeyDown);
            // 
            // btnundobillhelp
            // 
            this.btnundobillhelp.BackColor = System.Drawing.Color.White;
            this.btnundobillhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnundobillhelp.Location = new System.Drawing.Point(440, 27);
            this.btnundobillhelp.Name = "btnundobillhelp";
            this.btnundobillhelp.Size = new System.Drawing.Size(29, 25);
            this.btnundobillhelp.TabIndex = 3;
            this.btnundobillhelp.UseVisualStyleBackColor = false;
            this.btnundobillhelp.Click += new System.EventHandler(this.btnundobillhelp_Click);
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(474, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(100, 20);
            this.label35.TabIndex = 103;
            this.label35.Text = "Bill Amount";
            this.label35.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtbillamtundo
            // 
            this.txtbillamtundo.BackColor = System.Drawing.Color.White;
            this.txtbillamtundo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbillamtundo.Enabled = false;
            this.txtbillamtundo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbillamtundo.ForeColor = System.Drawing.Color.Black;
            this.txtbillamtundo.Location = new System.Drawing.Point(474, 28);
            this.txtbillamtundo.Name = "txtbillamtundo";
            this.txtbillamtundo.Size = new System.Drawing.Size(100, 22);
            this.txtbillamtundo.TabIndex = 4;
            this.txtbillamtundo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(684, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 20);
            this.label34.TabIndex = 104;
            this.label34.Text = "Table";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txttableundo
            // 
            this.txttableundo.BackColor = System.Drawing.Color.White;
            this.txttableundo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttableundo.Enabled = false;
            this.txttableundo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttableundo.ForeColor = System.Drawing.Color.Black;
            this.txttableundo.Location = new System.Drawing.Point(684, 28);
            this.txttableundo.Name = "txttableundo";
            this.txttableundo.Size = new System.Drawing.Size(60, 22);
            this.txttableundo.TabIndex = 5;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(749, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 20);
            this.label33.TabIndex = 105;
            this.label33.Text = "Covers";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtcoversundo
            // 
            this.txtcoversundo.BackColor = System.Drawing.Color.White;
            this.txtcoversundo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcoversundo.Enabled = false;
            this.txtcoversundo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcoversundo.ForeColor = System.Drawing.Color.Black;
            this.txtcoversundo.Location = new System.Drawing.Point(749, 28);
            this.txtcoversundo.Name = "txtcoversundo";
            this.txtcoversundo.Size = new System.Drawing.Size(60, 22);
            this.txtcoversundo.TabIndex = 6;
            this.txtcoversundo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(814, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(85, 20);
            this.label32.TabIndex = 106;
            this.label32.Text = "Time";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txttimeundo
            // 
            this.txttimeundo.BackColor = System.Drawing.Color.White;
            this.txttimeundo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttimeundo.Enabled = false;
            this.txttimeundo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttimeundo.ForeColor = System.Drawing.Color.Black;
            this.txttimeundo.Location = new System.Drawing.Point(814, 28);
            this.txttimeundo.Name = "txttimeundo";
            this.txttimeundo.Size = new System.Drawing.Size(85, 22);
            this.txttimeundo.TabIndex = 7;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(904, 6);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(85, 20);
            this.label31.TabIndex = 107;
            this.label31.Text = "User";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtuidundo
            // 
            this.txtuidundo.BackColor = System.Drawing.Color.White;
            this.txtuidundo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtuidundo.Enabled = false;
            this.txtuidundo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtuidundo.ForeColor = System.Drawing.Color.Black;
            this.txtuidundo.Location = new System.Drawing.Point(904, 28);
            this.txtuidundo.Name = "txtuidundo";
            this.txtuidundo.Size = new System.Drawing.Size(85, 22);
            this.txtuidundo.TabIndex = 8;
            // 
            // btnokundocancel
            // 
            this.btnokundocancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnokundocancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnokundocancel.ForeColor = System.Drawing.Color.White;
            this.btnokundocancel.Location = new System.Drawing.Point(8, 64);
            this.btnokundocancel.Name = "btnokundocancel";
            this.btnokundocancel.Size = new System.Drawing.Size(162, 42);
            this.btnokundocancel.TabIndex = 9;
            this.btnokundocancel.Text = "&OK";
            this.btnokundocancel.UseVisualStyleBackColor = false;
            this.btnokundocancel.Click += new System.EventHandler(this.btnokundocancel_Click);
            this.btnokundocancel.Enter += new System.EventHandler(this.btnokundocancel_Enter);
            this.btnokundocancel.Leave += new System.EventHandler(this.btnokundocancel_Leave);
            // 
            // btnclearunocancel
            // 
            this.btnclearunocancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnclearunocancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclearunocancel.ForeColor = System.Drawing.Color.White;
            this.btnclearunocancel.Location = new System.Drawing.Point(174, 64);
            this.btnclearunocancel.Name = "btnclearunocancel";
            this.btnclearunocancel.Size = new System.Drawing.Size(162, 42);
            this.btnclearunocancel.TabIndex = 10;
            this.btnclearunocancel.Text = "Clea&r";
            this.btnclearunocancel.UseVisualStyleBackColor = false;
            this.btnclearunocancel.Click += new System.EventHandler(this.btnclearunocancel_Click);
            this.btnclearunocancel.Enter += new System.EventHandler(this.btnclearunocancel_Enter);
            this.btnclearunocancel.Leave += new System.EventHandler(this.btnclearunocancel_Leave);
            // 
            // btncloseundocancel
            // 
            this.btncloseundocancel.BackColor = System.Drawing.Color.Crimson;
            this.btncloseundocancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncloseundocancel.ForeColor = System.Drawing.Color.Cornsilk;
            this.btncloseundocancel.Location = new System.Drawing.Point(340, 64);
            this.btncloseundocancel.Name = "btncloseundocancel";
            this.btncloseundocancel.Size = new System.Drawing.Size(162, 42);
            this.btncloseundocancel.TabIndex = 11;
            this.btncloseundocancel.Text = "&Close";
            this.btncloseundocancel.UseVisualStyleBackColor = false;
            this.btncloseundocancel.Click += new System.EventHandler(this.btncloseundocancel_Click);
            this.btncloseundocancel.Enter += new System.EventHandler(this.btncloseundocancel_Enter);
            this.btncloseundocancel.Leave += new System.EventHandler(this.btncloseundocancel_Leave);
            // 
            // grdundo
            // 
            this.grdundo.AllowUserToDeleteRows = false;
            this.grdundo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.grdundo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdundo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            this.grdundo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(232)))));
            this.grdundo.Location = new System.Drawing.Point(8, 114);
            this.grdundo.MultiSelect = false;
            this.grdundo.Name = "grdundo";
            this.grdundo.RowHeadersWidth = 4;
            this.grdundo.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
            this.grdundo.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdundo.RowTemplate.Height = 28;
            this.grdundo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdundo.Size = new System.Drawing.Size(650, 578);
            this.grdundo.TabIndex = 12;
            this.grdundo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdundo_CellPainting);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "S.No";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 50;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Code";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 70;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Description";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 200;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "UOM";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 60;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn13.HeaderText = "Qty";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 60;
            // 
            // dataGridViewTextBoxColumn14
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn14.HeaderText = "Rate";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 80;
            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn15.HeaderText = "Amount";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 90;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "Remark";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 110;
            // 
            // label68
            // 
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.Black;
            this.label68.Location = new System.Drawing.Point(666, 94);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(326, 20);
            this.label68.TabIndex = 108;
            this.label68.Text = "Cancelled Bills";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdundocanbills
            // 
            this.grdundocanbills.AllowUserToAddRows = false;
            this.grdundocanbills.AllowUserToDeleteRows = false;
            this.grdundocanbills.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.grdundocanbills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdundocanbills.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(232)))));
            this.grdundocanbills.Location = new System.Drawing.Point(666, 114);
            this.grdundocanbills.MultiSelect = false;
            this.grdundocanbills.Name = "grdundocanbills";
            this.grdundocanbills.ReadOnly = true;
            this.grdundocanbills.RowHeadersWidth = 4;
            this.grdundocanbills.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
            this.grdundocanbills.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdundocanbills.RowTemplate.Height = 28;
            this.grdundocanbills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdundocanbills.Size = new System.Drawing.Size(326, 578);
            this.grdundocanbills.TabIndex = 13;
            this.grdundocanbills.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdundocanbills_CellPainting);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage5.Controls.Add(this.label67);
            this.tabPage5.Controls.Add(this.dtpundosettlement);
            this.tabPage5.Controls.Add(this.label65);
            this.tabPage5.Controls.Add(this.cboundosettlementpos);
            this.tabPage5.Controls.Add(this.label66);
            this.tabPage5.Controls.Add(this.cboundosettleBill);
            this.tabPage5.Controls.Add(this.btnbillhelpundosettlement);
            this.tabPage5.Controls.Add(this.label64);
            this.tabPage5.Controls.Add(this.txtundosettbillamt);
            this.tabPage5.Controls.Add(this.label63);
            this.tabPage5.Controls.Add(this.txttableundosettle);
            this.tabPage5.Controls.Add(this.label62);
            this.tabPage5.Controls.Add(this.txtundosettlecover);
            this.tabPage5.Controls.Add(this.label61);
            this.tabPage5.Controls.Add(this.txtundosetttime);
            this.tabPage5.Controls.Add(this.label60);
            this.tabPage5.Controls.Add(this.txtundosettuid);
            this.tabPage5.Controls.Add(this.btnokundosettlement);
            this.tabPage5.Controls.Add(this.btnclearundosettlement);
            this.tabPage5.Controls.Add(this.btnundosettclose);
            this.tabPage5.Controls.Add(this.grdundosettlement);
            this.tabPage5.Controls.Add(this.grdsettdetail);
            this.tabPage5.Controls.Add(this.label69);
            this.tabPage5.Controls.Add(this.grdsettbills);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1000, 699);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "Undo Settlement";
            this.tabPage5.Click += new System.EventHandler(this.tabPage5_Click);
            this.tabPage5.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage5_Paint);
            this.tabPage5.Enter += new System.EventHandler(this.tabPage5_Enter);
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(8, 6);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(120, 20);
            this.label67.TabIndex = 100;
            this.label67.Text = "Date";
            this.label67.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtpundosettlement
            // 
            this.dtpundosettlement.CustomFormat = "dd/MM/yyyy";
            this.dtpundosettlement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpundosettlement.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpundosettlement.Location = new System.Drawing.Point(8, 28);
            this.dtpundosettlement.Name = "dtpundosettlement";
            this.dtpundosettlement.Size = new System.Drawing.Size(120, 22);
            this.dtpundosettlement.TabIndex = 0;
            this.dtpundosettlement.ValueChanged += new System.EventHandler(this.dtpundosettlement_ValueChanged);
            // 
            // label65
            // 
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.Black;
            this.label65.Location = new System.Drawing.Point(133, 6);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(180, 20);
            this.label65.TabIndex = 101;
            this.label65.Text = "Outlet";
            this.label65.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboundosettlementpos
            // 
            this.cboundosettlementpos.FormattingEnabled = true;
            this.cboundosettlementpos.Location = new System.Drawing.Point(133, 27);
            this.cboundosettlementpos.Name = "cboundosettlementpos";
            this.cboundosettlementpos.Size = new System.Drawing.Size(180, 25);
            this.cboundosettlementpos.TabIndex = 1;
            this.cboundosettlementpos.Enter += new System.EventHandler(this.cboundosettlementpos_Enter);
            this.cboundosettlementpos.Leave += new System.EventHandler(this.cboundosettlementpos_Leave);
            this.cboundosettlementpos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboundosettlementpos_KeyDown);
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(318, 6);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(151, 20);
            this.label66.TabIndex = 102;
            this.label66.Text = "Bill No";
            this.label66.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboundosettleBill
            // 
            this.cboundosettleBill.FormattingEnabled = true;
            this.cboundosettleBill.Location = new System.Drawing.Point(318, 27);
            this.cboundosettleBill.Name = "cboundosettleBill";
            this.cboundosettleBill.Size = new System.Drawing.Size(120, 25);
            this.cboundosettleBill.TabIndex = 2;
            this.cboundosettleBill.SelectedIndexChanged += new System.EventHandler(this.cboundosettleBill_SelectedIndexChanged);
            this.cboundosettleBill.Enter += new System.EventHandler(this.cboundosettleBill_Enter);
            this.cboundosettleBill.Leave += new System.EventHandler(this.cboundosettleBill_Leave);
            this.cboundosettleBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboundosettleBill_KeyDown);
            // 
            // btnbillhelpundosettlement
            // 
            this.btnbillhelpundosettlement.BackColor = System.Drawing.Color.White;
            this.btnbillhelpundosettlement.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbillhelpundosettlement.Location = new System.Drawing.Point(440, 27);
            this.btnbillhelpundosettlement.Name = "btnbillhelpundosettlement";
            this.btnbillhelpundosettlement.Size = new System.Drawing.Size(29, 25);
            this.btnbillhelpundosettlement.TabIndex = 3;
            this.btnbillhelpundosettlement.UseVisualStyleBackColor = false;
            this.btnbillhelpundosettlement.Click += new System.EventHandler(this.btnbillhelpundosettlement_Click);
            // 
            // label64
            // 
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point(474, 6);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(100, 20);
            this.label64.TabIndex = 103;
            this.label64.Text = "Bill Amount";
            this.label64.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtundosettbillamt
            // 
            this.txtundosettbillamt.BackColor = System.Drawing.Color.White;
            this.txtundosettbillamt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtundosettbillamt.Enabled = false;
            this.txtundosettbillamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtundosettbillamt.ForeColor = System.Drawing.Color.Black;
            this.txtundosettbillamt.Location = new System.Drawing.Point(474, 28);
            this.txtundosettbillamt.Name = "txtundosettbillamt";
            this.txtundosettbillamt.Size = new System.Drawing.Size(100, 22);
            this.txtundosettbillamt.TabIndex = 4;
            this.txtundosettbillamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.Black;
            this.label63.Location = new System.Drawing.Point(684, 6);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(60, 20);
            this.label63.TabIndex = 104;
            this.label63.Text = "Table";
            this.label63.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txttableundosettle
            // 
            this.txttableundosettle.BackColor = System.Drawing.Color.White;
            this.txttableundosettle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttableundosettle.Enabled = false;
            this.txttableundosettle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttableundosettle.ForeColor = System.Drawing.Color.Black;
            this.txttableundosettle.Location = new System.Drawing.Point(684, 28);
            this.txttableundosettle.Name = "txttableundosettle";
            this.txttableundosettle.Size = new System.Drawing.Size(60, 22);
            this.txttableundosettle.TabIndex = 5;
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.Location = new System.Drawing.Point(749, 6);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(60, 20);
            this.label62.TabIndex = 105;
            this.label62.Text = "Covers";
            this.label62.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtundosettlecover
            // 
            this.txtundosettlecover.BackColor = System.Drawing.Color.White;
            this.txtundosettlecover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtundosettlecover.Enabled = false;
            this.txtundosettlecover.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtundosettlecover.ForeColor = System.Drawing.Color.Black;
            this.txtundosettlecover.Location = new System.Drawing.Point(749, 28);
            this.txtundosettlecover.Name = "txtundosettlecover";
            this.txtundosettlecover.Size = new System.Drawing.Size(60, 22);
            this.txtundosettlecover.TabIndex = 6;
            this.txtundosettlecover.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(814, 6);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(85, 20);
            this.label61.TabIndex = 106;
            this.label61.Text = "Time";
            this.label61.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtundosetttime
            // 
            this.txtundosetttime.BackColor = System.Drawing.Color.White;
            this.txtundosetttime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtundosetttime.Enabled = false;
            this.txtundosetttime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtundosetttime.ForeColor = System.Drawing.Color.Black;
            this.txtundosetttime.Location = new System.Drawing.Point(814, 28);
            this.txtundosetttime.Name = "txtundosetttime";
            this.txtundosetttime.Size = new System.Drawing.Size(85, 22);
            this.txtundosetttime.TabIndex = 7;
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(904, 6);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(85, 20);
            this.label60.TabIndex = 107;
            this.label60.Text = "User";
            this.label60.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtundosettuid
            // 
            this.txtundosettuid.BackColor = System.Drawing.Color.White;
            this.txtundosettuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtundosettuid.Enabled = false;
            this.txtundosettuid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtundosettuid.ForeColor = System.Drawing.Color.Black;
            this.txtundosettuid.Location = new System.Drawing.Point(904, 28);
            this.txtundosettuid.Name = "txtundosettuid";
            this.txtundosettuid.Size = new System.Drawing.Size(85, 22);
            this.txtundosettuid.TabIndex = 8;
            // 
            // btnokundosettlement
            // 
            this.btnokundosettlement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnokundosettlement.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnokundosettlement.ForeColor = System.Drawing.Color.White;
            this.btnokundosettlement.Location = new System.Drawing.Point(8, 64);
            this.btnokundosettlement.Name = "btnokundosettlement";
            this.btnokundosettlement.Size = new System.Drawing.Size(162, 42);
            this.btnokundosettlement.TabIndex = 9;
            this.btnokundosettlement.Text = "&OK";
            this.btnokundosettlement.UseVisualStyleBackColor = false;
            this.btnokundosettlement.Click += new System.EventHandler(this.btnokundosettlement_Click);
            this.btnokundosettlement.Enter += new System.EventHandler(this.btnokundosettlement_Enter);
            this.btnokundosettlement.Leave += new System.EventHandler(this.btnokundosettlement_Leave);
            // 
            // btnclearundosettlement
            // 
            this.btnclearundosettlement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnclearundosettlement.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclearundosettlement.ForeColor = System.Drawing.Color.White;
            this.btnclearundosettlement.Location = new System.Drawing.Point(174, 64);
            this.btnclearundosettlement.Name = "btnclearundosettlement";
            this.btnclearundosettlement.Size = new System.Drawing.Size(162, 42);
            this.btnclearundosettlement.TabIndex = 10;
            this.btnclearundosettlement.Text = "Clea&r";
            this.btnclearundosettlement.UseVisualStyleBackColor = false;
            this.btnclearundosettlement.Click += new System.EventHandler(this.btnclearundosettlement_Click);
            this.btnclearundosettlement.Enter += new System.EventHandler(this.btnclearundosettlement_Enter);
            this.btnclearundosettlement.Leave += new System.EventHandler(this.btnclearundosettlement_Leave);
            // 
            // btnundosettclose
            // 
            this.btnundosettclose.BackColor = System.Drawing.Color.Crimson;
            this.btnundosettclose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnundosettclose.ForeColor = System.Drawing.Color.Cornsilk;
            this.btnundosettclose.Location = new System.Drawing.Point(340, 64);
            this.btnundosettclose.Name = "btnundosettclose";
            this.btnundosettclose.Size = new System.Drawing.Size(162, 42);
            this.btnundosettclose.TabIndex = 11;
            this.btnundosettclose.Text = "&Close";
            this.btnundosettclose.UseVisualStyleBackColor = false;
            this.btnundosettclose.Click += new System.EventHandler(this.btnundosettclose_Click);
            this.btnundosettclose.Enter += new System.EventHandler(this.btnundosettclose_Enter);
            this.btnundosettclose.Leave += new System.EventHandler(this.btnundosettclose_Leave);
            // 
            // grdundosettlement
            // 
            this.grdundosettlement.AllowUserToDeleteRows = false;
            this.grdundosettlement.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.grdundosettlement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdundosettlement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24});
            this.grdundosettlement.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(232)))));
            this.grdundosettlement.Location = new System.Drawing.Point(8, 114);
            this.grdundosettlement.MultiSelect = false;
            this.grdundosettlement.Name = "grdundosettlement";
            this.grdundosettlement.RowHeadersWidth = 4;
            this.grdundosettlement.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
            this.grdundosettlement.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdundosettlement.RowTemplate.Height = 28;
            this.grdundosettlement.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdundosettlement.Size = new System.Drawing.Size(650, 400);
            this.grdundosettlement.TabIndex = 12;
            this.grdundosettlement.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdundosettlement_CellPainting);
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "S.No";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 50;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "Code";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 70;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "Description";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 200;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "UOM";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 60;
            // 
            // dataGridViewTextBoxColumn21
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn21.HeaderText = "Qty";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Width = 60;
            // 
            // dataGridViewTextBoxColumn22
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn22.HeaderText = "Rate";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Width = 80;
            // 
            // dataGridViewTextBoxColumn23
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn23.HeaderText = "Amount";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Width = 90;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "Remark";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Width = 110;
            // 
            // grdsettdetail
            // 
            this.grdsettdetail.AllowUserToDeleteRows = false;
            this.grdsettdetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.grdsettdetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdsettdetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BillNo,
            this.PaymentMode,
            this.SettAmount});
            this.grdsettdetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(232)))));
            this.grdsettdetail.Location = new System.Drawing.Point(8, 522);
            this.grdsettdetail.MultiSelect = false;
            this.grdsettdetail.Name = "grdsettdetail";
            this.grdsettdetail.RowHeadersWidth = 4;
            this.grdsettdetail.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
            this.grdsettdetail.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdsettdetail.RowTemplate.Height = 28;
            this.grdsettdetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdsettdetail.Size = new System.Drawing.Size(650, 170);
            this.grdsettdetail.TabIndex = 13;
            this.grdsettdetail.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdsettdetail_CellPainting);
            // 
            // BillNo
            // 
            this.BillNo.HeaderText = "Bill No";
            this.BillNo.Name = "BillNo";
            this.BillNo.ReadOnly = true;
            this.BillNo.Width = 150;
            // 
            // PaymentMode
            // 
            this.PaymentMode.HeaderText = "Payment Mode";
            this.PaymentMode.Name = "PaymentMode";
            this.PaymentMode.ReadOnly = true;
            this.PaymentMode.Width = 300;
            // 
            // SettAmount
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SettAmount.DefaultCellStyle = dataGridViewCellStyle12;
            this.SettAmount.HeaderText = "Amount";
            this.SettAmount.Name = "SettAmount";
            this.SettAmount.ReadOnly = true;
            this.SettAmount.Width = 150;
            // 
            // label69
            // 
            this.label69.BackColor = System.Drawing.Color.Transparent;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(666, 94);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(326, 20);
            this.label69.TabIndex = 108;
            this.label69.Text = "Settled Bills";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdsettbills
            // 
            this.grdsettbills.AllowUserToAddRows = false;
            this.grdsettbills.AllowUserToDeleteRows = false;
            this.grdsettbills.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            this.grdsettbills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdsettbills.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(232)))));
            this.grdsettbills.Location = new System.Drawing.Point(666, 114);
            this.grdsettbills.MultiSelect = false;
            this.grdsettbills.Name = "grdsettbills";
            this.grdsettbills.ReadOnly = true;
            this.grdsettbills.RowHeadersWidth = 4;
            this.grdsettbills.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.PapayaWhip;
            this.grdsettbills.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grdsettbills.RowTemplate.Height = 28;
            this.grdsettbills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdsettbills.Size = new System.Drawing.Size(326, 578);
            this.grdsettbills.TabIndex = 14;
            this.grdsettbills.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdsettbills_CellPainting);
            // 
            // frmBillSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmBillSettlement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bill Settlement";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmBillSettlement_Activated);
            this.Load += new System.EventHandler(this.frmBillSettlement_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBillSettlement_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBillSettlement_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grdsettbills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsettdetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdundosettlement)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdundocanbills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdundo)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdcanbills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdcancel)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdsettlement)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelroom.ResumeLayout(false);
            this.panelroom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
