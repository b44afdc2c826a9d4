/*
 * Exercises the Monitor tab: its grids, special text boxes and bar graphs, and the buttons that
 * write control values to the server. Refreshing is done by calling tmrRefresh_Tick directly, so
 * values appear without waiting for the timer. The grid tests show that monitor lists hold the
 * same item objects as Setup, and that Insert, Sort and Cut act on the grid last entered. Writes
 * are checked by waiting until the server reports the new values.
 */
using System.Windows.Forms;
using SuperMapper.Apps;
using SuperMapper.Cntl;
using Xunit;

namespace SuperMapper.Tests
{
    public class MonitorTests
    {
        [Fact]
        public void MonitorShowsLiveGridsBoxesAndBars()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    app.Tab("tabMonitor");
                    app.Call("tmrRefresh_Tick", app.Form, System.EventArgs.Empty);
                    dgvMonitor comb = app.Get<dgvMonitor>("dgvMonComb");
                    Assert.Equal(16, comb.RowCount);
                    Assert.Equal("BRNDMD", comb.Rows[0].Cells["Item"].Value);
                    Assert.Equal("25", comb.Rows[0].Cells["Value"].Value);
                    // The special boxes show server values as text: a boolean as False and a
                    // number with two decimals.
                    Assert.Equal("False", app.Get<tbSpecial>("tbExtmmi").Text);
                    Assert.Equal("0.20", app.Get<tbSpecial>("tbTabali").Text);
                    Assert.Equal("BRNDMD", app.Get<clsBarGraph>("bgBrndmd").ItemName);
                    Assert.True(app.Get<Button>("btnTfldmdjaUp").Enabled);
                    Assert.Equal(new[] { "Open" }, Ui.Boxes);

                    // A box's item cut from Setup: the Monitor tab says so and keeps refreshing.
                    app.Tab("tabSetup");
                    // The row index comes from the Setup list, which the grid is expected to
                    // follow row for row.
                    int at = app.Data.SetupData.FindIndex(d => d.Name == "TABALI");
                    App.SelectRows(app.Get<DataGridView>("dgvSetup"), at, at);
                    app.Click("CutMenu_Click");
                    app.Tab("tabMonitor");
                    app.Call("tmrRefresh_Tick", app.Form, System.EventArgs.Empty);
                    Assert.Equal(new[] { "Open", "Monitor" }, Ui.Boxes);
                }
            });
        }

        [Fact]
        public void InsertCutAndSortAGrid()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    // An item cut and inserted again: the monitor list takes the new one.
                    int at = app.Data.SetupData.FindIndex(d => d.Name == "WB3");
                    // WB3 sits at index 3 of the air list after import. Same checks object
                    // identity, not a match by name.
                    DataItem wb3 = new DataItem("WB3", app.Data.SetupData[at].Tag, "lbm/s");
                    app.Data.SetupData[at] = wb3;
                    app.Tab("tabMonitor");
                    Assert.Same(wb3, app.Data.AirMonData[3]);
                    // Entering the air grid makes it the grid that the Insert, Sort and Cut menu
                    // entries act on.
                    app.Call("dgvMonAir_Enter", app.Form, System.EventArgs.Empty);
                    dgvMonitor air = app.Get<dgvMonitor>("dgvMonAir");
                    app.Click("insertMenu_Click");
                    // The browse form is looked up after the click, so Insert is expected to leave
                    // it open. It is disposed by hand at the end.
                    Form browse = app.Get<Form>("frmMonBrowse");
                    ListBox items = App.Of<ListBox>(browse, "lbItems");
                    // The index is taken from the Setup list, so the browser is expected to list
                    // Setup items in the same order.
                    items.SelectedIndex = app.Data.SetupData.FindIndex(d => d.Name == "T3SEL");
                    App.Call(browse, "lbItems_DoubleClick", browse, System.EventArgs.Empty);
                    Assert.Equal(5, app.Data.AirMonData.Count);
                    // The picked item goes in at the top of the air list, raising its count from 4
                    // to 5.
                    Assert.Equal("T3SEL", app.Data.AirMonData[0].Name);

                    app.Click("sortMenu_Click");
                    // Sort orders by name, which brings CDPSEL to the top. Row 0 is then the one
                    // cut.
                    Assert.Equal("CDPSEL", app.Data.AirMonData[0].Name);
                    App.SelectRows(air, 0, 0);
                    app.Click("CutMenu_Click");
                    Assert.Equal(4, app.Data.AirMonData.Count);
                    Assert.DoesNotContain(app.Data.AirMonData, d => d.Name == "CDPSEL");
                    browse.Dispose();
                }
            });
        }

        [Fact]
        public void ControlsWriteAndReadBack()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    app.Tab("tabMonitor");
                    app.Get<ComboBox>("cbBrnrequtmp").SelectedItem = "25";
                    // Each button writes its own tag. The combo values go out as they are, while
                    // Up and Dn add or subtract the increment box. So 20 taken up gives 20, and 5
                    // taken down gives -5.
                    app.Click("btnMainControl_Click");
                    app.Get<ComboBox>("cbAbalontmp1").SelectedItem = "False";
                    app.Click("btnAbalonApply_Click");
                    app.Get<tbSpecial>("tbIncbulk").Text = "20";
                    app.Click("btnTflmaxjaUp_Click");
                    app.Get<tbSpecial>("tbIncRing").Text = "5";
                    app.Click("btnTflischjaDn_Click");
                    Assert.True(Ui.PumpUntil(() => app.Value("BRNREQUTMP") == "25" && app.Value("ABALONTMP1") == "False"
                        && app.Value("TFLMXJTMP") == "20" && app.Value("TFLISJTMP") == "-5", 4000));
                    // Tags the buttons did not touch are expected to keep their values; they are
                    // checked after the wait.
                    Assert.Equal("False", app.Value("EXTMMI"));
                    Assert.Equal("0", app.Value("BRNREQLTMP"));

                    app.Get<tbSpecial>("tbIncbulk").Text = "20";
                    // Stepping back by the same amounts returns both adjust tags to 0.
                    app.Click("btnTflmaxjaDn_Click");
                    app.Click("btnTflischjaUp_Click");
                    Assert.True(Ui.PumpUntil(() => app.Value("TFLMXJTMP") == "0" && app.Value("TFLISJTMP") == "0", 4000));

                    // An increment that is not a number, or a negative one taken down, writes nothing.
                    app.Get<tbSpecial>("tbIncbulk").Text = "abc";
                    app.Click("btnTflmaxjaUp_Click");
                    app.Get<tbSpecial>("tbIncbulk").Text = "-5";
                    app.Click("btnTflmaxjaDn_Click");
                    Assert.Equal(1, app.Opc.Adjust(app.Item("TFLMXJTMP"), "abc"));
                    // The pause gives any stray write time to reach the server before the value is
                    // checked to still be 0.
                    Ui.Pump(700);
                    Assert.Equal("0", app.Value("TFLMXJTMP"));
                    Assert.Equal(new[] { "Open" }, Ui.Boxes);
                }
            });
        }
    }
}
