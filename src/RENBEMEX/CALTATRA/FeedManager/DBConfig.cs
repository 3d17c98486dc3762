/*
 * Holds the connection settings for a SQL Server database; FrmConfig and InfoReceiverConfig build
 * a connection string from DBServer, Database, UserId and Password.
 */
using System;

namespace RENBEMEX.CALTATRA.FeedManager
{
    [Serializable]
    public class DBConfig
    {
        public string DBServer;
        public string Database;
        public string UserId;
        public string Password;
        public string SegmentId;

        /// <summary>
        /// XmlSerializer can only create the object through this empty constructor; neither
        /// constructor sets SegmentId.
        /// </summary>
        public DBConfig()
        {
        }

        public DBConfig(string server, string database, string userid, string password)
        {
            this.DBServer = server;
            this.Database = database;
            this.UserId = userid;
            this.Password = password;
        }
    }
}
