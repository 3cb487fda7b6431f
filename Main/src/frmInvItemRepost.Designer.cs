namespace Main
{
    partial class frmInvItemRepost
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvItemRepost));
            this.btnclose = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFromItem = new System.Windows.Forms.TextBox();
            this.txtToItem = new System.Windows.Forms.TextBox();
            this.btnfromitem = new System.Windows.Forms.Button();
            this.btntoItem = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optinventory = new System.Windows.Forms.RadioButton();
            this.optsale = new System.Windows.Forms.RadioButton();
            this.optBatchTrn = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(204, 430);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(107, 44);
            this.btnclose.TabIndex = 11;
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnok.Location = new System.Drawing.Point(96, 430);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(107, 44);
            this.btnok.TabIndex = 10;
            this.btnok.Text = "OK";
            this.btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(71, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 15);
            this.label2.TabIndex = 13;
            this.label2.Text = "From Item";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(71, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 14;
            this.label3.Text = "To Item";
            // 
            // txtFromItem
            // 
            this.txtFromItem.Location = new System.Drawing.Point(142, 127);
            this.txtFromItem.Name = "txtFromItem";
            this.txtFromItem.Size = new System.Drawing.Size(130, 21);
            this.txtFromItem.TabIndex = 15;
            // 
            // txtToItem
            // 
            this.txtToItem.Location = new System.Drawing.Point(142, 163);
            this.txtToItem.Name = "txtToItem";
            this.txtToItem.Size = new System.Drawing.Size(130, 21);
            this.txtToItem.TabIndex = 16;
            // 
            // btnfromitem
            // 
            this.btnfromitem.BackColor = System.Drawing.Color.White;
            this.btnfromitem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfromitem.ForeColor = System.Drawing.Color.Black;
            this.btnfromitem.Image = ((System.Drawing.Image)(resources.GetObject("btnfromitem.Image")));
            this.btnfromitem.Location = new System.Drawing.Point(273, 126);
            this.btnfromitem.Name = "btnfromitem";
            this.btnfromitem.Size = new System.Drawing.Size(29, 24);
            this.btnfromitem.TabIndex = 17;
            this.btnfromitem.UseVisualStyleBackColor = false;
            this.btnfromitem.Click += new System.EventHandler(this.btnfromitem_Click);
            // 
            // btntoItem
            // 
            this.btntoItem.BackColor = System.Drawing.Color.White;
            this.btntoItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntoItem.ForeColor = System.Drawing.Color.Black;
            this.btntoItem.Image = ((System.Drawing.Image)(resources.GetObject("btntoItem.Image")));
            this.btntoItem.Location = new System.Drawing.Point(273, 162);
            this.btntoItem.Name = "btntoItem";
            this.btntoItem.Size = new System.Drawing.Size(29, 24);
            this.btntoItem.TabIndex = 18;
            this.btntoItem.UseVisualStyleBackColor = false;
            this.btntoItem.Click += new System.EventHandler(this.btntoItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.optinventory);
            this.panel1.Controls.Add(this.optsale);
            this.panel1.Controls.Add(this.optBatchTrn);
            this.panel1.Location = new System.Drawing.Point(62, 215);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 130);
            this.panel1.TabIndex = 19;
            // 
            // optinventory
            // 
            this.optinventory.AutoSize = true;
            this.optinventory.Checked = true;
            this.optinventory.ForeColor = System.Drawing.Color.Black;
            this.optinventory.Location = new System.Drawing.Point(61, 82);
            this.optinventory.Name = "optinventory";
            this.optinventory.Size = new System.Drawing.Size(209, 19);
            this.optinventory.TabIndex = 2;
            this.optinventory.TabStop = true;
            this.optinventory.Text = "Recalculate Inventory Transaction";
            this.optinventory.UseVisualStyleBackColor = true;
            // 
            // optsale
            // 
            this.optsale.AutoSize = true;
            this.optsale.ForeColor = System.Drawing.Color.Black;
            this.optsale.Location = new System.Drawing.Point(61, 50);
            this.optsale.Name = "optsale";
            this.optsale.Size = new System.Drawing.Size(93, 19);
            this.optsale.TabIndex = 1;
            this.optsale.Text = "Sale Repost";
            this.optsale.UseVisualStyleBackColor = true;
            this.optsale.Visible = false;
            // 
            // optBatchTrn
            // 
            this.optBatchTrn.AutoSize = true;
            this.optBatchTrn.ForeColor = System.Drawing.Color.Black;
            this.optBatchTrn.Location = new System.Drawing.Point(61, 18);
            this.optBatchTrn.Name = "optBatchTrn";
            this.optBatchTrn.Size = new System.Drawing.Size(189, 19);
            this.optBatchTrn.TabIndex = 0;
            this.optBatchTrn.Text = "Batch Transaction && Iem QOH";
            this.optBatchTrn.UseVisualStyleBackColor = true;
            this.optBatchTrn.Visible = false;
            // 
            // frmInvItemRepost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 482);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btntoItem);
            this.Controls.Add(this.btnfromitem);
            this.Controls.Add(this.txtToItem);
            this.Controls.Add(this.txtFromItem);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInvItemRepost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Qty Recalculate";
            this.Load += new System.EventHandler(this.frmInvItemRepost_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmInvItemRepost_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFromItem;
        private System.Windows.Forms.TextBox txtToItem;
        private System.Windows.Forms.Button btnfromitem;
        private System.Windows.Forms.Button btntoItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optinventory;
        private System.Windows.Forms.RadioButton optsale;
        private System.Windows.Forms.RadioButton optBatchTrn;
    }
}
