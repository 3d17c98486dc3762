/*
 * Main window of the admin tool: a maximised MDI frame whose Settings menu opens the editing
 * forms. On load it reads Config.xml into appconfig, shows the mode in the status bar and disables
 * every menu command except Login and Exit. In MIS mode with the password option on, it asks for
 * the password before enabling the rest. LoginEnableDisable keeps m_blValidated in step with the
 * menu state, and the config and registry handlers check that flag. In MIS mode each of those
 * handlers rereads the MarketToday config, so the opened form sees the file's current contents.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace RENBEMEX.MISAdmin
{
    public class MISAdmin : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem menuReadRegistryValues;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuLogin;
        private System.Windows.Forms.ToolStripMenuItem menuReadConfigValues;
        private System.Windows.Forms.ToolStripMenuItem menuReadConstantValues;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuApplyDefaultSettings;
        private System.Windows.Forms.ToolStripMenuItem menuApplyCCastSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// True only after LoginEnableDisable(true) has run, which happens after a successful
        /// password prompt or when no prompt is required.
        /// </summary>
        private bool m_blValidated;

        /// <summary>
        /// Filled by readXMLValues. Reading a file also makes this object AppConfig.Instance, so
        /// the default-settings handlers, which use Instance, work on this same object.
        /// </summary>
        AppConfig appconfig = new AppConfig();
        MarketTodayConfig.DBConfig mtcongfig = new MarketTodayConfig.DBConfig();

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MISAdmin));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReadRegistryValues = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuReadConfigValues = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReadConstantValues = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuApplyDefaultSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.menuApplyCCastSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(632, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuLogin,
            this.menuReadRegistryValues,
            this.toolStripSeparator3,
            this.menuConfig,
            this.toolStripSeparator4,
            this.menuReadConfigValues,
            this.menuReadConstantValues,
            this.toolStripSeparator2,
            this.menuApplyDefaultSettings,
            this.menuApplyCCastSettings,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(58, 20);
            this.fileMenu.Text = "&Settings";
            this.fileMenu.Click += new System.EventHandler(this.fileMenu_Click);
            // 
            // toolStripMenuLogin
            // 
            this.toolStripMenuLogin.Name = "toolStripMenuLogin";
            this.toolStripMenuLogin.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L;
            this.toolStripMenuLogin.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuLogin.Text = "&Login";
            this.toolStripMenuLogin.Click += new System.EventHandler(this.toolStripMenuLogin_Click);
            // 
            // menuReadRegistryValues
            // 
            this.menuReadRegistryValues.Image = (System.Drawing.Image)resources.GetObject("menuReadRegistryValues.Image");
            this.menuReadRegistryValues.ImageTransparentColor = System.Drawing.Color.Black;
            this.menuReadRegistryValues.Name = "menuReadRegistryValues";
            this.menuReadRegistryValues.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I;
            this.menuReadRegistryValues.Size = new System.Drawing.Size(220, 22);
            this.menuReadRegistryValues.Text = "&Import Registry Values";
            this.menuReadRegistryValues.Click += new System.EventHandler(this.menuReadRegistryValues_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // menuConfig
            // 
            this.menuConfig.ImageTransparentColor = System.Drawing.Color.Black;
            this.menuConfig.Name = "menuConfig";
            this.menuConfig.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.menuConfig.Size = new System.Drawing.Size(220, 22);
            this.menuConfig.Text = "Read &Config";
            this.menuConfig.Click += new System.EventHandler(this.menuConfig_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(217, 6);
            // 
            // menuReadConfigValues
            // 
            this.menuReadConfigValues.Name = "menuReadConfigValues";
            this.menuReadConfigValues.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
            this.menuReadConfigValues.Size = new System.Drawing.Size(220, 22);
            this.menuReadConfigValues.Text = "View Co&fig Values";
            this.menuReadConfigValues.Visible = false;
            this.menuReadConfigValues.Click += new System.EventHandler(this.menuReadConfigValues_Click);
            // 
            // menuReadConstantValues
            // 
            this.menuReadConstantValues.Name = "menuReadConstantValues";
            this.menuReadConstantValues.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.menuReadConstantValues.Size = new System.Drawing.Size(220, 22);
            this.menuReadConstantValues.Text = "View Co&nstant Values";
            this.menuReadConstantValues.Visible = false;
            this.menuReadConstantValues.Click += new System.EventHandler(this.menuReadConstantValues_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(217, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // menuApplyDefaultSettings
            // 
            this.menuApplyDefaultSettings.Name = "menuApplyDefaultSettings";
            this.menuApplyDefaultSettings.Size = new System.Drawing.Size(220, 22);
            this.menuApplyDefaultSettings.Text = "Apply Default Settings";
            this.menuApplyDefaultSettings.Click += new System.EventHandler(this.menuApplyDefaultSettings_Click);
            // 
            // menuApplyCCastSettings
            // 
            this.menuApplyCCastSettings.Name = "menuApplyCCastSettings";
            this.menuApplyCCastSettings.Size = new System.Drawing.Size(220, 22);
            this.menuApplyCCastSettings.Text = "Apply Default C CAST Settings";
            this.menuApplyCCastSettings.Click += new System.EventHandler(this.menuApplyCCastSettings_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 431);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(632, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // MISAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MISAdmin";
            this.Text = "MIS Admin";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MISAdmin_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public MISAdmin()
        {
            InitializeComponent();
        }

        private int childFormNumber = 0;
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void MISAdmin_Load(object sender, EventArgs e)
        {

            // Replaces the designer title whatever the mode; only the status label shows which
            // mode was loaded.
            this.Text = "SBS Admin";

            readXMLValues();
            // If Config.xml was missing, appconfig was never filled and Mode holds the enum's
            // default value.
            if (appconfig.Mode == StartUpMode.MIS)
            {
                toolStripStatusLabel.Text = "MODE: MIS";
            }
        
            if (appconfig.Mode == StartUpMode.SBS)
            {
                toolStripStatusLabel.Text = "MODE: SBS";
            }

            // The menu is locked first, so closing or cancelling the password dialog leaves only
            // Login and Exit usable.
            LoginEnableDisable(false);
            
            // The password is asked for only in MIS mode with Enable_MISADMIN_PWD set. In SBS
            // mode, or with the option off, the menu is unlocked straight away.
            if (((this.appconfig.Mode == StartUpMode.MIS) && (Constants.ConstantsObj.Enable_MISADMIN_PWD == true)))
            {
                DialogResult Result;
                FormMISPassword login = new FormMISPassword();
                Result = login.ShowDialog();
                login.Dispose();

                if (Result != DialogResult.OK)
                {
                    return;
                }
            }

            LoginEnableDisable(true);
        }

        

        public void readXMLValues()
        {
            string XMLFilePath = "";

            // A missing Config.xml is reported but does not stop the tool; appconfig then keeps
            // its constructed values.
            if (File.Exists(Environment.CurrentDirectory.ToString() + "\\MISDlls\\Config.xml") == true)
            {
                XMLFilePath = Environment.CurrentDirectory.ToString() + "\\MISDlls\\Config.xml";
                appconfig.ReadXML(XMLFilePath);
            }
            else
            {
                MessageBox.Show("Config File Not Found", "Brodcast Server Admin");
            }
            // Constants.xml is only checked for existence here; nothing in this method loads it.
            if (File.Exists(Environment.CurrentDirectory.ToString() + "\\MISDlls\\Constants.xml") == false)
            {
                MessageBox.Show("Constants File Not Found", "Brodcast Server Admin");
            }
            
            // The MarketToday config is read only in MIS mode; in SBS mode mtcongfig stays as
            // constructed.
            if (appconfig.Mode == StartUpMode.MIS)
            {
                if (File.Exists(Environment.CurrentDirectory.ToString() + "\\MISDlls\\\\MarketToday\\\\MarketTodayConfig.xml") == true)
                {
                    XMLFilePath = Environment.CurrentDirectory.ToString() + "\\MISDlls\\\\MarketToday\\\\MarketTodayConfig.xml";
                    mtcongfig.ReadXML(XMLFilePath);
                    mtcongfig.SetNewValues(mtcongfig);
                }
                else
                {
                    MessageBox.Show("Market Today Config File Not Found", "Brodcast Server Admin");
                }
            }

        }

        private void menuConfig_Click(object sender, EventArgs e)
        {
            string XMLFilePath = "";

            // Returns without doing anything until a login has succeeded, as recorded by
            // LoginEnableDisable.
            if (!this.m_blValidated)
            {
                return;
            }

            // Rereading here picks up any changes made to the MarketToday file since startup
            // before the editor opens.
            if (this.appconfig.Mode == StartUpMode.MIS)
            {
                if (File.Exists(Environment.CurrentDirectory.ToString() + "\\MISDlls\\\\MarketToday\\\\MarketTodayConfig.xml") == true)
                {
                    XMLFilePath = Environment.CurrentDirectory.ToString() + "\\MISDlls\\\\MarketToday\\\\MarketTodayConfig.xml";
                    mtcongfig.ReadXML(XMLFilePath);
                    mtcongfig.SetNewValues(mtcongfig);
                }
                else
                {
                    MessageBox.Show("Market Today Config File Not Found", "Brodcast Server Admin");
                }
            }

            // Passes the loaded appconfig and the shared Constants.ConstantsObj, so the editor
            // works on the same objects this window holds.
            FrmConfig vFrm = new FrmConfig(this.appconfig, Constants.ConstantsObj, mtcongfig);

            vFrm.ShowDialog();
            vFrm.Dispose();
        }

        private void menuReadRegistryValues_Click(object sender, EventArgs e)
        {
            string XMLFilePath = "";

            if (!this.m_blValidated)
            {
                return;
            }

            // Same MIS-only reread as in menuConfig_Click, so the import form gets current
            // MarketToday values.
            if (this.appconfig.Mode == StartUpMode.MIS)
            {
                if (File.Exists(Environment.CurrentDirectory.ToString() + "\\MISDlls\\\\MarketToday\\\\MarketTodayConfig.xml") == true)
                {
                    XMLFilePath = Environment.CurrentDirectory.ToString() + "\\MISDlls\\\\MarketToday\\\\MarketTodayConfig.xml";
                    mtcongfig.ReadXML(XMLFilePath);
                    mtcongfig.SetNewValues(mtcongfig);
                }
                else
                {
                    MessageBox.Show("Market Today Config File Not Found", "Brodcast Server Admin");
                }
            }

            FrmImportRegistry vFrm = new FrmImportRegistry(appconfig, Constants.ConstantsObj, mtcongfig);

            vFrm.ShowDialog();
            vFrm.Dispose();
        }

        /// <summary>
        /// Handles the Login menu item. A cancelled or failed password dialog locks the menu again,
        /// even if an earlier login had unlocked it.
        /// </summary>
        private void toolStripMenuLogin_Click(object sender, EventArgs e)
        {
            DialogResult vDlgRes;

            FormMISPassword login = new FormMISPassword();
            vDlgRes = login.ShowDialog();
            login.Dispose();

            if (vDlgRes != DialogResult.OK)
            {
                LoginEnableDisable(false);
            }
            else
            {
                LoginEnableDisable(true);
            }
        }


        /// <summary>
        /// Enables or disables the Settings menu as a whole, with Login always set opposite to the
        /// rest. Items are matched by their text, so Login is any item whose text contains
        /// "&amp;Login". Example: Flag false enables Login and Exit and disables the rest; Flag
        /// true disables Login and enables everything else, Exit included, so Exit is never
        /// disabled.
        /// </summary>
        void LoginEnableDisable(bool Flag)
        {
            foreach (ToolStripItem TempItem in fileMenu.DropDownItems)
            {
                if ((TempItem.Text.Contains(toolStripMenuLogin.Text)) || (TempItem.Text.Contains(exitToolStripMenuItem.Text) && !Flag))
                {
                    TempItem.Enabled = !Flag;
                }
                else
                {
                    TempItem.Enabled = Flag;
                }
            }

            // Set after the loop, so the handlers that check this flag agree with the menu state
            // just applied.
            this.m_blValidated = Flag; 
        }

        private void menuReadConstantValues_Click(object sender, EventArgs e)
        {
            
        }

        private void menuReadConfigValues_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does not check m_blValidated and is reachable only while LoginEnableDisable has enabled
        /// its menu item. It uses AppConfig.Instance, which is appconfig once Config.xml has been
        /// read.
        /// </summary>
        private void menuApplyDefaultSettings_Click(object sender, EventArgs e)
        {
            FrmDefaultSettings vFrm = new FrmDefaultSettings(AppConfig.Instance,Constants.ConstantsObj, mtcongfig);

            vFrm.ShowDialog();
            vFrm.Dispose();
        }

        private void menuApplyCCastSettings_Click(object sender, EventArgs e)
        {
            FrmCCast vFrm = new FrmCCast(AppConfig.Instance, Constants.ConstantsObj, mtcongfig);

            vFrm.ShowDialog();
            vFrm.Dispose();
        }

        private void fileMenu_Click(object sender, EventArgs e)
        {

        }

   }
}
