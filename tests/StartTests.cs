using System;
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

        [Fact]
        public void FirstStartLogsInAsapposBuildsSchemaAndStopsAtTheLicence()
        {
            Session.FreshDatabase();
            frmmain main = new frmmain("");
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                if (!(f is frmloginnontouch)) return false;
                Login(f, "ASAPPOS", "master");
                return true;
            }))
            {
                main.Show();
                Application.DoEvents();
                // The login accepted ASAPPOS/master on a database without POS_COMP and asked for
                // the schema update, which frmmain_Load ran.
                Assert.True(objmain.connectflag);
                Assert.True(objmain.updageflag);
                Assert.Equal(1, Session.Rows("select * from sysobjects where name='POS_COMP'").Rows.Count);
                Assert.Equal(1, Session.Rows("select * from sysobjects where name='POS_system_Detail'").Rows.Count);
                // No licence key: the company information is shown and the program ends.
                Assert.Equal("frmloginnontouch", dialogs.Seen[0]);
                Assert.Contains("frmcompinfo", dialogs.Seen);
                Assert.True(main.IsDisposed || !main.Visible);
            }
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
