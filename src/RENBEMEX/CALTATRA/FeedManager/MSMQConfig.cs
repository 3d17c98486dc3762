/*
 * Names two message queue paths and the formatter for their messages; the empty constructor serves
 * XmlSerializer and leaves all three unset.
 */
using System;
using RENBEMEX.MISAdmin;

namespace RENBEMEX.CALTATRA.FeedManager
{
    [Serializable]
    public class MSMQConfig
    {
        public string Path;
        public string MSMQPath2;
        public MsgFormatter Formatter;

        public MSMQConfig()
        {
        }

        public MSMQConfig(string path, string path2, MsgFormatter formatter)
        {
            this.Path = path;
            this.MSMQPath2 = path2;
            this.Formatter = formatter;
        }
    }
}
