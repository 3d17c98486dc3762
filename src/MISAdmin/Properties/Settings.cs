using System.CodeDom.Compiler;
using System.Configuration;
using System.Resources;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace MISAdmin.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        public Settings()
        {
        }

        private static Settings defaultInstance = (Settings)Synchronized(new Settings());
    }
}
