/*
 * Runs the Settings menu's two default-settings commands on a freshly reset SBS workspace. It
 * checks the success message, what the config editor opened by each command shows, and the values
 * written to the constants and config files. RunFromMenu pairs a UiDriver with a shown main
 * window. The driver answers message boxes and hands the editor to a callback that reads it and
 * clicks btnClose, and the menu item is clicked while the driver's timer runs.
 */
using System.Windows.Forms;
using RENBEMEX.MISAdmin;
using Xunit;

namespace MISAdmin.Tests
{
    public class DefaultSettingsTests
    {
        /// <summary>Runs a Settings command from the main window and closes the editor it opens.</summary>
        private static UiDriver RunFromMenu(string command, System.Action<FrmConfig> inEditor)
        {
            UiDriver driver = new UiDriver(form =>
            {
                // Only the FrmConfig editor gets the callback; the driver records and answers
                // message boxes itself.
                if (form is FrmConfig)
                {
                    inEditor((FrmConfig)form);
                    UiDriver.Click(form, "btnClose");
                }
            });
            using (RENBEMEX.MISAdmin.MISAdmin main = new RENBEMEX.MISAdmin.MISAdmin())
            {
                main.Show();
                UiDriver.MenuItem(main, command).PerformClick();
            }
            // Disposing only stops the driver's timer, so the caller can still read the returned
            // driver's Messages.
            driver.Dispose();
            return driver;
        }

        [Fact]
        public void ApplyDefaultSettingsRewritesBothFiles()
        {
            Workspace.Reset(StartUpMode.SBS);
            string shown = null;

            UiDriver driver = RunFromMenu("Apply Default Settings", form => shown = UiDriver.Find<TextBox>(form, "txtClientMaxQCount").Text);

            Assert.Contains("Default Values Updated Successfully.", driver.Messages);
            Assert.Equal("800", shown);
            Constants saved = Workspace.LoadConstants();
            Assert.Equal(new object[] { 800, 3000, false, true }, new object[] { saved.CLIENT_MAX_QUEUE_COUNT, saved.CLIENT_MAX_QUEUE_COUNT_RESERVED, saved.Enable_IPC_Channel, saved.EnableDuplicates });
            Assert.Equal(8192, Workspace.LoadConfig().DistributionConfig.UDPMaxDataSendSize);
        }

        [Fact]
        public void ApplyCCastSettingsRewritesBothFiles()
        {
            Workspace.Reset(StartUpMode.SBS);
            // Cleared in memory first, so a true in the saved file can only come from the command.
            Constants.ConstantsObj.Enable_Initial_TL_CCAST = false;
            bool editorOpened = false;

            UiDriver driver = RunFromMenu("Apply Default C CAST Settings", form => editorOpened = true);

            Assert.Contains("C CAST Settings Updated Successfully.", driver.Messages);
            Assert.True(editorOpened);
            Constants saved = Workspace.LoadConstants();
            Assert.True(saved.Enable_Initial_TL_CCAST);
            Assert.Equal(1, saved.Enable_TL_HighLow_CCAST_MODE);
            Assert.Equal(StartUpMode.SBS, Workspace.LoadConfig().Mode);
        }
    }
}
