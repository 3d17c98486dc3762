/*
 * Groups the receiver-side settings (queue, simulator, one OMS session, TCP, database and shared
 * memory) and builds a runtime list of OMS endpoints from one of two sources.
 * ReadSBSOMSConnectionInfo takes the single configured OMSConfiguration. ReadDBOMSConnectionInfo
 * reads every row of tbl_OMSConfiguration through DatabaseConfiguration. Each call starts a fresh
 * list, so whichever runs last decides the contents.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace RENBEMEX.CALTATRA.FeedManager
{
    [Serializable]
    public class InfoReceiverConfig
    {
        public MSMQConfig MSMQConfiguration;
        public SimulatorConfig SimulationConfig;
        public OMSSessionConfig OMSConfiguration;
        public TCPConfig TCPConfiguration;
        public DBConfig DatabaseConfiguration;
        public SharedMemoryConfig SharedMemConfiguration;

        /// <summary>
        /// Runtime-only result of the Read methods. XmlIgnore keeps it out of the saved XML, so
        /// after loading it is empty until one of them runs.
        /// </summary>
        [XmlIgnore]
        public ArrayList OMSConfigurations = new ArrayList();

        public void ReadSBSOMSConnectionInfo()
        {
            OMSConfigurations = new ArrayList();
            // With no configured session the list stays empty instead of holding a null entry.
            if (OMSConfiguration != null)
            {
                OMSConfigurations.Add(OMSConfiguration);
            }
        }

        public void ReadDBOMSConnectionInfo()
        {
            OMSConfigurations = new ArrayList();
            try
            {
                string connectionString = "Data Source=" + DatabaseConfiguration.DBServer + ";Initial Catalog=" + DatabaseConfiguration.Database + ";user id=" + DatabaseConfiguration.UserId + ";password=" + DatabaseConfiguration.Password;
                // Any exception ends in the catch below and leaves the list with only the rows
                // added before it. Causes include an unreachable server, a null
                // DatabaseConfiguration, or a NULL PortNumber, which makes Convert.ToInt32 throw
                // on DBNull.
                using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                {
                    sqlConnection.Open();
                    SqlCommand cmd = new SqlCommand("SELECT OMSServerIP, PortNumber FROM tbl_OMSConfiguration", sqlConnection);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            OMSConfigurations.Add(new OMSSessionConfig(reader["OMSServerIP"].ToString(), Convert.ToInt32(reader["PortNumber"])));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
