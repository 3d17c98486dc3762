/*
 * Runs the admin application. On a first run, detected by MISDlls\Config.xml being absent under
 * the process's current directory, it asks for a start-up mode and writes an initial
 * configuration. It then opens the main MISAdmin window in every case.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RENBEMEX.MISAdmin;

namespace MISAdmin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws once one exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (!File.Exists(Environment.CurrentDirectory + "\\MISDlls\\Config.xml"))
            {
                FrmMode vFrmMode = new FrmMode();
                vFrmMode.ShowDialog();

                AppConfig vAppConfig = new AppConfig();
                if (vFrmMode.Tag != null)
                {
                    // Tag must hold a boxed int, or the cast throws. A Tag of 1 picks MIS and any
                    // other number SBS, while a null Tag keeps AppConfig's own default mode.
                    vAppConfig.Mode = ((int)vFrmMode.Tag == 1) ? StartUpMode.MIS : StartUpMode.SBS;
                }
                vAppConfig.WriteIntialConfigToXML();
            }

            Application.Run(new RENBEMEX.MISAdmin.MISAdmin());
        }
    }
}
