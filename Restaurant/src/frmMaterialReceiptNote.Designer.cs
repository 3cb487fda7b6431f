namespace Restaurant
{
    partial class frmMaterialReceiptNote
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
            this.lblposName = new System.Windows.Forms.Label();
            this.lblstore = new System.Windows.Forms.Label();
            this.cboStore = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.btnshow = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lbldate = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblremark = new System.Windows.Forms.Label();
            this.grd = new System.Windows.Forms.DataGridView();
            this.SNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.lbltotal = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // lblposName
            // 
            this.lblposName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblposName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblposName.ForeColor = System.Drawing.Color.White;
            this.lblposName.Location = new System.Drawing.Point(12, 9);
            this.lblposName.Name = "lblposName";
            this.lblposName.Size = new System.Drawing.Size(736, 26);
            this.lblposName.TabIndex = 0;
            this.lblposName.Text = "Inventory Document";
            this.lblposName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblstore
            // 
            this.lblstore.BackColor = System.Drawing.Color.Transparent;
            this.lblstore.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstore.Location = new System.Drawing.Point(12, 46);
            this.lblstore.Name = "lblstore";
            this.lblstore.Size = new System.Drawing.Size(80, 26);
            this.lblstore.TabIndex = 1;
            this.lblstore.Text = "Store";
            this.lblstore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboStore
            // 
            this.cboStore.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStore.Location = new System.Drawing.Point(96, 46);
            this.cboStore.Name = "cboStore";
            this.cboStore.Size = new System.Drawing.Size(220, 26);
            this.cboStore.TabIndex = 2;
            this.cboStore.FormattingEnabled = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(336, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 26);
            this.label2.TabIndex = 3;
            this.label2.Text = "Ref No";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRefNo
            // 
            this.txtRefNo.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.Location = new System.Drawing.Point(410, 46);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(130, 26);
            this.txtRefNo.TabIndex = 4;
            // 
            // btnshow
            // 
            this.btnshow.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnshow.Location = new System.Drawing.Point(560, 40);
            this.btnshow.Name = "btnshow";
            this.btnshow.Size = new System.Drawing.Size(110, 38);
            this.btnshow.TabIndex = 5;
            this.btnshow.Text = "&Show";
            this.btnshow.UseVisualStyleBackColor = true;
            this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 26);
            this.label3.TabIndex = 6;
            this.label3.Text = "Date";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbldate
            // 
            this.lbldate.BackColor = System.Drawing.Color.White;
            this.lbldate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbldate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldate.Location = new System.Drawing.Point(96, 84);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(120, 26);
            this.lbldate.TabIndex = 7;
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(230, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 26);
            this.label4.TabIndex = 8;
            this.label4.Text = "Remark";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblremark
            // 
            this.lblremark.BackColor = System.Drawing.Color.White;
            this.lblremark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblremark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblremark.Location = new System.Drawing.Point(304, 84);
            this.lblremark.Name = "lblremark";
            this.lblremark.Size = new System.Drawing.Size(444, 26);
            this.lblremark.TabIndex = 9;
            this.lblremark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SNO,
            this.Code,
            this.Nam,
            this.Qty,
            this.UOM,
            this.Rate,
            this.Amt});
            this.grd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.Location = new System.Drawing.Point(12, 122);
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            this.grd.RowHeadersVisible = false;
            this.grd.Size = new System.Drawing.Size(736, 340);
            this.grd.TabIndex = 10;
            // 
            // SNO
            // 
            this.SNO.HeaderText = "SN";
            this.SNO.Name = "SNO";
            this.SNO.Width = 45;
            // 
            // Code
            // 
            this.Code.HeaderText = "Item ID";
            this.Code.Name = "Code";
            this.Code.Width = 80;
            // 
            // Nam
            // 
            this.Nam.HeaderText = "Item Name";
            this.Nam.Name = "Nam";
            this.Nam.Width = 260;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 70;
            // 
            // UOM
            // 
            this.UOM.HeaderText = "UOM";
            this.UOM.Name = "UOM";
            this.UOM.Width = 80;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.Width = 90;
            // 
            // Amt
            // 
            this.Amt.HeaderText = "Amount";
            this.Amt.Name = "Amt";
            this.Amt.Width = 100;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(480, 474);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 26);
            this.label5.TabIndex = 11;
            this.label5.Text = "Total";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbltotal
            // 
            this.lbltotal.BackColor = System.Drawing.Color.White;
            this.lbltotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbltotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotal.Location = new System.Drawing.Point(564, 474);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(184, 26);
            this.lbltotal.TabIndex = 12;
            this.lbltotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(586, 510);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(162, 44);
            this.btnclose.TabIndex = 13;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmMaterialReceiptNote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(760, 566);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.lbltotal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.lblremark);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbldate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnshow);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboStore);
            this.Controls.Add(this.lblstore);
            this.Controls.Add(this.lblposName);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmMaterialReceiptNote";
            this.Text = "Material Receipt Note";
            this.Load += new System.EventHandler(this.frmMaterialReceiptNote_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMaterialReceiptNote_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblposName;
        protected System.Windows.Forms.Label lblstore;
        public System.Windows.Forms.ComboBox cboStore;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.Button btnshow;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblremark;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nam;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.Button btnclose;
    }
}
