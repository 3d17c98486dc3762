/*
 * Checks that the Login command enables the menu only after the right password. Login invokes the
 * main window's private click handler by reflection and reports success when Read Config is
 * enabled and Login is disabled.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using RENBEMEX.MISAdmin;
using Xunit;

namespace MISAdmin.Tests
{
    public class LoginTests
    {
        private static bool Login(RENBEMEX.MISAdmin.MISAdmin main)
        {
            // Calling the handler directly makes the result independent of the Login item's
            // enabled state on a window that is never shown.
            MethodInfo handler = typeof(RENBEMEX.MISAdmin.MISAdmin).GetMethod("toolStripMenuLogin_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            handler.Invoke(main, new object[] { main, EventArgs.Empty });
            return UiDriver.MenuItem(main, "Read &Config").Enabled && !UiDriver.MenuItem(main, "&Login").Enabled;
        }

        [Fact]
        public void LoginUnlocksTheMenuOnlyWithThePassword()
        {
            Workspace.Reset(StartUpMode.SBS);

            using (UiDriver driver = new UiDriver(form =>
            {
                if (form is FormMISPassword)
                {
                    UiDriver.Find<TextBox>(form, "txtPassword").Text = "wrong";
                    UiDriver.Click(form, "btnOK");
                    // Cancel ends the dialog after the rejected attempt; that one attempt must
                    // yield exactly one message.
                    UiDriver.Click(form, "btnCancel");
                }
            }))
            using (RENBEMEX.MISAdmin.MISAdmin main = new RENBEMEX.MISAdmin.MISAdmin())
            {
                Assert.False(Login(main));
                Assert.Equal(new[] { "Invalid Password" }, driver.Messages.ToArray());
            }

            // With Password set, the driver types the real password and clicks OK itself.
            using (UiDriver driver = new UiDriver { Password = Constants.ConstantsObj.AUTH_PASSWORD })
            using (RENBEMEX.MISAdmin.MISAdmin main = new RENBEMEX.MISAdmin.MISAdmin())
            {
                Assert.True(Login(main));
                Assert.Empty(driver.Messages);
            }
        }
    }
}
