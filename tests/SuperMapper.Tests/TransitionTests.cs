/*
 * Loads and connects a configuration, pastes clipboard text twice into the dgvOuterAccel grid's
 * editable Target column, applies it, and checks the named values that result; the apply completes
 * later, so the test waits for the pasted values to read back before checking.
 */
using System;
using System.Windows.Forms;
using SuperMapper.Apps;
using SuperMapper.Cntl;
using Xunit;

namespace SuperMapper.Tests
{
    public class TransitionTests
    {
        [Fact]
        public void PastedTransitionTargetsApply()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    app.Tab("tabTransition");
                    dgvTransition outer = app.Get<dgvTransition>("dgvOuterAccel");
                    Assert.Equal(16, outer.RowCount);
                    Assert.Equal(23, app.Get<dgvTransition>("dgvInnerDecel").RowCount);
                    Assert.Equal("14", outer.Rows[1].Cells["BRNDMD"].Value);
                    Assert.Equal("1.50", outer.Rows[0].Cells["Data"].Value);
                    // Because Data is read-only and Target is editable, a paste fills Target.
                    Assert.True(outer.Columns["Data"].ReadOnly);
                    Assert.False(outer.Columns["Target"].ReadOnly);

                    // Raises the grid's Enter handler directly, as a focus change would, before
                    // pasting.
                    app.Call("dgvTrans_Enter", outer, EventArgs.Empty);
                    // A copied block with its header row: the last column is pasted.
                    Clipboard.SetText("Name\tBRNDMD\tData\tTarget\r\nT256A_6.Y_3\t16\t2.25\t9.5\r\nT256A_6.Y_4\t18\t2.50\t9.75");
                    // Three rows are selected against two data lines; the expected result has 9.5
                    // and 9.75 repeating across OuterAccel entries 2 to 5, while entry 1 keeps
                    // 2.00.
                    App.SelectRows(outer, 2, 4);
                    app.Click("PasteMenu_Click");
                    clsTrans trans = app.Get<clsTrans>("Trans");
                    Assert.Equal(new[] { "2.00", "9.5", "9.75", "9.5", "9.75" },
                        new[] { trans.OuterAccel[1].Target, trans.OuterAccel[2].Target, trans.OuterAccel[3].Target, trans.OuterAccel[4].Target, trans.OuterAccel[5].Target });
                    Assert.Equal("9.75", outer.Rows[3].Cells["Target"].Value);
                    // Lines that end in a line feed alone, as the grids' own Copy gives here.
                    Clipboard.SetText("9.25\n9.5\n");
                    App.SelectRows(outer, 6, 7);
                    app.Click("PasteMenu_Click");
                    Assert.Equal(new[] { "9.25", "9.5" }, new[] { trans.OuterAccel[6].Target, trans.OuterAccel[7].Target });

                    app.Click("btnTransitionApply_Click");
                    // Messages are pumped, with a limit of 4000, until entry 3 reads back its
                    // pasted 9.75 as Data.
                    Assert.True(Ui.PumpUntil(() => trans.OuterAccel[3].Data == "9.75", 4000));
                    // Each Y_n name maps to OuterAccel entry n-1 and shows two decimals, so Y_3
                    // shows entry 2's 9.5 as 9.50; Y_9 lies outside both pastes and keeps 5.50.
                    Assert.Equal("9.50", app.Value("T256A_6.Y_3"));
                    Assert.Equal("9.75", app.Value("T256A_6.Y_6"));
                    Assert.Equal("9.25", app.Value("T256A_6.Y_7"));
                    Assert.Equal("5.50", app.Value("T256A_6.Y_9"));
                    // Across the pastes and the apply, Ui.Boxes is expected to hold only Open.
                    Assert.Equal(new[] { "Open" }, Ui.Boxes);
                }
            });
        }
    }
}
