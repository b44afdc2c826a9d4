/*
 * Draws one map mode as a chart: running and target curves from a clsMapMode, plus points taken
 * from the setup items' logs. The user can also drag a target point up or down with the mouse.
 * Init builds the curves once on six point lists; Clear and DataUpdate only empty and refill those
 * same lists and repaint. A drag starts in OnMouseDown on a target point and goes through
 * OnMouseMove, which shifts its Y. It ends in OnMouseUp, which writes the value into the target
 * item, raises ItemMove and asks frmMain to refresh the map.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using ZedGraph;
using SuperMapper.Apps;

namespace SuperMapper.Cntl
{
    public partial class zgMode : ZedGraphControl
    {
        /// <summary>
        /// Raised at the end of a point drag, after the target item's value is written and before
        /// the form refreshes the map.
        /// </summary>
        public event ItemMoveDelegate ItemMove;

        private DataClass data;
        private clsMapMode mapmode;
        private frmMain frmapp;
        private GraphPane Pane;
        /// <summary>
        /// TL and TR take the running items, BL and BR the target items, and Pts1 and Pts2 the
        /// logged points; the curves built in Init keep using these same list objects.
        /// </summary>
        private PointPairList DataTL = new PointPairList();
        private PointPairList DataTR = new PointPairList();
        private PointPairList DataBL = new PointPairList();
        private PointPairList DataBR = new PointPairList();
        private PointPairList DataPts1 = new PointPairList();
        private PointPairList DataPts2 = new PointPairList();
        /// <summary>
        /// Set by the owner; a left click can start dragging a target point only while this is
        /// true.
        /// </summary>
        public Boolean isEnableDrag;
        /// <summary>
        /// True from a mouse-down on a target point until the mouse-up; while it is set, Clear and
        /// DataUpdate leave the target lists alone so the point being moved keeps its place.
        /// </summary>
        private Boolean ptdrag;
        private Point ptStart;
        /// <summary>
        /// MapPtMove is the target item whose Data receives the dragged value; PtPrMove is the
        /// chart point drawn as it moves.
        /// </summary>
        private MapItem MapPtMove;
        private PointPair PtPrMove;
        public delegate void ItemMoveDelegate();

        public zgMode(frmMain frmApp)
        {
            frmapp = frmApp;
            Pane = new GraphPane();
            this.GraphPane = Pane;
            Pane.XAxis.Title.Text = "T3SEL (Deg F)";
            Pane.XAxis.Title.FontSpec.Size = 11;
            Pane.YAxis.Title.FontSpec.Size = 11;
            Pane.Title.FontSpec.Size = 12;
            Pane.XAxis.MajorGrid.IsVisible = true;
            Pane.YAxis.MajorGrid.IsVisible = true;
            Pane.XAxis.Scale.MagAuto = true;
            Pane.YAxis.Scale.MagAuto = true;
            Pane.XAxis.Scale.MaxGrace = .001;
            Pane.XAxis.Scale.MinGrace = .001;
            Pane.YAxis.Scale.MaxGrace = .001;
            Pane.YAxis.Scale.MinGrace = .001;
            Pane.Legend.Position = LegendPos.InsideTopRight;
            Pane.Legend.FontSpec.Size = 10;
            Pane.XAxis.Scale.FontSpec.Size = 10;
            Pane.YAxis.Scale.FontSpec.Size = 10;
            Pane.XAxis.Scale.MajorStep = 50D;
            Pane.XAxis.Scale.MinorStep = 25D;
            Pane.YAxis.Scale.MajorStep = 50D;
            Pane.YAxis.Scale.MinorStep = 25D;
            this.IsShowPointValues = true;
            this.PointValueEvent += new ZedGraphControl.PointValueHandler(zgMode_PointValueEvent);
        }

        public void Init(DataClass Data, clsMapMode MapMode)
        {
            // The control stays hidden while its curves are rebuilt and shows again once they are
            // scaled and drawn.
            this.Hide();
            data = Data;
            mapmode = MapMode;
            Clear();
            Pane.CurveList.Clear();
            Pane.Title.Text = mapmode.Mode + " Mode";
            LineItem myCurve;
            float MySize = 6;
            float MyWidth = 2;

            // Points in BL and BR keep the order of TFLLTarget and TFLRTarget, so a point's index
            // in a target curve is also its index in that list; OnMouseDown depends on this.
            if (mapmode.TFLLRunning != null)
                foreach (MapItem mi in mapmode.TFLLRunning)
                    DataTL.Add(mi.DataPt);
            if (mapmode.TFLRRunning != null)
                foreach (MapItem mi in mapmode.TFLRRunning)
                    DataTR.Add(mi.DataPt);
            if (mapmode.TFLLTarget != null)
                foreach (MapItem mi in mapmode.TFLLTarget)
                    DataBL.Add(mi.DataPt);
            if (mapmode.TFLRTarget != null)
                foreach (MapItem mi in mapmode.TFLRTarget)
                    DataBR.Add(mi.DataPt);

            if (mapmode.Bulk)
            {
                Pane.YAxis.Title.Text = "TFLCYCS (deg F)";
                // OnMouseDown matches these target labels as text to find the list a dragged point
                // belongs to, so a target curve's label here and there has to stay the same.
                myCurve = Pane.AddCurve("TFLMAX Target", DataBL, System.Drawing.Color.Orange, ZedGraph.SymbolType.Circle);
                myCurve.Line.Width = MyWidth;
                myCurve.Symbol.Size = MySize;
                myCurve = Pane.AddCurve("TFLMIN Target", DataBR, System.Drawing.Color.Cyan, ZedGraph.SymbolType.Circle);
                myCurve.Line.Width = MyWidth;
                myCurve.Symbol.Size = MySize;

                myCurve = Pane.AddCurve("TFLMAX Running", DataTL, System.Drawing.Color.Red, ZedGraph.SymbolType.Circle);
                myCurve.Line.Width = MyWidth + 2;
                myCurve.Symbol.Size = MySize + 1.5F;
                myCurve = Pane.AddCurve("TFLMIN Running", DataTR, System.Drawing.Color.Blue, ZedGraph.SymbolType.Circle);
                myCurve.Line.Width = MyWidth + 2;
                myCurve.Symbol.Size = MySize + 1.5F;

                myCurve = Pane.AddCurve("TFLCYCS Points", DataPts1, System.Drawing.Color.Magenta, ZedGraph.SymbolType.Circle);
                myCurve.Symbol.Size = 7; myCurve.Symbol.Fill = new Fill(Color.Magenta);
                myCurve.Line.IsVisible = false;
            }
            else
            {
                Pane.YAxis.Title.Text = "TFLIDFS, TFLODFS (deg F)";

                myCurve = Pane.AddCurve("TFLISCH Target", DataBL, System.Drawing.Color.Orange, ZedGraph.SymbolType.Circle);
                myCurve.Line.Width = MyWidth;
                myCurve.Symbol.Size = MySize;
                myCurve = Pane.AddCurve("TFLOSCH Target", DataBR, System.Drawing.Color.Cyan, ZedGraph.SymbolType.Circle);
                myCurve.Line.Width = MyWidth;
                myCurve.Symbol.Size = MySize;

                myCurve = Pane.AddCurve("TFLISCH Running", DataTL, System.Drawing.Color.Red, ZedGraph.SymbolType.Circle);
                myCurve.Line.Width = MyWidth + 2;
                myCurve.Symbol.Size = MySize + 1.5F;
                myCurve = Pane.AddCurve("TFLOSCH Running", DataTR, System.Drawing.Color.Blue, ZedGraph.SymbolType.Circle);
                myCurve.Line.Width = MyWidth + 2;
                myCurve.Symbol.Size = MySize + 1.5F;

                myCurve = Pane.AddCurve("TFLIDFS Points", DataPts1, System.Drawing.Color.Crimson, ZedGraph.SymbolType.Circle);
                myCurve.Symbol.Size = 7; myCurve.Symbol.Fill = new Fill(Color.Crimson);
                myCurve.Line.IsVisible = false;
                myCurve = Pane.AddCurve("TFLODFS Points", DataPts2, System.Drawing.Color.DarkSlateBlue, ZedGraph.SymbolType.Circle);
                myCurve.Symbol.Size = 7; myCurve.Symbol.Fill = new Fill(Color.DarkSlateBlue);
                myCurve.Line.IsVisible = false;
            }
            // Log points are added once the curves exist, and AxisChange then rescales the axes to
            // take in every curve.
            InitLog();
            AxisChange();
            this.Refresh();
            this.Show();
        }

        public void Clear()
        {
            DataTL.Clear();
            DataTR.Clear();
            // During a drag the target lists are kept, so the point held in PtPrMove stays the one
            // drawn.
            if (!ptdrag)
            {
                DataBL.Clear();
                DataBR.Clear();
            }
            DataPts1.Clear();
            DataPts2.Clear();
            AxisChange();
            this.Invalidate();
        }

        public void DataUpdate()
        {
            // Reads the same clsMapMode and data that Init stored, so Init has to run first.
            Clear();
            if (mapmode.TFLLRunning != null)
                foreach (MapItem mi in mapmode.TFLLRunning)
                    DataTL.Add(mi.DataPt);
            if (mapmode.TFLRRunning != null)
                foreach (MapItem mi in mapmode.TFLRRunning)
                    DataTR.Add(mi.DataPt);
            if (!ptdrag)
            {
                if (mapmode.TFLLTarget != null)
                    foreach (MapItem mi in mapmode.TFLLTarget)
                        DataBL.Add(mi.DataPt);
                if (mapmode.TFLRTarget != null)
                    foreach (MapItem mi in mapmode.TFLRTarget)
                        DataBR.Add(mi.DataPt);
            }
            InitLog();
            AxisChange();
            this.Invalidate();
        }

        /// <summary>
        /// Adds a point for each logged sample taken in this chart's mode. Row i of the BRNDMD log
        /// is compared with the entry for mapmode.Mode in clsMap.dictmodeT2N. When they are equal,
        /// T3SEL's i-th value becomes x, and the y values come from TFLCYCS in bulk mode or from
        /// TFLIDFS and TFLODFS otherwise. All logs are read by the same index, so each must be at
        /// least as long as T3SEL's log, and every value read must parse as a double in the current
        /// culture.
        /// </summary>
        public void InitLog()
        {
            DataItem mode = data.SetupData.Find(ift => ift.Name == "BRNDMD");
            // If any needed item is missing, no log points are drawn; the running and target
            // curves still show.
            if (mode == null) { return; }
            DataItem x, iy, oy;
            if (mapmode.Bulk)
            {
                x = data.SetupData.Find(ift => ift.Name == "T3SEL");
                iy = data.SetupData.Find(ift => ift.Name == "TFLCYCS");
                if (x == null) { return; }
                if (iy == null) { return; }
                for (int i = 0; i < x.Log.Count; i++)
                    if (mode.Log[i] == clsMap.dictmodeT2N[mapmode.Mode])
                        DataPts1.Add(double.Parse(x.Log[i]), double.Parse(iy.Log[i]));
            }
            else
            {
                x = data.SetupData.Find(ift => ift.Name == "T3SEL");
                iy = data.SetupData.Find(ift => ift.Name == "TFLIDFS");
                oy = data.SetupData.Find(ift => ift.Name == "TFLODFS");
                if (x == null) { return; }
                if (iy == null) { return; }
                if (oy == null) { return; }
                for (int i = 0; i < x.Log.Count; i++)
                    if (mode.Log[i] == clsMap.dictmodeT2N[mapmode.Mode])
                    {
                        DataPts1.Add(double.Parse(x.Log[i]), double.Parse(iy.Log[i]));
                        DataPts2.Add(double.Parse(x.Log[i]), double.Parse(oy.Log[i]));
                    }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            PointF mousePos = e.Location;
            object nearestobj;
            int index;
            Graphics g = this.CreateGraphics();
            // The nearest object decides the click: a click on the legend only moves the legend
            // and skips the base handling, and any other click goes on to the drag check.
            Pane.FindNearestObject(mousePos, g, out nearestobj, out index);
            g.Dispose();
 
            if ((nearestobj!= null)&&(nearestobj.GetType() == typeof(Legend)))
            {
                Legend lg = Pane.Legend;
                // Steps to the next LegendPos value; past InsideBotRight it wraps back to
                // InsideTopLeft, so repeated clicks cycle through the positions.
                lg.Position = lg.Position + 1;
                if (Pane.Legend.Position > LegendPos.InsideBotRight) Pane.Legend.Position = LegendPos.InsideTopLeft;
                Invalidate();
                return;
            }
            if (isEnableDrag)
            {
                if (e.Button == MouseButtons.Left)
                {
                    CurveItem crMyCurve;
                    int islMyPt;
                    // Only points on the four target curves can be dragged; a running or log point
                    // leaves MapPtMove null, so no drag starts.
                    Pane.FindNearestPoint(mousePos, out crMyCurve, out islMyPt);
                    if (crMyCurve != null)
                    {
                        MapPtMove = null;
                        if (crMyCurve.Label.Text == "TFLMAX Target")
                            MapPtMove = mapmode.TFLLTarget[islMyPt];
                        if (crMyCurve.Label.Text == "TFLMIN Target")
                            MapPtMove = mapmode.TFLRTarget[islMyPt];
                        if (crMyCurve.Label.Text == "TFLISCH Target")
                            MapPtMove = mapmode.TFLLTarget[islMyPt];
                        if (crMyCurve.Label.Text == "TFLOSCH Target") 
                            MapPtMove = mapmode.TFLRTarget[islMyPt];
                        if (MapPtMove != null)
                        {
                            PtPrMove = crMyCurve[islMyPt];
                            ptdrag = true;
                            ptStart = e.Location;
                            // Zooming is turned off so that dragging the point is not also taken
                            // as a zoom.
                            IsEnableHZoom = false;
                            IsEnableVZoom = false;
                        }
                    }
                }
            }
            // The base handler runs for every click that did not hit the legend, including one
            // that starts a drag.
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (ptdrag)
            {
                // Screen y grows downward, so moving the mouse up gives a positive dY and raises
                // the point.
                int dY = ptStart.Y - e.Location.Y;
                double KY = this.Height/Pane.Chart.Rect.Height;
                double MaxY = Pane.YAxis.Scale.Max - Pane.YAxis.Scale.Min;
                // KY divided by Height reduces to 1 over the chart height, so DY is dY times the
                // axis range over the chart rectangle's height in pixels. With the chart 400 px
                // high and the Y axis from 0 to 200, moving up 10 px adds 10 × 200 / 400 = 5. Only
                // Y changes.
                double DY = dY * KY / this.Height * MaxY;
                PtPrMove.Y += DY;
                ptStart = e.Location;
                this.Invalidate();
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Tooltip for the point under the mouse: the curve's label with the point's T3 and value.
        /// </summary>
        private string zgMode_PointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            PointPair pt = curve[iPt];
            // X is shown with no decimals and Y with two, for example "TFLMAX Target: T3 1,250,
            // 850.25" in an en-US culture.
            return curve.Label.Text + ": T3 " + pt.X.ToString("N0") + ", " + pt.Y.ToString("N2");
        }

        /// <summary>
        /// Ends a point drag: the moved value becomes the target item's value, zoom comes back and
        /// the form refreshes the map so the target grid shows it.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (ptdrag)
            {
                // The value is stored as text in the current culture's default double format.
                MapPtMove.Data = PtPrMove.Y.ToString();
                ptdrag = false;
                IsEnableHZoom = true;
                IsEnableVZoom = true;
                if (ItemMove != null)
                    ItemMove();
                frmapp.RefreshMap();
            }
            base.OnMouseUp(e);
        }
    } //mainclass
} //namespace
