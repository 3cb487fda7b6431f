using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Main;
using Xunit;

// The program keeps its session in static state (one connection, one user, one outlet), so the
// tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Brings a session of the program up the way the login and frmmain_Load do, behind the
    /// licence check: a fresh database (the one the program's settings file names), connected
    /// through objmain.connect as ASAPPOS, the COMMON and SALES schema built by ErpDll, a few
    /// masters seeded and the objmain/globalclass values set. Tests then open the program's
    /// forms. The ids of the seeded masters are the fields below.
    /// </summary>
    public static class Session
    {
        public const int PropertyId = 1, ClientId = 101;
        public const string User = "CASH1", UserPassword = "1234";
        public static int UserType, GroupId, CategoryId, KitchenId, PosId, TaxStruId, CgstId, SgstId, TableId, CashId, CardId;
        public static int[] ItemIds;

        /// <summary>The folder of the program (out/), where its settings file is.</summary>
        public static string OutDir { get { return Path.GetDirectoryName(typeof(objmain).Assembly.Location); } }

        /// <summary>The program's database (the company code of its settings file).</summary>
        public static string Database { get { return objmain.AppSetting("CompCode"); } }

        /// <summary>Drops and creates the program's database, empty.</summary>
        public static void FreshDatabase()
        {
            if (globalclass.conn != null) globalclass.conn.Dispose();
            globalclass.conn = null;
            SqlConnection.ClearAllPools();
            string db = Database;
            using (SqlConnection master = new SqlConnection(TestDb.ConnectionString("master")))
            {
                master.Open();
                try { new SqlCommand("drop database " + db, master).ExecuteNonQuery(); } catch (SqlException) { }
                new SqlCommand("create database " + db, master).ExecuteNonQuery();
            }
            objmain.connectflag = objmain.updageflag = false;
            globalclass.UID = null;
        }

        /// <summary>A fresh database with schema and masters, and a session logged in as ASAPPOS.</summary>
        public static void Start()
        {
            FreshDatabase();
            objmain obj = new objmain();
            // A relaunch flag connects without the login window, as the main menu's module
            // buttons do.
            obj.connect(OutDir, 0, "RERP", "REST#ASAPPOS");
            Assert.True(obj.getConnectFlag());
            string conn = "initial catalog=" + obj.getCompCode() + ";uid=" + obj.getSqlUid() + ";password=" + obj.getSqlpwd() + ";server=" + obj.getServerName();
            NetErpDll.ErpDll erp = new NetErpDll.ErpDll();
            erp.UpdateDatabase(conn, "COMMON", obj.get_BackEnd());
            erp.UpdateDatabase(conn, "SALES", obj.get_BackEnd());
            Seed();
            LoadSession();
        }

        static void Seed()
        {
            Insert("POS_COMP", "Comp_Name", "YST TEST RESTAURANT", "add1", "1 MAIN ROAD", "add2", "CITY", "add3", "STATE", "Property_ID", PropertyId,
                "Client_ID", ClientId, "Pwd", "", "Sales", true, "Inventory", true, "Payroll", false, "Banquet", false, "FrontOffice", false,
                "Card_Operation", false, "Server_Path", OutDir);
            objmain.propertyID = PropertyId;
            // POS_Config gets its defaults the way frmmain_Load gives them.
            typeof(frmmain).GetMethod("UpdateNullConfiguratorPOS", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new frmmain(""), null);
            Exec("update POS_Config set Sys_Date=@p0", DateTime.Today);

            UserType = Insert("POS_User_Typ", "Description", "CASHIER", "Status", "A", "AdminRights", false, "C_User", false);
            Insert("POS_EMP_MST", "PROPERTY_ID", PropertyId, "USERID", User, "PWD", new objmain().Enc_Pass(UserPassword), "Name", "CASHIER ONE",
                "Status", "A", "UserTyp", UserType.ToString());

            PosId = Insert("POS_POS_MST", "Property_ID", PropertyId, "POS_DESC", "RESTAURANT", "POS_TYP", 0, "Status", "A", "Bill_Format", 1,
                "Order_Format", 1, "COMPANY_CARD", false, "PACK_CHG", 0, "DEL_CHG", 0);
            TableId = Insert("POS_Table_MST", "POSID", PosId, "Table_No", "T1", "Floor", "1", "Status", "A", "STS", "V", "Property_ID", PropertyId, "TTop", 0);

            // CGST and SGST at 2.5% each on the amount after discount.
            CgstId = Insert("POS_TAXCODE", "TaxName", "CGST", "TaxType", 0, "Status", "A", "PrnOrd", 1, "IS_MANUAL", false);
            SgstId = Insert("POS_TAXCODE", "TaxName", "SGST", "TaxType", 1, "Status", "A", "PrnOrd", 2, "IS_MANUAL", false);
            TaxStruId = Insert("POS_TAXSTRU", "TaxStruName", "GST 5%", "TaxType", "E", "Status", "A", "Modules", "S");
            Insert("POS_TAXSTRUTRN", "TaxStruID", TaxStruId, "TaxSrNo", 1, "TaxCodeID", CgstId, "CalcType", "E", "Factor", 2.5, "TaxOn", "Disc", "TaxNo", 0, "TaxOnDisc", "N", "BASE", 100);
            Insert("POS_TAXSTRUTRN", "TaxStruID", TaxStruId, "TaxSrNo", 2, "TaxCodeID", SgstId, "CalcType", "E", "Factor", 2.5, "TaxOn", "Disc", "TaxNo", 0, "TaxOnDisc", "N", "BASE", 100);

            GroupId = Insert("POS_GROUP_MST", "Grp_Desc", "FOOD", "Status", "A", "ORD", 1);
            CategoryId = Insert("POS_CAT_MST", "CAT_Desc", "MAIN COURSE", "Status", "A", "GrpID", GroupId, "Position", 1);
            KitchenId = Insert("POS_KIT_MST", "KIT_Desc", "MAIN KITCHEN", "Status", "A");
            ItemIds = new[] { "PANEER TIKKA", "DAL MAKHANI", "BUTTER NAAN" }.Select((name, i) =>
            {
                int id = Insert("POS_ITEM_MST", "ITEM_DESC", name, "ITEM_SCODE", "I" + (i + 1), "CATID", CategoryId, "ITEM_DISC", true, "ITEM_OPEN", false,
                    "Status", true, "ITEM_COMBO", "N", "KITID", KitchenId, "Position", i + 1, "IS_Decimal", false);
                Exec("insert into POS_ITEM_RATE(PROPERTY_ID,POSID,ID,FROM_DATE,ITEM_RATE,Status,TAXID) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                    PropertyId, PosId, id, DateTime.Today, new[] { 250.0, 180.0, 40.0 }[i], true, TaxStruId);
                return id;
            }).ToArray();

            CashId = Insert("POS_SETTLEMENT_MST", "SETT_DESC", "CASH", "SETT_TYP", "C", "Status", "A");
            CardId = Insert("POS_SETTLEMENT_MST", "SETT_DESC", "CARD", "SETT_TYP", "R", "Status", "A");
            Exec("insert into POS_Printer(MachineName,Flag,SN,Printer,KIT_CODE) values(@p0,'K',1,'KITCHEN',@p1)", Dns.GetHostName(), KitchenId.ToString());
        }

        /// <summary>The values the login and frmmain_Load leave in objmain and globalclass.</summary>
        static void LoadSession()
        {
            DataRow comp = Rows("select * from POS_COMP").Rows[0];
            globalclass.UID = "ASAPPOS";
            globalclass.UserTyp = 0;
            globalclass.CompName = comp["Comp_Name"].ToString();
            globalclass.add1 = comp["add1"].ToString();
            globalclass.add2 = comp["add2"].ToString();
            globalclass.add3 = comp["add3"].ToString();
            objmain.propertyID = objmain.PropertyId = PropertyId;
            objmain.clientid = ClientId;
            objmain.AdminRights = true;
            objmain.MachineName = Dns.GetHostName();
            objmain.IPADD = Dns.GetHostAddresses(objmain.MachineName).Where(a => a.AddressFamily == AddressFamily.InterNetwork).Select(a => a.ToString()).FirstOrDefault() ?? "127.0.0.1";
            objmain.SYSDATE = DateTime.Today;
            objmain.Shift = "SHIFT1";
            objmain.POSCOUNT = objmain.RESPOSCOUNT = 1;
            objmain.strPosCode = objmain.strRESTposcode = PosId.ToString();
            objmain.strPosName = objmain.strRESTposName = "RESTAURANT";
            objmain.StrPosType = 0;
            objmain.strRESTposType = "0";
            new objmain().Set_Mdi_width(Screen.PrimaryScreen.Bounds.Width);
        }

        /// <summary>Inserts one row (column, value, column, value ...) and returns its identity.</summary>
        public static int Insert(string table, params object[] columnsAndValues)
        {
            string[] cols = Enumerable.Range(0, columnsAndValues.Length / 2).Select(i => (string)columnsAndValues[2 * i]).ToArray();
            object[] values = Enumerable.Range(0, cols.Length).Select(i => columnsAndValues[2 * i + 1]).ToArray();
            object id = Scalar("insert into " + table + "(" + string.Join(",", cols) + ") values(" + string.Join(",", cols.Select((c, i) => "@p" + i)) + "); select scope_identity()", values);
            return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
        }

        /// <summary>Runs a statement on the program's connection; @p0, @p1 ... take the values.</summary>
        public static int Exec(string sql, params object[] values)
        {
            using (SqlCommand cmd = Command(sql, values)) return cmd.ExecuteNonQuery();
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (SqlCommand cmd = Command(sql, values)) return cmd.ExecuteScalar();
        }

        public static DataTable Rows(string sql, params object[] values)
        {
            using (SqlCommand cmd = Command(sql, values))
            {
                DataTable t = new DataTable();
                new SqlDataAdapter(cmd).Fill(t);
                return t;
            }
        }

        static SqlCommand Command(string sql, object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, globalclass.conn);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }
    }
}
