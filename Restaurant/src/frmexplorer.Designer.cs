namespace Restaurant
{
    partial class frmexplorer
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
            this.label1 = new System.Windows.Forms.Label();
            this.dtpdate = new System.Windows.Forms.DateTimePicker();
            this.grdbills = new System.Windows.Forms.DataGridView();
            this.grditems = new System.Windows.Forms.DataGridView();
            this.btnclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdbills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grditems)).BeginInit();
            this.SuspendLayout();
            // 
            // lblposName
            // 
            this.lblposName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblposName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblposName.ForeColor = System.Drawing.Color.White;
            this.lblposName.Location = new System.Drawing.Point(12, 9);
            this.lblposName.Name = "lblposName";
            this.lblposName.Size = new System.Drawing.Size(876, 26);
            this.lblposName.TabIndex = 0;
            this.lblposName.Text = "Sale View";
            this.lblposName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "Date";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpdate
            // 
            this.dtpdate.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpdate.Location = new System.Drawing.Point(76, 46);
            this.dtpdate.Name = "dtpdate";
            this.dtpdate.Size = new System.Drawing.Size(150, 26);
            this.dtpdate.TabIndex = 2;
            this.dtpdate.CustomFormat = "dd/MMM/yyyy";
            this.dtpdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdate.ValueChanged += new System.EventHandler(this.dtpdate_ValueChanged);
            // 
            // grdbills
            // 
            this.grdbills.AllowUserToAddRows = false;
            this.grdbills.AllowUserToDeleteRows = false;
            this.grdbills.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdbills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdbills.Location = new System.Drawing.Point(12, 84);
            this.grdbills.MultiSelect = false;
            this.grdbills.Name = "grdbills";
            this.grdbills.ReadOnly = true;
            this.grdbills.RowHeadersVisible = false;
            this.grdbills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdbills.Size = new System.Drawing.Size(876, 260);
            this.grdbills.TabIndex = 3;
            this.grdbills.SelectionChanged += new System.EventHandler(this.grdbills_SelectionChanged);
            // 
            // grditems
            // 
            this.grditems.AllowUserToAddRows = false;
            this.grditems.AllowUserToDeleteRows = false;
            this.grditems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grditems.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grditems.Location = new System.Drawing.Point(12, 354);
            this.grditems.MultiSelect = false;
            this.grditems.Name = "grditems";
            this.grditems.ReadOnly = true;
            this.grditems.RowHeadersVisible = false;
            this.grditems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grditems.Size = new System.Drawing.Size(876, 210);
            this.grditems.TabIndex = 4;
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(726, 574);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(162, 44);
            this.btnclose.TabIndex = 5;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmexplorer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 630);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.grditems);
            this.Controls.Add(this.grdbills);
            this.Controls.Add(this.dtpdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblposName);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmexplorer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sale View";
            this.Load += new System.EventHandler(this.frmexplorer_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmexplorer_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grdbills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grditems)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblposName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpdate;
        private System.Windows.Forms.DataGridView grdbills;
        private System.Windows.Forms.DataGridView grditems;
        private System.Windows.Forms.Button btnclose;
    }
}
