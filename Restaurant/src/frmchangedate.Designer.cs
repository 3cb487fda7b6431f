namespace Restaurant
{
    partial class frmchangedate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmchangedate));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpRundate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpSysdate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnnext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.cmdsave = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkdatabackup = new System.Windows.Forms.CheckBox();
            this.btnemail = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dtpRundate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtpSysdate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(70, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(282, 123);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // dtpRundate
            // 
            this.dtpRundate.CustomFormat = "dd/MMM/yyyy";
            this.dtpRundate.Enabled = false;
            this.dtpRundate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRundate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRundate.Location = new System.Drawing.Point(143, 64);
            this.dtpRundate.Name = "dtpRundate";
            this.dtpRundate.Size = new System.Drawing.Size(129, 22);
            this.dtpRundate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(8, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Application Run Date";
            // 
            // dtpSysdate
            // 
            this.dtpSysdate.CustomFormat = "dd/MMM/yyyy";
            this.dtpSysdate.Enabled = false;
            this.dtpSysdate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSysdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSysdate.Location = new System.Drawing.Point(143, 21);
            this.dtpSysdate.Name = "dtpSysdate";
            this.dtpSysdate.Size = new System.Drawing.Size(129, 22);
            this.dtpSysdate.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "System Current Date";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnnext);
            this.panel2.Controls.Add(this.btnPrevious);
            this.panel2.Location = new System.Drawing.Point(372, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(168, 132);
            this.panel2.TabIndex = 1;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // btnnext
            // 
            this.btnnext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnnext.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnext.Location = new System.Drawing.Point(19, 64);
            this.btnnext.Name = "btnnext";
            this.btnnext.Size = new System.Drawing.Size(131, 52);
            this.btnnext.TabIndex = 1;
            this.btnnext.Text = ">>";
            this.btnnext.UseVisualStyleBackColor = true;
            this.btnnext.Click += new System.EventHandler(this.btnnext_Click);
            this.btnnext.Paint += new System.Windows.Forms.PaintEventHandler(this.btnnext_Paint);
            // 
            // btnPrevious
            // 
            this.btnPrevious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevious.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevious.Location = new System.Drawing.Point(19, 9);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(131, 52);
            this.btnPrevious.TabIndex = 0;
            this.btnPrevious.Text = "<<";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnPrevious.Paint += new System.Windows.Forms.PaintEventHandler(this.btnPrevious_Paint);
            // 
            // cmdsave
            // 
            this.cmdsave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.Image = ((System.Drawing.Image)(resources.GetObject("cmdsave.Image")));
            this.cmdsave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdsave.Location = new System.Drawing.Point(3, 2);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(110, 47);
            this.cmdsave.TabIndex = 2;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdsave.UseVisualStyleBackColor = true;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            this.cmdsave.Paint += new System.Windows.Forms.PaintEventHandler(this.cmdsave_Paint);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.Image = ((System.Drawing.Image)(resources.GetObject("cmdclose.Image")));
            this.cmdclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdclose.Location = new System.Drawing.Point(113, 2);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(110, 47);
            this.cmdclose.TabIndex = 3;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdclose.UseVisualStyleBackColor = true;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            this.cmdclose.Paint += new System.Windows.Forms.PaintEventHandler(this.cmdclose_Paint);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.cmdsave);
            this.panel3.Controls.Add(this.cmdclose);
            this.panel3.Location = new System.Drawing.Point(157, 226);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(226, 52);
            this.panel3.TabIndex = 16;
            // 
            // chkdatabackup
            // 
            this.chkdatabackup.AutoSize = true;
            this.chkdatabackup.BackColor = System.Drawing.Color.Transparent;
            this.chkdatabackup.Checked = true;
            this.chkdatabackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkdatabackup.ForeColor = System.Drawing.Color.Black;
            this.chkdatabackup.Location = new System.Drawing.Point(238, 295);
            this.chkdatabackup.Name = "chkdatabackup";
            this.chkdatabackup.Size = new System.Drawing.Size(101, 20);
            this.chkdatabackup.TabIndex = 104;
            this.chkdatabackup.Text = "Data Backup";
            this.chkdatabackup.UseVisualStyleBackColor = false;
            this.chkdatabackup.Visible = false;
            // 
            // btnemail
            // 
            this.btnemail.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnemail.Image = ((System.Drawing.Image)(resources.GetObject("btnemail.Image")));
            this.btnemail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnemail.Location = new System.Drawing.Point(403, 229);
            this.btnemail.Name = "btnemail";
            this.btnemail.Size = new System.Drawing.Size(137, 46);
            this.btnemail.TabIndex = 105;
            this.btnemail.Text = "Email Reports";
            this.btnemail.UseVisualStyleBackColor = true;
            this.btnemail.Visible = false;
            this.btnemail.Click += new System.EventHandler(this.btnemail_Click);
            this.btnemail.Paint += new System.Windows.Forms.PaintEventHandler(this.btnemail_Paint);
            // 
            // frmchangedate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 288);
            this.Controls.Add(this.btnemail);
            this.Controls.Add(this.chkdatabackup);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmchangedate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Date";
            this.Activated += new System.EventHandler(this.frmchangedate_Activated);
            this.Load += new System.EventHandler(this.frmchangedate_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmchangedate_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmchangedate_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker dtpRundate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpSysdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnnext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button cmdsave;
        private System.Windows.Forms.Button cmdclose;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkdatabackup;
        private System.Windows.Forms.Button btnemail;
    }
}
