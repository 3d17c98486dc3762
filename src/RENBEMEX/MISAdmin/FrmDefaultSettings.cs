/*
 * Resets a fixed set of broadcast server tuning values to recommended defaults, saves them, then
 * shows the configuration editor. The constructor does all the work before the form appears: it
 * writes the values into the AppConfig and Constants objects it is given and rewrites Config.xml
 * and Constants.xml in the MISDlls folder. When the form loads, it opens FrmConfig modally on
 * those same objects and closes itself once that dialog returns, so the form shows no content of
 * its own.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RENBEMEX.MISAdmin
{
    public class FrmDefaultSettings : Form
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "FrmDefaultSettings";
            this.Text = "FrmDefaultSettings";
            this.Load += new EventHandler(FrmDefaultSettings_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public FrmDefaultSettings(Config appConfig, Constants appConstants, MarketTodayConfig.DBConfig MTConfig)
        {
            InitializeComponent();
            // The cast requires an AppConfig. MISAdmin passes AppConfig.Instance, which is the
            // object it filled from Config.xml, so the defaults below change that loaded object in
            // place. Config.xml must have been read before this form is built, because Instance
            // and DistributionConfig are only set by that read.
            this.Config = (AppConfig)appConfig;
            this.appConst = appConstants;
            this.mtConfig = MTConfig;

            // Both steps run in the constructor, so building the form saves the files even if the
            // form is never shown.
            ApplyDefaultSettings();
            WriteApplyDefaultSettings();
        }

        public void ApplyDefaultSettings()
        {
            appConst.CLIENT_MAX_QUEUE_COUNT = 800;
            appConst.CLIENT_MAX_QUEUE_COUNT_RESERVED = 3000;
            appConst.Convert_RoundRobin_to_TL = false;
            appConst.m_bEnableDuplicates = true;
            appConst.EnableDuplicates = true;
            appConst.Enable_MSMQ_Thread_Priority = true;
            appConst.Enable_Reserved_Duplicate = true;
            appConst.Enable_UDP_Duplicate = true;
            appConst.MarketToday_TCP_Only = false;
            appConst.PERSIST_BSE_MBOMBP = false;
            appConst.CLIENT_MAX_NON_SUBSCRIPTION_QUEUE_COUNT = 500;
            appConst.Enable_IPC_Channel = false;
            this.Config.DistributionConfig.UDPMaxDataSendSize = 8192;
        }

        public void WriteApplyDefaultSettings()
        {
            // Environment.CurrentDirectory is the process working directory, not the executable's
            // folder, so which files are found depends on where the tool was started.
            string FilePath = System.Environment.CurrentDirectory.ToString() + "\\MISDlls\\Config.xml";

            // Only files that already exist are rewritten; a missing one is not created. Each file
            // is deleted and then written whole from the in-memory object, so any setting that
            // object does not hold is dropped from the file.
            if (File.Exists(System.Environment.CurrentDirectory.ToString() + "\\MISDlls\\Config.xml"))
            {
                FilePath = System.Environment.CurrentDirectory.ToString() + "\\MISDlls\\Config.xml";
                File.Delete(FilePath);
                this.Config.WriteXML(FilePath);
            }

            if (File.Exists(System.Environment.CurrentDirectory.ToString() + "\\MISDlls\\Constants.xml"))
            {
                FilePath = System.Environment.CurrentDirectory.ToString() + "\\MISDlls\\Constants.xml";
                File.Delete(FilePath);
                appConst.Save(FilePath);
            }

            // Shown whether or not either file existed.
            MessageBox.Show("Default Values Updated Successfully.", "Broadcast Server Admin.");
        }

        private void FrmDefaultSettings_Load(object sender, EventArgs e)
        {
            // Opens the editor on the objects just defaulted, so it displays the new values.
            // Closing this form afterwards returns control to the caller's ShowDialog.
            FrmConfig vFrm = new FrmConfig(this.Config, this.appConst, mtConfig);

            vFrm.ShowDialog();
            vFrm.Dispose();
            this.Close();

        }
    }
}
