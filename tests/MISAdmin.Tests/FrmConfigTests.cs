/*
 * Edits the config editor through its controls, saves, and checks the results both in the files on
 * disk and in a freshly opened editor. Save shows FrmConfig modally on the given config and the
 * shared Constants.ConstantsObj. A UiDriver callback makes the change, clicks btnSave and then
 * btnClose, and Save returns the message box texts; Edit also requires the success message. Reopen
 * rebuilds the editor from the files as saved, and Row finds a step-broadcast grid row by the
 * segment name in its first cell.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RENBEMEX.CALTATRA.FeedManager;
using RENBEMEX.MISAdmin;
using Xunit;

namespace MISAdmin.Tests
{
    public class FrmConfigTests
    {
        private static List<string> Save(AppConfig config, System.Action<FrmConfig> change)
        {
            using (UiDriver driver = new UiDriver(form =>
            {
                change((FrmConfig)form);
                UiDriver.Click(form, "btnSave");
                UiDriver.Click(form, "btnClose");
            }))
            {
                // ShowDialog blocks until btnClose shuts the form; the callback runs from the
                // driver's timer inside the dialog's message loop.
                new FrmConfig(config, Constants.ConstantsObj, new MarketTodayConfig.DBConfig()).ShowDialog();
                return driver.Messages;
            }
        }

        private static void Edit(AppConfig config, System.Action<FrmConfig> change)
        {
            Assert.Contains("Config Settings Updated Successfully", Save(config, change));
        }

        private static FrmConfig Reopen()
        {
            // Replaces the shared constants with the saved ones before building the form, so the
            // reopened editor cannot show values left in memory by the previous edit.
            Constants.ConstantsObj = Workspace.LoadConstants();
            return new FrmConfig(Workspace.LoadConfig(), Constants.ConstantsObj, new MarketTodayConfig.DBConfig());
        }

        private static DataGridViewRow Row(FrmConfig form, string segment)
        {
            // Single throws when no row, or more than one row, has that segment name.
            return UiDriver.Find<DataGridView>(form, "dgvwStepBroadcast").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == segment);
        }

        [Fact]
        public void SaveWritesTheEditedValuesAndReopenShowsThem()
        {
            AppConfig config = Workspace.Reset(StartUpMode.SBS);

            Edit(config, form =>
            {
                UiDriver.Find<TextBox>(form, "txtMaxSubscribers").Text = "250";
                UiDriver.Find<TextBox>(form, "txtRemoteIp_R").Text = "203.0.113.20";
                UiDriver.Find<ComboBox>(form, "cmbEnableDup").SelectedIndex = 1;
                UiDriver.Find<RadioButton>(form, "rdbPreCompression").Checked = true;
            });

            AppConfig saved = Workspace.LoadConfig();
            Assert.Equal(250, saved.DistributionConfig.TCPMaxAllowedSubscribers);
            Assert.True(saved.StoreConfig.TypeOfPacking);
            Assert.False(saved.DistributionConfig.TCPCompressData);
            UDPConnectionProfile[] profiles = saved.DistributionConfig.UDPConnectionProfileList.Cast<UDPConnectionProfile>().ToArray();
            // Two UDP profiles are expected; the second, UDP2, carries the address typed into
            // txtRemoteIp_R together with every segment of arrSegments.
            Assert.Equal(new[] { "UDP1", "UDP2" }, profiles.Select(p => p.ProfileName).ToArray());
            Assert.Equal("203.0.113.20", profiles[1].RemoteAddress);
            Assert.Equal(commonDataModel.Const.arrSegments.Cast<object>(), profiles[1].SegmentId.Cast<object>());
            Assert.False(Workspace.LoadConstants().EnableDuplicates);

            using (FrmConfig form = Reopen())
            {
                Assert.Equal("250", UiDriver.Find<TextBox>(form, "txtMaxSubscribers").Text);
                Assert.Equal("203.0.113.20", UiDriver.Find<TextBox>(form, "txtRemoteIp_R").Text);
                Assert.Equal(1, UiDriver.Find<ComboBox>(form, "cmbEnableDup").SelectedIndex);
                Assert.True(UiDriver.Find<RadioButton>(form, "rdbPreCompression").Checked);
            }
        }

        [Fact]
        public void StepBroadcastCountsStayWithTheirSegments()
        {
            AppConfig config = Workspace.Reset(StartUpMode.SBS);

            Edit(config, form =>
            {
                Row(form, "NSEL SPOT").Cells[1].Value = "5";
                Row(form, "NSEL FUTURES").Cells[1].Value = "7";
            });

            StepBroadcastCount[] counts = Workspace.LoadConstants().StepBroadcastCounts.StepBroadcastCount.Cast<StepBroadcastCount>().ToArray();
            // The ids checked, 257 for NSEL SPOT and 256 for NSEL FUTURES, show each count is
            // stored against its own segment and not by row position.
            Assert.Equal(5, counts.Single(c => c.MarketSegmentId == 257).StepCount);
            Assert.Equal(7, counts.Single(c => c.MarketSegmentId == 256).StepCount);
            using (FrmConfig form = Reopen())
            {
                Assert.Equal("5", Row(form, "NSEL SPOT").Cells[1].Value);
                Assert.Equal("7", Row(form, "NSEL FUTURES").Cells[1].Value);
            }
        }

        [Fact]
        public void SaveStopsAtANonNumericValue()
        {
            AppConfig config = Workspace.Reset(StartUpMode.SBS);
            // Both files are snapshotted as text so the comparisons after the failed save can show
            // neither was rewritten.
            string configText = File.ReadAllText(Workspace.ConfigFile);
            string constantsText = File.ReadAllText(Workspace.ConstantsFile);

            List<string> messages = Save(config, form =>
            {
                UiDriver.Find<TextBox>(form, "txtTCPIp").Text = "203.0.113.99";
                UiDriver.Find<TextBox>(form, "txtTcpPort").Text = "abc";
            });

            // The valid IP typed beside the bad port is not saved either: "abc" in txtTcpPort
            // stops the save before either file is written.
            Assert.DoesNotContain("Config Settings Updated Successfully", messages);
            Assert.Equal(configText, File.ReadAllText(Workspace.ConfigFile));
            Assert.Equal(constantsText, File.ReadAllText(Workspace.ConstantsFile));

            // Here the success message must still appear, yet the constants file must match its
            // snapshot: the non-numeric txtStepCountLowerPercent keeps the constants from being
            // written.
            Edit(Workspace.LoadConfig(), form =>
            {
                UiDriver.Find<ComboBox>(form, "cmbIPC_Channel").SelectedIndex = 0;
                UiDriver.Find<TextBox>(form, "txtStepCountLowerPercent").Text = "x";
            });

            Assert.Equal(constantsText, File.ReadAllText(Workspace.ConstantsFile));
        }
    }
}
