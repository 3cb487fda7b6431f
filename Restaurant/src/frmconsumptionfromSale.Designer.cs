namespace Restaurant
{
    partial class frmconsumptionfromSale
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmconsumptionfromSale));
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cboPointofSale = new System.Windows.Forms.ComboBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.grd = new System.Windows.Forms.DataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdealConsumption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QOH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPostconsumption = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cboStore = new System.Windows.Forms.ComboBox();
            this.btncancel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRefno = new System.Windows.Forms.TextBox();
            this.btnchecklist = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(5, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 23;
            this.label1.Text = "Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MMM/yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(41, 16);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker1.TabIndex = 24;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(157, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 17);
            this.label2.TabIndex = 25;
            this.label2.Text = "Outlet";
            // 
            // cboPointofSale
            // 
            this.cboPointofSale.FormattingEnabled = true;
            this.cboPointofSale.Location = new System.Drawing.Point(200, 16);
            this.cboPointofSale.Name = "cboPointofSale";
            this.cboPointofSale.Size = new System.Drawing.Size(155, 23);
            this.cboPointofSale.TabIndex = 26;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.AliceBlue;
            this.btnShow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnShow.FlatAppearance.BorderSize = 3;
            this.btnShow.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShow.ForeColor = System.Drawing.Color.Blue;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnShow.Location = new System.Drawing.Point(740, 6);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(82, 40);
            this.btnShow.TabIndex = 27;
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.AliceBlue;
            this.btnclose.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(823, 6);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(82, 40);
            this.btnclose.TabIndex = 28;
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // grd
            // 
            this.grd.BackgroundColor = System.Drawing.Color.Cornsilk;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code,
            this.Description,
            this.IdealConsumption,
            this.UOM,
            this.QOH});
            this.grd.Location = new System.Drawing.Point(6, 49);
            this.grd.Name = "grd";
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
            this.grd.RowTemplate.ReadOnly = true;
            this.grd.Size = new System.Drawing.Size(899, 418);
            this.grd.TabIndex = 29;
            this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
            // 
            // Code
            // 
            this.Code.HeaderText = "Code";
            this.Code.Name = "Code";
            // 
            // Description
            // 
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.Width = 250;
            // 
            // IdealConsumption
            // 
            this.IdealConsumption.HeaderText = "Consumption Qty";
            this.IdealConsumption.Name = "IdealConsumption";
            this.IdealConsumption.Width = 135;
            // 
            // UOM
            // 
            this.UOM.HeaderText = "Unit";
            this.UOM.Name = "UOM";
            this.UOM.Width = 80;
            // 
            // QOH
            // 
            this.QOH.HeaderText = "QOH";
            this.QOH.Name = "QOH";
            this.QOH.Width = 80;
            // 
            // btnPostconsumption
            // 
            this.btnPostconsumption.BackColor = System.Drawing.Color.AliceBlue;
            this.btnPostconsumption.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnPostconsumption.FlatAppearance.BorderSize = 3;
            this.btnPostconsumption.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPostconsumption.ForeColor = System.Drawing.Color.Blue;
            this.btnPostconsumption.Image = ((System.Drawing.Image)(resources.GetObject("btnPostconsumption.Image")));
            this.btnPostconsumption.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPostconsumption.Location = new System.Drawing.Point(770, 473);
            this.btnPostconsumption.Name = "btnPostconsumption";
            this.btnPostconsumption.Size = new System.Drawing.Size(135, 48);
            this.btnPostconsumption.TabIndex = 30;
            this.btnPostconsumption.Text = "Save Consumption";
            this.btnPostconsumption.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPostconsumption.UseVisualStyleBackColor = false;
            this.btnPostconsumption.Click += new System.EventHandler(this.btnPostconsumption_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Brown;
            this.label3.Location = new System.Drawing.Point(361, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 17);
            this.label3.TabIndex = 31;
            this.label3.Text = "Select Store";
            // 
            // cboStore
            // 
            this.cboStore.FormattingEnabled = true;
            this.cboStore.Location = new System.Drawing.Point(437, 16);
            this.cboStore.Name = "cboStore";
            this.cboStore.Size = new System.Drawing.Size(153, 23);
            this.cboStore.TabIndex = 32;
            this.cboStore.SelectedIndexChanged += new System.EventHandler(this.cboStore_SelectedIndexChanged);
            this.cboStore.Leave += new System.EventHandler(this.cboStore_Leave);
            // 
            // btncancel
            // 
            this.btncancel.BackColor = System.Drawing.Color.AliceBlue;
            this.btncancel.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncancel.ForeColor = System.Drawing.Color.Black;
            this.btncancel.Image = ((System.Drawing.Image)(resources.GetObject("btncancel.Image")));
            this.btncancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btncancel.Location = new System.Drawing.Point(682, 473);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(87, 48);
            this.btncancel.TabIndex = 33;
            this.btncancel.Text = "Cancel";
            this.btncancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btncancel.UseVisualStyleBackColor = false;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI Historic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Brown;
            this.label4.Location = new System.Drawing.Point(597, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 17);
            this.label4.TabIndex = 34;
            this.label4.Text = "Ref. No.";
            // 
            // txtRefno
            // 
            this.txtRefno.Location = new System.Drawing.Point(653, 16);
            this.txtRefno.Name = "txtRefno";
            this.txtRefno.ReadOnly = true;
            this.txtRefno.Size = new System.Drawing.Size(82, 21);
            this.txtRefno.TabIndex = 35;
            // 
            // btnchecklist
            // 
            this.btnchecklist.BackColor = System.Drawing.Color.AliceBlue;
            this.btnchecklist.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnchecklist.FlatAppearance.BorderSize = 3;
            this.btnchecklist.Font = new System.Drawing.Font("Segoe UI Historic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnchecklist.ForeColor = System.Drawing.Color.Blue;
            this.btnchecklist.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnchecklist.Location = new System.Drawing.Point(6, 474);
            this.btnchecklist.Name = "btnchecklist";
            this.btnchecklist.Size = new System.Drawing.Size(194, 48);
            this.btnchecklist.TabIndex = 36;
            this.btnchecklist.Text = "Consumption Checklist";
            this.btnchecklist.UseVisualStyleBackColor = false;
            this.btnchecklist.Click += new System.EventHandler(this.btnchecklist_Click);
            // 
            // frmconsumptionfromSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 523);
            this.Controls.Add(this.btnchecklist);
            this.Controls.Add(this.txtRefno);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.cboStore);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnPostconsumption);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cboPointofSale);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmconsumptionfromSale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sale Consumption";
            this.Load += new System.EventHandler(this.frmconsumptionfromSale_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmconsumptionfromSale_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmconsumptionfromSale_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
