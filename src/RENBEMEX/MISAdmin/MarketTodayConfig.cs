/*
 * Stores database and distribution settings as XML. Config.ReadXML deserializes a file into a new
 * object of the caller's runtime type and passes it to SetNewValues, which DBConfig overrides to
 * copy every field onto the existing instance, so references to that instance see the loaded
 * values. WriteXML serializes the current object, and WriteIntialConfigToXML writes it to a fixed
 * relative file name.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace RENBEMEX.MISAdmin
{
    /// <summary>Summary description for MarketTodayConfig.</summary>
    [Serializable]
    public class MarketTodayConfig
    {
        public MarketTodayConfig()
        {
        }

        [Serializable]
        public class Config
        {
            public void ReadXML(string filepath)
            {
                MarketTodayConfig.Config tempConfig;
                using (StreamReader streamReader = new StreamReader(filepath, Encoding.ASCII))
                {
                    // The serializer is built for the runtime type, so a DBConfig reads and writes
                    // DBConfig elements, and the file must match that type.
                    XmlSerializer xmlSerializer = new XmlSerializer(this.GetType());
                    tempConfig = (MarketTodayConfig.Config)xmlSerializer.Deserialize(streamReader);
                }
                // The base SetNewValues is empty, so calling ReadXML on a plain Config reads the
                // file but changes nothing.
                SetNewValues(tempConfig);
            }

            public void WriteXML(string filepath)
            {
                // Passing false for append replaces any existing file rather than adding to it.
                StreamWriter streamWriter = new StreamWriter(filepath, false, Encoding.ASCII);
                XmlSerializer xmlSerializer = new XmlSerializer(this.GetType());
                xmlSerializer.Serialize(streamWriter, this);
                streamWriter.Close();
            }

            public virtual void SetNewValues(MarketTodayConfig.Config tempConfig)
            {
            }

            /// <summary>
            /// Any failure while writing, such as a locked or read-only file, is caught and
            /// ignored, so the caller gets no error.
            /// </summary>
            public void WriteIntialConfigToXML()
            {
                try
                {
                    this.WriteXML("MarketTodayConfig.xml");
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>db configs</summary>
        public class DBConfig : MarketTodayConfig.Config
        {
            public string DBServer;
            public string Database;
            public string UserId;
            public string Password;
            public string QueuePath;
            public bool EnableIRDChanges;
            public bool ReconnectEnable;
            public bool EnablePriceFactor;
            public bool OMSVersionIOB;
            public bool IsMySql;
            /// <summary>
            /// XmlSerializer creates the object through the parameterless constructor, so when an
            /// element is missing from the file, these initial values are kept in the loaded copy.
            /// </summary>
            public string ConfigurationParameter = "Stp_GetConfigurationParameters";
            public string DistributorType = "TCP";
            public string MulticastIp = "239.255.255.255";
            public string UDPPort = "9999";
            public string LocalIp = "0.0.0.0";
            public string UDPIp = "0.0.0.0";
            public bool EnableLogToFile = true;

            public DBConfig(string server, string database, string userid, string password, string path, string DistType, string MultiIP, string Port)
            {
                this.DBServer = server;
                this.Database = database;
                this.UserId = userid;
                this.Password = password;
                this.QueuePath = path;
                this.DistributorType = DistType;
                this.MulticastIp = MultiIP;
                this.UDPPort = Port;
            }

            /// <summary>
            /// XmlSerializer needs this public parameterless constructor to deserialize the class.
            /// </summary>
            public DBConfig()
            {
            }

            public override void SetNewValues(MarketTodayConfig.Config tempConfig)
            {
                // The cast holds when ReadXML runs on a DBConfig, because the serializer then
                // builds a DBConfig. A field added to the class must also be copied here, or
                // ReadXML will not apply it.
                MarketTodayConfig.DBConfig dbConfig = (MarketTodayConfig.DBConfig)tempConfig;
                this.Password = dbConfig.Password;
                this.UserId = dbConfig.UserId;
                this.Database = dbConfig.Database;
                this.DBServer = dbConfig.DBServer;
                this.QueuePath = dbConfig.QueuePath;
                this.DistributorType = dbConfig.DistributorType;
                this.MulticastIp = dbConfig.MulticastIp;
                this.UDPPort = dbConfig.UDPPort;
                this.EnableIRDChanges = dbConfig.EnableIRDChanges;
                this.EnableLogToFile = dbConfig.EnableLogToFile;
                this.ReconnectEnable = dbConfig.ReconnectEnable;
                this.LocalIp = dbConfig.LocalIp;
                this.UDPIp = dbConfig.UDPIp;
                this.EnablePriceFactor = dbConfig.EnablePriceFactor;
                this.OMSVersionIOB = dbConfig.OMSVersionIOB;
                this.IsMySql = dbConfig.IsMySql;
                this.ConfigurationParameter = dbConfig.ConfigurationParameter;
            }
        }
    }
}
