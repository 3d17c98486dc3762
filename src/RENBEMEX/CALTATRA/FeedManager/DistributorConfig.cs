/*
 * Holds the distributor side of the configuration: feed handler type, the OMS notification
 * endpoint, the local TCP listen address, per-client queue and wait limits for TCP and UDP,
 * compression switches, a message queue setting and the UDP connection profiles. FrmConfig writes
 * TCPIPToNotifyOMS, TCPPortToNotifyOMS and TCPLocalPort into database tables.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using RENBEMEX.MISAdmin;

namespace RENBEMEX.CALTATRA.FeedManager
{
    [Serializable]
    public class DistributorConfig
    {
        public FeedHandlerType DistributorType;
        public string TCPIPToNotifyOMS;
        public int TCPPortToNotifyOMS;
        public string TCPLocalIp;
        public int TCPLocalPort;
        public int TCPMaxAllowedSubscribers;
        public int TCPFeedHandlerMaxClientRequesttoProcess;
        public int MaxAllowedBestFiveRequest;
        public int TCPClientQueueSize;
        public int TCPMinClientPacketWaitCount;
        public int TCPMinClientQueueWaitSize;
        public int TCPMinClientTimeWaitInterval;
        public int UDPClientQueueSize;
        public int UDPMinClientPacketWaitCount;
        public int UDPMinClientQueueWaitSize;
        public int UDPMinClientTimeWaitInterval;
        public UDPPacketType UDPReservedPacketType = UDPPacketType.MBOMBP;
        public int UDPMaxDataSendSize;
        public bool TCPCompressData;
        public bool UDPCompressData;
        public MSMQConfig MSMQConfiguration = new MSMQConfig();

        /// <summary>
        /// ArrayList is untyped, so this attribute tells XmlSerializer the element type; any other
        /// type in the list makes serialization throw.
        /// </summary>
        [XmlArrayItem(typeof(UDPConnectionProfile))]
        public ArrayList UDPConnectionProfileList = new ArrayList();

        /// <summary>
        /// Appends without checking for duplicates. FrmConfig's step-broadcast grid reads only the
        /// profile at index 0, so the first profile added decides which segments it shows.
        /// </summary>
        public void AddUDPConnectionProfile(UDPConnectionProfile profile)
        {
            UDPConnectionProfileList.Add(profile);
        }
    }
}
