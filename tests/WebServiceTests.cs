using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Main;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The two forms that call the vendor's web services, opened from the admin window, against
    /// the web stand-in (stubs/web): the master sync and the licence keys.
    /// </summary>
    public class WebServiceTests : IDisposable
    {
        readonly MdiAdmin admin = new MdiAdmin();

        public WebServiceTests()
        {
            Session.Start();
            admin.Show();
        }

        public void Dispose()
        {
            admin.Dispose();
        }

        /// <summary>The rows of the last request the sync stand-in stored for an endpoint.</summary>
        static JArray Received(string endpoint)
        {
            string file = Path.Combine(Environment.GetEnvironmentVariable("YST_WEB_DATA"), "sync", endpoint + ".jsonl");
            return JArray.Parse(File.ReadLines(file).Last());
        }

        [Fact]
        public void SyncPostsTheGroupCategoryAndItemMastersOfTheOutlet()
        {
            // Names with accents or another script arrive as they are stored.
            Session.Exec("update POS_GROUP_MST set Grp_Desc=@p0; update POS_CAT_MST set CAT_Desc=@p1; update POS_ITEM_MST set ITEM_DESC=@p2 where ID=@p3",
                "CAFÉ", "ENTRÉES", "पनीर टिक्का", Session.ItemIds[0]);
            frmsyncitemweb form = AdminWindow.Open<frmsyncitemweb>(admin, "mnusyncitem");
            AdminWindow.Find<ComboBox>(form, "cbopos").Text = "RESTAURANT";
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                AdminWindow.Find<Button>(form, "cmdbackupok").PerformClick();
                Assert.Equal(new[] { "Sync: Process Completed" }, dialogs.Seen);
            }
            // The caption shows the service's reply to the last post.
            Assert.Equal("Item \"3 rows saved\"", form.Text);
            form.Close();

            string outlet = "\"clientid\":\"" + Session.ClientId + "\",\"propertyid\":\"" + Session.PropertyId + "\",\"pos\":\"" + Session.PosId + "\"";
            Assert.Equal("[{\"groupcode\":" + Session.GroupId + ",\"groupname\":\"CAFÉ\",\"ord\":1," + outlet + "}]",
                Received("SetGroupMaster").ToString(Newtonsoft.Json.Formatting.None));
            Assert.Equal("[{\"catcode\":" + Session.CategoryId + ",\"catname\":\"ENTRÉES\",\"ord\":1,\"grp\":" + Session.GroupId + "," + outlet + "}]",
                Received("SetCategoryMaster").ToString(Newtonsoft.Json.Formatting.None));
            JArray items = Received("SetItemMaster");
            Assert.Equal(new[] { "पनीर टिक्का=250", "DAL MAKHANI=180", "BUTTER NAAN=40" },
                items.Select(i => (string)i["itemname"] + "=" + (double)i["rate"]));
            Assert.All(items, i => Assert.Equal(Session.CategoryId, (int)i["cat"]));
        }

        [Fact]
        public void LicenceServiceRefusesAndNoKeyIsWritten()
        {
            Session.Exec("insert into POS_System_Detail(IPADD,System_Name,SerialNo,KeyNo) values('127.0.0.1','TILL1','SERIAL1','')");
            frmlickey form = AdminWindow.Open<frmlickey>(admin, "mnulickey");
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                AdminWindow.Find<Button>(form, "btnload").PerformClick();
                Assert.Equal(new[] { "Client ID: Invalid Client ID Or Property ID" }, dialogs.Seen);
            }
            // OK writes the grid's keys back: still none.
            AdminWindow.Find<Button>(form, "cmdok").PerformClick();
            Assert.Equal("", Session.Scalar("select KeyNo from POS_System_Detail where SerialNo='SERIAL1'"));
        }
    }
}
