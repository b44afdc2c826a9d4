namespace SuperMapper
{
    using Cntl;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class frmMain : Form
    {
        /// <summary>
        /// Designer layout; layout is suspended until all controls are configured, then resumed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabSummary = new System.Windows.Forms.TabPage();
            this.dgvSummary = new SuperMapper.Cntl.dgvSummary();
            this.tabSetup = new System.Windows.Forms.TabPage();
            this.dgvSetup = new SuperMapper.Cntl.dgvSetup();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.btnSetConnection = new System.Windows.Forms.Button();
            this.tabMonitor = new System.Windows.Forms.TabPage();
            this.tlpControls = new System.Windows.Forms.TableLayoutPanel();
            this.gbModeControl = new System.Windows.Forms.GroupBox();
            this.tlpModeControl = new System.Windows.Forms.TableLayoutPanel();
            this.tbStatusMon = new System.Windows.Forms.TextBox();
            this.lblBrnrequlja = new System.Windows.Forms.Label();
            this.lblGemapinput = new System.Windows.Forms.Label();
            this.btnMainControl = new System.Windows.Forms.Button();
            this.cbExtmmi = new SuperMapper.Cntl.cbMapControl();
            this.cbBrnrequtmp = new SuperMapper.Cntl.cbMapControl();
            this.cbBrnreqltmp = new SuperMapper.Cntl.cbMapControl();
            this.tbBrnreqllja = new SuperMapper.Cntl.tbSpecial();
            this.tbBrnrequlja = new SuperMapper.Cntl.tbSpecial();
            this.tbExtmmi = new SuperMapper.Cntl.tbSpecial();
            this.lblBrnreqllja = new System.Windows.Forms.Label();
            this.gbTflame = new System.Windows.Forms.GroupBox();
            this.tlpBulk = new System.Windows.Forms.TableLayoutPanel();
            this.tbTflmnjtmp = new SuperMapper.Cntl.tbSpecial();
            this.tbTflmxjtmp = new SuperMapper.Cntl.tbSpecial();
            this.tbTfldmdjtmp = new SuperMapper.Cntl.tbSpecial();
            this.tbIncbulk = new SuperMapper.Cntl.tbSpecial();
            this.lblIncbulk = new System.Windows.Forms.Label();
            this.lblTfldmdja = new System.Windows.Forms.Label();
            this.btnTfldmdjaUp = new System.Windows.Forms.Button();
            this.btnTfldmdjaDn = new System.Windows.Forms.Button();
            this.tbTfldmdja = new SuperMapper.Cntl.tbSpecial();
            this.lblTflmaxja = new System.Windows.Forms.Label();
            this.lblTflminja = new System.Windows.Forms.Label();
            this.btnTflmaxjaUp = new System.Windows.Forms.Button();
            this.btnTflmaxjaDn = new System.Windows.Forms.Button();
            this.tbTflmaxja = new SuperMapper.Cntl.tbSpecial();
            this.btnTflminjaDn = new System.Windows.Forms.Button();
            this.tbTflminja = new SuperMapper.Cntl.tbSpecial();
            this.btnTflminjaUp = new System.Windows.Forms.Button();
            this.gbAbal = new System.Windows.Forms.GroupBox();
            this.tlpAbal = new System.Windows.Forms.TableLayoutPanel();
            this.lblTabalo = new System.Windows.Forms.Label();
            this.tbTabalo = new SuperMapper.Cntl.tbSpecial();
            this.lblTabali = new System.Windows.Forms.Label();
            this.tbTabali = new SuperMapper.Cntl.tbSpecial();
            this.tbAbalon = new SuperMapper.Cntl.tbSpecial();
            this.lblAbalCtl = new System.Windows.Forms.Label();
            this.cbAbalontmp1 = new SuperMapper.Cntl.cbMapControl();
            this.btnAbalonApply = new System.Windows.Forms.Button();
            this.btnClearatmp1 = new System.Windows.Forms.Button();
            this.gbRing = new System.Windows.Forms.GroupBox();
            this.tlpRing = new System.Windows.Forms.TableLayoutPanel();
            this.tbTflosjtmp = new SuperMapper.Cntl.tbSpecial();
            this.tbTflisjtmp = new SuperMapper.Cntl.tbSpecial();
            this.tbIncRing = new SuperMapper.Cntl.tbSpecial();
            this.lblIncring = new System.Windows.Forms.Label();
            this.lblTfloschja = new System.Windows.Forms.Label();
            this.btnTfloschjaUp = new System.Windows.Forms.Button();
            this.btnTfloschjaDn = new System.Windows.Forms.Button();
            this.tbTfloschja = new SuperMapper.Cntl.tbSpecial();
            this.lblTflischja = new System.Windows.Forms.Label();
            this.btnTflischjaUp = new System.Windows.Forms.Button();
            this.btnTflischjaDn = new System.Windows.Forms.Button();
            this.tbTflischja = new SuperMapper.Cntl.tbSpecial();
            this.tabMonInner = new System.Windows.Forms.TabControl();
            this.tabMonInData = new System.Windows.Forms.TabPage();
            this.tlpMonitor = new System.Windows.Forms.TableLayoutPanel();
            this.gbComb = new System.Windows.Forms.GroupBox();
            this.dgvMonComb = new SuperMapper.Cntl.dgvMonitor();
            this.gbEngine = new System.Windows.Forms.GroupBox();
            this.dgvMonEng = new SuperMapper.Cntl.dgvMonitor();
            this.gbFuel = new System.Windows.Forms.GroupBox();
            this.dgvMonFuel = new SuperMapper.Cntl.dgvMonitor();
            this.gbAirflow = new System.Windows.Forms.GroupBox();
            this.dgvMonAir = new SuperMapper.Cntl.dgvMonitor();
            this.tabMonInBulk = new System.Windows.Forms.TabPage();
            this.tlpMonIn = new System.Windows.Forms.TableLayoutPanel();
            this.bgBrndmd = new SuperMapper.Cntl.clsBarGraph();
            this.bgPX36SL = new SuperMapper.Cntl.clsBarGraph();
            this.bgTflamepct = new SuperMapper.Cntl.clsBarGraph();
            this.bgDWB36PCT = new SuperMapper.Cntl.clsBarGraph();
            this.cbFastLog = new System.Windows.Forms.CheckBox();
            this.btClearFastLog = new System.Windows.Forms.Button();
            this.tabMonInRing = new System.Windows.Forms.TabPage();
            this.tabDataLog = new System.Windows.Forms.TabPage();
            this.btnLogData = new System.Windows.Forms.Button();
            this.dgvDataLog = new SuperMapper.Cntl.dgvDataLog();
            this.tabBBulk = new System.Windows.Forms.TabPage();
            this.tlpMode = new System.Windows.Forms.TableLayoutPanel();
            this.lblModeBotRight = new System.Windows.Forms.Label();
            this.lblModeBotLeft = new System.Windows.Forms.Label();
            this.lblModeTopRight = new System.Windows.Forms.Label();
            this.lblModeTopLeft = new System.Windows.Forms.Label();
            this.btnModeApply = new System.Windows.Forms.Button();
            this.chkEnableDrag = new System.Windows.Forms.CheckBox();
            this.dgvMapRRunning = new SuperMapper.Cntl.dgvMap();
            this.dgvMapLTarget = new SuperMapper.Cntl.dgvMap();
            this.dgvMapLRunning = new SuperMapper.Cntl.dgvMap();
            this.dgvMapRTarget = new SuperMapper.Cntl.dgvMap();
            this.tabBC2Bulk = new System.Windows.Forms.TabPage();
            this.tabBC2Ring = new System.Windows.Forms.TabPage();
            this.tabBCBulk = new System.Windows.Forms.TabPage();
            this.tabBCRing = new System.Windows.Forms.TabPage();
            this.tabABBulk = new System.Windows.Forms.TabPage();
            this.tabABRing = new System.Windows.Forms.TabPage();
            this.tabABCBulk = new System.Windows.Forms.TabPage();
            this.tabABCRing = new System.Windows.Forms.TabPage();
            this.tabTransition = new System.Windows.Forms.TabPage();
            this.tlpTransition = new System.Windows.Forms.TableLayoutPanel();
            this.dgvInnerDecel = new SuperMapper.Cntl.dgvTransition();
            this.dgvInnerAccel = new SuperMapper.Cntl.dgvTransition();
            this.lblInnerDecel = new System.Windows.Forms.Label();
            this.lblInnerAccel = new System.Windows.Forms.Label();
            this.lblOuterDecel = new System.Windows.Forms.Label();
            this.lblOuterAccel = new System.Windows.Forms.Label();
            this.dgvOuterDecel = new SuperMapper.Cntl.dgvTransition();
            this.btnTransitionApply = new System.Windows.Forms.Button();
            this.dgvOuterAccel = new SuperMapper.Cntl.dgvTransition();
            this.tabABAL = new System.Windows.Forms.TabPage();
            this.tlpABALTab = new System.Windows.Forms.TableLayoutPanel();
            this.dgvAbalASet = new SuperMapper.Cntl.dgvAbal();
            this.dgvAbalBSet = new SuperMapper.Cntl.dgvAbal();
            this.lblAcousticSet = new System.Windows.Forms.Label();
            this.lblBlowoutSet = new System.Windows.Forms.Label();
            this.lblBlowoutCal = new System.Windows.Forms.Label();
            this.btnAbalApply = new System.Windows.Forms.Button();
            this.dgvAbalBCal = new SuperMapper.Cntl.dgvAbal();
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.msFile = new System.Windows.Forms.ToolStripMenuItem();
            this.msNew = new System.Windows.Forms.ToolStripMenuItem();
            this.msOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.msPageSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.msPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.msPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new ToolStripSeparator();
            this.msSave = new System.Windows.Forms.ToolStripMenuItem();
            this.msSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.msExit = new System.Windows.Forms.ToolStripMenuItem();
            this.msEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.msInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.msCut = new System.Windows.Forms.ToolStripMenuItem();
            this.msCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.msPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.msSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.msMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.msMoveDn = new System.Windows.Forms.ToolStripMenuItem();
            this.msSort = new System.Windows.Forms.ToolStripMenuItem();
            this.msTool = new System.Windows.Forms.ToolStripMenuItem();
            this.msImportCFG = new System.Windows.Forms.ToolStripMenuItem();
            this.msImportCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.msExportCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.msHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.msHelpFile = new System.Windows.Forms.ToolStripMenuItem();
            this.msAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrRefresh = new Timer(this.components);
            this.cmsRightClick = new ContextMenuStrip(this.components);
            this.cmsInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCut = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSort = new System.Windows.Forms.ToolStripMenuItem();
            this.ssFile = new StatusStrip();
            this.ssCaption = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmrFastLog = new Timer(this.components);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tabMain.SuspendLayout();
            this.tabSummary.SuspendLayout();
            ((ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.tabSetup.SuspendLayout();
            ((ISupportInitialize)(this.dgvSetup)).BeginInit();
            this.tabMonitor.SuspendLayout();
            this.tlpControls.SuspendLayout();
            this.gbModeControl.SuspendLayout();
            this.tlpModeControl.SuspendLayout();
            this.gbTflame.SuspendLayout();
            this.tlpBulk.SuspendLayout();
            this.gbAbal.SuspendLayout();
            this.tlpAbal.SuspendLayout();
            this.gbRing.SuspendLayout();
            this.tlpRing.SuspendLayout();
            this.tabMonInner.SuspendLayout();
            this.tabMonInData.SuspendLayout();
            this.tlpMonitor.SuspendLayout();
            this.gbComb.SuspendLayout();
            ((ISupportInitialize)(this.dgvMonComb)).BeginInit();
            this.gbEngine.SuspendLayout();
            ((ISupportInitialize)(this.dgvMonEng)).BeginInit();
            this.gbFuel.SuspendLayout();
            ((ISupportInitialize)(this.dgvMonFuel)).BeginInit();
            this.gbAirflow.SuspendLayout();
            ((ISupportInitialize)(this.dgvMonAir)).BeginInit();
            this.tabMonInBulk.SuspendLayout();
            this.tlpMonIn.SuspendLayout();
            ((ISupportInitialize)(this.bgBrndmd)).BeginInit();
            ((ISupportInitialize)(this.bgPX36SL)).BeginInit();
            ((ISupportInitialize)(this.bgTflamepct)).BeginInit();
            ((ISupportInitialize)(this.bgDWB36PCT)).BeginInit();
            this.tabDataLog.SuspendLayout();
            ((ISupportInitialize)(this.dgvDataLog)).BeginInit();
            this.tabBBulk.SuspendLayout();
            this.tlpMode.SuspendLayout();
            ((ISupportInitialize)(this.dgvMapRRunning)).BeginInit();
            ((ISupportInitialize)(this.dgvMapLTarget)).BeginInit();
            ((ISupportInitialize)(this.dgvMapLRunning)).BeginInit();
            ((ISupportInitialize)(this.dgvMapRTarget)).BeginInit();
            this.tabTransition.SuspendLayout();
            this.tlpTransition.SuspendLayout();
            ((ISupportInitialize)(this.dgvInnerDecel)).BeginInit();
            ((ISupportInitialize)(this.dgvInnerAccel)).BeginInit();
            ((ISupportInitialize)(this.dgvOuterDecel)).BeginInit();
            ((ISupportInitialize)(this.dgvOuterAccel)).BeginInit();
            this.tabABAL.SuspendLayout();
            this.tlpABALTab.SuspendLayout();
            ((ISupportInitialize)(this.dgvAbalASet)).BeginInit();
            ((ISupportInitialize)(this.dgvAbalBSet)).BeginInit();
            ((ISupportInitialize)(this.dgvAbalBCal)).BeginInit();
            this.msMain.SuspendLayout();
            this.cmsRightClick.SuspendLayout();
            this.ssFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.tabMain.Controls.Add(this.tabSummary);
            this.tabMain.Controls.Add(this.tabSetup);
            this.tabMain.Controls.Add(this.tabMonitor);
            this.tabMain.Controls.Add(this.tabDataLog);
            this.tabMain.Controls.Add(this.tabBBulk);
            this.tabMain.Controls.Add(this.tabBC2Bulk);
            this.tabMain.Controls.Add(this.tabBC2Ring);
            this.tabMain.Controls.Add(this.tabBCBulk);
            this.tabMain.Controls.Add(this.tabBCRing);
            this.tabMain.Controls.Add(this.tabABBulk);
            this.tabMain.Controls.Add(this.tabABRing);
            this.tabMain.Controls.Add(this.tabABCBulk);
            this.tabMain.Controls.Add(this.tabABCRing);
            this.tabMain.Controls.Add(this.tabTransition);
            this.tabMain.Controls.Add(this.tabABAL);
            this.tabMain.Location = new Point(12, 0x1b);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new Size(0x42c, 0x256);
            this.tabMain.TabIndex = 1;
            this.tabMain.SelectedIndexChanged += new EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabSummary
            // 
            this.tabSummary.Controls.Add(this.dgvSummary);
            this.tabSummary.Location = new Point(4, 0x16);
            this.tabSummary.Name = "tabSummary";
            this.tabSummary.Padding = new Padding(3);
            this.tabSummary.Size = new Size(0x424, 0x23c);
            this.tabSummary.TabIndex = 0;
            this.tabSummary.Text = "Summary";
            this.tabSummary.UseVisualStyleBackColor = true;
            // 
            // dgvSummary
            // 
            this.dgvSummary.AllowUserToAddRows = false;
            this.dgvSummary.AllowUserToDeleteRows = false;
            this.dgvSummary.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)));
            this.dgvSummary.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgvSummary.BackgroundColor = Color.White;
            this.dgvSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.ColumnHeadersVisible = false;
            this.dgvSummary.Location = new Point(6, 7);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.RowHeadersVisible = false;
            this.dgvSummary.RowTemplate.Height = 100;
            this.dgvSummary.Size = new Size(0x1ec, 0x22f);
            this.dgvSummary.TabIndex = 2;
            this.dgvSummary.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // tabSetup
            // 
            this.tabSetup.Controls.Add(this.dgvSetup);
            this.tabSetup.Controls.Add(this.tbStatus);
            this.tabSetup.Controls.Add(this.btnSetConnection);
            this.tabSetup.Location = new Point(4, 0x16);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.Padding = new Padding(3);
            this.tabSetup.Size = new Size(0x424, 0x23c);
            this.tabSetup.TabIndex = 1;
            this.tabSetup.Text = "Setup";
            this.tabSetup.UseVisualStyleBackColor = true;
            // 
            // dgvSetup
            // 
            this.dgvSetup.AllowUserToAddRows = false;
            this.dgvSetup.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.dgvSetup.BackgroundColor = Color.White;
            this.dgvSetup.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgvSetup.ColumnHeadersDefaultCellStyle = style;
            this.dgvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSetup.Location = new Point(6, 0x22);
            this.dgvSetup.Name = "dgvSetup";
            this.dgvSetup.RowHeadersVisible = false;
            this.dgvSetup.Size = new Size(0x418, 0x214);
            this.dgvSetup.TabIndex = 4;
            this.dgvSetup.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // tbStatus
            // 
            this.tbStatus.Location = new Point(0x72, 8);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ReadOnly = true;
            this.tbStatus.Size = new Size(0x4e, 20);
            this.tbStatus.TabIndex = 3;
            this.tbStatus.Text = "OPC Loading...";
            // 
            // btnSetConnection
            // 
            this.btnSetConnection.Enabled = false;
            this.btnSetConnection.Location = new Point(6, 6);
            this.btnSetConnection.Name = "btnSetConnection";
            this.btnSetConnection.Size = new Size(0x65, 0x17);
            this.btnSetConnection.TabIndex = 2;
            this.btnSetConnection.Text = "Set Connection";
            this.btnSetConnection.UseVisualStyleBackColor = true;
            this.btnSetConnection.Click += new EventHandler(this.btnSetConnection_Click);
            // 
            // tabMonitor
            // 
            this.tabMonitor.Controls.Add(this.tlpControls);
            this.tabMonitor.Controls.Add(this.tabMonInner);
            this.tabMonitor.Location = new Point(4, 0x16);
            this.tabMonitor.Name = "tabMonitor";
            this.tabMonitor.Padding = new Padding(3);
            this.tabMonitor.Size = new Size(0x424, 0x23c);
            this.tabMonitor.TabIndex = 2;
            this.tabMonitor.Text = "Monitor";
            this.tabMonitor.UseVisualStyleBackColor = true;
            // 
            // tlpControls
            // 
            this.tlpControls.ColumnCount = 1;
            this.tlpControls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 265F));
            this.tlpControls.Controls.Add(this.gbModeControl, 0, 0);
            this.tlpControls.Controls.Add(this.gbTflame, 0, 1);
            this.tlpControls.Controls.Add(this.gbAbal, 0, 3);
            this.tlpControls.Controls.Add(this.gbRing, 0, 2);
            this.tlpControls.Location = new Point(3, 3);
            this.tlpControls.Name = "tlpControls";
            this.tlpControls.RowCount = 4;
            this.tlpControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 135F));
            this.tlpControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 133F));
            this.tlpControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 106F));
            this.tlpControls.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpControls.Size = new Size(0x109, 510);
            this.tlpControls.TabIndex = 8;
            // 
            // gbModeControl
            // 
            this.gbModeControl.Controls.Add(this.tlpModeControl);
            this.gbModeControl.Dock = DockStyle.Fill;
            this.gbModeControl.Location = new Point(3, 3);
            this.gbModeControl.Name = "gbModeControl";
            this.gbModeControl.Size = new Size(0x103, 0x81);
            this.gbModeControl.TabIndex = 4;
            this.gbModeControl.TabStop = false;
            this.gbModeControl.Text = "Mode";
            // 
            // tlpModeControl
            // 
            this.tlpModeControl.ColumnCount = 3;
            this.tlpModeControl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlpModeControl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpModeControl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65F));
            this.tlpModeControl.Controls.Add(this.tbStatusMon, 1, 0);
            this.tlpModeControl.Controls.Add(this.lblBrnrequlja, 1, 2);
            this.tlpModeControl.Controls.Add(this.lblGemapinput, 1, 1);
            this.tlpModeControl.Controls.Add(this.btnMainControl, 0, 0);
            this.tlpModeControl.Controls.Add(this.cbExtmmi, 0, 1);
            this.tlpModeControl.Controls.Add(this.cbBrnrequtmp, 0, 2);
            this.tlpModeControl.Controls.Add(this.cbBrnreqltmp, 0, 3);
            this.tlpModeControl.Controls.Add(this.tbBrnreqllja, 2, 3);
            this.tlpModeControl.Controls.Add(this.tbBrnrequlja, 2, 2);
            this.tlpModeControl.Controls.Add(this.tbExtmmi, 2, 1);
            this.tlpModeControl.Controls.Add(this.lblBrnreqllja, 1, 3);
            this.tlpModeControl.Dock = DockStyle.Fill;
            this.tlpModeControl.Location = new Point(3, 0x10);
            this.tlpModeControl.Name = "tlpModeControl";
            this.tlpModeControl.RowCount = 4;
            this.tlpModeControl.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpModeControl.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpModeControl.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpModeControl.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpModeControl.Size = new Size(0xfd, 110);
            this.tlpModeControl.TabIndex = 0;
            // 
            // tbStatusMon
            // 
            this.tlpModeControl.SetColumnSpan(this.tbStatusMon, 2);
            this.tbStatusMon.Dock = DockStyle.Right;
            this.tbStatusMon.Location = new Point(0xac, 3);
            this.tbStatusMon.Name = "tbStatusMon";
            this.tbStatusMon.ReadOnly = true;
            this.tbStatusMon.Size = new Size(0x4e, 20);
            this.tbStatusMon.TabIndex = 20;
            this.tbStatusMon.Text = "OPC Loading...";
            // 
            // lblBrnrequlja
            // 
            this.lblBrnrequlja.AutoSize = true;
            this.lblBrnrequlja.Dock = DockStyle.Right;
            this.lblBrnrequlja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBrnrequlja.Location = new Point(0x57, 0x3a);
            this.lblBrnrequlja.Margin = new Padding(3);
            this.lblBrnrequlja.Name = "lblBrnrequlja";
            this.lblBrnrequlja.Size = new Size(0x62, 0x15);
            this.lblBrnrequlja.TabIndex = 0x13;
            this.lblBrnrequlja.Text = "BRNREQULJA";
            this.lblBrnrequlja.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblGemapinput
            // 
            this.lblGemapinput.AutoSize = true;
            this.lblGemapinput.Dock = DockStyle.Right;
            this.lblGemapinput.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblGemapinput.Location = new Point(0x7c, 0x1f);
            this.lblGemapinput.Margin = new Padding(3);
            this.lblGemapinput.Name = "lblGemapinput";
            this.lblGemapinput.Size = new Size(0x3d, 0x15);
            this.lblGemapinput.TabIndex = 0x13;
            this.lblGemapinput.Text = "EXTMMI";
            this.lblGemapinput.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnMainControl
            // 
            this.btnMainControl.Dock = DockStyle.Fill;
            this.btnMainControl.Enabled = false;
            this.btnMainControl.Location = new Point(3, 3);
            this.btnMainControl.Name = "btnMainControl";
            this.btnMainControl.Size = new Size(0x4a, 0x16);
            this.btnMainControl.TabIndex = 1;
            this.btnMainControl.Text = "Apply";
            this.btnMainControl.UseVisualStyleBackColor = true;
            this.btnMainControl.Click += new EventHandler(this.btnMainControl_Click);
            // 
            // cbExtmmi
            // 
            this.cbExtmmi.Dock = DockStyle.Fill;
            this.cbExtmmi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbExtmmi.ForeColor = Color.Blue;
            this.cbExtmmi.FormattingEnabled = true;
            this.cbExtmmi.Items.AddRange(new object[] { "True", "False" });
            this.cbExtmmi.Location = new Point(3, 0x1f);
            this.cbExtmmi.Name = "cbExtmmi";
            this.cbExtmmi.Size = new Size(0x4a, 0x17);
            this.cbExtmmi.TabIndex = 0;
            // 
            // cbBrnrequtmp
            // 
            this.cbBrnrequtmp.Dock = DockStyle.Fill;
            this.cbBrnrequtmp.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbBrnrequtmp.ForeColor = Color.Blue;
            this.cbBrnrequtmp.FormattingEnabled = true;
            this.cbBrnrequtmp.Items.AddRange(new object[] { "0", "9", "15", "25", "40" });
            this.cbBrnrequtmp.Location = new Point(3, 0x3a);
            this.cbBrnrequtmp.Name = "cbBrnrequtmp";
            this.cbBrnrequtmp.Size = new Size(0x4a, 0x17);
            this.cbBrnrequtmp.TabIndex = 2;
            // 
            // cbBrnreqltmp
            // 
            this.cbBrnreqltmp.Dock = DockStyle.Fill;
            this.cbBrnreqltmp.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbBrnreqltmp.ForeColor = Color.Blue;
            this.cbBrnreqltmp.FormattingEnabled = true;
            this.cbBrnreqltmp.Items.AddRange(new object[] { "0", "9", "15", "25", "40" });
            this.cbBrnreqltmp.Location = new Point(3, 0x55);
            this.cbBrnreqltmp.Name = "cbBrnreqltmp";
            this.cbBrnreqltmp.Size = new Size(0x4a, 0x17);
            this.cbBrnreqltmp.TabIndex = 3;
            // 
            // tbBrnreqllja
            // 
            this.tbBrnreqllja.Dock = DockStyle.Fill;
            this.tbBrnreqllja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbBrnreqllja.ForeColor = Color.Blue;
            this.tbBrnreqllja.ItemName = null;
            this.tbBrnreqllja.Location = new Point(0xbf, 0x55);
            this.tbBrnreqllja.Name = "tbBrnreqllja";
            this.tbBrnreqllja.ReadOnly = true;
            this.tbBrnreqllja.Size = new Size(0x3b, 0x15);
            this.tbBrnreqllja.TabIndex = 0x11;
            this.tbBrnreqllja.TabStop = false;
            this.tbBrnreqllja.TextAlign = HorizontalAlignment.Center;
            // 
            // tbBrnrequlja
            // 
            this.tbBrnrequlja.Dock = DockStyle.Fill;
            this.tbBrnrequlja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbBrnrequlja.ForeColor = Color.Blue;
            this.tbBrnrequlja.ItemName = null;
            this.tbBrnrequlja.Location = new Point(0xbf, 0x3a);
            this.tbBrnrequlja.Name = "tbBrnrequlja";
            this.tbBrnrequlja.ReadOnly = true;
            this.tbBrnrequlja.Size = new Size(0x3b, 0x15);
            this.tbBrnrequlja.TabIndex = 0x10;
            this.tbBrnrequlja.TabStop = false;
            this.tbBrnrequlja.TextAlign = HorizontalAlignment.Center;
            // 
            // tbExtmmi
            // 
            this.tbExtmmi.Dock = DockStyle.Fill;
            this.tbExtmmi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbExtmmi.ForeColor = Color.Blue;
            this.tbExtmmi.ItemName = null;
            this.tbExtmmi.Location = new Point(0xbf, 0x1f);
            this.tbExtmmi.Name = "tbExtmmi";
            this.tbExtmmi.ReadOnly = true;
            this.tbExtmmi.Size = new Size(0x3b, 0x15);
            this.tbExtmmi.TabIndex = 15;
            this.tbExtmmi.TabStop = false;
            this.tbExtmmi.TextAlign = HorizontalAlignment.Center;
            // 
            // lblBrnreqllja
            // 
            this.lblBrnreqllja.AutoSize = true;
            this.lblBrnreqllja.Dock = DockStyle.Right;
            this.lblBrnreqllja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBrnreqllja.Location = new Point(0x59, 0x55);
            this.lblBrnreqllja.Margin = new Padding(3);
            this.lblBrnreqllja.Name = "lblBrnreqllja";
            this.lblBrnreqllja.Size = new Size(0x60, 0x16);
            this.lblBrnreqllja.TabIndex = 0x12;
            this.lblBrnreqllja.Text = "BRNREQLLJA";
            this.lblBrnreqllja.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gbTflame
            // 
            this.gbTflame.Controls.Add(this.tlpBulk);
            this.gbTflame.Dock = DockStyle.Fill;
            this.gbTflame.Location = new Point(3, 0x8a);
            this.gbTflame.Name = "gbTflame";
            this.gbTflame.Size = new Size(0x103, 0x7f);
            this.gbTflame.TabIndex = 5;
            this.gbTflame.TabStop = false;
            this.gbTflame.Text = "Bulk";
            // 
            // tlpBulk
            // 
            this.tlpBulk.ColumnCount = 5;
            this.tlpBulk.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpBulk.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tlpBulk.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpBulk.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpBulk.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65F));
            this.tlpBulk.Controls.Add(this.tbTflmnjtmp, 1, 3);
            this.tlpBulk.Controls.Add(this.tbTflmxjtmp, 1, 2);
            this.tlpBulk.Controls.Add(this.tbTfldmdjtmp, 1, 1);
            this.tlpBulk.Controls.Add(this.tbIncbulk, 1, 0);
            this.tlpBulk.Controls.Add(this.lblIncbulk, 2, 0);
            this.tlpBulk.Controls.Add(this.lblTfldmdja, 3, 1);
            this.tlpBulk.Controls.Add(this.btnTfldmdjaUp, 0, 1);
            this.tlpBulk.Controls.Add(this.btnTfldmdjaDn, 2, 1);
            this.tlpBulk.Controls.Add(this.tbTfldmdja, 4, 1);
            this.tlpBulk.Controls.Add(this.lblTflmaxja, 3, 2);
            this.tlpBulk.Controls.Add(this.lblTflminja, 3, 3);
            this.tlpBulk.Controls.Add(this.btnTflmaxjaUp, 0, 2);
            this.tlpBulk.Controls.Add(this.btnTflmaxjaDn, 2, 2);
            this.tlpBulk.Controls.Add(this.tbTflmaxja, 4, 2);
            this.tlpBulk.Controls.Add(this.btnTflminjaDn, 2, 3);
            this.tlpBulk.Controls.Add(this.tbTflminja, 4, 3);
            this.tlpBulk.Controls.Add(this.btnTflminjaUp, 0, 3);
            this.tlpBulk.Dock = DockStyle.Fill;
            this.tlpBulk.Location = new Point(3, 0x10);
            this.tlpBulk.Name = "tlpBulk";
            this.tlpBulk.RowCount = 4;
            this.tlpBulk.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tlpBulk.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpBulk.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpBulk.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpBulk.Size = new Size(0xfd, 0x6c);
            this.tlpBulk.TabIndex = 0;
            // 
            // tbTflmnjtmp
            // 
            this.tbTflmnjtmp.Dock = DockStyle.Fill;
            this.tbTflmnjtmp.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTflmnjtmp.ForeColor = Color.Blue;
            this.tbTflmnjtmp.ItemName = null;
            this.tbTflmnjtmp.Location = new Point(20, 0x53);
            this.tbTflmnjtmp.Margin = new Padding(0, 3, 0, 3);
            this.tbTflmnjtmp.Name = "tbTflmnjtmp";
            this.tbTflmnjtmp.ReadOnly = true;
            this.tbTflmnjtmp.Size = new Size(60, 0x15);
            this.tbTflmnjtmp.TabIndex = 0x11;
            this.tbTflmnjtmp.TabStop = false;
            this.tbTflmnjtmp.TextAlign = HorizontalAlignment.Center;
            // 
            // tbTflmxjtmp
            // 
            this.tbTflmxjtmp.Dock = DockStyle.Fill;
            this.tbTflmxjtmp.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTflmxjtmp.ForeColor = Color.Blue;
            this.tbTflmxjtmp.ItemName = null;
            this.tbTflmxjtmp.Location = new Point(20, 0x38);
            this.tbTflmxjtmp.Margin = new Padding(0, 3, 0, 3);
            this.tbTflmxjtmp.Name = "tbTflmxjtmp";
            this.tbTflmxjtmp.ReadOnly = true;
            this.tbTflmxjtmp.Size = new Size(60, 0x15);
            this.tbTflmxjtmp.TabIndex = 0x10;
            this.tbTflmxjtmp.TabStop = false;
            this.tbTflmxjtmp.TextAlign = HorizontalAlignment.Center;
            // 
            // tbTfldmdjtmp
            // 
            this.tbTfldmdjtmp.Dock = DockStyle.Fill;
            this.tbTfldmdjtmp.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTfldmdjtmp.ForeColor = Color.Blue;
            this.tbTfldmdjtmp.ItemName = null;
            this.tbTfldmdjtmp.Location = new Point(20, 0x1d);
            this.tbTfldmdjtmp.Margin = new Padding(0, 3, 0, 3);
            this.tbTfldmdjtmp.Name = "tbTfldmdjtmp";
            this.tbTfldmdjtmp.ReadOnly = true;
            this.tbTfldmdjtmp.Size = new Size(60, 0x15);
            this.tbTfldmdjtmp.TabIndex = 15;
            this.tbTfldmdjtmp.TabStop = false;
            this.tbTfldmdjtmp.TextAlign = HorizontalAlignment.Center;
            // 
            // tbIncbulk
            // 
            this.tbIncbulk.Dock = DockStyle.Fill;
            this.tbIncbulk.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbIncbulk.ForeColor = Color.Blue;
            this.tbIncbulk.ItemName = null;
            this.tbIncbulk.Location = new Point(20, 3);
            this.tbIncbulk.Margin = new Padding(0, 3, 0, 3);
            this.tbIncbulk.Name = "tbIncbulk";
            this.tbIncbulk.Size = new Size(60, 0x15);
            this.tbIncbulk.TabIndex = 0;
            this.tbIncbulk.Text = "20";
            this.tbIncbulk.TextAlign = HorizontalAlignment.Center;
            // 
            // lblIncbulk
            // 
            this.lblIncbulk.AutoSize = true;
            this.tlpBulk.SetColumnSpan(this.lblIncbulk, 2);
            this.lblIncbulk.Dock = DockStyle.Left;
            this.lblIncbulk.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblIncbulk.Location = new Point(0x53, 0);
            this.lblIncbulk.Name = "lblIncbulk";
            this.lblIncbulk.Size = new Size(0x47, 0x1a);
            this.lblIncbulk.TabIndex = 14;
            this.lblIncbulk.Text = "Increment";
            this.lblIncbulk.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTfldmdja
            // 
            this.lblTfldmdja.AutoSize = true;
            this.lblTfldmdja.Dock = DockStyle.Right;
            this.lblTfldmdja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTfldmdja.Location = new Point(0x6b, 0x1a);
            this.lblTfldmdja.Name = "lblTfldmdja";
            this.lblTfldmdja.Size = new Size(0x4e, 0x1b);
            this.lblTfldmdja.TabIndex = 5;
            this.lblTfldmdja.Text = "TFLDMDJA";
            this.lblTfldmdja.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnTfldmdjaUp
            // 
            this.btnTfldmdjaUp.Enabled = false;
            this.btnTfldmdjaUp.Image = (Image)resources.GetObject("btnTfldmdjaUp.Image");
            this.btnTfldmdjaUp.Location = new Point(0, 0x1d);
            this.btnTfldmdjaUp.Margin = new Padding(0, 3, 0, 3);
            this.btnTfldmdjaUp.Name = "btnTfldmdjaUp";
            this.btnTfldmdjaUp.Size = new Size(0x13, 0x15);
            this.btnTfldmdjaUp.TabIndex = 1;
            this.btnTfldmdjaUp.UseVisualStyleBackColor = true;
            this.btnTfldmdjaUp.Click += new EventHandler(this.btnTfldmdjaUp_Click);
            // 
            // btnTfldmdjaDn
            // 
            this.btnTfldmdjaDn.Dock = DockStyle.Fill;
            this.btnTfldmdjaDn.Enabled = false;
            this.btnTfldmdjaDn.Image = (Image)resources.GetObject("btnTfldmdjaDn.Image");
            this.btnTfldmdjaDn.Location = new Point(80, 0x1d);
            this.btnTfldmdjaDn.Margin = new Padding(0, 3, 0, 3);
            this.btnTfldmdjaDn.Name = "btnTfldmdjaDn";
            this.btnTfldmdjaDn.Size = new Size(20, 0x15);
            this.btnTfldmdjaDn.TabIndex = 2;
            this.btnTfldmdjaDn.UseVisualStyleBackColor = true;
            this.btnTfldmdjaDn.Click += new EventHandler(this.btnTfldmdjaDn_Click);
            // 
            // tbTfldmdja
            // 
            this.tbTfldmdja.Dock = DockStyle.Fill;
            this.tbTfldmdja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTfldmdja.ForeColor = Color.Blue;
            this.tbTfldmdja.ItemName = null;
            this.tbTfldmdja.Location = new Point(0xbf, 0x1d);
            this.tbTfldmdja.Name = "tbTfldmdja";
            this.tbTfldmdja.ReadOnly = true;
            this.tbTfldmdja.Size = new Size(0x3b, 0x15);
            this.tbTfldmdja.TabIndex = 7;
            this.tbTfldmdja.TabStop = false;
            this.tbTfldmdja.TextAlign = HorizontalAlignment.Center;
            // 
            // lblTflmaxja
            // 
            this.lblTflmaxja.AutoSize = true;
            this.lblTflmaxja.Dock = DockStyle.Right;
            this.lblTflmaxja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTflmaxja.Location = new Point(110, 0x35);
            this.lblTflmaxja.Name = "lblTflmaxja";
            this.lblTflmaxja.Size = new Size(0x4b, 0x1b);
            this.lblTflmaxja.TabIndex = 3;
            this.lblTflmaxja.Text = "TFLMAXJA";
            this.lblTflmaxja.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTflminja
            // 
            this.lblTflminja.AutoSize = true;
            this.lblTflminja.Dock = DockStyle.Right;
            this.lblTflminja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTflminja.Location = new Point(0x71, 80);
            this.lblTflminja.Name = "lblTflminja";
            this.lblTflminja.Size = new Size(0x48, 0x1c);
            this.lblTflminja.TabIndex = 5;
            this.lblTflminja.Text = "TFLMINJA";
            this.lblTflminja.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnTflmaxjaUp
            // 
            this.btnTflmaxjaUp.Dock = DockStyle.Fill;
            this.btnTflmaxjaUp.Enabled = false;
            this.btnTflmaxjaUp.Image = (Image)resources.GetObject("btnTflmaxjaUp.Image");
            this.btnTflmaxjaUp.Location = new Point(0, 0x38);
            this.btnTflmaxjaUp.Margin = new Padding(0, 3, 0, 3);
            this.btnTflmaxjaUp.Name = "btnTflmaxjaUp";
            this.btnTflmaxjaUp.Size = new Size(20, 0x15);
            this.btnTflmaxjaUp.TabIndex = 3;
            this.btnTflmaxjaUp.UseVisualStyleBackColor = true;
            this.btnTflmaxjaUp.Click += new EventHandler(this.btnTflmaxjaUp_Click);
            // 
            // btnTflmaxjaDn
            // 
            this.btnTflmaxjaDn.Dock = DockStyle.Fill;
            this.btnTflmaxjaDn.Enabled = false;
            this.btnTflmaxjaDn.Image = (Image)resources.GetObject("btnTflmaxjaDn.Image");
            this.btnTflmaxjaDn.Location = new Point(80, 0x38);
            this.btnTflmaxjaDn.Margin = new Padding(0, 3, 0, 3);
            this.btnTflmaxjaDn.Name = "btnTflmaxjaDn";
            this.btnTflmaxjaDn.Size = new Size(20, 0x15);
            this.btnTflmaxjaDn.TabIndex = 4;
            this.btnTflmaxjaDn.UseVisualStyleBackColor = true;
            this.btnTflmaxjaDn.Click += new EventHandler(this.btnTflmaxjaDn_Click);
            // 
            // tbTflmaxja
            // 
            this.tbTflmaxja.Dock = DockStyle.Fill;
            this.tbTflmaxja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTflmaxja.ForeColor = Color.Blue;
            this.tbTflmaxja.ItemName = null;
            this.tbTflmaxja.Location = new Point(0xbf, 0x38);
            this.tbTflmaxja.Name = "tbTflmaxja";
            this.tbTflmaxja.ReadOnly = true;
            this.tbTflmaxja.Size = new Size(0x3b, 0x15);
            this.tbTflmaxja.TabIndex = 10;
            this.tbTflmaxja.TabStop = false;
            this.tbTflmaxja.TextAlign = HorizontalAlignment.Center;
            // 
            // btnTflminjaDn
            // 
            this.btnTflminjaDn.Dock = DockStyle.Fill;
            this.btnTflminjaDn.Enabled = false;
            this.btnTflminjaDn.Image = (Image)resources.GetObject("btnTflminjaDn.Image");
            this.btnTflminjaDn.Location = new Point(80, 0x53);
            this.btnTflminjaDn.Margin = new Padding(0, 3, 0, 3);
            this.btnTflminjaDn.Name = "btnTflminjaDn";
            this.btnTflminjaDn.Size = new Size(20, 0x16);
            this.btnTflminjaDn.TabIndex = 6;
            this.btnTflminjaDn.UseVisualStyleBackColor = true;
            this.btnTflminjaDn.Click += new EventHandler(this.btnTflminjaDn_Click);
            // 
            // tbTflminja
            // 
            this.tbTflminja.Dock = DockStyle.Fill;
            this.tbTflminja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTflminja.ForeColor = Color.Blue;
            this.tbTflminja.ItemName = null;
            this.tbTflminja.Location = new Point(0xbf, 0x53);
            this.tbTflminja.Name = "tbTflminja";
            this.tbTflminja.ReadOnly = true;
            this.tbTflminja.Size = new Size(0x3b, 0x15);
            this.tbTflminja.TabIndex = 13;
            this.tbTflminja.TabStop = false;
            this.tbTflminja.TextAlign = HorizontalAlignment.Center;
            // 
            // btnTflminjaUp
            // 
            this.btnTflminjaUp.Dock = DockStyle.Fill;
            this.btnTflminjaUp.Enabled = false;
            this.btnTflminjaUp.Image = (Image)resources.GetObject("btnTflminjaUp.Image");
            this.btnTflminjaUp.Location = new Point(0, 0x53);
            this.btnTflminjaUp.Margin = new Padding(0, 3, 0, 3);
            this.btnTflminjaUp.Name = "btnTflminjaUp";
            this.btnTflminjaUp.Size = new Size(20, 0x16);
            this.btnTflminjaUp.TabIndex = 5;
            this.btnTflminjaUp.UseVisualStyleBackColor = true;
            this.btnTflminjaUp.Click += new EventHandler(this.btnTflminjaUp_Click);
            // 
            // gbAbal
            // 
            this.gbAbal.Controls.Add(this.tlpAbal);
            this.gbAbal.Dock = DockStyle.Top;
            this.gbAbal.Location = new Point(3, 0x179);
            this.gbAbal.Name = "gbAbal";
            this.gbAbal.Size = new Size(0x103, 130);
            this.gbAbal.TabIndex = 7;
            this.gbAbal.TabStop = false;
            this.gbAbal.Text = "ABAL";
            // 
            // tlpAbal
            // 
            this.tlpAbal.ColumnCount = 3;
            this.tlpAbal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlpAbal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpAbal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65F));
            this.tlpAbal.Controls.Add(this.lblTabalo, 1, 3);
            this.tlpAbal.Controls.Add(this.tbTabalo, 2, 3);
            this.tlpAbal.Controls.Add(this.lblTabali, 1, 2);
            this.tlpAbal.Controls.Add(this.tbTabali, 2, 2);
            this.tlpAbal.Controls.Add(this.tbAbalon, 2, 1);
            this.tlpAbal.Controls.Add(this.lblAbalCtl, 1, 1);
            this.tlpAbal.Controls.Add(this.cbAbalontmp1, 0, 1);
            this.tlpAbal.Controls.Add(this.btnAbalonApply, 0, 0);
            this.tlpAbal.Controls.Add(this.btnClearatmp1, 0, 2);
            this.tlpAbal.Dock = DockStyle.Fill;
            this.tlpAbal.Location = new Point(3, 0x10);
            this.tlpAbal.Name = "tlpAbal";
            this.tlpAbal.RowCount = 4;
            this.tlpAbal.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpAbal.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpAbal.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpAbal.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpAbal.Size = new Size(0xfd, 0x6f);
            this.tlpAbal.TabIndex = 0;
            // 
            // lblTabalo
            // 
            this.lblTabalo.AutoSize = true;
            this.lblTabalo.Dock = DockStyle.Right;
            this.lblTabalo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTabalo.Location = new Point(0x7f, 0x53);
            this.lblTabalo.Name = "lblTabalo";
            this.lblTabalo.Size = new Size(0x3a, 0x1c);
            this.lblTabalo.TabIndex = 0x10;
            this.lblTabalo.Text = "TABALO";
            this.lblTabalo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbTabalo
            // 
            this.tbTabalo.Dock = DockStyle.Fill;
            this.tbTabalo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTabalo.ForeColor = Color.Blue;
            this.tbTabalo.ItemName = null;
            this.tbTabalo.Location = new Point(0xbf, 0x56);
            this.tbTabalo.Name = "tbTabalo";
            this.tbTabalo.ReadOnly = true;
            this.tbTabalo.Size = new Size(0x3b, 0x15);
            this.tbTabalo.TabIndex = 0x12;
            this.tbTabalo.TabStop = false;
            this.tbTabalo.TextAlign = HorizontalAlignment.Center;
            // 
            // lblTabali
            // 
            this.lblTabali.AutoSize = true;
            this.lblTabali.Dock = DockStyle.Right;
            this.lblTabali.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTabali.Location = new Point(0x85, 0x37);
            this.lblTabali.Name = "lblTabali";
            this.lblTabali.Size = new Size(0x34, 0x1c);
            this.lblTabali.TabIndex = 8;
            this.lblTabali.Text = "TABALI";
            this.lblTabali.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbTabali
            // 
            this.tbTabali.Dock = DockStyle.Fill;
            this.tbTabali.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTabali.ForeColor = Color.Blue;
            this.tbTabali.ItemName = null;
            this.tbTabali.Location = new Point(0xbf, 0x3a);
            this.tbTabali.Name = "tbTabali";
            this.tbTabali.ReadOnly = true;
            this.tbTabali.Size = new Size(0x3b, 0x15);
            this.tbTabali.TabIndex = 0x11;
            this.tbTabali.TabStop = false;
            this.tbTabali.TextAlign = HorizontalAlignment.Center;
            // 
            // tbAbalon
            // 
            this.tbAbalon.Dock = DockStyle.Fill;
            this.tbAbalon.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbAbalon.ForeColor = Color.Blue;
            this.tbAbalon.ItemName = null;
            this.tbAbalon.Location = new Point(0xbf, 0x1f);
            this.tbAbalon.Name = "tbAbalon";
            this.tbAbalon.ReadOnly = true;
            this.tbAbalon.Size = new Size(0x3b, 0x15);
            this.tbAbalon.TabIndex = 3;
            this.tbAbalon.TabStop = false;
            this.tbAbalon.TextAlign = HorizontalAlignment.Center;
            // 
            // lblAbalCtl
            // 
            this.lblAbalCtl.AutoSize = true;
            this.lblAbalCtl.Dock = DockStyle.Right;
            this.lblAbalCtl.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAbalCtl.Location = new Point(0x7d, 0x1c);
            this.lblAbalCtl.Name = "lblAbalCtl";
            this.lblAbalCtl.Size = new Size(0x3c, 0x1b);
            this.lblAbalCtl.TabIndex = 6;
            this.lblAbalCtl.Text = "ABALON";
            this.lblAbalCtl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbAbalontmp1
            // 
            this.cbAbalontmp1.Dock = DockStyle.Fill;
            this.cbAbalontmp1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbAbalontmp1.ForeColor = Color.Blue;
            this.cbAbalontmp1.FormattingEnabled = true;
            this.cbAbalontmp1.Items.AddRange(new object[] { "True", "False" });
            this.cbAbalontmp1.Location = new Point(3, 0x1f);
            this.cbAbalontmp1.Name = "cbAbalontmp1";
            this.cbAbalontmp1.Size = new Size(0x4a, 0x17);
            this.cbAbalontmp1.TabIndex = 0;
            // 
            // btnAbalonApply
            // 
            this.btnAbalonApply.Dock = DockStyle.Fill;
            this.btnAbalonApply.Enabled = false;
            this.btnAbalonApply.Location = new Point(3, 3);
            this.btnAbalonApply.Name = "btnAbalonApply";
            this.btnAbalonApply.Size = new Size(0x4a, 0x16);
            this.btnAbalonApply.TabIndex = 1;
            this.btnAbalonApply.Text = "Apply";
            this.btnAbalonApply.UseVisualStyleBackColor = true;
            this.btnAbalonApply.Click += new EventHandler(this.btnAbalonApply_Click);
            // 
            // btnClearatmp1
            // 
            this.btnClearatmp1.Dock = DockStyle.Fill;
            this.btnClearatmp1.Enabled = false;
            this.btnClearatmp1.Location = new Point(3, 0x3a);
            this.btnClearatmp1.Name = "btnClearatmp1";
            this.btnClearatmp1.Size = new Size(0x4a, 0x16);
            this.btnClearatmp1.TabIndex = 2;
            this.btnClearatmp1.Text = "Clear";
            this.btnClearatmp1.UseVisualStyleBackColor = true;
            this.btnClearatmp1.Click += new EventHandler(this.btnAbalClear_Click);
            // 
            // gbRing
            // 
            this.gbRing.Controls.Add(this.tlpRing);
            this.gbRing.Dock = DockStyle.Fill;
            this.gbRing.Location = new Point(3, 0x10f);
            this.gbRing.Name = "gbRing";
            this.gbRing.Size = new Size(0x103, 100);
            this.gbRing.TabIndex = 6;
            this.gbRing.TabStop = false;
            this.gbRing.Text = "Ring";
            // 
            // tlpRing
            // 
            this.tlpRing.ColumnCount = 5;
            this.tlpRing.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpRing.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tlpRing.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpRing.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpRing.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65F));
            this.tlpRing.Controls.Add(this.tbTflosjtmp, 1, 2);
            this.tlpRing.Controls.Add(this.tbTflisjtmp, 1, 1);
            this.tlpRing.Controls.Add(this.tbIncRing, 1, 0);
            this.tlpRing.Controls.Add(this.lblIncring, 2, 0);
            this.tlpRing.Controls.Add(this.lblTfloschja, 3, 2);
            this.tlpRing.Controls.Add(this.btnTfloschjaUp, 0, 2);
            this.tlpRing.Controls.Add(this.btnTfloschjaDn, 2, 2);
            this.tlpRing.Controls.Add(this.tbTfloschja, 4, 2);
            this.tlpRing.Controls.Add(this.lblTflischja, 3, 1);
            this.tlpRing.Controls.Add(this.btnTflischjaUp, 0, 1);
            this.tlpRing.Controls.Add(this.btnTflischjaDn, 2, 1);
            this.tlpRing.Controls.Add(this.tbTflischja, 4, 1);
            this.tlpRing.Dock = DockStyle.Fill;
            this.tlpRing.Location = new Point(3, 0x10);
            this.tlpRing.Name = "tlpRing";
            this.tlpRing.RowCount = 3;
            this.tlpRing.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tlpRing.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpRing.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tlpRing.Size = new Size(0xfd, 0x51);
            this.tlpRing.TabIndex = 0;
            // 
            // tbTflosjtmp
            // 
            this.tbTflosjtmp.Dock = DockStyle.Fill;
            this.tbTflosjtmp.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTflosjtmp.ForeColor = Color.Blue;
            this.tbTflosjtmp.ItemName = null;
            this.tbTflosjtmp.Location = new Point(20, 0x38);
            this.tbTflosjtmp.Margin = new Padding(0, 3, 0, 3);
            this.tbTflosjtmp.Name = "tbTflosjtmp";
            this.tbTflosjtmp.ReadOnly = true;
            this.tbTflosjtmp.Size = new Size(60, 0x15);
            this.tbTflosjtmp.TabIndex = 0x11;
            this.tbTflosjtmp.TabStop = false;
            this.tbTflosjtmp.TextAlign = HorizontalAlignment.Center;
            // 
            // tbTflisjtmp
            // 
            this.tbTflisjtmp.Dock = DockStyle.Fill;
            this.tbTflisjtmp.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTflisjtmp.ForeColor = Color.Blue;
            this.tbTflisjtmp.ItemName = null;
            this.tbTflisjtmp.Location = new Point(20, 0x1d);
            this.tbTflisjtmp.Margin = new Padding(0, 3, 0, 3);
            this.tbTflisjtmp.Name = "tbTflisjtmp";
            this.tbTflisjtmp.ReadOnly = true;
            this.tbTflisjtmp.Size = new Size(60, 0x15);
            this.tbTflisjtmp.TabIndex = 0x10;
            this.tbTflisjtmp.TabStop = false;
            this.tbTflisjtmp.TextAlign = HorizontalAlignment.Center;
            // 
            // tbIncRing
            // 
            this.tbIncRing.Dock = DockStyle.Fill;
            this.tbIncRing.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbIncRing.ForeColor = Color.Blue;
            this.tbIncRing.ItemName = null;
            this.tbIncRing.Location = new Point(20, 3);
            this.tbIncRing.Margin = new Padding(0, 3, 0, 3);
            this.tbIncRing.Name = "tbIncRing";
            this.tbIncRing.Size = new Size(60, 0x15);
            this.tbIncRing.TabIndex = 0;
            this.tbIncRing.Text = "20";
            this.tbIncRing.TextAlign = HorizontalAlignment.Center;
            // 
            // lblIncring
            // 
            this.lblIncring.AutoSize = true;
            this.tlpRing.SetColumnSpan(this.lblIncring, 2);
            this.lblIncring.Dock = DockStyle.Left;
            this.lblIncring.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblIncring.Location = new Point(0x53, 0);
            this.lblIncring.Name = "lblIncring";
            this.lblIncring.Size = new Size(0x47, 0x1a);
            this.lblIncring.TabIndex = 11;
            this.lblIncring.Text = "Increment";
            this.lblIncring.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTfloschja
            // 
            this.lblTfloschja.AutoSize = true;
            this.lblTfloschja.Dock = DockStyle.Right;
            this.lblTfloschja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTfloschja.Location = new Point(0x6d, 0x35);
            this.lblTfloschja.Name = "lblTfloschja";
            this.lblTfloschja.Size = new Size(0x4c, 0x1c);
            this.lblTfloschja.TabIndex = 5;
            this.lblTfloschja.Text = "TFLOSCHJA";
            this.lblTfloschja.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnTfloschjaUp
            // 
            this.btnTfloschjaUp.Dock = DockStyle.Fill;
            this.btnTfloschjaUp.Enabled = false;
            this.btnTfloschjaUp.Image = (Image)resources.GetObject("btnTfloschjaUp.Image");
            this.btnTfloschjaUp.Location = new Point(0, 0x38);
            this.btnTfloschjaUp.Margin = new Padding(0, 3, 0, 3);
            this.btnTfloschjaUp.Name = "btnTfloschjaUp";
            this.btnTfloschjaUp.Size = new Size(20, 0x16);
            this.btnTfloschjaUp.TabIndex = 3;
            this.btnTfloschjaUp.UseVisualStyleBackColor = true;
            this.btnTfloschjaUp.Click += new EventHandler(this.btnTfloschjaUp_Click);
            // 
            // btnTfloschjaDn
            // 
            this.btnTfloschjaDn.Dock = DockStyle.Fill;
            this.btnTfloschjaDn.Enabled = false;
            this.btnTfloschjaDn.Image = (Image)resources.GetObject("btnTfloschjaDn.Image");
            this.btnTfloschjaDn.Location = new Point(80, 0x38);
            this.btnTfloschjaDn.Margin = new Padding(0, 3, 0, 3);
            this.btnTfloschjaDn.Name = "btnTfloschjaDn";
            this.btnTfloschjaDn.Size = new Size(20, 0x16);
            this.btnTfloschjaDn.TabIndex = 4;
            this.btnTfloschjaDn.UseVisualStyleBackColor = true;
            this.btnTfloschjaDn.Click += new EventHandler(this.btnTfloschjaDn_Click);
            // 
            // tbTfloschja
            // 
            this.tbTfloschja.Dock = DockStyle.Fill;
            this.tbTfloschja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTfloschja.ForeColor = Color.Blue;
            this.tbTfloschja.ItemName = null;
            this.tbTfloschja.Location = new Point(0xbf, 0x38);
            this.tbTfloschja.Name = "tbTfloschja";
            this.tbTfloschja.ReadOnly = true;
            this.tbTfloschja.Size = new Size(0x3b, 0x15);
            this.tbTfloschja.TabIndex = 7;
            this.tbTfloschja.TabStop = false;
            this.tbTfloschja.TextAlign = HorizontalAlignment.Center;
            // 
            // lblTflischja
            // 
            this.lblTflischja.AutoSize = true;
            this.lblTflischja.Dock = DockStyle.Right;
            this.lblTflischja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTflischja.Location = new Point(0x6b, 0x1a);
            this.lblTflischja.Name = "lblTflischja";
            this.lblTflischja.Size = new Size(0x4e, 0x1b);
            this.lblTflischja.TabIndex = 3;
            this.lblTflischja.Text = "TFLISCHJA";
            this.lblTflischja.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnTflischjaUp
            // 
            this.btnTflischjaUp.Dock = DockStyle.Fill;
            this.btnTflischjaUp.Enabled = false;
            this.btnTflischjaUp.Image = (Image)resources.GetObject("btnTflischjaUp.Image");
            this.btnTflischjaUp.Location = new Point(0, 0x1d);
            this.btnTflischjaUp.Margin = new Padding(0, 3, 0, 3);
            this.btnTflischjaUp.Name = "btnTflischjaUp";
            this.btnTflischjaUp.Size = new Size(20, 0x15);
            this.btnTflischjaUp.TabIndex = 1;
            this.btnTflischjaUp.UseVisualStyleBackColor = true;
            this.btnTflischjaUp.Click += new EventHandler(this.btnTflischjaUp_Click);
            // 
            // btnTflischjaDn
            // 
            this.btnTflischjaDn.Dock = DockStyle.Fill;
            this.btnTflischjaDn.Enabled = false;
            this.btnTflischjaDn.Image = (Image)resources.GetObject("btnTflischjaDn.Image");
            this.btnTflischjaDn.Location = new Point(80, 0x1d);
            this.btnTflischjaDn.Margin = new Padding(0, 3, 0, 3);
            this.btnTflischjaDn.Name = "btnTflischjaDn";
            this.btnTflischjaDn.Size = new Size(20, 0x15);
            this.btnTflischjaDn.TabIndex = 2;
            this.btnTflischjaDn.UseVisualStyleBackColor = true;
            this.btnTflischjaDn.Click += new EventHandler(this.btnTflischjaDn_Click);
            // 
            // tbTflischja
            // 
            this.tbTflischja.Dock = DockStyle.Fill;
            this.tbTflischja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTflischja.ForeColor = Color.Blue;
            this.tbTflischja.ItemName = null;
            this.tbTflischja.Location = new Point(0xbf, 0x1d);
            this.tbTflischja.Name = "tbTflischja";
            this.tbTflischja.ReadOnly = true;
            this.tbTflischja.Size = new Size(0x3b, 0x15);
            this.tbTflischja.TabIndex = 10;
            this.tbTflischja.TabStop = false;
            this.tbTflischja.TextAlign = HorizontalAlignment.Center;
            // 
            // tabMonInner
            // 
            this.tabMonInner.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.tabMonInner.Controls.Add(this.tabMonInData);
            this.tabMonInner.Controls.Add(this.tabMonInBulk);
            this.tabMonInner.Controls.Add(this.tabMonInRing);
            this.tabMonInner.Location = new Point(270, 3);
            this.tabMonInner.Name = "tabMonInner";
            this.tabMonInner.SelectedIndex = 0;
            this.tabMonInner.Size = new Size(790, 0x239);
            this.tabMonInner.TabIndex = 4;
            this.tabMonInner.SelectedIndexChanged += new EventHandler(this.tabMonInner_SelectedIndexChanged);
            // 
            // tabMonInData
            // 
            this.tabMonInData.Controls.Add(this.tlpMonitor);
            this.tabMonInData.Location = new Point(4, 0x16);
            this.tabMonInData.Name = "tabMonInData";
            this.tabMonInData.Padding = new Padding(3);
            this.tabMonInData.Size = new Size(0x30e, 0x21f);
            this.tabMonInData.TabIndex = 0;
            this.tabMonInData.Text = "Data";
            this.tabMonInData.UseVisualStyleBackColor = true;
            // 
            // tlpMonitor
            // 
            this.tlpMonitor.ColumnCount = 3;
            this.tlpMonitor.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlpMonitor.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlpMonitor.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlpMonitor.Controls.Add(this.gbComb, 0, 0);
            this.tlpMonitor.Controls.Add(this.gbEngine, 1, 0);
            this.tlpMonitor.Controls.Add(this.gbFuel, 2, 0);
            this.tlpMonitor.Controls.Add(this.gbAirflow, 1, 1);
            this.tlpMonitor.Dock = DockStyle.Fill;
            this.tlpMonitor.Location = new Point(3, 3);
            this.tlpMonitor.Name = "tlpMonitor";
            this.tlpMonitor.RowCount = 2;
            this.tlpMonitor.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMonitor.RowStyles.Add(new RowStyle(SizeType.Absolute, 164F));
            this.tlpMonitor.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpMonitor.Size = new Size(0x308, 0x219);
            this.tlpMonitor.TabIndex = 7;
            // 
            // gbComb
            // 
            this.gbComb.Controls.Add(this.dgvMonComb);
            this.gbComb.Dock = DockStyle.Fill;
            this.gbComb.Location = new Point(3, 3);
            this.gbComb.Name = "gbComb";
            this.tlpMonitor.SetRowSpan(this.gbComb, 2);
            this.gbComb.Size = new Size(252, 0x213);
            this.gbComb.TabIndex = 3;
            this.gbComb.TabStop = false;
            this.gbComb.Text = "Combustor";
            // 
            // dgvMonComb
            // 
            this.dgvMonComb.AllowUserToAddRows = false;
            this.dgvMonComb.BackgroundColor = Color.White;
            this.dgvMonComb.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonComb.ColumnHeadersVisible = false;
            this.dgvMonComb.Dock = DockStyle.Fill;
            this.dgvMonComb.Location = new Point(3, 0x10);
            this.dgvMonComb.Name = "dgvMonComb";
            this.dgvMonComb.ReadOnly = true;
            this.dgvMonComb.RowHeadersVisible = false;
            this.dgvMonComb.Size = new Size(0xf6, 0x200);
            this.dgvMonComb.TabIndex = 0;
            this.dgvMonComb.Enter += new EventHandler(this.dgvMonComb_Enter);
            this.dgvMonComb.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // gbEngine
            // 
            this.gbEngine.Controls.Add(this.dgvMonEng);
            this.gbEngine.Dock = DockStyle.Fill;
            this.gbEngine.Location = new Point(0x105, 3);
            this.gbEngine.Name = "gbEngine";
            this.gbEngine.Size = new Size(252, 0x16f);
            this.gbEngine.TabIndex = 0;
            this.gbEngine.TabStop = false;
            this.gbEngine.Text = "Engine";
            // 
            // dgvMonEng
            // 
            this.dgvMonEng.AllowUserToAddRows = false;
            this.dgvMonEng.BackgroundColor = Color.White;
            this.dgvMonEng.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonEng.ColumnHeadersVisible = false;
            this.dgvMonEng.Dock = DockStyle.Fill;
            this.dgvMonEng.Location = new Point(3, 0x10);
            this.dgvMonEng.Name = "dgvMonEng";
            this.dgvMonEng.ReadOnly = true;
            this.dgvMonEng.RowHeadersVisible = false;
            this.dgvMonEng.Size = new Size(0xf6, 0x15c);
            this.dgvMonEng.TabIndex = 0;
            this.dgvMonEng.Enter += new EventHandler(this.dgvMonEng_Enter);
            this.dgvMonEng.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // gbFuel
            // 
            this.gbFuel.Controls.Add(this.dgvMonFuel);
            this.gbFuel.Dock = DockStyle.Fill;
            this.gbFuel.Location = new Point(0x207, 3);
            this.gbFuel.Name = "gbFuel";
            this.tlpMonitor.SetRowSpan(this.gbFuel, 2);
            this.gbFuel.Size = new Size(0xfe, 0x213);
            this.gbFuel.TabIndex = 2;
            this.gbFuel.TabStop = false;
            this.gbFuel.Text = "Fuel";
            // 
            // dgvMonFuel
            // 
            this.dgvMonFuel.AllowUserToAddRows = false;
            this.dgvMonFuel.BackgroundColor = Color.White;
            this.dgvMonFuel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonFuel.ColumnHeadersVisible = false;
            this.dgvMonFuel.Dock = DockStyle.Fill;
            this.dgvMonFuel.Location = new Point(3, 0x10);
            this.dgvMonFuel.Name = "dgvMonFuel";
            this.dgvMonFuel.ReadOnly = true;
            this.dgvMonFuel.RowHeadersVisible = false;
            this.dgvMonFuel.Size = new Size(0xf8, 0x200);
            this.dgvMonFuel.TabIndex = 0;
            this.dgvMonFuel.Enter += new EventHandler(this.dgvMonFuel_Enter);
            this.dgvMonFuel.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // gbAirflow
            // 
            this.gbAirflow.Controls.Add(this.dgvMonAir);
            this.gbAirflow.Dock = DockStyle.Fill;
            this.gbAirflow.Location = new Point(0x105, 0x178);
            this.gbAirflow.Name = "gbAirflow";
            this.gbAirflow.Size = new Size(252, 0x9e);
            this.gbAirflow.TabIndex = 1;
            this.gbAirflow.TabStop = false;
            this.gbAirflow.Text = "Air Flow";
            // 
            // dgvMonAir
            // 
            this.dgvMonAir.AllowUserToAddRows = false;
            this.dgvMonAir.BackgroundColor = Color.White;
            this.dgvMonAir.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonAir.ColumnHeadersVisible = false;
            this.dgvMonAir.Dock = DockStyle.Fill;
            this.dgvMonAir.Location = new Point(3, 0x10);
            this.dgvMonAir.Name = "dgvMonAir";
            this.dgvMonAir.ReadOnly = true;
            this.dgvMonAir.RowHeadersVisible = false;
            this.dgvMonAir.Size = new Size(0xf6, 0x8b);
            this.dgvMonAir.TabIndex = 0;
            this.dgvMonAir.Enter += new EventHandler(this.dgvMonAir_Enter);
            this.dgvMonAir.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // tabMonInBulk
            // 
            this.tabMonInBulk.Controls.Add(this.tlpMonIn);
            this.tabMonInBulk.Location = new Point(4, 0x16);
            this.tabMonInBulk.Name = "tabMonInBulk";
            this.tabMonInBulk.Padding = new Padding(3);
            this.tabMonInBulk.Size = new Size(0x30e, 0x21f);
            this.tabMonInBulk.TabIndex = 1;
            this.tabMonInBulk.Text = "Bulk";
            this.tabMonInBulk.UseVisualStyleBackColor = true;
            // 
            // tlpMonIn
            // 
            this.tlpMonIn.ColumnCount = 3;
            this.tlpMonIn.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
            this.tlpMonIn.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tlpMonIn.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tlpMonIn.Controls.Add(this.bgBrndmd, 1, 3);
            this.tlpMonIn.Controls.Add(this.bgPX36SL, 2, 3);
            this.tlpMonIn.Controls.Add(this.bgTflamepct, 1, 2);
            this.tlpMonIn.Controls.Add(this.bgDWB36PCT, 2, 2);
            this.tlpMonIn.Controls.Add(this.cbFastLog, 1, 0);
            this.tlpMonIn.Controls.Add(this.btClearFastLog, 1, 1);
            this.tlpMonIn.Dock = DockStyle.Fill;
            this.tlpMonIn.Location = new Point(3, 3);
            this.tlpMonIn.Name = "tlpMonIn";
            this.tlpMonIn.RowCount = 4;
            this.tlpMonIn.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpMonIn.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpMonIn.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpMonIn.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpMonIn.Size = new Size(0x308, 0x219);
            this.tlpMonIn.TabIndex = 0;
            // 
            // bgBrndmd
            // 
            this.bgBrndmd.Barbrush = null;
            this.bgBrndmd.Dock = DockStyle.Fill;
            this.bgBrndmd.ItemName = "";
            this.bgBrndmd.Location = new Point(0x26f, 0x12b);
            this.bgBrndmd.Name = "bgBrndmd";
            this.bgBrndmd.Size = new Size(0x47, 0xeb);
            this.bgBrndmd.TabIndex = 4;
            this.bgBrndmd.TabStop = false;
            // 
            // bgPX36SL
            // 
            this.bgPX36SL.Barbrush = null;
            this.bgPX36SL.Dock = DockStyle.Fill;
            this.bgPX36SL.ItemName = "";
            this.bgPX36SL.Location = new Point(700, 0x12b);
            this.bgPX36SL.Name = "bgPX36SL";
            this.bgPX36SL.Size = new Size(0x49, 0xeb);
            this.bgPX36SL.TabIndex = 1;
            this.bgPX36SL.TabStop = false;
            // 
            // bgTflamepct
            // 
            this.bgTflamepct.Barbrush = null;
            this.bgTflamepct.Dock = DockStyle.Fill;
            this.bgTflamepct.ItemName = "";
            this.bgTflamepct.Location = new Point(700, 0x3b);
            this.bgTflamepct.Name = "bgTflamepct";
            this.bgTflamepct.Size = new Size(0x49, 0xea);
            this.bgTflamepct.TabIndex = 2;
            this.bgTflamepct.TabStop = false;
            // 
            // bgDWB36PCT
            // 
            this.bgDWB36PCT.Barbrush = null;
            this.bgDWB36PCT.Dock = DockStyle.Fill;
            this.bgDWB36PCT.ItemName = "";
            this.bgDWB36PCT.Location = new Point(0x26f, 0x3b);
            this.bgDWB36PCT.Name = "bgDWB36PCT";
            this.bgDWB36PCT.Size = new Size(0x47, 0xea);
            this.bgDWB36PCT.TabIndex = 3;
            this.bgDWB36PCT.TabStop = false;
            // 
            // cbFastLog
            // 
            this.cbFastLog.AutoSize = true;
            this.cbFastLog.Checked = true;
            this.cbFastLog.CheckState = CheckState.Checked;
            this.tlpMonIn.SetColumnSpan(this.cbFastLog, 2);
            this.cbFastLog.Dock = DockStyle.Fill;
            this.cbFastLog.Location = new Point(0x26f, 3);
            this.cbFastLog.Name = "cbFastLog";
            this.cbFastLog.Size = new Size(150, 0x16);
            this.cbFastLog.TabIndex = 5;
            this.cbFastLog.Text = "Log Points";
            this.cbFastLog.UseVisualStyleBackColor = true;
            this.cbFastLog.CheckedChanged += new EventHandler(this.cbFastLog_CheckedChanged);
            // 
            // btClearFastLog
            // 
            this.btClearFastLog.Location = new Point(0x26f, 0x1f);
            this.btClearFastLog.Name = "btClearFastLog";
            this.btClearFastLog.Size = new Size(0x47, 0x16);
            this.btClearFastLog.TabIndex = 6;
            this.btClearFastLog.Text = "Clear Log";
            this.btClearFastLog.UseVisualStyleBackColor = true;
            this.btClearFastLog.Click += new EventHandler(this.btClearFastLog_Click);
            // 
            // tabMonInRing
            // 
            this.tabMonInRing.Location = new Point(4, 0x16);
            this.tabMonInRing.Name = "tabMonInRing";
            this.tabMonInRing.Size = new Size(0x30e, 0x21f);
            this.tabMonInRing.TabIndex = 2;
            this.tabMonInRing.Text = "Ring";
            this.tabMonInRing.UseVisualStyleBackColor = true;
            // 
            // tabDataLog
            // 
            this.tabDataLog.Controls.Add(this.btnLogData);
            this.tabDataLog.Controls.Add(this.dgvDataLog);
            this.tabDataLog.Location = new Point(4, 0x16);
            this.tabDataLog.Name = "tabDataLog";
            this.tabDataLog.Padding = new Padding(3);
            this.tabDataLog.Size = new Size(0x424, 0x23c);
            this.tabDataLog.TabIndex = 3;
            this.tabDataLog.Text = "Data Log";
            this.tabDataLog.UseVisualStyleBackColor = true;
            // 
            // btnLogData
            // 
            this.btnLogData.Enabled = false;
            this.btnLogData.Location = new Point(6, 6);
            this.btnLogData.Name = "btnLogData";
            this.btnLogData.Size = new Size(0x4b, 0x17);
            this.btnLogData.TabIndex = 1;
            this.btnLogData.Text = "Log Point";
            this.btnLogData.UseVisualStyleBackColor = true;
            this.btnLogData.Click += new EventHandler(this.btnLogData_Click);
            // 
            // dgvDataLog
            // 
            this.dgvDataLog.AllowUserToAddRows = false;
            this.dgvDataLog.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.dgvDataLog.BackgroundColor = Color.White;
            this.dgvDataLog.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgvDataLog.ColumnHeadersDefaultCellStyle = style2;
            this.dgvDataLog.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataLog.Location = new Point(6, 0x23);
            this.dgvDataLog.Name = "dgvDataLog";
            this.dgvDataLog.RowHeadersVisible = false;
            this.dgvDataLog.Size = new Size(0x418, 0x213);
            this.dgvDataLog.TabIndex = 0;
            this.dgvDataLog.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // tabBBulk
            // 
            this.tabBBulk.Controls.Add(this.tlpMode);
            this.tabBBulk.Location = new Point(4, 0x16);
            this.tabBBulk.Name = "tabBBulk";
            this.tabBBulk.Padding = new Padding(3);
            this.tabBBulk.Size = new Size(0x424, 0x23c);
            this.tabBBulk.TabIndex = 4;
            this.tabBBulk.Text = "B Bulk";
            this.tabBBulk.UseVisualStyleBackColor = true;
            // 
            // tlpMode
            // 
            this.tlpMode.ColumnCount = 5;
            this.tlpMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 68.42105F));
            this.tlpMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.78947F));
            this.tlpMode.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65F));
            this.tlpMode.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65F));
            this.tlpMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.78947F));
            this.tlpMode.Controls.Add(this.lblModeBotRight, 3, 2);
            this.tlpMode.Controls.Add(this.lblModeBotLeft, 1, 2);
            this.tlpMode.Controls.Add(this.lblModeTopRight, 4, 0);
            this.tlpMode.Controls.Add(this.lblModeTopLeft, 1, 0);
            this.tlpMode.Controls.Add(this.btnModeApply, 2, 2);
            this.tlpMode.Controls.Add(this.chkEnableDrag, 0, 0);
            this.tlpMode.Controls.Add(this.dgvMapRRunning, 3, 1);
            this.tlpMode.Controls.Add(this.dgvMapLTarget, 1, 3);
            this.tlpMode.Controls.Add(this.dgvMapLRunning, 1, 1);
            this.tlpMode.Controls.Add(this.dgvMapRTarget, 3, 3);
            this.tlpMode.Dock = DockStyle.Fill;
            this.tlpMode.Location = new Point(3, 3);
            this.tlpMode.Name = "tlpMode";
            this.tlpMode.RowCount = 5;
            this.tlpMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpMode.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpMode.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlpMode.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpMode.Size = new Size(0x41e, 0x236);
            this.tlpMode.TabIndex = 4;
            // 
            // lblModeBotRight
            // 
            this.lblModeBotRight.AutoSize = true;
            this.lblModeBotRight.Dock = DockStyle.Left;
            this.lblModeBotRight.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModeBotRight.Location = new Point(0x38e, 0x111);
            this.lblModeBotRight.Name = "lblModeBotRight";
            this.lblModeBotRight.Size = new Size(0x66, 0x1c);
            this.lblModeBotRight.TabIndex = 0x12;
            this.lblModeBotRight.Text = "TFLMIN Target";
            this.lblModeBotRight.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblModeBotLeft
            // 
            this.lblModeBotLeft.AutoSize = true;
            this.lblModeBotLeft.Dock = DockStyle.Right;
            this.lblModeBotLeft.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModeBotLeft.Location = new Point(0x29d, 0x111);
            this.lblModeBotLeft.Name = "lblModeBotLeft";
            this.lblModeBotLeft.Size = new Size(0x69, 0x1c);
            this.lblModeBotLeft.TabIndex = 0x11;
            this.lblModeBotLeft.Text = "TFLMAX Target";
            this.lblModeBotLeft.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblModeTopRight
            // 
            this.lblModeTopRight.AutoSize = true;
            this.lblModeTopRight.Dock = DockStyle.Left;
            this.lblModeTopRight.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModeTopRight.Location = new Point(0x38e, 0);
            this.lblModeTopRight.Name = "lblModeTopRight";
            this.lblModeTopRight.Size = new Size(0x73, 0x1c);
            this.lblModeTopRight.TabIndex = 0x10;
            this.lblModeTopRight.Text = "TFLMIN Running";
            this.lblModeTopRight.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblModeTopLeft
            // 
            this.lblModeTopLeft.AutoSize = true;
            this.lblModeTopLeft.Dock = DockStyle.Right;
            this.lblModeTopLeft.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModeTopLeft.Location = new Point(0x290, 0);
            this.lblModeTopLeft.Name = "lblModeTopLeft";
            this.lblModeTopLeft.Size = new Size(0x76, 0x1c);
            this.lblModeTopLeft.TabIndex = 15;
            this.lblModeTopLeft.Text = "TFLMAX Running";
            this.lblModeTopLeft.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnModeApply
            // 
            this.tlpMode.SetColumnSpan(this.btnModeApply, 2);
            this.btnModeApply.Dock = DockStyle.Fill;
            this.btnModeApply.Enabled = false;
            this.btnModeApply.Location = new Point(780, 0x114);
            this.btnModeApply.Name = "btnModeApply";
            this.btnModeApply.Size = new Size(0x7c, 0x16);
            this.btnModeApply.TabIndex = 0x13;
            this.btnModeApply.Text = "Apply Change";
            this.btnModeApply.UseVisualStyleBackColor = true;
            this.btnModeApply.Click += new EventHandler(this.btnModeApply_Click);
            // 
            // chkEnableDrag
            // 
            this.chkEnableDrag.AutoSize = true;
            this.chkEnableDrag.Dock = DockStyle.Right;
            this.chkEnableDrag.Location = new Point(0x205, 3);
            this.chkEnableDrag.Name = "chkEnableDrag";
            this.chkEnableDrag.Size = new Size(0x70, 0x16);
            this.chkEnableDrag.TabIndex = 0x15;
            this.chkEnableDrag.Text = "Enable Point Drag";
            this.chkEnableDrag.UseVisualStyleBackColor = true;
            this.chkEnableDrag.CheckedChanged += new EventHandler(this.chkEnableDrag_CheckedChanged);
            // 
            // dgvMapRRunning
            // 
            this.dgvMapRRunning.AllowUserToAddRows = false;
            this.dgvMapRRunning.BackgroundColor = Color.White;
            this.dgvMapRRunning.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvMapRRunning.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tlpMode.SetColumnSpan(this.dgvMapRRunning, 2);
            this.dgvMapRRunning.Dock = DockStyle.Fill;
            this.dgvMapRRunning.Location = new Point(0x34d, 0x1f);
            this.dgvMapRRunning.Name = "dgvMapRRunning";
            this.dgvMapRRunning.RowHeadersVisible = false;
            this.dgvMapRRunning.Size = new Size(0xce, 0xef);
            this.dgvMapRRunning.TabIndex = 0x17;
            this.dgvMapRRunning.Enter += new EventHandler(this.dgvMode_Enter);
            this.dgvMapRRunning.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // dgvMapLTarget
            // 
            this.dgvMapLTarget.AllowUserToAddRows = false;
            this.dgvMapLTarget.BackgroundColor = Color.White;
            this.dgvMapLTarget.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvMapLTarget.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tlpMode.SetColumnSpan(this.dgvMapLTarget, 2);
            this.dgvMapLTarget.Dock = DockStyle.Fill;
            this.dgvMapLTarget.Location = new Point(0x27b, 0x130);
            this.dgvMapLTarget.Name = "dgvMapLTarget";
            this.dgvMapLTarget.RowHeadersVisible = false;
            this.dgvMapLTarget.Size = new Size(0xcc, 0xef);
            this.dgvMapLTarget.TabIndex = 0x18;
            this.dgvMapLTarget.Enter += new EventHandler(this.dgvMode_Enter);
            this.dgvMapLTarget.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // dgvMapLRunning
            // 
            this.dgvMapLRunning.AllowUserToAddRows = false;
            this.dgvMapLRunning.BackgroundColor = Color.White;
            this.dgvMapLRunning.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvMapLRunning.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tlpMode.SetColumnSpan(this.dgvMapLRunning, 2);
            this.dgvMapLRunning.Dock = DockStyle.Fill;
            this.dgvMapLRunning.Location = new Point(0x27b, 0x1f);
            this.dgvMapLRunning.Name = "dgvMapLRunning";
            this.dgvMapLRunning.RowHeadersVisible = false;
            this.dgvMapLRunning.Size = new Size(0xcc, 0xef);
            this.dgvMapLRunning.TabIndex = 0x16;
            this.dgvMapLRunning.Enter += new EventHandler(this.dgvMode_Enter);
            this.dgvMapLRunning.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // dgvMapRTarget
            // 
            this.dgvMapRTarget.AllowUserToAddRows = false;
            this.dgvMapRTarget.BackgroundColor = Color.White;
            this.dgvMapRTarget.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvMapRTarget.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tlpMode.SetColumnSpan(this.dgvMapRTarget, 2);
            this.dgvMapRTarget.Dock = DockStyle.Fill;
            this.dgvMapRTarget.Location = new Point(0x34d, 0x130);
            this.dgvMapRTarget.Name = "dgvMapRTarget";
            this.dgvMapRTarget.RowHeadersVisible = false;
            this.dgvMapRTarget.Size = new Size(0xce, 0xef);
            this.dgvMapRTarget.TabIndex = 0x19;
            this.dgvMapRTarget.Enter += new EventHandler(this.dgvMode_Enter);
            this.dgvMapRTarget.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // tabBC2Bulk
            // 
            this.tabBC2Bulk.Location = new Point(4, 0x16);
            this.tabBC2Bulk.Name = "tabBC2Bulk";
            this.tabBC2Bulk.Size = new Size(0x424, 0x23c);
            this.tabBC2Bulk.TabIndex = 5;
            this.tabBC2Bulk.Text = "BC/2 Bulk";
            this.tabBC2Bulk.UseVisualStyleBackColor = true;
            // 
            // tabBC2Ring
            // 
            this.tabBC2Ring.Location = new Point(4, 0x16);
            this.tabBC2Ring.Name = "tabBC2Ring";
            this.tabBC2Ring.Size = new Size(0x424, 0x23c);
            this.tabBC2Ring.TabIndex = 6;
            this.tabBC2Ring.Text = "BC/2 Ring";
            this.tabBC2Ring.UseVisualStyleBackColor = true;
            // 
            // tabBCBulk
            // 
            this.tabBCBulk.Location = new Point(4, 0x16);
            this.tabBCBulk.Name = "tabBCBulk";
            this.tabBCBulk.Size = new Size(0x424, 0x23c);
            this.tabBCBulk.TabIndex = 7;
            this.tabBCBulk.Text = "BC Bulk";
            this.tabBCBulk.UseVisualStyleBackColor = true;
            // 
            // tabBCRing
            // 
            this.tabBCRing.Location = new Point(4, 0x16);
            this.tabBCRing.Name = "tabBCRing";
            this.tabBCRing.Size = new Size(0x424, 0x23c);
            this.tabBCRing.TabIndex = 8;
            this.tabBCRing.Text = "BC Ring";
            this.tabBCRing.UseVisualStyleBackColor = true;
            // 
            // tabABBulk
            // 
            this.tabABBulk.Location = new Point(4, 0x16);
            this.tabABBulk.Name = "tabABBulk";
            this.tabABBulk.Size = new Size(0x424, 0x23c);
            this.tabABBulk.TabIndex = 9;
            this.tabABBulk.Text = "AB Bulk";
            this.tabABBulk.UseVisualStyleBackColor = true;
            // 
            // tabABRing
            // 
            this.tabABRing.Location = new Point(4, 0x16);
            this.tabABRing.Name = "tabABRing";
            this.tabABRing.Size = new Size(0x424, 0x23c);
            this.tabABRing.TabIndex = 10;
            this.tabABRing.Text = "AB Ring";
            this.tabABRing.UseVisualStyleBackColor = true;
            // 
            // tabABCBulk
            // 
            this.tabABCBulk.Location = new Point(4, 0x16);
            this.tabABCBulk.Name = "tabABCBulk";
            this.tabABCBulk.Size = new Size(0x424, 0x23c);
            this.tabABCBulk.TabIndex = 11;
            this.tabABCBulk.Text = "ABC Bulk";
            this.tabABCBulk.UseVisualStyleBackColor = true;
            // 
            // tabABCRing
            // 
            this.tabABCRing.Location = new Point(4, 0x16);
            this.tabABCRing.Name = "tabABCRing";
            this.tabABCRing.Size = new Size(0x424, 0x23c);
            this.tabABCRing.TabIndex = 12;
            this.tabABCRing.Text = "ABC Ring";
            this.tabABCRing.UseVisualStyleBackColor = true;
            // 
            // tabTransition
            // 
            this.tabTransition.Controls.Add(this.tlpTransition);
            this.tabTransition.Location = new Point(4, 0x16);
            this.tabTransition.Name = "tabTransition";
            this.tabTransition.Size = new Size(0x424, 0x23c);
            this.tabTransition.TabIndex = 13;
            this.tabTransition.Text = "Transition";
            this.tabTransition.UseVisualStyleBackColor = true;
            // 
            // tlpTransition
            // 
            this.tlpTransition.ColumnCount = 4;
            this.tlpTransition.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpTransition.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpTransition.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpTransition.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpTransition.Controls.Add(this.dgvInnerDecel, 3, 2);
            this.tlpTransition.Controls.Add(this.dgvInnerAccel, 2, 2);
            this.tlpTransition.Controls.Add(this.lblInnerDecel, 3, 1);
            this.tlpTransition.Controls.Add(this.lblInnerAccel, 2, 1);
            this.tlpTransition.Controls.Add(this.lblOuterDecel, 1, 1);
            this.tlpTransition.Controls.Add(this.lblOuterAccel, 0, 1);
            this.tlpTransition.Controls.Add(this.dgvOuterDecel, 1, 2);
            this.tlpTransition.Controls.Add(this.btnTransitionApply, 0, 0);
            this.tlpTransition.Controls.Add(this.dgvOuterAccel, 0, 2);
            this.tlpTransition.Dock = DockStyle.Fill;
            this.tlpTransition.Location = new Point(0, 0);
            this.tlpTransition.Name = "tlpTransition";
            this.tlpTransition.RowCount = 3;
            this.tlpTransition.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpTransition.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpTransition.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpTransition.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpTransition.Size = new Size(0x424, 0x23c);
            this.tlpTransition.TabIndex = 0;
            // 
            // dgvInnerDecel
            // 
            this.dgvInnerDecel.AllowUserToAddRows = false;
            this.dgvInnerDecel.BackgroundColor = Color.White;
            this.dgvInnerDecel.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvInnerDecel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInnerDecel.Dock = DockStyle.Fill;
            this.dgvInnerDecel.Location = new Point(0x31e, 0x3b);
            this.dgvInnerDecel.Name = "dgvInnerDecel";
            this.dgvInnerDecel.RowHeadersVisible = false;
            this.dgvInnerDecel.Size = new Size(0x103, 0x1fe);
            this.dgvInnerDecel.TabIndex = 0x15;
            this.dgvInnerDecel.Enter += new EventHandler(this.dgvTrans_Enter);
            this.dgvInnerDecel.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // dgvInnerAccel
            // 
            this.dgvInnerAccel.AllowUserToAddRows = false;
            this.dgvInnerAccel.BackgroundColor = Color.White;
            this.dgvInnerAccel.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvInnerAccel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInnerAccel.Dock = DockStyle.Fill;
            this.dgvInnerAccel.Location = new Point(0x215, 0x3b);
            this.dgvInnerAccel.Name = "dgvInnerAccel";
            this.dgvInnerAccel.RowHeadersVisible = false;
            this.dgvInnerAccel.Size = new Size(0x103, 0x1fe);
            this.dgvInnerAccel.TabIndex = 20;
            this.dgvInnerAccel.Enter += new EventHandler(this.dgvTrans_Enter);
            this.dgvInnerAccel.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // lblInnerDecel
            // 
            this.lblInnerDecel.AutoSize = true;
            this.lblInnerDecel.Dock = DockStyle.Fill;
            this.lblInnerDecel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInnerDecel.Location = new Point(0x31e, 0x1c);
            this.lblInnerDecel.Name = "lblInnerDecel";
            this.lblInnerDecel.Size = new Size(0x103, 0x1c);
            this.lblInnerDecel.TabIndex = 0x13;
            this.lblInnerDecel.Text = "Inner Decel Transition";
            this.lblInnerDecel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInnerAccel
            // 
            this.lblInnerAccel.AutoSize = true;
            this.lblInnerAccel.Dock = DockStyle.Fill;
            this.lblInnerAccel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInnerAccel.Location = new Point(0x215, 0x1c);
            this.lblInnerAccel.Name = "lblInnerAccel";
            this.lblInnerAccel.Size = new Size(0x103, 0x1c);
            this.lblInnerAccel.TabIndex = 0x12;
            this.lblInnerAccel.Text = "Inner Accel Transition";
            this.lblInnerAccel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblOuterDecel
            // 
            this.lblOuterDecel.AutoSize = true;
            this.lblOuterDecel.Dock = DockStyle.Fill;
            this.lblOuterDecel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOuterDecel.Location = new Point(0x10c, 0x1c);
            this.lblOuterDecel.Name = "lblOuterDecel";
            this.lblOuterDecel.Size = new Size(0x103, 0x1c);
            this.lblOuterDecel.TabIndex = 0x11;
            this.lblOuterDecel.Text = "Outer Decel Transition";
            this.lblOuterDecel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblOuterAccel
            // 
            this.lblOuterAccel.AutoSize = true;
            this.lblOuterAccel.Dock = DockStyle.Fill;
            this.lblOuterAccel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOuterAccel.Location = new Point(3, 0x1c);
            this.lblOuterAccel.Name = "lblOuterAccel";
            this.lblOuterAccel.Size = new Size(0x103, 0x1c);
            this.lblOuterAccel.TabIndex = 0x10;
            this.lblOuterAccel.Text = "Outer Accel Transition";
            this.lblOuterAccel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvOuterDecel
            // 
            this.dgvOuterDecel.AllowUserToAddRows = false;
            this.dgvOuterDecel.BackgroundColor = Color.White;
            this.dgvOuterDecel.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvOuterDecel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOuterDecel.Dock = DockStyle.Fill;
            this.dgvOuterDecel.Location = new Point(0x10c, 0x3b);
            this.dgvOuterDecel.Name = "dgvOuterDecel";
            this.dgvOuterDecel.RowHeadersVisible = false;
            this.dgvOuterDecel.Size = new Size(0x103, 0x1fe);
            this.dgvOuterDecel.TabIndex = 2;
            this.dgvOuterDecel.Enter += new EventHandler(this.dgvTrans_Enter);
            this.dgvOuterDecel.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // btnTransitionApply
            // 
            this.btnTransitionApply.Dock = DockStyle.Fill;
            this.btnTransitionApply.Enabled = false;
            this.btnTransitionApply.Location = new Point(3, 3);
            this.btnTransitionApply.Name = "btnTransitionApply";
            this.btnTransitionApply.Size = new Size(0x103, 0x16);
            this.btnTransitionApply.TabIndex = 0;
            this.btnTransitionApply.Text = "Apply Changes";
            this.btnTransitionApply.UseVisualStyleBackColor = true;
            this.btnTransitionApply.Click += new EventHandler(this.btnTransitionApply_Click);
            // 
            // dgvOuterAccel
            // 
            this.dgvOuterAccel.AllowUserToAddRows = false;
            this.dgvOuterAccel.BackgroundColor = Color.White;
            this.dgvOuterAccel.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvOuterAccel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOuterAccel.Dock = DockStyle.Fill;
            this.dgvOuterAccel.Location = new Point(3, 0x3b);
            this.dgvOuterAccel.Name = "dgvOuterAccel";
            this.dgvOuterAccel.RowHeadersVisible = false;
            this.dgvOuterAccel.Size = new Size(0x103, 0x1fe);
            this.dgvOuterAccel.TabIndex = 1;
            this.dgvOuterAccel.Enter += new EventHandler(this.dgvTrans_Enter);
            this.dgvOuterAccel.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // tabABAL
            // 
            this.tabABAL.Controls.Add(this.tlpABALTab);
            this.tabABAL.Location = new Point(4, 0x16);
            this.tabABAL.Name = "tabABAL";
            this.tabABAL.Size = new Size(0x424, 0x23c);
            this.tabABAL.TabIndex = 14;
            this.tabABAL.Text = "ABAL";
            this.tabABAL.UseVisualStyleBackColor = true;
            // 
            // tlpABALTab
            // 
            this.tlpABALTab.ColumnCount = 4;
            this.tlpABALTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpABALTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpABALTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpABALTab.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpABALTab.Controls.Add(this.dgvAbalASet, 2, 2);
            this.tlpABALTab.Controls.Add(this.dgvAbalBSet, 1, 2);
            this.tlpABALTab.Controls.Add(this.lblAcousticSet, 2, 1);
            this.tlpABALTab.Controls.Add(this.lblBlowoutSet, 1, 1);
            this.tlpABALTab.Controls.Add(this.lblBlowoutCal, 0, 1);
            this.tlpABALTab.Controls.Add(this.btnAbalApply, 0, 0);
            this.tlpABALTab.Controls.Add(this.dgvAbalBCal, 0, 2);
            this.tlpABALTab.Dock = DockStyle.Fill;
            this.tlpABALTab.Location = new Point(0, 0);
            this.tlpABALTab.Name = "tlpABALTab";
            this.tlpABALTab.RowCount = 3;
            this.tlpABALTab.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpABALTab.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpABALTab.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpABALTab.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpABALTab.Size = new Size(0x424, 0x23c);
            this.tlpABALTab.TabIndex = 1;
            // 
            // dgvAbalASet
            // 
            this.dgvAbalASet.AllowUserToAddRows = false;
            this.dgvAbalASet.BackgroundColor = Color.White;
            this.dgvAbalASet.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvAbalASet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAbalASet.Dock = DockStyle.Fill;
            this.dgvAbalASet.Location = new Point(0x215, 0x3b);
            this.dgvAbalASet.Name = "dgvAbalASet";
            this.dgvAbalASet.RowHeadersVisible = false;
            this.dgvAbalASet.Size = new Size(0x103, 0x1fe);
            this.dgvAbalASet.TabIndex = 0x15;
            this.dgvAbalASet.Enter += new EventHandler(this.dgvABAL_Enter);
            this.dgvAbalASet.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // dgvAbalBSet
            // 
            this.dgvAbalBSet.AllowUserToAddRows = false;
            this.dgvAbalBSet.BackgroundColor = Color.White;
            this.dgvAbalBSet.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvAbalBSet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAbalBSet.Dock = DockStyle.Fill;
            this.dgvAbalBSet.Location = new Point(0x10c, 0x3b);
            this.dgvAbalBSet.Name = "dgvAbalBSet";
            this.dgvAbalBSet.RowHeadersVisible = false;
            this.dgvAbalBSet.Size = new Size(0x103, 0x1fe);
            this.dgvAbalBSet.TabIndex = 20;
            this.dgvAbalBSet.Enter += new EventHandler(this.dgvABAL_Enter);
            this.dgvAbalBSet.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // lblAcousticSet
            // 
            this.lblAcousticSet.AutoSize = true;
            this.lblAcousticSet.Dock = DockStyle.Fill;
            this.lblAcousticSet.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAcousticSet.Location = new Point(0x215, 0x1c);
            this.lblAcousticSet.Name = "lblAcousticSet";
            this.lblAcousticSet.Size = new Size(0x103, 0x1c);
            this.lblAcousticSet.TabIndex = 0x12;
            this.lblAcousticSet.Text = "Acoustic Setpoints";
            this.lblAcousticSet.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBlowoutSet
            // 
            this.lblBlowoutSet.AutoSize = true;
            this.lblBlowoutSet.Dock = DockStyle.Fill;
            this.lblBlowoutSet.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBlowoutSet.Location = new Point(0x10c, 0x1c);
            this.lblBlowoutSet.Name = "lblBlowoutSet";
            this.lblBlowoutSet.Size = new Size(0x103, 0x1c);
            this.lblBlowoutSet.TabIndex = 0x11;
            this.lblBlowoutSet.Text = "Blowout Setpoints";
            this.lblBlowoutSet.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBlowoutCal
            // 
            this.lblBlowoutCal.AutoSize = true;
            this.lblBlowoutCal.Dock = DockStyle.Fill;
            this.lblBlowoutCal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBlowoutCal.Location = new Point(3, 0x1c);
            this.lblBlowoutCal.Name = "lblBlowoutCal";
            this.lblBlowoutCal.Size = new Size(0x103, 0x1c);
            this.lblBlowoutCal.TabIndex = 0x10;
            this.lblBlowoutCal.Text = "Blowout Calibration";
            this.lblBlowoutCal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnAbalApply
            // 
            this.btnAbalApply.Dock = DockStyle.Fill;
            this.btnAbalApply.Enabled = false;
            this.btnAbalApply.Location = new Point(3, 3);
            this.btnAbalApply.Name = "btnAbalApply";
            this.btnAbalApply.Size = new Size(0x103, 0x16);
            this.btnAbalApply.TabIndex = 0;
            this.btnAbalApply.Text = "Apply Changes";
            this.btnAbalApply.UseVisualStyleBackColor = true;
            this.btnAbalApply.Click += new EventHandler(this.btnAbalApply_Click);
            // 
            // dgvAbalBCal
            // 
            this.dgvAbalBCal.AllowUserToAddRows = false;
            this.dgvAbalBCal.BackgroundColor = Color.White;
            this.dgvAbalBCal.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvAbalBCal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAbalBCal.Dock = DockStyle.Fill;
            this.dgvAbalBCal.Location = new Point(3, 0x3b);
            this.dgvAbalBCal.Name = "dgvAbalBCal";
            this.dgvAbalBCal.RowHeadersVisible = false;
            this.dgvAbalBCal.Size = new Size(0x103, 0x1fe);
            this.dgvAbalBCal.TabIndex = 0x13;
            this.dgvAbalBCal.Enter += new EventHandler(this.dgvABAL_Enter);
            this.dgvAbalBCal.MouseClick += new MouseEventHandler(this.dgvMouseClick);
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new ToolStripItem[] { this.msFile, this.msEdit, this.msTool, this.msHelp });
            this.msMain.Location = new Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new Size(0x444, 0x18);
            this.msMain.TabIndex = 0;
            this.msMain.Text = "menuStrip1";
            // 
            // msFile
            // 
            this.msFile.DropDownItems.AddRange(new ToolStripItem[] { this.msNew, this.msOpen, this.toolStripSeparator8, this.msPageSetup, this.msPrint, this.msPrintPreview, this.toolStripSeparator, this.msSave, this.msSaveAs, this.msExit });
            this.msFile.Name = "msFile";
            this.msFile.Size = new Size(0x23, 20);
            this.msFile.Text = "&File";
            // 
            // msNew
            // 
            this.msNew.Image = (Image)resources.GetObject("msNew.Image");
            this.msNew.ImageTransparentColor = Color.Magenta;
            this.msNew.Name = "msNew";
            this.msNew.ShortcutKeys = Keys.N | Keys.Control;
            this.msNew.Size = new Size(140, 0x16);
            this.msNew.Text = "&New";
            this.msNew.Click += new EventHandler(this.newMenu_Click);
            // 
            // msOpen
            // 
            this.msOpen.Image = (Image)resources.GetObject("msOpen.Image");
            this.msOpen.ImageTransparentColor = Color.Magenta;
            this.msOpen.Name = "msOpen";
            this.msOpen.ShortcutKeys = Keys.O | Keys.Control;
            this.msOpen.Size = new Size(140, 0x16);
            this.msOpen.Text = "&Open";
            this.msOpen.Click += new EventHandler(this.openMenu_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(0x89, 6);
            // 
            // msPageSetup
            // 
            this.msPageSetup.Name = "msPageSetup";
            this.msPageSetup.Size = new Size(140, 0x16);
            this.msPageSetup.Text = "Page Setup";
            this.msPageSetup.Click += new EventHandler(this.msPageSetup_Click);
            // 
            // msPrint
            // 
            this.msPrint.Image = (Image)resources.GetObject("msPrint.Image");
            this.msPrint.ImageTransparentColor = Color.Magenta;
            this.msPrint.Name = "msPrint";
            this.msPrint.ShortcutKeys = Keys.P | Keys.Control;
            this.msPrint.Size = new Size(140, 0x16);
            this.msPrint.Text = "&Print";
            this.msPrint.Click += new EventHandler(this.msPrint_Click);
            // 
            // msPrintPreview
            // 
            this.msPrintPreview.Image = (Image)resources.GetObject("msPrintPreview.Image");
            this.msPrintPreview.ImageTransparentColor = Color.Magenta;
            this.msPrintPreview.Name = "msPrintPreview";
            this.msPrintPreview.Size = new Size(140, 0x16);
            this.msPrintPreview.Text = "Print Pre&view";
            this.msPrintPreview.Click += new EventHandler(this.msPrintPreview_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(0x89, 6);
            // 
            // msSave
            // 
            this.msSave.Image = (Image)resources.GetObject("msSave.Image");
            this.msSave.ImageTransparentColor = Color.Magenta;
            this.msSave.Name = "msSave";
            this.msSave.ShortcutKeys = Keys.S | Keys.Control;
            this.msSave.Size = new Size(140, 0x16);
            this.msSave.Text = "&Save";
            this.msSave.Click += new EventHandler(this.saveMenu_Click);
            // 
            // msSaveAs
            // 
            this.msSaveAs.Name = "msSaveAs";
            this.msSaveAs.Size = new Size(140, 0x16);
            this.msSaveAs.Text = "Save &As";
            this.msSaveAs.Click += new EventHandler(this.saveAsMenu_Click);
            // 
            // msExit
            // 
            this.msExit.Name = "msExit";
            this.msExit.Size = new Size(140, 0x16);
            this.msExit.Text = "E&xit";
            this.msExit.Click += new EventHandler(this.exitMenu_Click);
            // 
            // msEdit
            // 
            this.msEdit.DropDownItems.AddRange(new ToolStripItem[] { this.msInsert, this.msCut, this.msCopy, this.msPaste, this.toolStripSeparator4, this.msSelectAll, this.msMoveUp, this.msMoveDn, this.msSort });
            this.msEdit.Name = "msEdit";
            this.msEdit.Size = new Size(0x25, 20);
            this.msEdit.Text = "&Edit";
            // 
            // msInsert
            // 
            this.msInsert.Name = "msInsert";
            this.msInsert.Size = new Size(0x8b, 0x16);
            this.msInsert.Text = "&Insert";
            this.msInsert.Click += new EventHandler(this.insertMenu_Click);
            // 
            // msCut
            // 
            this.msCut.Image = (Image)resources.GetObject("msCut.Image");
            this.msCut.ImageTransparentColor = Color.Magenta;
            this.msCut.Name = "msCut";
            this.msCut.ShortcutKeys = Keys.X | Keys.Control;
            this.msCut.Size = new Size(0x8b, 0x16);
            this.msCut.Text = "Cu&t";
            this.msCut.Click += new EventHandler(this.CutMenu_Click);
            // 
            // msCopy
            // 
            this.msCopy.Image = (Image)resources.GetObject("msCopy.Image");
            this.msCopy.ImageTransparentColor = Color.Magenta;
            this.msCopy.Name = "msCopy";
            this.msCopy.ShortcutKeys = Keys.C | Keys.Control;
            this.msCopy.Size = new Size(0x8b, 0x16);
            this.msCopy.Text = "&Copy";
            this.msCopy.Click += new EventHandler(this.CopyMenu_Click);
            // 
            // msPaste
            // 
            this.msPaste.Image = (Image)resources.GetObject("msPaste.Image");
            this.msPaste.ImageTransparentColor = Color.Magenta;
            this.msPaste.Name = "msPaste";
            this.msPaste.ShortcutKeys = Keys.V | Keys.Control;
            this.msPaste.Size = new Size(0x8b, 0x16);
            this.msPaste.Text = "&Paste";
            this.msPaste.Click += new EventHandler(this.PasteMenu_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(0x88, 6);
            // 
            // msSelectAll
            // 
            this.msSelectAll.Name = "msSelectAll";
            this.msSelectAll.Size = new Size(0x8b, 0x16);
            this.msSelectAll.Text = "Select &All";
            this.msSelectAll.Click += new EventHandler(this.selectAllMenu_Click);
            // 
            // msMoveUp
            // 
            this.msMoveUp.Name = "msMoveUp";
            this.msMoveUp.Size = new Size(0x8b, 0x16);
            this.msMoveUp.Text = "Move &Up";
            this.msMoveUp.Click += new EventHandler(this.moveUpMenu_Click);
            // 
            // msMoveDn
            // 
            this.msMoveDn.Name = "msMoveDn";
            this.msMoveDn.Size = new Size(0x8b, 0x16);
            this.msMoveDn.Text = "Move &Down";
            this.msMoveDn.Click += new EventHandler(this.moveDownMenu_Click);
            // 
            // msSort
            // 
            this.msSort.Name = "msSort";
            this.msSort.Size = new Size(0x8b, 0x16);
            this.msSort.Text = "&Sort";
            this.msSort.Click += new EventHandler(this.sortMenu_Click);
            // 
            // msTool
            // 
            this.msTool.DropDownItems.AddRange(new ToolStripItem[] { this.msImportCFG, this.msImportCSV, this.msExportCSV });
            this.msTool.Name = "msTool";
            this.msTool.Size = new Size(0x2c, 20);
            this.msTool.Text = "&Tools";
            // 
            // msImportCFG
            // 
            this.msImportCFG.Name = "msImportCFG";
            this.msImportCFG.Size = new Size(199, 0x16);
            this.msImportCFG.Text = "Import OPCtoDDE .cfg";
            this.msImportCFG.Click += new EventHandler(this.importcfgMenu_Click);
            // 
            // msImportCSV
            // 
            this.msImportCSV.Name = "msImportCSV";
            this.msImportCSV.Size = new Size(199, 0x16);
            this.msImportCSV.Text = "Import Target Maps .csv";
            this.msImportCSV.Click += new EventHandler(this.importMapTargetsMenu_Click);
            // 
            // msExportCSV
            // 
            this.msExportCSV.Name = "msExportCSV";
            this.msExportCSV.Size = new Size(199, 0x16);
            this.msExportCSV.Text = "Export Running Maps .csv";
            this.msExportCSV.Click += new EventHandler(this.exportRunningMapsMenu_Click);
            // 
            // msHelp
            // 
            this.msHelp.DropDownItems.AddRange(new ToolStripItem[] { this.msHelpFile, this.msAbout });
            this.msHelp.Name = "msHelp";
            this.msHelp.Size = new Size(40, 20);
            this.msHelp.Text = "&Help";
            // 
            // msHelpFile
            // 
            this.msHelpFile.Name = "msHelpFile";
            this.msHelpFile.Size = new Size(0x73, 0x16);
            this.msHelpFile.Text = "&Help";
            this.msHelpFile.Click += new EventHandler(this.helpMenu_Click);
            // 
            // msAbout
            // 
            this.msAbout.Name = "msAbout";
            this.msAbout.Size = new Size(0x73, 0x16);
            this.msAbout.Text = "&About...";
            this.msAbout.Click += new EventHandler(this.aboutMenu_Click);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 200;
            this.tmrRefresh.Tick += new EventHandler(this.tmrRefresh_Tick);
            // 
            // cmsRightClick
            // 
            this.cmsRightClick.Items.AddRange(new ToolStripItem[] { this.cmsInsert, this.cmsCut, this.cmsCopy, this.cmsPaste, this.toolStripSeparator1, this.cmsMoveUp, this.cmsMoveDown, this.cmsSort });
            this.cmsRightClick.MaximumSize = new Size(0, 200);
            this.cmsRightClick.Name = "cmsRightClick";
            this.cmsRightClick.ShowImageMargin = false;
            this.cmsRightClick.Size = new Size(0x80, 0xba);
            // 
            // cmsInsert
            // 
            this.cmsInsert.Name = "cmsInsert";
            this.cmsInsert.Size = new Size(0x7f, 0x16);
            this.cmsInsert.Text = "Insert...";
            this.cmsInsert.Click += new EventHandler(this.insertMenu_Click);
            // 
            // cmsCopy
            // 
            this.cmsCopy.Name = "cmsCopy";
            this.cmsCopy.Size = new Size(0x7f, 0x16);
            this.cmsCopy.Text = "Copy";
            this.cmsCopy.Click += new EventHandler(this.CopyMenu_Click);
            // 
            // cmsPaste
            // 
            this.cmsPaste.Name = "cmsPaste";
            this.cmsPaste.Size = new Size(0x7f, 0x16);
            this.cmsPaste.Text = "Paste";
            this.cmsPaste.Click += new EventHandler(this.PasteMenu_Click);
            // 
            // cmsCut
            // 
            this.cmsCut.Name = "cmsCut";
            this.cmsCut.Size = new Size(0x7f, 0x16);
            this.cmsCut.Text = "Cut";
            this.cmsCut.Click += new EventHandler(this.CutMenu_Click);
            // 
            // cmsMoveUp
            // 
            this.cmsMoveUp.Name = "cmsMoveUp";
            this.cmsMoveUp.Size = new Size(0x7f, 0x16);
            this.cmsMoveUp.Text = "Move Up";
            this.cmsMoveUp.Click += new EventHandler(this.moveUpMenu_Click);
            // 
            // cmsMoveDown
            // 
            this.cmsMoveDown.Name = "cmsMoveDown";
            this.cmsMoveDown.Size = new Size(0x7f, 0x16);
            this.cmsMoveDown.Text = "Move Down";
            this.cmsMoveDown.Click += new EventHandler(this.moveDownMenu_Click);
            // 
            // cmsSort
            // 
            this.cmsSort.Name = "cmsSort";
            this.cmsSort.Size = new Size(0x7f, 0x16);
            this.cmsSort.Text = "Sort List";
            this.cmsSort.Click += new EventHandler(this.sortMenu_Click);
            // 
            // ssFile
            // 
            this.ssFile.Items.AddRange(new ToolStripItem[] { this.ssCaption, this.ssName });
            this.ssFile.Location = new Point(0, 0x274);
            this.ssFile.Name = "ssFile";
            this.ssFile.Size = new Size(0x444, 0x16);
            this.ssFile.TabIndex = 3;
            this.ssFile.Text = "statusStrip1";
            // 
            // ssCaption
            // 
            this.ssCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ssCaption.Name = "ssCaption";
            this.ssCaption.Size = new Size(0x1d, 0x11);
            this.ssCaption.Text = "File:";
            this.ssCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ssName
            // 
            this.ssName.Name = "ssName";
            this.ssName.Size = new Size(0x41, 0x11);
            this.ssName.Text = "this is a test";
            // 
            // tmrFastLog
            // 
            this.tmrFastLog.Interval = 0x7d0;
            this.tmrFastLog.Tick += new EventHandler(this.tmrFastLog_Tick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(0x7c, 6);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x444, 650);
            this.Controls.Add(this.ssFile);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.msMain);
            this.DoubleBuffered = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.msMain;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Super Mapper";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmMain_Load);
            this.tabMain.ResumeLayout(false);
            this.tabSummary.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvSummary)).EndInit();
            this.tabSetup.ResumeLayout(false);
            this.tabSetup.PerformLayout();
            ((ISupportInitialize)(this.dgvSetup)).EndInit();
            this.tabMonitor.ResumeLayout(false);
            this.tlpControls.ResumeLayout(false);
            this.gbModeControl.ResumeLayout(false);
            this.tlpModeControl.ResumeLayout(false);
            this.tlpModeControl.PerformLayout();
            this.gbTflame.ResumeLayout(false);
            this.tlpBulk.ResumeLayout(false);
            this.tlpBulk.PerformLayout();
            this.gbAbal.ResumeLayout(false);
            this.tlpAbal.ResumeLayout(false);
            this.tlpAbal.PerformLayout();
            this.gbRing.ResumeLayout(false);
            this.tlpRing.ResumeLayout(false);
            this.tlpRing.PerformLayout();
            this.tabMonInner.ResumeLayout(false);
            this.tabMonInData.ResumeLayout(false);
            this.tlpMonitor.ResumeLayout(false);
            this.gbComb.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvMonComb)).EndInit();
            this.gbEngine.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvMonEng)).EndInit();
            this.gbFuel.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvMonFuel)).EndInit();
            this.gbAirflow.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvMonAir)).EndInit();
            this.tabMonInBulk.ResumeLayout(false);
            this.tlpMonIn.ResumeLayout(false);
            this.tlpMonIn.PerformLayout();
            ((ISupportInitialize)(this.bgBrndmd)).EndInit();
            ((ISupportInitialize)(this.bgPX36SL)).EndInit();
            ((ISupportInitialize)(this.bgTflamepct)).EndInit();
            ((ISupportInitialize)(this.bgDWB36PCT)).EndInit();
            this.tabDataLog.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvDataLog)).EndInit();
            this.tabBBulk.ResumeLayout(false);
            this.tlpMode.ResumeLayout(false);
            this.tlpMode.PerformLayout();
            ((ISupportInitialize)(this.dgvMapRRunning)).EndInit();
            ((ISupportInitialize)(this.dgvMapLTarget)).EndInit();
            ((ISupportInitialize)(this.dgvMapLRunning)).EndInit();
            ((ISupportInitialize)(this.dgvMapRTarget)).EndInit();
            this.tabTransition.ResumeLayout(false);
            this.tlpTransition.ResumeLayout(false);
            this.tlpTransition.PerformLayout();
            ((ISupportInitialize)(this.dgvInnerDecel)).EndInit();
            ((ISupportInitialize)(this.dgvInnerAccel)).EndInit();
            ((ISupportInitialize)(this.dgvOuterDecel)).EndInit();
            ((ISupportInitialize)(this.dgvOuterAccel)).EndInit();
            this.tabABAL.ResumeLayout(false);
            this.tlpABALTab.ResumeLayout(false);
            this.tlpABALTab.PerformLayout();
            ((ISupportInitialize)(this.dgvAbalASet)).EndInit();
            ((ISupportInitialize)(this.dgvAbalBSet)).EndInit();
            ((ISupportInitialize)(this.dgvAbalBCal)).EndInit();
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.cmsRightClick.ResumeLayout(false);
            this.ssFile.ResumeLayout(false);
            this.ssFile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
