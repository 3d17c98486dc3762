/*
 * Checks how the main window starts: in SBS mode, its title, status text and menu state. It also
 * checks that, with no MISDlls folder in the current directory, Constants falls back to its
 * defaults without creating that folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RENBEMEX.MISAdmin;
using Xunit;

namespace MISAdmin.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsSbsModeAndUnlocksTheMenu()
        {
            Workspace.Reset(StartUpMode.SBS);

            using (UiDriver driver = new UiDriver())
            using (RENBEMEX.MISAdmin.MISAdmin main = new RENBEMEX.MISAdmin.MISAdmin())
            {
                main.Show();
                // Processes any queued window messages before the window's state is read.
                Application.DoEvents();

                StatusStrip status = (StatusStrip)main.Controls["statusStrip"];
                Assert.Equal("SBS Admin", main.Text);
                Assert.Equal("MODE: SBS", status.Items[0].Text);
                ToolStripMenuItem settings = (ToolStripMenuItem)((MenuStrip)main.Controls["menuStrip"]).Items[0];
                Assert.False(settings.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "&Login").Enabled);
                Assert.True(settings.DropDownItems.Cast<ToolStripItem>().Where(i => i.Text != "&Login").All(i => i.Enabled));
                Assert.Empty(driver.Messages);
            }
        }

        [Fact]
        public void ConstantsKeepTheirDefaultsWithoutTheMISDllsFolder()
        {
            string empty = Path.Combine(Workspace.Root, "empty");
            Directory.CreateDirectory(empty);
            // Statics such as Constants.ConstantsObj are per AppDomain, so a new domain
            // initialises them afresh while the current directory points at the empty folder.
            AppDomain domain = AppDomain.CreateDomain("start", null, AppDomain.CurrentDomain.SetupInformation);
            Environment.CurrentDirectory = empty;
            try
            {
                // ReadPassword runs inside the new domain and passes the password back through
                // SetData, since that domain's static value cannot be read from here.
                domain.DoCallBack(ReadPassword);
                Assert.Equal(new Constants().AUTH_PASSWORD, domain.GetData("password"));
                Assert.False(Directory.Exists(Path.Combine(empty, "MISDlls")));
            }
            finally
            {
                // Restores the directory that Workspace set, which the other tests rely on to find
                // their files.
                Environment.CurrentDirectory = Workspace.Root;
                AppDomain.Unload(domain);
            }
        }

        private static void ReadPassword()
        {
            AppDomain.CurrentDomain.SetData("password", Constants.ConstantsObj.AUTH_PASSWORD);
        }
    }
}
