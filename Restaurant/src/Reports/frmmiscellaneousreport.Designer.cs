namespace Restaurant.Reports
{
    public partial class frmmiscellaneousreport : System.Windows.Forms.Form
    {
        private void btnposhelp_Click(object sender, System.EventArgs e)
        {
            cbopos.Text = global.objmain.Help_TwoColumn("POS_POS_MST", "POS_DESC", "POS_CODE", "Pos Description", "POS Code", "Point of Sale Help", 100, 700, "Property_ID='" + global.objmain.Get_PropertyId().ToString() + "'");

        }

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmiscellaneousreport));
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            btnclose = new System.Windows.Forms.Button();
            btnok = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            optitem = new System.Windows.Forms.RadioButton();
            optDetail = new System.Windows.Forms.RadioButton();
            optSummary = new System.Windows.Forms.RadioButton();
            btnposhelp = new System.Windows.Forms.Button();
            cbopos = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            pnlCompType = new System.Windows.Forms.Panel();
            cbocomptype = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            chkcostprice = new System.Windows.Forms.CheckBox();
            panel2 = new System.Windows.Forms.Panel();
            cbogroup = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            chkconsolidatedsummary = new System.Windows.Forms.CheckBox();
            panel1.SuspendLayout();
            pnlCompType.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(136, 92);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 15);
            label1.TabIndex = 8;
            label1.Text = "From Date";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(136, 118);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(49, 15);
            label2.TabIndex = 9;
            label2.Text = "To Date";
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker1.Location = new System.Drawing.Point(214, 87);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new System.Drawing.Size(104, 21);
            dateTimePicker1.TabIndex = 10;
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.CalendarForeColor = System.Drawing.Color.Black;
            dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker2.Location = new System.Drawing.Point(214, 116);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.Size = new System.Drawing.Size(104, 21);
            dateTimePicker2.TabIndex = 11;
            // 
            // btnclose
            // 
            btnclose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnclose.Image = (System.Drawing.Image)resources.GetObject("btnclose.Image");
            btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnclose.Location = new System.Drawing.Point(268, 431);
            btnclose.Name = "btnclose";
            btnclose.Size = new System.Drawing.Size(106, 44);
            btnclose.TabIndex = 13;
            btnclose.Text = "&Close";
            btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnclose.UseVisualStyleBackColor = true;
            btnclose.Click += new System.EventHandler(btnclose_Click);
            // 
            // btnok
            // 
            btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnok.Image = (System.Drawing.Image)resources.GetObject("btnok.Image");
            btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnok.Location = new System.Drawing.Point(159, 431);
            btnok.Name = "btnok";
            btnok.Size = new System.Drawing.Size(106, 44);
            btnok.TabIndex = 12;
            btnok.Text = "&OK";
            btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnok.UseVisualStyleBackColor = true;
            btnok.Click += new System.EventHandler(btnok_Click);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel1.Controls.Add(optitem);
            panel1.Controls.Add(optDetail);
            panel1.Controls.Add(optSummary);
            panel1.Location = new System.Drawing.Point(13, 315);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(519, 35);
            panel1.TabIndex = 14;
            // 
            // optitem
            // 
            optitem.AutoSize = true;
            optitem.ForeColor = System.Drawing.Color.Black;
            optitem.Location = new System.Drawing.Point(423, 6);
            optitem.Name = "optitem";
            optitem.Size = new System.Drawing.Size(80, 19);
            optitem.TabIndex = 9;
            optitem.Text = "Item Wise";
            optitem.UseVisualStyleBackColor = true;
            optitem.Visible = false;
            // 
            // optDetail
            // 
            optDetail.AutoSize = true;
            optDetail.Checked = true;
            optDetail.ForeColor = System.Drawing.Color.Black;
            optDetail.Location = new System.Drawing.Point(54, 5);
            optDetail.Name = "optDetail";
            optDetail.Size = new System.Drawing.Size(57, 19);
            optDetail.TabIndex = 4;
            optDetail.TabStop = true;
            optDetail.Text = "Detail";
            optDetail.UseVisualStyleBackColor = true;
            // 
            // optSummary
            // 
            optSummary.AutoSize = true;
            optSummary.ForeColor = System.Drawing.Color.Black;
            optSummary.Location = new System.Drawing.Point(278, 5);
            optSummary.Name = "optSummary";
            optSummary.Size = new System.Drawing.Size(78, 19);
            optSummary.TabIndex = 8;
            optSummary.Text = "Summary";
            optSummary.UseVisualStyleBackColor = true;
            // 
            // btnposhelp
            // 
            btnposhelp.BackColor = System.Drawing.Color.White;
            btnposhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnposhelp.ForeColor = System.Drawing.Color.Black;
            btnposhelp.Image = (System.Drawing.Image)resources.GetObject("btnposhelp.Image");
            btnposhelp.Location = new System.Drawing.Point(382, 44);
            btnposhelp.Name = "btnposhelp";
            btnposhelp.Size = new System.Drawing.Size(29, 25);
            btnposhelp.TabIndex = 97;
            btnposhelp.UseVisualStyleBackColor = false;
            btnposhelp.Click += new System.EventHandler(btnposhelp_Click);
            // 
            // cbopos
            // 
            cbopos.FormattingEnabled = true;
            cbopos.Location = new System.Drawing.Point(214, 45);
            cbopos.Name = "cbopos";
            cbopos.Size = new System.Drawing.Size(166, 23);
            cbopos.TabIndex = 96;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(136, 49);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(39, 15);
            label4.TabIndex = 95;
            label4.Text = "Outlet";
            // 
            // pnlCompType
            // 
            pnlCompType.BackColor = System.Drawing.Color.Transparent;
            pnlCompType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCompType.Controls.Add(cbocomptype);
            pnlCompType.Controls.Add(label3);
            pnlCompType.Location = new System.Drawing.Point(123, 204);
            pnlCompType.Name = "pnlCompType";
            pnlCompType.Size = new System.Drawing.Size(322, 40);
            pnlCompType.TabIndex = 98;
            pnlCompType.Visible = false;
            // 
            // cbocomptype
            // 
            cbocomptype.BackColor = System.Drawing.Color.White;
            cbocomptype.ForeColor = System.Drawing.Color.Black;
            cbocomptype.FormattingEnabled = true;
            cbocomptype.Location = new System.Drawing.Point(87, 8);
            cbocomptype.Name = "cbocomptype";
            cbocomptype.Size = new System.Drawing.Size(228, 23);
            cbocomptype.TabIndex = 97;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(14, 11);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 15);
            label3.TabIndex = 0;
            label3.Text = "NC Type";
            // 
            // chkcostprice
            // 
            chkcostprice.AutoSize = true;
            chkcostprice.BackColor = System.Drawing.Color.Transparent;
            chkcostprice.ForeColor = System.Drawing.Color.Black;
            chkcostprice.Location = new System.Drawing.Point(193, 361);
            chkcostprice.Name = "chkcostprice";
            chkcostprice.Size = new System.Drawing.Size(160, 19);
            chkcostprice.TabIndex = 99;
            chkcostprice.Text = "Item Value on Cost Price";
            chkcostprice.UseVisualStyleBackColor = false;
            chkcostprice.Visible = false;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(cbogroup);
            panel2.Controls.Add(label5);
            panel2.Location = new System.Drawing.Point(123, 251);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(319, 40);
            panel2.TabIndex = 100;
            panel2.Visible = false;
            // 
            // cbogroup
            // 
            cbogroup.FormattingEnabled = true;
            cbogroup.Location = new System.Drawing.Point(90, 8);
            cbogroup.Name = "cbogroup";
            cbogroup.Size = new System.Drawing.Size(155, 23);
            cbogroup.TabIndex = 1;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(26, 11);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(56, 15);
            label5.TabIndex = 0;
            label5.Text = "Category";
            // 
            // progressBar1
            // 
            progressBar1.BackColor = System.Drawing.Color.Salmon;
            progressBar1.Location = new System.Drawing.Point(13, 401);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(519, 12);
            progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            progressBar1.TabIndex = 101;
            // 
            // chkconsolidatedsummary
            // 
            chkconsolidatedsummary.AutoSize = true;
            chkconsolidatedsummary.BackColor = System.Drawing.Color.Transparent;
            chkconsolidatedsummary.ForeColor = System.Drawing.Color.Black;
            chkconsolidatedsummary.Location = new System.Drawing.Point(189, 168);
            chkconsolidatedsummary.Name = "chkconsolidatedsummary";
            chkconsolidatedsummary.Size = new System.Drawing.Size(156, 19);
            chkconsolidatedsummary.TabIndex = 102;
            chkconsolidatedsummary.Text = "Consolidated Summary";
            chkconsolidatedsummary.UseVisualStyleBackColor = false;
            chkconsolidatedsummary.Visible = false;
            // 
            // frmmiscellaneousreport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(538, 478);
            ControlBox = false;
            Controls.Add(chkconsolidatedsummary);
            Controls.Add(progressBar1);
            Controls.Add(panel2);
            Controls.Add(chkcostprice);
            Controls.Add(pnlCompType);
            Controls.Add(btnposhelp);
            Controls.Add(cbopos);
            Controls.Add(label4);
            Controls.Add(panel1);
            Controls.Add(btnclose);
            Controls.Add(btnok);
            Controls.Add(dateTimePicker2);
            Controls.Add(dateTimePicker1);
            Controls.Add(label2);
            Controls.Add(label1);
            Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "frmmiscellaneousreport";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Miscellaneous Report";
            Load += new System.EventHandler(frmmiscellaneousreport_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(frmmiscellaneousreport_Paint);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pnlCompType.ResumeLayout(false);
            pnlCompType.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
