namespace Restaurant
{
    partial class frmTabletransfer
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblFromPOS = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFromTable = new System.Windows.Forms.Label();
            this.btnfromtable = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblToPos = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblToTable = new System.Windows.Forms.Label();
            this.btntotable = new System.Windows.Forms.Button();
            this.btnsave = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "From Outlet";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFromPOS
            // 
            this.lblFromPOS.BackColor = System.Drawing.Color.White;
            this.lblFromPOS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFromPOS.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromPOS.Location = new System.Drawing.Point(136, 20);
            this.lblFromPOS.Name = "lblFromPOS";
            this.lblFromPOS.Size = new System.Drawing.Size(200, 30);
            this.lblFromPOS.TabIndex = 1;
            this.lblFromPOS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 30);
            this.label2.TabIndex = 2;
            this.label2.Text = "From Table";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFromTable
            // 
            this.lblFromTable.BackColor = System.Drawing.Color.White;
            this.lblFromTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFromTable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromTable.Location = new System.Drawing.Point(136, 62);
            this.lblFromTable.Name = "lblFromTable";
            this.lblFromTable.Size = new System.Drawing.Size(130, 30);
            this.lblFromTable.TabIndex = 3;
            this.lblFromTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnfromtable
            // 
            this.btnfromtable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfromtable.Location = new System.Drawing.Point(272, 56);
            this.btnfromtable.Name = "btnfromtable";
            this.btnfromtable.Size = new System.Drawing.Size(64, 42);
            this.btnfromtable.TabIndex = 4;
            this.btnfromtable.Text = "...";
            this.btnfromtable.UseVisualStyleBackColor = true;
            this.btnfromtable.Click += new System.EventHandler(this.btnfromtable_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(20, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 30);
            this.label3.TabIndex = 5;
            this.label3.Text = "To Outlet";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToPos
            // 
            this.lblToPos.BackColor = System.Drawing.Color.White;
            this.lblToPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblToPos.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToPos.Location = new System.Drawing.Point(136, 112);
            this.lblToPos.Name = "lblToPos";
            this.lblToPos.Size = new System.Drawing.Size(200, 30);
            this.lblToPos.TabIndex = 6;
            this.lblToPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 30);
            this.label4.TabIndex = 7;
            this.label4.Text = "To Table";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToTable
            // 
            this.lblToTable.BackColor = System.Drawing.Color.White;
            this.lblToTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblToTable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToTable.Location = new System.Drawing.Point(136, 154);
            this.lblToTable.Name = "lblToTable";
            this.lblToTable.Size = new System.Drawing.Size(130, 30);
            this.lblToTable.TabIndex = 8;
            this.lblToTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btntotable
            // 
            this.btntotable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntotable.Location = new System.Drawing.Point(272, 148);
            this.btntotable.Name = "btntotable";
            this.btntotable.Size = new System.Drawing.Size(64, 42);
            this.btntotable.TabIndex = 9;
            this.btntotable.Text = "...";
            this.btntotable.UseVisualStyleBackColor = true;
            this.btntotable.Click += new System.EventHandler(this.btntotable_Click);
            // 
            // btnsave
            // 
            this.btnsave.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave.Location = new System.Drawing.Point(20, 208);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(150, 44);
            this.btnsave.TabIndex = 10;
            this.btnsave.Text = "&Transfer";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(186, 208);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(150, 44);
            this.btnclose.TabIndex = 11;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmTabletransfer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(358, 272);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btntotable);
            this.Controls.Add(this.lblToTable);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblToPos);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnfromtable);
            this.Controls.Add(this.lblFromTable);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFromPOS);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTabletransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Table Transfer";
            this.Load += new System.EventHandler(this.frmTabletransfer_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmTabletransfer_Paint);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblFromPOS;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblFromTable;
        private System.Windows.Forms.Button btnfromtable;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblToPos;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblToTable;
        private System.Windows.Forms.Button btntotable;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btnclose;
    }
}
