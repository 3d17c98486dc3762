/*
 * Checks that Workspace.Reset returns an AppConfig holding the expected receiver, store and
 * distribution settings, and that this config is also AppConfig.Instance. In SBS mode the single
 * OMS session is expected to come from the configuration, and in MIS mode the sessions are
 * expected to come from tbl_OMSConfiguration rows. The MIS test seeds those rows through
 * SqlServerStub.Execute before Reset runs. With SqlServerStub.StoppedAddress the session list is
 * expected to be empty.
 */
using System.Linq;
using RENBEMEX.CALTATRA.FeedManager;
using RENBEMEX.MISAdmin;
using Xunit;

namespace MISAdmin.Tests
{
    public class ConfigModelTests
    {
        [Fact]
        public void InitialConfigReadsBackIntact()
        {
            AppConfig config = Workspace.Reset(StartUpMode.SBS);

            Assert.Equal(StartUpMode.SBS, config.Mode);
            TCPConfig tcp = config.ReceiverConfig.TCPConfiguration;
            // The nine TCP settings are packed into two arrays in matching order, so one assertion
            // compares them all and its failure message shows every value.
            Assert.Equal(new object[] { "203.0.113.62", 1713, 8013, FeedHandlerType.UDPOnly, RemoteClientType.RESERVED, "239.255.255.255", "0.0.0.0", true, 10 },
                new object[] { tcp.IPAddress, tcp.Port, tcp.UDPPort, tcp.DistributorType, tcp.ProfileType, tcp.MulticastIP, tcp.LocaIP, tcp.ReConnectOnDisconnect, tcp.Attempts });
            Assert.Equal("FormatName:DIRECT=TCP:203.0.113.238\\private$\\broadcast", config.ReceiverConfig.MSMQConfiguration.Path);
            Assert.Equal(MsgFormatter.Binary, config.ReceiverConfig.MSMQConfiguration.Formatter);
            DBConfig db = config.ReceiverConfig.DatabaseConfiguration;
            Assert.Equal(new[] { "dbserver.example", "FeedDatabase", "dbuser", "<password>" }, new[] { db.DBServer, db.Database, db.UserId, db.Password });
            Assert.Equal(new[] { "OpenPrice", "ClosePrice" }, config.ReceiverConfig.SimulationConfig.FieldNames);
            Assert.Equal(1024, config.ReceiverConfig.SharedMemConfiguration.ReadSize);
            Assert.False(config.StoreConfig.TypeOfPacking);
            Assert.True(config.DistributionConfig.TCPCompressData);
            Assert.Equal(8687, config.DistributionConfig.TCPLocalPort);
            // Single fails the test unless the profile list holds exactly one entry; the cast then
            // requires it to be a UDPConnectionProfile.
            UDPConnectionProfile profile = (UDPConnectionProfile)config.DistributionConfig.UDPConnectionProfileList.Cast<object>().Single();
            Assert.Equal(new object[] { "UDP1", "203.0.113.255", 9000, "239.255.255.255" }, new object[] { profile.ProfileName, profile.RemoteAddress, profile.RemotePort, profile.MulticastGroup });
            Assert.Equal(new object[] { 12 }, profile.SegmentId.ToArray());
            Assert.Same(config, AppConfig.Instance);
        }

        [Fact]
        public void SbsModeTakesTheOmsSessionFromTheFile()
        {
            AppConfig config = Workspace.Reset(StartUpMode.SBS);

            OMSSessionConfig session = (OMSSessionConfig)config.ReceiverConfig.OMSConfigurations.Cast<object>().Single();
            Assert.Equal("203.0.113.62", session.IPAddress);
            Assert.Equal(7777, session.Port);
        }

        [Fact]
        public void MisModeTakesTheOmsSessionsFromTheDatabase()
        {
            // The batch has no semicolons: the stub's Split starts a new statement at each INSERT.
            // The DELETE removes rows left by other tests, so only these two sessions can be read
            // back.
            SqlServerStub.Execute("DELETE FROM tbl_OMSConfiguration INSERT INTO tbl_OMSConfiguration (OMSId, OMSServerIP, PortNumber) VALUES (1, '203.0.113.7', 7001) INSERT INTO tbl_OMSConfiguration (OMSId, OMSServerIP, PortNumber) VALUES (2, '203.0.113.8', 7002)");

            AppConfig config = Workspace.Reset(StartUpMode.MIS, SqlServerStub.Address);

            // The expected array is in insertion order, so sessions returned in any other order
            // fail the test.
            Assert.Equal(new[] { "203.0.113.7:7001", "203.0.113.8:7002" },
                config.ReceiverConfig.OMSConfigurations.Cast<OMSSessionConfig>().Select(s => s.IPAddress + ":" + s.Port).ToArray());
        }

        [Fact]
        public void MisModeWithoutDatabaseLeavesNoOmsSessions()
        {
            AppConfig config = Workspace.Reset(StartUpMode.MIS, SqlServerStub.StoppedAddress);

            Assert.Empty(config.ReceiverConfig.OMSConfigurations);
            Assert.Same(config, AppConfig.Instance);
        }
    }
}
