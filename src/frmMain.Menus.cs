/*
 * Loads and saves a setup file, rebuilds the form's controls from it, runs the OPC connection and
 * refreshes whichever tab is showing. A file holds a DataClass followed by a Host. openFile reads
 * them in that order and then calls InitControls, which resets the map modes, menus, selected
 * grids and bar graphs. InitOPC copies the Host credentials into a new OPCread and subscribes to
 * its events. Its Connected event starts tmrRefresh, and each tick repaints only the selected tab.
 * Values are looked up by Name in Data.SetupData, and the Edit menus act on the grid fields that
 * dgvMouseClick updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

using SuperMapper.Interface;
using SuperMapper.Apps;
using OPC.Common;

namespace SuperMapper
{
	public partial class frmMain:Form
	{
		/// <summary>
		/// Connection credentials. InitOPC copies them into a new opcSample, and saveFile copies
		/// them back from the live connection before writing.
		/// </summary>
		private Host Host = new Host();
		/// <summary>
		/// Replaced as a whole by openFile and newMenu. Its SetupData list is what every lookup by
		/// item Name searches.
		/// </summary>
		private DataClass Data = new DataClass();
		/// <summary>
		/// Trans and ABAL are rebuilt from SetupData and passed to opcSample.Start when the browse
		/// form closes while the connection is running.
		/// </summary>
		private clsTrans Trans = new clsTrans();
		private clsABAL ABAL = new clsABAL();
		/// <summary>
		/// GetMapTab rebuilds this dictionary on every call, so this starting value is overwritten.
		/// </summary>
		private Dictionary<TabPage, clsMapMode> dictTab = new Dictionary<TabPage, clsMapMode>();
		/// <summary>
		/// The filename is kept in the status strip label, where frmMain_Load and the save commands
		/// read it.
		/// </summary>
		public frmMain(string filename)
		{
			InitializeComponent();
			ssName.Text = filename;
		}

		/// <summary>
		/// Print settings and controls are set up first, and the two charts are added to their
		/// layout panels before any file is opened. openFile then calls InitControls a second time,
		/// using the loaded data.
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e)
		{
			Vtools.InitPrintSettings();

			InitControls();

			zgMode = new Cntl.zgMode(this);
			tlpMode.Controls.Add(zgMode, 0, 1);
			zgMode.Dock = DockStyle.Fill;
			tlpMode.SetRowSpan(zgMode, 3);

			zgModeIn = new Cntl.zgModeIn();
			tlpMonIn.Controls.Add(zgModeIn, 0, 0);
			zgModeIn.Dock = DockStyle.Fill;
			tlpMonIn.SetRowSpan(zgModeIn, 4);

			if (ssName.Text != null)
				openFile();

            //Create an OPC instance and run checks
            Thread nt = new Thread(opclaunch); //spin off a thread to handle this startup launch
            // Building clsOPCWait on a worker thread lets the form finish loading without waiting
            // for it. That object reports back through WriteStatus, which moves the update onto
            // the UI thread.
            nt.Start();

			//add event handlers
			tbStatus.TextChanged += new EventHandler(tbStatus_TextChanged);
		}
        /// <summary>
        /// Runs on the worker thread started in frmMain_Load and only assigns the opcWait field.
        /// </summary>
        private void opclaunch()
        {
                opcWait = new clsOPCWait(this);
        }
        /// <summary>
        /// On the UI thread this writes the status and enables btnSetConnection. From another
        /// thread it queues itself with BeginInvoke and returns at once, without waiting for the
        /// update.
        /// </summary>
        public void WriteStatus(string txt) //called from opcwait form - run this in this controls thread
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new StatusHelper(WriteStatus), new object[] { txt }); //call this method again but in this controls thread so it' ok to update the controls
                return;
            }
            //gets here only if the above returned as it's now in this thread
            tbStatus.Text = txt;
            btnSetConnection.Enabled = true;
        }
        private void openFile()
		{
			// Records the current directory with Vtools before reading, the same step saveFile
			// takes before writing.
			Vtools.SetPath(Directory.GetCurrentDirectory());
			if (opcSample != null)
				opcSample.Disconnect();
			// Dropping the old connection means the next InitOPC call builds a new OPCread with
			// the credentials just loaded. InitOPC only disconnects when an instance already
			// exists.
			opcSample = null;
			FileStream stream = null;
			try
			{
				stream = File.Open(ssName.Text, FileMode.Open);
				BinaryFormatter bformatter = new BinaryFormatter();
				// SetupBinder decides which types the stored objects are read back as.
				bformatter.Binder = new SetupBinder();
				// The read order must match saveFile, which writes DataClass first and Host
				// second.
				this.Data = (DataClass)bformatter.Deserialize(stream);
				this.Host = (Host)bformatter.Deserialize(stream);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error reading file - " + ex.Message, "Open File", MessageBoxButtons.OK);
				return;
			}
			finally
			{
				// Runs on success and after the early return in the catch, so the file is closed
				// either way.
				if (stream != null) stream.Close();
			}

			InitControls();

			tabMain.SelectedTab = tabSummary;
		}
		private void saveFile()
		{
			FileStream stream = null;
			try
			{
				Vtools.SetPath(Directory.GetCurrentDirectory());
				// FileMode.Create truncates a file that already exists at this path.
				stream = new FileStream(ssName.Text, FileMode.Create);
				BinaryFormatter bformatter = new BinaryFormatter();
				bformatter.Serialize(stream, this.Data);
				// While connected, the live connection's credentials replace Host before it is
				// written, so the file stores what is actually in use.
				if (opcSample != null)
				{
					Host.Domain = opcSample.Host.Domain;
					Host.HostName = opcSample.Host.HostName;
					Host.UserName = opcSample.Host.UserName;
					Host.Password = opcSample.Host.Password;
				}
				bformatter.Serialize(stream, this.Host);
				stream.Flush();
				// Reached only after both objects are written and flushed. A failure jumps to the
				// catch and skips this registry step.
				RegistryStuff.defSetup(ssName.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error writing to file - " + ex.Message, "Save File", MessageBoxButtons.OK);
			}
			finally
			{
				if (stream != null) stream.Close();
			}
		}

		/// <summary>
		/// Disposes the connect and browse forms, replaces all nine map modes and calls Data.Init.
		/// It enables Insert, Cut, Move Up and Move Down, and disables Copy, Paste and Sort.
		/// </summary>
		private void InitControls()
		{
			if (frmConnect != null)
			{
				frmConnect.Dispose();
				frmConnect = null;
			}
			if (frmBrowse != null)
			{
				frmBrowse.Dispose();
				frmBrowse = null;
			}
			ClearMaps();
			Data.Init();
			MenuEnable(true, true, false, false, true, true, false);

			// Default grid for each tab's edit commands, until dgvMouseClick records a grid the
			// user clicked.
			dgvmonsel = dgvMonEng;
			dgvmapsel = dgvMapLRunning;
			dgvtranssel = dgvOuterAccel;
			dgvabalsel = dgvAbalBCal;

			dgvSummary.Init(Data);

			//set up tab defaults
			tabLast = tabBBulk;

			//bargraphs
			bgDWB36PCT.Clear();
			bgTflamepct.Clear();
			bgBrndmd.Clear();
			bgPX36SL.Clear();
			// EUHi is set on only two graphs; the other two keep whatever clsBarGraph defaults to.
			bgTflamepct.Barbrush = Brushes.Yellow;
			bgDWB36PCT.Barbrush = Brushes.LightGreen;
			bgPX36SL.Barbrush = Brushes.CornflowerBlue;
			bgPX36SL.EUHi = 10.0f;
			bgBrndmd.Barbrush = Brushes.Gray;
			bgBrndmd.EUHi = 50.0f;
		}
		/// <summary>
		/// Binds each map mode to SetupData. The import and export commands call this after
		/// clsMap.CheckMaps succeeds; until then the modes hold only the unbound instances
		/// ClearMaps made.
		/// </summary>
		private void InitMaps()
		{
			BBulk.Init("B Bulk", Data.SetupData);
			BC2Bulk.Init("BC2 Bulk", Data.SetupData);
			BC2Ring.Init("BC2 Ring", Data.SetupData);
			BCBulk.Init("BC Bulk", Data.SetupData);
			BCRing.Init("BC Ring", Data.SetupData);
			ABBulk.Init("AB Bulk", Data.SetupData);
			ABRing.Init("AB Ring", Data.SetupData);
			ABCBulk.Init("ABC Bulk", Data.SetupData);
			ABCRing.Init("ABC Ring", Data.SetupData);
		}
		/// <summary>
		/// Each call creates new instances, so anything holding an earlier clsMapMode keeps the old
		/// object. This is why GetMapTab rebuilds its dictionary on every call.
		/// </summary>
		private void ClearMaps()
		{
			BBulk = new clsMapMode("B Bulk");
			BC2Bulk = new clsMapMode("BC2 Bulk");
			BC2Ring = new clsMapMode("BC2 Ring");
			BCBulk = new clsMapMode("BC Bulk");
			BCRing = new clsMapMode("BC Ring");
			ABBulk = new clsMapMode("AB Bulk");
			ABRing = new clsMapMode("AB Ring");
			ABCBulk = new clsMapMode("ABC Bulk");
			ABCRing = new clsMapMode("ABC Ring");
		}

		/// <summary>
		/// Expects items named Date and Time in SetupData; their values are refreshed before any
		/// tab is drawn.
		/// </summary>
		private void tmrRefresh_Tick(object sender, EventArgs e)
		{
			//refresh date and time first
			DataItem d = Data.SetupData.Find(ift => ift.Name == "Date");
			d.Value = System.DateTime.Now.ToShortDateString();
			d = Data.SetupData.Find(ift => ift.Name == "Time");
			d.Value = System.DateTime.Now.ToLongTimeString();

			//Setup tab, no datasource for this one so handle here
			if (tabMain.SelectedTab == tabSetup)
				dgvSetup.Invalidate();

			//Monitor Tab
			if (tabMain.SelectedTab == tabMonitor)
			{
				// GetNested starts at the form itself, so grids and map controls on other tabs are
				// repainted too.
				IEnumerable<Cntl.dgvMonitor> dgvmons = GetNested<Cntl.dgvMonitor>(this);
				foreach (Cntl.dgvMonitor dgv in dgvmons)
					dgv.Invalidate();
				IEnumerable<Cntl.cbMapControl> mcons = GetNested<Cntl.cbMapControl>(this);
				foreach(Cntl.cbMapControl mcon in mcons)
					mcon.Invalidate();

				RefreshMonitor();
				// Monitor buttons stay enabled only while tbExtmmi reads "False". btnMainControl
				// is skipped, and btClearFastLog is switched back on after the loop either way.
				IEnumerable<Button> allButtons = GetNested<Button>(tabMonitor);
				foreach (Button button in allButtons)
					if (button != btnMainControl)
						button.Enabled = tbExtmmi.Text == "False";
				btClearFastLog.Enabled = true;
				//dont refresh bargraphs or special textboxes if Data is Viewed as graphs wont update properly
				if(tabMonInner.SelectedTab != tabMonInData)
				{	
					IEnumerable<Cntl.clsBarGraph> bgss = GetNested<Cntl.clsBarGraph>(this);
                    foreach (Cntl.clsBarGraph bgs in bgss)
                        bgs.Invalidate();
					zgModeIn.DataUpdate();
				}
			}

            //Maps
            if (tabMain.SelectedTab.Name.EndsWith("Bulk") || tabMain.SelectedTab.Name.EndsWith("Ring"))
                RefreshMap();

            //Transition	
            if (tabMain.SelectedTab == tabTransition)
            {
                IEnumerable<Cntl.dgvTransition> tdgvs = GetNested<Cntl.dgvTransition>(this);
                foreach (Cntl.dgvTransition tdgv in tdgvs)
                    tdgv.Invalidate();
            }

            //ABAL
            if (tabMain.SelectedTab == tabABAL)
            {
                IEnumerable<Cntl.dgvAbal> adgvs = GetNested<Cntl.dgvAbal>(this);
                foreach (Cntl.dgvAbal adgv in adgvs)
                    adgv.Invalidate();
            }

        }
        /// <summary>
        /// Recomputes plot points for the selected tab's map mode, repaints every map grid on the
        /// form and updates the mode chart once frmMain_Load has created it.
        /// </summary>
        public void RefreshMap()
        {
                clsMapMode mode = GetMapTab();
                mode.RefreshPlotPts(true);
                IEnumerable<Cntl.dgvMap> mapdgvs = GetNested<Cntl.dgvMap>(this);
                foreach (Cntl.dgvMap mapdgv in mapdgvs)
                    mapdgv.Invalidate();
                if (zgMode != null)
                    zgMode.DataUpdate();
        }
        /// <summary>
        /// Copies current SetupData values into each bound textbox and bar graph on the monitor
        /// tab. A control whose item name is not found is skipped.
        /// </summary>
        private void RefreshMonitor()
		{
			foreach (Cntl.tbSpecial ctlspecial in GetNested<Cntl.tbSpecial>(tabMonitor))
			{
					if (ctlspecial.ItemName != null)
					{
						DataItem item = Data.SetupData.Find(ift => ift.Name == ctlspecial.ItemName);
						if (item == null) continue;
						ctlspecial.Text = item.Value;
						//set the color if this is a tabal value
						if (item.Name.StartsWith("TABAL"))
						{
							// A TABAL value is coloured red when its magnitude is above 1.0, so
							// "-1.2" turns red and "0.8" goes back to the control colour. The
							// value is parsed with the current culture.
							if (Math.Abs(double.Parse(item.Value)) > 1.0)
								ctlspecial.BackColor = Color.Red;
							else
								ctlspecial.BackColor = SystemColors.Control;
						}
					}
			}
			foreach (Cntl.clsBarGraph bgs in GetNested<Cntl.clsBarGraph>(tabMonitor))
			{
					// Bar graphs treat an empty ItemName as unbound, while the textboxes above
					// check for null.
					if (bgs.ItemName != "")
					{
						DataItem item = Data.SetupData.Find(ift => ift.Name == bgs.ItemName);
						if (item == null) continue;
						bgs.GraphData(item.Value);
					}
			}
		}

		/// <summary>
		/// Mirrors the status text and colour onto the monitor tab's copy. frmMain_Load subscribes
		/// this handler after the file has been opened.
		/// </summary>
		private void tbStatus_TextChanged(object sender, EventArgs e)
		{
			tbStatusMon.Text = tbStatus.Text;
			tbStatusMon.BackColor = tbStatus.BackColor;
		}

		/// <summary>
		/// An existing connection is only disconnected and kept. A new one gets the Host
		/// credentials and the four event handlers, so each instance is subscribed once.
		/// </summary>
		private void InitOPC()
		{
			if (opcSample != null)
				opcSample.Disconnect();
			else
			{
				opcSample = new OPCread(this);
				opcSample.Host.Domain = Host.Domain;
				opcSample.Host.HostName = Host.HostName;
				opcSample.Host.UserName = Host.UserName;
				opcSample.Host.Password = Host.Password;
				opcSample.ItemAdded += new EventHandler(opcSample_ItemAdded);
				opcSample.Connected += new EventHandler(opcSample_Connected);
				opcSample.Disconnected += new EventHandler(opcSample_Disconnected);
				opcSample.ModeApplyDone += new EventHandler(opcSample_ModeApplyDone);
			}
		}

		/// <summary>
		/// Returns null for a tab that has no map mode, such as the Summary tab.
		/// </summary>
		private clsMapMode GetMapTab()
		{
			dictTab = new Dictionary<TabPage, clsMapMode>
			{
				{tabBBulk, BBulk},
				{tabBC2Bulk, BC2Bulk},
				{tabBC2Ring, BC2Ring},
				{tabBCBulk, BCBulk},
				{tabBCRing, BCRing},
				{tabABBulk, ABBulk},
				{tabABRing, ABRing},
				{tabABCBulk, ABCBulk},
				{tabABCRing, ABCRing}
			};
			// Null on a tab that shows no map, as the callers expect.
			clsMapMode map;
			dictTab.TryGetValue(tabMain.SelectedTab, out map);
			return map;
		}
		/// <summary>
		/// Disconnects before the base class raises FormClosing.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (opcSample != null)
				opcSample.Disconnect();
			base.OnFormClosing(e);
		}

		/// <summary>
		/// Closing the browse form, rather than a button, starts acquisition. Trans and ABAL are
		/// rebuilt from the SetupData the browser may have just changed.
		/// </summary>
		private void frmBrowse_Disposed(object sender, EventArgs e)
		{
			//start on closing browser not disable of button
			if (opcSample != null)
				if (opcSample.Status() == "Running")
				{
					Trans.Init(Data.SetupData);
					ABAL.Init(Data.SetupData);
					opcSample.Start(Data.SetupData, Trans, ABAL);
				}
		}
		/// <summary>
		/// Enables the apply buttons and the refresh timer. The fast-log timer follows the
		/// cbFastLog checkbox at the moment of connecting.
		/// </summary>
		private void opcSample_Connected(object sender, EventArgs e)
		{
			tbStatus.BackColor = Color.Lime;
			tbStatus.Text = opcSample.Status();
			btnSetConnection.Text = "Disconnect";
			btnMainControl.Enabled = true;
			btnLogData.Enabled = true;
			btnModeApply.Enabled = true;
			btnTransitionApply.Enabled = true;
			btnAbalApply.Enabled = true;
			tmrRefresh.Enabled = true;
			if (cbFastLog.Checked)
				tmrFastLog.Enabled = true;
			else
				tmrFastLog.Enabled = false;
		}
		/// <summary>
		/// Disables every button on the monitor tab, the other apply buttons and both timers, then
		/// turns btClearFastLog back on so the fast log can still be cleared.
		/// </summary>
		private void opcSample_Disconnected(object sender, EventArgs e)
		{
			tbStatus.BackColor = SystemColors.Control;
			btnSetConnection.Text = "Set Connection";
			tbStatus.Text = opcSample.Status();
			foreach (Button button in GetNested<Button>(tabMonitor))
				button.Enabled = false;
			btClearFastLog.Enabled = true;
			btnLogData.Enabled = false;
			btnModeApply.Enabled = false;
			btnTransitionApply.Enabled = false;
			btnAbalApply.Enabled = false;
			tmrRefresh.Enabled = false;
			tmrFastLog.Enabled = false;
		}

		/// <summary>
		/// Walks depth first, yielding the start control first if it matches and then each
		/// descendant in Controls order. GetNested&lt;Button&gt;(tabMonitor) yields only buttons
		/// nested inside the tab page. The walk is lazy, so every enumeration goes through the tree
		/// again.
		/// </summary>
		private static IEnumerable<T> GetNested<T>(Control startcontrol) where T : Control
		{
			if (startcontrol is T)
				yield return (T)startcontrol;
			foreach (Control ctl in startcontrol.Controls)
			{
				foreach (T item in GetNested<T>(ctl))
				{
					yield return item;
				}
			}
		}

		#region Menu Events
		private void ErrorMessage(string Msg, string Caption)
		{
			MessageBox.Show(Msg, Caption, MessageBoxButtons.OK);
		}

		/// <summary>
		/// The base class handles each message first. Vtools.WndProc sees messages only while
		/// tmrRefresh is enabled, which the Connected and Disconnected handlers control.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (tmrRefresh.Enabled)
				Vtools.WndProc(ref m);
		}

		/// <summary>
		/// Clearing ssName makes the next Save go through Save As.
		/// </summary>
		private void newMenu_Click(object sender, EventArgs e)
		{
			Host = new Host();
			if (opcSample != null)
				opcSample.Disconnect();
			opcSample = null;

			Data = new DataClass();
			InitControls();
			tabMain.SelectedTab = tabSummary;
			ssName.Text = "";
		}
		private void openMenu_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = Vtools.GetPath();
			openFileDialog1.DefaultExt = "spm";
			openFileDialog1.Filter = "Setup  (*.spm)|*.spm";
			// Cancelling leaves the current file and data untouched.
			if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
			ssName.Text = openFileDialog1.FileName;
			openFile();
		}
		private void saveMenu_Click(object sender, EventArgs e)
		{
			// An empty or null filename goes to Save As, which asks for a name and then calls
			// saveFile.
			if (ssName.Text != null && ssName.Text != "")
				saveFile();
			else
				saveAsMenu_Click(this, new EventArgs());
		}
		private void saveAsMenu_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.InitialDirectory = Vtools.GetPath();
			saveFileDialog1.DefaultExt = "spm";
			saveFileDialog1.Filter = "Setup Files (*.spm)|*.spm";
			// Appends .spm when the typed name has no extension.
			saveFileDialog1.AddExtension = true;
			if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
			ssName.Text = saveFileDialog1.FileName;
			saveFile();
		}

		private void msPageSetup_Click(object sender, EventArgs e)
		{
			Vtools.PageSetup();
		}

		private void msPrint_Click(object sender, EventArgs e)
		{
			Vtools.Print(tabMain.SelectedTab);
		}

		private void msPrintPreview_Click(object sender, EventArgs e)
		{
			Vtools.PrintPreview(tabMain.SelectedTab);
		}

		private void exitMenu_Click(object sender, EventArgs e)
		{
			if (opcSample != null)
				opcSample.Disconnect();
			// Disconnects first, then disposes the form directly instead of closing it.
			this.Dispose(true);
		}

		/// <summary>
		/// Works on the selected tab. The Setup tab needs a connection whose Status() is "Running",
		/// and any earlier browse form is replaced.
		/// </summary>
		private void insertMenu_Click(object sender, EventArgs e)
		{
			if (tabMain.SelectedTab == tabSummary)
			{
				dgvSummary.Insert();
			}
			if (tabMain.SelectedTab == tabSetup)
			{
				if (opcSample != null)
				{
					if (opcSample.Status() != "Running")
					{
						MessageBox.Show("Not Connected", "Insert", MessageBoxButtons.OK);
						return;
					}
				}
				else
				{
					MessageBox.Show("Not Connected", "Insert", MessageBoxButtons.OK);
					return;
				}
				if (frmBrowse != null)
					frmBrowse.Dispose();
				
				frmBrowse = new frmBrowse(dgvSetup, opcSample);
				frmBrowse.Disposed += new EventHandler(frmBrowse_Disposed);
				frmBrowse.StartPosition = FormStartPosition.CenterParent;
				frmBrowse.Show();//can only close with in app or task manager-closing app with the browser running gives an exception
			}
			if (tabMain.SelectedTab == tabMonitor)
			{
				if (frmMonBrowse != null)
					frmMonBrowse.Dispose();
				
				// The monitor browser receives the grid currently selected on the monitor tab, and
				// dgvMouseClick retargets it later.
				frmMonBrowse = new frmMonBrowse(Data, dgvmonsel);
				frmMonBrowse.Show();
				//no such thing as modeless dialog box so we have to position it ourselves
				frmMonBrowse.Location = Cursor.Position;
			}
		}
		private void CutMenu_Click(object sender, EventArgs e)
		{
			// Nothing happens when the grid chosen by EditGrid has no selection to copy. Tabs
			// other than these four pass the check but cut nothing.
			if (EditGrid().GetClipboardContent() == null) return;
			if (tabMain.SelectedTab == tabSummary)
			{
				Clipboard.SetDataObject(dgvSummary.GetClipboardContent());
				dgvSummary.Delete();
			}
			if (tabMain.SelectedTab == tabSetup)
			{
				Clipboard.SetDataObject(dgvSetup.GetClipboardContent());
				dgvSetup.Delete();
			}
			if (tabMain.SelectedTab == tabMonitor)
			{
				Clipboard.SetDataObject(dgvmonsel.GetClipboardContent());
				dgvmonsel.Delete();
			}
			if (tabMain.SelectedTab == tabDataLog)
			{
				Clipboard.SetDataObject(dgvDataLog.GetClipboardContent());
				dgvDataLog.Delete();
			}
		}

		private void CopyMenu_Click(object sender, EventArgs e)
		{
			DataObject content = EditGrid().GetClipboardContent();
			if (content != null) Clipboard.SetDataObject(content);
		}

		private void selectAllMenu_Click(object sender, EventArgs e)
		{
			EditGrid().SelectAll();
		}

		/// <summary>
		/// The grid that Copy and Select All act on for the tab shown.
		/// </summary>
		private DataGridView EditGrid()
		{
			// Map tabs and any tab not listed fall through to the last selected map grid.
			if (tabMain.SelectedTab == tabSummary)
				return dgvSummary;
			else if (tabMain.SelectedTab == tabSetup)
				return dgvSetup;
			else if (tabMain.SelectedTab == tabMonitor)
				return dgvmonsel;
			else if (tabMain.SelectedTab == tabDataLog)
				return dgvDataLog;
			else if (tabMain.SelectedTab == tabTransition)
				return dgvtranssel;
			else if (tabMain.SelectedTab == tabABAL)
				return dgvabalsel;
			else
				return dgvmapsel;
		}

		/// <summary>
		/// Paste applies only to map, Transition and ABAL grids. A map grid whose Data column is
		/// read-only is left unchanged, and a successful map paste re-plots through RefreshMap.
		/// </summary>
		private void PasteMenu_Click(object sender, EventArgs e)
		{
            if (tabMain.SelectedTab.Name.EndsWith("Bulk") || tabMain.SelectedTab.Name.EndsWith("Ring"))
            {
                if (dgvmapsel.Columns["Data"].ReadOnly) return;
                StaticMethods.Paste(dgvmapsel);
                RefreshMap();
            }
            if (tabMain.SelectedTab == tabTransition)
            {
                StaticMethods.Paste(dgvtranssel);
                dgvtranssel.Refresh();
            }
            if (tabMain.SelectedTab == tabABAL)
            {
                StaticMethods.Paste(dgvabalsel);
                dgvabalsel.Refresh();
            }
        }

		/// <summary>
		/// Moves the whole row span from the top to the bottom selected row up by one. Rows in
		/// between move too, even if they are not selected. The Summary grid uses its own MoveUp
		/// and then reaches the final else return.
		/// </summary>
		private void moveUpMenu_Click(object sender, EventArgs e)
		{
			if (tabMain.SelectedTab == tabSummary)
			{
				dgvSummary.MoveUp();
			}
			DataGridViewSelectedCellCollection selectedCells = dgvSetup.SelectedCells;
			List<DataItem> dataList = Data.SetupData;
			if (tabMain.SelectedTab == tabSetup)
			{
				if (dgvSetup.SelectedCells.Count == 0) return;
				selectedCells = dgvSetup.SelectedCells;
				dataList = Data.SetupData;
			}
			else if (tabMain.SelectedTab == tabMonitor)
			{
				if (tabMonInner.SelectedTab == tabMonInData)
				{
					if (dgvmonsel.SelectedCells.Count == 0) return;
					selectedCells = dgvmonsel.SelectedCells;
					dataList = dgvmonsel.data;
				}
				else return;
			}
			else return;

			// 9999 starts above any expected row index, so the first cell lowers it.
			int topselectedidx = 9999;
			int bottomselectedidx = 0;
			foreach (DataGridViewCell cell in selectedCells)
			{
				if (cell.RowIndex < topselectedidx)
					topselectedidx = cell.RowIndex;
				if (cell.RowIndex > bottomselectedidx)
					bottomselectedidx = cell.RowIndex;
			}
			// A block that already starts at row 0 cannot move up.
			if (topselectedidx == 0) return;
			// Ascending order moves each row into the slot just vacated. With rows 3 to 5
			// selected, MoveUp runs for 3, 4 and 5, and the selection then shifts from rows 3–5 to
			// rows 2–4.
			for (int i = topselectedidx; i <= bottomselectedidx; i++)
				Data.MoveUp(dataList, i);
			//modify selected cells
			foreach (DataGridViewCell cell in selectedCells)
			{
				//select that we just unselected
				if (cell.RowIndex == bottomselectedidx)
					cell.Selected = false;
				if (cell.RowIndex > 0 && cell.RowIndex == topselectedidx)
					cell.DataGridView[cell.ColumnIndex, cell.RowIndex - 1].Selected = true;
			}
			if (tabMain.SelectedTab == tabSetup)
				dgvSetup.Invalidate();
			if (tabMain.SelectedTab == tabMonitor)
				dgvmonsel.Invalidate();
		}
		/// <summary>
		/// Mirrors moveUpMenu_Click. Rows are moved starting from the bottom so that none is
		/// overwritten.
		/// </summary>
		private void moveDownMenu_Click(object sender, EventArgs e)
		{
			if (tabMain.SelectedTab == tabSummary)
			{
				dgvSummary.MoveDown();
			}
			DataGridViewSelectedCellCollection selectedCells = dgvSetup.SelectedCells;
			List<DataItem> dataList = Data.SetupData;
			if (tabMain.SelectedTab == tabSetup)
			{
				if (dgvSetup.SelectedCells.Count == 0) return;
				selectedCells = dgvSetup.SelectedCells;
				dataList = Data.SetupData;
			}
			else if (tabMain.SelectedTab == tabMonitor)
			{
				if (tabMonInner.SelectedTab == tabMonInData)
				{
					if (dgvmonsel.SelectedCells.Count == 0) return;
					selectedCells = dgvmonsel.SelectedCells;
					dataList = dgvmonsel.data;
				}
				else return;
			}
			else return;

			int topselectedidx = 9999;
			int bottomselectedidx = 0;
			foreach (DataGridViewCell cell in selectedCells)
			{
				if (cell.RowIndex < topselectedidx)
					topselectedidx = cell.RowIndex;
				if (cell.RowIndex > bottomselectedidx)
					bottomselectedidx = cell.RowIndex;
			}
			// Nothing moves when the lowest selected row is the last item of the list.
			if (bottomselectedidx == dataList.Count - 1) return;
			// With rows 3 to 5 selected, MoveDown runs for 5, 4 and 3. Row 3 is then deselected
			// and row 6 selected.
			for (int i = bottomselectedidx; i >= topselectedidx; i--)
				Data.MoveDown(dataList, i);
			//modify selected cells
			foreach (DataGridViewCell cell in selectedCells)
			{
				//select that we just unselected
				if (cell.RowIndex == topselectedidx)
					cell.Selected = false;
				if (cell.RowIndex < cell.DataGridView.RowCount - 1 && cell.RowIndex == bottomselectedidx)
					cell.DataGridView[cell.ColumnIndex, cell.RowIndex + 1].Selected = true;
			}
			if (tabMain.SelectedTab == tabSetup)
				dgvSetup.Invalidate();
			if (tabMain.SelectedTab == tabMonitor)
				dgvmonsel.Invalidate();
		}

		private void sortMenu_Click(object sender, EventArgs e)
		{
			if (tabMain.SelectedTab == tabSetup)
			{
				// List.Sort with no comparer relies on DataItem's default comparison.
				Data.SetupData.Sort();
				dgvSetup.Invalidate();
			}
			if (tabMain.SelectedTab == tabMonitor)
			{
				// (existing comment kept)
				if (tabMonInner.SelectedTab == tabMonInData) //only sort data view
				{
					dgvmonsel.SortData();
					dgvmonsel.Invalidate();
				}
			}
		}

		/// <summary>
		/// Runs only when ImportCfg.Import reports success. The connection is dropped, and a null
		/// SetupData afterwards is treated like File New.
		/// </summary>
		private void importcfgMenu_Click(object sender, EventArgs e)
		{
			if (ImportCfg.Import(Data.SetupData))
			{
				if (opcSample != null)
					opcSample.Disconnect();
				if (Data.SetupData == null)
					newMenu_Click(this, new EventArgs());
				else
				{
					Data.Import();
					InitControls();
				}
			}
		}

		private void importMapTargetsMenu_Click(object sender, EventArgs e)
		{
			// Import needs every map variable present in Setup. After a successful import, the map
			// on the selected tab is redrawn.
			if (!clsMap.CheckMaps(this))
			{
				MessageBox.Show("Maps are not yet configured. Add all necessary variables in Setup", "Import CSV");
				return;
			}
			InitMaps();
			ImportMap.Import(this);
			clsMapMode mode = GetMapTab();
			// mode is null on non-map tabs, so MapTabChange is not called there.
			if (mode != null)
				if (tabMain.SelectedTab.Name.EndsWith("Bulk") || tabMain.SelectedTab.Name.EndsWith("Ring"))
					MapTabChange(mode);
		}
		private void exportRunningMapsMenu_Click(object sender, EventArgs e)
		{
			if (!clsMap.CheckMaps(this))
			{
				MessageBox.Show("Maps are not yet configured. Add all necessary variables in Setup", "Import CSV");
				return;
			}
			// Binds the map modes to SetupData before exporting them.
			InitMaps();
			ExportMap.Export(this);
		}

		private void aboutMenu_Click(object sender, EventArgs e)
		{
			// The main form stays disabled until the About dialog returns.
			this.Enabled = false;
			frmAbout frmabout = new frmAbout();
			frmabout.TopMost = true;
			frmabout.StartPosition = FormStartPosition.CenterParent;
			frmabout.MinimizeBox = false;
			frmabout.ShowDialog();
			this.Enabled = true;
		}

		private void helpMenu_Click(object sender, EventArgs e)
		{
			string helpFile = Application.StartupPath + @"\Help\HelpMain.htm";
			try
			{
				// Opens the help page with its default handler. Any failure, such as a missing
				// file, is ignored.
				Process.Start(helpFile);
			}
			catch
			{
			}
		}
		/// <summary>
		/// Shared mouse handler for the grids. A right click opens the context menu. On the
		/// Monitor, Transition and ABAL tabs the clicked grid becomes that tab's selected grid, and
		/// the open monitor browser is pointed at it.
		/// </summary>
		private void dgvMouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
				cmsRightClick.Show(Cursor.Position);
			if (tabMain.SelectedTab == tabMonitor)
			{
				dgvmonsel = (Cntl.dgvMonitor)sender;
				if (frmMonBrowse != null)
					frmMonBrowse.dgv = dgvmonsel;
			}
			if (tabMain.SelectedTab == tabTransition)
			{
				dgvtranssel = (Cntl.dgvTransition)sender;
			}
			if (tabMain.SelectedTab == tabABAL)
			{
				dgvabalsel = (Cntl.dgvAbal)sender;
			}
		}

		#endregion
		/// <summary>
		/// Binds a textbox or bar graph to a SetupData item by name and shows its value. The exact
		/// runtime type is compared with tbAbalon's and bgBrndmd's, so subclasses do not match.
		/// </summary>
		private void LoadSpecial(Control ctlspecial, string Name)
		{
					DataItem item = Data.SetupData.Find(ift => ift.Name == Name);
					
					if (item == null)
					{
						MessageBox.Show("Item " + Name + " not found", "Monitor");
						return;
					}
					if (ctlspecial.GetType() == tbAbalon.GetType())
					{
						Cntl.tbSpecial cts = (Cntl.tbSpecial)ctlspecial;
						cts.ItemName = item.Name;
						cts.Text = item.Value;
					}
					if (ctlspecial.GetType() == bgBrndmd.GetType())
					{
						Cntl.clsBarGraph cbs = (Cntl.clsBarGraph)ctlspecial;
						cbs.ItemName = item.Name;
						cbs.GraphData(item.Value);
					}
		}

		/// <summary>
		/// One set of flags drives both the main menu and the right-click menu, so the two always
		/// show the same enabled state.
		/// </summary>
		public void MenuEnable(bool Insert, bool Cut, bool Copy, bool Paste, bool MoveUp, bool MoveDn, bool Sort)
		{
			msInsert.Enabled = Insert;
			msCut.Enabled = Cut;
			msCopy.Enabled = Copy;
			msPaste.Enabled = Paste;
			msMoveUp.Enabled = MoveUp;
			msMoveDn.Enabled = MoveDn;
			msSort.Enabled = Sort;
			cmsInsert.Enabled = Insert;
			cmsCut.Enabled = Cut;
			cmsCopy.Enabled = Copy;
			cmsPaste.Enabled = Paste;
			cmsMoveUp.Enabled = MoveUp;
			cmsMoveDown.Enabled = MoveDn;
			cmsSort.Enabled = Sort;
        }
    }
}
