using System;
using System.Windows.Forms;
using System.Drawing;

namespace Main
{
    partial class frmsyncitemweb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmsyncitemweb));
            this.cmdbackupok = new System.Windows.Forms.Button();
            this.cmdbackupclose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbopos = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cmdbackupok
            // 
            this.cmdbackupok.BackColor = System.Drawing.Color.White;
            this.cmdbackupok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdbackupok.ForeColor = System.Drawing.Color.Black;
            this.cmdbackupok.Image = ((System.Drawing.Image)(resources.GetObject("cmdbackupok.Image")));
            this.cmdbackupok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdbackupok.Location = new System.Drawing.Point(113, 360);
            this.cmdbackupok.Name = "cmdbackupok";
            this.cmdbackupok.Size = new System.Drawing.Size(110, 46);
            this.cmdbackupok.TabIndex = 7;
            this.cmdbackupok.Text = "OK";
            this.cmdbackupok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdbackupok.UseVisualStyleBackColor = false;
            this.cmdbackupok.Click += new System.EventHandler(this.cmdbackupok_Click);
            // 
            // cmdbackupclose
            // 
            this.cmdbackupclose.BackColor = System.Drawing.Color.White;
            this.cmdbackupclose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdbackupclose.Image = ((System.Drawing.Image)(resources.GetObject("cmdbackupclose.Image")));
            this.cmdbackupclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdbackupclose.Location = new System.Drawing.Point(230, 360);
            this.cmdbackupclose.Name = "cmdbackupclose";
            this.cmdbackupclose.Size = new System.Drawing.Size(110, 46);
            this.cmdbackupclose.TabIndex = 8;
            this.cmdbackupclose.Text = "Close";
            this.cmdbackupclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdbackupclose.UseVisualStyleBackColor = false;
            this.cmdbackupclose.Click += new System.EventHandler(this.cmdbackupclose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Select POS";
            // 
            // cbopos
            // 
            this.cbopos.FormattingEnabled = true;
            this.cbopos.Location = new System.Drawing.Point(156, 56);
            this.cbopos.Name = "cbopos";
            this.cbopos.Size = new System.Drawing.Size(210, 24);
            this.cbopos.TabIndex = 10;
            // 
            // frmsyncitemweb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 414);
            this.Controls.Add(this.cbopos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdbackupok);
            this.Controls.Add(this.cmdbackupclose);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmsyncitemweb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sync Item";
            this.Load += new System.EventHandler(this.frmsyncitemweb_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdbackupok;
        private System.Windows.Forms.Button cmdbackupclose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbopos;
    }
}
