/*
 * Drives the summary grid's insert, cut and move menu actions on the UI thread and checks the list
 * in app.Data.Summary after each one, with every step starting from the order the step before
 * left.
 */
using System.Windows.Forms;
using Xunit;

namespace SuperMapper.Tests
{
    public class SummaryTests
    {
        [Fact]
        public void InsertCutAndMoveRows()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.Tab("tabSetup");
                    app.Tab("tabSummary");
                    DataGridView dgv = app.Get<DataGridView>("dgvSummary");
                    var summary = app.Data.Summary;

                    // The list starts with seven rows; inserting at row 1 puts a blank label there
                    // and shifts Site: from 1 to 2.
                    App.SelectRows(dgv, 1, 1);
                    app.Click("insertMenu_Click");
                    Assert.Equal(8, summary.Count);
                    Assert.Equal("", summary[1].Label);
                    Assert.Equal("Site:", summary[2].Label);

                    App.SelectRows(dgv, 1, 1);
                    app.Click("CutMenu_Click");
                    Assert.Equal(7, summary.Count);
                    Assert.Equal("Site:", summary[1].Label);

                    // The order is now Customer:, Site:, Engine Model:; moving rows 0 and 1 down
                    // one brings Engine Model: first, and moving rows 1 and 2 up restores the
                    // order.
                    App.SelectRows(dgv, 0, 1);
                    app.Click("moveDownMenu_Click");
                    Assert.Equal(new[] { "Engine Model:", "Customer:", "Site:" }, new[] { summary[0].Label, summary[1].Label, summary[2].Label });
                    App.SelectRows(dgv, 1, 2);
                    app.Click("moveUpMenu_Click");
                    Assert.Equal(new[] { "Customer:", "Site:", "Engine Model:" }, new[] { summary[0].Label, summary[1].Label, summary[2].Label });

                    // Editing a grid cell writes straight through to the list item.
                    dgv.Rows[0].Cells["Data"].Value = "Test Customer";
                    Assert.Equal("Test Customer", summary[0].Data);
                }
            });
        }
    }
}
