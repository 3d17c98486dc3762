/*
 * Describes one UDP connection profile: name and id, client profile type, remote and local
 * addresses, remote port, multicast group and the market segment ids it carries.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using RENBEMEX.MISAdmin;

namespace RENBEMEX.CALTATRA.FeedManager
{
    [Serializable]
    public class UDPConnectionProfile
    {
        public string ProfileName;
        public int ProfileID;
        public RemoteClientType ProfileType;
        public string RemoteAddress;
        public string LocalAddress;
        public int RemotePort;
        public string MulticastGroup;

        /// <summary>
        /// Segment ids are kept as boxed ints; FrmConfig walks them with foreach (int ...), so any
        /// other element type throws there.
        /// </summary>
        [XmlArrayItem(typeof(int))]
        public ArrayList SegmentId;

        public UDPConnectionProfile()
        {
        }

        /// <summary>
        /// Keeps the caller's ArrayList itself rather than a copy, and leaves ProfileID and
        /// ProfileType at their defaults.
        /// </summary>
        public UDPConnectionProfile(string name, string remoteAddress, int remotePort, string localAddress, string multicastGroup, ArrayList segmentIds)
        {
            this.ProfileName = name;
            this.RemoteAddress = remoteAddress;
            this.RemotePort = remotePort;
            this.LocalAddress = localAddress;
            this.MulticastGroup = multicastGroup;
            this.SegmentId = segmentIds;
        }
    }
}
