/*
 * Holds the program's runtime settings in one shared Constants instance, filled from XML the first
 * time the class is used, together with the small enums and XML-mapped types those settings use.
 * The static constructor builds an instance from the field initializers. If MISDlls\Constants.xml
 * is missing under the current working directory, it writes that instance to the file, then reads
 * the file back so edited values replace the defaults. Callers read settings through
 * Constants.ConstantsObj and persist changes with Save. All paths are built from
 * Environment.CurrentDirectory, so the process working directory decides which file is used.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Text;
using System.Collections;
namespace RENBEMEX.MISAdmin
{
	/// <summary>
	/// Kind of trace output, selected by Constants.Trace_ListenerType; XmlSerializer writes enum
	/// members by name, not by number.
	/// </summary>
	public enum TraceListenerType
	{
		None,File,Network,
		Console
	}
	/// <summary>
	/// Trace verbosity stored as a short, from None (0) through VERYHIGH (4); the Constants default
	/// is VERYHIGH.
	/// </summary>
	public enum TraceDetail : short
	{
		None=0,LOW,NORMAL,HIGH,VERYHIGH
	}
	/// <summary>
	/// Step count for one market segment, written as two XML attributes on each item of
	/// StepBroadcastSettings.StepBroadcastCount.
	/// </summary>
	public class StepBroadcastCount
	{

		[System.Xml.Serialization.XmlAttribute]
		public int MarketSegmentId;

		[System.Xml.Serialization.XmlAttribute]
		public short StepCount;

		/// <summary>
		/// Equality looks only at MarketSegmentId and ignores StepCount, so ArrayList.Contains or
		/// IndexOf finds an entry by segment alone: {MarketSegmentId 5, StepCount 10} equals {5,
		/// 20}. Null or any other type is unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj is StepBroadcastCount)
			{
				if(this.MarketSegmentId!=((StepBroadcastCount)obj).MarketSegmentId)
					return false;
				else
					return true;
			}
			return false;
		}

		/// <summary>
		/// Hashes only the segment id, matching Equals, so entries that are equal by segment always
		/// share a hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return this.MarketSegmentId.GetHashCode() ;
		}
	}

	public class StepBroadcastSettings
	{
		/// <summary>
		/// With a Type on XmlElement, each list item is written as a StepBroadcastCount element
		/// directly under this object, with no wrapping array element. On reading, the untyped
		/// ArrayList is filled with StepBroadcastCount instances.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Type=typeof(StepBroadcastCount))]
		public System.Collections.ArrayList StepBroadcastCount;
	
	}
	/// <summary>
	/// Settings container whose public instance fields and read/write properties map one-to-one
	/// onto elements of Constants.xml.
	/// </summary>
	public class Constants
	{
		/// <summary>
		/// A const is not an instance member, so it is never written to or read from Constants.xml.
		/// </summary>
		public const string MARKET_STATISTICS_QUERY = "stp_GetAllMarketStatistics";
		/// <summary>
		/// Shared settings instance; being static, XmlSerializer skips it. The static constructor
		/// may replace it with a deserialized object, so read settings through this field rather
		/// than caching a separate instance.
		/// </summary>
		public static Constants ConstantsObj;
		public int TOKEN_MULTIPLIER;
		public bool REQUEST_NEWS_ONRECONNECT;
		public bool COMPRESSION_USE_STATICINSTANCE;

		public string LOGGER_FILE_NAME="Logs.txt";
		public bool LOGGER_ENABLED=true;
		public TraceDetail Trace_Detail=TraceDetail.VERYHIGH;
		public TraceListenerType Trace_ListenerType=TraceListenerType.File;
		public string AUTH_VERSIONNO="3.5.6";
		public short AUTH_USERTYPE=500;
		public string AUTH_DEALERID="BOSRV";
		public string AUTH_GROUPID="BOSRV";
		public string AUTH_LIVEBROKERID="BOSRV";
		public string AUTH_PASSWORD="BOSRV";
		public short AUTH_CONNECTIONTYPE=1;
		public int MESSAGE_DOWNLOADREQUESTSIZE=51;
		public int DBRECEIVER_OPTION=1;
		public int DBRECEIVER_MARKETSEGMENTID=1;
		public int COMPRESSION_ALGORITHM= 1;
		public int COMPRESSION_LZO_COMPDESTSIZE=4096;
		public int COMPRESSION_XCEED_COMPSRCSIZE=8192;
		public int COMPRESSION_XCEED_DCOMPSRCSIZE=8192;
	    public int COMPRESSION_RECOVERY_ALGORITHM=1;
		public int HEARTBEAT_Interval=10000;
		public int HEARTBEAT_ConnectionTypes=2;
	    public int HEARTBEAT_IdleClientPollInterval=1000;
		public bool DYNAMIC_TYPEOFPACKING=true;
		public bool MBOMBP_EXCHANGEWISE=true;
		/// <summary>
		/// Public and also exposed through EnableDuplicates, so Constants.xml can carry it under
		/// both names; whichever element the reader meets last sets the value.
		/// </summary>
		public bool m_bEnableDuplicates;
		public int MULTICAST_TIMETOLIVE=255;
		public int ROUNDROBIN_Interval=300;
		public bool ROUNDROBIN_Enabled;
		public int ROUNDROBIN_InActivePeriod=300;
		public int ROUNDROBIN_BroadcastFrequency=10;
		public bool REPORT_ROUNDROBIN_Enabled;
		public int REPORT_ROUNDROBIN_Interval=300;
		public int REPORT_ROUNDROBIN_InActivePeriod=300;
		public int REPORT_ROUNDROBIN_BroadcastFrequency=10;
		public bool Enable_MySQL=false;
		/// <summary>
		/// Private fields are not serialized; these two reach the XML only through the
		/// ClosingPricePacketWait properties below.
		/// </summary>
		private int _ClosingPricePacketWaitSize;
		private int _ClosingPricePacketWaitTime = 50;
		public int TagLogonResponse_Size=1010;
		public int UserID_Bytes_Position=716;
		public int UserID_Bytes_Offset=4;
		public int DealerID_Bytes_Position=537;
		public int DealerID_Bytes_Offset=16;
		public bool PING_Enabled=false;
		public int PING_TimeOut=2000;
		public int PING_Interval=1000;
		public ReportsID ReportsID;
		public string ProductVersion="9.0.0.0";
		public int CLIENT_MAX_QUEUE_COUNT=300;
		public int CLIENT_MAX_QUEUE_COUNT_RESERVED=20000;
		public int CLIENT_MAX_NON_SUBSCRIPTION_QUEUE_COUNT=500;
		public short MarketSegmentID=0;
		public bool MarketToday_TCP_Only=true;
		public bool Enable_Auctionsupport_NSE=true;
		public bool Enable_Message_String=true;
		public bool Enable_Resend_Reconnect=true;
		public short SEND_RESPONSE_DATA_TCP=1;
		public bool Enable_Request_Compression=true;
		public bool Enable_StructTOByte_Request=true;
		public bool Enable_MISADMIN_PWD=true;
		public bool Enable_MSMQ_Thread_Priority=true;
		public bool Enable_New_Logon_Struct=true;
		public bool Enable_UDP_Duplicate=true;
		public bool Enable_Initial_TL_CCAST=true;
		public short StepCountLowerPercent=50;
		public bool OMS_Authentication_Required=true;
		public short BSE_Ecast_Mode=1;
		public short MAX_MTL_SIZE_TO_SEND_MAIN_THREAD=100;
		public short MTL_THREAD_NUM_MTLPACKETS=100;
		public bool Enable_BCast_Auction_BSE=true;
		public bool BSE_BCAST_QUERYREQUEST_REQUIRED=true;
		/// <summary>
		/// XmlIgnore keeps this out of Constants.xml, so a freshly loaded instance holds 0 here
		/// until code sets it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public int TimedGroupDefaultDueTime;
		public bool Send_Close_Price_on_BhavCopy=true;
		/// <summary>
		/// Persisted only through the public BSEQueryTimeInterval property.
		/// </summary>
		private int m_BSEQueryTimeInterval;
		public bool MBOMBP_SBS_SUBSCRIPTION;
		public bool Enable_New_Segments;
		public bool Enable_Practice_Trading;
		public bool Enable_XPLAZA;
		public bool DUMPPARSEERROR_Enabled;
		public bool SendData=true;
		public bool MIS_PASSWORD_PROTECTION;
		public bool MIS_RECONNECT_ENABLE;
		public bool PERSIST_BSE_MBOMBP;
		public bool Optimized_Dynamic_Structures;
		public bool Convert_RoundRobin_to_TL;
		public int CLIENT_MAX_QUEUE_COUNT_UDP=1500;
		public bool Enable_Reserved_Duplicate;
		public bool Enable_Mini_Touchline;
		public bool Version_Integrated;
		public StepBroadcastSettings StepBroadcastCounts;
		public bool Disable_Duplicate_Connectios;
		/// <summary>
		/// Persisted only through the public LogMultipleTouchlineReq property.
		/// </summary>
		private bool m_bLogMultipleTouchline;
		public short MTL_THREAD_DELAY_TOSEND;
		public bool Enable_IPC_Channel;
		public bool EnableReservedB5;
		public bool Enable_Receive_HPC_Bcast;
		public short Enable_TL_HighLow_CCAST_MODE;
		public bool INDEX_SUBSCRIPTION_VERIFICATION;
		public bool Enable_LTP_Subscription;
		public bool EnableLogConectionDetails;


		/// <summary>
		/// Runs once, before the first use of Constants. The order matters: create defaults, write
		/// the file if absent, then load from the file. Loading last is what lets a hand-edited
		/// file override the initializers.
		/// </summary>
		static Constants()
		{
			ConstantsObj = new Constants();
			// Any exception is swallowed by the empty catch, for example a missing MISDlls folder,
			// malformed XML or a prohibited DTD. ConstantsObj then keeps the last instance
			// assigned, usually the defaults.
			try
			{
				FileInfo fi = new FileInfo(Environment.CurrentDirectory.ToString() + "\\MISDlls\\" + "Constants.xml");
				// On first run the field-initializer defaults become the file's content, so the
				// read below normally finds a file.
				if(!fi.Exists)
				{
					// Writes ASCII with indentation; if MISDlls does not exist the writer throws,
					// control jumps to the catch and no loading happens.
					XmlTextWriter w = new XmlTextWriter(Environment.CurrentDirectory.ToString() + "\\MISDlls\\" + "Constants.xml",Encoding.ASCII);
					w.Formatting = Formatting.Indented;
					
					XmlSerializer s = new XmlSerializer(typeof(Constants));				
					s.Serialize(w,ConstantsObj);
					w.Close();
				}
				string XMLFile= Environment.CurrentDirectory.ToString() + "\\MISDlls\\" + "Constants.xml";
				string DLLFile = Environment.CurrentDirectory.ToString() + "\\MISDlls\\" + "Constants.dll";//location of [byDefault] packeges with constants
				
				// Branch choice: an existing XML file is read. Otherwise, the presence of
				// Constants.dll selects the embedded XML text. If neither file exists, the
				// defaults stay in place.
				switch(System.IO.File.Exists(XMLFile))//if XML file Exists then get the constants information from the XML file
				{
					case true:
						XmlTextReader r=new XmlTextReader(XMLFile);
						try
						{
							// With DTDs prohibited, a document containing a DOCTYPE throws instead
							// of being processed; the outer catch then leaves the defaults in
							// ConstantsObj.
							r.DtdProcessing = DtdProcessing.Prohibit;
							XmlSerializer x=new XmlSerializer(typeof(Constants));
							// XmlSerializer creates a new Constants first and sets only the
							// members it finds, so elements missing from the file keep their
							// initializer values and unknown elements are skipped.
							ConstantsObj = (Constants)x.Deserialize(r);
						}
						finally
						{
							// Closing in finally releases the file even when deserialization
							// throws.
							r.Close();
						}
						break;
					default:
						//if XML file not Exists then check .dll Exists
						switch(System.IO.File.Exists(DLLFile))
						{
						
							case true:
								// Fallback settings text, used only when Constants.xml is absent
								// after the write attempt and Constants.dll exists. Several of its
								// values differ from the field initializers, such as
								// ProductVersion and Enable_MySQL, and they replace them.
								string consttempString= "<?xml version=\"1.0\" encoding=\"utf-8\"?><Constants xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><LOGGER_FILE_NAME>logs.txt</LOGGER_FILE_NAME><LOGGER_ENABLED>true</LOGGER_ENABLED><Trace_Detail>4</Trace_Detail><Trace_ListenerType>1</Trace_ListenerType><AUTH_VERSIONNO>3.5.6</AUTH_VERSIONNO><AUTH_USERTYPE>500</AUTH_USERTYPE><AUTH_DEALERID>BOSRV</AUTH_DEALERID><AUTH_GROUPID>BOSRV</AUTH_GROUPID><AUTH_LIVEBROKERID>BOSRV</AUTH_LIVEBROKERID><AUTH_PASSWORD>BOSRV</AUTH_PASSWORD><AUTH_CONNECTIONTYPE>1</AUTH_CONNECTIONTYPE><TCPListenerCollection /><MSMQListenerCollection /><IPCListenerCollection /><MESSAGE_DOWNLOADREQUESTSIZE>51</MESSAGE_DOWNLOADREQUESTSIZE><DBRECEIVER_OPTION>1</DBRECEIVER_OPTION><DBRECEIVER_MARKETSEGMENTID>1</DBRECEIVER_MARKETSEGMENTID><COMPRESSION_ALGORITHM>1</COMPRESSION_ALGORITHM><COMPRESSION_LZO_COMPDESTSIZE>4096</COMPRESSION_LZO_COMPDESTSIZE><COMPRESSION_XCEED_COMPSRCSIZE>8192</COMPRESSION_XCEED_COMPSRCSIZE><COMPRESSION_XCEED_DCOMPSRCSIZE>8192</COMPRESSION_XCEED_DCOMPSRCSIZE><COMPRESSION_RECOVERY_ALGORITHM>1</COMPRESSION_RECOVERY_ALGORITHM><HEARTBEAT_Interval>10000</HEARTBEAT_Interval><HEARTBEAT_ConnectionTypes>2</HEARTBEAT_ConnectionTypes><HEARTBEAT_IdleClientPollInterval>1000</HEARTBEAT_IdleClientPollInterval><DYNAMIC_TYPEOFPACKING>true</DYNAMIC_TYPEOFPACKING><MBOMBP_EXCHANGEWISE>true</MBOMBP_EXCHANGEWISE><m_bEnableDuplicates>false</m_bEnableDuplicates><MULTICAST_TIMETOLIVE>255</MULTICAST_TIMETOLIVE><ROUNDROBIN_Interval>300</ROUNDROBIN_Interval><ROUNDROBIN_Enabled>false</ROUNDROBIN_Enabled><ROUNDROBIN_InActivePeriod>300</ROUNDROBIN_InActivePeriod><ROUNDROBIN_BroadcastFrequency>10</ROUNDROBIN_BroadcastFrequency><REPORT_ROUNDROBIN_Enabled>false</REPORT_ROUNDROBIN_Enabled><REPORT_ROUNDROBIN_Interval>300</REPORT_ROUNDROBIN_Interval><REPORT_ROUNDROBIN_InActivePeriod>300</REPORT_ROUNDROBIN_InActivePeriod><REPORT_ROUNDROBIN_BroadcastFrequency>10</REPORT_ROUNDROBIN_BroadcastFrequency><Enable_MySQL>true</Enable_MySQL><_ClosingPricePacketWaitSize>0</_ClosingPricePacketWaitSize><_ClosingPricePacketWaitTime>50</_ClosingPricePacketWaitTime><TagLogonResponse_Size>1010</TagLogonResponse_Size><UserID_Bytes_Position>716</UserID_Bytes_Position><UserID_Bytes_Offset>4</UserID_Bytes_Offset><DealerID_Bytes_Position>537</DealerID_Bytes_Position><DealerID_Bytes_Offset>16</DealerID_Bytes_Offset><PING_Enabled>true</PING_Enabled><PING_TimeOut>2000</PING_TimeOut><PING_Interval>1000</PING_Interval><ReportsID /><ProductVersion>8.9.8.0</ProductVersion><CLIENT_MAX_QUEUE_COUNT>300</CLIENT_MAX_QUEUE_COUNT><CLIENT_MAX_QUEUE_COUNT_RESERVED>20000</CLIENT_MAX_QUEUE_COUNT_RESERVED><CLIENT_MAX_NON_SUBSCRIPTION_QUEUE_COUNT>500</CLIENT_MAX_NON_SUBSCRIPTION_QUEUE_COUNT><MarketSegmentID>0</MarketSegmentID><MarketToday_TCP_Only>false</MarketToday_TCP_Only><Enable_Auctionsupport_NSE>true</Enable_Auctionsupport_NSE><Enable_Message_String>true</Enable_Message_String><Enable_Resend_Reconnect>true</Enable_Resend_Reconnect><SEND_RESPONSE_DATA_TCP>1</SEND_RESPONSE_DATA_TCP><Enable_Request_Compression>true</Enable_Request_Compression><Enable_StructTOByte_Request>true</Enable_StructTOByte_Request><Enable_MISADMIN_PWD>true</Enable_MISADMIN_PWD><Enable_MSMQ_Thread_Priority>true</Enable_MSMQ_Thread_Priority><Enable_New_Logon_Struct>true</Enable_New_Logon_Struct><Enable_UDP_Duplicate>true</Enable_UDP_Duplicate><Enable_Initial_TL_CCAST>true</Enable_Initial_TL_CCAST><StepCountLowerPercent>50</StepCountLowerPercent><OMS_Authentication_Required>true</OMS_Authentication_Required><BSE_Ecast_Mode>0</BSE_Ecast_Mode><MAX_MTL_SIZE_TO_SEND_MAIN_THREAD>0</MAX_MTL_SIZE_TO_SEND_MAIN_THREAD><MTL_THREAD_NUM_MTLPACKETS>0</MTL_THREAD_NUM_MTLPACKETS><Enable_BCast_Auction_BSE>true</Enable_BCast_Auction_BSE><BSE_BCAST_QUERYREQUEST_REQUIRED>true</BSE_BCAST_QUERYREQUEST_REQUIRED><Send_Close_Price_on_BhavCopy>true</Send_Close_Price_on_BhavCopy><m_BSEQueryTimeInterval>10</m_BSEQueryTimeInterval><MBOMBP_SBS_SUBSCRIPTION>false</MBOMBP_SBS_SUBSCRIPTION><Enable_New_Segments>false</Enable_New_Segments><Enable_Practice_Trading>false</Enable_Practice_Trading><Enable_XPLAZA>false</Enable_XPLAZA><DebugCodes /><DEBUG_Enabled>false</DEBUG_Enabled><EnableMISLoggingBy>NONE</EnableMISLoggingBy><DUMPPARSEERROR_Enabled>false</DUMPPARSEERROR_Enabled><SendData>true</SendData><MIS_PASSWORD_PROTECTION>false</MIS_PASSWORD_PROTECTION><MIS_RECONNECT_ENABLE>false</MIS_RECONNECT_ENABLE><liveProductKeys /><PERSIST_BSE_MBOMBP>true</PERSIST_BSE_MBOMBP><Optimized_Dynamic_Structures>true</Optimized_Dynamic_Structures><Convert_RoundRobin_to_TL>false</Convert_RoundRobin_to_TL><CLIENT_MAX_QUEUE_COUNT_UDP>1500</CLIENT_MAX_QUEUE_COUNT_UDP><Enable_Reserved_Duplicate>true</Enable_Reserved_Duplicate><Enable_Mini_Touchline>false</Enable_Mini_Touchline><Version_Integrated>true</Version_Integrated><StepBroadcastCounts /><Disable_Duplicate_Connectios>false</Disable_Duplicate_Connectios><MTL_THREAD_DELAY_TOSEND>0</MTL_THREAD_DELAY_TOSEND><Enable_IPC_Channel>false</Enable_IPC_Channel><EnableReservedB5>false</EnableReservedB5><Enable_Receive_HPC_Bcast>false</Enable_Receive_HPC_Bcast><Enable_TL_HighLow_CCAST_MODE>0</Enable_TL_HighLow_CCAST_MODE><INDEX_SUBSCRIPTION_VERIFICATION>false</INDEX_SUBSCRIPTION_VERIFICATION><Enable_LTP_Subscription>false</Enable_LTP_Subscription><EnableLogConectionDetails>true</EnableLogConectionDetails></Constants>";
								
								XmlSerializer z=new XmlSerializer(typeof(Constants));
								// Encoded as ASCII; the text has only ASCII characters, so the
								// bytes are identical under its utf-8 declaration.
								System.IO.MemoryStream consttempbyteStream = new MemoryStream(Encoding.ASCII.GetBytes(consttempString));
								ConstantsObj = (Constants)z.Deserialize(XmlReader.Create(consttempbyteStream));
																
								break;
						}
						
						break;
				}
				
			}
			catch(Exception)
			{
			}
		}
		
		
		/// <summary>
		/// Public property over a private field, so it is serialized under the name
		/// BSEQueryTimeInterval.
		/// </summary>
		public int BSEQueryTimeInterval
		{
			get
			{
				return m_BSEQueryTimeInterval;
			}
			set
			{
				m_BSEQueryTimeInterval = value;
			}
		}

		public int ClosingPricePacketWaitSize
		{
			get
			{
				return _ClosingPricePacketWaitSize;
			}
			set
			{
				_ClosingPricePacketWaitSize = value;
			}
		}
		public int ClosingPricePacketWaitTime
		{
			get
			{
				return _ClosingPricePacketWaitTime;
			}
			set
			{
				_ClosingPricePacketWaitTime = value;
			}
		}
		public bool EnableDuplicates
		{
			get
			{
				return m_bEnableDuplicates;
			}
			set
			{
				m_bEnableDuplicates = value;
			}
		}
		public bool LogMultipleTouchlineReq
		{
			get
			{
				return m_bLogMultipleTouchline;
			}
			set
			{
				m_bLogMultipleTouchline = value;
			}
		}
		/// <summary>
		/// Overwrites MISDlls\Constants.xml in the current working directory with this instance, in
		/// ASCII and indented. The next start of the process loads these values.
		/// </summary>
		public void Save()
		{
			XmlTextWriter w = new XmlTextWriter(Environment.CurrentDirectory.ToString() + "\\MISDlls\\" + "Constants.xml",Encoding.ASCII);
			w.Formatting = Formatting.Indented;
				
			XmlSerializer s = new XmlSerializer(typeof(Constants));
			s.Serialize(w,this);
			w.Close();
		}
		/// <summary>
		/// Same serialization as Save(), but to a caller-chosen path; Constants.xml itself is left
		/// unchanged.
		/// </summary>
		public void Save(string filepath)
		{
			XmlTextWriter xmlWriter = new XmlTextWriter(filepath,Encoding.ASCII);
			xmlWriter.Formatting = Formatting.Indented;
			XmlSerializer serializer = new XmlSerializer(typeof(Constants));
			serializer.Serialize(xmlWriter,this);
			xmlWriter.Close();
		}
	}
	/// <summary>
	/// One named SQL parameter with its type, written as attributes; SqlDbType is written by enum
	/// name.
	/// </summary>
	public struct CustomSQLParam
	{
		[System.Xml.Serialization.XmlAttribute]
		public string Name;
		[System.Xml.Serialization.XmlAttribute]
		public System.Data.SqlDbType Type;
	}
	public class CustomSQLParams
	{
		public CustomSQLParam[] Params;
	}
	public enum MsgFormatter
	{
		XML,
		Binary
	}
	public enum RemoteClientType
	{
		UnKnown=0,SBS,TWS,RESERVED,RESERVEDTWS
	}
	public enum MessageFlowType
	{
		In=0,Out
	}

	public enum StartUpMode
	{
		MIS,SBS,Simulator,SBSVSAT
	}
	public enum FeedHandlerType
	{
		TCPOnly=0,UDPOnly,Both
	}
	public enum BroadcastFlag:int
	{
		TCP=1,UDP=2,
	}
	public enum UDPPacketType:int
	{
		MBOMBP=1,TOUCHLINE=2
		
	}
	/// <summary>
	/// Wraps a list of report ids for Constants.ReportsID.
	/// </summary>
	public class ReportsID
	{
		private short[] m_ID;

		/// <summary>
		/// XmlElement("ID") flattens the array into repeated ID children with no wrapper, so ids 3
		/// and 7 become two ID elements directly under ReportsID.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ID")]
		public short[] ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}
	}
	/// <summary>
	/// Listener kind stored as a short, with NONE as 0.
	/// </summary>
	public enum TBTListenerType:short
	{
		NONE = 0,
		TCP = 1,
		MSMQ = 2
	}
}
