/*
 * A shared memory path and the size to read from it, as serializable fields.
 */
using System;

namespace RENBEMEX.CALTATRA.FeedManager
{
    [Serializable]
    public class SharedMemoryConfig
    {
        public string Path;
        public int ReadSize;
    }
}
