/*
 * Drives the main form through a fast-log session and checks the flame charts on the Monitor tab.
 * The fast-log check box is turned off so that its timer is not running, and points are logged by
 * calling the tick handler directly, which lets the test set the count. The bulk and ring charts
 * are each expected to show that count once their inner tab is selected. Clearing the log, or
 * dropping Setup tags that a logged point needs, is expected to leave the charts empty.
 */
using System.Windows.Forms;
using SuperMapper.Cntl;
using Xunit;
using ZedGraph;

namespace SuperMapper.Tests
{
    public class FlameChartTests
    {
        [Fact]
        public void FastLoggedPointsFillTheBulkAndRingCharts()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    app.Get<CheckBox>("cbFastLog").Checked = false;
                    Assert.False(app.Get<Timer>("tmrFastLog").Enabled);
                    // The count is read before the three ticks, so the expected total holds
                    // whatever was logged earlier. It is read from TFLCYCS but later checked
                    // against T3SEL, so the test expects every item's log to grow together.
                    int logged = app.Item("TFLCYCS").FastLog.Count;
                    for (int i = 0; i < 3; i++)
                        app.Call("tmrFastLog_Tick", app.Form, System.EventArgs.Empty);
                    logged += 3;
                    Assert.Equal(logged, app.Item("T3SEL").FastLog.Count);

                    app.Tab("tabMonitor");
                    TabControl inner = app.Get<TabControl>("tabMonInner");
                    inner.SelectedTab = app.Get<TabPage>("tabMonInBulk");
                    Ui.Pump(50);
                    // Curves are looked up by label. The ZedGraph CurveList string indexer returns
                    // null for an unknown label, and the NotNull check on B TFLMAX guards against
                    // that.
                    zgModeIn chart = app.Get<zgModeIn>("zgModeIn");
                    CurveList curves = chart.GraphPane.CurveList;
                    Assert.Equal(5, chart.Maps.Count);
                    Assert.NotNull(curves["B TFLMAX"]);
                    Assert.Equal(logged, curves["TFLCYCS Bleed"].Points.Count);
                    Assert.Equal(0, curves["TFLCYCS Push High"].Points.Count);
                    Assert.Equal(650, curves["TFLCYCS Bleed"].Points[0].X);
                    Assert.Equal(2700, curves["TFLCYCS Bleed"].Points[0].Y);
                    Assert.True(curves["AB TFLMAX"].Label.IsVisible);
                    Assert.False(curves["B TFLMAX"].Label.IsVisible);

                    inner.SelectedTab = app.Get<TabPage>("tabMonInRing");
                    Ui.Pump(50);
                    // The curve list is fetched again after the ring tab is selected, because the
                    // ring curves such as TFLIDFS Points are expected only in the rebuilt list.
                    curves = chart.GraphPane.CurveList;
                    Assert.Equal(4, chart.Maps.Count);
                    Assert.Equal(logged, curves["TFLIDFS Points"].Points.Count);

                    // The curve list checked after Clear is the one already held, so Clear is
                    // expected to empty the existing curves in place rather than wait for the next
                    // tab change.
                    app.Click("btClearFastLog_Click");
                    Assert.Equal(0, curves["TFLIDFS Points"].Points.Count);

                    // A point logged before a tag it needs was taken out of Setup is left off.
                    app.Call("tmrFastLog_Tick", app.Form, System.EventArgs.Empty);
                    app.Data.SetupData.RemoveAll(d => d.Name == "DWB36PCT" || d.Name == "TFLODFS");
                    // DataUpdate is called directly so the chart redraws from the log without a
                    // tab change, after the two tags are gone.
                    chart.DataUpdate();
                    Assert.Equal(0, curves["TFLIDFS Points"].Points.Count);
                    inner.SelectedTab = app.Get<TabPage>("tabMonInBulk");
                    Ui.Pump(50);
                    Assert.Equal(0, chart.GraphPane.CurveList["TFLCYCS Bleed"].Points.Count);
                    Assert.Equal(new[] { "Open" }, Ui.Boxes);
                }
            });
        }
    }
}
