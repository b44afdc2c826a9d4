/*
 * Event handlers for the main form. When the user switches tabs, the matching grids and charts are
 * initialised from the shared Data object, and MenuEnable is called with a different set of flags
 * for each tab. The connect button opens frmConnect and disables this form. When that dialog is
 * disposed, sampling starts if opcSample reports "Running". The monitor buttons look up named
 * items in Data.SetupData and send values or adjustments through opcSample, and the mode,
 * transition and ABAL apply buttons push whole tables. One layout panel, tlpMode, is shared by all
 * map tabs and another, tlpMonIn, by the inner monitor tabs; each is moved onto whichever tab page
 * is currently selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;
using SuperMapper.Apps;
using SuperMapper.Cntl;


namespace SuperMapper
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Each if block tests for a different tab, so at most one of them runs per change. The tab
        /// that was left is kept in tabLast at the end.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMain.SelectedTab == tabSummary)
            {
                MenuEnable(true, true, false, false, true, true, false);
                dgvSummary.Init(Data);
            }

            if (tabMain.SelectedTab == tabMonitor)
            {
                MenuEnable(true, true, true, false, true, true, true);

                // InitMon runs before the four monitor grids are bound, because each grid is bound
                // to one of the lists that Data holds.
                Data.InitMon();
                dgvMonEng.Init(Data.EngMonData);
                dgvMonAir.Init(Data.AirMonData);
                dgvMonFuel.Init(Data.FuelMonData);
                dgvMonComb.Init(Data.CombMonData);

                LoadSpecial(tbExtmmi, "EXTMMI");

                LoadSpecial(tbBrnrequlja, "BRNREQULJA");
                LoadSpecial(tbBrnreqllja, "BRNREQLLJA");

                LoadSpecial(tbTfldmdjtmp, "TFLDMDJTMP");
                LoadSpecial(tbTflmxjtmp, "TFLMXJTMP");
                LoadSpecial(tbTflmnjtmp, "TFLMNJTMP");
                LoadSpecial(tbTfldmdja, "TFLDMDJA");
                LoadSpecial(tbTflmaxja, "TFLMAXJA");
                LoadSpecial(tbTflminja, "TFLMINJA");

                LoadSpecial(tbTflosjtmp, "TFLOSJTMP");
                LoadSpecial(tbTflisjtmp, "TFLISJTMP");
                LoadSpecial(tbTfloschja, "TFLOSCHJA");
                LoadSpecial(tbTflischja, "TFLISCHJA");

                LoadSpecial(tbAbalon, "ABALON");
                LoadSpecial(tbTabali, "TABALI");
                LoadSpecial(tbTabalo, "TABALO");

                LoadSpecial(bgBrndmd, "BRNDMD");
                LoadSpecial(bgDWB36PCT, "DWB36PCT");
                LoadSpecial(bgPX36SL, "PX36SL");
                LoadSpecial(bgTflamepct, "TFLAMEPCT");


                // These combo boxes go back to the same default choices every time the Monitor tab
                // is opened.
                cbExtmmi.SelectedItem = "False";

                cbBrnrequtmp.SelectedItem = "40";
                cbBrnreqltmp.SelectedItem = "0";

                cbAbalontmp1.SelectedItem = "True";

                if (tabMonInner.SelectedTab == tabMonInData)
                {
                    // On the data sub-tab, only the monitor grids are resized. Any other sub-tab
                    // goes through its own handler, which builds the chart and moves the layout
                    // panel.
                    foreach (dgvMonitor dgvr in GetNested<dgvMonitor>(this))
                    {
                        dgvr.Resizer();
                    }
                }
                else
                {
                    tabMonInner_SelectedIndexChanged(sender, e);
                }
            }

            if (tabMain.SelectedTab == tabSetup)
            {
                dgvSetup.Init(Data);
                InitControls();
                MenuEnable(true, true, false, false, true, true, true);
            }

            if (tabMain.SelectedTab == tabDataLog)
            {
                MenuEnable(false, true, true, false, false, false, false);
                dgvDataLog.Init(Data);
            }

            // Map tabs are recognised by a name ending in "Bulk" or "Ring", not by comparing the
            // tab reference. GetMapTab returns the clsMapMode for the selected tab.
            if (tabMain.SelectedTab.Name.EndsWith("Bulk") || tabMain.SelectedTab.Name.EndsWith("Ring"))
            {
                MenuEnable(false, false, true, true, false, false, false);

                clsMapMode cmap = GetMapTab();

                // A map is initialised from SetupData only the first time its tab is opened. After
                // that, the loaded data is reused.
                if (!cmap.Loaded) // If not Initialized
                    cmap.Init(cmap.Name, Data.SetupData);

                MapTabChange(cmap);
            }

            if (tabMain.SelectedTab == tabTransition)
            {
                MenuEnable(false, false, true, true, false, false, false);
                // Trans is initialised from SetupData again every time this tab is opened, before
                // its four grids are bound to its tables.
                Trans.Init(Data.SetupData);
                dgvOuterAccel.Init(Trans.OuterAccel);
                dgvOuterDecel.Init(Trans.OuterDecel);
                dgvInnerAccel.Init(Trans.InnerAccel);
                dgvInnerDecel.Init(Trans.InnerDecel);
            }

            if (tabMain.SelectedTab == tabABAL)
            {
                MenuEnable(false, false, true, true, false, false, false);
                ABAL.Init(Data.SetupData);
                dgvAbalBCal.Init(ABAL.BlowoutCal);
                dgvAbalBSet.Init(ABAL.BlowoutSet);
                dgvAbalASet.Init(ABAL.AcousticSet);
            }

            // MapTabChange needs tabLast to be the tab that was just left so it can take tlpMode
            // off that tab. That is why this assignment comes last.
            tabLast = tabMain.SelectedTab;
        }

        private delegate void StatusHelper(string txt);

        private void opcSample_ItemAdded(object sender, System.EventArgs e)
        {
            dgvSetup.Refresh();
        }

        private void btnSetConnection_Click(object sender, System.EventArgs e)
        {
            // The button toggles the connection: it disconnects when the status is "Running", and
            // otherwise starts the connect flow.
            if (opcSample != null && opcSample.Status() == "Running")
            {
                opcSample.Disconnect();
            }
            else
            {
                Cursor = Cursors.WaitCursor;
                
                InitOPC();

                // An existing connect form is reused unless it has been disposed, in which case a
                // new one is built around the current opcSample.
                if (frmConnect == null || frmConnect.IsDisposed)
                    frmConnect = new Interface.frmConnect(opcSample);

                // The main form is disabled while the connect dialog is open. frmConnect_Disposed
                // enables it again when the dialog is disposed.
                this.Enabled = false;

                frmConnect.StartPosition = FormStartPosition.CenterScreen;
                frmConnect.TopMost = true;
                frmConnect.MinimizeBox = false;

                frmConnect.Show();
                frmConnect.Disposed += new System.EventHandler(frmConnect_Disposed);

                Cursor = Cursors.Arrow;
            }
        }

        private void frmConnect_Disposed(object sender, EventArgs e)
        {
            this.Enabled = true;

            Cursor = Cursors.WaitCursor;
            // If the dialog left a running connection, Trans and ABAL are rebuilt from SetupData
            // before opcSample.Start is given them. Otherwise nothing starts.
            if (opcSample != null && opcSample.Status() == "Running")
            {
                Trans.Init(Data.SetupData);
                ABAL.Init(Data.SetupData);
                opcSample.Start(Data.SetupData, Trans, ABAL);
            }
            Cursor = Cursors.Arrow;
            this.Focus();
        }

        private void dgvMonComb_Enter(object sender, EventArgs e)
        {
            // Each monitor grid handler records which grid has focus in dgvmonsel and, if the
            // browse form is open, points that form at the same grid.
            if (frmMonBrowse != null)
                frmMonBrowse.dgv = dgvMonComb;

            dgvmonsel = dgvMonComb;
        }

        private void dgvMonEng_Enter(object sender, EventArgs e)
        {
            if (frmMonBrowse != null)
                frmMonBrowse.dgv = dgvMonEng;

            dgvmonsel = dgvMonEng;
        }

        private void dgvMonFuel_Enter(object sender, EventArgs e)
        {
            if (frmMonBrowse != null)
                frmMonBrowse.dgv = dgvMonFuel;

            dgvmonsel = dgvMonFuel;
        }

        private void dgvMonAir_Enter(object sender, EventArgs e)
        {
            if (frmMonBrowse != null)
                frmMonBrowse.dgv = dgvMonAir;

            dgvmonsel = dgvMonAir;
        }

        /// <summary>
        /// Sends the current choices of three combo boxes. Each item is looked up separately, so if
        /// one name is missing an error is reported but the other commands are still sent.
        /// </summary>
        private void btnMainControl_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;

            item = Data.SetupData.Find(ift => ift.Name == "EXTMMI");
            if (item == null)
                ErrorMessage("Item EXTMMI not found", "Map Control");
            else
                opcSample.Command(item, cbExtmmi.SelectedItem.ToString());
            
            item = Data.SetupData.Find(ift => ift.Name == "BRNREQUTMP");
            if (item == null)
                ErrorMessage("Item BRNREQUTMP not found", "Map Control");
            else
                opcSample.Command(item, cbBrnrequtmp.SelectedItem.ToString());
            
            item = Data.SetupData.Find(ift => ift.Name == "BRNREQLTMP");
            if (item == null)
                ErrorMessage("Item BRNREQLTMP not found", "Map Control");
            else
                 opcSample.Command(item, cbBrnreqltmp.SelectedItem.ToString());
        }

        private void btnAbalonApply_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;

            item = Data.SetupData.Find(ift => ift.Name == "ABALONTMP1");
            if (item == null)
                ErrorMessage("Item ABALONTMP1 not found", "Map Control");
            else
                opcSample.Command(item, cbAbalontmp1.SelectedItem.ToString());
        }

        private void btnAbalClear_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;
            item = Data.SetupData.Find(ift => ift.Name == "CLEARATMP1");
            if (item == null)
                ErrorMessage("Item CLEARATMP1 not found", "Map Control");
            else
            {
                // Sends a pulse: True, then False two seconds later. Sleep blocks the UI thread
                // for those two seconds.
                opcSample.Command(item, "True");
                System.Threading.Thread.Sleep(2000);
                opcSample.Command(item, "False");
            }
        }

        /// <summary>
        /// The Up and Down buttons send the increment text to Adjust. Down adds a leading minus, so
        /// an increment of "0.5" becomes "-0.5". The bulk buttons read tbIncbulk and the ring
        /// buttons read tbIncRing.
        /// </summary>
        private void btnTfldmdjaUp_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;
            item = Data.SetupData.Find(ift => ift.Name == "TFLDMDJTMP");

            if (item == null)
                ErrorMessage("Item TFLDMDJTMP not found", "Map Control");
            else
                opcSample.Adjust(item, tbIncbulk.Text);
        }

        private void btnTfldmdjaDn_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;
            item = Data.SetupData.Find(ift => ift.Name == "TFLDMDJTMP");

            if (item == null)
                ErrorMessage("Item TFLDMDJTMP not found", "Map Control");
            else
                opcSample.Adjust(item, "-" + tbIncbulk.Text);
        }

        private void btnTflmaxjaUp_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;
            item = Data.SetupData.Find(ift => ift.Name == "TFLMXJTMP");

            if (item == null)
                ErrorMessage("Item TFLMXJTMP not found", "Map Control");
            else
                opcSample.Adjust(item, tbIncbulk.Text);

        }

        private void btnTflmaxjaDn_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;
            item = Data.SetupData.Find(ift => ift.Name == "TFLMXJTMP");

            if (item == null)
                ErrorMessage("Item TFLMXJTMP not found", "Map Control");
            else
                opcSample.Adjust(item, "-" + tbIncbulk.Text);
        }

        private void btnTflminjaUp_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;
            item = Data.SetupData.Find(ift => ift.Name == "TFLMNJTMP");

            if (item == null)
                ErrorMessage("Item TFLMNJTMP not found", "Map Control");
            else
                opcSample.Adjust(item, tbIncbulk.Text);
        }

        private void btnTflminjaDn_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;
            item = Data.SetupData.Find(ift => ift.Name == "TFLMNJTMP");

            if (item == null)
                ErrorMessage("Item TFLMNJTMP not found", "Map Control");
            else
                opcSample.Adjust(item, "-" + tbIncbulk.Text);
        }

        private void btnTfloschjaUp_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;
            item = Data.SetupData.Find(ift => ift.Name == "TFLOSJTMP");

            if (item == null)
                ErrorMessage("Item TFLOSJTMP not found", "Map Control");
            else
                opcSample.Adjust(item, tbIncRing.Text);
        }

        private void btnTfloschjaDn_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;
            item = Data.SetupData.Find(ift => ift.Name == "TFLOSJTMP");

            if (item == null)
                ErrorMessage("Item TFLOSJTMP not found", "Map Control");
            else
                opcSample.Adjust(item, "-" + tbIncRing.Text);
        }

        private void btnTflischjaUp_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;
            item = Data.SetupData.Find(ift => ift.Name == "TFLISJTMP");

            if (item == null)
                ErrorMessage("Item TFLISJTMP not found", "Map Control");
            else
                opcSample.Adjust(item, tbIncRing.Text);
        }

        private void btnTflischjaDn_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;
            DataItem item;
            item = Data.SetupData.Find(ift => ift.Name == "TFLISJTMP");

            if (item == null)
                ErrorMessage("Item TFLISJTMP not found", "Map Control");
            else
                opcSample.Adjust(item, "-" + tbIncRing.Text);
        }

        /// <summary>
        /// Ignored on the data sub-tab. For Bulk or Ring, the maps are set up if CheckMaps fails,
        /// and the chart is rebuilt from only the maps whose Loaded is true.
        /// </summary>
        private void tabMonInner_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMonInner.SelectedTab != tabMonInData)
            {

                if (!clsMap.CheckMaps(this))
                    InitMaps();

                // Cleared first so maps from the sub-tab shown before are not kept.
                zgModeIn.Maps.Clear();

                if (tabMonInner.SelectedTab == tabMonInBulk)
                {
                    if (BBulk.Loaded)
                        zgModeIn.Maps.Add(BBulk);
                    if (BC2Bulk.Loaded)
                        zgModeIn.Maps.Add(BC2Bulk);
                    if (BCBulk.Loaded)
                        zgModeIn.Maps.Add(BCBulk);
                    if (ABBulk.Loaded)
                        zgModeIn.Maps.Add(ABBulk);
                    if (ABCBulk.Loaded)
                        zgModeIn.Maps.Add(ABCBulk);

                    // Init receives true for the Bulk sub-tab and false for the Ring sub-tab. Only
                    // the Bulk list includes BBulk.
                    zgModeIn.Init(Data, true);

                    // tlpMonIn is a single panel shared by both sub-tabs, so it is taken off the
                    // other sub-tab and added to the one now shown.
                    tabMonInRing.Controls.Remove(tlpMonIn);
                    tabMonInBulk.Controls.Add(tlpMonIn);
                }
                else
                {
                    if (BC2Ring.Loaded)
                        zgModeIn.Maps.Add(BC2Ring);
                    if (BCRing.Loaded)
                        zgModeIn.Maps.Add(BCRing);
                    if (ABRing.Loaded)
                        zgModeIn.Maps.Add(ABRing);
                    if (ABCRing.Loaded)
                        zgModeIn.Maps.Add(ABCRing);

                    zgModeIn.Init(Data, false);

                    tabMonInBulk.Controls.Remove(tlpMonIn);
                    tabMonInRing.Controls.Add(tlpMonIn);
                }
                tlpMonIn.Show();
            }
        }

        private void cbFastLog_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the fast-log timer on or off follows the checkbox.
            tmrFastLog.Enabled = cbFastLog.Checked;
        }

        private void tmrFastLog_Tick(object sender, EventArgs e)
        {
            // Fast-log samples are only added while the refresh timer is enabled.
            if (!tmrRefresh.Enabled)
                return;

            foreach (DataItem md in Data.SetupData)
            {
                md.AddFastLog();
            }
        }

        private void btClearFastLog_Click(object sender, EventArgs e)
        {
            // Items whose FastLog is null are skipped. The chart is updated afterwards so it stops
            // showing the cleared data.
            foreach (var md in Data.SetupData)
            {
                if (md.FastLog != null)
                    md.FastLog.Clear();
            }
            zgModeIn.DataUpdate();
        }

        private void btnLogData_Click(object sender, EventArgs e)
        {
            // Logs one data point and then refreshes the data-log grid so the new row appears.
            Data.LogPoint();
            dgvDataLog.UpdateData();
        }

        /// <summary>
        /// Updates all Mapper tabs when a new tab is selected.
        /// </summary>
        private void MapTabChange(clsMapMode Map)
        {
            // The chart is hidden and cleared while the grids and labels are rebuilt, and shown
            // again at the end.
            zgMode.Hide();
            zgMode.Clear();

            // tlpMode is one panel shared by every map tab. It is taken off the tab that was left
            // and added to the tab now selected.
            tabLast.Controls.Remove(tlpMode);
            
            tabMain.SelectedTab.Controls.Add(tlpMode);

            // Running grids are passed true, which makes them read-only. Target grids are passed
            // false, which makes their Data column editable; editing it calls RefreshMap through
            // this form.
            dgvMapLRunning.Init(Map.TFLLRunning, true, this);
            dgvMapRRunning.Init(Map.TFLRRunning, true, this);
            dgvMapLTarget.Init(Map.TFLLTarget, false, this);
            dgvMapRTarget.Init(Map.TFLRTarget, false, this);

            lblModeBotLeft.Text = Map.HeaderLeft + " Target";
            lblModeBotRight.Text = Map.HeaderRight + " Target";
            lblModeTopLeft.Text = Map.HeaderLeft + " Running";
            lblModeTopRight.Text = Map.HeaderRight + " Running";

            zgMode.Init(Data, Map);

            // Dragging is switched off on every map change. The checkbox handler copies the
            // unchecked state to zgMode.isEnableDrag.
            chkEnableDrag.Checked = false;

            zgMode.Show();
        }

        private void dgvMode_Enter(object sender, EventArgs e)
        {
            dgvmapsel = (dgvMap)sender;
        }

        private void chkEnableDrag_CheckedChanged(object sender, EventArgs e)
        {
            zgMode.isEnableDrag = chkEnableDrag.Checked;
        }

        /// <summary>
        /// The checks run in order: map data loaded, opcSample present, status "Running". Only the
        /// first and third show a message; a null opcSample returns without one.
        /// </summary>
        private void btnModeApply_Click(object sender, EventArgs e)
        {
            clsMapMode cmap = GetMapTab();

            if (!cmap.Loaded)
            {    
                MessageBox.Show("Missing Map Data", "Super Mapper", MessageBoxButtons.OK);
                return;
            }

            if (opcSample == null)
                return;


            if (opcSample.Status() != "Running")
            {
                MessageBox.Show("Not Connected", "Super Mapper", MessageBoxButtons.OK);
                return;
            }

            Cursor = Cursors.WaitCursor;

            // Five offset items are looked up by name in a fixed order. List.Find gives null for
            // any name that is not in SetupData.
            List<DataItem> tuneOffsets = new List<DataItem>();

            tuneOffsets.Add(Data.SetupData.Find(item => item.Name == "TFLDMDJTMP"));
            tuneOffsets.Add(Data.SetupData.Find(item => item.Name == "TFLMXJTMP"));
            tuneOffsets.Add(Data.SetupData.Find(item => item.Name == "TFLMNJTMP"));
            tuneOffsets.Add(Data.SetupData.Find(item => item.Name == "TFLISJTMP"));
            tuneOffsets.Add(Data.SetupData.Find(item => item.Name == "TFLOSJTMP"));
            
            opcSample.ModeApply(cmap, tuneOffsets);

            // The button stays disabled and the wait cursor stays on until opcSample raises
            // ModeApplyDone.
            btnModeApply.Enabled = false;
        }

        private void opcSample_ModeApplyDone(object sender, EventArgs e)
        {
            btnModeApply.Enabled = true;
            Cursor = Cursors.Arrow;
        }

        private void dgvTrans_Enter(object sender, EventArgs e)
        {
            dgvtranssel = (dgvTransition)sender;
        }

        /// <summary>
        /// Sends Trans only when opcSample exists and reports "Running". A stopped connection shows
        /// "Not Connected".
        /// </summary>
        private void btnTransitionApply_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;

            if (opcSample.Status() != "Running")
            {
                MessageBox.Show("Not Connected", "Super Mapper", MessageBoxButtons.OK);
                return;
            }

            opcSample.TransApply(Trans);
        }

        private void dgvABAL_Enter(object sender, EventArgs e)
        {
            dgvabalsel = (dgvAbal)sender;
        }

        /// <summary>
        /// Works the same way for ABAL: nothing is sent unless opcSample exists and reports
        /// "Running".
        /// </summary>
        private void btnAbalApply_Click(object sender, EventArgs e)
        {
            if (opcSample == null)
                return;

            if (opcSample.Status() != "Running")
            {
                MessageBox.Show("Not Connected", "Super Mapper", MessageBoxButtons.OK);
                return;
            }

            opcSample.AbalApply(ABAL);
        }
    }
}
