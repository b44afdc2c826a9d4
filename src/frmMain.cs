/*
 * Declares the main window's controls and model objects as fields and releases its component
 * container when the form is disposed. These declarations cover nested tab pages, custom grids,
 * menus, timers, the OPCread and clsOPCWait objects, and nine clsMapMode instances. Constructors,
 * event handlers and layout code belong to other parts of this partial class. Because the fields
 * are shared across those parts, a control renamed or removed here must also be changed wherever
 * the other parts refer to it.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using SuperMapper.Apps;
using SuperMapper.Cntl;
using SuperMapper.Interface;

namespace SuperMapper
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Container for non-visual components such as timers and menus; Dispose releases it. It
		/// may remain null, which Dispose checks for.
		/// </summary>
		private IContainer components;
		private TabControl tabMain;
		private TabPage tabSummary;
		private TabPage tabSetup;
		private MenuStrip msMain;
		private TabPage tabMonitor;
		private TabPage tabDataLog;
		private TabPage tabBBulk;
		private Button btnSetConnection;
		private TextBox tbStatus;
		private dgvSetup dgvSetup;
		/// <summary>
		/// With only System.Windows.Forms imported for timers, this is the WinForms Timer, so its
		/// Tick handler runs on the UI thread and may touch controls directly.
		/// </summary>
		private Timer tmrRefresh;
		private dgvDataLog dgvDataLog;
		private Button btnLogData;
		private ContextMenuStrip cmsRightClick;
		private ToolStripMenuItem cmsInsert;
		private ToolStripMenuItem cmsCut;
		private TableLayoutPanel tlpControls;
		private GroupBox gbModeControl;
		private TableLayoutPanel tlpModeControl;
		private Button btnMainControl;
		private cbMapControl cbExtmmi;
		private cbMapControl cbBrnrequtmp;
		private cbMapControl cbBrnreqltmp;
		private GroupBox gbAbal;
		private TableLayoutPanel tlpAbal;
		private Label lblAbalCtl;
		private cbMapControl cbAbalontmp1;
		private Button btnClearatmp1;
		private Button btnAbalonApply;
		private tbSpecial tbTabali;
		private tbSpecial tbTabalo;
		private Label lblTabali;
		private Label lblTabalo;
		private GroupBox gbTflame;
		private TableLayoutPanel tlpBulk;
		private Label lblTfldmdja;
		private Button btnTfldmdjaUp;
		private Button btnTfldmdjaDn;
		private tbSpecial tbTfldmdja;
		private Label lblTflmaxja;
		private Label lblTflminja;
		private Button btnTflmaxjaUp;
		private Button btnTflmaxjaDn;
		private tbSpecial tbTflmaxja;
		private Button btnTflminjaDn;
		private tbSpecial tbTflminja;
		private Button btnTflminjaUp;
		private GroupBox gbRing;
		private TableLayoutPanel tlpRing;
		private Label lblTfloschja;
		private Button btnTfloschjaUp;
		private Button btnTfloschjaDn;
		private tbSpecial tbTfloschja;
		private Label lblTflischja;
		private Button btnTflischjaUp;
		private Button btnTflischjaDn;
		private tbSpecial tbTflischja;
		private ToolStripMenuItem cmsMoveUp;
		private ToolStripMenuItem cmsMoveDown;
		private ToolStripMenuItem cmsSort;
		private tbSpecial tbBrnreqllja;
		private tbSpecial tbBrnrequlja;
		private tbSpecial tbExtmmi;
		private Label lblBrnrequlja;
		private Label lblGemapinput;
		private Label lblBrnreqllja;
		private tbSpecial tbAbalon;
		private Label lblIncring;
		private tbSpecial tbIncbulk;
		private Label lblIncbulk;
		private tbSpecial tbIncRing;
		private StatusStrip ssFile;
		private ToolStripStatusLabel ssCaption;
		private ToolStripStatusLabel ssName;
		private TabPage tabBC2Bulk;
		private TabPage tabBC2Ring;
		private TabPage tabBCBulk;
		private TabPage tabBCRing;
		private TabPage tabABBulk;
		private TabPage tabABRing;
		private TabPage tabABCBulk;
		private TabPage tabABCRing;
		private ToolStripMenuItem cmsCopy;
		private TableLayoutPanel tlpMode;
		private Label lblModeBotRight;
		private Label lblModeBotLeft;
		private Label lblModeTopRight;
		private Label lblModeTopLeft;
		private Button btnModeApply;
		private CheckBox chkEnableDrag;
		private ToolStripMenuItem cmsPaste;
		private TabPage tabTransition;
		private TableLayoutPanel tlpTransition;
		private Button btnTransitionApply;
		private dgvTransition dgvOuterAccel;
		private dgvTransition dgvOuterDecel;
		private Label lblInnerDecel;
		private Label lblInnerAccel;
		private Label lblOuterDecel;
		private Label lblOuterAccel;
		private dgvTransition dgvInnerDecel;
		private dgvTransition dgvInnerAccel;
		private tbSpecial tbTfldmdjtmp;
		private tbSpecial tbTflmnjtmp;
		private tbSpecial tbTflmxjtmp;
		private tbSpecial tbTflisjtmp;
		private tbSpecial tbTflosjtmp;
		private TabPage tabABAL;
		private TableLayoutPanel tlpABALTab;
		private Label lblAcousticSet;
		private Label lblBlowoutSet;
		private Label lblBlowoutCal;
		private Button btnAbalApply;
		private dgvAbal dgvAbalBCal;
		private dgvAbal dgvAbalASet;
		private dgvAbal dgvAbalBSet;
		/// <summary>
		/// A second TabControl, nested inside the monitor tab, that holds the monitor data, bulk
		/// and ring pages declared below it.
		/// </summary>
		private TabControl tabMonInner;
		private TabPage tabMonInData;
		private TableLayoutPanel tlpMonitor;
		private GroupBox gbComb;
		private dgvMonitor dgvMonComb;
		private GroupBox gbEngine;
		private dgvMonitor dgvMonEng;
		private GroupBox gbFuel;
		private dgvMonitor dgvMonFuel;
		private GroupBox gbAirflow;
		private dgvMonitor dgvMonAir;
		private TabPage tabMonInBulk;
		private TabPage tabMonInRing;
		private TableLayoutPanel tlpMonIn;
		private clsBarGraph bgPX36SL;
		private clsBarGraph bgTflamepct;
		private clsBarGraph bgDWB36PCT;
		private clsBarGraph bgBrndmd;
		private CheckBox cbFastLog;
		/// <summary>
		/// Also a WinForms Timer, separate from tmrRefresh, so each can be started, stopped and
		/// given its own interval independently.
		/// </summary>
		private Timer tmrFastLog;
		private Button btClearFastLog;
		private TextBox tbStatusMon;
		private zgMode zgMode;
		private dgvMap dgvMapRRunning;
		private dgvMap dgvMapLTarget;
		private dgvMap dgvMapLRunning;
		private dgvMap dgvMapRTarget;
		private dgvSummary dgvSummary;
		private ToolStripMenuItem msFile;
		private ToolStripMenuItem msNew;
		private ToolStripMenuItem msOpen;
		private ToolStripSeparator toolStripSeparator;
		private ToolStripMenuItem msSave;
		private ToolStripMenuItem msSaveAs;
		private ToolStripMenuItem msExit;
		private ToolStripMenuItem msEdit;
		private ToolStripMenuItem msCut;
		private ToolStripMenuItem msCopy;
		private ToolStripMenuItem msPaste;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem msSelectAll;
		private ToolStripMenuItem msTool;
		private ToolStripMenuItem msImportCFG;
		private ToolStripMenuItem msImportCSV;
		private ToolStripMenuItem msExportCSV;
		private ToolStripMenuItem msHelp;
		private ToolStripMenuItem msHelpFile;
		private ToolStripMenuItem msAbout;
		private ToolStripMenuItem msMoveUp;
		private ToolStripMenuItem msMoveDn;
		private ToolStripMenuItem msSort;
		private ToolStripMenuItem msInsert;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem msPrint;
		private ToolStripMenuItem msPrintPreview;
		private ToolStripMenuItem msPageSetup;
		private ToolStripSeparator toolStripSeparator1;
		/// <summary>
		/// Declared as the base Form type, so only Form members are reachable through this field
		/// unless it is cast.
		/// </summary>
		private Form frmConnect;
		private OPCread opcSample;
		private clsOPCWait opcWait;
		private zgModeIn zgModeIn;
		/// <summary>
		/// These nine public fields can be read and replaced from outside the form. Each name
		/// matches one of the tab pages declared above, such as BBulk and tabBBulk, so adding
		/// another needs both a field here and a tab page.
		/// </summary>
		public clsMapMode BBulk;
		public clsMapMode BC2Bulk;
		public clsMapMode BC2Ring;
		public clsMapMode BCBulk;
		public clsMapMode BCRing;
		public clsMapMode ABBulk;
		public clsMapMode ABRing;
		public clsMapMode ABCBulk;
		public clsMapMode ABCRing;
		/// <summary>
		/// There is one reference for each custom grid type: monitor, map, transition and dgvAbal.
		/// Each holds a single grid of that type at a time, separate from the named grid fields
		/// above.
		/// </summary>
		private dgvMonitor dgvmonsel;
		private dgvMap dgvmapsel;
		private dgvTransition dgvtranssel;
		private dgvAbal dgvabalsel;
		/// <summary>
		/// A TabPage reference kept apart from the fixed tab pages. Which page it points to is
		/// decided by code outside this declaration list.
		/// </summary>
		private TabPage tabLast;
		private frmMonBrowse frmMonBrowse;
		private frmBrowse frmBrowse;

        #region Construct and Dispose
		/// <summary> Clean up any resources being used. </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true, the call came from Dispose() rather than from the finalizer,
			// so other managed objects are still valid and may be disposed here. On the finalizer
			// path they must not be touched.
			if( disposing )
			{
				// The guard avoids a NullReferenceException when no container was ever assigned,
				// so Dispose works even if no components were created.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// This runs on both paths so that Form can release its window handle and its child
			// controls. Leaving it out would leak native resources whether or not disposing is
			// true.
			base.Dispose( disposing );
		}

        #endregion
    }

}
