/*
 * Assembly name, type name and field names for a simulator, as serializable fields.
 */
using System;

namespace RENBEMEX.CALTATRA.FeedManager
{
    [Serializable]
    public class SimulatorConfig
    {
        public string AssemblyName;
        public string[] FieldNames;
        public string TypeName;
    }
}
