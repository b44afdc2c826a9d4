/*
 * Checks the map modes in three ways: loading their target and running curves from Setup, pasting
 * targets into a map grid and applying them to the server, and dragging a target point on the
 * chart. Maps are expected to be valid only after InitMaps, and removing one Setup item that a
 * mode needs unloads that mode. The apply test waits for the server to echo the values. The drag
 * helper replays the mouse handlers by name through App.Call, so no real mouse is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SuperMapper.Apps;
using SuperMapper.Cntl;
using Xunit;
using ZedGraph;

namespace SuperMapper.Tests
{
    public class MapTests
    {
        [Fact]
        public void NineModesLoadTheirCurvesFromSetup()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    // CheckMaps is expected to be false right after connecting and true only once
                    // InitMaps has run.
                    Assert.False(clsMap.CheckMaps(app.Form));
                    app.Call("InitMaps");
                    Assert.True(clsMap.CheckMaps(app.Form));
                    clsMapMode bc2ring = app.Get<clsMapMode>("BC2Ring"), abring = app.Get<clsMapMode>("ABRing");
                    Assert.Equal(12, app.Get<clsMapMode>("BBulk").TFLRTarget.Count);
                    Assert.Equal(15, bc2ring.TFLLRunning.Count);
                    // BC2 Ring has only left running points and AB Ring only right ones, so each
                    // mode carries a single side's curve.
                    Assert.Empty(bc2ring.TFLRRunning);
                    Assert.Empty(abring.TFLLRunning);
                    Assert.Equal("T256A_4.Y_12", abring.TFLRRunning[11].Name);
                    Assert.Equal("870", abring.TFLRRunning[11].T3);
                    // Same checks that the map point holds the very Setup item rather than an
                    // equal copy, so value changes on that item reach the map.
                    Assert.Same(app.Item("T256A_4.Y_12"), abring.TFLRRunning[11].Ditem);

                    // Init is run again with one needed item gone. The mode is then not loaded,
                    // CheckMaps fails for the form and a Map Setup message is raised.
                    app.Data.SetupData.RemoveAll(d => d.Name == "T257A_2.Y_15");
                    bc2ring.Init("BC2 Ring", app.Data.SetupData);
                    Assert.False(bc2ring.Loaded);
                    Assert.False(clsMap.CheckMaps(app.Form));
                    Assert.Contains("Map Setup", Ui.Boxes);
                }
            });
        }

        [Fact]
        public void PastedTargetsApplyToTheRunningMap()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    // TFLMXJTMP is first set to 5 so the later wait can see Apply put it back to
                    // 0.
                    app.Opc.Command(app.Item("TFLMXJTMP"), "5");
                    app.Tab("tabBBulk");
                    clsMapMode map = app.Get<clsMapMode>("BBulk");
                    dgvMap target = app.Get<dgvMap>("dgvMapLTarget");
                    Assert.Equal(12, target.RowCount);
                    Assert.Equal(12, app.Get<zgMode>("zgMode").GraphPane.CurveList["TFLMAX Running"].Points.Count);

                    app.Call("dgvMode_Enter", target, EventArgs.Empty);
                    // Two tab-separated rows with CRLF line ends are pasted onto the first two
                    // selected rows, and the third column becomes each point's target.
                    Clipboard.SetText("T254A_1.Y_1\t210\t2700\r\nT254A_1.Y_2\t220\t2705");
                    App.SelectRows(target, 0, 1);
                    app.Click("PasteMenu_Click");
                    Assert.Equal("2700", map.TFLLTarget[0].Data);
                    Assert.Equal("2705", map.TFLLTarget[1].Data);
                    // DataPt.Y follows the pasted text, so the chart point moves with the new
                    // target.
                    Assert.Equal(2700, map.TFLLTarget[0].DataPt.Y);

                    // Waiting until the server reports 5 ensures the earlier write has landed
                    // before Apply starts.
                    Assert.True(Ui.PumpUntil(() => app.Value("TFLMXJTMP") == "5", 3000));
                    app.Click("btnModeApply_Click");
                    // Apply disables its button while it works. The wait then expects pasted rows
                    // 0 and 1 echoed as running values, with row 2, which was not pasted, keeping
                    // 2,630.00, and the button enabled again.
                    Assert.False(app.Get<Button>("btnModeApply").Enabled);
                    Assert.True(Ui.PumpUntil(() => map.TFLLRunning[1].Data == "2,705.00" && app.Value("TFLMXJTMP") == "0", 6000));
                    Assert.Equal("2,700.00", map.TFLLRunning[0].Data);
                    Assert.Equal("2,630.00", map.TFLLRunning[2].Data);
                    Assert.True(app.Get<Button>("btnModeApply").Enabled);
                    Assert.Equal(new[] { "Open" }, Ui.Boxes);
                }
            });
        }

        /// <summary>
        /// Presses at the given point, moves up by dy pixels and releases. Screen Y grows
        /// downwards, so p.Y - dy raises the point. Coordinates are rounded to whole pixels first.
        /// </summary>
        static void Drag(zgMode chart, PointF from, int dy)
        {
            Point p = Point.Round(from);
            App.Call(chart, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            App.Call(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, p.X, p.Y - dy, 0));
            App.Call(chart, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y - dy, 0));
        }

        [Fact]
        public void DraggingATargetPointRaisesItsValue()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    app.Tab("tabBBulk");
                    Ui.Pump(100);
                    clsMapMode map = app.Get<clsMapMode>("BBulk");
                    // Point 4's target is set to 2800 and the map refreshed, so the point's screen
                    // position is known before the drag.
                    map.TFLLTarget[4].Data = "2800";
                    app.Call("RefreshMap");
                    zgMode chart = app.Get<zgMode>("zgMode");
                    GraphPane pane = chart.GraphPane;
                    // GeneralTransform with AxisXYScale turns axis values into pixel coordinates
                    // on the control, which is where the mouse presses.
                    PointF at = pane.GeneralTransform(map.TFLLTarget[4].DataPt.X, 2800, CoordType.AxisXYScale);

                    // ZedGraph's own zoom box needs Windows' GDI, so it is off for the drag that
                    // Enable Point Drag does not allow.
                    chart.IsEnableHZoom = chart.IsEnableVZoom = false;
                    Drag(chart, at, 10);
                    // With point drag not enabled, the same drag leaves the target unchanged.
                    Assert.Equal("2800", map.TFLLTarget[4].Data);
                    chart.IsEnableHZoom = chart.IsEnableVZoom = true;

                    bool moved = false;
                    chart.ItemMove += () => moved = true;
                    app.Get<CheckBox>("chkEnableDrag").Checked = true;
                    // This is the number of Y units per pixel. A 10-pixel drag should raise the
                    // target by ten times this, checked to three decimals. For example, a 0 to
                    // 3000 scale over a 300-pixel chart gives 10 per pixel, so the target becomes
                    // 2900.
                    double perPixel = (pane.YAxis.Scale.Max - pane.YAxis.Scale.Min) / pane.Chart.Rect.Height;
                    Drag(chart, at, 10);
                    Assert.Equal(2800 + 10 * perPixel, double.Parse(map.TFLLTarget[4].Data), 3);
                    Assert.True(moved);
                    // After the drag, the zoom flags are expected to be back on and the private
                    // ptdrag flag cleared, so drag mode does not carry into later mouse use.
                    Assert.True(chart.IsEnableVZoom);
                    Assert.False(App.Of<bool>(chart, "ptdrag"));
                    Assert.Equal("2,650.00", map.TFLLRunning[4].Data);
                    // The point-value handler is called directly for index 4 of the running curve
                    // to get its tooltip text.
                    string tip = (string)App.Call(chart, "zgMode_PointValueEvent", chart, pane, pane.CurveList["TFLMAX Running"], 4);
                    Assert.Equal("TFLMAX Running: T3 400, 2,650.00", tip);
                }
            });
        }
    }
}
