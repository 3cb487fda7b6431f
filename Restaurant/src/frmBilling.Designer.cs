namespace Restaurant
{
    partial class frmBilling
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btntable = new System.Windows.Forms.Button();
            this.btnstart = new System.Windows.Forms.Button();
            this.btnoutlet = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnclose);
            this.panel1.Controls.Add(this.btnoutlet);
            this.panel1.Controls.Add(this.btnstart);
            this.panel1.Controls.Add(this.btntable);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 56);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btntable
            // 
            this.btntable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntable.Location = new System.Drawing.Point(6, 6);
            this.btntable.Name = "btntable";
            this.btntable.Size = new System.Drawing.Size(150, 44);
            this.btntable.TabIndex = 0;
            this.btntable.Text = "&Tables";
            this.btntable.UseVisualStyleBackColor = true;
            this.btntable.Click += new System.EventHandler(this.btntable_Click);
            // 
            // btnstart
            // 
            this.btnstart.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnstart.Location = new System.Drawing.Point(162, 6);
            this.btnstart.Name = "btnstart";
            this.btnstart.Size = new System.Drawing.Size(150, 44);
            this.btnstart.TabIndex = 1;
            this.btnstart.Text = "&Start";
            this.btnstart.UseVisualStyleBackColor = true;
            this.btnstart.Click += new System.EventHandler(this.btnstart_Click);
            // 
            // btnoutlet
            // 
            this.btnoutlet.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnoutlet.Location = new System.Drawing.Point(318, 6);
            this.btnoutlet.Name = "btnoutlet";
            this.btnoutlet.Size = new System.Drawing.Size(150, 44);
            this.btnoutlet.TabIndex = 2;
            this.btnoutlet.Text = "&Outlet";
            this.btnoutlet.UseVisualStyleBackColor = true;
            this.btnoutlet.Click += new System.EventHandler(this.btnoutlet_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(474, 6);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(150, 44);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // frmBilling
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.Name = "frmBilling";
            this.Text = "Billing";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBilling_FormClosed);
            this.Load += new System.EventHandler(this.frmBilling_Load);
            this.VisibleChanged += new System.EventHandler(this.frmBilling_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btntable;
        private System.Windows.Forms.Button btnstart;
        private System.Windows.Forms.Button btnoutlet;
        private System.Windows.Forms.Button btnclose;
    }
}
