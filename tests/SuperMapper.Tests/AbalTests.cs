/*
 * Exercises the ABAL tab after importing the server file and connecting. It edits a blowout
 * calibration target in the grid, checks that the edit reaches the ABAL object at once, applies
 * it, and waits until the written value returns as data.
 */
using System;
using SuperMapper.Apps;
using SuperMapper.Cntl;
using Xunit;

namespace SuperMapper.Tests
{
    public class AbalTests
    {
        [Fact]
        public void EditedAbalTargetsApply()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    app.Tab("tabABAL");
                    dgvAbal cal = app.Get<dgvAbal>("dgvAbalBCal");
                    Assert.Equal(5, cal.RowCount);
                    Assert.Equal("40", cal.Rows[4].Cells["BRNDMD"].Value);
                    clsABAL abal = app.Get<clsABAL>("ABAL");
                    Assert.Equal("1.50", abal.AcousticSet[2].Data);

                    cal.Rows[1].Cells["Target"].Value = "3.25";
                    Assert.Equal("3.25", abal.BlowoutCal[1].Target);
                    app.Click("btnAbalApply_Click");
                    // The new Data shows up only after messages are pumped, so the test polls for
                    // up to 4000 ms rather than asserting right after the click.
                    Assert.True(Ui.PumpUntil(() => abal.BlowoutCal[1].Data == "3.25", 4000));
                    Assert.Equal("3.25", app.Value("T259A_1.Y_2"));
                    Assert.Equal("1.00", app.Value("T259A_2.Y_2"));
                    // The only dialog answered is the import's file dialog, so no message box came
                    // up along the way.
                    Assert.Equal(new[] { "Open" }, Ui.Boxes);
                }
            });
        }
    }
}
