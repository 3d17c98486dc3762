using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace MISAdmin
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources_Config
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(Resources_Config.resourceMan, null))
                    Resources_Config.resourceMan = new ResourceManager("MISAdmin.Resources_Config", typeof(Resources_Config).Assembly);
                return Resources_Config.resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return Resources_Config.resourceCulture;
            }
            set
            {
                Resources_Config.resourceCulture = value;
            }
        }

        internal static string AssemblyName
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(AssemblyName), Resources_Config.resourceCulture);
            }
        }

        internal static string DataFile
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(DataFile), Resources_Config.resourceCulture);
            }
        }

        internal static string DistributorType
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(DistributorType), Resources_Config.resourceCulture);
            }
        }

        internal static string Format
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(Format), Resources_Config.resourceCulture);
            }
        }

        internal static string KeepAliveTicks
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(KeepAliveTicks), Resources_Config.resourceCulture);
            }
        }

        internal static string MaxAllowedBestFiveRequest
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(MaxAllowedBestFiveRequest), Resources_Config.resourceCulture);
            }
        }

        internal static string MaxAllowedNewBestFiveRequest
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(MaxAllowedNewBestFiveRequest), Resources_Config.resourceCulture);
            }
        }

        internal static string OMSVersion
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(OMSVersion), Resources_Config.resourceCulture);
            }
        }

        internal static string Password
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(Password), Resources_Config.resourceCulture);
            }
        }

        internal static string PoolSize
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(PoolSize), Resources_Config.resourceCulture);
            }
        }

        internal static string ReConnectOnDisconnect
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(ReConnectOnDisconnect), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPClientQueueSize
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPClientQueueSize), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPCompressData
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPCompressData), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPFeedHandlerMaxClientReplyDequeueCount
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPFeedHandlerMaxClientReplyDequeueCount), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPFeedHandlerMaxClientRequesttoProcess
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPFeedHandlerMaxClientRequesttoProcess), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPFeedHandlerMaxClientsReplytoProcess
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPFeedHandlerMaxClientsReplytoProcess), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPInfoQueuePriority
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPInfoQueuePriority), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPMaxAllowedSubscribers
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPMaxAllowedSubscribers), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPMaxClientsToProcess
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPMaxClientsToProcess), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPMaxDataSendSize
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPMaxDataSendSize), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPMinClientPacketWaitCount
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPMinClientPacketWaitCount), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPMinClientQueueWaitSize
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPMinClientQueueWaitSize), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPMinClientTimeWaitInterval
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPMinClientTimeWaitInterval), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPMinDataReceiveSize
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPMinDataReceiveSize), Resources_Config.resourceCulture);
            }
        }

        internal static string TCPSocketConnectionsBacklog
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TCPSocketConnectionsBacklog), Resources_Config.resourceCulture);
            }
        }

        internal static string TimeOut
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TimeOut), Resources_Config.resourceCulture);
            }
        }

        internal static string TypeOfPacking
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(TypeOfPacking), Resources_Config.resourceCulture);
            }
        }

        internal static string UDPClientQueueSize
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(UDPClientQueueSize), Resources_Config.resourceCulture);
            }
        }

        internal static string UDPCompressData
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(UDPCompressData), Resources_Config.resourceCulture);
            }
        }

        internal static string UDPInfoQueuePriority
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(UDPInfoQueuePriority), Resources_Config.resourceCulture);
            }
        }

        internal static string UDPMaxDataSendSize
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(UDPMaxDataSendSize), Resources_Config.resourceCulture);
            }
        }

        internal static string UDPMinClientPacketWaitCount
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(UDPMinClientPacketWaitCount), Resources_Config.resourceCulture);
            }
        }

        internal static string UDPMinClientQueueWaitSize
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(UDPMinClientQueueWaitSize), Resources_Config.resourceCulture);
            }
        }

        internal static string UDPMinClientTimeWaitInterval
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(UDPMinClientTimeWaitInterval), Resources_Config.resourceCulture);
            }
        }

        internal static string UDPReservedPacketType
        {
            get
            {
                return Resources_Config.ResourceManager.GetString(nameof(UDPReservedPacketType), Resources_Config.resourceCulture);
            }
        }

        internal Resources_Config()
        {
        }
    }
}
