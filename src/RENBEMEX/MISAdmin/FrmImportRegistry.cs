/*
 * Reads broadcast-server and database settings from the local machine's registry and applies them
 * to the shared AppConfig and Constants objects. It then rewrites the config XML files and, in MIS
 * mode, pushes the database settings into SQL Server tables. The constructor drives the whole
 * flow: ImportRegistryValues loads registry values into per-mode hashtables, then runs the set*
 * methods, which read those tables and change Config and appConst in place. In MIS mode
 * setDBValues goes on to updateMarketTodayXml and UpdateDataBaseValues, which run the SQL built by
 * GenerateOMSConf and GenerateMarketTodayConf. Once loaded, the form opens FrmConfig on the same
 * objects and closes itself.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.IO;
using RENBEMEX.CALTATRA.FeedManager;
using commonDataModel;


namespace RENBEMEX.MISAdmin
{
	/// <summary>
	/// The form has no controls of its own; all work happens in the constructor and in the Load
	/// handler.
	/// </summary>
	public class FrmImportRegistry : System.Windows.Forms.Form
	{
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// Held as AppConfig, cast from the Config passed to the constructor; every set* method
      /// changes this object in place.
      /// </summary>
      private AppConfig Config;
      private Constants appConst;
      private MarketTodayConfig.DBConfig mtConfig;
      /// <summary>
      /// Value name to value, copied from the BroadcastServer registry key in MIS mode; read by
      /// setConfigValuesMIS, setConstantValuesMIS and updateMarketTodayXml.
      /// </summary>
      private Hashtable oHsMISRegistry = new Hashtable();
      /// <summary>
      /// The same BroadcastServer key values as in MIS mode, but filled only in SBS mode and read
      /// by the SBS variants.
      /// </summary>
      private Hashtable oHsSBSRegistry = new Hashtable();
      /// <summary>
      /// Values from the ODBC registry key, filled only in MIS mode and read by setDBValues.
      /// </summary>
      private Hashtable oHsDbRegistry = new Hashtable();


		/// <summary>
		/// Importing happens before the form is shown, so by the time Load fires the config objects
		/// already hold the registry values and the XML files have been rewritten.
		/// </summary>
		public FrmImportRegistry(Config appConfig, Constants appConstants, MarketTodayConfig.DBConfig MTConfig)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            
            // The fields must be set before ImportRegistryValues, because that method reads
            // Config.Mode and writes appConst.
            this.Config = (AppConfig)appConfig;
            this.appConst = appConstants;
            this.ImportRegistryValues();
            // Assigned after the import; ImportRegistryValues and its callees do not read
            // mtConfig, and only FrmConfig uses it.
            this.mtConfig = MTConfig;

            string strFileName = "";
            // Config.xml is rewritten only if it already exists under MISDlls in the current
            // directory; if it is absent, no file is created.
            if (File.Exists(Environment.CurrentDirectory.ToString() + "\\MISDlls\\Config.xml"))
            {
                strFileName = Environment.CurrentDirectory.ToString() + "\\MISDlls\\Config.xml";

                
                // Delete the file. 
                File.Delete(strFileName);

                // The file is deleted first and then written again from the updated in-memory
                // Config.
                this.Config.WriteXML(strFileName);
            }

            // Same rule as Config.xml: Constants.xml is replaced only when present.
            if (File.Exists(Environment.CurrentDirectory.ToString() + "\\MISDlls\\Constants.xml"))
            {
                strFileName = Environment.CurrentDirectory.ToString() + "\\MISDlls\\Constants.xml";


                // Delete the file. 
                File.Delete(strFileName);

                this.appConst.Save(strFileName);
            }
            // This message appears even if some set* steps threw, because ImportRegistryValues
            // discards their exceptions.
            MessageBox.Show("Registry Values Updated Successfully.", "Broadcast Server Admin.");
		}

        /// <summary>
        /// Native export that returns the database password as an ANSI string; setDBValues calls it
        /// inside a try block.
        /// </summary>
        [DllImportAttribute("XceedCompDecomp.dll", EntryPoint = "?GetDecryptedDBPassword@@YAPADXZ", CharSet = CharSet.Ansi)]
        public static extern String fnGetPassword();
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // FrmImportRegistry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(115, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportRegistry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmImportRegistry";
            this.Load += new System.EventHandler(this.FrmImportRegistry_Load);
            this.ResumeLayout(false);

		}
        #endregion

        /// <summary>
        /// Opens the full configuration dialog modally on the imported objects, then closes this
        /// form once that dialog is dismissed.
        /// </summary>
        private void FrmImportRegistry_Load(object sender, EventArgs e)
        {
            FrmConfig frmConfig = new FrmConfig(this.Config, this.appConst, this.mtConfig);
            frmConfig.ShowDialog();
            frmConfig.Dispose();
            // Closing from Load ends this form right after FrmConfig returns, so the user never
            // works with this form directly.
            this.Close();
        }

        /// <summary>
        /// Copies registry values into the hashtable for the current mode, then applies them
        /// through the mode's set* methods; any other mode only gets the two fixed settings at the
        /// end.
        /// </summary>
        public void ImportRegistryValues()
        {
            if (Config.Mode == StartUpMode.MIS)
            {
                // Each OpenSubKey in the chain must find its key; the path is read from
                // HKEY_LOCAL_MACHINE.
                RegistryKey OdinRegKey = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("ODIN").OpenSubKey("INTEGRATED").OpenSubKey("ODIN Manager").OpenSubKey("BroadcastServer");

                string[] names = OdinRegKey.GetValueNames();

                foreach (string name in names)
                {
                    object value = OdinRegKey.GetValue(name);
                    // Contains keeps the first value stored for a name, so if this method runs
                    // again an earlier value is not replaced.
                    if (!oHsMISRegistry.Contains(name))
                    {
                        oHsMISRegistry.Add(name, value);
                    }
                }

                // Only MIS mode reads the ODBC key, because only setDBValues uses it.
                RegistryKey DbRegKey = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("ODIN").OpenSubKey("INTEGRATED").OpenSubKey("ODIN Manager").OpenSubKey("ODBC");

                string[] dbNames = DbRegKey.GetValueNames();

                foreach (string name in dbNames)
                {
                    object value = DbRegKey.GetValue(name);
                    if (!oHsDbRegistry.Contains(name))
                    {
                        oHsDbRegistry.Add(name, value);
                    }
                }

                // Each step has its own try, so an exception in one (for example a bad number in
                // the registry) stops that step only and the next step still runs.
                try { setConfigValuesMIS(); }
                catch (Exception e) { }
                try { setConstantValuesMIS(); }
                catch (Exception e) { }
                try { setDBValues(); }
                catch (Exception e)
                {
                }
            }
            else if (Config.Mode == StartUpMode.SBS)
            {
                // SBS mode reads the same BroadcastServer key but stores it in the SBS table; no
                // ODBC values are read here.
                RegistryKey OdinRegKey = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("ODIN").OpenSubKey("INTEGRATED").OpenSubKey("ODIN Manager").OpenSubKey("BroadcastServer");

                string[] names = OdinRegKey.GetValueNames();

                foreach (string name in names)
                {
                    object value = OdinRegKey.GetValue(name);
                    if (!oHsSBSRegistry.Contains(name))
                    {
                        oHsSBSRegistry.Add(name, value);
                    }
                }
                // setDBValuesSBS uses fixed values and ignores the registry.
                try { setConfigValuesSBS(); }
                catch (Exception e) { }
                try { setConstantValuesSBS(); }
                catch (Exception e) { }
                try { setDBValuesSBS(); }
                catch (Exception e) { }
            }
            // Applied in every mode, after the mode-specific steps; this uses the static
            // AppConfig.Instance rather than the Config field.
            AppConfig.Instance.DistributionConfig.UDPMaxDataSendSize = 8192;
            appConst.Convert_RoundRobin_to_TL = false;
        }
        
        /// <summary>
        /// Applies MIS registry values to the receiver queue, the distributor TCP settings, the
        /// first two UDP profiles and the distributor queue, in that order; an exception partway
        /// leaves the earlier changes in place.
        /// </summary>
        public void setConfigValuesMIS()
        {
            // With no registry values, nothing is changed; the message is the only result.
            if (oHsMISRegistry.Count == 0)
            {
                MessageBox.Show("Invalid Registry");
                return;
            }

            // Receiver 
            MSMQConfig MSMQReceiver = Config.ReceiverConfig.MSMQConfiguration;
            // Queue paths are built as "FormatName:" followed by a direct format name.
            string strFormatName = "FormatName:";
            string strBcastQueue = "";

            if (oHsMISRegistry.Contains("ExchangeBroadcastQueue"))
            {
                strBcastQueue = oHsMISRegistry["ExchangeBroadcastQueue"].ToString();
                // A value that starts with DIRECT is used as it is; one that starts with "." has
                // the dot replaced by a TCP address. Example: ".\private$\q" with BcastTCPAddress
                // "host" gives "FormatName:DIRECT=TCP:host\private$\q".
                if (strBcastQueue.StartsWith("DIRECT"))
                {
                    strFormatName += strBcastQueue;
                }
                else if (strBcastQueue.StartsWith(".") && oHsMISRegistry.Contains("BcastTCPAddress"))
                {
                    strFormatName += ("DIRECT=TCP:" + oHsMISRegistry["BcastTCPAddress"].ToString() + strBcastQueue.Substring(1));
                }
            }
            // If the key is missing or matches neither prefix, the path is set to just
            // "FormatName:".
            MSMQReceiver.Path = strFormatName;
            
            // Distributor 
            DistributorConfig Distributer = Config.DistributionConfig;
            
            // When this key is absent, DistributorType keeps its current value.
            if (oHsMISRegistry.Contains("DisableBcastOnTCPFromMIS"))
            {
                // Only the exact string "1" selects UDPOnly; any other value selects Both.
                if (oHsMISRegistry["DisableBcastOnTCPFromMIS"].ToString() == "1")
                {
                    Distributer.DistributorType = FeedHandlerType.UDPOnly;
                }
                else
                {
                    Distributer.DistributorType = FeedHandlerType.Both;
                }
            }
            if (oHsMISRegistry.Contains("OdinTCPAddress"))
            {
                Distributer.TCPIPToNotifyOMS = oHsMISRegistry["OdinTCPAddress"].ToString();
            }
            if (oHsMISRegistry.Contains("OdinTCPPort"))
            {
                // Port values go through Convert.ToInt32, so a non-numeric value throws and ends
                // this method here.
                Distributer.TCPPortToNotifyOMS = Convert.ToInt32(oHsMISRegistry["OdinTCPPort"].ToString());
            }
            if (oHsMISRegistry.Contains("BcastTCPAddress"))
            {
                Distributer.TCPLocalIp = oHsMISRegistry["BcastTCPAddress"].ToString();
            }
            if (oHsMISRegistry.Contains("BcastTCPPort"))
            {
                Distributer.TCPLocalPort = Convert.ToInt32(oHsMISRegistry["BcastTCPPort"].ToString());
            }
            if (oHsMISRegistry.Contains("MaxBestFiveRequests"))
            {
                Distributer.MaxAllowedBestFiveRequest = Convert.ToInt32(oHsMISRegistry["MaxBestFiveRequests"].ToString());
            }

            // A new ArrayList over the configured profiles, indexed below; profile 0 gets the
            // Bcast keys and profile 1 gets the Reserved keys.
            ArrayList arrTemp = new ArrayList(Config.DistributionConfig.UDPConnectionProfileList);

            if (arrTemp.Count > 0)
            {
                UDPConnectionProfile udpConnectionProfile = (UDPConnectionProfile)arrTemp[0];
                // Adds each segment from Const.arrSegments that the profile lacks, so repeated
                // imports do not create duplicates.
                foreach (int nSegmentId in Const.arrSegments)
                {
                    if (!udpConnectionProfile.SegmentId.Contains(nSegmentId))
                    {
                        udpConnectionProfile.SegmentId.Add(nSegmentId);
                    }
                }

                if (oHsMISRegistry.Contains("BcastUDPAddress"))
                {
                    // The address value is split on ':' with the part after the colon used as the
                    // remote address, so a value without a colon throws here. Example: "g:a" gives
                    // RemoteAddress "a" and MulticastGroup "g".
                    udpConnectionProfile.RemoteAddress = oHsMISRegistry["BcastUDPAddress"].ToString().Split(':')[1].ToString();
                }
                // LocalAddress is copied from RemoteAddress even when the address key is absent,
                // so it then takes the profile's existing remote address.
                udpConnectionProfile.LocalAddress = udpConnectionProfile.RemoteAddress;
                if (oHsMISRegistry.Contains("BcastUDPPort"))
                {
                    udpConnectionProfile.RemotePort = Convert.ToInt32(oHsMISRegistry["BcastUDPPort"].ToString());
                }
                if (oHsMISRegistry.Contains("BcastUDPAddress"))
                {
                    udpConnectionProfile.MulticastGroup = oHsMISRegistry["BcastUDPAddress"].ToString().Split(':')[0].ToString();
                }
            }

            // The second profile is updated only when there are at least two; it uses the
            // Reserved* keys in the same "group:address" format.
            if (arrTemp.Count > 1)
            {
                UDPConnectionProfile udpConnectionProfile = (UDPConnectionProfile)arrTemp[1];
                foreach (int nSegmentId in Const.arrSegments)
                {
                    if (!udpConnectionProfile.SegmentId.Contains(nSegmentId))
                    {
                        udpConnectionProfile.SegmentId.Add(nSegmentId);
                    }
                }
                
                if (oHsMISRegistry.Contains("ReservedBcastUDPAddress"))
                {
                    udpConnectionProfile.RemoteAddress = oHsMISRegistry["ReservedBcastUDPAddress"].ToString().Split(':')[1].ToString();
                }
                udpConnectionProfile.LocalAddress = udpConnectionProfile.RemoteAddress;
                if (oHsMISRegistry.Contains("ReservedBcastUDPPort"))
                {
                    udpConnectionProfile.RemotePort = Convert.ToInt32(oHsMISRegistry["ReservedBcastUDPPort"].ToString());
                }
                if (oHsMISRegistry.Contains("ReservedBcastUDPAddress"))
                {
                    udpConnectionProfile.MulticastGroup = oHsMISRegistry["ReservedBcastUDPAddress"].ToString().Split(':')[0].ToString();
                }
            }

            string strQformatName = "FormatName:";
            // WriteQueue is read without a Contains check, so it must exist; if it is missing, the
            // exception ends the method before the distributor queue path is set.
            string strBQformatName = oHsMISRegistry["WriteQueue"].ToString();
            if (strBQformatName.StartsWith("DIRECT"))
            {
                strQformatName += strBQformatName;
            }
            else if (strBQformatName.StartsWith("."))
            {
                // As for the receiver queue, a leading "." is replaced by "DIRECT=TCP:" plus
                // BcastTCPAddress.
                strQformatName += ("DIRECT=TCP:" + oHsMISRegistry["BcastTCPAddress"].ToString() + strBQformatName.Substring(1));
            }
            // The distributor queue path is set last, so if an earlier step throws, this path
            // keeps its old value.
            Distributer.MSMQConfiguration.Path = strQformatName;
        }

        /// <summary>
        /// Applies SBS registry values: the receiver uses TCP with PBS* keys, the distributor is
        /// forced to TCPOnly, the UDP profiles are filled as in MIS mode, and the queue path is
        /// fixed.
        /// </summary>
        public void setConfigValuesSBS()
        {
            if (oHsSBSRegistry.Count == 0)
            {
                MessageBox.Show("Invalid Registry");
                return;
            }
            // Receiver fields are set only for keys that are present; ports are parsed with
            // Convert.ToInt32.
            TCPConfig TCPReceiver = Config.ReceiverConfig.TCPConfiguration;
            if (oHsSBSRegistry.Contains("PBSTCPAddress"))
            {
                TCPReceiver.IPAddress = oHsSBSRegistry["PBSTCPAddress"].ToString();
            }
            if (oHsSBSRegistry.Contains("PBSTCPPort"))
            {
                TCPReceiver.Port = Convert.ToInt32(oHsSBSRegistry["PBSTCPPort"].ToString());
            }
            if (oHsSBSRegistry.Contains("PBSUDPAddress"))
            {
                try
                {
                    // Only the part before the first ':' is kept as the multicast IP.
                    TCPReceiver.MulticastIP = oHsSBSRegistry["PBSUDPAddress"].ToString().Split(':')[0].ToString();
                }
                catch (Exception ex)
                {
                }
            }
            if (oHsSBSRegistry.Contains("PBSUDPPort"))
            {
                TCPReceiver.UDPPort = Convert.ToInt32(oHsSBSRegistry["PBSUDPPort"].ToString());
            }
            // The local IP takes the same PBSTCPAddress value as the remote IP.
            if (oHsSBSRegistry.Contains("PBSTCPAddress"))
            {
                TCPReceiver.LocaIP = oHsSBSRegistry["PBSTCPAddress"].ToString();
            }
            // Profile type and receiver distributor type are fixed, whatever the registry holds.
            TCPReceiver.ProfileType = RemoteClientType.TWS;
            TCPReceiver.DistributorType = FeedHandlerType.UDPOnly;

            DBConfig DBReceiver = Config.ReceiverConfig.DatabaseConfiguration;
            // A fixed segment list replaces whatever the database receiver held; setDBValuesSBS
            // then sets it again.
            DBReceiver.SegmentId = "1,2,4,8,16,32,64,128,256,257,1024,1025,2048,2049,512,513,4096,8192,8193,16384,16385,32768,32769,65536,65537,131072,131073,262144,262145,2097152,524288,1048576,8388608,8388609,536870912,67108864,134217728,268435456,268435457";

            DistributorConfig Distributer = Config.DistributionConfig;
            // In SBS mode the distributor type is always TCPOnly, unlike MIS mode where the
            // registry chooses it.
            Distributer.DistributorType = FeedHandlerType.TCPOnly;
            if (oHsSBSRegistry.Contains("OdinTCPAddress"))
            {
                Distributer.TCPIPToNotifyOMS = oHsSBSRegistry["OdinTCPAddress"].ToString();
            }
            if (oHsSBSRegistry.Contains("OdinTCPPort"))
            {
                Distributer.TCPPortToNotifyOMS = Convert.ToInt32(oHsSBSRegistry["OdinTCPPort"].ToString());
            }
            if (oHsSBSRegistry.Contains("BcastTCPAddress"))
            {
                Distributer.TCPLocalIp = oHsSBSRegistry["BcastTCPAddress"].ToString();
            }
            if (oHsSBSRegistry.Contains("BcastTCPPort"))
            {
                Distributer.TCPLocalPort = Convert.ToInt32(oHsSBSRegistry["BcastTCPPort"].ToString());
            }
            
            // A new list over the profiles, so removing an entry below affects the config only
            // once the list is assigned back.
            ArrayList arrTemp = new ArrayList(Config.DistributionConfig.UDPConnectionProfileList);

            if (arrTemp.Count > 0)
            {
                UDPConnectionProfile udpConnectionProfile = (UDPConnectionProfile)arrTemp[0];
                foreach (int nSegmentId in Const.arrSegments)
                {
                    if (!udpConnectionProfile.SegmentId.Contains(nSegmentId))
                    {
                        udpConnectionProfile.SegmentId.Add(nSegmentId);
                    }
                }

                if (oHsSBSRegistry.Contains("BcastUDPAddress"))
                {
                    udpConnectionProfile.RemoteAddress = oHsSBSRegistry["BcastUDPAddress"].ToString().Split(':')[1].ToString();
                }
                udpConnectionProfile.LocalAddress = udpConnectionProfile.RemoteAddress;
                if (oHsSBSRegistry.Contains("BcastUDPPort"))
                {
                    udpConnectionProfile.RemotePort = Convert.ToInt32(oHsSBSRegistry["BcastUDPPort"].ToString());
                }
                if (oHsSBSRegistry.Contains("BcastUDPAddress"))
                {
                    udpConnectionProfile.MulticastGroup = oHsSBSRegistry["BcastUDPAddress"].ToString().Split(':')[0].ToString();
                }
            }

            if (arrTemp.Count > 1)
            {
                UDPConnectionProfile udpConnectionProfile = (UDPConnectionProfile)arrTemp[1];
                foreach (int nSegmentId in Const.arrSegments)
                {
                    if (!udpConnectionProfile.SegmentId.Contains(nSegmentId))
                    {
                        udpConnectionProfile.SegmentId.Add(nSegmentId);
                    }
                }

                if (oHsSBSRegistry.Contains("ReservedBcastUDPAddress"))
                {
                    udpConnectionProfile.RemoteAddress = oHsSBSRegistry["ReservedBcastUDPAddress"].ToString().Split(':')[1].ToString();
                }
                udpConnectionProfile.LocalAddress = udpConnectionProfile.RemoteAddress;
                if (oHsSBSRegistry.Contains("ReservedBcastUDPPort"))
                {
                    udpConnectionProfile.RemotePort = Convert.ToInt32(oHsSBSRegistry["ReservedBcastUDPPort"].ToString());
                }
                if (oHsSBSRegistry.Contains("ReservedBcastUDPAddress"))
                {
                    udpConnectionProfile.MulticastGroup = oHsSBSRegistry["ReservedBcastUDPAddress"].ToString().Split(':')[0].ToString();
                }
                if (udpConnectionProfile.RemoteAddress.ToString() == "0.0.0.0")
                {
                    arrTemp.RemoveAt(1);
                    // Needed because RemoveAt changed only the local ArrayList.
                    Config.DistributionConfig.UDPConnectionProfileList = arrTemp;
                }
            }
            // The distributor queue is always the local private query-request queue in SBS mode.
            Distributer.MSMQConfiguration.Path = "FormatName:DIRECT=TCP:127.0.0.1\\private$\\queryrequest";
            // Clears every OMS entry from the receiver config.
            Config.ReceiverConfig.OMSConfigurations.Clear();
        }

        /// <summary>
        /// Sets the query interval, the integrated flag and the logon response size from the OMS
        /// version; the logon size is left unchanged when the version has neither prefix.
        /// </summary>
        public void setConstantValuesMIS()
        {
            try
            {
                // A missing key or non-numeric value is caught here, so BSEQueryTimeInterval keeps
                // its old value and the rest of the method still runs.
                appConst.BSEQueryTimeInterval = Convert.ToInt32(oHsMISRegistry["BSERequestTimeInterval"].ToString());
            }
            catch
            {
            }
            appConst.Version_Integrated = true;
            // Matched by prefix: "4..." gives 1010, and "9..." or "10..." gives 1008. Example:
            // OMSVersion "10.2" gives 1008.
            if (Config.OMSVersion.StartsWith("4"))
            {
                appConst.TagLogonResponse_Size = 1010;
            }
            else if (Config.OMSVersion.StartsWith("9") || Config.OMSVersion.StartsWith("10"))
            {
                appConst.TagLogonResponse_Size = 1008;
            }
        }

        /// <summary>
        /// Same result as setConstantValuesMIS, but the flag is set first and the interval is
        /// parsed without its own try.
        /// </summary>
        public void setConstantValuesSBS()
        {
            appConst.Version_Integrated = true;
            if (oHsSBSRegistry.Contains("BSERequestTimeInterval"))
            {
                // A non-numeric value throws here, after Version_Integrated is set, so
                // TagLogonResponse_Size is not updated.
                appConst.BSEQueryTimeInterval = Convert.ToInt32(oHsSBSRegistry["BSERequestTimeInterval"].ToString());
            }

            if (Config.OMSVersion.StartsWith("4"))
            {
                appConst.TagLogonResponse_Size = 1010;
            }
            else if (Config.OMSVersion.StartsWith("9") || Config.OMSVersion.StartsWith("10"))
            {
                appConst.TagLogonResponse_Size = 1008;
            }
        }

        /// <summary>
        /// Uses fixed local values instead of the registry; UserId and Password are left as they
        /// were.
        /// </summary>
        public void setDBValuesSBS()
        {
            DBConfig DB = Config.ReceiverConfig.DatabaseConfiguration;
            DB.DBServer = "127.0.0.1";
            DB.Database = "DB Name";
            DB.SegmentId = "1,2,4,8,16,32,64,128,256,257,1024,1025,2048,2049,512,513,4096,8192,8193,16384,16385,32768,32769,65536,65537,131072,131073,262144,262145,2097152,524288,1048576,8388608,8388609,536870912,67108864,134217728,268435456,268435457";
        }

        /// <summary>
        /// Fills the database receiver from the ODBC registry values and the native password call,
        /// syncs the MarketTodayConfig file and tables in MIS mode, then sets the fixed segment
        /// list.
        /// </summary>
        public void setDBValues()
        {
            string strTemp = "";
            DBConfig DB = Config.ReceiverConfig.DatabaseConfiguration;
            // Each field changes only when its registry value exists.
            if (oHsDbRegistry.Contains("DataBase-IPAddress"))
            {
                DB.DBServer = oHsDbRegistry["DataBase-IPAddress"].ToString();
            }
            if (oHsDbRegistry.Contains("LIVEDatabase-Name"))
            {
                DB.Database = oHsDbRegistry["LIVEDatabase-Name"].ToString();
            }
            if (oHsDbRegistry.Contains("Client UserID"))
            {
                DB.UserId = oHsDbRegistry["Client UserID"].ToString();
            }

            try
            {
                // If the native call throws, strTemp keeps its initial empty value, and the check
                // below still writes that value.
                strTemp = fnGetPassword();
            }
            catch
            {
            }
            // Only a null return leaves the stored password unchanged.
            if (strTemp != null)
            {
                DB.Password = strTemp;
            }

            // The MarketTodayConfig file and database update run with the credentials already set
            // above.
            if (this.Config.Mode == StartUpMode.MIS)
            {
                updateMarketTodayXml(DB);
            }

            DB.Password = DB.Password;
            DB.SegmentId = "1,2,4,8,16,32,64,128,256,257,1024,1025,2048,2049,512,513,4096,8192,8193,16384,16385,32768,32769,65536,65537,131072,131073,262144,262145,2097152,524288,1048576,8388608,8388609,536870912,67108864,134217728,268435456,268435457";
        }
        
        /// <summary>
        /// Loads the existing MarketTodayConfig XML over built-in defaults, overwrites its
        /// database, distributor and multicast settings, rewrites the file, then updates the
        /// database tables.
        /// </summary>
        public void updateMarketTodayXml(DBConfig dbConfig)
        {
            string strFileName = "";
            // When the file is absent, only a message is shown and the database tables are not
            // updated.
            if (File.Exists(Environment.CurrentDirectory.ToString() + "\\MISDlls\\" + "\\MarketToday\\" + "\\MarketTodayConfig.xml"))
            {
                strFileName = Environment.CurrentDirectory.ToString() + "\\MISDlls\\" + "\\MarketToday\\" + "\\MarketTodayConfig.xml";

                MarketTodayConfig.DBConfig dbMTConfig = new MarketTodayConfig.DBConfig("172.25.101.130", "ODIN4970_MIS", "odin", "PASSWORD_PLACEHOLDER", ".\\private\\brodcast", "UDP", "239.255.255.255", "9999");
                // Values read from the file replace the constructor defaults; the assignments
                // below then override some of them.
                dbMTConfig.ReadXML(strFileName);

                // The database credentials come from the receiver config that setDBValues has just
                // filled.
                dbMTConfig.Database = dbConfig.Database;
                dbMTConfig.DBServer = dbConfig.DBServer;
                dbMTConfig.UserId = dbConfig.UserId;
                dbMTConfig.Password = dbConfig.Password;
                dbMTConfig.DistributorType = "TCP";

                // Uses the same "group:address" split as the UDP profiles, with only the group
                // part kept as the multicast IP.
                if (oHsMISRegistry.Contains("ReservedBcastUDPAddress"))
                {
                    dbMTConfig.MulticastIp = oHsMISRegistry["ReservedBcastUDPAddress"].ToString().Split(':')[0].ToString();
                }
                if (oHsMISRegistry.Contains("ReservedBcastUDPPort"))
                {
                    dbMTConfig.UDPPort = oHsMISRegistry["ReservedBcastUDPPort"].ToString();
                }
                dbMTConfig.OMSVersionIOB = true;

                // The file is deleted and then written again from the merged object.
                File.Delete(strFileName);

                dbMTConfig.WriteXML(strFileName);

                // The database update runs only after the file has been rewritten.
                UpdateDataBaseValues(dbConfig, dbMTConfig);
            }
            else
            {
                MessageBox.Show("Market Today Config File Not Found", "Brodcast Server Admin");
            }
        }

        /// <summary>
        /// Connects with the given database settings, replaces the OMS and configuration parameter
        /// tables, and reports the result; any exception is shown in a message box and is not
        /// rethrown.
        /// </summary>
        public void UpdateDataBaseValues(DBConfig dbConfig, MarketTodayConfig.DBConfig mtDBConfig)
        {
            try
            {
                // A SQL Server connection string with SQL login credentials built from dbConfig;
                // setDBValues passes the receiver's own DatabaseConfiguration, so the parameters
                // below read the same values.
                string connectionString = "Data Source=" + dbConfig.DBServer + ";" + "Initial Catalog=" + dbConfig.Database + ";" + "user id=" + dbConfig.UserId + ";" + "password=" + dbConfig.Password;
                SqlConnection sqlConnection = new SqlConnection(connectionString);
                sqlConnection.Open();
                if (sqlConnection.State != System.Data.ConnectionState.Open)
                {
                    sqlConnection.Open();
                }
                if (sqlConnection.State == System.Data.ConnectionState.Open)
                {
                    // The OMS table is replaced before the configuration parameter table, each by
                    // its own command on the same connection.
                    string strSQL = GenerateOMSConf();
                    SqlCommand cmd = new SqlCommand(strSQL, sqlConnection);
                    // Values that vary are sent as parameters, with null replaced by an empty
                    // string.
                    cmd.Parameters.AddWithValue("@OMSServerIP", Config.DistributionConfig.TCPIPToNotifyOMS ?? "");
                    cmd.Parameters.AddWithValue("@TransactionResponseQPath", Config.ReceiverConfig.MSMQConfiguration.Path ?? "");
                    cmd.ExecuteNonQuery();

                    strSQL = GenerateMarketTodayConf();
                    SqlCommand cmdMT = new SqlCommand(strSQL, sqlConnection);
                    cmdMT.Parameters.AddWithValue("@ServerName", Config.ReceiverConfig.DatabaseConfiguration.DBServer ?? "");
                    cmdMT.Parameters.AddWithValue("@DatabaseName", Config.ReceiverConfig.DatabaseConfiguration.Database ?? "");
                    cmdMT.Parameters.AddWithValue("@UserName", Config.ReceiverConfig.DatabaseConfiguration.UserId ?? "");
                    cmdMT.Parameters.AddWithValue("@UserPwd", Config.ReceiverConfig.DatabaseConfiguration.Password ?? "");
                    cmdMT.Parameters.AddWithValue("@MisIp", Config.DistributionConfig.TCPLocalIp ?? "");
                    cmdMT.ExecuteNonQuery();

                    cmd = null;
                    cmdMT = null;
                    if (sqlConnection.State == System.Data.ConnectionState.Open)
                    {
                        sqlConnection.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Wrong Database IP/Password", "BrodcastServer Admin");
                }
                // Shown after the if/else, so it appears whenever no exception occurred.
                MessageBox.Show("Database setting Updated. Database IP : " + dbConfig.DBServer + " Database Name : " + dbConfig.Database, "BrodcastServer Admin");
            }
            catch (Exception ex)
            {
                // Errors from opening the connection or from either command end up here, with the
                // target server and database in the message.
                MessageBox.Show("Error :" + ex.Message.ToString() + " For Database IP : " + dbConfig.DBServer + " Database Name : " + dbConfig.Database, "BrodcastServer Admin");
            }
        }
        
        /// <summary>
        /// Returns one batch that deletes every OMS row and inserts a single row with OMSId 1; the
        /// port is written into the text, and the IP and queue path come from the caller's
        /// parameters.
        /// </summary>
        public string  GenerateOMSConf()
		{
			return ("delete tbl_OMSConfiguration  INSERT INTO tbl_OMSConfiguration " + 
				"(OMSId, OMSServerIP, PortNumber, TransactionResponseQPath, Attempts, ReConnectOnDisconnect, KeepAliveTicks, PrimaryRMSId, PrimaryRecoveryInstanceId)" + 
				"VALUES " +
				"(" + 1 + ",@OMSServerIP,'" + Config.DistributionConfig.TCPPortToNotifyOMS + "',@TransactionResponseQPath, 1,1,1000,11,11)" );
		}
        
        /// <summary>
        /// Returns one batch that clears tbl_ConfigurationParameters and inserts a fixed set of
        /// rows; the caller binds five parameters, and the port and logon size are written into the
        /// text.
        /// </summary>
        public string GenerateMarketTodayConf()
		{
            // Stays 0 when OMSVersion starts with neither "9", "10" nor "4"; otherwise it uses the
            // same mapping as the set constant methods.
            int TagLogonResponse_Size = 0;
            if (Config.OMSVersion.StartsWith("9") || Config.OMSVersion.StartsWith("10")) 
            {
                TagLogonResponse_Size = 1008;
            }
            else if (Config.OMSVersion.StartsWith("4")) 
            {
                TagLogonResponse_Size = 1010;
            }

            // Inserts IDs 101 to 104 and 106 to 122; there is no row 105. Every @ name here must
            // be bound by UpdateDataBaseValues before the command runs.
            return (" DELETE tbl_ConfigurationParameters   INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(101,'SERVER_NAME',6,@ServerName) " +
                            " INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(102,'DATABASE_NAME',6,@DatabaseName) " +
                            " INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(103,'USER_NAME',6,@UserName) " +
                            " INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(104,'USER_PWD',6,@UserPwd) " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(115,'MIS_IP',6,@MisIp) " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(116,'MIS_PORT',1,'" + Config.DistributionConfig.TCPLocalPort + "') " +
                            " INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(106,'MIS_QUEUE',6,'.\\private$\\broadcast') " +
                            " INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(107,'TOP_GAINERS_PRICE_PERCENT_COUNT',1,30) " +
                            " INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(108,'TOP_LOSERS_PRICE_PERCENT_COUNT',1,30) " +
                            " INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(109,'TOP_GAINERS_VOLUME_COUNT',1,30) " +
                            " INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(110,'TOP_GAINERS_VALUE_COUNT',1,30) " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(111,'STP_BROADCAST_INTERVAL_MAPPING',6,'stp_GetBroadCastInterval') " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(112,'STP_INSTRUMENT_ID',6,'stp_GetInstrumentID') " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(113,'STP_INSTRUMENT_MASTER',6,'stp_GetInstrumentBroadCastMaster') " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(114,'CONFIGURATION_MASTER',6,'stp_GetConfigurationParameters') " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(117,'MIS_CONNECTION_ATTEMPT',1,3) " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(118,'MIS_RECONNECT_ON_DISCONNECT',6,'true') " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(119,'HEARTBEAT_IDLE_MIS_POLL_INTERVAL',6,1000) " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(120,'HEARTBEAT_INTERVAL',6,10000) " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(121,'ALGOLITHM',1,2) " +
                            " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(122,'TAG_LOGON_RESPONSE_STRUCTURE_SIZE',1,'" + TagLogonResponse_Size + "')" );
		}

    }
}
