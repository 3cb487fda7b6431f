namespace Restaurant
{
    partial class frmBillSplit
    {
        private void InitializeComponent()
        {
            this.cboBillNumber = new System.Windows.Forms.ComboBox();
            this.cbotobill = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblposName
            // 
            this.lblposName.Text = "Transfer Item From Bill";
            // 
            // lblfrom
            // 
            this.lblfrom.Text = "From Bill";
            // 
            // btnfromtable
            // 
            this.btnfromtable.Visible = false;
            // 
            // lblto
            // 
            this.lblto.Text = "To Bill";
            // 
            // btntotable
            // 
            this.btntotable.Visible = false;
            // 
            // cboBillNumber
            // 
            this.cboBillNumber.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBillNumber.FormattingEnabled = true;
            this.cboBillNumber.Location = new System.Drawing.Point(108, 51);
            this.cboBillNumber.Name = "cboBillNumber";
            this.cboBillNumber.Size = new System.Drawing.Size(150, 26);
            this.cboBillNumber.TabIndex = 2;
            this.cboBillNumber.SelectedIndexChanged += new System.EventHandler(this.cboBillNumber_SelectedIndexChanged);
            // 
            // cbotobill
            // 
            this.cbotobill.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotobill.FormattingEnabled = true;
            this.cbotobill.Location = new System.Drawing.Point(496, 51);
            this.cbotobill.Name = "cbotobill";
            this.cbotobill.Size = new System.Drawing.Size(150, 26);
            this.cbotobill.TabIndex = 4;
            // 
            // frmBillSplit
            // 
            this.Controls.Add(this.cbotobill);
            this.Controls.Add(this.cboBillNumber);
            this.Name = "frmBillSplit";
            this.Text = "Transfer Item From Bill";
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.ComboBox cboBillNumber;
        private System.Windows.Forms.ComboBox cbotobill;
    }
}
