using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace Restaurant.Reports
{
    public class frmMismatchBillReport : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbopos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnok;
        private ProgressBar progressBar1;

        public frmMismatchBillReport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        void ColorButton()
        {
            var img = new System.Drawing.Bitmap(this.btnok.Width, this.btnok.Height);
            using (var g = System.Drawing.Graphics.FromImage(img))
            {
                var rect = new System.Drawing.Rectangle(0, 0, img.Width, img.Height);
                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical)) g.FillRectangle(brush, rect);
            }
            this.btnok.BackgroundImage = img;
            this.btnok.ForeColor = global.objmain.Get_btnForecolor();

            var img2 = new System.Drawing.Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (var g = System.Drawing.Graphics.FromImage(img2))
            {
                var rect = new System.Drawing.Rectangle(0, 0, img2.Width, img2.Height);
                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical)) g.FillRectangle(brush, rect);
            }
            this.btnclose.BackgroundImage = img2;
            this.btnclose.ForeColor = Color.White;
        }
   

        private void frmMismatchBillReport_Load(object sender, EventArgs e)
        {

            dateTimePicker1.Value = global.objmain.Get_SYSDATE();
            dateTimePicker2.Value = global.objmain.Get_SYSDATE();


            SqlDataAdapter da;
            DataSet ds = new DataSet();

            da = new SqlDataAdapter("select * from POS_POS_MST", global.conn);
            da.Fill(ds);
            cbopos.DataSource = ds.Tables[0];
            cbopos.DisplayMember = "POS_DESC";
            cbopos.ValueMember = "ID";

            cbopos.Text = "";
            ColorButton();

        }

        private string findposname(string poscode)
        {
            string result = "";
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter("select POS_DESC from POS_POS_MST where ID=@poscode", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@poscode", poscode);
            da.Fill(ds, "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {

                result =dr["POS_DESC"].ToString();
            }
            return result;
        }
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable("MismatchReport");
                dt.Clear();
                dt.Columns.Add("Property", typeof(int));
                dt.Columns.Add("POS", typeof(string));
                dt.Columns.Add("BillNo", typeof(string));
                dt.Columns.Add("SubTotal", typeof(double));
                dt.Columns.Add("BillAmount", typeof(double));
                dt.Columns.Add("ItemAmount", typeof(double));
                dt.Columns.Add("dt", typeof(DateTime));
                dt.Columns.Add("SettAmount", typeof(double));

                Cursor.Current = Cursors.WaitCursor;
                DataRow dr;
                progressBar1.Value = 0;
                ReportDocument custrep = new ReportDocument();
                SqlDataAdapter da;

                if(cbopos.Text=="")
                    da= new SqlDataAdapter("select * from POS_BILL_TRN_DATA where DT>=@fromdt and DT<=@todt and STS not in('Q','C') order by DT,Bill_No", global.conn);
                else
                    da = new SqlDataAdapter("select * from POS_BILL_TRN_DATA where DT>=@fromdt and DT<=@todt and POSID=@posid and STS not in('Q','C') order by DT,Bill_No", global.conn);
                if (cbopos.Text != "")
                    da.SelectCommand.Parameters.AddWithValue("@posid", cbopos.SelectedValue.ToString());
                da.SelectCommand.Parameters.AddWithValue("@fromdt", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                da.SelectCommand.Parameters.AddWithValue("@todt", dateTimePicker2.Value.ToString("yyyy/MM/dd"));

                DataSet PurDtSet = new DataSet();
                da.Fill(PurDtSet);
                if(PurDtSet.Tables[0].Rows.Count>0)
                   progressBar1.Maximum = PurDtSet.Tables[0].Rows.Count;

                foreach (DataRow dtrow in PurDtSet.Tables[0].Rows)
                {
                    progressBar1.Value = progressBar1.Value + 1;
                    double subtotal = 0, total=0, settamt=0, itemamt=0;


                    if (dtrow["SUB_TOTAL"].ToString() != "")
                        subtotal = Convert.ToDouble(dtrow["SUB_TOTAL"]);

                    if (dtrow["Total"].ToString() != "")
                        total = Convert.ToDouble(dtrow["Total"]);

                    da = new SqlDataAdapter("select sum(Amount) from POS_REC_TRN_DATA where SETT_TYP='B' and bill_no=@billno and DT=@billdt and POSID=@posid", global.conn);
                    da.SelectCommand.Parameters.AddWithValue("@billno", dtrow["Bill_No"].ToString());
                    da.SelectCommand.Parameters.AddWithValue("@billdt", Convert.ToDateTime(dtrow["dt"]).ToString("yyyy/MM/dd"));
                    da.SelectCommand.Parameters.AddWithValue("@posid", dtrow["POSID"].ToString());
                    DataSet PurDtSet1 = new DataSet();
                    da.Fill(PurDtSet1);

                    foreach (DataRow dtrow1 in PurDtSet1.Tables[0].Rows)
                    {
                        if (dtrow1[0].ToString() != "")
                            settamt = Convert.ToDouble(dtrow1[0]);
                    }


                    da = new SqlDataAdapter("select sum(Item_Qty*Item_Rate) from POS_ITEM_TRN_DATA where  Order_no in(select Order_No from POS_ORDER_TRN_DATA where DT=@billdt and Bill_No=@billno and POSID=@posid)  and DT=@billdt and POSID=@posid ", global.conn);
                    da.SelectCommand.Parameters.AddWithValue("@billdt", Convert.ToDateTime(dtrow["dt"]).ToString("yyyy/MM/dd"));
                    da.SelectCommand.Parameters.AddWithValue("@billno", dtrow["Bill_No"].ToString());
                    da.SelectCommand.Parameters.AddWithValue("@posid", dtrow["POSID"].ToString());
                    DataSet PurDtSet2 = new DataSet();
                    da.Fill(PurDtSet2);

                    foreach (DataRow dtrow2 in PurDtSet2.Tables[0].Rows)
                    {
                        if (dtrow2[0].ToString() != "")
                            itemamt = Convert.ToDouble(dtrow2[0]);
                    }

                    if (Convert.ToDouble(total)!=Convert.ToDouble(settamt) || Convert.ToDouble(subtotal).ToString("0.00") != Convert.ToDouble(itemamt).ToString("0.00"))
                    {
                        dr = dt.NewRow();
                        dr["Property"] = dtrow["Property_ID"].ToString();
                        dr["POS"] = findposname(dtrow["POSID"].ToString());
                        dr["BillNo"] = dtrow["BILL_NO"].ToString();
                        dr["subtotal"] = subtotal;
                        dr["BillAmount"] = total;
                        dr["SettAmount"] = settamt;
                        dr["dt"] = Convert.ToDateTime(dtrow["dt"].ToString()).ToString("yyyy/MM/dd");
                        dr["itemAmount"] = itemamt;
                       
                        dt.Rows.Add(dr);
                    }

                }

                custrep.Load(Application.StartupPath + "/RPT/rerP_BILL_MISMATCH_REPORT.rpt");
                custrep.SetDataSource(dt);

                DataSet dset4 = new DataSet();
                da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                dset4 = new DataSet();
                da.Fill(dset4);
                custrep.Subreports[0].SetDataSource(dset4.Tables[0]);

                custrep.DataDefinition.FormulaFields["header"].Text = "'Bill Mismatch Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(custrep);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void frmMismatchBillReport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch { }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMismatchBillReport));
            label1 = new System.Windows.Forms.Label();
            cbopos = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            btnclose = new System.Windows.Forms.Button();
            btnok = new System.Windows.Forms.Button();
            progressBar1 = new ProgressBar();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(108, 102);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(42, 16);
            label1.TabIndex = 0;
            label1.Text = "Outlet";
            // 
            // cbopos
            // 
            cbopos.FormattingEnabled = true;
            cbopos.Location = new System.Drawing.Point(187, 102);
            cbopos.Name = "cbopos";
            cbopos.Size = new System.Drawing.Size(169, 24);
            cbopos.TabIndex = 15;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(108, 138);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 16);
            label2.TabIndex = 16;
            label2.Text = "From Date";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(108, 173);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(51, 16);
            label3.TabIndex = 17;
            label3.Text = "To Date";
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker1.Location = new System.Drawing.Point(187, 138);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new System.Drawing.Size(132, 22);
            dateTimePicker1.TabIndex = 18;
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker2.Location = new System.Drawing.Point(187, 172);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.Size = new System.Drawing.Size(132, 22);
            dateTimePicker2.TabIndex = 19;
            // 
            // btnclose
            // 
            btnclose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnclose.Image = (System.Drawing.Image)resources.GetObject("btnclose.Image");
            btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnclose.Location = new System.Drawing.Point(234, 428);
            btnclose.Name = "btnclose";
            btnclose.Size = new System.Drawing.Size(122, 45);
            btnclose.TabIndex = 21;
            btnclose.Text = "Close";
            btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnclose.UseVisualStyleBackColor = true;
            btnclose.Click += new System.EventHandler(btnclose_Click);
            // 
            // btnok
            // 
            btnok.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnok.Image = (System.Drawing.Image)resources.GetObject("btnok.Image");
            btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnok.Location = new System.Drawing.Point(109, 428);
            btnok.Name = "btnok";
            btnok.Size = new System.Drawing.Size(122, 45);
            btnok.TabIndex = 20;
            btnok.Text = "OK";
            btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnok.UseVisualStyleBackColor = true;
            btnok.Click += new System.EventHandler(btnok_Click);
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(5, 357);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(455, 16);
            progressBar1.TabIndex = 22;
            // 
            // frmMismatchBillReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(463, 478);
            ControlBox = false;
            Controls.Add(progressBar1);
            Controls.Add(btnclose);
            Controls.Add(btnok);
            Controls.Add(dateTimePicker2);
            Controls.Add(dateTimePicker1);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(cbopos);
            Controls.Add(label1);
            Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "frmMismatchBillReport";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Mismatch Bill Report";
            Load += new System.EventHandler(frmMismatchBillReport_Load);
            Paint += new System.Windows.Forms.PaintEventHandler(frmMismatchBillReport_Paint);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
