/*
 * Applies the C CAST defaults the way FrmDefaultSettings applies its own: the constructor sets the
 * two C CAST constants and rewrites the existing Constants.xml and Config.xml; on load the form
 * opens FrmConfig on the same objects and closes once that dialog returns.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RENBEMEX.MISAdmin
{
    public class FrmCCast : Form
    {
        private System.ComponentModel.IContainer components;
        AppConfig Config;
        Constants appConst;
        MarketTodayConfig.DBConfig mtConfig;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "FrmCCast";
            this.Text = "FrmCCast";
            this.Load += new EventHandler(FrmCCast_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public FrmCCast(Config appConfig, Constants appConstants, MarketTodayConfig.DBConfig MTConfig)
        {
            InitializeComponent();
            this.Config = (AppConfig)appConfig;
            this.appConst = appConstants;
            this.mtConfig = MTConfig;

            appConst.Enable_Initial_TL_CCAST = true;
            appConst.Enable_TL_HighLow_CCAST_MODE = 1;

            string FilePath = System.Environment.CurrentDirectory.ToString() + "\\MISDlls\\Config.xml";
            if (File.Exists(FilePath))
            {
                File.Delete(FilePath);
                this.Config.WriteXML(FilePath);
            }

            FilePath = System.Environment.CurrentDirectory.ToString() + "\\MISDlls\\Constants.xml";
            if (File.Exists(FilePath))
            {
                File.Delete(FilePath);
                appConst.Save(FilePath);
            }

            MessageBox.Show("C CAST Settings Updated Successfully.", "Broadcast Server Admin.");
        }

        private void FrmCCast_Load(object sender, EventArgs e)
        {
            FrmConfig vFrm = new FrmConfig(this.Config, this.appConst, mtConfig);

            vFrm.ShowDialog();
            vFrm.Dispose();
            this.Close();
        }
    }
}
