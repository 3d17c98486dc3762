/*
 * DBConfig's connection settings plus a TypeOfPacking flag.
 */
using System;

namespace RENBEMEX.CALTATRA.FeedManager
{
    [Serializable]
    public class InternalStoreConfig : DBConfig
    {
        public bool TypeOfPacking;
    }
}
