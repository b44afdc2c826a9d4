/*
 * A ZedGraph chart of flame temperature against T3SEL, for either the bulk or the ring burner.
 * Init draws each map mode in Maps as a pair of schedule lines, then adds marker and error-bar
 * curves whose point lists DataUpdate refills from the setup data's FastLog values. lwchange
 * thickens and labels the schedule pair whose mode equals the BRNDMD item's value. A second pane,
 * Panescale, is never shown; it holds the same lines and points, and its auto-scaled range becomes
 * the visible range whenever the chart is not zoomed. Maps must be filled before Init, and
 * DataUpdate needs Init first because it reads data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using SuperMapper.Apps;
using ZedGraph;

namespace SuperMapper.Cntl
{
    public class zgModeIn : ZedGraphControl
    {
		/// <summary>
		/// Set by Init; lwchange and DataUpdate read SetupData through it.
		/// </summary>
		private DataClass data;
        /// <summary>
        /// Selects the bulk (TFLCYCS) or ring (TFLIDFS/TFLODFS) curves in both Init and DataUpdate.
        /// </summary>
        private bool bulk;

        GraphPane Pane = new GraphPane();
        /// <summary>
        /// Never displayed. It carries the same curves as Pane with zero grace, so AxisChange on it
        /// yields the tight full-data range that Pane takes when it is not zoomed.
        /// </summary>
        GraphPane Panescale = new GraphPane();

        public List<clsMapMode> Maps = new List<clsMapMode>();
        /// <summary>
        /// Each point list is created once and then cleared and refilled in place by DataUpdate, so
        /// the curves Init built on them keep showing current data.
        /// </summary>
        PointPairList DataBleed = new PointPairList();
        PointPairList DataPushHigh = new PointPairList();
        PointPairList DataPushLow = new PointPairList();
        PointPairList DataPX = new PointPairList();
        PointPairList DataInner = new PointPairList();
        PointPairList DataOuter = new PointPairList();
        /// <summary>
        /// Error-bar lists, where each point holds X = T3SEL, Y = the bar's upper end and Z = its
        /// lower end.
        /// </summary>
        PointPairList DataPXI = new PointPairList();
        PointPairList DataPXO = new PointPairList();

        public zgModeIn()
        {
            Pane = new GraphPane();
            this.GraphPane = Pane;
            this.DoubleBuffered = true;

            this.Pane.XAxis.Title.Text = "T3SEL (Deg F)";
            this.Pane.XAxis.Title.FontSpec.Size = 11;
            this.Pane.YAxis.Title.FontSpec.Size = 11;
            this.Pane.Title.FontSpec.Size = 12;
            this.Pane.XAxis.MajorGrid.IsVisible = true;
            this.Pane.YAxis.MajorGrid.IsVisible = true;

            // With MagAuto off, axis labels show plain values instead of a shared power-of-ten
            // factor.
            this.Pane.XAxis.Scale.MagAuto = false;
            this.Pane.YAxis.Scale.MagAuto = false;

            this.Panescale.YAxis.Scale.MaxGrace = 0;
            this.Panescale.YAxis.Scale.MinGrace = 0;
            this.Panescale.XAxis.Scale.MaxGrace = 0;
            this.Panescale.XAxis.Scale.MinGrace = 0;

            this.Pane.Legend.Position = LegendPos.BottomCenter;
            this.Pane.Legend.FontSpec.Size = 10;

            this.Pane.XAxis.Scale.FontSpec.Size = 10;
            this.Pane.YAxis.Scale.FontSpec.Size = 10;

            this.Pane.XAxis.Scale.MajorStep = 50;
            this.Pane.XAxis.Scale.MinorStep = 25;
            this.Pane.YAxis.Scale.MajorStep = 50;
            this.Pane.YAxis.Scale.MinorStep = 25;

            this.IsShowPointValues = true;

            // The axis-change handler lets Panescale supply the unzoomed range each time Pane's
            // scales are recomputed, and the zoom handler keeps Panescale's zoom state in step.
            Pane.AxisChangeEvent += new GraphPane.AxisChangeEventHandler(Pane_AxisChangeEvent);
            this.ZoomEvent += new ZoomEventHandler(zgModeIn_ZoomEvent);
        }

		/// <summary>
		/// Rebuilds both panes' curves from scratch: schedule lines for every entry of Maps, then
		/// the bulk or ring point curves, then it resets the zoom and fills the points.
		/// </summary>
		public void Init(DataClass Data, bool Bulk)
		{
			data = Data;
            bulk = Bulk;
			this.Pane.CurveList.Clear();
            this.Panescale.CurveList.Clear();

            string lname;

            foreach (SuperMapper.Apps.clsMapMode mode in Maps)
            {
                // The label joins the mode and the header; for example, "BC" with a HeaderLeft of
                // "TFLMAX" gives "BC TFLMAX", the key lwchange looks up.
                lname = mode.Mode + " " + mode.HeaderLeft;
                addcurve(lname, mode.pplLeftRunning(), Color.Red, ZedGraph.SymbolType.Circle, true);

                lname = mode.Mode + " " + mode.HeaderRight;
                addcurve(lname, mode.pplRightRunning(), Color.Blue, ZedGraph.SymbolType.Circle, true);
            }

            // lwchange compares exact text, so these two-decimal forms match only a BRNDMD value
            // written like "15.00". DataUpdate, run at the end of Init, repeats the check with
            // integer forms and sets the final widths.
            lwchange("B", "0.00");
            lwchange("BC2", "9.00");
            lwchange("BC", "15.00");
            lwchange("AB", "25.00");
            lwchange("ABC", "40.00");

                if (bulk)
                {

                    this.Pane.Title.Text = "Bulk Flame Temperature";
                    this.Pane.YAxis.Title.Text = "TFLCYCS (Deg F)";

                    addcurve("TFLCYCS Bleed", DataBleed, Color.Magenta, ZedGraph.SymbolType.Circle, false);

                    addcurve("TFLCYCS Push High", DataPushHigh, Color.Crimson, ZedGraph.SymbolType.Circle, false);

                    addcurve("TFLCYCS Push Low", DataPushLow, Color.Tomato, ZedGraph.SymbolType.Circle, false);

                    // Error bars are added only to Pane, not Panescale, so their ends do not widen
                    // the unzoomed range, and the PX entry stays out of the legend.
                    ErrorBarItem PXLI = Pane.AddErrorBar("PX", DataPX, Color.CornflowerBlue);
                    PXLI.Bar.PenWidth = 1.5F;
                    PXLI.Bar.Symbol.Type = SymbolType.HDash;
                    PXLI.Bar.Symbol.Border.Width = 0.1F;
                    PXLI.Bar.Symbol.IsVisible = true;
                    PXLI.Bar.Symbol.Size = 3;
                    PXLI.Label.IsVisible = false;

                }
                else
                {
                    this.Pane.Title.Text = "Ring Flame Temperatures";
                    this.Pane.YAxis.Title.Text = "TFLIDFS, TFLODFS (Deg F)";

                    addcurve("TFLIDFS Points", DataInner, Color.Crimson, ZedGraph.SymbolType.Circle, false);
                    addcurve("TFLODFS Points", DataOuter, Color.DarkSlateBlue, ZedGraph.SymbolType.Circle, false);

                    ErrorBarItem PXLI = Pane.AddErrorBar("PX", DataPXI, Color.CornflowerBlue);
                    PXLI.Bar.PenWidth = 1.5F;
                    PXLI.Bar.Symbol.Type = SymbolType.HDash;
                    PXLI.Bar.Symbol.Border.Width = 0.1F;
                    PXLI.Bar.Symbol.IsVisible = true;
                    PXLI.Bar.Symbol.Size = 3;
                    PXLI.Label.IsVisible = false;

                    // A second error-bar curve for the outer points, sharing the "PX" label with
                    // the inner one.
                    PXLI = Pane.AddErrorBar("PX", DataPXO, Color.CornflowerBlue);
                    PXLI.Bar.PenWidth = 1.5F;
                    PXLI.Bar.Symbol.Type = SymbolType.HDash;
                    PXLI.Bar.Symbol.Border.Width = 0.1F;
                    PXLI.Bar.Symbol.IsVisible = true;
                    PXLI.Bar.Symbol.Size = 3;
                    PXLI.Label.IsVisible = false;

                }
                // Clears any zoom so the next axis change takes Panescale's full range.
                ZoomOutAll(Pane);
                DataUpdate();

        }

        /// <summary>
        /// When line is true the curve draws a connecting line without markers; when false it draws
        /// markers only. Every curve starts with its legend label hidden, which lwchange may later
        /// show. The same list object goes to Panescale, so both panes see the same points.
        /// </summary>
        private void addcurve(string name, PointPairList ppls, Color lcolor, SymbolType sym, bool line)
        {
            LineItem MyCurve = Pane.AddCurve(name, ppls, lcolor, sym);
            MyCurve.Line.IsVisible = line;
            MyCurve.Symbol.IsVisible = !line;
            MyCurve.Line.Width = 1;
            MyCurve.Symbol.Size = 7;
            MyCurve.Label.IsVisible = false;
            Panescale.AddCurve(name, ppls, lcolor, sym);
        }

        /// <summary>
        /// Finds the mode's upper and lower schedule curves by label, falling back to the
        /// TFLISCH/TFLOSCH pair when the TFLMAX lookup gives null. If BRNDMD's Value equals mode,
        /// the pair gets visible legend entries and 2.5-wide lines; otherwise it gets hidden labels
        /// and 0.5-wide lines. With no BRNDMD item nothing changes, and any exception is ignored.
        /// </summary>
        private void lwchange(string lnamehead, string mode)
        {
            try
            {
                LineItem Tmax = (LineItem)(Pane.CurveList[lnamehead + " TFLMAX"]);
                LineItem Tmin = (LineItem)(Pane.CurveList[lnamehead + " TFLMIN"]);
                if (Tmax == null)
                {
                    Tmax = (LineItem)(Pane.CurveList[lnamehead + " TFLISCH"]);
                    Tmin = (LineItem)(Pane.CurveList[lnamehead + " TFLOSCH"]);
                }
                DataItem item = data.SetupData.Find(ift => ift.Name == "BRNDMD");
                if (item == null) { return; }
                if (item.Value == mode)
                {
                    if (Tmax != null) { Tmax.Label.IsVisible = true; }
                    if (Tmin != null) { Tmin.Label.IsVisible = true; }
                    if (Tmax != null) {Tmax.Line.Width = 2.5F;}
                    if (Tmin != null) {Tmin.Line.Width = 2.5F;}
                }
                else
                {
                    if (Tmax != null) {Tmax.Label.IsVisible = false;}
                    if (Tmin != null) {Tmin.Label.IsVisible = false;}
                    if (Tmax != null) {Tmax.Line.Width = 0.5F;}
                    if (Tmin != null) {Tmin.Line.Width = 0.5F;}
                }

            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the logged-point lists from the latest FastLog contents and redraws; with a
        /// tag missing from setup data no points are drawn. All tags read here must have FastLog
        /// lists at least as long as T3SEL's, or the loop throws.
        /// </summary>
        public void DataUpdate()
        {
            // Highlighting follows BRNDMD's value as read at each update; a value of "25" thickens
            // the AB pair and thins the other four.
            lwchange("B", "0");
            lwchange("BC2", "9");
            lwchange("BC", "15");
            lwchange("AB", "25");
            lwchange("ABC", "40");

            if (bulk)
            {
                DataBleed.Clear();
                DataPushHigh.Clear();
                DataPushLow.Clear();
                DataPX.Clear();
                DataItem T3 = data.SetupData.Find(ift => ift.Name == "T3SEL");
                DataItem TFBulk = data.SetupData.Find(ift => ift.Name == "TFLCYCS");
                DataItem TFPct = data.SetupData.Find(ift => ift.Name == "TFLAMEPCT");
                DataItem DWBPct = data.SetupData.Find(ift => ift.Name == "DWB36PCT");
                DataItem PXSL = data.SetupData.Find(ift => ift.Name == "PX36SL");

                if (T3 != null && TFBulk != null && TFPct != null && DWBPct != null && PXSL != null) {
                    if (T3.FastLog != null)
                    {
                        for (int j = 0; j < T3.FastLog.Count; j++)
                        {
                            double T3val = double.Parse(T3.FastLog[j]);
                            double DWBPctval = double.Parse(DWBPct.FastLog[j]);
                            double TFBulkval = double.Parse(TFBulk.FastLog[j]);
                            double TFPctval = double.Parse(TFPct.FastLog[j]);

                            // Points are split three ways. TFLAMEPCT 60 with DWB36PCT 0.5 is
                            // push-high. TFLAMEPCT 50 with 90 is push-low, and so is 60 with 90,
                            // which fails the first test because DWB36PCT is not below 1. Anything
                            // else, such as 40 with 90, is bleed.
                            if (TFPctval > 55 && DWBPctval < 1) { DataPushHigh.Add(T3val, TFBulkval); }
                            else if (TFPctval > 45 && DWBPctval > 85) { DataPushLow.Add(T3val, TFBulkval); }
                            else { DataBleed.Add(T3val, TFBulkval); }

                            double PXSLval = double.Parse(PXSL.FastLog[j]);
                            // The band half-width is 2·PX36SL²: a PX36SL of 3 gives 18, so a
                            // TFLCYCS of 2500 draws a bar from 2518 down to 2482.
                            PXSLval = Math.Pow(PXSLval, 2) * 2;
                            DataPX.Add(T3val, TFBulkval + PXSLval, TFBulkval - PXSLval);

                        }
                    }
                }
            }
            else
            {
                DataInner.Clear();
                DataOuter.Clear();
                DataPXI.Clear();
                DataPXO.Clear();
                DataItem T3 = data.SetupData.Find(ift => ift.Name == "T3SEL");
                DataItem TFIN = data.SetupData.Find(ift => ift.Name == "TFLIDFS");
                DataItem TFOUT = data.SetupData.Find(ift => ift.Name == "TFLODFS");
                DataItem PXSL = data.SetupData.Find(ift => ift.Name == "PX36SL");

                if (T3 != null && TFIN != null && TFOUT != null && PXSL != null) {
                    if (T3.FastLog != null)
                    {
                        // Each sample gives one inner and one outer point at the same T3SEL, each
                        // with its own PX band of the same half-width.
                        for (int j = 0; j < T3.FastLog.Count; j++)
                        {
                            double T3val = double.Parse(T3.FastLog[j]);
                            double TFINval = double.Parse(TFIN.FastLog[j]);
                            double TFOUTval = double.Parse(TFOUT.FastLog[j]);
                            double PXSLval = double.Parse(PXSL.FastLog[j]);

                            DataInner.Add(T3val, TFINval);
                            DataOuter.Add(T3val, TFOUTval);

                            PXSLval = Math.Pow(PXSLval, 2) * 2;
                            DataPXI.Add(T3val, TFINval + PXSLval, TFINval - PXSLval);
                            DataPXO.Add(T3val, TFOUTval + PXSLval, TFOUTval - PXSLval);
                        }
                    }
                }
            }
            // AxisChange recomputes the scales, which raises Pane's AxisChangeEvent, and
            // Invalidate requests the repaint that shows the new points.
            AxisChange();
            Invalidate();
        }

        /// <summary>
        /// After a zoom, the newest state on Pane's zoom stack is applied to Panescale and its axes
        /// are set back to automatic limits. When Pane's stack is empty, Panescale's stack is
        /// cleared too.
        /// </summary>
        private void zgModeIn_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            if (Pane.ZoomStack.Count > 0)
            {
                ZoomState zs = Pane.ZoomStack[Pane.ZoomStack.Count - 1];
                zs.ApplyState(Panescale);
                Panescale.XAxis.Scale.MaxAuto = true;
                Panescale.YAxis.Scale.MaxAuto = true;
                Panescale.XAxis.Scale.MinAuto = true;
                Panescale.YAxis.Scale.MinAuto = true;
            }
            else
            { Panescale.ZoomStack.Clear();}
        }

        /// <summary>
        /// Panescale is rescaled every time Pane is. While Pane is unzoomed it copies Panescale's
        /// limits, whose zero grace keeps the range tight to the curves Panescale holds.
        /// </summary>
        void Pane_AxisChangeEvent(GraphPane pane)
        {
            Panescale.AxisChange();
            if (pane.ZoomStack.Count == 0)
            {
                pane.XAxis.Scale.Max = Panescale.XAxis.Scale.Max;
                pane.XAxis.Scale.Min = Panescale.XAxis.Scale.Min;
                pane.YAxis.Scale.Max = Panescale.YAxis.Scale.Max;
                pane.YAxis.Scale.Min = Panescale.YAxis.Scale.Min;
            }
        }

    }

    /// <summary>
    /// Sort key is Name; a list without a name sorts first.
    /// </summary>
    public class clsPoints : IComparable
    {
        public string Name { get; set; }
        public ZedGraph.PointPairList ppList { get; set; }

        public clsPoints()
        { }

        /// <summary>
        /// A non-clsPoints argument throws InvalidCastException and a null one throws
        /// NullReferenceException. Names are compared with the culture-sensitive string.Compare.
        /// </summary>
        public int CompareTo(object Item)
        {
            clsPoints item = (clsPoints)Item;
            return string.Compare(Name, item.Name);
        }
    }

}
