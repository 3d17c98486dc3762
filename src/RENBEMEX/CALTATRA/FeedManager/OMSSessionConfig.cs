/*
 * One OMS endpoint as IP address and port; InfoReceiverConfig builds lists of these from
 * configuration or from tbl_OMSConfiguration rows.
 */
using System;

namespace RENBEMEX.CALTATRA.FeedManager
{
    [Serializable]
    public class OMSSessionConfig
    {
        public string IPAddress;
        public int Port;

        public OMSSessionConfig()
        {
        }

        public OMSSessionConfig(string ip, int port)
        {
            this.IPAddress = ip;
            this.Port = port;
        }
    }
}
