using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The session of the program: connection settings, the logged-in user, the business date, the
    /// chosen outlet and the shared helpers. Main makes a fresh instance wherever it needs one and
    /// Restaurant keeps one in global.objmain, so every value lives in static storage and each
    /// instance only reads and writes it.
    /// </summary>
    public partial class objmain
    {
        // ---- session values (Main sets most of them in the login form and frmmain_Load) ----
        public static string BackEnd;                 // "SQL SERVER" / "MYSQL", from the settings file
        public static int updateVersion;              // ProductVersion without dots, given to connect
        public static bool connectflag;               // set by the login form
        public static bool updageflag;                // set by the login form
        public static int clientid;                   // POS_COMP.Client_ID
        public static int propertyID;                 // login: POS_COMP.property_id
        public static int PropertyId;                 // frmmain_Load: POS_Comp.Property_ID
        public static DateTime SYSDATE;               // POS_Config.Sys_Date
        public static DateTime PAYROLLDATE;           // POS_Config.PAYROLLDATE
        public static string MachineName;
        public static string IPADD;
        public static bool AdminRights;
        public static string OperationType = "";      // "", O, G, P, T, from the settings file
        public static string SubModule;               // A, S, I, B, P, F, C, H
        public static string ReturnValue;             // BL, KBL, BGN ...
        public static bool g_strBOS;                  // POS_Config.ACT_SHIFT
        public static string g_ShiftType;             // POS_Config.Shift_On
        public static int intNoFShift;                // POS_Config.No_Shift
        public static bool loyaltyactive;             // POS_Config.Loyality_Active
        public static string Shift;                   // "SHIFT1" when shifts are off
        public static bool PosConfig;                 // POS_POS_Config has rows for this machine
        public static int POSCOUNT;
        public static int RESPOSCOUNT;
        public static string strPosCode;
        public static string strPosName;
        public static int StrPosType;
        public static string strRESTposcode;
        public static string strRESTposName;
        public static string strRESTposType;
        public static int Mobiles;
        // The module windows. Program.Main sets the ones this build holds; a null one makes the
        // main menu start the executable again with the module's flag.
        public static Form frmMdiPos, mdifo, MdiInv, FrmPos, billingform, frmCashier,
                           frmBilling, frmMdibnq, MdiPayroll, MdiAccounts, MdiSchool, MdiHospital;

        // Settings read by connect, and window sizes handed over by frmmain.
        static string serverName, compCode, sqlUid, sqlPwd, corp = "";
        static bool deactivateBatch;
        static double mdiHeight, mdiWidth;
        static int mainHeight, mainWidth;
        static string trnType;
        // The POS_Config row the colours come from, read once when first needed.
        static DataRow colourRow;

        /// <summary>The database server's clock (the business date is compared with it).</summary>
        public static DateTime GetServerDate()
        {
            using (SqlCommand cmd = new SqlCommand("select getdate()", globalclass.conn))
                return Convert.ToDateTime(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Gives every label of the form (inside panels and tabs too) the label colour of
        /// POS_Config. Labels keep their designed colour while none is set.
        /// </summary>
        public static void setFormLabel(Form f)
        {
            Color c = ConfigColour("Label_FORECOLOR", Color.Empty);
            if (c == Color.Empty) return;
            foreach (Label l in AllControls(f).OfType<Label>()) l.ForeColor = c;
        }

        #region Start and connection
        /// <summary>
        /// Reads the connection settings from the executable's settings file (the one beside
        /// startupPath), opens globalclass.conn and loads the company. An empty loginFlag shows
        /// the login; "MODULE#uid" is a relaunch by the main menu, whose user already logged in.
        /// A connection that cannot be opened leaves connectflag false.
        /// </summary>
        public void connect(string startupPath, int version, string module, string loginFlag)
        {
            updateVersion = version;
            // The settings file is the executable's own, found through the assembly that holds
            // this class, so a test runner that loads the executable reads the same file.
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(objmain).Assembly.Location);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            serverName = Setting(settings, "ServerName");
            compCode = Setting(settings, "CompCode");
            sqlUid = Setting(settings, "SqlUid");
            sqlPwd = Setting(settings, "SqlPwd");
            BackEnd = Setting(settings, "BackEnd");
            OperationType = Setting(settings, "OperationType");
            corp = Setting(settings, "CORP");
            deactivateBatch = Setting(settings, "DeactivateBatch").ToUpper() == "TRUE";
            try
            {
                if (globalclass.conn != null) globalclass.conn.Dispose();
                globalclass.conn = new SqlConnection("initial catalog=" + compCode + ";uid=" + sqlUid + ";password=" + sqlPwd + ";server=" + serverName);
                globalclass.conn.Open();
            }
            catch
            {
                connectflag = false;
                return;
            }
            colourRow = null;
            // GetDataset gives null while the database has no POS_COMP yet.
            DataSet ds = globalclass.GetDataset("select * from POS_COMP", "tbl");
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                globalclass.CompName = row["Comp_Name"].ToString();
                if (row["Client_ID"].ToString() != "") clientid = Convert.ToInt32(row["Client_ID"]);
                if (row["Property_ID"].ToString() != "") propertyID = PropertyId = Convert.ToInt32(row["Property_ID"]);
            }
            if (loginFlag == "")
            {
                using (frmloginnontouch login = new frmloginnontouch())
                    login.ShowDialog();
            }
            else
            {
                // The flag's user is the one who logged in before the main menu started this
                // process; the user type is loaded as the login loads it.
                string[] flag = loginFlag.Split('#');
                globalclass.UID = flag.Length > 1 ? flag[1] : flag[0];
                globalclass.UserTyp = 0;
                if (globalclass.UID.ToUpper() != "ASAPPOS")
                {
                    using (SqlCommand cmd = new SqlCommand("select userTyp from POS_EMP_MST where userid=@userid and status='A'", globalclass.conn))
                    {
                        cmd.Parameters.AddWithValue("@userid", globalclass.UID);
                        object typ = cmd.ExecuteScalar();
                        if (typ != null && typ.ToString() != "") globalclass.UserTyp = Convert.ToInt32(typ);
                    }
                }
                connectflag = true;
            }
        }

        static string Setting(KeyValueConfigurationCollection settings, string key)
        {
            return settings[key] == null ? "" : settings[key].Value;
        }

        public bool getConnectFlag() { return connectflag; }
        public bool getUpdateflag() { return updageflag; }
        public string getServerName() { return serverName; }
        public string getCompCode() { return compCode; }
        public string getSqlUid() { return sqlUid; }
        public string getSqlpwd() { return sqlPwd; }
        public string get_BackEnd() { return BackEnd; }
        public string Get_OperationType() { return OperationType; }
        public string Get_CORP() { return corp; }
        public bool Get_DeactivateBatch() { return deactivateBatch; }

        /// <summary>The company's server folder (POS_COMP.Server_Path), where backups go.</summary>
        public string ServerPath()
        {
            DataSet ds = globalclass.GetDataset("select Server_Path from POS_COMP", "tbl");
            return ds != null && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0].ToString() : "";
        }

        public void showCompInfo()
        {
            using (frmcompinfo fc = new frmcompinfo())
                fc.ShowDialog();
        }

        public int getClientID() { return clientid; }
        public int getPropertyID() { return propertyID; }
        public int Get_PropertyId() { return PropertyId; }
        #endregion

        #region Stored passwords and serials
        // Passwords (POS_COMP.pwd, POS_EMP_MST.pwd) and machine serials (POS_system_Detail) are
        // stored through this encoding. Each printable character is moved along the printable
        // range by a step that depends on its position, so the text keeps its length (the columns
        // are 40 and 50 wide) and the same input always gives the same output, which the serial
        // lookup relies on. Other characters are kept as they are.
        const string PassSteps = "7319402865";

        public string Enc_Pass(string s)
        {
            return ShiftText(s, 1);
        }

        public string Dcr_Pass(string s)
        {
            return ShiftText(s, -1);
        }

        static string ShiftText(string s, int direction)
        {
            if (s == null) return "";
            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                int c = s[i];
                if (c < 32 || c > 126) { sb.Append(s[i]); continue; }
                int step = (PassSteps[i % PassSteps.Length] - '0' + i) % 95;
                sb.Append((char)(32 + ((c - 32 + direction * step) % 95 + 95) % 95));
            }
            return sb.ToString();
        }
        #endregion

        #region User and rights
        public string GetUID() { return globalclass.UID; }
        public void SetUID(string uid) { globalclass.UID = uid; }
        public void SetUserTyp(int t) { globalclass.UserTyp = t; }

        /// <summary>
        /// The current user's id in capitals. Callers compare it with the built-in user names
        /// that skip the rights checks.
        /// </summary>
        public string GetUserAdmin() { return (globalclass.UID ?? "").ToUpper(); }

        public bool Get_AdminRights() { return AdminRights; }

        /// <summary>
        /// Whether the user holds a right (AD, MODI or DEL) on an operation of a module. ASAPPOS
        /// and users whose type has AdminRights hold every right. Otherwise the user's own row in
        /// POS_USER_RIGHT decides, and without one the row of the user's type in POS_Menu_Mst.
        /// </summary>
        public bool Get_UserRight(string uid, string op, string module, string right)
        {
            if ((uid ?? "").ToUpper() == "ASAPPOS") return true;
            DataTable emp = Query("select e.UserTyp, t.AdminRights from POS_EMP_MST e left join POS_User_Typ t on t.ID=e.UserTyp where e.USERID=@p0 and e.Status='A'", uid);
            if (emp.Rows.Count == 0) return false;
            if (emp.Rows[0]["AdminRights"].ToString() != "" && Convert.ToBoolean(emp.Rows[0]["AdminRights"])) return true;
            DataTable rights = Query("select AD,MODI,DEL from POS_USER_RIGHT where USERID=@p0 and OP=@p1 and MODULE=@p2", uid, op, module);
            if (rights.Rows.Count == 0)
                rights = Query("select AD,MODI,DEL from POS_Menu_Mst where ID=@p0 and Menu_Code=@p1 and Module=@p2", emp.Rows[0]["UserTyp"].ToString(), op, module);
            return rights.Rows.Count > 0 && rights.Rows[0][right].ToString() != "" && Convert.ToBoolean(rights.Rows[0][right]);
        }

        /// <summary>
        /// Asks for a user who holds the right (a supervisor approving the action, or the next
        /// user after a log-off) and returns that user's id; "" when cancelled or refused.
        /// </summary>
        public string CheckUserPermission(string module, string op, string right)
        {
            using (frmuserpermission f = new frmuserpermission())
            {
                while (f.ShowDialog() == DialogResult.OK)
                {
                    if (!CheckPassword(f.UserID, f.Password))
                        MessageBox.Show("Either User ID or Password is Wrong", "Password");
                    else if (!Get_UserRight(f.UserID, op, module, right))
                        MessageBox.Show("User has no Permission", "Permission");
                    else
                        return f.UserID;
                }
            }
            return "";
        }

        /// <summary>The same password rule as the login: ASAPPOS against POS_COMP, others against POS_EMP_MST.</summary>
        bool CheckPassword(string uid, string pwd)
        {
            if (uid.ToUpper() == "ASAPPOS")
            {
                DataTable comp = Query("select pwd from POS_COMP");
                string stored = comp.Rows.Count > 0 ? comp.Rows[0]["pwd"].ToString() : "";
                return stored == "" ? pwd == "master" : Dcr_Pass(stored) == pwd;
            }
            DataTable emp = Query("select pwd from POS_EMP_MST where userid=@p0 and status='A'", uid);
            return emp.Rows.Count > 0 && Dcr_Pass(emp.Rows[0]["pwd"].ToString()) == pwd;
        }

        public string FindUserName(string uid)
        {
            DataTable t = Query("select Name from POS_EMP_MST where USERID=@p0", uid);
            return t.Rows.Count > 0 ? t.Rows[0][0].ToString() : "";
        }

        public string FindUserID(string name)
        {
            DataTable t = Query("select USERID from POS_EMP_MST where Name=@p0", name);
            return t.Rows.Count > 0 ? t.Rows[0][0].ToString() : "";
        }
        #endregion

        #region Dates, shift, machine and outlet
        public DateTime Get_SYSDATE() { return SYSDATE; }
        public void Set_SYSDATE(DateTime d) { SYSDATE = d; }
        public string Get_Shift() { return Shift; }
        public bool Get_g_strBOS() { return g_strBOS; }
        public int Get_intNoFShift() { return intNoFShift; }
        public string Get_MachineName() { return MachineName; }
        public string Get_IPADD() { return IPADD; }
        public bool Get_PosConfig() { return PosConfig; }
        public int Get_POSCOUNT() { return POSCOUNT; }
        public int Get_RESPOSCOUNT() { return RESPOSCOUNT; }
        public string Get_strPosCode() { return strPosCode; }
        public void Set_strPosCode(string s) { strPosCode = s; }
        public string Get_strPosName() { return strPosName; }
        public void Set_strPosName(string s) { strPosName = s; }
        public int Get_StrPosType() { return StrPosType; }
        public void Set_StrPosType(int t) { StrPosType = t; }
        public string Get_strRestPosCode() { return strRESTposcode; }
        public string Get_StrRestPosName() { return strRESTposName; }
        #endregion

        #region Values handed between forms
        public string Get_ReturnValue() { return ReturnValue; }
        public void Set_ReturnValue(string s) { ReturnValue = s; }
        public string Get_TrnType() { return trnType; }
        public void Set_TrnType(string s) { trnType = s; }
        #endregion

        #region Tax and money
        /// <summary>
        /// The taxes of one amount under a tax structure, worked out by the SQL function
        /// dblTax_Calculation as the sales procedures do: one entry per line of the structure,
        /// entries separated by character 2, fields by character 1: tax name, tax, taxable
        /// amount. taxCodes limits the lines to those codes (hand-edited taxes); null takes every
        /// line.
        /// </summary>
        public string CalculateTax(string taxStru, string amount, string discount, List<string> taxCodes)
        {
            List<object> values = new List<object> { taxStru, Convert.ToDouble(amount), Convert.ToDouble(discount) };
            // The null keeps the list valid when no code is given; it matches no line.
            string only = taxCodes == null ? "" : " and TaxCodeID in (null" + string.Concat(taxCodes.Select((c, i) => ",@p" + (i + 3))) + ")";
            if (taxCodes != null) values.AddRange(taxCodes);
            DataTable lines = Query("declare @codes POS_TMP_TAX_TYPE insert into @codes(TaxCode) select TaxCodeID from POS_TAXSTRUTRN where TaxStruID=@p0" + only +
                " select c.TaxName,isnull(t.y,0) y,isnull(t.x,0) x from dbo.dblTax_Calculation(@p0,@p1,@p2,@codes) t left join POS_TAXCODE c on c.ID=t.taxid", values.ToArray());
            return string.Join(Convert.ToChar(2).ToString(), lines.Rows.Cast<DataRow>().Select(r =>
                r["TaxName"] + Convert.ToChar(1).ToString() + Convert.ToDecimal(r["y"]).ToString("0.00") + Convert.ToChar(1).ToString() + Convert.ToDecimal(r["x"]).ToString("0.00")));
        }

        /// <summary>
        /// Rounds a bill total by POS_Config.Round_DBL (the step) and Round_BY (H up, B nearest
        /// with halves up, L down) through the SQL function GetRoundOff, as the sales procedures do.
        /// </summary>
        public double GetRoundOff(double amount)
        {
            DataTable cfg = Query("declare @step float,@by nvarchar(1) select @step=Round_DBL,@by=Round_BY from POS_Config select dbo.GetRoundOff(@p0,@step,@by)", amount);
            return Convert.ToDouble(cfg.Rows[0][0]);
        }
        #endregion

        #region Colours
        // The theme colours are POS_Config's ARGB columns; an empty or 0 column keeps the
        // program's default (the main menu's own colours).
        public Color Get_FormBackColor1() { return ConfigColour("DISP_BACKCOLOR", Color.White); }
        public Color Get_FormBackColor2() { return ConfigColour("DISP_FORECOLOR", Color.SkyBlue); }
        public Color Get_btnbackcolor1() { return ConfigColour("BTN_BACKCOLOR1", Color.FromArgb(0, 0, 0)); }
        public Color Get_btnbackcolor2() { return ConfigColour("BTN_BACKCOLOR2", Color.FromArgb(43, 31, 30)); }
        public Color Get_btnForecolor() { return ConfigColour("BUTTON_FORECOLOR", Color.White); }
        public Color Get_grdbackcolor() { return ConfigColour("GRD_BACKCOLOR", Color.White); }
        public Color Get_grdforecolor() { return ConfigColour("GRD_FORECOLOR", Color.LightSteelBlue); }
        public Color Get_bakcolor() { return ConfigColour("TXT_BACKCOLOR", Color.SkyBlue); }
        public Color Get_forcolor() { return ConfigColour("TXT_FORECOLOR", Color.LightCyan); }

        static Color ConfigColour(string column, Color fallback)
        {
            if (colourRow == null)
            {
                DataSet ds = globalclass.conn == null ? null : globalclass.GetDataset("select * from POS_Config", "tbl");
                if (ds == null || ds.Tables[0].Rows.Count == 0) return fallback;
                colourRow = ds.Tables[0].Rows[0];
            }
            string v = colourRow[column].ToString();
            return v == "" || v == "0" ? fallback : Color.FromArgb(unchecked((int)Convert.ToInt64(v)));
        }
        #endregion

        #region Windows
        /// <summary>The theme's form gradient, for the Paint handler of a window.</summary>
        internal static void PaintBackground(Control c, Graphics g)
        {
            // A minimized form has an empty client area, which LinearGradientBrush refuses, so
            // that paint is skipped.
            if (c.ClientRectangle.Width <= 0 || c.ClientRectangle.Height <= 0) return;
            objmain obj = new objmain();
            using (LinearGradientBrush brush = new LinearGradientBrush(c.ClientRectangle, obj.Get_FormBackColor1(), obj.Get_FormBackColor2(), 90f))
            {
                g.FillRectangle(brush, c.ClientRectangle);
            }
        }

        /// <summary>The theme's button gradient and fore colour, one gradient image per button.</summary>
        internal static void ColorButtons(params Button[] buttons)
        {
            objmain obj = new objmain();
            foreach (Button b in buttons)
            {
                b.BackgroundImage = GradientImage(b.Size, obj.Get_btnbackcolor1(), obj.Get_btnbackcolor2());
                b.BackgroundImageLayout = ImageLayout.Stretch;
                b.ForeColor = obj.Get_btnForecolor();
            }
        }

        internal static Bitmap GradientImage(Size size, Color c1, Color c2)
        {
            Bitmap bmp = new Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle fillRect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(fillRect, c1, c2, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, fillRect);
                }
            }
            return bmp;
        }

        public void Set_Mdi_Height(double h) { mdiHeight = h; }
        public void Set_Mdi_width(double w) { mdiWidth = w; }
        public double Get_Mdi_width() { return mdiWidth; }
        public void setHeight(int h) { mainHeight = h; }
        public void setWidth(int w) { mainWidth = w; }
        public Form Get_BillingForm() { return frmBilling; }
        public Form Get_Mdipos() { return frmMdiPos; }
        public void Set_FrmPos(Form f) { FrmPos = f; }

        /// <summary>Hides the main menu while a module window is in front.</summary>
        public void HideMain()
        {
            foreach (frmmain f in Application.OpenForms.OfType<frmmain>().ToList()) f.Hide();
        }

        /// <summary>Shows the main menu again when a module window closes.</summary>
        public void showMain(string s)
        {
            foreach (frmmain f in Application.OpenForms.OfType<frmmain>().ToList()) f.Show();
        }

        // The touch screens are laid out for 1024 x 768; the resize helpers stretch a screen's
        // controls (places, sizes and fonts) to the area it fills.
        internal static void ResizeTo(Control c, double width, double height)
        {
            float fx = (float)(width / 1024), fy = (float)(height / 768);
            if (fx <= 0 || fy <= 0 || (fx == 1 && fy == 1)) return;
            // Fonts are taken before any is changed, so a font a control inherits is scaled once.
            List<Control> all = AllControls(c).ToList();
            List<Font> fonts = all.Select(x => x.Font).ToList();
            foreach (Control child in c.Controls.Cast<Control>().ToList()) child.Scale(new SizeF(fx, fy));
            for (int i = 0; i < all.Count; i++)
            {
                all[i].Font = new Font(fonts[i].FontFamily, fonts[i].Size * fy, fonts[i].Style);
                // Mono leaves out a line of text taller than its label, so a label keeps one line.
                if (all[i] is Label) all[i].Height = Math.Max(all[i].Height, TextRenderer.MeasureText("X", all[i].Font).Height);
            }
            // A window that isn't maximized grows or shrinks with its controls.
            Form form = c as Form;
            if (form != null && form.WindowState != FormWindowState.Maximized)
                form.ClientSize = new Size((int)Math.Round(form.ClientSize.Width * fx), (int)Math.Round(form.ClientSize.Height * fy));
        }

        /// <summary>The area the touch screens fill: the screen size frmmain handed over.</summary>
        internal static SizeF ScreenArea()
        {
            Rectangle b = Screen.PrimaryScreen.Bounds;
            return new SizeF((float)(mdiWidth > 0 ? mdiWidth : b.Width), (float)(mdiHeight > 0 ? mdiHeight : b.Height));
        }

        internal static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control inner in AllControls(child)) yield return inner;
            }
        }
        #endregion

        #region Lookup dialogs
        // One lookup window serves all four: it lists the rows of a query and returns the first
        // column of the row chosen, "" when cancelled.
        public string Help_OneColum(string table, string col, string header, string title, int w1, int w2, string where)
        {
            return frmhelp.Pick("select " + col + " from " + table + Where(where), new[] { header }, new[] { Math.Max(w1, w2) }, title);
        }

        public string Help_TwoColumn(string table, string col1, string col2, string hdr1, string hdr2, string title, int w1, int w2, string where)
        {
            return frmhelp.Pick("select " + col1 + "," + col2 + " from " + table + Where(where), new[] { hdr1, hdr2 }, new[] { w1, w2 }, title);
        }

        /// <summary>sql holds character 1 where the column list goes.</summary>
        public string Help_MultiColumn(string sql, ArrayList cols, ArrayList headers, string title, int w1, int w2, ArrayList widths)
        {
            return frmhelp.Pick(sql.Replace(Convert.ToChar(1).ToString(), string.Join(",", cols.Cast<object>())),
                headers.Cast<object>().Select(h => h.ToString()).ToArray(), widths.Cast<object>().Select(Convert.ToInt32).ToArray(), title);
        }

        public string Help_MultiColumnItem(string sql, ArrayList cols, ArrayList headers, string title, int w1, int w2, ArrayList widths)
        {
            return Help_MultiColumn(sql, cols, headers, title, w1, w2, widths);
        }

        static string Where(string where)
        {
            return where == "" ? "" : " where " + where;
        }
        #endregion

        #region Key filters
        /// <summary>true (reject the key) for anything but digits and control keys.</summary>
        public bool Check_Integer(char c) { return !char.IsDigit(c) && !char.IsControl(c); }

        /// <summary>As Check_Integer, but a decimal point is let through.</summary>
        public bool Check_Numeric(char c) { return Check_Integer(c) && c != '.'; }
        #endregion

        /// <summary>A parameterised query on the shared connection; @p0, @p1 ... take the values.</summary>
        internal static DataTable Query(string sql, params object[] values)
        {
            using (SqlDataAdapter da = new SqlDataAdapter(sql, globalclass.conn))
            {
                for (int i = 0; i < values.Length; i++) da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i] ?? "");
                DataTable t = new DataTable();
                da.Fill(t);
                return t;
            }
        }
    }
}
