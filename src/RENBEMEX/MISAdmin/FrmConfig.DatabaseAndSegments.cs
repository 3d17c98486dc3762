/*
 * Part of the configuration form that pushes database and market settings into the market-today
 * XML file and SQL tables, and manages per-segment step broadcast counts. updateMarketTodayXml
 * merges the chosen credentials and form fields into the existing XML file and rewrites it. It
 * then calls UpdateDataBaseValues, which runs two generated batches: GenerateOMSConf replaces
 * tbl_OMSConfiguration and GenerateMarketTodayConf replaces tbl_ConfigurationParameters.
 * InitializeStepBroadcastSettings fills dgvwStepBroadcast from the first UDP profile's segment
 * ids, and SaveStepBroadcastSettings writes the grid back into
 * Constants.ConstantsObj.StepBroadcastCounts.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;
using RENBEMEX.CALTATRA.FeedManager;
namespace RENBEMEX.MISAdmin
{
	public partial class FrmConfig : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only shows a message when the XML file is absent. Otherwise it needs mtConfig already
		/// set, because OMSVersionIOB is copied from it before mtConfig is replaced.
		/// </summary>
		public void updateMarketTodayXml(DBConfig dbConfig)
		{
			string configFolder="";
			// The existence check and the write below use the same path string, so this method
			// only ever replaces the file and never creates it.
			if(System.IO.File.Exists(System.Environment.CurrentDirectory.ToString()+ @"\MISDlls\\MarketToday\\MarketTodayConfig.xml") )
			{
				configFolder=System.Environment.CurrentDirectory.ToString()+ @"\MISDlls\\MarketToday\\MarketTodayConfig.xml";
				// The constructor values are a starting object that ReadXML is applied over. The
				// assignments after it then override the database credentials, distributor type,
				// multicast IP, UDP port and OMS version.
				MarketTodayConfig.DBConfig tmtConfig=new MarketTodayConfig.DBConfig("172.25.101.130","ODIN4970_MIS","odin","<password>",@".\private\brodcast","UDP","239.255.255.255","9999");
				tmtConfig.ReadXML(configFolder);
				tmtConfig.Database=dbConfig.Database;
				tmtConfig.DBServer=dbConfig.DBServer;
				tmtConfig.UserId=dbConfig.UserId;
				tmtConfig.Password=dbConfig.Password;

				// DistributorType is fixed to "TCP" whatever the form shows, while MulticastIp and
				// UDPPort come from the remote-IP and UDP-sending-port text boxes as typed.
				tmtConfig.DistributorType="TCP";
				tmtConfig.MulticastIp=txtRemoteIp_R.Text;
				tmtConfig.UDPPort=txtUdpSendingPort_R.Text;
				// Takes the OMS version from the previous mtConfig, which is replaced only at the
				// end of this method.
				tmtConfig.OMSVersionIOB=  mtConfig.OMSVersionIOB;
				System.IO.File.Delete(configFolder);
				// The file is rewritten before the database update, so the XML change stays even
				// if UpdateDataBaseValues reports an error.
				tmtConfig.WriteXML(configFolder);
				UpdateDataBaseValues(dbConfig, tmtConfig);
				// Replaced after the database attempt whether or not it succeeded, since
				// UpdateDataBaseValues handles its own errors.
				mtConfig=tmtConfig;
			}
			else
			{
				MessageBox.Show("Market Today Config File Not Found","Brodcast Server Admin");
			}
		}

		/// <summary>
		/// Connects with the given dbConfig's credentials, but the statements it runs take their
		/// values from Config and the form's text boxes, not from dbConfig. Every exception from
		/// opening or executing is caught and shown as a message naming the server and database, so
		/// callers never see a failure.
		/// </summary>
		public void UpdateDataBaseValues(DBConfig dbConfig, MarketTodayConfig.DBConfig mtDBConfig)
		{
			try
			{
				string Connectionstring;
				// Example: DBServer "db01" and Database "mis" give "Data Source=db01;Initial
				// Catalog=mis;user id=...;password=...".
				Connectionstring="Data Source="+dbConfig.DBServer + ";Initial Catalog="+dbConfig.Database + ";user id="+dbConfig.UserId + ";password="+dbConfig.Password;
				System.Data.Common.DbConnection conn=new System.Data.SqlClient.SqlConnection(Connectionstring);
				conn.Open();
				if(conn.State!=ConnectionState.Open)
				{
					conn.Open();
				}
				if(conn.State==ConnectionState.Open)
				{
					//OMS Confifuration..
					string commandText;
					// The OMS batch runs first; if it throws, the market-today batch is skipped
					// and the catch reports the error.
					commandText= GenerateOMSConf();
					System.Data.Common.DbCommand cmd=new System.Data.SqlClient.SqlCommand();
					cmd.Connection=conn;
					cmd.CommandType=CommandType.Text;
					cmd.CommandText=commandText;

					cmd.ExecuteNonQuery();

					//Mkt Toady Configuration
					commandText=GenerateMarketTodayConf();
					// The same command object is reused with new text on the still-open
					// connection.
					cmd.CommandText=commandText;

					cmd.ExecuteNonQuery();

					cmd=null;
					if(conn.State==ConnectionState.Open)
					{
						conn.Close();
					}
				}
				else
				{
					MessageBox.Show("Wrong Database IP/Password","BrodcastServer Admin");
				}
				MessageBox.Show("Database setting Updated. Database IP : "+dbConfig.DBServer + " Database Name : "+dbConfig.Database,"BrodcastServer Admin");
			}
			catch(Exception ex)
			{
				MessageBox.Show("Error :" + ex.Message.ToString() +" For Database IP : "+dbConfig.DBServer + " Database Name : "+dbConfig.Database,"BrodcastServer Admin");
			}
		}
		/// <summary>
		/// Doubles every single quote so the value fits inside a quoted SQL literal, e.g. a'b
		/// becomes a''b. Convert.ToString turns a null into an empty string and an int such as a
		/// port into its decimal digits.
		/// </summary>
		private static string EscapeSqlValue(object value)
		{
			return Convert.ToString(value).Replace("'","''");
		}
		/// <summary>
		/// Builds one batch that empties tbl_OMSConfiguration and inserts a single row. The row
		/// holds OMSId 1, the notify IP and port from DistributionConfig and the receiver queue
		/// path. The trailing constants map by position to Attempts 1, ReConnectOnDisconnect 1,
		/// KeepAliveTicks 1000, PrimaryRMSId 11 and PrimaryRecoveryInstanceId 11. The two
		/// statements have no separator, which SQL Server accepts within one batch.
		/// </summary>
		public string GenerateOMSConf()
		{
			return "delete tbl_OMSConfiguration "+ 
				" INSERT INTO tbl_OMSConfiguration (OMSId, OMSServerIP, PortNumber, TransactionResponseQPath, Attempts, ReConnectOnDisconnect, KeepAliveTicks, PrimaryRMSId, PrimaryRecoveryInstanceId)"+
				"VALUES ("+1 +",'"+EscapeSqlValue(Config.DistributionConfig.TCPIPToNotifyOMS)+"','"+EscapeSqlValue(Config.DistributionConfig.TCPPortToNotifyOMS)+"','"+EscapeSqlValue(Config.ReceiverConfig.MSMQConfiguration.Path)+"', 1,1,1000,11,11)" ;
		}
		/// <summary>
		/// The delete half of GenerateOMSConf on its own; run it before GenerateOMSInsertConf.
		/// </summary>
		public string GenerateOMSDeleteConf()
		{
			return "delete from tbl_OMSConfiguration";
		}
		/// <summary>
		/// The insert half of GenerateOMSConf on its own. Run it after GenerateOMSDeleteConf so the
		/// table ends with just the one OMSId 1 row.
		/// </summary>
		public string GenerateOMSInsertConf()
		{			
			return  " INSERT INTO tbl_OMSConfiguration (OMSId, OMSServerIP, PortNumber, TransactionResponseQPath, Attempts, ReConnectOnDisconnect, KeepAliveTicks, PrimaryRMSId, PrimaryRecoveryInstanceId)"+
				"VALUES ("+1 +",'"+EscapeSqlValue(Config.DistributionConfig.TCPIPToNotifyOMS)+"','"+EscapeSqlValue(Config.DistributionConfig.TCPPortToNotifyOMS)+"','"+EscapeSqlValue(Config.ReceiverConfig.MSMQConfiguration.Path)+"', 1,1,1000,11,11)" ;
		}
		/// <summary>
		/// Builds one batch that empties tbl_ConfigurationParameters and reinserts a fixed
		/// parameter set with ids 101 to 104 and 106 to 122. It takes the database server, name,
		/// user and password from the receiver config, the IP and queue from text boxes, and the
		/// local TCP port from DistributionConfig. The rest are fixed counts and procedure names,
		/// plus a logon response size.
		/// </summary>
		public string GenerateMarketTodayConf()
		{
			//LonginResponseStructureSize
           
            int nTagSize = 0;
            // Checked in order: Version_Integrated wins with 1012. Otherwise an OMSVersion
            // starting with "9" or "10" gives 1008, one starting with "4" gives 1010, and anything
            // else leaves 0. Example: "10.5" without the integrated flag gives 1008, and "40"
            // matches the "4" test. A null OMSVersion throws unless Version_Integrated is set.
            if (Constants.ConstantsObj.Version_Integrated)
            {
                nTagSize = 1012;
            }
            else if(Config.OMSVersion.StartsWith("9")||Config.OMSVersion.StartsWith("10"))
            {
                nTagSize = 1008;
            }
            else if (Config.OMSVersion.StartsWith("4"))
            {
                nTagSize = 1010;
            }
			
			// The statements are joined without separators into one SQL Server batch; nTagSize is
			// written as a quoted string such as '1008'.
			return  " DELETE FROM tbl_ConfigurationParameters "+
				"  INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(101,'SERVER_NAME',6,'"+EscapeSqlValue(Config.ReceiverConfig.DatabaseConfiguration.DBServer)+"') "+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(102,'DATABASE_NAME',6,'"+EscapeSqlValue(Config.ReceiverConfig.DatabaseConfiguration.Database)+"') "+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(103,'USER_NAME',6,'"+EscapeSqlValue(Config.ReceiverConfig.DatabaseConfiguration.UserId)+"') "+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(104,'USER_PWD',6,'"+EscapeSqlValue(Config.ReceiverConfig.DatabaseConfiguration.Password)+"') "+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(115,'MIS_IP',6,'"+EscapeSqlValue(txtMaeketTodayIP.Text.Trim())+"') INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(116,'MIS_PORT',1,'"+EscapeSqlValue(Config.DistributionConfig.TCPLocalPort)+"')"+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(106,'MIS_QUEUE',6,'"+EscapeSqlValue(txtBcastQPath.Text.Trim())+"')"+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(107,'TOP_GAINERS_PRICE_PERCENT_COUNT',1,30)"+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(108,'TOP_LOSERS_PRICE_PERCENT_COUNT',1,30)"+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(109,'TOP_GAINERS_VOLUME_COUNT',1,30)"+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(110,'TOP_GAINERS_VALUE_COUNT',1,30)"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(111,'STP_BROADCAST_INTERVAL_MAPPING',6,'stp_GetBroadCastInterval')"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(112,'STP_INSTRUMENT_ID',6,'stp_GetInstrumentID')"+ 
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(113,'STP_INSTRUMENT_MASTER',6,'stp_GetInstrumentBroadCastMaster')"+ 
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(114,'CONFIGURATION_MASTER',6,'stp_GetConfigurationParameters')"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(117,'MIS_CONNECTION_ATTEMPT',1,3)"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(118,'MIS_RECONNECT_ON_DISCONNECT',6,'true')"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(119,'HEARTBEAT_IDLE_MIS_POLL_INTERVAL',6,1000)"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(120,'HEARTBEAT_INTERVAL',6,10000)"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(121,'ALGOLITHM',1,2)"+
                " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
                " VALUES(122,'TAG_LOGON_RESPONSE_STRUCTURE_SIZE',1,'" + nTagSize + "')";
		}

		/// <summary>
		/// Same parameter set as GenerateMarketTodayConf, but split into two elements. Element 0
		/// holds only the delete, and element 1 holds all inserts joined by semicolons. Running
		/// element 1 before element 0 would leave the table empty. The size rule repeats
		/// GenerateMarketTodayConf's, so a change must be made in both.
		/// </summary>
		public string [] GenerateMarketTodayMySQLConf()
		{
			//LonginResponseStructureSize
			string []commandText=new string[2];
            int nTagSize = 0;
            if (Constants.ConstantsObj.Version_Integrated)
            {
                nTagSize = 1012;
            }
            else if (Config.OMSVersion.StartsWith("9") || Config.OMSVersion.StartsWith("10"))
            {
                nTagSize = 1008;
            }
            else if (Config.OMSVersion.StartsWith("4"))
            {
                nTagSize = 1010;
            }
			commandText[0]=" DELETE FROM tbl_ConfigurationParameters ";
			commandText[1]="  INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(101,'SERVER_NAME',6,'"+EscapeSqlValue(Config.ReceiverConfig.DatabaseConfiguration.DBServer)+"'); "+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(102,'DATABASE_NAME',6,'"+EscapeSqlValue(Config.ReceiverConfig.DatabaseConfiguration.Database)+"'); "+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(103,'USER_NAME',6,'"+EscapeSqlValue(Config.ReceiverConfig.DatabaseConfiguration.UserId)+"'); "+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(104,'USER_PWD',6,'"+EscapeSqlValue(Config.ReceiverConfig.DatabaseConfiguration.Password)+"'); "+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(115,'MIS_IP',6,'"+EscapeSqlValue(txtMaeketTodayIP.Text.Trim())+"'); INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue) VALUES(116,'MIS_PORT',1,'"+EscapeSqlValue(Config.DistributionConfig.TCPLocalPort)+"');"+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(106,'MIS_QUEUE',6,'"+EscapeSqlValue(txtBcastQPath.Text.Trim())+"');"+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(107,'TOP_GAINERS_PRICE_PERCENT_COUNT',1,30);"+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(108,'TOP_LOSERS_PRICE_PERCENT_COUNT',1,30);"+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(109,'TOP_GAINERS_VOLUME_COUNT',1,30);"+
				" INSERT INTO tbl_ConfigurationParameters(nParameterID,sParameterName,nParameterDataType,sParameterValue)"+
				" VALUES(110,'TOP_GAINERS_VALUE_COUNT',1,30);"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(111,'STP_BROADCAST_INTERVAL_MAPPING',6,'stp_GetBroadCastInterval');"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(112,'STP_INSTRUMENT_ID',6,'stp_GetInstrumentID');"+ 
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(113,'STP_INSTRUMENT_MASTER',6,'stp_GetInstrumentBroadCastMaster');"+ 
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(114,'CONFIGURATION_MASTER',6,'stp_GetConfigurationParameters');"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(117,'MIS_CONNECTION_ATTEMPT',1,3);"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(118,'MIS_RECONNECT_ON_DISCONNECT',6,'true');"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(119,'HEARTBEAT_IDLE_MIS_POLL_INTERVAL',6,1000);"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(120,'HEARTBEAT_INTERVAL',6,10000);"+
				" INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
				" VALUES(121,'ALGOLITHM',1,2);"+
                " INSERT INTO tbl_ConfigurationParameters (nParameterID,sParameterName,nParameterDataType,sParameterValue)"+ 
                " VALUES(122,'TAG_LOGON_RESPONSE_STRUCTURE_SIZE',1,'" + nTagSize + "');";
		
			return commandText;
		}
		/// <summary>
		/// Writes each grid row back into Constants.ConstantsObj.StepBroadcastCounts: the row's
		/// segment name is turned back into an id, a matching entry gets its StepCount updated, and
		/// an unmatched segment is appended. IndexOf finds matches through StepBroadcastCount's own
		/// Equals.
		/// </summary>
		private void SaveStepBroadcastSettings()
		{
			int index;
			StepBroadcastCount temp=new StepBroadcastCount();
			foreach(DataGridViewRow row in dgvwStepBroadcast.Rows)
			{
				
				// temp serves as the search key; only its MarketSegmentId is set before IndexOf.
				temp.MarketSegmentId=(int)(StringToMarketSegmentId(row.Cells[0].Value.ToString()));
				if(Constants.ConstantsObj.StepBroadcastCounts!=null)
				{
					index=Constants.ConstantsObj.StepBroadcastCounts.StepBroadcastCount.IndexOf(temp);
					if(index != (-1)) //Exists
					{
						StepBroadcastCount sbc=(StepBroadcastCount)Constants.ConstantsObj.StepBroadcastCounts.StepBroadcastCount[index];
						// Convert.ToInt16 throws on non-numeric text or values outside -32768 to
						// 32767, which stops the loop with earlier rows already saved; a null cell
						// becomes 0.
						sbc.StepCount=Convert.ToInt16(row.Cells[1].Value);
					}
					else  //Doesn't exist
					{
						temp.StepCount=Convert.ToInt16(row.Cells[1].Value);
						Constants.ConstantsObj.StepBroadcastCounts.StepBroadcastCount.Add(temp);
						// A new key object is made after each Add, so the next row sets its
						// segment id on a fresh instance rather than on the one just stored.
						temp=new StepBroadcastCount();
					}
				}
				else
				{
					// When no settings exist yet, the first row creates them, and every later row
					// then takes the non-null branch above.
					Constants.ConstantsObj.StepBroadcastCounts=new StepBroadcastSettings();
					Constants.ConstantsObj.StepBroadcastCounts.StepBroadcastCount=new System.Collections.ArrayList();
					temp.StepCount=Convert.ToInt16(row.Cells[1].Value);
					Constants.ConstantsObj.StepBroadcastCounts.StepBroadcastCount.Add(temp);
					temp=new StepBroadcastCount();
				}
				

				
			}	
		}
		/// <summary>
		/// Fills dgvwStepBroadcast with one row per segment id of the first UDP connection profile,
		/// showing the stored StepCount where an entry matches and 0 otherwise. It needs
		/// UDPConnectionProfileList to hold at least one profile with a non-null SegmentId list.
		/// Rows are appended, so a second call adds duplicates.
		/// </summary>
		private void InitializeStepBroadcastSettings()
		{
			// stepBroadcastCount is never changed; it is the 0 shown for segments without a stored
			// count.
			int stepBroadcastCount=0, tempInt;
			StepBroadcastCount temp=new StepBroadcastCount();
			StepBroadcastCount sbc;
			foreach (int i in (((UDPConnectionProfile)Config.DistributionConfig.UDPConnectionProfileList[0]).SegmentId)) 
			{
                // Ids for which IsNewMarketSegmentId is true are hidden unless
                // appConst.Enable_New_Segments is set. SaveStepBroadcastSettings reads only the
                // grid rows, so hidden segments keep their stored counts.
                if (appConst.Enable_New_Segments || !IsNewMarketSegmentId(i))
                {
                    temp.MarketSegmentId = i;
                    if (Constants.ConstantsObj.StepBroadcastCounts != null)
                    {
                        tempInt = Constants.ConstantsObj.StepBroadcastCounts.StepBroadcastCount.IndexOf(temp);
                        if (tempInt != (-1)) //Exists
                        {
                            sbc = (StepBroadcastCount)Constants.ConstantsObj.StepBroadcastCounts.StepBroadcastCount[tempInt];
                            // Column 0 shows the name from MarketSegmentIdToString, which
                            // SaveStepBroadcastSettings turns back into an id; an id with no
                            // mapping shows an empty name.
                            string[] s = { MarketSegmentIdToString(i), sbc.StepCount.ToString() };
                            dgvwStepBroadcast.Rows.Add(s);
                        }
                        else  //Doesn't exist
                        {
                            string[] s = { MarketSegmentIdToString(i), stepBroadcastCount.ToString() };
                            dgvwStepBroadcast.Rows.Add(s);
                        }
                    }
                    else
                    {
                        string[] s = { MarketSegmentIdToString(i), stepBroadcastCount.ToString() };
                        dgvwStepBroadcast.Rows.Add(s);
                    }
                }

			}
		}
		/// <summary>
		/// Maps a segment id to its display string through the enum; any id without a case,
		/// including values outside the enum, gives an empty string.
		/// </summary>
		public string MarketSegmentIdToString(int nMarketSegmentId)
		{
			switch(  (RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds) nMarketSegmentId)
			{
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.NSE_CAPITAL_MARKET : return NSE_CAPITAL_MARKET;
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.NSE_DERIVATIVES_MARKET: return NSE_DERIVATIVES_MARKET;
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.BSE_DERIVATIVES_MARKET: return BSE_DERIVATIVES_MARKET;
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.BSE_CAPITAL_MARKET: return BSE_CAPITAL_MARKET;
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.MCX_FUTURES_MARKET: return MCX_FUTURES_MARKET;
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.MCX_SPOT_MARKET: return MCX_SPOT_MARKET;
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.NCDEX_FUTURES_MARKET:return NCDEX_FUTURES_MARKET ;
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.NCDEX_SPOT_MARKET: return NCDEX_SPOT_MARKET;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.NSEL_FUTURES_MARKET: return NSEL_FUTURES_MARKET;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.NSEL_SPOT_MARKET: return NSEL_SPOT_MARKET;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.MCXSX_FUTURES_MARKET: return MCXSX_FUTURES_MARKET;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.MCXSX_SPOT_MARKET: return MCXSX_SPOT_MARKET;
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.MSE_SPOT_MARKET: return MSE_SPOT_MARKET;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.MSE_CAPITAL_MARKET: return MSE_CAPITAL_MARKET;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.MSE_DERIVATIVES_MARKET: return MSE_DERIVATIVES_MARKET;
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.DSE_SPOT_MARKET: return DSE_SPOT_MARKET;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.DSE_CAPITAL_MARKET: return DSE_CAPITAL_MARKET;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.DSE_DERIVATIVES_MARKET: return DSE_DERIVATIVES_MARKET;
				
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.NMCE_FUTURES_MARKET: return NMCE_FUTURES_MARKET;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.NMCE_SPOT_MARKET: return NMCE_SPOT_MARKET;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.NSE_CURRENCY_FUTURES: return NSE_CURRENCY_FUTURES;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.NSE_CURRENCY_SPOT: return NSE_CURRENCY_SPOT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.UCX_FUT_MARKET: return UCX_FUT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.UCX_SPOT_MARKET: return UCX_SPOT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.DGCX_FUT_MARKET: return DGCX_FUT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.DGCX_SPOT_MARKET: return DGCX_SPOT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.SMX_FUT_MARKET: return SMX_FUT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.SMX_SPOT_MARKET: return SMX_SPOT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.BFX_FUT_MARKET: return BFX_FUT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.BFX_SPOT_MARKET: return BFX_SPOT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.BSE_CURRENCY: return BSE_CURRENCY_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.GBOT_FUT_MARKET: return GBOT_FUT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.BSE_UNDERLYING: return BSE_CURRENCY_SPOT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.DFM_EQUITY_MARKET: return DFM_EQ_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.ADX_EQUITY_MARKET: return ADX_EQ_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.ACE_FUTURES_MARKET: return ACE_FUT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.ACE_SPOT_MARKET: return ACE_SPOT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.MISC_MARKET: return MISC_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.NSE_EQ_DEBT_MARKET_SEGMENT_ID: return NSE_EQ_DEBT_SEGMENT;
                case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.MCXSX_EQ_FIM_MARKET_SEGMENT_ID: return MCXSX_EQ_FIM_SEGMENT;
			
				default:return "";
			}
			
		}
		/// <summary>
		/// True only for the nine ids listed below, which InitializeStepBroadcastSettings hides
		/// unless new segments are enabled; every other id, known or not, gives false.
		/// </summary>
		public bool IsNewMarketSegmentId(int nMarketSegmentId)
		{
			switch(  (RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds) nMarketSegmentId)
			{
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.DGCX_FUT_MARKET:
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.DGCX_SPOT_MARKET: 
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.SMX_FUT_MARKET: 
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.SMX_SPOT_MARKET: 
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.BFX_FUT_MARKET:
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.BFX_SPOT_MARKET: 
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.GBOT_FUT_MARKET: 
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.DFM_EQUITY_MARKET:
				case RENBEMEX.MISAdmin.FrmConfig.MarketSegmentIds.ADX_EQUITY_MARKET:
					return true;
				default:
					return false;
			}
		}

	}
}
