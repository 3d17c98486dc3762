/*
 * Moves settings between three in-memory configuration objects and the form's controls, then
 * writes them back to XML. The constructor stores the AppConfig, Constants and Market Today
 * objects, builds the controls, and fills them through ConfigSetvalues, ConstantSetValues,
 * MarketTodaySetvalues and the step-broadcast setup. FrmConfig_Load then overwrites fields the
 * chosen main mode does not use. On save, btnSave_Click copies the controls back through
 * setConfigValues and setConstantValues, and rewrites Config.xml and Constants.xml under MISDlls
 * only when they already exist. In MIS mode it also updates the database and Market Today
 * settings. Most boolean settings appear as combo boxes where index 0 means true and index 1 means
 * false.
 */
namespace RENBEMEX.MISAdmin
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using commonDataModel;
	using RENBEMEX.CALTATRA.FeedManager;

	public partial class FrmConfig : System.Windows.Forms.Form
	{
        
		#region ConfigValues
			
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
		}
        private Hashtable _htIndexChanged = new Hashtable();
		/// <summary>
		/// The three fields are set first because ConstantSetValues reads some flags from appConst
		/// rather than its parameter; here both refer to the same object. InitializeComponent must
		/// run before the Set methods, since they write into the controls it creates.
		/// </summary>
		public FrmConfig(Config appConfig,Constants appConstants,MarketTodayConfig.DBConfig MTConfig)
		{

			this.Config =appConfig as AppConfig;
			appConst=appConstants;
			mtConfig=MTConfig;
			InitializeComponent();
			ConfigSetvalues(appConfig);
			ConstantSetValues(appConstants);
			MarketTodaySetvalues(mtConfig);
            InitializeStepBroadcastSettings();
		}

		/// <summary>
		/// Any DistributorType other than the exact string TCP, including null, selects index 1.
		/// setMTConfigValues writes index 1 back as UDP, so a loaded value of tcp is saved as UDP.
		/// </summary>
		private void MarketTodaySetvalues(MarketTodayConfig.DBConfig MTConfig)
		{
			if(MTConfig.DistributorType=="TCP")
			{
				cmbMTDistributorType.SelectedIndex=0;
			}
			else
			{
				cmbMTDistributorType.SelectedIndex=1;
			}

			txtUDPIP.Text=MTConfig.UDPIp.ToString();
			txtMTUdpPort.Text=MTConfig.UDPPort.ToString();
			txtLocalIPMT.Text=MTConfig.LocalIp.ToString();
			txtMulticastIPMT.Text=MTConfig.MulticastIp.ToString();
		}
		/// <summary>
		/// Reads everything through the parameter cast to AppConfig. For enum and boolean settings,
		/// a value that matches no branch leaves its combo at whatever selection it already had.
		/// </summary>
		public void ConfigSetvalues(Config appConfig)
		{
			AppConfig cfgApp=appConfig as AppConfig;
			TCPConfig tcpCfg=cfgApp.ReceiverConfig.TCPConfiguration;
			txtTCPIp.Text=tcpCfg.IPAddress;
			txtTcpPort.Text=tcpCfg.Port.ToString();
			txtMulticastIp.Text=tcpCfg.MulticastIP;
			txtUdpPort.Text=tcpCfg.UDPPort.ToString();
			txtbLocalIp.Text=tcpCfg.LocaIP.ToString();

			if(tcpCfg.ProfileType==RemoteClientType.RESERVED)
			{
				cmbProfileType.SelectedIndex = 1;
			}
			else if(tcpCfg.ProfileType==RemoteClientType.TWS)
			{
				cmbProfileType.SelectedIndex = 0;
			}

			if(tcpCfg.DistributorType == FeedHandlerType.TCPOnly)
			{
				cmbListningMode.SelectedIndex = 0;
			}
			else if(tcpCfg.DistributorType == FeedHandlerType.UDPOnly)
			{
				cmbListningMode.SelectedIndex = 1;
			}
			
			MSMQConfig msmqCofig=cfgApp.ReceiverConfig.MSMQConfiguration;
			txtBcastQPath.Text=msmqCofig.Path;
			txtMSMQPath2.Text=msmqCofig.MSMQPath2;
            
			// An empty second path disables its box. A non-empty one ticks the multiple-MSMQ
			// checkbox, whose CheckedChanged handler enables the box when that event is connected.
			if(txtMSMQPath2.Text.ToString() == "")
			{
				txtMSMQPath2.Enabled = false;
			}
			else
			{
				chkMultipleMSMQ.Checked = true;
			}

			DBConfig dbConfig=cfgApp.ReceiverConfig.DatabaseConfiguration;
			txtDbIp.Text=dbConfig.DBServer;
			txtDbName.Text=dbConfig.Database;
			txtUserId.Text=dbConfig.UserId;
			txtPassword.Text=dbConfig.Password;

			InternalStoreConfig storeConfig=cfgApp.StoreConfig;
			if(storeConfig.TypeOfPacking==true)
			{
				rdbPreCompression.Checked=true;
			}
			else if(storeConfig.TypeOfPacking==false)
			{
				rdbPostCompression.Checked=true;
			}


			DistributorConfig distributorConfig=cfgApp.DistributionConfig;
			if(distributorConfig.DistributorType == FeedHandlerType.TCPOnly)
			{
				cmbDistributionType.SelectedIndex = 0;
			}
			else if(distributorConfig.DistributorType == FeedHandlerType.UDPOnly)
			{
				cmbDistributionType.SelectedIndex = 1;
			}
			else if(distributorConfig.DistributorType == FeedHandlerType.Both)
			{
				cmbDistributionType.SelectedIndex = 2;
			}

			txtOMSIP.Text=distributorConfig.TCPIPToNotifyOMS;
			txtOMSPort.Text=distributorConfig.TCPPortToNotifyOMS.ToString();
			txtLocalIP.Text=distributorConfig.TCPLocalIp;
			txtTCPLocalPort.Text=distributorConfig.TCPLocalPort.ToString();
			txtMaxSubscribers.Text=distributorConfig.TCPMaxAllowedSubscribers.ToString();
			txtMaxClientRequest.Text=distributorConfig.TCPFeedHandlerMaxClientRequesttoProcess.ToString();
			txtMaxBestFive.Text=distributorConfig.MaxAllowedBestFiveRequest.ToString();
			
			txtClientQueueSize.Text=distributorConfig.UDPClientQueueSize.ToString();

			txtUDPMinClientPacketWaitCount.Text=distributorConfig.UDPMinClientPacketWaitCount.ToString();
			txtUDPMinClientQueueWaitSize.Text=distributorConfig.UDPMinClientQueueWaitSize.ToString();
			txtUDPMinClientTimeWaitInterval.Text=distributorConfig.UDPMinClientTimeWaitInterval.ToString();

			txtTCPClientQueueSize.Text=distributorConfig.TCPClientQueueSize.ToString();

			txtTCPMinClientPacketWaitCount.Text=distributorConfig.TCPMinClientPacketWaitCount.ToString();
			
			txtTCPMinClientQueueWaitSize.Text=distributorConfig.TCPMinClientQueueWaitSize.ToString();

			txtMinClientTimeWaitInterval.Text=distributorConfig.TCPMinClientTimeWaitInterval.ToString();

			if(distributorConfig.UDPReservedPacketType==UDPPacketType.MBOMBP)
			{
				cmbUdpResType.SelectedIndex=0;
			}
			else if(distributorConfig.UDPReservedPacketType==UDPPacketType.TOUCHLINE)
			{
				cmbUdpResType.SelectedIndex=1;
			}
	
			// The ArrayList copy holds the same profile objects as the config list, so the ids
			// added below change the loaded profiles themselves. Each id in Const.arrSegments that
			// is missing from a profile's SegmentId is appended, and ids already present are not
			// added twice.
			ArrayList alaUDPProfiles=new ArrayList(cfgApp.DistributionConfig.UDPConnectionProfileList);
			if(alaUDPProfiles.Count > 0)
			{
				UDPConnectionProfile p1 = (UDPConnectionProfile)alaUDPProfiles[0];

                foreach (int segId in Const.arrSegments)
                {
                    if (p1.SegmentId.Contains(segId) == false)
                    {
                        p1.SegmentId.Add(segId);
                    }
                }

				txtRemoteIp.Text = p1.RemoteAddress;
				txtUdpLocalIp.Text = p1.LocalAddress;
				txtUdpSendingPort.Text=p1.RemotePort.ToString();
				txtSendingMulticastIp.Text=p1.MulticastGroup;
			}

			
			if(alaUDPProfiles.Count > 1)
			{
				UDPConnectionProfile p2 = (UDPConnectionProfile)alaUDPProfiles[1];

                foreach (int segId in Const.arrSegments)
                {
                    if (p2.SegmentId.Contains(segId) == false)
                    {
                        p2.SegmentId.Add(segId);
                    }
                }

				txtRemoteIp_R.Text=p2.RemoteAddress;
				txtUdpLocalIp_R.Text=p2.LocalAddress;

				txtUdpSendingPort_R.Text=p2.RemotePort.ToString();
				txtSendingMulticastIp_R.Text=p2.MulticastGroup;
			}
			else if(alaUDPProfiles.Count == 1)
			{
				txtRemoteIp_R.Text = "0.0.0.0";
				txtUdpLocalIp_R.Text = "0.0.0.0";
				txtUdpSendingPort_R.Text="1111";
				txtSendingMulticastIp_R.Text="239.255.255.255";
			}
			if(cfgApp.Mode==StartUpMode.MIS)
			{
				cmbMode.SelectedIndex=0;
			}
			else if(cfgApp.Mode==StartUpMode.SBS)
			{
				cmbMode.SelectedIndex=1;
			}

			txtSBSId.Text=cfgApp.ID;
			txtOMSVersion.Text=cfgApp.OMSVersion;
			txtBSEQueryQPath.Text=distributorConfig.MSMQConfiguration.Path;

			if(txtLocalIP.Text!="0" && txtLocalIP.Text!="0.0.0.0")
				txtMaeketTodayIP.Text=txtLocalIP.Text;
			else
				txtMaeketTodayIP.Text=txtUdpLocalIp.Text;

			// cmbMainMode is filled from the same Mode as cmbMode. FrmConfig_Load branches on it,
			// and setConfigValues applies it after cmbMode, so it decides the saved Mode.
			if(cfgApp.Mode==StartUpMode.MIS)
			{
				cmbMainMode.SelectedIndex=0;
			}
			else if(cfgApp.Mode==StartUpMode.SBS)
			{
				cmbMainMode.SelectedIndex=1;
			}


		}
		
		#endregion

		#region ConstantValues
		/// <summary>
		/// Shows the Constants flags on the form. Several checks read appConst instead of
		/// appConstants; when this is called from the constructor they are the same object.
		/// </summary>
		public void ConstantSetValues(Constants appConstants)
		{
			if(appConstants.DYNAMIC_TYPEOFPACKING==true)
			{
				cmbDynamicTypePacking.SelectedIndex=0;
			}
			else if(appConstants.DYNAMIC_TYPEOFPACKING==false)
			{
				cmbDynamicTypePacking.SelectedIndex=1;
			}
			
			if(appConstants.Enable_IPC_Channel==true)
			{
				cmbIPC_Channel.SelectedIndex=0;
			}
			else if(appConstants.Enable_IPC_Channel==false)
			{
				cmbIPC_Channel.SelectedIndex=1;
			}
			
			if(appConstants.PERSIST_BSE_MBOMBP==true)
			{
				cmbPersistMBOMBP.SelectedIndex=0;
			}
			else if(appConstants.PERSIST_BSE_MBOMBP==false)
			{
				cmbPersistMBOMBP.SelectedIndex=1;
			}

			if(appConstants.Disable_Duplicate_Connectios==true)
			{
				cmbDisableDupConnections.SelectedIndex=0;
			}
			else if(appConstants.Disable_Duplicate_Connectios==false)
			{
				cmbDisableDupConnections.SelectedIndex=1;
			}

			if(appConst.Enable_BCast_Auction_BSE==true)
			{
				cmbEnableBCast.SelectedIndex = 0;
			}
			else if(appConst.Enable_BCast_Auction_BSE==false)
			{
				cmbEnableBCast.SelectedIndex=1;
			}

			if(appConst.EnableReservedB5==true)
			{
				cmbEnableReservedB5.SelectedIndex=0;
			}
			else if(appConst.EnableReservedB5==false)
			{
				cmbEnableReservedB5.SelectedIndex=1;
			}


			if(appConstants.MBOMBP_EXCHANGEWISE ==true)
			{
				cmbMBOExchangewise.SelectedIndex=0;
			}
			else if(appConstants.MBOMBP_EXCHANGEWISE ==false)
			{
				cmbMBOExchangewise.SelectedIndex=1;
			}

			// Both buttons of each radio pair are set explicitly, so exactly one of Enable or
			// Disable shows as checked.
			if(appConstants.Enable_Mini_Touchline == true)
			{
				this.radBtnEnableMini.Checked = true;
				this.radBtnDisableMini.Checked = false;
			}
			else
			{
				this.radBtnEnableMini.Checked = false;
				this.radBtnDisableMini.Checked = true;
			}

			if(appConstants.Optimized_Dynamic_Structures == true)
			{
				this.radBtnEnableIncremental.Checked = true;
				this.radBtnDisableIncremental.Checked = false;
			}
			else
			{
				this.radBtnEnableIncremental.Checked = false;
				this.radBtnDisableIncremental.Checked = true;
			}

			txtBSEQueryInterval.Text=appConstants.BSEQueryTimeInterval.ToString();
			txtStepCountLowerPercent.Text=appConstants.StepCountLowerPercent.ToString();
			
			if(appConstants.Enable_MSMQ_Thread_Priority == true)
			{
				cmbMSMQThreadPriority.SelectedIndex = 0;
			}
			else
			{
				cmbMSMQThreadPriority.SelectedIndex = 1;
			}
			
			if(appConstants.MarketToday_TCP_Only == true)
			{
				cmbMTTcpOnly.SelectedIndex = 0;
			}
			else
			{
				cmbMTTcpOnly.SelectedIndex = 1;
			}
			

			if(appConstants.EnableDuplicates == true)
			{
				cmbEnableDup.SelectedIndex = 0;
			}
			else
			{
				cmbEnableDup.SelectedIndex = 1;
			}

			if(appConstants.Enable_UDP_Duplicate == true)
			{
				cmbEnableUdpDup.SelectedIndex = 0;
			}
			else
			{
				cmbEnableUdpDup.SelectedIndex = 1;
			}

			if(appConstants.Enable_Reserved_Duplicate == true)
			{
				cmbEnableResDup.SelectedIndex = 0;
			}
			else
			{
				cmbEnableResDup.SelectedIndex = 1;
			}

			if(appConstants.Convert_RoundRobin_to_TL== true)
			{
				cmbConvertRRToTL.SelectedIndex = 0;
			}
			else
			{
				cmbConvertRRToTL.SelectedIndex = 1;
			}

			txtClientMaxQCount.Text = appConstants.CLIENT_MAX_QUEUE_COUNT.ToString();
			txtClientResMaxQCount.Text = appConstants.CLIENT_MAX_QUEUE_COUNT_RESERVED.ToString();
			txtNonSubQueueCount.Text =appConstants.CLIENT_MAX_NON_SUBSCRIPTION_QUEUE_COUNT.ToString();
			txtPricePacketWaitTime.Text = appConstants.ClosingPricePacketWaitTime.ToString();


			// A false Enable_Receive_HPC_Bcast selects the integrated OMS button and true selects
			// the HPC-plus one; setConstantValues maps them back the same way.
			if(appConst.Enable_Receive_HPC_Bcast == false)
			{
				rdbIntegratedOMS.Checked = true;
			}
			else
			{
				rdbHpcplusOMS.Checked = true;
			}

			if(appConst.Version_Integrated == false)
			{
				rdbIntegratedDistribution.Checked = false;
				rdbHpcDistribution.Checked = true;
			}
			else
			{
				rdbHpcDistribution.Checked = false;
				rdbIntegratedDistribution.Checked = true;
			}


			// Loading also changes appConst. The wait size is forced to 100, and the wait time is
			// parsed back from the box just filled, which keeps its value, for example 500 stays
			// 500.
			appConst.ClosingPricePacketWaitSize = 100;// FIXED TO 100
			appConst.ClosingPricePacketWaitTime = Convert.ToInt32(txtPricePacketWaitTime.Text);

			if(appConstants.Enable_LTP_Subscription == true)
			{
				radBtnEnableLTP.Checked = true;
				radBtnDisableLTP.Checked = false;
			}
			else
			{
				radBtnEnableLTP.Checked = false;
				radBtnDisableLTP.Checked = true;
			}

			if(appConstants.EnableLogConectionDetails == true)
			{
				cmbEnableLogConnection.SelectedIndex = 0;
			}
			else
			{
				cmbEnableLogConnection.SelectedIndex = 1;
			}
			
		}
		
		#endregion

			#region SaveConstantvalues

		/// <summary>
		/// Order matters here. setConfigValues runs before setConstantValues because the latter
		/// reads the OMSVersion and Mode it sets. setConstantValues sets mtConfig.OMSVersionIOB
		/// before setMTConfigValues writes the Market Today file. An exception in either Set method
		/// is shown and the method returns, so later files are not written, although Config.xml may
		/// already have been rewritten when setConstantValues fails.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Choosing HPC distribution triggers a prompt. Yes switches to integrated distribution
			// before anything is copied; No keeps HPC.
			if(rdbHpcDistribution.Checked == true)
			{
				if(MessageBox.Show("Do you want to update 10x Distribution Version. Continue?","Brodcast Server Admin",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
				{
					rdbIntegratedDistribution.Checked = true;
				}
				else
				{
					rdbHpcDistribution.Checked = true;
				}
			}
			
			if(MessageBox.Show("This action will update Settings of Brodcast Server Settings. Continue?","Brodcast Server Admin",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.Cancel)
				return;

			try
			{
				//Set config values
				setConfigValues();
				MessageBox.Show("Config Settings Updated Successfully","BroadcastServerAdmin");
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(),"BroadcastServerAdmin");
				return;
			}
			

			// Each file is deleted and rewritten only when it already exists. A missing Config.xml
			// or Constants.xml is not created and no message is shown, unlike the Market Today
			// file.
			string FilePath = "";
			//Write the config file
			if(System.IO.File.Exists(Environment.CurrentDirectory.ToString() + @"\MISDlls\Config.xml"))
			{
				FilePath=Environment.CurrentDirectory.ToString() +  @"\MISDlls\Config.xml";
				System.IO.File.Delete(FilePath);
				this.Config.WriteXML(FilePath);

                

			}

			//Set constant Values
			try
			{
				setConstantValues();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(),"BroadcastServerAdmin");
				return;
			}

			//Write the constants file
			if(System.IO.File.Exists(Environment.CurrentDirectory.ToString() + @"\MISDlls\Constants.xml"))
			{
				FilePath=Environment.CurrentDirectory.ToString() +  @"\MISDlls\Constants.xml";
				System.IO.File.Delete(FilePath);
				appConst.Save(FilePath);
			}
			
			// Database and Market Today settings are saved only in MIS mode, judged by the Mode
			// that setConfigValues has just stored.
			if(this.Config.Mode==StartUpMode.MIS)
			{
				setDBValues();
				setMTConfigValues();
			}
		}

		/// <summary>
		/// Index 0 of the distributor combo saves TCP and any other index saves UDP. The values are
		/// copied into mtConfig before the file check, so SetNewValues receives them even when the
		/// file is missing and only the message is shown.
		/// </summary>
		private void setMTConfigValues()
		{
			string FilePath = "";
			if(cmbMTDistributorType.SelectedIndex == 0)
			{
				mtConfig.DistributorType="TCP";
			}
			else
			{
				mtConfig.DistributorType="UDP";
			}
			
			mtConfig.UDPIp=txtUDPIP.Text;
			mtConfig.UDPPort=txtMTUdpPort.Text;
			mtConfig.LocalIp=txtLocalIPMT.Text;
			mtConfig.MulticastIp=txtMulticastIPMT.Text;
			if(System.IO.File.Exists(Environment.CurrentDirectory.ToString() + @"\MISDlls\\\MarketToday\\\MarketTodayConfig.xml"))
			{
				FilePath=Environment.CurrentDirectory.ToString() +  @"\MISDlls\\\MarketToday\\\MarketTodayConfig.xml";
				System.IO.File.Delete(FilePath);
				mtConfig.WriteXML(FilePath);
			}
			else
			{
				MessageBox.Show("Market Today Config File Not Found","Brodcast Server Admin");
			}

			mtConfig.SetNewValues(mtConfig);

		}
		
		
		/// <summary>
		/// Copies form values into the Config object graph in place. Any exception stops the copy
		/// partway and reaches btnSave_Click's catch block, which leaves earlier fields already
		/// changed in memory.
		/// </summary>
		private void setConfigValues()
		{
			TCPConfig tcpCfg=this.Config.ReceiverConfig.TCPConfiguration;
			tcpCfg.IPAddress=txtTCPIp.Text;
			// Ports are parsed with Convert.ToInt16, so non-numeric text throws FormatException
			// and a port above 32767, such as 40000, throws OverflowException. The distributor
			// settings below use Convert.ToInt32.
			tcpCfg.Port=Convert.ToInt16(txtTcpPort.Text);
			tcpCfg.MulticastIP=txtMulticastIp.Text;
			tcpCfg.UDPPort=Convert.ToInt16(txtUdpPort.Text);
			tcpCfg.LocaIP=txtbLocalIp.Text;

			if(cmbProfileType.SelectedIndex == 1)
			{
				tcpCfg.ProfileType=RemoteClientType.RESERVED;
			}
			else if(cmbProfileType.SelectedIndex == 0)
			{
				tcpCfg.ProfileType=RemoteClientType.TWS;
			}

			if(cmbListningMode.SelectedIndex == 0)
			{
				tcpCfg.DistributorType = FeedHandlerType.TCPOnly;
			}
			else if(cmbListningMode.SelectedIndex == 1)
			{
				tcpCfg.DistributorType = FeedHandlerType.UDPOnly;
			}
            
			MSMQConfig msmqCofig=this.Config.ReceiverConfig.MSMQConfiguration;
			msmqCofig.Path=txtBcastQPath.Text;
			msmqCofig.MSMQPath2 = txtMSMQPath2.Text;
            
			DBConfig dbConfig=this.Config.ReceiverConfig.DatabaseConfiguration;
			dbConfig.DBServer=txtDbIp.Text;
			dbConfig.Database=txtDbName.Text;
			dbConfig.UserId=txtUserId.Text;
			dbConfig.Password=txtPassword.Text;

            // The database segment list is overwritten on every save with this fixed
            // comma-separated list; each number in it is a MarketSegmentIds value.
            dbConfig.SegmentId = "1,2,4,8,16,32,64,128,256,257,1024,1025,2048,2049,512,513,4096,8192,8193,16384,16385,32768,32769,65536,65537,131072,131073,262144,262145,2097152,524288,1048576,8388608,8388609,536870912,67108864,134217728,268435456,268435457";

			InternalStoreConfig storeConfig=this.Config.StoreConfig;
			if(rdbPreCompression.Checked == true)
			{
				storeConfig.TypeOfPacking=true;
				
			}
				
			else if(rdbPostCompression.Checked=true)
			{
				storeConfig.TypeOfPacking=false;
				
			}


			DistributorConfig distributorConfig=this.Config.DistributionConfig;
			if(cmbDistributionType.SelectedIndex == 0)
			{
				distributorConfig.DistributorType = FeedHandlerType.TCPOnly;
			}
			else if(cmbDistributionType.SelectedIndex == 1)
			{
				distributorConfig.DistributorType = FeedHandlerType.UDPOnly;
			}
			else if(cmbDistributionType.SelectedIndex == 2)
			{
				distributorConfig.DistributorType = FeedHandlerType.Both;
			}


			distributorConfig.TCPIPToNotifyOMS=txtOMSIP.Text;
			distributorConfig.TCPPortToNotifyOMS=Convert.ToInt32(txtOMSPort.Text);
			distributorConfig.TCPLocalIp=txtLocalIP.Text;
			distributorConfig.TCPLocalPort=Convert.ToInt32(txtTCPLocalPort.Text);
			distributorConfig.TCPMaxAllowedSubscribers=Convert.ToInt32(txtMaxSubscribers.Text);
			distributorConfig.TCPFeedHandlerMaxClientRequesttoProcess=Convert.ToInt32(txtMaxClientRequest.Text);
			distributorConfig.MaxAllowedBestFiveRequest=Convert.ToInt32(txtMaxBestFive.Text);
			
			distributorConfig.UDPClientQueueSize=Convert.ToInt32(txtClientQueueSize.Text);
			
			distributorConfig.UDPMinClientPacketWaitCount=Convert.ToInt32(txtUDPMinClientPacketWaitCount.Text);
			distributorConfig.UDPMinClientQueueWaitSize=Convert.ToInt32(txtUDPMinClientQueueWaitSize.Text);
			distributorConfig.UDPMinClientTimeWaitInterval=Convert.ToInt32(txtUDPMinClientTimeWaitInterval.Text);

			distributorConfig.TCPClientQueueSize=Convert.ToInt32(txtTCPClientQueueSize.Text);

			distributorConfig.TCPMinClientPacketWaitCount=Convert.ToInt32(txtTCPMinClientPacketWaitCount.Text);
			
			distributorConfig.TCPMinClientQueueWaitSize=Convert.ToInt32(txtTCPMinClientQueueWaitSize.Text);

			distributorConfig.TCPMinClientTimeWaitInterval=Convert.ToInt32(txtMinClientTimeWaitInterval.Text);

			if(cmbUdpResType.SelectedIndex==0)
			{
				distributorConfig.UDPReservedPacketType=UDPPacketType.MBOMBP;
			}
			else if(cmbUdpResType.SelectedIndex==1)
			{
				distributorConfig.UDPReservedPacketType=UDPPacketType.TOUCHLINE;
			}
			

			// This is the same shallow ArrayList copy as on load. Edits to p1 and to an existing
			// p2 reach the configured profiles directly, while adding or removing the second
			// profile requires the list to be assigned back.
			ArrayList alaUDPProfiles=new ArrayList(this.Config.DistributionConfig.UDPConnectionProfileList);
			if(alaUDPProfiles.Count > 0)
			{
				UDPConnectionProfile p1 = (UDPConnectionProfile)alaUDPProfiles[0];

                foreach (int segId in Const.arrSegments)
                {
                    if (p1.SegmentId.Contains(segId) == false)
                    {
                        p1.SegmentId.Add(segId);
                    }
                }
                
				p1.RemoteAddress = txtRemoteIp.Text;
				p1.LocalAddress = txtUdpLocalIp.Text;
				p1.RemotePort=Convert.ToInt32(txtUdpSendingPort.Text);
				p1.MulticastGroup=txtSendingMulticastIp.Text;
			}
			
			
			if(alaUDPProfiles.Count > 0)
			{
					UDPConnectionProfile p2= null;
					if(alaUDPProfiles.Count > 1)
					{
						p2 = (UDPConnectionProfile)alaUDPProfiles[1];
					}
					else
					{
						p2 = new UDPConnectionProfile();
						p2.SegmentId = new ArrayList();
						p2.ProfileID = 11111111;			
						p2.ProfileType = RemoteClientType.RESERVED;
						p2.ProfileName = "UDP2";
					}

				foreach (int segId in Const.arrSegments)
				{
					if (p2.SegmentId.Contains(segId) == false)
					{
						p2.SegmentId.Add(segId);
					}
				}

				p2.RemoteAddress = txtRemoteIp_R.Text;
				p2.LocalAddress = txtUdpLocalIp_R.Text;
				p2.RemotePort = Convert.ToInt32(txtUdpSendingPort_R.Text);
				p2.MulticastGroup= txtSendingMulticastIp_R.Text;
				
				if(p2.RemoteAddress.ToString() == "0.0.0.0")
				{
					if(alaUDPProfiles.Count > 1)
					{
						alaUDPProfiles.RemoveAt(1);
					}
					this.Config.DistributionConfig.UDPConnectionProfileList=alaUDPProfiles;
				}
				else if(alaUDPProfiles.Count == 1)
				{
					alaUDPProfiles.Add(p2);
					this.Config.DistributionConfig.UDPConnectionProfileList=alaUDPProfiles;
				}
				
			}
				

			if(cmbMode.SelectedIndex==0)
			{
				this.Config.Mode=StartUpMode.MIS;
			}
			else if(cmbMode.SelectedIndex==1)
			{
				this.Config.Mode=StartUpMode.SBS;
			}

			this.Config.ID=txtSBSId.Text;
			this.Config.OMSVersion=txtOMSVersion.Text;
            this.Config.OMSVersion = "10.0.1.0";
            distributorConfig.MSMQConfiguration.Path = txtBSEQueryQPath.Text;

			
            // cmbMainMode is applied after cmbMode, so it decides Mode. Choosing SBS also empties
            // the receiver's OMS configuration list.
            if (cmbMainMode.SelectedIndex == 0)
            {
                this.Config.Mode = StartUpMode.MIS;
            }
            else if (cmbMainMode.SelectedIndex == 1)
            {
                this.Config.Mode = StartUpMode.SBS;
                this.Config.ReceiverConfig.OMSConfigurations.Clear();
            }

            AppConfig.Instance.DistributionConfig.UDPMaxDataSendSize = 8192;

            // This value is reset here, but btnSave_Click calls setConstantValues afterwards,
            // which sets it again from cmbConvertRRToTL.
            appConst.Convert_RoundRobin_to_TL = false;
		}

		/// <summary>
		/// Copies combo and text values into appConst. Text fields are parsed with Convert, so a
		/// bad number throws partway and leaves appConst partly updated.
		/// </summary>
		private void setConstantValues()
		{
			if(cmbDynamicTypePacking.SelectedIndex==0)
			{
				 appConst.DYNAMIC_TYPEOFPACKING=true;
			}
			else if(cmbDynamicTypePacking.SelectedIndex==1)
			{
				appConst.DYNAMIC_TYPEOFPACKING=false;
			}

			if(cmbIPC_Channel.SelectedIndex==0)
			{
				appConst.Enable_IPC_Channel=true;
			}
			else if(cmbIPC_Channel.SelectedIndex==1)
			{
				appConst.Enable_IPC_Channel=false;
			}

			if(cmbPersistMBOMBP.SelectedIndex==0)
			{
				appConst.PERSIST_BSE_MBOMBP=true;
			}
			else if(cmbPersistMBOMBP.SelectedIndex==1)
			{
				appConst.PERSIST_BSE_MBOMBP=false;
			}

			if(cmbDisableDupConnections.SelectedIndex==0)
			{
				appConst.Disable_Duplicate_Connectios=true;
			}
			else if(cmbDisableDupConnections.SelectedIndex==1)
			{
				appConst.Disable_Duplicate_Connectios=false;
			}

			if(cmbEnableBCast.SelectedIndex == 0)
			{
				appConst.Enable_BCast_Auction_BSE=true;
			}
			else if(cmbEnableBCast.SelectedIndex == 1)
			{
				appConst.Enable_BCast_Auction_BSE=false;
			}

			if(cmbEnableReservedB5.SelectedIndex == 0)
			{
				appConst.EnableReservedB5=true;
			}
			else if(cmbEnableReservedB5.SelectedIndex == 1)
			{
				appConst.EnableReservedB5=false;
			}


			if(cmbMBOExchangewise.SelectedIndex==0)
			{
				appConst.MBOMBP_EXCHANGEWISE=true;
			}
			else if(cmbMBOExchangewise.SelectedIndex == 1)
			{
				appConst.MBOMBP_EXCHANGEWISE=false;
			}




			appConst.BSEQueryTimeInterval = Convert.ToInt32(txtBSEQueryInterval.Text);
			appConst.StepCountLowerPercent=Convert.ToInt16(txtStepCountLowerPercent.Text);

            // The logon response size depends on how OMSVersion starts: 4 gives 1010, 9 or 10
            // gives 1008, and any other prefix keeps the current size.
            if (this.Config.OMSVersion.StartsWith("4"))
            {
                appConst.TagLogonResponse_Size = 1010;
            }
            else if (this.Config.OMSVersion.StartsWith("9") || this.Config.OMSVersion.StartsWith("10"))
            {
                appConst.TagLogonResponse_Size = 1008;
            }
			if(cmbMSMQThreadPriority.SelectedIndex  == 0)
			{
				appConst.Enable_MSMQ_Thread_Priority = true;
			}
			else
			{
				appConst.Enable_MSMQ_Thread_Priority = false;
			}

			if(cmbMTTcpOnly.SelectedIndex  == 0)
			{
				appConst.MarketToday_TCP_Only = true;
			}
			else
			{
				appConst.MarketToday_TCP_Only = false;
			}
			


			if(cmbEnableDup.SelectedIndex == 0)
			{
				appConst.EnableDuplicates = true;
			}
			else
			{
				appConst.EnableDuplicates = false;
			}

			if(cmbEnableUdpDup.SelectedIndex == 0)
			{
				appConst.Enable_UDP_Duplicate = true;
			}
			else
			{
				appConst.Enable_UDP_Duplicate = false;
			}

			if(cmbEnableResDup.SelectedIndex == 0)
			{
				appConst.Enable_Reserved_Duplicate = true;
			}
			else
			{
				appConst.Enable_Reserved_Duplicate = false;
			}



			if(cmbConvertRRToTL.SelectedIndex == 0)
			{
				appConst.Convert_RoundRobin_to_TL = true;
			}
			else
			{
				appConst.Convert_RoundRobin_to_TL = false;
			}



			appConst.CLIENT_MAX_QUEUE_COUNT = Convert.ToInt32(txtClientMaxQCount.Text);
			appConst.CLIENT_MAX_QUEUE_COUNT_RESERVED=Convert.ToInt32(txtClientResMaxQCount.Text);
			appConst.CLIENT_MAX_NON_SUBSCRIPTION_QUEUE_COUNT = Convert.ToInt32(txtNonSubQueueCount.Text);
			appConst.ClosingPricePacketWaitTime = Convert.ToInt32(txtPricePacketWaitTime.Text);

			// Choosing HPC-plus OMS reception also turns off BSE auction broadcast, overriding the
			// cmbEnableBCast value copied above.
			if(rdbIntegratedOMS.Checked  == true)
			{
				appConst.Enable_Receive_HPC_Bcast = false;
			}
			else
			{
				appConst.Enable_Receive_HPC_Bcast = true;

                //We should stop auction 
                appConst.Enable_BCast_Auction_BSE = false;
			}

			// The distribution version also sets the Market Today OMSVersionIOB flag, but only
			// when the application starts in MIS mode.
			if(rdbIntegratedDistribution.Checked == true)
			{
				appConst.Version_Integrated = true;
				if(AppConfig.ApplicationStartupMode==StartUpMode.MIS)
				{
					mtConfig.OMSVersionIOB=true;
				}
			}
			else
			{
				appConst.Version_Integrated = false;
				if(AppConfig.ApplicationStartupMode==StartUpMode.MIS)
				{
					mtConfig.OMSVersionIOB=false;
				}
			}


			// HPC-plus OMS combined with integrated distribution is refused. The form switches to
			// HPC distribution, both version flags are cleared, and the method returns early, so
			// the log-connection, initial touchline and step broadcast settings are not copied in
			// this save. btnSave_Click still goes on to write Constants.xml.
			if((rdbHpcplusOMS.Checked == true) && (rdbIntegratedDistribution.Checked == true))
			{
				MessageBox.Show("10X Distribution Not allowed with 9X OMS Version","BroadcastServer Admin",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				rdbHpcDistribution.Checked = true;
				appConst.Version_Integrated = false;
				mtConfig.OMSVersionIOB=false;
				return;
			}

			
			if(cmbEnableLogConnection.SelectedIndex == 0)
			{
				appConst.EnableLogConectionDetails = true;
			}
			else if(cmbEnableLogConnection.SelectedIndex == 1)
			{
				appConst.EnableLogConectionDetails = false;
			}
			appConst.SendData = appConst.SendData;

			// Uses the Mode that setConfigValues stored: MIS turns Enable_Initial_TL_CCAST off,
			// and any other mode turns it on.
			if(this.Config.Mode ==StartUpMode.MIS)
			{
				appConst.Enable_Initial_TL_CCAST = false;
            }
			else
			{
                appConst.Enable_Initial_TL_CCAST = true;
			} 

            SaveStepBroadcastSettings();
        }
		
		#endregion


		/// <summary>
		/// Runs after the constructor has filled the controls and overwrites fields that the chosen
		/// main mode does not use. In MIS mode the SBS receive fields get loopback addresses and
		/// 0000, which setConfigValues later parses as port 0. In SBS mode the MIS queue and
		/// database panels are disabled and the Market Today fields are set to 0 and disabled;
		/// these placeholder values are what a save copies.
		/// </summary>
		private void FrmConfig_Load(object sender, System.EventArgs e)
		{
			if(cmbMainMode.SelectedIndex==0)
			{
				PanelSBSReceive.Enabled=false;
				txtTCPIp.Text="127.0.0.1";
				txtMulticastIp.Text="127.0.0.1";
				txtTcpPort.Text="0000";
				txtUdpPort.Text="0000";

				panelMTSettings.Enabled = true;
				
			}
			else if(cmbMainMode.SelectedIndex==1)
			{
				PanelMISMsmq.Enabled=false;
				PanelMISDB.Enabled=false;
				txtDbIp.Text="127.0.0.1";
				txtDbName.Text="DB Name";
				txtMaeketTodayIP.Text="127.0.0.1";
				txtMaeketTodayIP.Enabled = false;
				txtMaeketTodayIP.Text = "0";
				txtMaeketTodayIP.Enabled = false;
				txtUDPIP.Text = "0";
				txtUDPIP.Enabled = false;
				txtMTUdpPort.Text = "0";
				txtMTUdpPort.Enabled = false;
				txtMulticastIPMT.Text = "0";
				txtMulticastIPMT.Enabled = false;
				txtLocalIPMT.Text = "0";
				txtLocalIPMT.Enabled = false;
				cmbMTDistributorType.Enabled = false;
				txtMSMQPath2.Enabled = false;
			}
			chkEnableMYSQL.Visible = false;
			tabAppConfig.TabPages.Remove(ServerConfig);
		}


		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Copies the database fields into the receiver's DBConfig again and keeps the stored
		/// password when the text read yields null. In MIS mode it passes the same DBConfig to
		/// updateMarketTodayXml. btnSave_Click calls this only in MIS mode, after Config.xml has
		/// been written.
		/// </summary>
		public  void setDBValues()
		{
			string Password = "";
			DBConfig dbConfig=this.Config.ReceiverConfig.DatabaseConfiguration;
			dbConfig.DBServer=txtDbIp.Text;
			dbConfig.Database=txtDbName.Text;
			dbConfig.UserId=txtUserId.Text;
			try
			{
				Password = txtPassword.Text;
			}
			catch
			{}

			if(Password !=null)
			{
				dbConfig.Password = Password;
			}
			if(this.Config.Mode==StartUpMode.MIS)
			{
				updateMarketTodayXml(dbConfig);
			}

			dbConfig.Password=dbConfig.Password;

		
		}

	}
}
