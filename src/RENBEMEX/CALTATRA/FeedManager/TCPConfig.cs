/*
 * Describes one TCP feed connection: remote IP and port, a UDP port, multicast and local
 * addresses, distributor and client profile types, and reconnect behaviour.
 */
using System;
using RENBEMEX.MISAdmin;

namespace RENBEMEX.CALTATRA.FeedManager
{
    [Serializable]
    public class TCPConfig
    {
        public string IPAddress;
        public int Port;
        public int UDPPort;
        public FeedHandlerType DistributorType;
        public RemoteClientType ProfileType;
        public string MulticastIP;
        public string LocaIP;
        public bool ReConnectOnDisconnect;
        public int Attempts;

        public TCPConfig()
        {
        }

        /// <summary>
        /// ReConnectOnDisconnect and Attempts are not parameters, so this constructor leaves them
        /// false and 0 until set directly.
        /// </summary>
        public TCPConfig(string ip, int port, int udpPort, FeedHandlerType distributorType, RemoteClientType profileType, string multicastIP, string localIP)
        {
            this.IPAddress = ip;
            this.Port = port;
            this.UDPPort = udpPort;
            this.DistributorType = distributorType;
            this.ProfileType = profileType;
            this.MulticastIP = multicastIP;
            this.LocaIP = localIP;
        }
    }
}
