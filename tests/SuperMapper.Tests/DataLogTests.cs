/*
 * Logs two data points after connecting, then checks the log grid: its seven columns, that values
 * are read-only while Note is editable, that a note edited in the grid lands in that item's log,
 * and that cutting a selected row drops that point from the log.
 */
using System.Windows.Forms;
using SuperMapper.Apps;
using Xunit;

namespace SuperMapper.Tests
{
    public class DataLogTests
    {
        [Fact]
        public void LoggedPointsShowEditAndCut()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    // Runs one refresh tick straight away instead of waiting for the form's timer.
                    app.Call("tmrRefresh_Tick", app.Form, System.EventArgs.Empty);
                    app.Item("T3SEL").Visible = true;
                    app.Tab("tabDataLog");
                    app.Click("btnLogData_Click");
                    app.Click("btnLogData_Click");
                    Assert.Equal(2, app.Data.LogCount);
                    DataGridView dgv = app.Get<DataGridView>("dgvDataLog");
                    Assert.Equal(7, dgv.Columns.Count);
                    Assert.Equal("650.00", dgv.Rows[1].Cells["T3SEL"].Value);
                    Assert.True(dgv.Columns["T3SEL"].ReadOnly);
                    Assert.False(dgv.Columns["Note"].ReadOnly);

                    dgv.CurrentCell = dgv.Rows[0].Cells["Note"];
                    dgv.BeginEdit(true);
                    dgv.EditingControl.Text = "lit off";
                    dgv.EndEdit();
                    Assert.Equal("lit off", app.Item("Note").Log[0]);

                    App.SelectRows(dgv, 0, 0);
                    app.Click("CutMenu_Click");
                    Assert.Equal(1, app.Data.LogCount);
                    Assert.Single(app.Item("Note").Log);
                    // After row 0 is cut, the one note left belongs to the second point, so it is
                    // not the edited text.
                    Assert.NotEqual("lit off", app.Item("Note").Log[0]);
                    Assert.Equal(new[] { "Open" }, Ui.Boxes);
                }
            });
        }
    }
}
