/*
 * Provides XML persistence for the admin tool's configuration. Config reads and writes through
 * XmlSerializer keyed on the runtime type, so ReadXML on an AppConfig deserializes a complete
 * AppConfig and passes it to the overridable SetNewValues, which copies its values into the
 * existing object. AppConfig holds the server settings and publishes the most recently loaded
 * instance and its mode through static members. It also derives the compression flags from the
 * store's packing setting and can write a starter Config.xml when none exists.
 */
using System;
using System.Text;
using RENBEMEX.CALTATRA.FeedManager;
using System.Xml;
using System.IO;
using System.Collections;

namespace RENBEMEX.MISAdmin
{
    [Serializable()]
    public class Config
    {
        public Config()
        {
        }
        public void ReadXML(string filepath)
        {
            StreamReader sr;

            // The file is decoded as ASCII, so bytes above 127 become '?' unless a byte order mark
            // selects another encoding.
            sr = new StreamReader(filepath, System.Text.Encoding.ASCII);
            Type t;

            try
            {
                // Using GetType instead of Config means a subclass is deserialized as its own type,
                // and the cast in AppConfig.SetNewValues depends on that.
                t = this.GetType();
                System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(t);
                Config p = (Config)x.Deserialize(sr);
                // The deserialized copy is discarded after SetNewValues; this object keeps the values,
                // and the base version copies nothing.
                SetNewValues(p);
            }
            finally
            {
                sr.Close();
            }
        }

        public void ReadXMLDll(string filepath)
        {
            string MyString = File.ReadAllText(filepath);
            Type t;

            t = this.GetType();
            System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(t);

            MemoryStream ms = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(MyString));
            Config p = (Config)x.Deserialize(XmlReader.Create(ms));
            this.SetNewValues(p);
        }

        public void WriteXML(string filepath)
        {
            StreamWriter sr;

            // With append set to false, the writer truncates or creates the file, so the previous
            // contents are gone as soon as it opens.
            sr = new StreamWriter(filepath, false, System.Text.Encoding.ASCII);
            Type t;

            t = this.GetType();
            // A serialization error closes the writer and is rethrown; the file then holds only what
            // was written before the error.
            try
            {
                System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(t);
                x.Serialize(sr, this);
            }
            catch (Exception e)
            {
                sr.Close();
                throw;
            }
            sr.Close();
        }

        /// <summary>
        /// Hook for subclasses to copy a freshly deserialized object into this one; the base class
        /// has no fields to copy.
        /// </summary>
        protected virtual void SetNewValues(Config tempConfig)
        {
        }
    }
}

namespace RENBEMEX.MISAdmin
{
    [Serializable()]
    public class AppConfig: Config
    {
        /// <summary>
        /// Static copy of the mode from the last loaded file, shared by all instances; it is MIS
        /// until a file is read.
        /// </summary>
        private static StartUpMode m_ApplicationStartupMode = StartUpMode.MIS;
        private InfoReceiverConfig m_ReceiverConfig;
        private InternalStoreConfig m_StoreConfig;
        private DistributorConfig m_DistributionConfig;

        private StartUpMode m_Mode;
        private int m_SegmentFuturesOption;
        private int m_SegmentSpot;
        private int m_SegmentOthers;

        public string m_ID;
        private byte m_AppType;
        private MSMQConfig m_RecoveryConfig;
        private string m_OMSVersionstring = "";


        /// <summary>
        /// Set by SetNewValues to whichever AppConfig last loaded a file, and null before any load.
        /// WriteIntialConfigToXML does not set it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        new public static AppConfig Instance = null;

        [System.Xml.Serialization.XmlIgnore]
        public static StartUpMode ApplicationStartupMode
        {
            get { return AppConfig.m_ApplicationStartupMode; }
            set { AppConfig.m_ApplicationStartupMode = value; }
        }


        public InfoReceiverConfig ReceiverConfig
        {
            get { return m_ReceiverConfig; }
            // The assigned value must be non-null, because the setter reads
            // SharedMemConfiguration. When that is missing, the setter supplies a default with a
            // ReadSize of 1024.
            set
            {
                m_ReceiverConfig = value;
                if (m_ReceiverConfig.SharedMemConfiguration == null)
                {
                    m_ReceiverConfig.SharedMemConfiguration = new SharedMemoryConfig();
                    m_ReceiverConfig.SharedMemConfiguration.Path = ".\\private$\\request";
                    m_ReceiverConfig.SharedMemConfiguration.ReadSize = 1024;
                }
            }
        }

        public string OMSVersion
        {
            get { return m_OMSVersionstring; }
            set { m_OMSVersionstring = value; }
        }

        public InternalStoreConfig StoreConfig
        {
            get { return m_StoreConfig; }
            set { m_StoreConfig = value; }
        }
        public DistributorConfig DistributionConfig
        {
            get { return m_DistributionConfig; }
            set { m_DistributionConfig = value; }
        }
        /// <summary>
        /// Mirrors OMSVersion from the last loaded file.
        /// </summary>
        public static string OMSManagerVersion = "";

        public StartUpMode Mode
        {
            get { return m_Mode; }
            set { m_Mode = value; }
        }
        public int SegmentFuturesOption
        {
            get { return m_SegmentFuturesOption; }
            set { m_SegmentFuturesOption = value; }
        }
        public int SegmentSpot
        {
            get { return m_SegmentSpot; }
            set { m_SegmentSpot = value; }
        }

        public int SegmentOthers
        {
            get { return m_SegmentOthers; }
            set { m_SegmentOthers = value; }
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public byte AppType
        {
            get { return m_AppType; }
            set { m_AppType = value; }
        }

        public MSMQConfig RecoveryConfig
        {
            get { return m_RecoveryConfig; }
            set { m_RecoveryConfig = value; }
        }

        public AppConfig()
            : base()
        {
            
        }

        protected override void SetNewValues(Config tempconfig)
        {
                // The cast holds because ReadXML deserializes with the runtime type; passing a
                // plain Config would throw InvalidCastException.
                AppConfig config = (AppConfig)tempconfig;
                Mode = config.Mode;
                AppConfig.ApplicationStartupMode = config.Mode;
                StoreConfig = config.StoreConfig;
                // This assignment goes through the ReceiverConfig setter. A file without shared
                // memory settings gets the default ones, and a file without a ReceiverConfig
                // element throws here.
                ReceiverConfig = config.ReceiverConfig;
                DistributionConfig = config.DistributionConfig;
                RecoveryConfig = config.RecoveryConfig;
                SegmentFuturesOption = config.SegmentFuturesOption;
                SegmentSpot = config.SegmentSpot;
                SegmentOthers = config.SegmentOthers;
                ID = config.ID;
                AppType = config.AppType;
                OMSVersion = config.OMSVersion;
                AppConfig.OMSManagerVersion = OMSVersion;
                // Set before the mode-specific reads below, so Instance refers to this object even
                // if one of them throws.
                AppConfig.Instance = this;
                
                if (this.Mode == StartUpMode.MIS)
                {
                    ReceiverConfig.ReadDBOMSConnectionInfo();
                }
                else
                {
                    ReceiverConfig.ReadSBSOMSConnectionInfo();
                }

                // Compression is derived, not read, so any compress flags stored in the file are
                // overwritten. Example: TypeOfPacking true turns TCPCompressData and
                // UDPCompressData off, and false turns both on. StoreConfig and DistributionConfig
                // must be present in the file.
                if (StoreConfig.TypeOfPacking == true)
                {
                    this.DistributionConfig.TCPCompressData = false;
                    this.DistributionConfig.UDPCompressData = false;
                }
                else
                {
                    this.DistributionConfig.TCPCompressData = true;
                    this.DistributionConfig.UDPCompressData = true;
                }
        }

        
        /// <summary>
        /// Writes a starter Config.xml only when none exists, so an existing file is never
        /// overwritten. The values go through the property setters, but SetNewValues is not run, so
        /// Instance, the static mode and the compression flags stay unchanged.
        /// </summary>
        public void WriteIntialConfigToXML()
        {
            FileInfo Fileinfo = new FileInfo(Environment.CurrentDirectory.ToString() + "\\MISDlls\\Config.xml");

            if (Fileinfo.Exists == true)
            {
                return;
            }

            InfoReceiverConfig vReceiverConfig = new InfoReceiverConfig();
            vReceiverConfig.MSMQConfiguration = new MSMQConfig("FormatName:DIRECT=TCP:203.0.113.238\\private$\\broadcast", "", MsgFormatter.Binary);

            SimulatorConfig vSimulatorConfig = new SimulatorConfig();
            vSimulatorConfig.AssemblyName = "Packets";
            vSimulatorConfig.FieldNames = new String[2];
            vSimulatorConfig.FieldNames[0] = "OpenPrice";
            vSimulatorConfig.FieldNames[1] = "ClosePrice";
            vSimulatorConfig.TypeName = "RENBEMEX.CALTATRA.FeedManager.Packets.TagBcastMBOOrMBPNew";
            vReceiverConfig.SimulationConfig = vSimulatorConfig;
            vReceiverConfig.OMSConfiguration = new OMSSessionConfig("203.0.113.62", 7777);

            TCPConfig vTCPConfig = new TCPConfig("203.0.113.62", 1713, 8013, FeedHandlerType.UDPOnly, RemoteClientType.RESERVED, "239.255.255.255", "0.0.0.0");
            vTCPConfig.ReConnectOnDisconnect = true;
            vTCPConfig.Attempts = 10;

            vReceiverConfig.TCPConfiguration = vTCPConfig;

            vReceiverConfig.DatabaseConfiguration = new DBConfig("dbserver.example", "FeedDatabase", "dbuser", "<password>");
            ReceiverConfig = vReceiverConfig;

            InternalStoreConfig vStoreConfig = new InternalStoreConfig();
            StoreConfig = vStoreConfig;

            DistributorConfig vDistributionConfig = new DistributorConfig();
            ArrayList vArrList = new ArrayList();
            vArrList.Add(12);
            vDistributionConfig.AddUDPConnectionProfile(new UDPConnectionProfile("UDP1", "203.0.113.255", 9000, "", "239.255.255.255", vArrList));
            
            vDistributionConfig.TCPLocalPort = 8687;

            DistributionConfig = vDistributionConfig;
            MSMQConfig vMSMQConfig = new MSMQConfig("FormatName:DIRECT=TCP:203.0.113.238\\private$\\broadcast", "", MsgFormatter.Binary);

            RecoveryConfig = vMSMQConfig;

            // Any write failure, such as a missing MISDlls folder when the writer opens, is caught
            // and ignored; in that case no file is created.
            try
            {
                WriteXML(Environment.CurrentDirectory.ToString() + "\\MISDlls\\Config.xml");
            }
            catch (Exception)
            {

            }
        }
    }
}
