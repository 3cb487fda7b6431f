namespace Main
{
    partial class frmmain
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The touch main menu: the company's name and address at the top, a row of module
        /// buttons (shown once connected), the admin and exit buttons below it and the business
        /// dates at the bottom. frmmain_Load decides which buttons stay visible and arrangeButtons
        /// centres each row in the order of the buttons' Tags.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdmanager = new System.Windows.Forms.Button();
            this.cmdBilling = new System.Windows.Forms.Button();
            this.btnkeyboardbilling = new System.Windows.Forms.Button();
            this.btnCardOperation = new System.Windows.Forms.Button();
            this.btnInventory = new System.Windows.Forms.Button();
            this.btnbanquet = new System.Windows.Forms.Button();
            this.btnFO = new System.Windows.Forms.Button();
            this.btnPayroll = new System.Windows.Forms.Button();
            this.btnHospital = new System.Windows.Forms.Button();
            this.btnAdmin = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblposdate = new System.Windows.Forms.Label();
            this.lblfodate = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.cmdmanager);
            this.panel1.Controls.Add(this.cmdBilling);
            this.panel1.Controls.Add(this.btnkeyboardbilling);
            this.panel1.Controls.Add(this.btnCardOperation);
            this.panel1.Controls.Add(this.btnInventory);
            this.panel1.Controls.Add(this.btnbanquet);
            this.panel1.Controls.Add(this.btnFO);
            this.panel1.Controls.Add(this.btnPayroll);
            this.panel1.Controls.Add(this.btnHospital);
            this.panel1.Location = new System.Drawing.Point(7, 250);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1010, 120);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btnAdmin);
            this.panel2.Controls.Add(this.cmdExit);
            this.panel2.Location = new System.Drawing.Point(7, 420);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1010, 120);
            this.panel2.TabIndex = 2;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint_1);
            // 
            // cmdmanager
            // 
            this.cmdmanager.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdmanager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdmanager.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdmanager.Location = new System.Drawing.Point(7, 7);
            this.cmdmanager.Name = "cmdmanager";
            this.cmdmanager.Size = new System.Drawing.Size(105, 105);
            this.cmdmanager.TabIndex = 0;
            this.cmdmanager.Tag = 1;
            this.cmdmanager.Text = "Restaurant Manager";
            this.cmdmanager.Click += new System.EventHandler(this.cmdmanager_Click);
            // 
            // cmdBilling
            // 
            this.cmdBilling.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdBilling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBilling.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBilling.Location = new System.Drawing.Point(117, 7);
            this.cmdBilling.Name = "cmdBilling";
            this.cmdBilling.Size = new System.Drawing.Size(105, 105);
            this.cmdBilling.TabIndex = 1;
            this.cmdBilling.Tag = 2;
            this.cmdBilling.Text = "Touch Billing";
            this.cmdBilling.Click += new System.EventHandler(this.cmdBilling_Click);
            // 
            // btnkeyboardbilling
            // 
            this.btnkeyboardbilling.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnkeyboardbilling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnkeyboardbilling.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkeyboardbilling.Location = new System.Drawing.Point(227, 7);
            this.btnkeyboardbilling.Name = "btnkeyboardbilling";
            this.btnkeyboardbilling.Size = new System.Drawing.Size(105, 105);
            this.btnkeyboardbilling.TabIndex = 2;
            this.btnkeyboardbilling.Tag = 3;
            this.btnkeyboardbilling.Text = "Keyboard Billing";
            // 
            // btnCardOperation
            // 
            this.btnCardOperation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCardOperation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCardOperation.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCardOperation.Location = new System.Drawing.Point(337, 7);
            this.btnCardOperation.Name = "btnCardOperation";
            this.btnCardOperation.Size = new System.Drawing.Size(105, 105);
            this.btnCardOperation.TabIndex = 3;
            this.btnCardOperation.Tag = 4;
            this.btnCardOperation.Text = "Card Operation";
            // 
            // btnInventory
            // 
            this.btnInventory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInventory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInventory.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInventory.Location = new System.Drawing.Point(447, 7);
            this.btnInventory.Name = "btnInventory";
            this.btnInventory.Size = new System.Drawing.Size(105, 105);
            this.btnInventory.TabIndex = 4;
            this.btnInventory.Tag = 5;
            this.btnInventory.Text = "Inventory";
            this.btnInventory.Click += new System.EventHandler(this.btnInventory_Click);
            // 
            // btnbanquet
            // 
            this.btnbanquet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnbanquet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbanquet.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbanquet.Location = new System.Drawing.Point(557, 7);
            this.btnbanquet.Name = "btnbanquet";
            this.btnbanquet.Size = new System.Drawing.Size(105, 105);
            this.btnbanquet.TabIndex = 5;
            this.btnbanquet.Tag = 6;
            this.btnbanquet.Text = "Banquet";
            this.btnbanquet.Click += new System.EventHandler(this.btnbanquet_Click);
            // 
            // btnFO
            // 
            this.btnFO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFO.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFO.Location = new System.Drawing.Point(667, 7);
            this.btnFO.Name = "btnFO";
            this.btnFO.Size = new System.Drawing.Size(105, 105);
            this.btnFO.TabIndex = 6;
            this.btnFO.Tag = 7;
            this.btnFO.Text = "Front Office";
            this.btnFO.Click += new System.EventHandler(this.btnFO_Click);
            // 
            // btnPayroll
            // 
            this.btnPayroll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPayroll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPayroll.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayroll.Location = new System.Drawing.Point(777, 7);
            this.btnPayroll.Name = "btnPayroll";
            this.btnPayroll.Size = new System.Drawing.Size(105, 105);
            this.btnPayroll.TabIndex = 7;
            this.btnPayroll.Tag = 8;
            this.btnPayroll.Text = "Payroll";
            this.btnPayroll.Click += new System.EventHandler(this.btnPayroll_Click);
            // 
            // btnHospital
            // 
            this.btnHospital.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHospital.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHospital.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHospital.Location = new System.Drawing.Point(887, 7);
            this.btnHospital.Name = "btnHospital";
            this.btnHospital.Size = new System.Drawing.Size(105, 105);
            this.btnHospital.TabIndex = 8;
            this.btnHospital.Tag = 9;
            this.btnHospital.Text = "Hospital";
            this.btnHospital.Click += new System.EventHandler(this.btnHospital_Click);
            // 
            // btnAdmin
            // 
            this.btnAdmin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdmin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdmin.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdmin.Location = new System.Drawing.Point(7, 7);
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Size = new System.Drawing.Size(105, 105);
            this.btnAdmin.TabIndex = 0;
            this.btnAdmin.Tag = 1;
            this.btnAdmin.Text = "Admin";
            this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdExit.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Location = new System.Drawing.Point(117, 7);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(105, 105);
            this.cmdExit.TabIndex = 1;
            this.cmdExit.Tag = 2;
            this.cmdExit.Text = "Exit";
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1024, 50);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1024, 28);
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1024, 28);
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(0, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1024, 28);
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblposdate
            // 
            this.lblposdate.BackColor = System.Drawing.Color.Transparent;
            this.lblposdate.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblposdate.Location = new System.Drawing.Point(0, 600);
            this.lblposdate.Name = "lblposdate";
            this.lblposdate.Size = new System.Drawing.Size(1024, 30);
            this.lblposdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblfodate
            // 
            this.lblfodate.BackColor = System.Drawing.Color.Transparent;
            this.lblfodate.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfodate.Location = new System.Drawing.Point(0, 635);
            this.lblfodate.Name = "lblfodate";
            this.lblfodate.Size = new System.Drawing.Size(1024, 30);
            this.lblfodate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmmain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lblfodate);
            this.Controls.Add(this.lblposdate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmmain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Main Menu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmmain_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
