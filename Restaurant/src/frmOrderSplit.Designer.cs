namespace Restaurant
{
    partial class frmOrderSplit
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
            this.lblfrom = new System.Windows.Forms.Label();
            this.btnfromtable = new System.Windows.Forms.Button();
            this.lblto = new System.Windows.Forms.Label();
            this.btntotable = new System.Windows.Forms.Button();
            this.grd = new System.Windows.Forms.DataGridView();
            this.Sel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnsave = new System.Windows.Forms.Button();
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
            this.lblposName.Text = "Transfer Item From KOT";
            this.lblposName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblfrom
            // 
            this.lblfrom.BackColor = System.Drawing.Color.Transparent;
            this.lblfrom.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfrom.Location = new System.Drawing.Point(12, 54);
            this.lblfrom.Name = "lblfrom";
            this.lblfrom.Size = new System.Drawing.Size(90, 20);
            this.lblfrom.TabIndex = 1;
            this.lblfrom.Text = "From Table";
            this.lblfrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnfromtable
            // 
            this.btnfromtable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfromtable.Location = new System.Drawing.Point(108, 42);
            this.btnfromtable.Name = "btnfromtable";
            this.btnfromtable.Size = new System.Drawing.Size(150, 44);
            this.btnfromtable.TabIndex = 2;
            this.btnfromtable.UseVisualStyleBackColor = true;
            this.btnfromtable.Click += new System.EventHandler(this.btnfromtable_Click);
            // 
            // lblto
            // 
            this.lblto.BackColor = System.Drawing.Color.Transparent;
            this.lblto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblto.Location = new System.Drawing.Point(400, 54);
            this.lblto.Name = "lblto";
            this.lblto.Size = new System.Drawing.Size(90, 20);
            this.lblto.TabIndex = 3;
            this.lblto.Text = "To Table";
            this.lblto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btntotable
            // 
            this.btntotable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntotable.Location = new System.Drawing.Point(496, 42);
            this.btntotable.Name = "btntotable";
            this.btntotable.Size = new System.Drawing.Size(150, 44);
            this.btntotable.TabIndex = 4;
            this.btntotable.UseVisualStyleBackColor = true;
            this.btntotable.Click += new System.EventHandler(this.btntotable_Click);
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sel,
            this.OrderNo,
            this.SN,
            this.Code,
            this.Nam,
            this.Qty,
            this.Rate,
            this.Amt});
            this.grd.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.Location = new System.Drawing.Point(12, 96);
            this.grd.Name = "grd";
            this.grd.RowHeadersVisible = false;
            this.grd.RowTemplate.Height = 32;
            this.grd.Size = new System.Drawing.Size(736, 390);
            this.grd.TabIndex = 5;
            // 
            // Sel
            // 
            this.Sel.HeaderText = "Select";
            this.Sel.Name = "Sel";
            this.Sel.Width = 60;
            // 
            // OrderNo
            // 
            this.OrderNo.HeaderText = "Order No";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.ReadOnly = true;
            this.OrderNo.Width = 90;
            // 
            // SN
            // 
            this.SN.HeaderText = "SN";
            this.SN.Name = "SN";
            this.SN.ReadOnly = true;
            this.SN.Width = 45;
            // 
            // Code
            // 
            this.Code.HeaderText = "Item ID";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Width = 70;
            // 
            // Nam
            // 
            this.Nam.HeaderText = "Item Name";
            this.Nam.Name = "Nam";
            this.Nam.ReadOnly = true;
            this.Nam.Width = 240;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 60;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 80;
            // 
            // Amt
            // 
            this.Amt.HeaderText = "Amount";
            this.Amt.Name = "Amt";
            this.Amt.ReadOnly = true;
            this.Amt.Width = 85;
            // 
            // btnsave
            // 
            this.btnsave.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave.Location = new System.Drawing.Point(418, 498);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(162, 44);
            this.btnsave.TabIndex = 6;
            this.btnsave.Text = "&Transfer";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(586, 498);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(162, 44);
            this.btnclose.TabIndex = 7;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmOrderSplit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(760, 554);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.btntotable);
            this.Controls.Add(this.lblto);
            this.Controls.Add(this.btnfromtable);
            this.Controls.Add(this.lblfrom);
            this.Controls.Add(this.lblposName);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmOrderSplit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transfer Item From KOT";
            this.Load += new System.EventHandler(this.frmOrderSplit_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmOrderSplit_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);

        }

        protected System.Windows.Forms.Label lblposName;
        protected System.Windows.Forms.Label lblfrom;
        public System.Windows.Forms.Button btnfromtable;
        protected System.Windows.Forms.Label lblto;
        protected System.Windows.Forms.Button btntotable;
        protected System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Sel;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nam;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amt;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btnclose;
    }
}
