namespace Main
{
    partial class frmcompinfo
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
            this.lbltitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblcompname = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbladd1 = new System.Windows.Forms.Label();
            this.lbladd2 = new System.Windows.Forms.Label();
            this.lbladd3 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblclientid = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblpropertyid = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblserial = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbltitle
            // 
            this.lbltitle.BackColor = System.Drawing.Color.Transparent;
            this.lbltitle.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitle.Location = new System.Drawing.Point(20, 15);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(560, 30);
            this.lbltitle.TabIndex = 0;
            this.lbltitle.Text = "Contact Software Provider with these details";
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "Company";
            // 
            // lblcompname
            // 
            this.lblcompname.BackColor = System.Drawing.Color.Transparent;
            this.lblcompname.Location = new System.Drawing.Point(150, 60);
            this.lblcompname.Name = "lblcompname";
            this.lblcompname.Size = new System.Drawing.Size(430, 25);
            this.lblcompname.TabIndex = 2;
            this.lblcompname.Text = "";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(20, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 25);
            this.label2.TabIndex = 3;
            this.label2.Text = "Address";
            // 
            // lbladd1
            // 
            this.lbladd1.BackColor = System.Drawing.Color.Transparent;
            this.lbladd1.Location = new System.Drawing.Point(150, 95);
            this.lbladd1.Name = "lbladd1";
            this.lbladd1.Size = new System.Drawing.Size(430, 25);
            this.lbladd1.TabIndex = 4;
            this.lbladd1.Text = "";
            // 
            // lbladd2
            // 
            this.lbladd2.BackColor = System.Drawing.Color.Transparent;
            this.lbladd2.Location = new System.Drawing.Point(150, 125);
            this.lbladd2.Name = "lbladd2";
            this.lbladd2.Size = new System.Drawing.Size(430, 25);
            this.lbladd2.TabIndex = 5;
            this.lbladd2.Text = "";
            // 
            // lbladd3
            // 
            this.lbladd3.BackColor = System.Drawing.Color.Transparent;
            this.lbladd3.Location = new System.Drawing.Point(150, 155);
            this.lbladd3.Name = "lbladd3";
            this.lbladd3.Size = new System.Drawing.Size(430, 25);
            this.lbladd3.TabIndex = 6;
            this.lbladd3.Text = "";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(20, 195);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 25);
            this.label3.TabIndex = 7;
            this.label3.Text = "Client ID";
            // 
            // lblclientid
            // 
            this.lblclientid.BackColor = System.Drawing.Color.Transparent;
            this.lblclientid.Location = new System.Drawing.Point(150, 195);
            this.lblclientid.Name = "lblclientid";
            this.lblclientid.Size = new System.Drawing.Size(430, 25);
            this.lblclientid.TabIndex = 8;
            this.lblclientid.Text = "";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(20, 230);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 25);
            this.label4.TabIndex = 9;
            this.label4.Text = "Property ID";
            // 
            // lblpropertyid
            // 
            this.lblpropertyid.BackColor = System.Drawing.Color.Transparent;
            this.lblpropertyid.Location = new System.Drawing.Point(150, 230);
            this.lblpropertyid.Name = "lblpropertyid";
            this.lblpropertyid.Size = new System.Drawing.Size(430, 25);
            this.lblpropertyid.TabIndex = 10;
            this.lblpropertyid.Text = "";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(20, 265);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 25);
            this.label5.TabIndex = 11;
            this.label5.Text = "System Serial";
            // 
            // lblserial
            // 
            this.lblserial.BackColor = System.Drawing.Color.Transparent;
            this.lblserial.Location = new System.Drawing.Point(150, 265);
            this.lblserial.Name = "lblserial";
            this.lblserial.Size = new System.Drawing.Size(430, 25);
            this.lblserial.TabIndex = 12;
            this.lblserial.Text = "";
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(237, 310);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(125, 55);
            this.btnclose.TabIndex = 13;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmcompinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnclose;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.ControlBox = false;
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.lblserial);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblpropertyid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblclientid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbladd3);
            this.Controls.Add(this.lbladd2);
            this.Controls.Add(this.lbladd1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblcompname);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbltitle);
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmcompinfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Company Information";
            this.Load += new System.EventHandler(this.frmcompinfo_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmcompinfo_Paint);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbltitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblcompname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbladd1;
        private System.Windows.Forms.Label lbladd2;
        private System.Windows.Forms.Label lbladd3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblclientid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblpropertyid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblserial;
        private System.Windows.Forms.Button btnclose;
    }
}
