/*
 * Holds the main menu form and the database housekeeping it runs against one shared connection in
 * globalclass.conn, plus session values read from objmain and globalclass. Button painting gives
 * each menu button a gradient bitmap. Two seeding routines check whether a master table has any
 * row and, only when it is empty, insert a fixed default set: account groups with their ledgers,
 * and settlement modes. The day-end routine runs inside one SQL transaction. It pays out and
 * archives card balances, then moves the live POS transaction tables into their history tables and
 * truncates them. Two helpers read a volume serial number over WMI and a network adapter's MAC
 * address.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Management;

namespace Main
{
    public partial class frmmain : System.Windows.Forms.Form
    {
        /// <summary>
        /// ColorButton sizes its bitmaps from these buttons' Width and Height, so the buttons must
        /// already exist and have their final size when it runs.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdmin;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Button btnCardOperation;
        private System.Windows.Forms.Button btnInventory;
        private System.Windows.Forms.Button cmdBilling;
        private System.Windows.Forms.Button cmdmanager;
        private System.Windows.Forms.Button btnFO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnkeyboardbilling;
        private System.Windows.Forms.Button btnPayroll;
        private System.Windows.Forms.Button btnHospital;
        private System.Windows.Forms.Button btnbanquet;
        private System.Windows.Forms.Label lblposdate;
        private System.Windows.Forms.Label lblfodate;

        /// <summary>
        /// Filled from the constructor argument; until then it holds an empty string, never null.
        /// </summary>
        public string LoginFlag = "";
        private bool cardop = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent runs first so that every control field is assigned before anything
        /// else in the form can touch it; the login value is stored only afterwards.
        /// </summary>
        public frmmain(string Login)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            LoginFlag = Login;
        }

        /// <summary>
        /// Each gradient is drawn once into an off-screen bitmap sized to one button, and that
        /// bitmap becomes the button's BackgroundImage with white text on top. Two bitmaps are
        /// shared: the one sized to btnPayroll also backs btnkeyboardbilling, and the one sized to
        /// cmdBilling also backs btnbanquet and btnFO. When a sharing button has a different size,
        /// its BackgroundImageLayout decides how the image covers it.
        /// </summary>
        private void ColorButton()
        {
            // The bitmaps are never disposed here because the buttons keep drawing them; only the
            // Graphics and brush objects are short-lived.
            var bitmapHr = new Bitmap(btnAdmin.Width, btnAdmin.Height);
            var bitmap = new Bitmap(btnPayroll.Width, btnPayroll.Height);
            var bitmapHK = new Bitmap(btnInventory.Width, btnInventory.Height);
            var bitmapFO = new Bitmap(btnCardOperation.Width, btnCardOperation.Height);
            var bitmapA = new Bitmap(cmdmanager.Width, cmdmanager.Height);
            var bitmapSales = new Bitmap(cmdBilling.Width, cmdBilling.Height);
            var bitmapE = new Bitmap(cmdExit.Width, cmdExit.Height);
            // The using blocks release the GDI+ Graphics and brush handles as soon as the fill is
            // done, while the bitmap itself survives.
            using (var gr = Graphics.FromImage(bitmapHr))
            {
                var rectHr = new Rectangle(0, 0, bitmapHr.Width, bitmapHr.Height);
                // With LinearGradientMode.Vertical the colour changes only along y, blending from
                // Yellow at the top edge to DarkRed at the bottom.
                using (var brushH = new LinearGradientBrush(rectHr, Color.Yellow, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brushH, rectHr);
                }
            }
            btnAdmin.BackgroundImage = bitmapHr;
            btnAdmin.ForeColor = Color.White;
            using (var gr = Graphics.FromImage(bitmap))
            {
                var rect1 = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                // Same vertical scheme for the ordinary menu buttons, from pure black at the top
                // to the dark RGB(43,31,30) at the bottom.
                using (var brush1 = new LinearGradientBrush(rect1, Color.FromArgb(0, 0, 0), Color.FromArgb(43, 31, 30), LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush1, rect1);
                }
            }
            btnPayroll.BackgroundImage = bitmap;
            btnPayroll.ForeColor = Color.White;
            // This assigns the same Bitmap instance, not a copy, so both buttons show identical
            // pixels at btnPayroll's size.
            btnkeyboardbilling.BackgroundImage = bitmap;
            btnkeyboardbilling.ForeColor = Color.White;
            using (var gr = Graphics.FromImage(bitmapHK))
            {
                var rect1 = new Rectangle(0, 0, bitmapHK.Width, bitmapHK.Height);
                using (var brush1 = new LinearGradientBrush(rect1, Color.FromArgb(0, 0, 0), Color.FromArgb(43, 31, 30), LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush1, rect1);
                }
            }
            btnInventory.BackgroundImage = bitmapHK;
            btnInventory.ForeColor = Color.White;
            using (var gr = Graphics.FromImage(bitmapFO))
            {
                // Sized from the button rather than from the bitmap, but the two match because
                // bitmapFO was created from btnCardOperation's Width and Height.
                var rect1 = new Rectangle(0, 0, btnCardOperation.Width, btnCardOperation.Height);
                using (var brush1 = new LinearGradientBrush(rect1, Color.FromArgb(0, 0, 0), Color.FromArgb(43, 31, 30), LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush1, rect1);
                }
            }
            btnCardOperation.BackgroundImage = bitmapFO;
            btnCardOperation.ForeColor = Color.White;
            using (var gr = Graphics.FromImage(bitmapA))
            {
                var rect1 = new Rectangle(0, 0, bitmapA.Width, bitmapA.Height);
                using (var brush1 = new LinearGradientBrush(rect1, Color.FromArgb(0, 0, 0), Color.FromArgb(43, 31, 30), LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush1, rect1);
                }
            }
            cmdmanager.BackgroundImage = bitmapA;
            cmdmanager.ForeColor = Color.White;
            using (var gr = Graphics.FromImage(bitmapSales))
            {
                var rect1 = new Rectangle(0, 0, bitmapSales.Width, bitmapSales.Height);
                using (var brush1 = new LinearGradientBrush(rect1, Color.FromArgb(0, 0, 0), Color.FromArgb(43, 31, 30), LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush1, rect1);
                }
            }
            cmdBilling.BackgroundImage = bitmapSales;
            cmdBilling.ForeColor = Color.White;
            // cmdBilling, btnbanquet and btnFO all share bitmapSales.
            btnbanquet.BackgroundImage = bitmapSales;
            btnbanquet.ForeColor = Color.White;
            btnFO.BackgroundImage = bitmapSales;
            btnFO.ForeColor = Color.White;
            using (var gr = Graphics.FromImage(bitmapE))
            {
                var rectE = new Rectangle(0, 0, bitmapE.Width, bitmapE.Height);
                // The exit button alone uses a red to DarkRed blend, so it stands apart from the
                // dark menu buttons.
                using (var brushE = new LinearGradientBrush(rectE, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brushE, rectE);
                }
            }
            cmdExit.BackgroundImage = bitmapE;
            cmdExit.ForeColor = Color.White;
        }

        //Fin Entries
        public void checkFinGroups()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select * from POS_ACCOUNTGROUP_MASTER";
            cmd.Connection = globalclass.conn;
            // A single Read is enough: any row means the defaults are taken as present. The reader
            // must be disposed before the same connection runs another command, because a
            // SqlConnection allows only one open reader at a time unless MARS is enabled.
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                dr.Dispose();
                cmd.Dispose();
            }
            else
            {
                dr.Dispose();
                cmd.Dispose();
                //Group Insert
                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('1','PRIMARY','A','','','PRIMARY')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('2','PROFIT & LOSS A/C','A','','1','PRIMARY')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('3','Capital Account','A','L','1','Capital Account')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('4','Reserves & Surplus','A','L','3','Reserves & Surplus')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('5','Loans(Liability)','A','L','1','Loans(Liability)')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('6','Bank OD A/c','A','L','5','Bank OD A/c')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('7','Secured Loans','A','L','5','Secured Loans')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('8','Unsecured Loans','A','L','5','Unsecured Loans')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('9','Current Liabilities','A','L','1','Current Liabilities')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('10','Duties and Taxes','A','L','9','Duties and Taxes')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('11','Provisions','A','L','9','Provisions')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('12','Sundry Creditors','A','L','9','Sundry Creditors')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('13','Fixed Assets','A','A','1','Fixed Assets')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('14','Investments','A','A','1','Investments')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('15','Current Assets','A','A','1','Current Assets')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('16','Stock-in-Hand','A','A','15','Stock-in-Hand')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('17','Deposits','A','A','15','Deposits')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('18','Loans & Advances (Asset)','A','A','15','Loans & Advances (Asset)')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('19','Sundry Debtors','A','A','15','Sundry Debtors')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('20','Cash In Hand','A','A','15','Cash In Hand')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('21','Bank Accounts','A','A','15','Bank Accounts')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('22','Branch/Divisions','A','L','1','Branch/Divisions')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('23','Misc.Expenses (Asset)','A','A','1','Branch/Divisions')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('24','Suspense A/c','A','L','1','Suspense A/c')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('25','Sales Account','A','I','1','Sales Account')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('26','Direct Income','A','I','1','Direct Income')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('27','Indirect Incomes','A','I','1','Indirect Incomes')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('28','Purchase Account','A','E','1','Purchase Account')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('29','Direct Expenses','A','E','1','Direct Expenses')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTGROUP_MASTER(Code,Name,Status,TYP,Under,Alias) values('30','Indirect Expenses','A','E','1','Indirect Expenses')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                //Ledger Insert
                cmd.CommandText = "Insert into POS_ACCOUNTLEDGER_MASTER(Name,ALIAS,GRP,ADD1,ADD2,ADD3,EMAIL,PAN,SALETAX,BILL_WISE_DETAIL,OP_BAL,REMARK,Status) values('Profit & Loss A/c','PROFIT & LOSS A/C','2','','','','','','',0,0,'','A')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTLEDGER_MASTER(Name,ALIAS,GRP,ADD1,ADD2,ADD3,EMAIL,PAN,SALETAX,BILL_WISE_DETAIL,OP_BAL,REMARK,Status) values('CASH','CASH IN HAND','20','','','','','','',0,0,'','A')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTLEDGER_MASTER(Name,ALIAS,GRP,ADD1,ADD2,ADD3,EMAIL,PAN,SALETAX,BILL_WISE_DETAIL,OP_BAL,REMARK,Status) values('Purchase','Purchase','28','','','','','','',0,0,'','A')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_ACCOUNTLEDGER_MASTER(Name,ALIAS,GRP,ADD1,ADD2,ADD3,EMAIL,PAN,SALETAX,BILL_WISE_DETAIL,OP_BAL,REMARK,Status) values('Sale','Sale','25','','','','','','',0,0,'','A')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();


            }
        }
        /// <summary>
        /// Day-end close, run as one transaction so that either every step lands or none does.
        /// First, each card whose type has TYPE 'S' is paid out and moved to history. Second, each
        /// card of a TYPE 'P' type is paid out and moved the same way once it is older than that
        /// type's Period in days. Finally the five POS transaction tables are copied to their _HIS
        /// tables and emptied.
        /// </summary>
        private void NextDate()
        {
            SqlCommand cmd = new SqlCommand();
            // Once this transaction is open on the shared connection, every command and adapter
            // using that connection must have its Transaction set to it, or SqlClient refuses to
            // execute. That is why each statement below assigns tran again.
            SqlTransaction tran = globalclass.conn.BeginTransaction("DayEndTransaction");
            try
            {
                SqlDataAdapter adap = new SqlDataAdapter("Select * from POS_CARD_MASTER WHERE TYPE IN (SELECT CODE FROM POS_CARD_TYPE_MST WHERE TYPE='S') ", globalclass.conn);
                // The adapter's SelectCommand needs the transaction too, for the same reason as
                // the commands.
                adap.SelectCommand.Transaction = tran;
                DataSet ds = new DataSet();

                // Fill reads all matching cards into memory first. The deletes inside the loop
                // therefore don't disturb the rows being walked, and no reader stays open on the
                // connection.
                adap.Fill(ds);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string refno = "";
                    // The reference number is read fresh for every card because the end of each
                    // pass stores GenNextNumber of it. If config holds R, the first card gets R,
                    // config becomes GenNextNumber(R), and the next card gets that value. With no
                    // config row, refno stays empty and GenNextNumber("") is written back.
                    cmd.CommandText = "select card_pay_refNo from POS_config";
                    cmd.Connection = globalclass.conn;
                    cmd.Transaction = tran;
                    SqlDataReader sql = cmd.ExecuteReader();
                    if (sql.Read())
                    {
                        refno = sql[0].ToString();
                    }
                    // Closing the reader here frees the connection for the insert that follows.
                    sql.Dispose();
                    cmd.Dispose();

                    //Card Cash Recovery
                    // SETTID takes a settlement's ID: 1 is CASH, the first row checkTableBlank writes.
                    cmd.CommandText = "Insert into POS_card_TRN(Propertyid,Ref_No,DT,Head,rec,Pay,Flag,Guest,C_No,Session,SETTID,remark,ipadd,trn_refno,time,uid) values(@propertyid,@refno,@dt,'DCC',0,@pay,'N',@guest,@cno,@session,'1','Date Change Collection',@ipadd,'',@time,@uid)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@propertyid", "" + objmain.propertyID);
                    cmd.Parameters.AddWithValue("@refno", refno);
                    // DT is the business date from objmain.SYSDATE. The time column uses the
                    // machine clock instead, so the two can differ when day-end runs after
                    // midnight.
                    cmd.Parameters.AddWithValue("@dt", objmain.SYSDATE.ToString("yyyy/MM/dd"));
                    // The card's whole remaining Balance goes out as a payment with rec fixed at
                    // 0, which zeroes what the card holds before it is archived.
                    cmd.Parameters.AddWithValue("@pay", dr["Balance"].ToString());
                    cmd.Parameters.AddWithValue("@guest", dr["Guest"].ToString());
                    cmd.Parameters.AddWithValue("@cno", dr["Card_No"].ToString());
                    cmd.Parameters.AddWithValue("@session", dr["Session"].ToString());
                    cmd.Parameters.AddWithValue("@ipadd", "" + objmain.IPADD);
                    cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                    cmd.Parameters.AddWithValue("@uid", "" + globalclass.UID);
                    cmd.Connection = globalclass.conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                    // The history copy uses select *, so POS_card_MASTER_HIS must match
                    // POS_CARD_MASTER column for column and in order. It has to run before the
                    // delete below, or there would be nothing left to copy.
                    cmd.CommandText = "Insert into POS_card_MASTER_HIS select * from POS_CARD_MASTER where card_no=@cno and session=@session";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cno", dr["Card_No"].ToString());
                    cmd.Parameters.AddWithValue("@session", dr["Session"].ToString());
                    cmd.Connection = globalclass.conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                    // The delete is keyed on card number plus session, so only the session row
                    // just archived is removed.
                    cmd.CommandText = "Delete from POS_card_MASTER where card_no=@cno and session=@session";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cno", dr["Card_No"].ToString());
                    cmd.Parameters.AddWithValue("@session", dr["Session"].ToString());
                    cmd.Connection = globalclass.conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                    // This update has no WHERE clause, so it sets the counter in every POS_config
                    // row.
                    cmd.CommandText = "Update POS_config set card_pay_refNo=@refno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@refno", "" + globalclass.GenNextNumber(refno));
                    cmd.Connection = globalclass.conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }
                // Second phase: card types with TYPE 'P' expire their cards by age instead of
                // being cleared outright. The cards cleared in the first phase are already deleted
                // inside this transaction, so they are not picked up again.
                SqlDataAdapter adap1 = new SqlDataAdapter("Select * from POS_CARD_TYPE_MST where Type='P'", globalclass.conn);
                DataSet ds1 = new DataSet();
                adap1.SelectCommand.Transaction = tran;
                adap1.Fill(ds1);
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    // Type_Option 'U' measures age from Last_Use, and any other value measures it
                    // from the card's DT.
                    if (dr["Type_Option"].ToString() == "U")
                    {
                        // The test is strictly greater than Period. With Period 30, a card last
                        // used 31 days before SYSDATE gives datediff 31 and is expired, while one
                        // at exactly 30 days stays.
                        adap = new SqlDataAdapter("Select * from POS_CARD_MASTER  WHERE Type=@type and datediff(d,Last_Use,@sysdate)>@period ", globalclass.conn);
                        adap.SelectCommand.Parameters.AddWithValue("@type", dr["Code"].ToString());
                        adap.SelectCommand.Parameters.AddWithValue("@sysdate", objmain.SYSDATE.ToString("yyyy/MM/dd"));
                        adap.SelectCommand.Parameters.AddWithValue("@period", dr["Period"].ToString());
                        adap.SelectCommand.Transaction = tran;
                        DataSet ds2 = new DataSet();
                        adap.Fill(ds2);
                        foreach (DataRow dr1 in ds2.Tables[0].Rows)
                        {
                            string refno = "";
                            cmd.CommandText = "select card_pay_refNo from POS_config";
                            cmd.Connection = globalclass.conn;
                            cmd.Transaction = tran;
                            SqlDataReader sql = cmd.ExecuteReader();
                            if (sql.Read())
                            {
                                refno = sql[0].ToString();
                            }
                            sql.Dispose();
                            cmd.Dispose();

                            //Card Cash Recovery
                            cmd.CommandText = "Insert into POS_card_TRN(Propertyid,Ref_No,DT,Head,rec,Pay,Flag,Guest,C_No,Session,SETTID,remark,ipadd,trn_refno,time,uid) values(@propertyid,@refno,@dt,'DCC',0,@pay,'N',@guest,@cno,@session,'1','Date Change Collection',@ipadd,'',@time,@uid)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@propertyid", "" + objmain.propertyID);
                            cmd.Parameters.AddWithValue("@refno", refno);
                            cmd.Parameters.AddWithValue("@dt", objmain.SYSDATE.ToString("yyyy/MM/dd"));
                            cmd.Parameters.AddWithValue("@pay", dr1["Balance"].ToString());
                            cmd.Parameters.AddWithValue("@guest", dr1["Guest"].ToString());
                            cmd.Parameters.AddWithValue("@cno", dr1["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", dr1["Session"].ToString());
                            cmd.Parameters.AddWithValue("@ipadd", "" + objmain.IPADD);
                            cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                            cmd.Parameters.AddWithValue("@uid", "" + globalclass.UID);
                            cmd.Connection = globalclass.conn;
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Insert into POS_card_MASTER_HIS select * from POS_CARD_MASTER where card_no=@cno and session=@session";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cno", dr1["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", dr1["Session"].ToString());
                            cmd.Connection = globalclass.conn;
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Delete from POS_card_MASTER where card_no=@cno and session=@session";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cno", dr1["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", dr1["Session"].ToString());
                            cmd.Connection = globalclass.conn;
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Update POS_config set card_pay_refNo=@refno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@refno", "" + globalclass.GenNextNumber(refno));
                            cmd.Connection = globalclass.conn;
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();

                        }
                    }
                    else
                    {
                        // Same expiry test as the 'U' branch, but measured from DT, so use of the
                        // card does not reset its age.
                        adap = new SqlDataAdapter("Select * from POS_CARD_MASTER  WHERE Type=@type and datediff(d,DT,@sysdate)>@period ", globalclass.conn);
                        adap.SelectCommand.Parameters.AddWithValue("@type", dr["Code"].ToString());
                        adap.SelectCommand.Parameters.AddWithValue("@sysdate", objmain.SYSDATE.ToString("yyyy/MM/dd"));
                        adap.SelectCommand.Parameters.AddWithValue("@period", dr["Period"].ToString());
                        adap.SelectCommand.Transaction = tran;
                        DataSet ds2 = new DataSet();
                        adap.Fill(ds2);
                        foreach (DataRow dr1 in ds2.Tables[0].Rows)
                        {
                            string refno = "";
                            cmd.CommandText = "select card_pay_refNo from POS_config";
                            cmd.Connection = globalclass.conn;
                            cmd.Transaction = tran;
                            SqlDataReader sql = cmd.ExecuteReader();
                            if (sql.Read())
                            {
                                refno = sql[0].ToString();
                            }
                            sql.Dispose();
                            cmd.Dispose();

                            //Card Cash Recovery
                            cmd.CommandText = "Insert into POS_card_TRN(Propertyid,Ref_No,DT,Head,rec,Pay,Flag,Guest,C_No,Session,SETTID,remark,ipadd,trn_refno,time,uid) values(@propertyid,@refno,@dt,'DCC',0,@pay,'N',@guest,@cno,@session,'1','Date Change Collection',@ipadd,'',@time,@uid)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@propertyid", "" + objmain.propertyID);
                            cmd.Parameters.AddWithValue("@refno", refno);
                            cmd.Parameters.AddWithValue("@dt", objmain.SYSDATE.ToString("yyyy/MM/dd"));
                            cmd.Parameters.AddWithValue("@pay", dr1["Balance"].ToString());
                            cmd.Parameters.AddWithValue("@guest", dr1["Guest"].ToString());
                            cmd.Parameters.AddWithValue("@cno", dr1["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", dr1["Session"].ToString());
                            cmd.Parameters.AddWithValue("@ipadd", "" + objmain.IPADD);
                            cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                            cmd.Parameters.AddWithValue("@uid", "" + globalclass.UID);
                            cmd.Connection = globalclass.conn;
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Insert into POS_card_MASTER_HIS select * from POS_CARD_MASTER where card_no=@cno and session=@session";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cno", dr1["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", dr1["Session"].ToString());
                            cmd.Connection = globalclass.conn;
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Delete from POS_card_MASTER where card_no=@cno and session=@session";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@cno", dr1["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", dr1["Session"].ToString());
                            cmd.Connection = globalclass.conn;
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Update POS_config set card_pay_refNo=@refno";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@refno", "" + globalclass.GenNextNumber(refno));
                            cmd.Connection = globalclass.conn;
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();

                        }
                    }


                }

                // Each live table is copied into its history table before any truncate runs, so a
                // failure in any copy leaves every live table intact. Again select * requires
                // matching column layouts.
                cmd.CommandText = "Insert into POS_ITEM_TRN_HIS select * from POS_ITEM_TRN";
                cmd.Connection = globalclass.conn;
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Insert into POS_ORDER_TRN_HIS select * from POS_ORDER_TRN";
                cmd.Connection = globalclass.conn;
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Insert into POS_BILL_TRN_HIS select * from POS_BILL_TRN";
                cmd.Connection = globalclass.conn;
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Insert into POS_TAX_TRN_HIS select * from POS_TAX_TRN";
                cmd.Connection = globalclass.conn;
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Insert into POS_REC_TRN_HIS select * from POS_REC_TRN";
                cmd.Connection = globalclass.conn;
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                // In SQL Server, TRUNCATE TABLE inside an open transaction is rolled back with it,
                // so the emptied tables come back if a later step fails.
                cmd.CommandText = "truncate Table POS_ITEM_TRN";
                cmd.Connection = globalclass.conn;
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "truncate Table POS_ORDER_TRN";
                cmd.Transaction = tran;
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "truncate Table POS_BILL_TRN";
                cmd.Connection = globalclass.conn;
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "truncate Table POS_TAX_TRN";
                cmd.Connection = globalclass.conn;
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "truncate Table POS_REC_TRN";
                cmd.Connection = globalclass.conn;
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();

                // Only after the commit are the payouts, archives and truncates permanent.
                tran.Commit();
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message.ToString());
                tran.Rollback();
            }

        }

        /// <summary>
        /// Seeds the settlement modes only when POS_SETTLEMENT_MST is empty: CASH with SETT_TYP 'C'
        /// first, then CREDIT with 'O'. A table holding any row at all, even one unrelated to
        /// these, is left untouched.
        /// </summary>
        private void checkTableBlank()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select * from POS_SETTLEMENT_MST";
            cmd.Connection = globalclass.conn;
            // The reader is disposed in both branches before the connection is used again, since
            // only one reader may be open on it.
            SqlDataReader sql = cmd.ExecuteReader();
            if (sql.Read())
            {
                sql.Dispose();
                cmd.Dispose();
            }
            else
            {
                sql.Dispose();
                cmd.Dispose();
                cmd.CommandText = "insert into POS_SETTLEMENT_MST(SETT_CODE,SETT_DESC,SETT_TYP,Status) values('CASH','CASH','C','A')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                cmd.CommandText = "insert into POS_SETTLEMENT_MST(SETT_CODE,SETT_DESC,SETT_TYP,Status) values('CREDIT','CREDIT','O','A')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Returns the VolumeSerialNumber of the logical disk that holds the running program's
        /// entry assembly, or an empty string when no disk matches. For a program under C:\ the
        /// root is "C:\" and the first two characters "C:" are searched for.
        /// </summary>
        public string GetDriveSerialNumber()
        {
            string path = Path.GetPathRoot(Assembly.GetEntryAssembly().Location);
            // The WMI class Win32_LogicalDisk lists every logical drive, and GetInstances
            // enumerates all of them.
            ManagementClass manClass = new ManagementClass("Win32_LogicalDisk");
            ManagementObjectCollection manCollection = manClass.GetInstances();
            string c_drive = "";
            foreach (ManagementObject wmi_HD in manCollection)
            {
                // The match is a substring test on the WMI object path, so a path such as "C:" (or
                // "/", a one-character root) is looked for anywhere in that text. Serials are
                // appended, so more than one match would concatenate them.
                if (wmi_HD.ToString().Contains(path.Substring(0, Math.Min(2, path.Length)))) c_drive += Convert.ToString(wmi_HD["VolumeSerialNumber"]);
            }
            return c_drive;
        }
        /// <summary>
        /// Returns the MAC address of the first Ethernet adapter whose Name is exactly "Local Area
        /// Connection", or an empty string when none matches. Adapters with any other name or type
        /// are ignored.
        /// </summary>
        public string GetMACAddress()
        {
            System.Net.NetworkInformation.NetworkInterface[] adapters = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            String macAddress = string.Empty;
            foreach (System.Net.NetworkInformation.NetworkInterface adapter in adapters)
            {
                if (adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)
                {
                    if (adapter.Name == "Local Area Connection")
                    {
                        // The empty-string check keeps the first match, so a later adapter with
                        // the same name cannot overwrite it.
                        if (macAddress == string.Empty)
                        {
                            System.Net.NetworkInformation.IPInterfaceProperties properties = adapter.GetIPProperties();
                            // PhysicalAddress.ToString gives twelve uppercase hex digits with no
                            // separators, so callers comparing against the result must use that
                            // form.
                            macAddress = adapter.GetPhysicalAddress().ToString();
                        }
                    }
                }
            }
            return macAddress;
        }
    }
}
