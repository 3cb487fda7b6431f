/*
 * Checks Get_UserRight and CheckUserPermission. ASAPPOS holds the BD add right from the start,
 * while the session user gets it only once its user type's POS_Menu_Mst row grants it. The session
 * user then loses it again when its own POS_USER_RIGHT row denies it. CheckUserPermission is then
 * driven through queued logins in the frmuserpermission dialog until one with the right is
 * entered.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Main;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>The rights the POS screens check (Get_UserRight) and the approval they ask for (CheckUserPermission).</summary>
    public class UserRightTests
    {
        [Fact]
        public void RightsComeFromTheUserThenItsTypeAndAnotherUserCanApprove()
        {
            Session.Start();
            objmain obj = new objmain();
            Assert.True(obj.Get_UserRight("ASAPPOS", "BD", "S", "AD"));
            Assert.False(obj.Get_UserRight(Session.User, "BD", "S", "AD"));
            // The user type's menu right, then the user's own row, which wins.
            Session.Exec("insert into POS_Menu_Mst(Module,Menu_Code,ID,Flag,Visible,AD,MODI,DEL) values('S','BD',@p0,'M',1,1,0,0)", Session.UserType);
            Assert.True(obj.Get_UserRight(Session.User, "BD", "S", "AD"));
            Session.Exec("insert into POS_USER_RIGHT(PropertyID,USERID,OP,MODULE,AD,MODI,DEL) values(@p0,@p1,'BD','S',0,0,0)", Session.PropertyId, Session.User);
            // The user's own row, with AD 0, outweighs the type's AD 1.
            Assert.False(obj.Get_UserRight(Session.User, "BD", "S", "AD"));

            // A wrong password, then a user without the right, then one with it.
            Queue<string[]> tries = new Queue<string[]>(new[] { new[] { Session.User, "bad" }, new[] { Session.User, Session.UserPassword }, new[] { "ASAPPOS", "master" } });
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                if (!(f is frmuserpermission)) return false;
                // Each showing of the dialog takes the next try, so the two failures and the
                // success use all three.
                string[] t = tries.Dequeue();
                Field<ComboBox>(f, "txtuid").Text = t[0];
                Field<TextBox>(f, "txtpwd").Text = t[1];
                Field<Button>(f, "btnok").PerformClick();
                return true;
            }))
            {
                Assert.Equal("ASAPPOS", obj.CheckUserPermission("S", "BD", "AD"));
                Assert.Contains("Password: Either User ID or Password is Wrong", dialogs.Seen);
                Assert.Contains("Permission: User has no Permission", dialogs.Seen);
            }
            // With no login entered in the dialog, the returned user ID is empty.
            using (new ModalDialogs())
                Assert.Equal("", obj.CheckUserPermission("S", "BD", "AD"));
        }
    }
}
