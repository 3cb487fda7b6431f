using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Main;
using Xunit;

namespace Tests
{
    /// <summary>The program's start: the login, the schema build and the licence check.</summary>
    public class StartTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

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
        }

        [Fact]
        public void FirstStartLogsInAsapposBuildsSchemaAndStopsAtTheLicence()
        {
            Session.FreshDatabase();
            string exe = typeof(objmain).Assembly.Location;
            AppDomain domain = AppDomain.CreateDomain("Y S T", null, new AppDomainSetup { ApplicationBase = Session.OutDir, ConfigurationFile = exe + ".config" });
            string[] seen;
            try
            {
                ProgramRun run = (ProgramRun)domain.CreateInstanceFromAndUnwrap(typeof(ProgramRun).Assembly.Location, typeof(ProgramRun).FullName);
                seen = run.Run("ASAPPOS", "master");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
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
        }
    }
}
