/*
 * Builds the Broadcast Server Configuration dialog. It is a fixed-size window with a six-page tab
 * control and Save and Close buttons, and it also holds the market segment name strings and grid
 * column indexes that the form's logic works with. InitializeComponent creates every control,
 * nests them in panels, group boxes and tab pages, fills the fixed choice lists of the drop-downs,
 * and attaches handlers for Load, Save, Close and several toggles. It must run before any control
 * field is read, because until then each field is null. Dispose releases the components container
 * along with the form.
 */
#region Reference....
using System.Collections;
using System.Windows.Forms;
#endregion

namespace RENBEMEX.MISAdmin
{
    /// <summary>
    /// Configuration class for SBSAdmin.
    /// </summary>
    public partial class FrmConfig : Form
	{
        private AppConfig Config;
        /// <summary>
        /// Display names of market segments, one per exchange and segment kind. The constants up to
        /// the currency ones are private; those from UCX onward are public, so other classes can
        /// use them too.
        /// </summary>
        private const string NSE_CAPITAL_MARKET = "NSE EQUITY";
        private const string NSE_DERIVATIVES_MARKET = "NSE DERIVATIVES";
        private const string BSE_DERIVATIVES_MARKET = "BSE DERIVATIVES";
        private const string BSE_CAPITAL_MARKET = "BSE EQUITY";
        private const string MCX_FUTURES_MARKET = "MCX FUTURES";
        private const string MCX_SPOT_MARKET = "MCX SPOT";
        private const string NCDEX_FUTURES_MARKET = "NCDEX FUTURES";
        private const string NCDEX_SPOT_MARKET = "NCDEX SPOT";
        private const string NSEL_FUTURES_MARKET = "NSEL FUTURES";
        private const string NSEL_SPOT_MARKET = "NSEL SPOT";
        private const string MCXSX_FUTURES_MARKET = "MCXSX FUTURES";
        private const string MCXSX_SPOT_MARKET = "MCXSX SPOT";
        private const string MSE_SPOT_MARKET = "MSE SPOT";
        private const string MSE_CAPITAL_MARKET = "MSE EQUITY";
        private const string MSE_DERIVATIVES_MARKET = "MSE DERIVATIVES";
        private const string DSE_SPOT_MARKET = "DSE SPOT";
        private const string DSE_CAPITAL_MARKET = "DSE EQUITY";
        private const string DSE_DERIVATIVES_MARKET = "DSE DERIVATIVES";
        private const string NMCE_FUTURES_MARKET = "NMCE FUTURES";
        private const string NMCE_SPOT_MARKET = "NMCE SPOT";
        private const string NSE_CURRENCY_FUTURES = "NSE CURRENCY FUTURES";
        private const string NSE_CURRENCY_SPOT = "NSE CURRENCY SPOT";
        private const string BSE_CURRENCY_SEGMENT = "BSE CURRENCY ";
        private const string BSE_CURRENCY_SPOT = "BSE CURRENCY SPOT";
        public const string UCX_FUT_SEGMENT = "UCX DERIVATIVES";
        public const string UCX_SPOT_SEGMENT = "UCX SPOT";
        public const string DGCX_FUT_SEGMENT = "DGCX DERIVATIVES";
        public const string DGCX_SPOT_SEGMENT = "DGCX SPOT";
        public const string SMX_FUT_SEGMENT = "SMX DERIVATIVES";
        public const string SMX_SPOT_SEGMENT = "SMX SPOT";
        public const string BFX_FUT_SEGMENT = "BFX DERIVATIVES";
        public const string BFX_SPOT_SEGMENT = "BFX SPOT";
        public const string GBOT_FUT_SEGMENT = "BA";
        public const string DFM_EQ_SEGMENT = "DFM EQUITY";
        public const string ADX_EQ_SEGMENT = "ADX EQUITY";
        public const string ACE_FUT_SEGMENT = "ACE FUTURES";
        public const string ACE_SPOT_SEGMENT = "ACE SPOT";
        public const string MISC_SEGMENT = "MISC MARKET";
        public const string NSE_EQ_DEBT_SEGMENT = "NSE FIM";
        public const string MCXSX_EQ_FIM_SEGMENT = "MCXSX FIM"; 
        private Constants appConst;
        private MarketTodayConfig.DBConfig mtConfig;
        /// <summary>
        /// Column positions in dgvwStepBroadcast. 0 is the read-only Market Segment column and 1 is
        /// the editable Step Count column, matching the order in which InitializeComponent adds
        /// them, so reordering those columns means changing these values too.
        /// </summary>
        private const int RowIndexMarketSegmentId = 0;
        private const int RowIndexStepCount = 1;
        private ArrayList _arrIndexchangedList;

        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label44;
        private Button btnSave;
        private Button btnClose;
        /// <summary>
        /// Tab page captioned Client Queue; its Click event is wired to tabPage2_Click.
        /// </summary>
        private TabPage tabPage2;
        private Panel panel10;
        private Label label;
        private ComboBox cmbEnableBCast;
        private Label label71;
        private ComboBox cmbIPC_Channel;
        private Label label80;
        private TextBox txtMinClientTimeWaitInterval;
        private TextBox txtTCPClientQueueSize;
        private TextBox txtTCPMinClientQueueWaitSize;
        private ComboBox cmbPersistMBOMBP;
        private TextBox txtTCPMinClientPacketWaitCount;
        private Label label78;
        private Label label72;
        private Label label77;
        private Label label73;
        private Label label76;
        private ComboBox cmbDisableDupConnections;
        private Label label75;
        private Label label74;
        private Label label79;
        private TextBox txtClientQueueSize;
        private TextBox txtUDPMinClientPacketWaitCount;
        private TextBox txtUDPMinClientQueueWaitSize;
        private TextBox txtUDPMinClientTimeWaitInterval;
        /// <summary>
        /// Tab page captioned Market Today.
        /// </summary>
        private TabPage tabPage1;
        private Panel panelMTSettings;
        private TextBox txtMaeketTodayIP;
        private Label label47;
        private Label label68;
        private TextBox txtMulticastIPMT;
        private TextBox txtMTUdpPort;
        private TextBox txtLocalIPMT;
        private TextBox txtUDPIP;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private ComboBox cmbMTDistributorType;
        private Label label50;
        private Panel panel7;
        private TextBox txtNonSubQueueCount;
        private Label label70;
        private TextBox txtClientResMaxQCount;
        private TextBox txtClientMaxQCount;
        private Label label60;
        private Label label55;
        private Label label61;
        private Label label56;
        private Label label62;
        private Label label57;
        private Label label63;
        private Label label58;
        private ComboBox cmbConvertRRToTL;
        private ComboBox cmbEnableResDup;
        private ComboBox cmbEnableUdpDup;
        private ComboBox cmbEnableDup;
        private ComboBox cmbMTTcpOnly;
        private ComboBox cmbMSMQThreadPriority;
        private Label label59;
        private TabPage ServerConfig;
        private Panel panel8;
        private Label label27;
        private Label label28;
        private TextBox txtBSEQueryQPath;
        private Label label31;
        private TextBox txtOMSVersion;
        private Label label30;
        private Label label29;
        private TextBox txtSBSId;
        private ComboBox cmbMode;
        private Panel panel6;
        private TextBox txtBSEQueryInterval;
        private ComboBox cmbMBOExchangewise;
        private ComboBox cmbDynamicTypePacking;
        private Label label43;
        private Label label42;
        private Label label41;
        private TabPage tabDistributoreConfig;
        private Panel panelTCP;
        private Label label45;
        private TextBox txtMaxBestFive;
        private TextBox txtMaxClientRequest;
        private TextBox txtMaxSubscribers;
        private TextBox txtTCPLocalPort;
        private TextBox txtLocalIP;
        private TextBox txtOMSPort;
        private TextBox txtOMSIP;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private ComboBox cmbDistributionType;
        private Label label37;
        private Label label39;
        private Label label40;
        /// <summary>
        /// Holds two sets of UDP sending settings: the TWS profile fields (txtRemoteIp,
        /// txtUdpLocalIp, txtUdpSendingPort, txtSendingMulticastIp) and the Reserved profile fields
        /// carrying the _R suffix.
        /// </summary>
        private Panel PanelUDP;
        private ComboBox cmbUdpResType;
        private TextBox txtSendingMulticastIp_R;
        private TextBox txtUdpSendingPort_R;
        private TextBox txtUdpLocalIp_R;
        private TextBox txtRemoteIp_R;
        private Label label32;
        private Label label33;
        private Label label38;
        private Label label34;
        private Label label35;
        private Label label36;
        private TextBox txtSendingMulticastIp;
        private TextBox txtUdpSendingPort;
        private TextBox txtUdpLocalIp;
        private TextBox txtRemoteIp;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private TabPage tabStoreConfig;
        private GroupBox grpOptMISSettings;
        /// <summary>
        /// Each Enable/Disable radio pair sits in its own panel because radio buttons are mutually
        /// exclusive per container. Putting two pairs in one container would allow only one of the
        /// four to be checked at a time.
        /// </summary>
        private Panel panel3;
        private RadioButton radBtnEnableIncremental;
        private RadioButton radBtnDisableIncremental;
        private Panel panel2;
        private RadioButton radBtnEnableMini;
        private RadioButton radBtnDisableMini;
        private Label label49;
        private Label lblOptMIS;
        private GroupBox grpBStepBroadcastSettings;
        private Panel plStepBroadcastSettings;
        private Panel panel9;
        private Label label1;
        private Panel panel1;
        private RadioButton rdbPostCompression;
        private RadioButton rdbPreCompression;
        private TabPage tabReceiverConfig;
        private Panel panel5;
        private RadioButton rdbHpcplusOMS;
        private RadioButton rdbIntegratedOMS;
        private Label label69;
        private Panel PanelMISDB;
        /// <summary>
        /// Database password box; PasswordChar '*' masks the typed text on screen only, and the
        /// Text property still returns the plain value.
        /// </summary>
        private TextBox txtPassword;
        private TextBox txtUserId;
        private TextBox txtDbName;
        private TextBox txtDbIp;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Panel PanelMISMsmq;
        private TextBox txtBcastQPath;
        private Label label10;
        private Label label9;
        private Panel PanelSBSReceive;
        private TextBox txtbLocalIp;
        private Label label46;
        private ComboBox cmbProfileType;
        private ComboBox cmbListningMode;
        private TextBox txtMulticastIp;
        private TextBox txtUdpPort;
        private TextBox txtTcpPort;
        private TextBox txtTCPIp;
        private Label label2;
        private Label label8;
        private Label label3;
        private Label label7;
        private Label label4;
        private Label label6;
        private Label label5;
        private TabControl tabAppConfig;
        private Label label81;
        /// <summary>
        /// Distribution version choice, Integrated (10X) or HPC (9X). Only the Integrated button
        /// has a CheckedChanged handler, and the label beside the pair states that 10X is allowed
        /// only with the Integrated OMS version.
        /// </summary>
        private RadioButton rdbHpcDistribution;
        private RadioButton rdbIntegratedDistribution;
        private Label label82;
        private Panel panel11;
        private TextBox txtMSMQPath2;
        private Label label83;
        private CheckBox chkMultipleMSMQ;
        private ComboBox cmbEnableReservedB5;
        private Label label84;
        private Label label85;
        private TextBox txtPricePacketWaitTime;
        private TextBox txtStepCountLowerPercent;
        private Label label86;
        private CheckBox chkEnableMYSQL;
        private Panel panel12;
        private Label label87;
        private RadioButton radBtnDisableLTP;
        private RadioButton radBtnEnableLTP;
        private TextBox txtClientMaxQCountUdp;
        private Label CLIENT_MAX_QUEUE_COUNT_UDP;
        /// <summary>
        /// Grid of step counts per market segment. Users cannot add or delete rows, so rows exist
        /// only when code adds them, and only the Step Count cell can be edited.
        /// </summary>
        private DataGridView dgvwStepBroadcast;
        private DataGridViewTextBoxColumn MarketSegmentId;
        private DataGridViewTextBoxColumn StepCount;
        private Label label88;
        private ComboBox cmbEnableLogConnection;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        /// <summary>
        /// Startup mode picker on the Receiver Config tab; it offers MIS and SBS, the same two
        /// items as cmbMode on the Server Config tab.
        /// </summary>
        private ComboBox cmbMainMode;
        private GroupBox groupBox4;
        private GroupBox groupBox2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call (disposing true).
            // When reached from a finalizer they may already be collected, so they are left alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always reached, so the base Form releases its window handle and child controls even
            // when there is no components container.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the whole control tree. All controls are created first; then each container's
        /// layout is suspended and the grid is put into BeginInit, so dozens of Location, Size and
        /// Controls.Add settings do not trigger a relayout each time, and ResumeLayout(false) plus
        /// PerformLayout at the end lay everything out once. Tabs appear in the order added:
        /// Receiver Config, Store Config, Distributor Config, Market Today, Client Queue, Server
        /// Config. The drop-downs use DropDownList style, so users can pick only the listed items,
        /// such as Yes and No.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabAppConfig = new System.Windows.Forms.TabControl();
            this.tabReceiverConfig = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cmbMainMode = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PanelSBSReceive = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTCPIp = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTcpPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMulticastIp = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtUdpPort = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtbLocalIp = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbProfileType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbListningMode = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label69 = new System.Windows.Forms.Label();
            this.rdbIntegratedOMS = new System.Windows.Forms.RadioButton();
            this.rdbHpcplusOMS = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PanelMISMsmq = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBcastQPath = new System.Windows.Forms.TextBox();
            this.chkMultipleMSMQ = new System.Windows.Forms.CheckBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtMSMQPath2 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.PanelMISDB = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDbIp = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDbName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkEnableMYSQL = new System.Windows.Forms.CheckBox();
            this.tabStoreConfig = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbPreCompression = new System.Windows.Forms.RadioButton();
            this.rdbPostCompression = new System.Windows.Forms.RadioButton();
            this.label85 = new System.Windows.Forms.Label();
            this.txtPricePacketWaitTime = new System.Windows.Forms.TextBox();
            this.grpOptMISSettings = new System.Windows.Forms.GroupBox();
            this.lblOptMIS = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radBtnEnableIncremental = new System.Windows.Forms.RadioButton();
            this.radBtnDisableIncremental = new System.Windows.Forms.RadioButton();
            this.label49 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radBtnEnableMini = new System.Windows.Forms.RadioButton();
            this.radBtnDisableMini = new System.Windows.Forms.RadioButton();
            this.grpBStepBroadcastSettings = new System.Windows.Forms.GroupBox();
            this.plStepBroadcastSettings = new System.Windows.Forms.Panel();
            this.label86 = new System.Windows.Forms.Label();
            this.txtStepCountLowerPercent = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dgvwStepBroadcast = new System.Windows.Forms.DataGridView();
            this.MarketSegmentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StepCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabDistributoreConfig = new System.Windows.Forms.TabPage();
            this.label37 = new System.Windows.Forms.Label();
            this.cmbDistributionType = new System.Windows.Forms.ComboBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label81 = new System.Windows.Forms.Label();
            this.rdbIntegratedDistribution = new System.Windows.Forms.RadioButton();
            this.rdbHpcDistribution = new System.Windows.Forms.RadioButton();
            this.label82 = new System.Windows.Forms.Label();
            this.panelTCP = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtOMSIP = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtOMSPort = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtLocalIP = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTCPLocalPort = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtMaxSubscribers = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtMaxClientRequest = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtMaxBestFive = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label87 = new System.Windows.Forms.Label();
            this.radBtnEnableLTP = new System.Windows.Forms.RadioButton();
            this.radBtnDisableLTP = new System.Windows.Forms.RadioButton();
            this.PanelUDP = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtRemoteIp = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtUdpLocalIp = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtUdpSendingPort = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtSendingMulticastIp = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtRemoteIp_R = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtUdpLocalIp_R = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtUdpSendingPort_R = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtSendingMulticastIp_R = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cmbUdpResType = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.cmbEnableReservedB5 = new System.Windows.Forms.ComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelMTSettings = new System.Windows.Forms.Panel();
            this.label68 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtMaeketTodayIP = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cmbMTDistributorType = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txtUDPIP = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtMTUdpPort = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtLocalIPMT = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtMulticastIPMT = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.txtClientMaxQCount = new System.Windows.Forms.TextBox();
            this.CLIENT_MAX_QUEUE_COUNT_UDP = new System.Windows.Forms.Label();
            this.txtClientMaxQCountUdp = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtClientResMaxQCount = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtNonSubQueueCount = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cmbEnableDup = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cmbEnableUdpDup = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cmbEnableResDup = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.cmbDisableDupConnections = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.cmbConvertRRToTL = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cmbMTTcpOnly = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.cmbMSMQThreadPriority = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label71 = new System.Windows.Forms.Label();
            this.txtTCPClientQueueSize = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtTCPMinClientPacketWaitCount = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtTCPMinClientQueueWaitSize = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtMinClientTimeWaitInterval = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtClientQueueSize = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtUDPMinClientPacketWaitCount = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtUDPMinClientQueueWaitSize = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtUDPMinClientTimeWaitInterval = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.cmbIPC_Channel = new System.Windows.Forms.ComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.cmbPersistMBOMBP = new System.Windows.Forms.ComboBox();
            this.label = new System.Windows.Forms.Label();
            this.cmbEnableBCast = new System.Windows.Forms.ComboBox();
            this.label88 = new System.Windows.Forms.Label();
            this.cmbEnableLogConnection = new System.Windows.Forms.ComboBox();
            this.ServerConfig = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtSBSId = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtOMSVersion = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtBSEQueryQPath = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbDynamicTypePacking = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbMBOExchangewise = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtBSEQueryInterval = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabAppConfig.SuspendLayout();
            this.tabReceiverConfig.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PanelSBSReceive.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.PanelMISMsmq.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.PanelMISDB.SuspendLayout();
            this.tabStoreConfig.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpOptMISSettings.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpBStepBroadcastSettings.SuspendLayout();
            this.plStepBroadcastSettings.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvwStepBroadcast)).BeginInit();
            this.tabDistributoreConfig.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panelTCP.SuspendLayout();
            this.panel12.SuspendLayout();
            this.PanelUDP.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelMTSettings.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.ServerConfig.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAppConfig
            // 
            this.tabAppConfig.Controls.Add(this.tabReceiverConfig);
            this.tabAppConfig.Controls.Add(this.tabStoreConfig);
            this.tabAppConfig.Controls.Add(this.tabDistributoreConfig);
            this.tabAppConfig.Controls.Add(this.tabPage1);
            this.tabAppConfig.Controls.Add(this.tabPage2);
            this.tabAppConfig.Controls.Add(this.ServerConfig);
            this.tabAppConfig.Location = new System.Drawing.Point(8, 8);
            this.tabAppConfig.Name = "tabAppConfig";
            this.tabAppConfig.SelectedIndex = 0;
            this.tabAppConfig.Size = new System.Drawing.Size(616, 500);
            this.tabAppConfig.TabIndex = 0;
            // 
            // tabReceiverConfig
            // 
            this.tabReceiverConfig.Controls.Add(this.groupBox4);
            this.tabReceiverConfig.Controls.Add(this.groupBox1);
            this.tabReceiverConfig.Controls.Add(this.panel5);
            this.tabReceiverConfig.Controls.Add(this.groupBox2);
            this.tabReceiverConfig.Controls.Add(this.groupBox3);
            this.tabReceiverConfig.Location = new System.Drawing.Point(4, 22);
            this.tabReceiverConfig.Name = "tabReceiverConfig";
            this.tabReceiverConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabReceiverConfig.Size = new System.Drawing.Size(608, 474);
            this.tabReceiverConfig.TabIndex = 0;
            this.tabReceiverConfig.Text = "Receiver Config";
            this.tabReceiverConfig.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.cmbMainMode);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(296, 50);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Startup Mode";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(9, 23);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(26, 13);
            this.label44.TabIndex = 0;
            this.label44.Text = "Mode";
            // 
            // cmbMainMode
            // 
            this.cmbMainMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMainMode.FormattingEnabled = true;
            this.cmbMainMode.Items.AddRange(new object[] {
            "MIS",
            "SBS"});
            this.cmbMainMode.Location = new System.Drawing.Point(153, 20);
            this.cmbMainMode.Name = "cmbMainMode";
            this.cmbMainMode.Size = new System.Drawing.Size(130, 21);
            this.cmbMainMode.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PanelSBSReceive);
            this.groupBox1.Location = new System.Drawing.Point(6, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 220);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SBS Receive";
            // 
            // PanelSBSReceive
            // 
            this.PanelSBSReceive.Controls.Add(this.label8);
            this.PanelSBSReceive.Controls.Add(this.label2);
            this.PanelSBSReceive.Controls.Add(this.txtTCPIp);
            this.PanelSBSReceive.Controls.Add(this.label3);
            this.PanelSBSReceive.Controls.Add(this.txtTcpPort);
            this.PanelSBSReceive.Controls.Add(this.label4);
            this.PanelSBSReceive.Controls.Add(this.txtMulticastIp);
            this.PanelSBSReceive.Controls.Add(this.label5);
            this.PanelSBSReceive.Controls.Add(this.txtUdpPort);
            this.PanelSBSReceive.Controls.Add(this.label46);
            this.PanelSBSReceive.Controls.Add(this.txtbLocalIp);
            this.PanelSBSReceive.Controls.Add(this.label6);
            this.PanelSBSReceive.Controls.Add(this.cmbProfileType);
            this.PanelSBSReceive.Controls.Add(this.label7);
            this.PanelSBSReceive.Controls.Add(this.cmbListningMode);
            this.PanelSBSReceive.Location = new System.Drawing.Point(3, 16);
            this.PanelSBSReceive.Name = "PanelSBSReceive";
            this.PanelSBSReceive.Size = new System.Drawing.Size(290, 200);
            this.PanelSBSReceive.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(121, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Used in SBS mode only";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "TCP IP";
            // 
            // txtTCPIp
            // 
            this.txtTCPIp.Location = new System.Drawing.Point(150, 28);
            this.txtTCPIp.Name = "txtTCPIp";
            this.txtTCPIp.Size = new System.Drawing.Size(130, 20);
            this.txtTCPIp.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "TCP Port";
            // 
            // txtTcpPort
            // 
            this.txtTcpPort.Location = new System.Drawing.Point(150, 52);
            this.txtTcpPort.Name = "txtTcpPort";
            this.txtTcpPort.Size = new System.Drawing.Size(130, 20);
            this.txtTcpPort.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Multicast IP";
            // 
            // txtMulticastIp
            // 
            this.txtMulticastIp.Location = new System.Drawing.Point(150, 76);
            this.txtMulticastIp.Name = "txtMulticastIp";
            this.txtMulticastIp.Size = new System.Drawing.Size(130, 20);
            this.txtMulticastIp.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "UDP Port";
            // 
            // txtUdpPort
            // 
            this.txtUdpPort.Location = new System.Drawing.Point(150, 100);
            this.txtUdpPort.Name = "txtUdpPort";
            this.txtUdpPort.Size = new System.Drawing.Size(130, 20);
            this.txtUdpPort.TabIndex = 8;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 127);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(48, 13);
            this.label46.TabIndex = 9;
            this.label46.Text = "Local IP";
            // 
            // txtbLocalIp
            // 
            this.txtbLocalIp.Location = new System.Drawing.Point(150, 124);
            this.txtbLocalIp.Name = "txtbLocalIp";
            this.txtbLocalIp.Size = new System.Drawing.Size(130, 20);
            this.txtbLocalIp.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Profile Type";
            // 
            // cmbProfileType
            // 
            this.cmbProfileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfileType.FormattingEnabled = true;
            this.cmbProfileType.Items.AddRange(new object[] {
            "TWS",
            "RESERVED"});
            this.cmbProfileType.Location = new System.Drawing.Point(150, 148);
            this.cmbProfileType.Name = "cmbProfileType";
            this.cmbProfileType.Size = new System.Drawing.Size(130, 21);
            this.cmbProfileType.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Listening Mode";
            // 
            // cmbListningMode
            // 
            this.cmbListningMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbListningMode.FormattingEnabled = true;
            this.cmbListningMode.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.cmbListningMode.Location = new System.Drawing.Point(150, 172);
            this.cmbListningMode.Name = "cmbListningMode";
            this.cmbListningMode.Size = new System.Drawing.Size(130, 21);
            this.cmbListningMode.TabIndex = 14;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label69);
            this.panel5.Controls.Add(this.rdbIntegratedOMS);
            this.panel5.Controls.Add(this.rdbHpcplusOMS);
            this.panel5.Location = new System.Drawing.Point(6, 288);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(296, 50);
            this.panel5.TabIndex = 2;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(6, 6);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(65, 13);
            this.label69.TabIndex = 0;
            this.label69.Text = "OMS Version";
            // 
            // rdbIntegratedOMS
            // 
            this.rdbIntegratedOMS.AutoSize = true;
            this.rdbIntegratedOMS.Location = new System.Drawing.Point(9, 25);
            this.rdbIntegratedOMS.Name = "rdbIntegratedOMS";
            this.rdbIntegratedOMS.Size = new System.Drawing.Size(102, 17);
            this.rdbIntegratedOMS.TabIndex = 1;
            this.rdbIntegratedOMS.TabStop = true;
            this.rdbIntegratedOMS.Text = "Integrated OMS";
            this.rdbIntegratedOMS.UseVisualStyleBackColor = true;
            // 
            // rdbHpcplusOMS
            // 
            this.rdbHpcplusOMS.AutoSize = true;
            this.rdbHpcplusOMS.Location = new System.Drawing.Point(153, 25);
            this.rdbHpcplusOMS.Name = "rdbHpcplusOMS";
            this.rdbHpcplusOMS.Size = new System.Drawing.Size(68, 17);
            this.rdbHpcplusOMS.TabIndex = 2;
            this.rdbHpcplusOMS.TabStop = true;
            this.rdbHpcplusOMS.Text = "HPC+ OMS";
            this.rdbHpcplusOMS.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PanelMISMsmq);
            this.groupBox2.Location = new System.Drawing.Point(306, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(296, 124);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "MIS Broadcast Queue";
            // 
            // PanelMISMsmq
            // 
            this.PanelMISMsmq.Controls.Add(this.label10);
            this.PanelMISMsmq.Controls.Add(this.label9);
            this.PanelMISMsmq.Controls.Add(this.txtBcastQPath);
            this.PanelMISMsmq.Controls.Add(this.chkMultipleMSMQ);
            this.PanelMISMsmq.Controls.Add(this.label83);
            this.PanelMISMsmq.Controls.Add(this.txtMSMQPath2);
            this.PanelMISMsmq.Location = new System.Drawing.Point(3, 16);
            this.PanelMISMsmq.Name = "PanelMISMsmq";
            this.PanelMISMsmq.Size = new System.Drawing.Size(290, 104);
            this.PanelMISMsmq.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Used in MIS mode only";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(116, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Broadcast Queue Path";
            // 
            // txtBcastQPath
            // 
            this.txtBcastQPath.Location = new System.Drawing.Point(150, 28);
            this.txtBcastQPath.Name = "txtBcastQPath";
            this.txtBcastQPath.Size = new System.Drawing.Size(130, 20);
            this.txtBcastQPath.TabIndex = 2;
            // 
            // chkMultipleMSMQ
            // 
            this.chkMultipleMSMQ.AutoSize = true;
            this.chkMultipleMSMQ.Location = new System.Drawing.Point(9, 54);
            this.chkMultipleMSMQ.Name = "chkMultipleMSMQ";
            this.chkMultipleMSMQ.Size = new System.Drawing.Size(136, 17);
            this.chkMultipleMSMQ.TabIndex = 3;
            this.chkMultipleMSMQ.Text = "Use Second MSMQ Path";
            this.chkMultipleMSMQ.UseVisualStyleBackColor = true;
            this.chkMultipleMSMQ.CheckedChanged += new System.EventHandler(this.chkMultipleMSMQ_CheckedChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 79);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(65, 13);
            this.label83.TabIndex = 4;
            this.label83.Text = "MSMQ Path 2";
            // 
            // txtMSMQPath2
            // 
            this.txtMSMQPath2.Location = new System.Drawing.Point(150, 76);
            this.txtMSMQPath2.Name = "txtMSMQPath2";
            this.txtMSMQPath2.Size = new System.Drawing.Size(130, 20);
            this.txtMSMQPath2.TabIndex = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.PanelMISDB);
            this.groupBox3.Location = new System.Drawing.Point(306, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(296, 168);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "MIS Database";
            // 
            // PanelMISDB
            // 
            this.PanelMISDB.Controls.Add(this.label11);
            this.PanelMISDB.Controls.Add(this.label12);
            this.PanelMISDB.Controls.Add(this.txtDbIp);
            this.PanelMISDB.Controls.Add(this.label13);
            this.PanelMISDB.Controls.Add(this.txtDbName);
            this.PanelMISDB.Controls.Add(this.label14);
            this.PanelMISDB.Controls.Add(this.txtUserId);
            this.PanelMISDB.Controls.Add(this.label15);
            this.PanelMISDB.Controls.Add(this.txtPassword);
            this.PanelMISDB.Controls.Add(this.chkEnableMYSQL);
            this.PanelMISDB.Location = new System.Drawing.Point(3, 16);
            this.PanelMISDB.Name = "PanelMISDB";
            this.PanelMISDB.Size = new System.Drawing.Size(290, 148);
            this.PanelMISDB.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(121, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Used in MIS mode only";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Database IP";
            // 
            // txtDbIp
            // 
            this.txtDbIp.Location = new System.Drawing.Point(150, 28);
            this.txtDbIp.Name = "txtDbIp";
            this.txtDbIp.Size = new System.Drawing.Size(130, 20);
            this.txtDbIp.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Database Name";
            // 
            // txtDbName
            // 
            this.txtDbName.Location = new System.Drawing.Point(150, 52);
            this.txtDbName.Name = "txtDbName";
            this.txtDbName.Size = new System.Drawing.Size(130, 20);
            this.txtDbName.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "User ID";
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(150, 76);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new System.Drawing.Size(130, 20);
            this.txtUserId.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 103);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 7;
            this.label15.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(150, 100);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(130, 20);
            this.txtPassword.TabIndex = 8;
            // 
            // chkEnableMYSQL
            // 
            this.chkEnableMYSQL.AutoSize = true;
            this.chkEnableMYSQL.Location = new System.Drawing.Point(9, 125);
            this.chkEnableMYSQL.Name = "chkEnableMYSQL";
            this.chkEnableMYSQL.Size = new System.Drawing.Size(91, 17);
            this.chkEnableMYSQL.TabIndex = 9;
            this.chkEnableMYSQL.Text = "Enable MySQL";
            this.chkEnableMYSQL.UseVisualStyleBackColor = true;
            // 
            // tabStoreConfig
            // 
            this.tabStoreConfig.Controls.Add(this.label1);
            this.tabStoreConfig.Controls.Add(this.panel1);
            this.tabStoreConfig.Controls.Add(this.label85);
            this.tabStoreConfig.Controls.Add(this.txtPricePacketWaitTime);
            this.tabStoreConfig.Controls.Add(this.grpOptMISSettings);
            this.tabStoreConfig.Controls.Add(this.grpBStepBroadcastSettings);
            this.tabStoreConfig.Location = new System.Drawing.Point(4, 22);
            this.tabStoreConfig.Name = "tabStoreConfig";
            this.tabStoreConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabStoreConfig.Size = new System.Drawing.Size(608, 474);
            this.tabStoreConfig.TabIndex = 1;
            this.tabStoreConfig.Text = "Store Config";
            this.tabStoreConfig.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Type Of Packing";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbPreCompression);
            this.panel1.Controls.Add(this.rdbPostCompression);
            this.panel1.Location = new System.Drawing.Point(180, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 28);
            this.panel1.TabIndex = 1;
            // 
            // rdbPreCompression
            // 
            this.rdbPreCompression.AutoSize = true;
            this.rdbPreCompression.Location = new System.Drawing.Point(3, 5);
            this.rdbPreCompression.Name = "rdbPreCompression";
            this.rdbPreCompression.Size = new System.Drawing.Size(108, 17);
            this.rdbPreCompression.TabIndex = 0;
            this.rdbPreCompression.TabStop = true;
            this.rdbPreCompression.Text = "Pre Compression";
            this.rdbPreCompression.UseVisualStyleBackColor = true;
            // 
            // rdbPostCompression
            // 
            this.rdbPostCompression.AutoSize = true;
            this.rdbPostCompression.Location = new System.Drawing.Point(150, 5);
            this.rdbPostCompression.Name = "rdbPostCompression";
            this.rdbPostCompression.Size = new System.Drawing.Size(113, 17);
            this.rdbPostCompression.TabIndex = 1;
            this.rdbPostCompression.TabStop = true;
            this.rdbPostCompression.Text = "Post Compression";
            this.rdbPostCompression.UseVisualStyleBackColor = true;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(9, 46);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(172, 13);
            this.label85.TabIndex = 2;
            this.label85.Text = "Closing Price Packet Wait Time";
            // 
            // txtPricePacketWaitTime
            // 
            this.txtPricePacketWaitTime.Location = new System.Drawing.Point(240, 43);
            this.txtPricePacketWaitTime.Name = "txtPricePacketWaitTime";
            this.txtPricePacketWaitTime.Size = new System.Drawing.Size(80, 20);
            this.txtPricePacketWaitTime.TabIndex = 3;
            // 
            // grpOptMISSettings
            // 
            this.grpOptMISSettings.Controls.Add(this.lblOptMIS);
            this.grpOptMISSettings.Controls.Add(this.panel3);
            this.grpOptMISSettings.Controls.Add(this.label49);
            this.grpOptMISSettings.Controls.Add(this.panel2);
            this.grpOptMISSettings.Location = new System.Drawing.Point(6, 74);
            this.grpOptMISSettings.Name = "grpOptMISSettings";
            this.grpOptMISSettings.Size = new System.Drawing.Size(596, 80);
            this.grpOptMISSettings.TabIndex = 4;
            this.grpOptMISSettings.TabStop = false;
            this.grpOptMISSettings.Text = "Optimized MIS Settings";
            // 
            // lblOptMIS
            // 
            this.lblOptMIS.AutoSize = true;
            this.lblOptMIS.Location = new System.Drawing.Point(8, 23);
            this.lblOptMIS.Name = "lblOptMIS";
            this.lblOptMIS.Size = new System.Drawing.Size(172, 13);
            this.lblOptMIS.TabIndex = 0;
            this.lblOptMIS.Text = "Incremental Dynamic Structures";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radBtnEnableIncremental);
            this.panel3.Controls.Add(this.radBtnDisableIncremental);
            this.panel3.Location = new System.Drawing.Point(234, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 26);
            this.panel3.TabIndex = 1;
            // 
            // radBtnEnableIncremental
            // 
            this.radBtnEnableIncremental.AutoSize = true;
            this.radBtnEnableIncremental.Location = new System.Drawing.Point(3, 4);
            this.radBtnEnableIncremental.Name = "radBtnEnableIncremental";
            this.radBtnEnableIncremental.Size = new System.Drawing.Size(57, 17);
            this.radBtnEnableIncremental.TabIndex = 0;
            this.radBtnEnableIncremental.TabStop = true;
            this.radBtnEnableIncremental.Text = "Enable";
            this.radBtnEnableIncremental.UseVisualStyleBackColor = true;
            this.radBtnEnableIncremental.Click += new System.EventHandler(this.radBtnEnableIncremental_Click);
            // 
            // radBtnDisableIncremental
            // 
            this.radBtnDisableIncremental.AutoSize = true;
            this.radBtnDisableIncremental.Location = new System.Drawing.Point(100, 4);
            this.radBtnDisableIncremental.Name = "radBtnDisableIncremental";
            this.radBtnDisableIncremental.Size = new System.Drawing.Size(63, 17);
            this.radBtnDisableIncremental.TabIndex = 1;
            this.radBtnDisableIncremental.TabStop = true;
            this.radBtnDisableIncremental.Text = "Disable";
            this.radBtnDisableIncremental.UseVisualStyleBackColor = true;
            this.radBtnDisableIncremental.Click += new System.EventHandler(this.radBtnDisableIncremental_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 53);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(82, 13);
            this.label49.TabIndex = 2;
            this.label49.Text = "Mini Touchline";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radBtnEnableMini);
            this.panel2.Controls.Add(this.radBtnDisableMini);
            this.panel2.Location = new System.Drawing.Point(234, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 26);
            this.panel2.TabIndex = 3;
            // 
            // radBtnEnableMini
            // 
            this.radBtnEnableMini.AutoSize = true;
            this.radBtnEnableMini.Location = new System.Drawing.Point(3, 4);
            this.radBtnEnableMini.Name = "radBtnEnableMini";
            this.radBtnEnableMini.Size = new System.Drawing.Size(57, 17);
            this.radBtnEnableMini.TabIndex = 0;
            this.radBtnEnableMini.TabStop = true;
            this.radBtnEnableMini.Text = "Enable";
            this.radBtnEnableMini.UseVisualStyleBackColor = true;
            this.radBtnEnableMini.Click += new System.EventHandler(this.radBtnEnableMini_Click);
            // 
            // radBtnDisableMini
            // 
            this.radBtnDisableMini.AutoSize = true;
            this.radBtnDisableMini.Location = new System.Drawing.Point(100, 4);
            this.radBtnDisableMini.Name = "radBtnDisableMini";
            this.radBtnDisableMini.Size = new System.Drawing.Size(63, 17);
            this.radBtnDisableMini.TabIndex = 1;
            this.radBtnDisableMini.TabStop = true;
            this.radBtnDisableMini.Text = "Disable";
            this.radBtnDisableMini.UseVisualStyleBackColor = true;
            this.radBtnDisableMini.Click += new System.EventHandler(this.radBtnDisableMini_Click);
            // 
            // grpBStepBroadcastSettings
            // 
            this.grpBStepBroadcastSettings.Controls.Add(this.plStepBroadcastSettings);
            this.grpBStepBroadcastSettings.Location = new System.Drawing.Point(6, 162);
            this.grpBStepBroadcastSettings.Name = "grpBStepBroadcastSettings";
            this.grpBStepBroadcastSettings.Size = new System.Drawing.Size(596, 304);
            this.grpBStepBroadcastSettings.TabIndex = 5;
            this.grpBStepBroadcastSettings.TabStop = false;
            this.grpBStepBroadcastSettings.Text = "Step Broadcast Settings";
            // 
            // plStepBroadcastSettings
            // 
            this.plStepBroadcastSettings.Controls.Add(this.label86);
            this.plStepBroadcastSettings.Controls.Add(this.txtStepCountLowerPercent);
            this.plStepBroadcastSettings.Controls.Add(this.panel9);
            this.plStepBroadcastSettings.Location = new System.Drawing.Point(3, 16);
            this.plStepBroadcastSettings.Name = "plStepBroadcastSettings";
            this.plStepBroadcastSettings.Size = new System.Drawing.Size(590, 284);
            this.plStepBroadcastSettings.TabIndex = 0;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 9);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(138, 13);
            this.label86.TabIndex = 0;
            this.label86.Text = "Step Count Lower Percent";
            // 
            // txtStepCountLowerPercent
            // 
            this.txtStepCountLowerPercent.Location = new System.Drawing.Point(231, 6);
            this.txtStepCountLowerPercent.Name = "txtStepCountLowerPercent";
            this.txtStepCountLowerPercent.Size = new System.Drawing.Size(80, 20);
            this.txtStepCountLowerPercent.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.dgvwStepBroadcast);
            this.panel9.Location = new System.Drawing.Point(6, 32);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(578, 248);
            this.panel9.TabIndex = 2;
            // 
            // dgvwStepBroadcast
            // 
            this.dgvwStepBroadcast.AllowUserToAddRows = false;
            this.dgvwStepBroadcast.AllowUserToDeleteRows = false;
            this.dgvwStepBroadcast.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvwStepBroadcast.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MarketSegmentId,
            this.StepCount});
            this.dgvwStepBroadcast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvwStepBroadcast.Location = new System.Drawing.Point(0, 0);
            this.dgvwStepBroadcast.Name = "dgvwStepBroadcast";
            this.dgvwStepBroadcast.Size = new System.Drawing.Size(578, 248);
            this.dgvwStepBroadcast.TabIndex = 0;
            // 
            // MarketSegmentId
            // 
            this.MarketSegmentId.HeaderText = "Market Segment";
            this.MarketSegmentId.Name = "MarketSegmentId";
            this.MarketSegmentId.ReadOnly = true;
            this.MarketSegmentId.Width = 300;
            // 
            // StepCount
            // 
            this.StepCount.HeaderText = "Step Count";
            this.StepCount.Name = "StepCount";
            this.StepCount.Width = 150;
            // 
            // tabDistributoreConfig
            // 
            this.tabDistributoreConfig.Controls.Add(this.label37);
            this.tabDistributoreConfig.Controls.Add(this.cmbDistributionType);
            this.tabDistributoreConfig.Controls.Add(this.panel11);
            this.tabDistributoreConfig.Controls.Add(this.panelTCP);
            this.tabDistributoreConfig.Controls.Add(this.panel12);
            this.tabDistributoreConfig.Controls.Add(this.PanelUDP);
            this.tabDistributoreConfig.Location = new System.Drawing.Point(4, 22);
            this.tabDistributoreConfig.Name = "tabDistributoreConfig";
            this.tabDistributoreConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabDistributoreConfig.Size = new System.Drawing.Size(608, 474);
            this.tabDistributoreConfig.TabIndex = 2;
            this.tabDistributoreConfig.Text = "Distributor Config";
            this.tabDistributoreConfig.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(9, 12);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(99, 13);
            this.label37.TabIndex = 0;
            this.label37.Text = "Distribution Type";
            // 
            // cmbDistributionType
            // 
            this.cmbDistributionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDistributionType.FormattingEnabled = true;
            this.cmbDistributionType.Items.AddRange(new object[] {
            "TCP",
            "UDP",
            "Both"});
            this.cmbDistributionType.Location = new System.Drawing.Point(166, 9);
            this.cmbDistributionType.Name = "cmbDistributionType";
            this.cmbDistributionType.Size = new System.Drawing.Size(124, 21);
            this.cmbDistributionType.TabIndex = 1;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.label81);
            this.panel11.Controls.Add(this.rdbIntegratedDistribution);
            this.panel11.Controls.Add(this.rdbHpcDistribution);
            this.panel11.Controls.Add(this.label82);
            this.panel11.Location = new System.Drawing.Point(6, 36);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(596, 48);
            this.panel11.TabIndex = 2;
            this.panel11.Paint += new System.Windows.Forms.PaintEventHandler(this.panel11_Paint);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 8);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(116, 13);
            this.label81.TabIndex = 0;
            this.label81.Text = "Distribution Version";
            // 
            // rdbIntegratedDistribution
            // 
            this.rdbIntegratedDistribution.AutoSize = true;
            this.rdbIntegratedDistribution.Location = new System.Drawing.Point(153, 6);
            this.rdbIntegratedDistribution.Name = "rdbIntegratedDistribution";
            this.rdbIntegratedDistribution.Size = new System.Drawing.Size(113, 17);
            this.rdbIntegratedDistribution.TabIndex = 1;
            this.rdbIntegratedDistribution.TabStop = true;
            this.rdbIntegratedDistribution.Text = "Integrated (10X)";
            this.rdbIntegratedDistribution.UseVisualStyleBackColor = true;
            this.rdbIntegratedDistribution.CheckedChanged += new System.EventHandler(this.rdbIntegratedDistribution_CheckedChanged);
            // 
            // rdbHpcDistribution
            // 
            this.rdbHpcDistribution.AutoSize = true;
            this.rdbHpcDistribution.Location = new System.Drawing.Point(300, 6);
            this.rdbHpcDistribution.Name = "rdbHpcDistribution";
            this.rdbHpcDistribution.Size = new System.Drawing.Size(68, 17);
            this.rdbHpcDistribution.TabIndex = 2;
            this.rdbHpcDistribution.TabStop = true;
            this.rdbHpcDistribution.Text = "HPC (9X)";
            this.rdbHpcDistribution.UseVisualStyleBackColor = true;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 28);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(362, 13);
            this.label82.TabIndex = 3;
            this.label82.Text = "10X distribution is allowed only with the Integrated OMS version";
            // 
            // panelTCP
            // 
            this.panelTCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTCP.Controls.Add(this.label40);
            this.panelTCP.Controls.Add(this.label16);
            this.panelTCP.Controls.Add(this.txtOMSIP);
            this.panelTCP.Controls.Add(this.label17);
            this.panelTCP.Controls.Add(this.txtOMSPort);
            this.panelTCP.Controls.Add(this.label18);
            this.panelTCP.Controls.Add(this.txtLocalIP);
            this.panelTCP.Controls.Add(this.label19);
            this.panelTCP.Controls.Add(this.txtTCPLocalPort);
            this.panelTCP.Controls.Add(this.label20);
            this.panelTCP.Controls.Add(this.txtMaxSubscribers);
            this.panelTCP.Controls.Add(this.label45);
            this.panelTCP.Controls.Add(this.txtMaxClientRequest);
            this.panelTCP.Controls.Add(this.label39);
            this.panelTCP.Controls.Add(this.txtMaxBestFive);
            this.panelTCP.Location = new System.Drawing.Point(6, 90);
            this.panelTCP.Name = "panelTCP";
            this.panelTCP.Size = new System.Drawing.Size(296, 200);
            this.panelTCP.TabIndex = 3;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label40.Location = new System.Drawing.Point(6, 6);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(106, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "TCP Distribution";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "OMS IP";
            // 
            // txtOMSIP
            // 
            this.txtOMSIP.Location = new System.Drawing.Point(160, 28);
            this.txtOMSIP.Name = "txtOMSIP";
            this.txtOMSIP.Size = new System.Drawing.Size(124, 20);
            this.txtOMSIP.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "OMS Port";
            // 
            // txtOMSPort
            // 
            this.txtOMSPort.Location = new System.Drawing.Point(160, 52);
            this.txtOMSPort.Name = "txtOMSPort";
            this.txtOMSPort.Size = new System.Drawing.Size(124, 20);
            this.txtOMSPort.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 79);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 5;
            this.label18.Text = "Local IP";
            // 
            // txtLocalIP
            // 
            this.txtLocalIP.Location = new System.Drawing.Point(160, 76);
            this.txtLocalIP.Name = "txtLocalIP";
            this.txtLocalIP.Size = new System.Drawing.Size(124, 20);
            this.txtLocalIP.TabIndex = 6;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 103);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 7;
            this.label19.Text = "Local Port";
            // 
            // txtTCPLocalPort
            // 
            this.txtTCPLocalPort.Location = new System.Drawing.Point(160, 100);
            this.txtTCPLocalPort.Name = "txtTCPLocalPort";
            this.txtTCPLocalPort.Size = new System.Drawing.Size(124, 20);
            this.txtTCPLocalPort.TabIndex = 8;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 127);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "Max Subscribers";
            // 
            // txtMaxSubscribers
            // 
            this.txtMaxSubscribers.Location = new System.Drawing.Point(160, 124);
            this.txtMaxSubscribers.Name = "txtMaxSubscribers";
            this.txtMaxSubscribers.Size = new System.Drawing.Size(124, 20);
            this.txtMaxSubscribers.TabIndex = 10;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 151);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(110, 13);
            this.label45.TabIndex = 11;
            this.label45.Text = "Max Client Requests";
            // 
            // txtMaxClientRequest
            // 
            this.txtMaxClientRequest.Location = new System.Drawing.Point(160, 148);
            this.txtMaxClientRequest.Name = "txtMaxClientRequest";
            this.txtMaxClientRequest.Size = new System.Drawing.Size(124, 20);
            this.txtMaxClientRequest.TabIndex = 12;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 175);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(127, 13);
            this.label39.TabIndex = 13;
            this.label39.Text = "Max Best Five Requests";
            // 
            // txtMaxBestFive
            // 
            this.txtMaxBestFive.Location = new System.Drawing.Point(160, 172);
            this.txtMaxBestFive.Name = "txtMaxBestFive";
            this.txtMaxBestFive.Size = new System.Drawing.Size(124, 20);
            this.txtMaxBestFive.TabIndex = 14;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.label87);
            this.panel12.Controls.Add(this.radBtnEnableLTP);
            this.panel12.Controls.Add(this.radBtnDisableLTP);
            this.panel12.Location = new System.Drawing.Point(6, 296);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(296, 50);
            this.panel12.TabIndex = 4;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(6, 6);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(93, 13);
            this.label87.TabIndex = 0;
            this.label87.Text = "LTP Subscription";
            // 
            // radBtnEnableLTP
            // 
            this.radBtnEnableLTP.AutoSize = true;
            this.radBtnEnableLTP.Location = new System.Drawing.Point(9, 25);
            this.radBtnEnableLTP.Name = "radBtnEnableLTP";
            this.radBtnEnableLTP.Size = new System.Drawing.Size(57, 17);
            this.radBtnEnableLTP.TabIndex = 1;
            this.radBtnEnableLTP.TabStop = true;
            this.radBtnEnableLTP.Text = "Enable";
            this.radBtnEnableLTP.UseVisualStyleBackColor = true;
            this.radBtnEnableLTP.CheckedChanged += new System.EventHandler(this.radBtnEnableLTP_CheckedChanged);
            // 
            // radBtnDisableLTP
            // 
            this.radBtnDisableLTP.AutoSize = true;
            this.radBtnDisableLTP.Location = new System.Drawing.Point(100, 25);
            this.radBtnDisableLTP.Name = "radBtnDisableLTP";
            this.radBtnDisableLTP.Size = new System.Drawing.Size(63, 17);
            this.radBtnDisableLTP.TabIndex = 2;
            this.radBtnDisableLTP.TabStop = true;
            this.radBtnDisableLTP.Text = "Disable";
            this.radBtnDisableLTP.UseVisualStyleBackColor = true;
            this.radBtnDisableLTP.CheckedChanged += new System.EventHandler(this.radBtnDisableLTP_CheckedChanged);
            // 
            // PanelUDP
            // 
            this.PanelUDP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelUDP.Controls.Add(this.label21);
            this.PanelUDP.Controls.Add(this.label22);
            this.PanelUDP.Controls.Add(this.label23);
            this.PanelUDP.Controls.Add(this.txtRemoteIp);
            this.PanelUDP.Controls.Add(this.label24);
            this.PanelUDP.Controls.Add(this.txtUdpLocalIp);
            this.PanelUDP.Controls.Add(this.label25);
            this.PanelUDP.Controls.Add(this.txtUdpSendingPort);
            this.PanelUDP.Controls.Add(this.label26);
            this.PanelUDP.Controls.Add(this.txtSendingMulticastIp);
            this.PanelUDP.Controls.Add(this.label32);
            this.PanelUDP.Controls.Add(this.label33);
            this.PanelUDP.Controls.Add(this.txtRemoteIp_R);
            this.PanelUDP.Controls.Add(this.label34);
            this.PanelUDP.Controls.Add(this.txtUdpLocalIp_R);
            this.PanelUDP.Controls.Add(this.label35);
            this.PanelUDP.Controls.Add(this.txtUdpSendingPort_R);
            this.PanelUDP.Controls.Add(this.label36);
            this.PanelUDP.Controls.Add(this.txtSendingMulticastIp_R);
            this.PanelUDP.Controls.Add(this.label38);
            this.PanelUDP.Controls.Add(this.cmbUdpResType);
            this.PanelUDP.Controls.Add(this.label84);
            this.PanelUDP.Controls.Add(this.cmbEnableReservedB5);
            this.PanelUDP.Location = new System.Drawing.Point(306, 90);
            this.PanelUDP.Name = "PanelUDP";
            this.PanelUDP.Size = new System.Drawing.Size(296, 320);
            this.PanelUDP.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label21.Location = new System.Drawing.Point(6, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "UDP Distribution";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label22.Location = new System.Drawing.Point(6, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(74, 13);
            this.label22.TabIndex = 1;
            this.label22.Text = "TWS Profile";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 53);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 13);
            this.label23.TabIndex = 2;
            this.label23.Text = "Remote IP";
            // 
            // txtRemoteIp
            // 
            this.txtRemoteIp.Location = new System.Drawing.Point(160, 50);
            this.txtRemoteIp.Name = "txtRemoteIp";
            this.txtRemoteIp.Size = new System.Drawing.Size(124, 20);
            this.txtRemoteIp.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 77);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(48, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Local IP";
            // 
            // txtUdpLocalIp
            // 
            this.txtUdpLocalIp.Location = new System.Drawing.Point(160, 74);
            this.txtUdpLocalIp.Name = "txtUdpLocalIp";
            this.txtUdpLocalIp.Size = new System.Drawing.Size(124, 20);
            this.txtUdpLocalIp.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 101);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 13);
            this.label25.TabIndex = 6;
            this.label25.Text = "Sending Port";
            // 
            // txtUdpSendingPort
            // 
            this.txtUdpSendingPort.Location = new System.Drawing.Point(160, 98);
            this.txtUdpSendingPort.Name = "txtUdpSendingPort";
            this.txtUdpSendingPort.Size = new System.Drawing.Size(124, 20);
            this.txtUdpSendingPort.TabIndex = 7;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 125);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 13);
            this.label26.TabIndex = 8;
            this.label26.Text = "Multicast IP";
            // 
            // txtSendingMulticastIp
            // 
            this.txtSendingMulticastIp.Location = new System.Drawing.Point(160, 122);
            this.txtSendingMulticastIp.Name = "txtSendingMulticastIp";
            this.txtSendingMulticastIp.Size = new System.Drawing.Size(124, 20);
            this.txtSendingMulticastIp.TabIndex = 9;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label32.Location = new System.Drawing.Point(6, 153);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(106, 13);
            this.label32.TabIndex = 10;
            this.label32.Text = "Reserved Profile";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 175);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(104, 13);
            this.label33.TabIndex = 11;
            this.label33.Text = "Reserved Remote IP";
            // 
            // txtRemoteIp_R
            // 
            this.txtRemoteIp_R.Location = new System.Drawing.Point(160, 172);
            this.txtRemoteIp_R.Name = "txtRemoteIp_R";
            this.txtRemoteIp_R.Size = new System.Drawing.Size(124, 20);
            this.txtRemoteIp_R.TabIndex = 12;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 199);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(99, 13);
            this.label34.TabIndex = 13;
            this.label34.Text = "Reserved Local IP";
            // 
            // txtUdpLocalIp_R
            // 
            this.txtUdpLocalIp_R.Location = new System.Drawing.Point(160, 196);
            this.txtUdpLocalIp_R.Name = "txtUdpLocalIp_R";
            this.txtUdpLocalIp_R.Size = new System.Drawing.Size(124, 20);
            this.txtUdpLocalIp_R.TabIndex = 14;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 223);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(121, 13);
            this.label35.TabIndex = 15;
            this.label35.Text = "Reserved Sending Port";
            // 
            // txtUdpSendingPort_R
            // 
            this.txtUdpSendingPort_R.Location = new System.Drawing.Point(160, 220);
            this.txtUdpSendingPort_R.Name = "txtUdpSendingPort_R";
            this.txtUdpSendingPort_R.Size = new System.Drawing.Size(124, 20);
            this.txtUdpSendingPort_R.TabIndex = 16;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 247);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(121, 13);
            this.label36.TabIndex = 17;
            this.label36.Text = "Reserved Multicast IP";
            // 
            // txtSendingMulticastIp_R
            // 
            this.txtSendingMulticastIp_R.Location = new System.Drawing.Point(160, 244);
            this.txtSendingMulticastIp_R.Name = "txtSendingMulticastIp_R";
            this.txtSendingMulticastIp_R.Size = new System.Drawing.Size(124, 20);
            this.txtSendingMulticastIp_R.TabIndex = 18;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 271);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(116, 13);
            this.label38.TabIndex = 19;
            this.label38.Text = "Reserved Packet Type";
            // 
            // cmbUdpResType
            // 
            this.cmbUdpResType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUdpResType.FormattingEnabled = true;
            this.cmbUdpResType.Items.AddRange(new object[] {
            "MBOMBP",
            "TOUCHLINE"});
            this.cmbUdpResType.Location = new System.Drawing.Point(160, 268);
            this.cmbUdpResType.Name = "cmbUdpResType";
            this.cmbUdpResType.Size = new System.Drawing.Size(124, 21);
            this.cmbUdpResType.TabIndex = 20;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(6, 295);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(127, 13);
            this.label84.TabIndex = 21;
            this.label84.Text = "Enable Reserved Best 5";
            // 
            // cmbEnableReservedB5
            // 
            this.cmbEnableReservedB5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnableReservedB5.FormattingEnabled = true;
            this.cmbEnableReservedB5.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbEnableReservedB5.Location = new System.Drawing.Point(160, 292);
            this.cmbEnableReservedB5.Name = "cmbEnableReservedB5";
            this.cmbEnableReservedB5.Size = new System.Drawing.Size(124, 21);
            this.cmbEnableReservedB5.TabIndex = 22;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelMTSettings);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(608, 474);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Market Today";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelMTSettings
            // 
            this.panelMTSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMTSettings.Controls.Add(this.label68);
            this.panelMTSettings.Controls.Add(this.label47);
            this.panelMTSettings.Controls.Add(this.txtMaeketTodayIP);
            this.panelMTSettings.Controls.Add(this.label50);
            this.panelMTSettings.Controls.Add(this.cmbMTDistributorType);
            this.panelMTSettings.Controls.Add(this.label64);
            this.panelMTSettings.Controls.Add(this.txtUDPIP);
            this.panelMTSettings.Controls.Add(this.label65);
            this.panelMTSettings.Controls.Add(this.txtMTUdpPort);
            this.panelMTSettings.Controls.Add(this.label66);
            this.panelMTSettings.Controls.Add(this.txtLocalIPMT);
            this.panelMTSettings.Controls.Add(this.label67);
            this.panelMTSettings.Controls.Add(this.txtMulticastIPMT);
            this.panelMTSettings.Location = new System.Drawing.Point(6, 6);
            this.panelMTSettings.Name = "panelMTSettings";
            this.panelMTSettings.Size = new System.Drawing.Size(596, 104);
            this.panelMTSettings.TabIndex = 0;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label68.Location = new System.Drawing.Point(6, 6);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(138, 13);
            this.label68.TabIndex = 0;
            this.label68.Text = "Market Today Settings";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 31);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(88, 13);
            this.label47.TabIndex = 1;
            this.label47.Text = "Market Today IP";
            // 
            // txtMaeketTodayIP
            // 
            this.txtMaeketTodayIP.Location = new System.Drawing.Point(130, 28);
            this.txtMaeketTodayIP.Name = "txtMaeketTodayIP";
            this.txtMaeketTodayIP.Size = new System.Drawing.Size(140, 20);
            this.txtMaeketTodayIP.TabIndex = 2;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 55);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(93, 13);
            this.label50.TabIndex = 3;
            this.label50.Text = "Distributor Type";
            // 
            // cmbMTDistributorType
            // 
            this.cmbMTDistributorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTDistributorType.FormattingEnabled = true;
            this.cmbMTDistributorType.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.cmbMTDistributorType.Location = new System.Drawing.Point(130, 52);
            this.cmbMTDistributorType.Name = "cmbMTDistributorType";
            this.cmbMTDistributorType.Size = new System.Drawing.Size(140, 21);
            this.cmbMTDistributorType.TabIndex = 4;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 79);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(37, 13);
            this.label64.TabIndex = 5;
            this.label64.Text = "UDP IP";
            // 
            // txtUDPIP
            // 
            this.txtUDPIP.Location = new System.Drawing.Point(130, 76);
            this.txtUDPIP.Name = "txtUDPIP";
            this.txtUDPIP.Size = new System.Drawing.Size(140, 20);
            this.txtUDPIP.TabIndex = 6;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(300, 31);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(48, 13);
            this.label65.TabIndex = 7;
            this.label65.Text = "UDP Port";
            // 
            // txtMTUdpPort
            // 
            this.txtMTUdpPort.Location = new System.Drawing.Point(424, 28);
            this.txtMTUdpPort.Name = "txtMTUdpPort";
            this.txtMTUdpPort.Size = new System.Drawing.Size(140, 20);
            this.txtMTUdpPort.TabIndex = 8;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(300, 55);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(48, 13);
            this.label66.TabIndex = 9;
            this.label66.Text = "Local IP";
            // 
            // txtLocalIPMT
            // 
            this.txtLocalIPMT.Location = new System.Drawing.Point(424, 52);
            this.txtLocalIPMT.Name = "txtLocalIPMT";
            this.txtLocalIPMT.Size = new System.Drawing.Size(140, 20);
            this.txtLocalIPMT.TabIndex = 10;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(300, 79);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(71, 13);
            this.label67.TabIndex = 11;
            this.label67.Text = "Multicast IP";
            // 
            // txtMulticastIPMT
            // 
            this.txtMulticastIPMT.Location = new System.Drawing.Point(424, 76);
            this.txtMulticastIPMT.Name = "txtMulticastIPMT";
            this.txtMulticastIPMT.Size = new System.Drawing.Size(140, 20);
            this.txtMulticastIPMT.TabIndex = 12;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label55);
            this.panel7.Controls.Add(this.txtClientMaxQCount);
            this.panel7.Controls.Add(this.CLIENT_MAX_QUEUE_COUNT_UDP);
            this.panel7.Controls.Add(this.txtClientMaxQCountUdp);
            this.panel7.Controls.Add(this.label56);
            this.panel7.Controls.Add(this.txtClientResMaxQCount);
            this.panel7.Controls.Add(this.label70);
            this.panel7.Controls.Add(this.txtNonSubQueueCount);
            this.panel7.Controls.Add(this.label57);
            this.panel7.Controls.Add(this.cmbEnableDup);
            this.panel7.Controls.Add(this.label58);
            this.panel7.Controls.Add(this.cmbEnableUdpDup);
            this.panel7.Controls.Add(this.label59);
            this.panel7.Controls.Add(this.cmbEnableResDup);
            this.panel7.Controls.Add(this.label60);
            this.panel7.Controls.Add(this.cmbDisableDupConnections);
            this.panel7.Controls.Add(this.label61);
            this.panel7.Controls.Add(this.cmbConvertRRToTL);
            this.panel7.Controls.Add(this.label62);
            this.panel7.Controls.Add(this.cmbMTTcpOnly);
            this.panel7.Controls.Add(this.label63);
            this.panel7.Controls.Add(this.cmbMSMQThreadPriority);
            this.panel7.Location = new System.Drawing.Point(6, 116);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(596, 276);
            this.panel7.TabIndex = 1;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 11);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(127, 13);
            this.label55.TabIndex = 0;
            this.label55.Text = "Client Max Queue Count";
            // 
            // txtClientMaxQCount
            // 
            this.txtClientMaxQCount.Location = new System.Drawing.Point(270, 8);
            this.txtClientMaxQCount.Name = "txtClientMaxQCount";
            this.txtClientMaxQCount.Size = new System.Drawing.Size(140, 20);
            this.txtClientMaxQCount.TabIndex = 1;
            // 
            // CLIENT_MAX_QUEUE_COUNT_UDP
            // 
            this.CLIENT_MAX_QUEUE_COUNT_UDP.AutoSize = true;
            this.CLIENT_MAX_QUEUE_COUNT_UDP.Location = new System.Drawing.Point(6, 35);
            this.CLIENT_MAX_QUEUE_COUNT_UDP.Name = "CLIENT_MAX_QUEUE_COUNT_UDP";
            this.CLIENT_MAX_QUEUE_COUNT_UDP.Size = new System.Drawing.Size(149, 13);
            this.CLIENT_MAX_QUEUE_COUNT_UDP.TabIndex = 2;
            this.CLIENT_MAX_QUEUE_COUNT_UDP.Text = "Client Max Queue Count UDP";
            // 
            // txtClientMaxQCountUdp
            // 
            this.txtClientMaxQCountUdp.Location = new System.Drawing.Point(270, 32);
            this.txtClientMaxQCountUdp.Name = "txtClientMaxQCountUdp";
            this.txtClientMaxQCountUdp.Size = new System.Drawing.Size(140, 20);
            this.txtClientMaxQCountUdp.TabIndex = 3;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 59);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(177, 13);
            this.label56.TabIndex = 4;
            this.label56.Text = "Client Reserved Max Queue Count";
            // 
            // txtClientResMaxQCount
            // 
            this.txtClientResMaxQCount.Location = new System.Drawing.Point(270, 56);
            this.txtClientResMaxQCount.Name = "txtClientResMaxQCount";
            this.txtClientResMaxQCount.Size = new System.Drawing.Size(140, 20);
            this.txtClientResMaxQCount.TabIndex = 5;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 83);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(160, 13);
            this.label70.TabIndex = 6;
            this.label70.Text = "Non Subscription Queue Count";
            // 
            // txtNonSubQueueCount
            // 
            this.txtNonSubQueueCount.Location = new System.Drawing.Point(270, 80);
            this.txtNonSubQueueCount.Name = "txtNonSubQueueCount";
            this.txtNonSubQueueCount.Size = new System.Drawing.Size(140, 20);
            this.txtNonSubQueueCount.TabIndex = 7;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 107);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(99, 13);
            this.label57.TabIndex = 8;
            this.label57.Text = "Enable Duplicates";
            // 
            // cmbEnableDup
            // 
            this.cmbEnableDup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnableDup.FormattingEnabled = true;
            this.cmbEnableDup.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbEnableDup.Location = new System.Drawing.Point(270, 104);
            this.cmbEnableDup.Name = "cmbEnableDup";
            this.cmbEnableDup.Size = new System.Drawing.Size(140, 21);
            this.cmbEnableDup.TabIndex = 9;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 131);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(121, 13);
            this.label58.TabIndex = 10;
            this.label58.Text = "Enable UDP Duplicates";
            // 
            // cmbEnableUdpDup
            // 
            this.cmbEnableUdpDup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnableUdpDup.FormattingEnabled = true;
            this.cmbEnableUdpDup.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbEnableUdpDup.Location = new System.Drawing.Point(270, 128);
            this.cmbEnableUdpDup.Name = "cmbEnableUdpDup";
            this.cmbEnableUdpDup.Size = new System.Drawing.Size(140, 21);
            this.cmbEnableUdpDup.TabIndex = 11;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 155);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(149, 13);
            this.label59.TabIndex = 12;
            this.label59.Text = "Enable Reserved Duplicates";
            // 
            // cmbEnableResDup
            // 
            this.cmbEnableResDup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnableResDup.FormattingEnabled = true;
            this.cmbEnableResDup.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbEnableResDup.Location = new System.Drawing.Point(270, 152);
            this.cmbEnableResDup.Name = "cmbEnableResDup";
            this.cmbEnableResDup.Size = new System.Drawing.Size(140, 21);
            this.cmbEnableResDup.TabIndex = 13;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 179);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(166, 13);
            this.label60.TabIndex = 14;
            this.label60.Text = "Disable Duplicate Connections";
            // 
            // cmbDisableDupConnections
            // 
            this.cmbDisableDupConnections.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisableDupConnections.FormattingEnabled = true;
            this.cmbDisableDupConnections.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbDisableDupConnections.Location = new System.Drawing.Point(270, 176);
            this.cmbDisableDupConnections.Name = "cmbDisableDupConnections";
            this.cmbDisableDupConnections.Size = new System.Drawing.Size(140, 21);
            this.cmbDisableDupConnections.TabIndex = 15;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 203);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(183, 13);
            this.label61.TabIndex = 16;
            this.label61.Text = "Convert Round Robin To Touchline";
            // 
            // cmbConvertRRToTL
            // 
            this.cmbConvertRRToTL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConvertRRToTL.FormattingEnabled = true;
            this.cmbConvertRRToTL.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbConvertRRToTL.Location = new System.Drawing.Point(270, 200);
            this.cmbConvertRRToTL.Name = "cmbConvertRRToTL";
            this.cmbConvertRRToTL.Size = new System.Drawing.Size(140, 21);
            this.cmbConvertRRToTL.TabIndex = 17;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 227);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(121, 13);
            this.label62.TabIndex = 18;
            this.label62.Text = "Market Today TCP Only";
            // 
            // cmbMTTcpOnly
            // 
            this.cmbMTTcpOnly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTTcpOnly.FormattingEnabled = true;
            this.cmbMTTcpOnly.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbMTTcpOnly.Location = new System.Drawing.Point(270, 224);
            this.cmbMTTcpOnly.Name = "cmbMTTcpOnly";
            this.cmbMTTcpOnly.Size = new System.Drawing.Size(140, 21);
            this.cmbMTTcpOnly.TabIndex = 19;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 251);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(116, 13);
            this.label63.TabIndex = 20;
            this.label63.Text = "MSMQ Thread Priority";
            // 
            // cmbMSMQThreadPriority
            // 
            this.cmbMSMQThreadPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMSMQThreadPriority.FormattingEnabled = true;
            this.cmbMSMQThreadPriority.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbMSMQThreadPriority.Location = new System.Drawing.Point(270, 248);
            this.cmbMSMQThreadPriority.Name = "cmbMSMQThreadPriority";
            this.cmbMSMQThreadPriority.Size = new System.Drawing.Size(140, 21);
            this.cmbMSMQThreadPriority.TabIndex = 21;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel10);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(608, 474);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "Client Queue";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.label71);
            this.panel10.Controls.Add(this.txtTCPClientQueueSize);
            this.panel10.Controls.Add(this.label72);
            this.panel10.Controls.Add(this.txtTCPMinClientPacketWaitCount);
            this.panel10.Controls.Add(this.label73);
            this.panel10.Controls.Add(this.txtTCPMinClientQueueWaitSize);
            this.panel10.Controls.Add(this.label74);
            this.panel10.Controls.Add(this.txtMinClientTimeWaitInterval);
            this.panel10.Controls.Add(this.label75);
            this.panel10.Controls.Add(this.txtClientQueueSize);
            this.panel10.Controls.Add(this.label76);
            this.panel10.Controls.Add(this.txtUDPMinClientPacketWaitCount);
            this.panel10.Controls.Add(this.label77);
            this.panel10.Controls.Add(this.txtUDPMinClientQueueWaitSize);
            this.panel10.Controls.Add(this.label78);
            this.panel10.Controls.Add(this.txtUDPMinClientTimeWaitInterval);
            this.panel10.Controls.Add(this.label79);
            this.panel10.Controls.Add(this.cmbIPC_Channel);
            this.panel10.Controls.Add(this.label80);
            this.panel10.Controls.Add(this.cmbPersistMBOMBP);
            this.panel10.Controls.Add(this.label);
            this.panel10.Controls.Add(this.cmbEnableBCast);
            this.panel10.Controls.Add(this.label88);
            this.panel10.Controls.Add(this.cmbEnableLogConnection);
            this.panel10.Location = new System.Drawing.Point(6, 6);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(596, 300);
            this.panel10.TabIndex = 0;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 11);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(121, 13);
            this.label71.TabIndex = 0;
            this.label71.Text = "TCP Client Queue Size";
            // 
            // txtTCPClientQueueSize
            // 
            this.txtTCPClientQueueSize.Location = new System.Drawing.Point(270, 8);
            this.txtTCPClientQueueSize.Name = "txtTCPClientQueueSize";
            this.txtTCPClientQueueSize.Size = new System.Drawing.Size(140, 20);
            this.txtTCPClientQueueSize.TabIndex = 1;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 35);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(183, 13);
            this.label72.TabIndex = 2;
            this.label72.Text = "TCP Min Client Packet Wait Count";
            // 
            // txtTCPMinClientPacketWaitCount
            // 
            this.txtTCPMinClientPacketWaitCount.Location = new System.Drawing.Point(270, 32);
            this.txtTCPMinClientPacketWaitCount.Name = "txtTCPMinClientPacketWaitCount";
            this.txtTCPMinClientPacketWaitCount.Size = new System.Drawing.Size(140, 20);
            this.txtTCPMinClientPacketWaitCount.TabIndex = 3;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(6, 59);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(172, 13);
            this.label73.TabIndex = 4;
            this.label73.Text = "TCP Min Client Queue Wait Size";
            // 
            // txtTCPMinClientQueueWaitSize
            // 
            this.txtTCPMinClientQueueWaitSize.Location = new System.Drawing.Point(270, 56);
            this.txtTCPMinClientQueueWaitSize.Name = "txtTCPMinClientQueueWaitSize";
            this.txtTCPMinClientQueueWaitSize.Size = new System.Drawing.Size(140, 20);
            this.txtTCPMinClientQueueWaitSize.TabIndex = 5;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 83);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(188, 13);
            this.label74.TabIndex = 6;
            this.label74.Text = "TCP Min Client Time Wait Interval";
            // 
            // txtMinClientTimeWaitInterval
            // 
            this.txtMinClientTimeWaitInterval.Location = new System.Drawing.Point(270, 80);
            this.txtMinClientTimeWaitInterval.Name = "txtMinClientTimeWaitInterval";
            this.txtMinClientTimeWaitInterval.Size = new System.Drawing.Size(140, 20);
            this.txtMinClientTimeWaitInterval.TabIndex = 7;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 107);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(121, 13);
            this.label75.TabIndex = 8;
            this.label75.Text = "UDP Client Queue Size";
            // 
            // txtClientQueueSize
            // 
            this.txtClientQueueSize.Location = new System.Drawing.Point(270, 104);
            this.txtClientQueueSize.Name = "txtClientQueueSize";
            this.txtClientQueueSize.Size = new System.Drawing.Size(140, 20);
            this.txtClientQueueSize.TabIndex = 9;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 131);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(183, 13);
            this.label76.TabIndex = 10;
            this.label76.Text = "UDP Min Client Packet Wait Count";
            // 
            // txtUDPMinClientPacketWaitCount
            // 
            this.txtUDPMinClientPacketWaitCount.Location = new System.Drawing.Point(270, 128);
            this.txtUDPMinClientPacketWaitCount.Name = "txtUDPMinClientPacketWaitCount";
            this.txtUDPMinClientPacketWaitCount.Size = new System.Drawing.Size(140, 20);
            this.txtUDPMinClientPacketWaitCount.TabIndex = 11;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 155);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(172, 13);
            this.label77.TabIndex = 12;
            this.label77.Text = "UDP Min Client Queue Wait Size";
            // 
            // txtUDPMinClientQueueWaitSize
            // 
            this.txtUDPMinClientQueueWaitSize.Location = new System.Drawing.Point(270, 152);
            this.txtUDPMinClientQueueWaitSize.Name = "txtUDPMinClientQueueWaitSize";
            this.txtUDPMinClientQueueWaitSize.Size = new System.Drawing.Size(140, 20);
            this.txtUDPMinClientQueueWaitSize.TabIndex = 13;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 179);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(188, 13);
            this.label78.TabIndex = 14;
            this.label78.Text = "UDP Min Client Time Wait Interval";
            // 
            // txtUDPMinClientTimeWaitInterval
            // 
            this.txtUDPMinClientTimeWaitInterval.Location = new System.Drawing.Point(270, 176);
            this.txtUDPMinClientTimeWaitInterval.Name = "txtUDPMinClientTimeWaitInterval";
            this.txtUDPMinClientTimeWaitInterval.Size = new System.Drawing.Size(140, 20);
            this.txtUDPMinClientTimeWaitInterval.TabIndex = 15;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 203);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(104, 13);
            this.label79.TabIndex = 16;
            this.label79.Text = "Enable IPC Channel";
            this.label79.Click += new System.EventHandler(this.label79_Click);
            // 
            // cmbIPC_Channel
            // 
            this.cmbIPC_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIPC_Channel.FormattingEnabled = true;
            this.cmbIPC_Channel.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbIPC_Channel.Location = new System.Drawing.Point(270, 200);
            this.cmbIPC_Channel.Name = "cmbIPC_Channel";
            this.cmbIPC_Channel.Size = new System.Drawing.Size(140, 21);
            this.cmbIPC_Channel.TabIndex = 17;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 227);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(110, 13);
            this.label80.TabIndex = 18;
            this.label80.Text = "Persist BSE MBO/MBP";
            // 
            // cmbPersistMBOMBP
            // 
            this.cmbPersistMBOMBP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersistMBOMBP.FormattingEnabled = true;
            this.cmbPersistMBOMBP.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbPersistMBOMBP.Location = new System.Drawing.Point(270, 224);
            this.cmbPersistMBOMBP.Name = "cmbPersistMBOMBP";
            this.cmbPersistMBOMBP.Size = new System.Drawing.Size(140, 21);
            this.cmbPersistMBOMBP.TabIndex = 19;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(6, 251);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(160, 13);
            this.label.TabIndex = 20;
            this.label.Text = "Enable BSE Auction Broadcast";
            // 
            // cmbEnableBCast
            // 
            this.cmbEnableBCast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnableBCast.FormattingEnabled = true;
            this.cmbEnableBCast.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbEnableBCast.Location = new System.Drawing.Point(270, 248);
            this.cmbEnableBCast.Name = "cmbEnableBCast";
            this.cmbEnableBCast.Size = new System.Drawing.Size(140, 21);
            this.cmbEnableBCast.TabIndex = 21;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(6, 275);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(127, 13);
            this.label88.TabIndex = 22;
            this.label88.Text = "Log Connection Details";
            // 
            // cmbEnableLogConnection
            // 
            this.cmbEnableLogConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnableLogConnection.FormattingEnabled = true;
            this.cmbEnableLogConnection.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbEnableLogConnection.Location = new System.Drawing.Point(270, 272);
            this.cmbEnableLogConnection.Name = "cmbEnableLogConnection";
            this.cmbEnableLogConnection.Size = new System.Drawing.Size(140, 21);
            this.cmbEnableLogConnection.TabIndex = 23;
            // 
            // ServerConfig
            // 
            this.ServerConfig.Controls.Add(this.panel8);
            this.ServerConfig.Controls.Add(this.panel6);
            this.ServerConfig.Location = new System.Drawing.Point(4, 22);
            this.ServerConfig.Name = "ServerConfig";
            this.ServerConfig.Padding = new System.Windows.Forms.Padding(3);
            this.ServerConfig.Size = new System.Drawing.Size(608, 474);
            this.ServerConfig.TabIndex = 5;
            this.ServerConfig.Text = "Server Config";
            this.ServerConfig.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label27);
            this.panel8.Controls.Add(this.label29);
            this.panel8.Controls.Add(this.cmbMode);
            this.panel8.Controls.Add(this.label30);
            this.panel8.Controls.Add(this.txtSBSId);
            this.panel8.Controls.Add(this.label31);
            this.panel8.Controls.Add(this.txtOMSVersion);
            this.panel8.Controls.Add(this.label28);
            this.panel8.Controls.Add(this.txtBSEQueryQPath);
            this.panel8.Location = new System.Drawing.Point(6, 6);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(596, 128);
            this.panel8.TabIndex = 0;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label27.Location = new System.Drawing.Point(6, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Server Settings";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 31);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(26, 13);
            this.label29.TabIndex = 1;
            this.label29.Text = "Mode";
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Items.AddRange(new object[] {
            "MIS",
            "SBS"});
            this.cmbMode.Location = new System.Drawing.Point(270, 28);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(140, 21);
            this.cmbMode.TabIndex = 2;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 55);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(37, 13);
            this.label30.TabIndex = 3;
            this.label30.Text = "SBS ID";
            // 
            // txtSBSId
            // 
            this.txtSBSId.Location = new System.Drawing.Point(270, 52);
            this.txtSBSId.Name = "txtSBSId";
            this.txtSBSId.Size = new System.Drawing.Size(140, 20);
            this.txtSBSId.TabIndex = 4;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 79);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 13);
            this.label31.TabIndex = 5;
            this.label31.Text = "OMS Version";
            // 
            // txtOMSVersion
            // 
            this.txtOMSVersion.Location = new System.Drawing.Point(270, 76);
            this.txtOMSVersion.Name = "txtOMSVersion";
            this.txtOMSVersion.Size = new System.Drawing.Size(140, 20);
            this.txtOMSVersion.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 103);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(116, 13);
            this.label28.TabIndex = 7;
            this.label28.Text = "BSE Query Queue Path";
            // 
            // txtBSEQueryQPath
            // 
            this.txtBSEQueryQPath.Location = new System.Drawing.Point(270, 100);
            this.txtBSEQueryQPath.Name = "txtBSEQueryQPath";
            this.txtBSEQueryQPath.Size = new System.Drawing.Size(140, 20);
            this.txtBSEQueryQPath.TabIndex = 8;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label41);
            this.panel6.Controls.Add(this.cmbDynamicTypePacking);
            this.panel6.Controls.Add(this.label42);
            this.panel6.Controls.Add(this.cmbMBOExchangewise);
            this.panel6.Controls.Add(this.label43);
            this.panel6.Controls.Add(this.txtBSEQueryInterval);
            this.panel6.Location = new System.Drawing.Point(6, 140);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(596, 84);
            this.panel6.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 11);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(116, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "Dynamic Type Packing";
            // 
            // cmbDynamicTypePacking
            // 
            this.cmbDynamicTypePacking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDynamicTypePacking.FormattingEnabled = true;
            this.cmbDynamicTypePacking.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbDynamicTypePacking.Location = new System.Drawing.Point(270, 8);
            this.cmbDynamicTypePacking.Name = "cmbDynamicTypePacking";
            this.cmbDynamicTypePacking.Size = new System.Drawing.Size(140, 21);
            this.cmbDynamicTypePacking.TabIndex = 1;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 35);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(116, 13);
            this.label42.TabIndex = 2;
            this.label42.Text = "MBO/MBP Exchangewise";
            // 
            // cmbMBOExchangewise
            // 
            this.cmbMBOExchangewise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMBOExchangewise.FormattingEnabled = true;
            this.cmbMBOExchangewise.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbMBOExchangewise.Location = new System.Drawing.Point(270, 32);
            this.cmbMBOExchangewise.Name = "cmbMBOExchangewise";
            this.cmbMBOExchangewise.Size = new System.Drawing.Size(140, 21);
            this.cmbMBOExchangewise.TabIndex = 3;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 59);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(104, 13);
            this.label43.TabIndex = 4;
            this.label43.Text = "BSE Query Interval";
            // 
            // txtBSEQueryInterval
            // 
            this.txtBSEQueryInterval.Location = new System.Drawing.Point(270, 56);
            this.txtBSEQueryInterval.Name = "txtBSEQueryInterval";
            this.txtBSEQueryInterval.Size = new System.Drawing.Size(140, 20);
            this.txtBSEQueryInterval.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(468, 518);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(549, 518);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 553);
            this.Controls.Add(this.tabAppConfig);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Broadcast Server Configuration";
            this.Load += new System.EventHandler(this.FrmConfig_Load);
            this.tabAppConfig.ResumeLayout(false);
            this.tabReceiverConfig.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.PanelSBSReceive.ResumeLayout(false);
            this.PanelSBSReceive.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.PanelMISMsmq.ResumeLayout(false);
            this.PanelMISMsmq.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.PanelMISDB.ResumeLayout(false);
            this.PanelMISDB.PerformLayout();
            this.tabStoreConfig.ResumeLayout(false);
            this.tabStoreConfig.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpOptMISSettings.ResumeLayout(false);
            this.grpOptMISSettings.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpBStepBroadcastSettings.ResumeLayout(false);
            this.plStepBroadcastSettings.ResumeLayout(false);
            this.plStepBroadcastSettings.PerformLayout();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvwStepBroadcast)).EndInit();
            this.tabDistributoreConfig.ResumeLayout(false);
            this.tabDistributoreConfig.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panelTCP.ResumeLayout(false);
            this.panelTCP.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.PanelUDP.ResumeLayout(false);
            this.PanelUDP.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.panelMTSettings.ResumeLayout(false);
            this.panelMTSettings.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ServerConfig.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
