// PLACEHOLDER (phase 0): signatures only; the core runtime work replaces these bodies.

// Signature sketch of the missing core runtime classes, inferred from call sites.
// Bodies are placeholders; only the shapes are meant to be right.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Main
{
    public partial class objmain
    {
        // ---- static state (Main code uses these through the type name) ----
        public static string BackEnd;                 // "SQL SERVER" / "MYSQL"
        public static int updateVersion;              // ProductVersion without dots
        public static bool connectflag;               // set by the login form
        public static bool updageflag;                // set by the login form
        public static int clientid;                   // read only (ToString)
        public static int propertyID;                 // login: POS_COMP.property_id
        public static int PropertyId;                 // frmmain_Load: POS_Comp.Property_ID
        public static DateTime SYSDATE;               // POS_Config.Sys_Date
        public static DateTime PAYROLLDATE;           // POS_Config.PAYROLLDATE
        public static string MachineName;
        public static string IPADD;
        public static bool AdminRights;
        public static string OperationType = "";      // "", O, G, P, T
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
        public static Form frmMdiPos, mdifo, MdiInv, FrmPos, billingform, frmCashier,
                           frmBilling, frmMdibnq, MdiPayroll, MdiAccounts, MdiSchool, MdiHospital;

        public static DateTime GetServerDate() { return DateTime.Now; }
        public static void setFormLabel(Form f) { }

        // ---- startup / connection ----
        public void connect(string startupPath, int version, string module, string loginFlag) { }
        public bool getConnectFlag() { return connectflag; }
        public bool getUpdateflag() { return updageflag; }
        public string getServerName() { return null; }
        public string getCompCode() { return null; }
        public string getSqlUid() { return null; }
        public string getSqlpwd() { return null; }
        public string get_BackEnd() { return BackEnd; }
        public string ServerPath() { return null; }
        public void showCompInfo() { }
        public string Enc_Pass(string s) { return s; }
        public string Dcr_Pass(string s) { return s; }
        public int getClientID() { return clientid; }
        public int getPropertyID() { return propertyID; }
        public int Get_PropertyId() { return PropertyId; }

        // ---- user / session ----
        public string GetUID() { return null; }
        public void SetUID(string uid) { }
        public void SetUserTyp(int t) { }
        public string GetUserAdmin() { return null; }
        public bool Get_AdminRights() { return AdminRights; }
        public bool Get_UserRight(string uid, string op, string module, string right) { return false; }
        public string CheckUserPermission(string module, string op, string right) { return ""; }
        public string FindUserName(string uid) { return ""; }
        public string FindUserID(string name) { return ""; }

        // ---- dates / shift / outlet ----
        public DateTime Get_SYSDATE() { return SYSDATE; }
        public void Set_SYSDATE(DateTime d) { SYSDATE = d; }
        public string Get_Shift() { return Shift; }
        public bool Get_g_strBOS() { return g_strBOS; }
        public int Get_intNoFShift() { return intNoFShift; }
        public string Get_OperationType() { return OperationType; }
        public string Get_CORP() { return null; }
        public bool Get_DeactivateBatch() { return false; }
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

        // ---- dialog hand-over values ----
        public string Get_ReturnValue() { return ReturnValue; }
        public void Set_ReturnValue(string s) { ReturnValue = s; }
        public string Get_TrnType() { return null; }
        public void Set_TrnType(string s) { }

        // ---- tax / money ----
        public string CalculateTax(string taxStru, string amount, string discount, List<string> taxCodes) { return ""; }
        public double GetRoundOff(double amount) { return amount; }

        // ---- colours ----
        public Color Get_FormBackColor1() { return Color.Empty; }
        public Color Get_FormBackColor2() { return Color.Empty; }
        public Color Get_btnbackcolor1() { return Color.Empty; }
        public Color Get_btnbackcolor2() { return Color.Empty; }
        public Color Get_btnForecolor() { return Color.Empty; }
        public Color Get_grdbackcolor() { return Color.Empty; }
        public Color Get_grdforecolor() { return Color.Empty; }
        public Color Get_bakcolor() { return Color.Empty; }
        public Color Get_forcolor() { return Color.Empty; }

        // ---- window management ----
        public void Set_Mdi_Height(double h) { }
        public void Set_Mdi_width(double w) { }
        public double Get_Mdi_width() { return 0; }
        public void setHeight(int h) { }
        public void setWidth(int w) { }
        public Form Get_BillingForm() { return billingform; }
        public Form Get_Mdipos() { return frmMdiPos; }
        public void Set_FrmPos(Form f) { FrmPos = f; }
        public void HideMain() { }
        public void showMain(string s) { }

        // ---- lookup dialogs ----
        public string Help_OneColum(string table, string col, string header, string title, int w1, int w2, string where) { return ""; }
        public string Help_TwoColumn(string table, string col1, string col2, string hdr1, string hdr2, string title, int w1, int w2, string where) { return ""; }
        public string Help_MultiColumn(string sql, ArrayList cols, ArrayList headers, string title, int w1, int w2, ArrayList widths) { return ""; }
        public string Help_MultiColumnItem(string sql, ArrayList cols, ArrayList headers, string title, int w1, int w2, ArrayList widths) { return ""; }

        // ---- reports / progress / mail ----

        // ---- key filters ----
        public bool Check_Integer(char c) { return false; }
        public bool Check_Numeric(char c) { return false; }
    }

    public static partial class globalclass
    {
        public static SqlConnection conn;
        public static string UID;
        public static int UserTyp;
        public static string CompName, add1, add2, add3;
        public static Color formbackcolor1, formbackcolor2, buttonbakcolor1, buttonbakcolor2, buttonforecolor;
        public static DataSet GetDataset(string sql, string table) { return null; }
        public static void ExecuteNon(string sql) { }
        public static string GenNextNumber(string no) { return no; }
        public static void ResizeAll(Form f) { }
    }
}

