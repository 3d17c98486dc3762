/*
 * Seeds the registry keys that Import Registry Values reads, runs the command from the main window
 * and checks where each value lands. The targets are Config.xml, Constants.xml, the MarketToday
 * file and, in MIS mode, tables in the SqlServerStub database. MakeRegistry replaces the whole
 * server key under HKEY_LOCAL_MACHINE with BroadcastServer and ODBC subkeys, so values from an
 * earlier test never carry over. ImportFromMenu answers the login dialog when given a password and
 * returns the OMS IP that the editor opened after the import shows.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using RENBEMEX.CALTATRA.FeedManager;
using RENBEMEX.MISAdmin;
using Xunit;

namespace MISAdmin.Tests
{
    public class ImportRegistryTests
    {
        private const string ServerKey = @"SOFTWARE\ODIN\INTEGRATED\ODIN Manager";

        private static void MakeRegistry(Dictionary<string, string> broadcastServer, Dictionary<string, string> odbc)
        {
            // DeleteSubKeyTree throws for a key that does not exist, hence the OpenSubKey null
            // check first.
            if (Registry.LocalMachine.OpenSubKey(ServerKey) != null)
            {
                Registry.LocalMachine.DeleteSubKeyTree(ServerKey);
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ServerKey + @"\BroadcastServer"))
            {
                foreach (KeyValuePair<string, string> value in broadcastServer)
                {
                    key.SetValue(value.Key, value.Value);
                }
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ServerKey + @"\ODBC"))
            {
                foreach (KeyValuePair<string, string> value in odbc)
                {
                    key.SetValue(value.Key, value.Value);
                }
            }
        }

        private static string ImportFromMenu(string password)
        {
            string shownOmsIp = null;
            using (UiDriver driver = new UiDriver(form =>
            {
                // Any form the driver hands over, other than a message box or an answered login
                // dialog, is taken to be the editor and must contain txtOMSIP.
                shownOmsIp = UiDriver.Find<TextBox>(form, "txtOMSIP").Text;
                UiDriver.Click(form, "btnClose");
            }) { Password = password })
            using (RENBEMEX.MISAdmin.MISAdmin main = new RENBEMEX.MISAdmin.MISAdmin())
            {
                main.Show();
                UiDriver.MenuItem(main, "&Import Registry Values").PerformClick();
                Assert.Contains("Registry Values Updated Successfully.", driver.Messages);
            }
            return shownOmsIp;
        }

        [Fact]
        public void MisImportWritesConfigMarketTodayAndDatabase()
        {
            // The config's database address points at SqlServerStub, so the import's database
            // writes land where SqlServerStub.Query can read them.
            Workspace.Reset(StartUpMode.MIS, SqlServerStub.Address);
            MakeRegistry(new Dictionary<string, string>
            {
                { "ExchangeBroadcastQueue", @".\private$\bcast" }, { "BcastTCPAddress", "203.0.113.40" }, { "BcastTCPPort", "8700" },
                { "OdinTCPAddress", "203.0.113.41" }, { "OdinTCPPort", "7800" }, { "DisableBcastOnTCPFromMIS", "1" },
                { "MaxBestFiveRequests", "25" }, { "BcastUDPAddress", "239.1.1.1:203.0.113.42" }, { "BcastUDPPort", "9100" },
                { "ReservedBcastUDPAddress", "239.1.1.2:203.0.113.43" }, { "ReservedBcastUDPPort", "9200" },
                { "WriteQueue", @".\private$\query" }, { "BSERequestTimeInterval", "15" },
            }, new Dictionary<string, string>
            {
                { "DataBase-IPAddress", SqlServerStub.Address }, { "LIVEDatabase-Name", "MIS" }, { "Client UserID", "misuser" },
            });

            Assert.Equal("203.0.113.41", ImportFromMenu(Constants.ConstantsObj.AUTH_PASSWORD));

            AppConfig saved = Workspace.LoadConfig();
            DistributorConfig distributor = saved.DistributionConfig;
            // The leading dot of ".\private$\bcast" is replaced by BcastTCPAddress inside a direct
            // TCP format name; WriteQueue becomes the distributor's queue path the same way.
            Assert.Equal(@"FormatName:DIRECT=TCP:203.0.113.40\private$\bcast", saved.ReceiverConfig.MSMQConfiguration.Path);
            Assert.Equal(new object[] { FeedHandlerType.UDPOnly, "203.0.113.41", 7800, "203.0.113.40", 8700, 25, @"FormatName:DIRECT=TCP:203.0.113.40\private$\query" },
                new object[] { distributor.DistributorType, distributor.TCPIPToNotifyOMS, distributor.TCPPortToNotifyOMS, distributor.TCPLocalIp, distributor.TCPLocalPort, distributor.MaxAllowedBestFiveRequest, distributor.MSMQConfiguration.Path });
            UDPConnectionProfile profile = (UDPConnectionProfile)distributor.UDPConnectionProfileList[0];
            Assert.Equal(new object[] { "203.0.113.42", 9100, "239.1.1.1" }, new object[] { profile.RemoteAddress, profile.RemotePort, profile.MulticastGroup });
            Assert.Equal(new[] { SqlServerStub.Address, "MIS", "misuser" }, new[] { saved.ReceiverConfig.DatabaseConfiguration.DBServer, saved.ReceiverConfig.DatabaseConfiguration.Database, saved.ReceiverConfig.DatabaseConfiguration.UserId });
            Assert.Equal(15, Workspace.LoadConstants().BSEQueryTimeInterval);
            MarketTodayConfig.DBConfig marketToday = Workspace.LoadMarketToday();
            // The reserved UDP pair goes to the MarketToday file, not Config.xml, beside the
            // database server and name taken from the ODBC key.
            Assert.Equal(new[] { SqlServerStub.Address, "MIS", "239.1.1.2", "9200" }, new[] { marketToday.DBServer, marketToday.Database, marketToday.MulticastIp, marketToday.UDPPort });
            Assert.Equal(new[] { "203.0.113.41|7800" }, SqlServerStub.Query("SELECT OMSServerIP, PortNumber FROM tbl_OMSConfiguration").ToArray());
            Assert.Equal(new[] { "203.0.113.40" }, SqlServerStub.Query("SELECT sParameterValue FROM tbl_ConfigurationParameters WHERE sParameterName = 'MIS_IP'").ToArray());
            Assert.Equal(new[] { SqlServerStub.Address }, SqlServerStub.Query("SELECT sParameterValue FROM tbl_ConfigurationParameters WHERE sParameterName = 'SERVER_NAME'").ToArray());
        }

        [Fact]
        public void SbsImportWritesThePbsReceiver()
        {
            Workspace.Reset(StartUpMode.SBS);
            MakeRegistry(new Dictionary<string, string>
            {
                { "PBSTCPAddress", "203.0.113.50" }, { "PBSTCPPort", "1800" }, { "PBSUDPAddress", "239.1.1.5:203.0.113.51" }, { "PBSUDPPort", "8100" },
                { "OdinTCPAddress", "203.0.113.52" }, { "OdinTCPPort", "7900" }, { "BcastTCPAddress", "203.0.113.53" }, { "BcastTCPPort", "8800" },
                { "BSERequestTimeInterval", "20" },
            }, new Dictionary<string, string>());

            // With no password set, a login dialog would reach the callback and fail its txtOMSIP
            // lookup, so this call expects the SBS import to show none.
            Assert.Equal("203.0.113.52", ImportFromMenu(null));

            AppConfig saved = Workspace.LoadConfig();
            TCPConfig tcp = saved.ReceiverConfig.TCPConfiguration;
            Assert.Equal(new object[] { "203.0.113.50", 1800, "239.1.1.5", 8100, "203.0.113.50", RemoteClientType.TWS, FeedHandlerType.UDPOnly },
                new object[] { tcp.IPAddress, tcp.Port, tcp.MulticastIP, tcp.UDPPort, tcp.LocaIP, tcp.ProfileType, tcp.DistributorType });
            DistributorConfig distributor = saved.DistributionConfig;
            Assert.Equal(new object[] { FeedHandlerType.TCPOnly, "203.0.113.52", 7900, "203.0.113.53", 8800 },
                new object[] { distributor.DistributorType, distributor.TCPIPToNotifyOMS, distributor.TCPPortToNotifyOMS, distributor.TCPLocalIp, distributor.TCPLocalPort });
            // With an empty ODBC key, the database server keeps its first-run value.
            Assert.Equal("127.0.0.1", saved.ReceiverConfig.DatabaseConfiguration.DBServer);
            Assert.Equal(20, Workspace.LoadConstants().BSEQueryTimeInterval);
        }
    }
}
