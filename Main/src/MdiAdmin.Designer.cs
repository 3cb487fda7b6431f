namespace Main
{
    partial class MdiAdmin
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnusettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnulickey = new System.Windows.Forms.ToolStripMenuItem();
            this.mnufolink = new System.Windows.Forms.ToolStripMenuItem();
            this.mnutabledisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuutility = new System.Windows.Forms.ToolStripMenuItem();
            this.mnusyncitem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitemrepost = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuexcelimport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuexit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnusettings,
            this.mnuutility,
            this.mnuexit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 6, 0, 6);
            this.menuStrip1.Size = new System.Drawing.Size(1024, 40);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnusettings
            // 
            this.mnusettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnulickey,
            this.mnufolink,
            this.mnutabledisplay});
            this.mnusettings.Name = "mnusettings";
            this.mnusettings.Text = "&Settings";
            // 
            // mnulickey
            // 
            this.mnulickey.Name = "mnulickey";
            this.mnulickey.Text = "Licence Keys";
            this.mnulickey.Click += new System.EventHandler(this.mnulickey_Click);
            // 
            // mnufolink
            // 
            this.mnufolink.Name = "mnufolink";
            this.mnufolink.Text = "Front Office Link";
            this.mnufolink.Click += new System.EventHandler(this.mnufolink_Click);
            // 
            // mnutabledisplay
            // 
            this.mnutabledisplay.Name = "mnutabledisplay";
            this.mnutabledisplay.Text = "Table Display";
            this.mnutabledisplay.Click += new System.EventHandler(this.mnutabledisplay_Click);
            // 
            // mnuutility
            // 
            this.mnuutility.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnusyncitem,
            this.mnuitemrepost,
            this.mnuexcelimport});
            this.mnuutility.Name = "mnuutility";
            this.mnuutility.Text = "&Utility";
            // 
            // mnusyncitem
            // 
            this.mnusyncitem.Name = "mnusyncitem";
            this.mnusyncitem.Text = "Sync Item (Web)";
            this.mnusyncitem.Click += new System.EventHandler(this.mnusyncitem_Click);
            // 
            // mnuitemrepost
            // 
            this.mnuitemrepost.Name = "mnuitemrepost";
            this.mnuitemrepost.Text = "Item Qty Recalculate";
            this.mnuitemrepost.Click += new System.EventHandler(this.mnuitemrepost_Click);
            // 
            // mnuexcelimport
            // 
            this.mnuexcelimport.Name = "mnuexcelimport";
            this.mnuexcelimport.Text = "Item Import (Excel Sheet)";
            this.mnuexcelimport.Click += new System.EventHandler(this.mnuexcelimport_Click);
            // 
            // mnuexit
            // 
            this.mnuexit.Name = "mnuexit";
            this.mnuexit.Text = "E&xit";
            this.mnuexit.Click += new System.EventHandler(this.mnuexit_Click);
            // 
            // MdiAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MdiAdmin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MdiAdmin_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnusettings;
        private System.Windows.Forms.ToolStripMenuItem mnulickey;
        private System.Windows.Forms.ToolStripMenuItem mnufolink;
        private System.Windows.Forms.ToolStripMenuItem mnutabledisplay;
        private System.Windows.Forms.ToolStripMenuItem mnuutility;
        private System.Windows.Forms.ToolStripMenuItem mnusyncitem;
        private System.Windows.Forms.ToolStripMenuItem mnuitemrepost;
        private System.Windows.Forms.ToolStripMenuItem mnuexcelimport;
        private System.Windows.Forms.ToolStripMenuItem mnuexit;
    }
}
