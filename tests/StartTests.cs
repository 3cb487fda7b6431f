using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Main;
using Restaurant;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// The program's start: the login, the schema build, the licence check, and the jobs of
    /// frmmain_Load.
    /// </summary>
    public class StartTests
    {
        /// <summary>Types a user and password into the login window and presses OK.</summary>
        static void Login(Form login, string uid, string pwd)
        {
            Field<ComboBox>(login, "txtuid").Text = uid;
            Field<TextBox>(login, "txtpwd").Text = pwd;
            Field<Button>(login, "btnok").PerformClick();
        }

        /// <summary>
        /// Runs the program's Main in a domain of its own, as the start command runs the
        /// executable (its own entry assembly, settings file and Application.Exit), logging in
        /// with the given user through the login window. Returns the modal windows it showed,
        /// then whether the login asked for the schema update.
        /// </summary>
        public class ProgramRun : MarshalByRefObject
        {
            public string[] Run(string uid, string pwd)
            {
                using (ModalDialogs dialogs = new ModalDialogs(f =>
                {
                    if (!(f is frmloginnontouch)) return false;
                    Login(f, uid, pwd);
                    return true;
                }))
                {
                    AppDomain.CurrentDomain.ExecuteAssembly(typeof(objmain).Assembly.Location, new string[0]);
                    dialogs.Seen.Add("update " + objmain.updageflag);
                    return dialogs.Seen.ToArray();
                }
            }

            /// <summary>
            /// Runs Main with a relaunch flag ("MODULE#uid", no login window). Returns the modal
            /// windows it showed, then the outlet counts frmmain_Load left, then this machine's
            /// serial as the program stores it.
            /// </summary>
            public string[] Relaunch(string flag)
            {
                using (ModalDialogs dialogs = new ModalDialogs())
                {
                    AppDomain.CurrentDomain.ExecuteAssembly(typeof(objmain).Assembly.Location, new[] { flag });
                    dialogs.Seen.Add("outlets " + objmain.POSCOUNT + ", restaurant outlets " + objmain.RESPOSCOUNT);
                    dialogs.Seen.Add(new objmain().Enc_Pass(new frmmain("").GetDriveSerialNumber()));
                    return dialogs.Seen.ToArray();
                }
            }
        }

        /// <summary>Calls a ProgramRun in a domain of its own, as the executable runs.</summary>
        static string[] InOwnDomain(Func<ProgramRun, string[]> run)
        {
            string exe = typeof(objmain).Assembly.Location;
            AppDomain domain = AppDomain.CreateDomain("Y S T", null, new AppDomainSetup { ApplicationBase = Session.OutDir, ConfigurationFile = exe + ".config" });
            try
            {
                return run((ProgramRun)domain.CreateInstanceFromAndUnwrap(typeof(ProgramRun).Assembly.Location, typeof(ProgramRun).FullName));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void FirstStartLogsInAsapposBuildsSchemaAndStopsAtTheLicence()
        {
            Session.FreshDatabase();
            string[] seen = InOwnDomain(run => run.Run("ASAPPOS", "master"));
            // The login accepted ASAPPOS/master on a database without POS_COMP and asked for the
            // schema update, which frmmain_Load ran.
            string shown = string.Join(" | ", seen);
            Assert.True(seen.Contains("frmloginnontouch") && seen[seen.Length - 1] == "update True", shown);
            using (SqlConnection conn = new SqlConnection(TestDb.ConnectionString(Session.Database)))
            {
                conn.Open();
                foreach (string table in new[] { "POS_COMP", "POS_CONFIG", "POS_EMP_MST", "POS_system_Detail" })
                    Assert.Equal(1, Convert.ToInt32(new SqlCommand("select count(*) from sysobjects where name='" + table + "'", conn).ExecuteScalar()));
            }
            // No licence key: the company information is shown and the program ended (Main
            // returned).
            Assert.True(seen.Contains("frmcompinfo"), shown);
        }

        [Fact]
        public void LoginChecksAnEmployeePasswordStoredEncoded()
        {
            Session.Start();
            globalclass.UID = null;
            objmain.connectflag = false;
            int tries = 0;
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                if (!(f is frmloginnontouch)) return false;
                Login(f, Session.User, "wrong");
                tries++;
                Login(f, Session.User, Session.UserPassword);
                return true;
            }))
            {
                new objmain().connect(Session.OutDir, 0, "RERP", "");
                Assert.Contains("Password: Incorrect Password", dialogs.Seen);
            }
            Assert.Equal(1, tries);
            Assert.True(objmain.connectflag);
            Assert.Equal(Session.User, globalclass.UID);
            Assert.Equal(Session.UserType, globalclass.UserTyp);
            Assert.Equal(Session.PropertyId, objmain.propertyID);

            // The password change keeps to the user whose old password was checked, though the
            // user id is changed afterwards; ASAPPOS with an empty company table still needs its
            // built-in password.
            Session.Exec("delete from POS_COMP");
            objmain.connectflag = false;
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                if (!(f is frmloginnontouch)) return false;
                Field<ComboBox>(f, "txtuid").Text = Session.User;
                Field<TextBox>(f, "txtpwd").Text = Session.UserPassword;
                LinkLabel link = Field<LinkLabel>(f, "linkLabel1");
                Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                Field<ComboBox>(f, "txtuid").Text = "ASAPPOS";
                Field<TextBox>(f, "txtNewPwd").Text = Field<TextBox>(f, "txtConfirmPwd").Text = "4321";
                Field<Button>(f, "btnCpwdok").PerformClick();
                Login(f, "ASAPPOS", "wrong");
                Login(f, "ASAPPOS", "master");
                return true;
            }))
            {
                new objmain().connect(Session.OutDir, 0, "RERP", "");
                Assert.Contains("Password: Either User ID or Password is Wrong", dialogs.Seen);
            }
            Assert.True(objmain.connectflag);
            Assert.Equal("ASAPPOS", globalclass.UID);
            Assert.Equal("4321", new objmain().Dcr_Pass(Session.Scalar("select pwd from POS_emp_Mst where userid=@p0", Session.User).ToString()));
        }

        static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Session.Scalar("select count(*) from " + sql, values));
        }

        /// <summary>
        /// A relaunch (REST#ASAPPOS) on a workstation without a key: frmmain_Load registers the
        /// workstation and the licence check refuses it. Application.Exit does not end
        /// frmmain_Load, so what follows the check runs on this start too: the geography and the
        /// POS_Config defaults are seeded and the outlets counted; but no module window opens.
        /// </summary>
        [Fact]
        public void RelaunchRegistersSeedsAndCountsButOpensNoModuleWithoutAKey()
        {
            Session.Start();
            // A take-away and a room service outlet besides the restaurant, and a closed one.
            foreach (object[] o in new[] { new object[] { "TAKE AWAY", 2, "A" }, new object[] { "ROOM SERVICE", 3, "A" }, new object[] { "OLD BAR", 0, "I" } })
                Session.Insert("POS_POS_MST", "Property_ID", Session.PropertyId, "POS_DESC", o[0], "POS_TYP", o[1], "Status", o[2], "Bill_Format", 1,
                    "Order_Format", 1, "COMPANY_CARD", true, "PACK_CHG", 0, "DEL_CHG", 0);
            Session.Exec("delete from POS_Config");
            Session.Exec("delete from POS_UOM_MST");

            string[] seen = InOwnDomain(run => run.Relaunch("REST#ASAPPOS"));
            Assert.Equal(new[] { "frmcompinfo", "outlets 3, restaurant outlets 2" }, seen.Take(2));
            string ip = Dns.GetHostAddresses(Dns.GetHostName()).Where(a => a.AddressFamily == AddressFamily.InterNetwork).Select(a => a.ToString()).FirstOrDefault() ?? "";
            string[] workstation = { ip, Dns.GetHostName(), seen[2], "" };
            Func<string[]> registered = () => Session.Rows("select IPADD,System_Name,SerialNo,KeyNo from POS_system_Detail").Rows.Cast<DataRow>()
                .Single().ItemArray.Select(v => v.ToString()).ToArray();
            Assert.Equal(workstation, registered());

            // The countries, the states of India and their cities.
            Assert.Equal(194, Count("POS_Geography where Flag='C'"));
            Assert.Equal(Count("POS_Geography where Flag='S'"), Count("POS_Geography s,POS_Geography c where s.Flag='S' and c.Flag='C' and c.Country='INDIA' and s.Country=c.ID"));
            Assert.Equal(506, Count("POS_Geography where Flag='T'"));
            Assert.Equal("ORISSA", Session.Scalar("select s.State from POS_Geography s,POS_Geography t where t.Flag='T' and t.City='Balangir' and s.Flag='S' and t.State=s.ID"));
            DataRow config = Session.Rows("select * from POS_Config").Rows.Cast<DataRow>().Single();
            Assert.Equal("D000001 R000001 CGST SC B " + Session.PropertyId, string.Join(" ", new[] { "DAY_REFNO", "REC_REFNO", "TAX1", "Tax4", "Round_BY", "Property_ID" }.Select(c => config[c])));
            Assert.Equal(new[] { "GM", "KG", "LTR", "ML", "PCS", "PKT" }, Session.Rows("select UOM_DESC from POS_UOM_MST order by UOM_DESC").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // No card licence: no outlet takes the company card.
            Assert.Equal(0, Count("POS_POS_MST where COMPANY_CARD=1"));

            // Started again with the business date behind and the automatic date change on: the
            // date change prompt after the refused check is answered by the pending exit, and the
            // manager window still does not open. The workstation's row is refreshed, not added.
            Session.Exec("update POS_Config set Auto_DateChange=1,Sys_Date=@p0", DateTime.Today.AddDays(-1));
            Session.Exec("update POS_system_Detail set IPADD='10.0.0.9',System_Name='OLD NAME'");
            seen = InOwnDomain(run => run.Relaunch("REST#ASAPPOS"));
            Assert.Equal("frmcompinfo", string.Join(" | ", seen.Take(seen.Length - 2)));
            Assert.Equal(workstation, registered());
            Assert.Equal(DateTime.Today.AddDays(-1), Session.Scalar("select Sys_Date from POS_Config"));
        }

        /// <summary>
        /// The relaunch flags' windows, opened as frmmain_Load's dispatch opens the ones
        /// Program.Main registers (behind the licence check): REST the manager window; TOUCH the
        /// outlet chooser for billing, whose outlet opens the touch billing window.
        /// </summary>
        [Fact]
        public void RelaunchFlagsRestAndTouchOpenTheManagerAndTheTouchBillingWindows()
        {
            Session.Start();
            objmain.frmMdiPos = new MdiPos();
            objmain.FrmPos = new frmpos();
            objmain.frmBilling = objmain.billingform = new frmBilling();
            string billingScreens = null;
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                if (f is frmBilling) billingScreens = string.Join(",", f.MdiChildren.Select(c => c.GetType().Name));
                return false;
            }))
            {
                objmain.frmMdiPos.ShowDialog();
                objmain.ReturnValue = "BL";
                objmain.FrmPos.Show();
                Application.DoEvents();
                objmain.FrmPos.Controls.OfType<Button>().Single(b => b.Tag.ToString() == Session.PosId.ToString()).PerformClick();
                Assert.Equal(new[] { "MdiPos", "frmBilling" }, dialogs.Seen);
                Assert.Equal("frmstartmdi", billingScreens);
            }
        }
    }
}
