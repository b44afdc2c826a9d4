/*
 * Connects to an OPC DA server, subscribes the setup items to two timed refresh groups, copies
 * every changed value into the setup list and into the transmission and ABAL lists, and writes
 * values through one synchronous group. Connect must run before Start, because Start builds the
 * groups on the server it opened. Writes and read-handler errors go through WriteItem and
 * OPCError, which close the connection before showing a message. ModeApply moves tune offsets and
 * map cells to their final values over timer-driven steps and raises ModeApplyStep and
 * ModeApplyDone as it goes. Public methods that return int answer 0 on success and 1 on failure.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using OPCDA.NET;
using OPC.Common;

namespace SuperMapper.Apps
{
    public class OPCread
    {
        /// <summary>
        /// Items flagged Write are read in the slow group (2000 ms) and all others in the fast
        /// group (500 ms). Both groups report to UserHandler.
        /// </summary>
        OPCDA.NET.RefreshGroup GroupFastRead;
        OPCDA.NET.RefreshGroup GroupSlowRead;
        /// <summary>
        /// Holds only the items flagged Write. WriteItem sends every write through this group.
        /// </summary>
        OPCDA.NET.SyncIOGroup GroupWrite;
        /// <summary>
        /// Counts the steps of the current mode apply that are done. ModeApplySteps is the number
        /// of timer ticks in a run, and each per-step increment is divided by it. With the value 1,
        /// the first tick is also the last, so that tick writes the final values directly.
        /// </summary>
        int ModeApplyCount;
        int ModeApplySteps = 1;
        /// <summary>
        /// A Forms timer, so ticks run on the UI thread. It is enabled only while a mode apply is
        /// running, and waits 2000 ms between steps.
        /// </summary>
        System.Windows.Forms.Timer ModeApplyTmr = new System.Windows.Forms.Timer();

        // Fields
        private OpcServer _Srv;
        /// <summary>
        /// Connect and Browse use this host.
        /// </summary>
        private OPC.Common.Host _Host;
        private string _Server;

        /// <summary>
        /// ModeApply sets map and tuneoffsets, and every later tick reads them again.
        /// </summary>
        private clsMapMode map;
        private List<DataItem> tuneoffsets;
        /// <summary>
        /// Per-step increments, kept in the same index order as tuneoffsets, map.TFLLRunning and
        /// map.TFLRRunning.
        /// </summary>
        private List<float> TuneInc = new List<float>();
        private List<float> MapLeftInc = new List<float>();
        private List<float> MapRightInc = new List<float>();
        /// <summary>
        /// Every configured item. UserHandler looks items up here by Tag, and TransApply and
        /// AbalApply look them up by Name.
        /// </summary>
        private List<DataItem> setupdata;
        /// <summary>
        /// Start sets trans and abal, and UserHandler writes fresh readings into their items.
        /// </summary>
        private clsTrans trans;
        private clsABAL abal;
        public System.Windows.Forms.Form frmapp;

        public event System.EventHandler ItemAdded;
        public event System.EventHandler ModeApplyStep;
        public event System.EventHandler ModeApplyDone;
        public event System.EventHandler Connected;
        public event System.EventHandler Disconnected;


        // Constructors
        public OPCread()
        {
            // At construction the groups are null, so this Clear disposes nothing.
            this.Clear();
            this._Host = new OPC.Common.Host();
            this._Host.Domain = "";
            this._Host.HostName = "";
            this._Host.Password = "";
            this._Host.UserName = "";

            ModeApplyTmr.Interval = 2000;
            ModeApplyTmr.Enabled = false;
            ModeApplyTmr.Tick += new System.EventHandler(ModeApplyTmr_Tick);
        }
        /// <summary>
        /// The form is kept so ShutdownHandler can move onto the form's thread.
        /// </summary>
        public OPCread(System.Windows.Forms.Form frmApp)
        {
            frmapp = frmApp;

            this.Clear();
            this._Host = new OPC.Common.Host();
            this._Host.Domain = "";
            this._Host.HostName = "";
            this._Host.Password = "";
            this._Host.UserName = "";

            ModeApplyTmr.Interval = 2000;
            ModeApplyTmr.Enabled = false;
            ModeApplyTmr.Tick += new System.EventHandler(ModeApplyTmr_Tick);
        }
        /// <summary>
        /// Takes the setup list from Data, but leaves trans and abal unset until Start.
        /// </summary>
        public OPCread(System.Windows.Forms.Form frmApp, DataClass Data)
        {
            frmapp = frmApp;

            this.Clear();
            this._Host = new OPC.Common.Host();
            this._Host.Domain = "";
            this._Host.HostName = "";
            this._Host.Password = "";
            this._Host.UserName = "";

            ModeApplyTmr.Interval = 2000;
            ModeApplyTmr.Enabled = false;
            ModeApplyTmr.Tick += new System.EventHandler(ModeApplyTmr_Tick);

            setupdata = Data.SetupData;
        }
        /// <summary>
        /// Drops any existing connection first. If connecting throws, OPCError closes the
        /// connection again and the method returns 1.
        /// </summary>
        public int Connect()
        {
            if (this.Srv != null)
                this.Disconnect();

            try
            {
                this._Srv = new OpcServer();
                this._Srv.ShutdownRequested += new ShutdownRequestEventHandler(ShutdownHandler);
                this._Srv.Connect(this._Host, this._Server);

                // Waits one second before querying status. If the server is not yet "Running",
                // Connected is not raised, but Connect still returns 0.
                System.Threading.Thread.Sleep(1000);

                if (this.Status() == "Running")
                {
                    if (Connected != null)
                        Connected(this, new System.EventArgs());
                }
            }
            catch (System.Exception e)
            {
                this.OPCError(e.Message, "Connect Error");
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Clear disposes groups left from an earlier Start. Without a prior Connect, _Srv is null
        /// and AddRefreshGroup throws, which ends in the message box and a return of 1.
        /// </summary>
        public int Start(List<DataItem> SetupData, clsTrans Trans, clsABAL ABAL)
        {
            this.Clear();
            setupdata = SetupData;
            trans = Trans;
            abal = ABAL;

            try
            {
                GroupSlowRead = _Srv.AddRefreshGroup(2000, new RefreshEventHandler(UserHandler));
                GroupFastRead = _Srv.AddRefreshGroup(500, new RefreshEventHandler(UserHandler));

                // A read-item failure disconnects. A write-item failure returns 1 and leaves the
                // connection open. ItemAdded is raised only when both succeed.
                if (PrepareReadData() != 0) { this.Disconnect(); return 1; }
                GroupWrite = new OPCDA.NET.SyncIOGroup(this._Srv);
                if (PrepareWriteData() != 0) { return 1; }

                if (ItemAdded != null)
                    ItemAdded(this, new System.EventArgs());
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Start Error", System.Windows.Forms.MessageBoxButtons.OK);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Items with an empty tag are skipped. A duplicate tag shows a message but is not treated
        /// as an error, because rtc keeps its earlier value. The loop stops at the first nonzero
        /// Add result, and the message names that item's tag.
        /// </summary>
        private int PrepareReadData()
        {
            int rtc = 0;
            string tag = "";

            foreach (DataItem d in setupdata)
            {
                tag = d.Tag;
                if (tag != "")
                {
                    if (d.Write)
                    {
                        if (this.GroupSlowRead.Item(tag) == null)
                        {
                            rtc = this.GroupSlowRead.Add(d.Tag);
                        }
                        else
                            System.Windows.Forms.MessageBox.Show("Duplicate item " + tag, "Add Items Error", MessageBoxButtons.OK);
                    }
                    else
                    {
                        if (this.GroupFastRead.Item(tag) == null)
                        {
                            rtc = this.GroupFastRead.Add(d.Tag);
                        }
                        else
                            System.Windows.Forms.MessageBox.Show("Duplicate item " + tag, "Add Items Error", MessageBoxButtons.OK);
                    }

                    if (rtc != 0)
                    {
                        break;
                    }
                }
            }
            if (rtc != 0)
            {
                System.Windows.Forms.MessageBox.Show("Error adding read item " + tag + " - rtc = " + rtc.ToString(), "Add Items Error", MessageBoxButtons.OK);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Adds each Write item in setup order and stops at the first nonzero Add result.
        /// </summary>
        private int PrepareWriteData()
        {
            int rtc = 0;

            foreach (DataItem d in setupdata)
            {
                if (d.Write)
                {
                    rtc = GroupWrite.Add(d.Tag);
                    if (rtc != 0)
                    {
                        break;
                    }
                }
            }

            if (rtc != 0)
            {
                System.Windows.Forms.MessageBox.Show("Error adding write items - rtc = " + rtc.ToString(), "Add Items Error", MessageBoxButtons.OK);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Sends Cmd unchanged. The item must have a non-null Value, which UserHandler sets when
        /// data changes.
        /// </summary>
        public int Command(DataItem Item, string Cmd)
        {
            if (Item == null)
                return 1;
            if (Item.Value == null)
                return 1;

            return WriteItem(Item.Tag, Cmd);
        }
        public int Adjust(DataItem Item, string Inc)
        {
            if (Item == null)
                return 1;
            if (Item.Value == null)
                return 1;

            // Adds the increment to the last value read back from the server; a value or an
            // increment that is not a number writes nothing. Returns WriteItem's result, so a
            // failed write answers 1.
            float value, inc;
            if (!float.TryParse(Item.Value, out value) || !float.TryParse(Inc, out inc))
                return 1;
            // Example: a Value of "10.5" with an Inc of "-0.5" writes "10".
            return WriteItem(Item.Tag, (value + inc).ToString());
        }

        /// <summary>
        /// Computes the increments, then starts the timer, so the first write happens 2000 ms
        /// later. Example with ModeApplySteps 2: an offset of "4" gives a TuneInc of -2, and a cell
        /// running at 10 with a target of 16 gives 3. A parse error, or a target list shorter than
        /// its running list, lands in the catch. That path shows a message and raises ModeApplyDone
        /// without writing anything.
        /// </summary>
        public void ModeApply(clsMapMode Map, List<DataItem> TuneOffsets)
        {
            map = Map;
            tuneoffsets = TuneOffsets;
            ModeApplyCount = 0;
            TuneInc.Clear();
            MapLeftInc.Clear();
            MapRightInc.Clear();

            try
            {
                foreach (DataItem d in tuneoffsets)
                {
                    TuneInc.Add(-float.Parse(d.Value) / ModeApplySteps);
                }


                for (int i = 0; i < map.TFLLRunning.Count; i++)
                {
                    float r = float.Parse(map.TFLLRunning[i].Data);
                    float t = float.Parse(map.TFLLTarget[i].Data);
                    MapLeftInc.Add((t - r) / ModeApplySteps);
                }

                for (int i = 0; i < map.TFLRRunning.Count; i++)
                {
                    float r = float.Parse(map.TFLRRunning[i].Data);
                    float t = float.Parse(map.TFLRTarget[i].Data);
                    MapRightInc.Add((t - r) / ModeApplySteps);
                }
                ModeApplyTmr.Enabled = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Map Apply", MessageBoxButtons.OK);
                ModeApplyComplete();
            }
        }
        /// <summary>
        /// One step of the mode apply. Each write adds the fixed increment to the value currently
        /// read back for that item, so the result depends on the refresh handler having updated
        /// Value or Data since the last tick. The timer rests while a step runs, so no step starts
        /// while an error box of this one is open.
        /// </summary>
        void ModeApplyTmr_Tick(object sender, EventArgs e)
        {
            ModeApplyTmr.Enabled = false;
            try
            {
                for (int i = 0; i < tuneoffsets.Count; i++)
                {
                    float estimate;
                    // On the last step the exact final value is written instead of value plus
                    // increment, so rounding or a missed refresh leaves no remainder. Example with
                    // 2 steps: an offset of 4 is written as 2 on tick 0 and as 0 on tick 1.
                    if (ModeApplyCount == ModeApplySteps - 1)
                        estimate = 0;
                    else
                        estimate = float.Parse(tuneoffsets[i].Value) + TuneInc[i];
                    // WriteItem has already disconnected and shown its message. The run ends here,
                    // and items not yet reached in this step are left unwritten.
                    if (WriteItem(tuneoffsets[i].Tag, estimate.ToString()) != 0)
                        {
                            ModeApplyComplete();
                            return;
                        }
                }
                // Left map cells are written to the running item's tag. On the last step they take
                // the target value.
                for (int i = 0; i < map.TFLLRunning.Count; i++)
                {
                    float estimate;
                    if (ModeApplyCount == ModeApplySteps - 1)
                        estimate = float.Parse(map.TFLLTarget[i].Data);
                    else
                        estimate = float.Parse(map.TFLLRunning[i].Data) + MapLeftInc[i];
                    if (WriteItem(map.TFLLRunning[i].Ditem.Tag, estimate.ToString()) != 0)
                    {
                        ModeApplyComplete();
                        return;
                    }
                }
                for (int i = 0; i < map.TFLRRunning.Count; i++)
                {
                    float estimate;
                    if (ModeApplyCount == ModeApplySteps - 1)
                        estimate = float.Parse(map.TFLRTarget[i].Data);
                    else
                        estimate = float.Parse(map.TFLRRunning[i].Data) + MapRightInc[i];
                    if (WriteItem(map.TFLRRunning[i].Ditem.Tag, estimate.ToString()) != 0)
                    {
                        ModeApplyComplete();
                        return;
                    }
                }
                // Raised only after all three lists have been written in this step.
                if (ModeApplyStep != null)
                    ModeApplyStep(this, new System.EventArgs());
            }
            catch (Exception ex)
            {
                // Parse failures end the run. ModeApplyDone is raised before the message box is
                // shown.
                ModeApplyComplete();
                MessageBox.Show(ex.Message, "Map Change Error", MessageBoxButtons.OK);
                return;
            }
            // The timer is re-enabled only while steps remain, so a finished run does not tick
            // again.
            ModeApplyCount++;
            if (ModeApplyCount == ModeApplySteps)
                ModeApplyComplete();
            else
                ModeApplyTmr.Enabled = true;
        }

        /// <summary>
        /// Each path that ends a run calls this method: the last step, a failed write, or a parse
        /// error.
        /// </summary>
        void ModeApplyComplete()
        {
            ModeApplyTmr.Enabled = false;
            if (ModeApplyDone != null)
                ModeApplyDone(this, new System.EventArgs());
        }

        /// <summary>
        /// All four lists must be non-null. Each item's Target is written to the setup item with
        /// the same Name, in this order: outer accel, outer decel, inner accel, inner decel. Names
        /// with no match in the setup list are skipped. The first failed write returns 1 and leaves
        /// later items unwritten, and by then OPCError has already closed the connection.
        /// </summary>
        public int TransApply(clsTrans Trans)
        {
            int rtc = 0;

            if (Trans == null)
                return 1;
            if (Trans.OuterAccel == null)
                return 1;
            if (Trans.OuterDecel == null)
                return 1;
            if (Trans.InnerAccel == null)
                return 1;
            if (Trans.InnerDecel == null)
                return 1;

            DataItem reference;

            //Outer Acceleration
            foreach (TransItem titem in Trans.OuterAccel)
            {
                reference = setupdata.Find(ift => ift.Name == titem.Name);
                if (reference != null)
                {
                    rtc = WriteItem(reference.Tag, titem.Target);
                }
                if (rtc != 0)
                    return 1;
            }

            //Outer Deceleration
            foreach (TransItem titem in Trans.OuterDecel)
            {
                reference = setupdata.Find(ift => ift.Name == titem.Name);
                if (reference != null)
                {
                    rtc = WriteItem(reference.Tag, titem.Target);
                }
                if (rtc != 0)
                    return 1;
            }

            //Inner Acceleration
            foreach (TransItem titem in Trans.InnerAccel)
            {
                reference = setupdata.Find(ift => ift.Name == titem.Name);
                if (reference != null)
                {
                    rtc = WriteItem(reference.Tag, titem.Target);
                }
                if (rtc != 0)
                    return 1;
            }

            //Inner Deceleration
            foreach (TransItem titem in Trans.InnerDecel)
            {
                reference = setupdata.Find(ift => ift.Name == titem.Name);
                if (reference != null)
                {
                    rtc = WriteItem(reference.Tag, titem.Target);
                }
                if (rtc != 0)
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// Follows the same pattern as TransApply for the three ABAL lists, in the order blowout
        /// cal, blowout set, acoustic set.
        /// </summary>
        public int AbalApply(clsABAL ABAL)
        {
            int rtc = 0;

            if (ABAL == null)
                return 1;
            if (ABAL.BlowoutCal == null)
                return 1;
            if (ABAL.BlowoutSet == null)
                return 1;
            if (ABAL.AcousticSet == null)
                return 1;

            DataItem reference;

            //ABALBlowoutCal
            foreach (ABALItem aitem in ABAL.BlowoutCal)
            {
                reference = setupdata.Find(ift => ift.Name == aitem.Name);
                if (reference != null)
                {
                    rtc = WriteItem(reference.Tag, aitem.Target);
                }
                if (rtc != 0)
                    return 1;
            }

            //ABALBlowoutSet
            foreach (ABALItem aitem in ABAL.BlowoutSet)
            {
                reference = setupdata.Find(ift => ift.Name == aitem.Name);
                if (reference != null)
                {
                    rtc = WriteItem(reference.Tag, aitem.Target);
                }
                if (rtc != 0)
                    return 1;
            }

            //ABALAcousticSet
            foreach (ABALItem aitem in ABAL.AcousticSet)
            {
                reference = setupdata.Find(ift => ift.Name == aitem.Name);
                if (reference != null)
                {
                    rtc = WriteItem(reference.Tag, aitem.Target);
                }
                if (rtc != 0)
                    return 1;
            }

            return 0;
        }

        /// <summary>
        /// A null tag returns 1 without disconnecting. Any nonzero write result counts as failure.
        /// The server's error text is added to the message only when HRESULTS.Failed reports the
        /// code as a failure.
        /// </summary>
        private int WriteItem(String Tag, string Data)
        {
            int rtc = 0;
            string msg = "";

            if (Tag == null)
                return 1;

            try
            {
                rtc = this.GroupWrite.Write(Tag, Data);
                if (OPC.HRESULTS.Failed(rtc))
                    msg = GroupWrite.GetErrorString(rtc);
            }
            catch (System.Exception e)
            {
                OPCError(e.Message, "Write Error");
                return 1;
            }
            if (rtc != 0)
            {
                OPCError("Write Error: rtc =" + rtc.ToString() + " - " + msg, "Write Error");
                return 1;
            }
            return rtc;
        }

        /// <summary>
        /// Disconnects before showing the message, so the connection is already closed, and
        /// Disconnected already raised, by the time the box appears.
        /// </summary>
        private void OPCError(string Msg, string Caption)
        {
            Disconnect();
            System.Windows.Forms.MessageBox.Show(Msg, Caption, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Acts only on DATACHANGED. For each changed item it finds the setup item whose Tag equals
        /// the OPC item ID and stores the value as a string. It then copies the same value into any
        /// transmission or ABAL item with the same Name.
        /// </summary>
        private void UserHandler(object sender, OPCDA.NET.RefreshEventArguments arg)
        {
            try
            {
                if (arg.Reason == OPCDA.NET.RefreshEventReason.DATACHANGED)
                {
                    for (int i = 0; i < arg.items.Length; i++)
                    {
                        string itemName = arg.items[i].OpcIDef.ItemID;
                        DataItem Item = setupdata.Find(ift => ift.Tag == itemName);
                        if (Item != null)
                        {
                            Item.Value = arg.items[i].OpcIRslt.DataValue.ToString();
                        }

                        TransItem titem;
                        // Only InnerAccel is checked, and that one check guards all four
                        // transmission lists. Likewise, AcousticSet guards the three ABAL lists.
                        if (trans.InnerAccel != null)
                        {
                            titem = trans.InnerAccel.Find(ift => ift.Name == Item.Name);
                            if (titem != null) { titem.Data = arg.items[i].OpcIRslt.DataValue.ToString(); }
                            titem = trans.OuterAccel.Find(ift => ift.Name == Item.Name);
                            if (titem != null) { titem.Data = arg.items[i].OpcIRslt.DataValue.ToString(); }
                            titem = trans.InnerDecel.Find(ift => ift.Name == Item.Name);
                            if (titem != null) { titem.Data = arg.items[i].OpcIRslt.DataValue.ToString(); }
                            titem = trans.OuterDecel.Find(ift => ift.Name == Item.Name);
                            if (titem != null) { titem.Data = arg.items[i].OpcIRslt.DataValue.ToString(); }
                        }

                        ABALItem aitem;
                        if (abal.AcousticSet != null)
                        {
                            aitem = abal.AcousticSet.Find(ift => ift.Name == Item.Name);
                            if (aitem != null) { aitem.Data = arg.items[i].OpcIRslt.DataValue.ToString(); }
                            aitem = abal.BlowoutCal.Find(ift => ift.Name == Item.Name);
                            if (aitem != null) { aitem.Data = arg.items[i].OpcIRslt.DataValue.ToString(); }
                            aitem = abal.BlowoutSet.Find(ift => ift.Name == Item.Name);
                            if (aitem != null) { aitem.Data = arg.items[i].OpcIRslt.DataValue.ToString(); }
                        }

                    }
                }
            }
            catch (System.Exception e)
            {
                // Any error while handling a refresh closes the connection.
                this.OPCError(e.Message, "Read Event Handler");
            }
        }

        /// <summary>
        /// Lists the servers on _Host. On error it shows a message and returns null.
        /// </summary>
        public String[] Browse()
        {
            try
            {
                OPC.OpcServerBrowser browser = new OPC.OpcServerBrowser(this._Host);
                String[] names;
                browser.GetServerList(true, false, out names);
                return names;
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Browse Error");
                return null;
            }
        }

        /// <summary>
        /// Returns the name of the server state, such as "Running", which Connect compares against.
        /// No server, or any failure, gives "Disconnected".
        /// </summary>
        public string Status()
        {
            if (this._Srv == null) return "Disconnected";
            try
            {
                OPCDA.SERVERSTATUS status;
                this._Srv.GetStatus(out status);
                return status.eServerState.ToString();
            }
            catch
            {
                return "Disconnected";
            }
        }

        /// <summary>
        /// A tag not yet in the slow group is added to it, so the tag then refreshes every 2000 ms
        /// through UserHandler. Returns the name of the access rights, or "Error" on any exception,
        /// for example when Start has not run and the group is null.
        /// </summary>
        public String GetAccess(DataItem Item)
        {
            try
            {
                ItemDef itemDef;
                itemDef = GroupSlowRead.Item(Item.Tag);
                if (itemDef == null)
                    GroupSlowRead.Add(Item.Tag);
                itemDef = GroupSlowRead.Item(Item.Tag);
                return itemDef.OpcIInfo.AccessRights.ToString();
            }
            catch
            {
                return "Error";
            }
        }

        private void ShutdownHandler(object sender, ShutdownRequestEventArgs e)
        {
            // The server can raise shutdown on a non-UI thread, so the handler re-posts itself to
            // the form's thread before showing a dialog. Made without a form (the parameterless
            // constructor), it handles the request where it is raised.
            if (frmapp != null && frmapp.InvokeRequired)
            {
                frmapp.BeginInvoke(new ShutdownRequestEventHandler(this.ShutdownHandler), new object[] { sender, e });
                return;
            }

            // Shows the reason the server sent, then disconnects.
            System.Windows.Forms.MessageBox.Show("Reason: " + e.shutdownReason, "OPC Server Shutdown");
            this.Disconnect();
        }

        /// <summary>
        /// Clears all items on the server. The server and client are still connected
        /// </summary>
        public void Clear()
        {
            // Constructors, Start and Disconnect all call this method. A dispose error shows a
            // message and skips the groups after it.
            try
            {
                if (this.GroupSlowRead != null)
                    this.GroupSlowRead.Dispose();
                if (this.GroupFastRead != null)
                    this.GroupFastRead.Dispose();
                if (this.GroupWrite != null)
                    this.GroupWrite.Dispose();
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "OPC Dispose Error");
            }
        }

        /// <summary>
        /// Closes the connection to the OPC server. 'Start' can not be called afterwards.
        /// </summary>
        public void Disconnect()
        {
            this.Clear();
            try
            {
                if (this.Srv != null)
                {
                    this.Srv.Disconnect();
                    this._Srv = null;
                }
                // Raised even when no server was connected.
                if (Disconnected != null)
                    Disconnected(this, new System.EventArgs());
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "OPC Disconnect Error");
            }
        }

        /// <summary>
        /// Setting this directly bypasses Connect, so no shutdown handler is attached.
        /// </summary>
        public OPCDA.NET.OpcServer Srv
        {
            get { return _Srv; }
            set { _Srv = value; }
        }

        public OPC.Common.Host Host
        {
            get { return _Host; }
            set { _Host = value; }
        }

        /// <summary>
        /// The server name that Connect opens.
        /// </summary>
        public String Server
        {
            get { return _Server; }
            set { _Server = value; }
        }
    }
}
