using System;
using System.IO;
using RENBEMEX.MISAdmin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MISAdmin.Tests
{
    /// <summary>
    /// One working folder for the whole run, holding a copy of the MISDlls folder that ships
    /// beside MISAdmin.exe; the code finds its files there through Environment.CurrentDirectory.
    /// </summary>
    static class Workspace
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "misadmin-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string ConfigFile = Path.Combine(Root, "MISDlls", "Config.xml");
        public static readonly string ConstantsFile = Path.Combine(Root, "MISDlls", "Constants.xml");
        public static readonly string MarketTodayFile = Path.Combine(Root, "MISDlls", "MarketToday", "MarketTodayConfig.xml");
        private static readonly string Shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MISDlls");

        static Workspace()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(MarketTodayFile));
            Environment.CurrentDirectory = Root;
        }

        /// <summary>
        /// Writes a first-run Config.xml in the given mode, fresh constants and the shipped
        /// MarketToday file, and returns the config as the main window loads it.
        /// </summary>
        public static AppConfig Reset(StartUpMode mode, string dbServer = null)
        {
            File.Delete(ConfigFile);
            AppConfig initial = new AppConfig();
            initial.Mode = mode;
            initial.WriteIntialConfigToXML();
            if (dbServer != null)
            {
                initial.ReceiverConfig.DatabaseConfiguration.DBServer = dbServer;
                initial.WriteXML(ConfigFile);
            }
            File.Copy(Path.Combine(Shipped, "MarketToday", "MarketTodayConfig.xml"), MarketTodayFile, true);

            Constants.ConstantsObj = new Constants();
            Constants.ConstantsObj.Save(ConstantsFile);
            return LoadConfig();
        }

        public static AppConfig LoadConfig()
        {
            AppConfig config = new AppConfig();
            config.ReadXML(ConfigFile);
            return config;
        }

        public static Constants LoadConstants()
        {
            using (StreamReader reader = new StreamReader(ConstantsFile))
            {
                return (Constants)new System.Xml.Serialization.XmlSerializer(typeof(Constants)).Deserialize(reader);
            }
        }

        public static MarketTodayConfig.DBConfig LoadMarketToday()
        {
            MarketTodayConfig.DBConfig config = new MarketTodayConfig.DBConfig();
            config.ReadXML(MarketTodayFile);
            return config;
        }
    }
}
