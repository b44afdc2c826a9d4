/*
 * Checks the Setup tab: its grid rows against the Setup list and live values, Cut and Sort on the
 * list, the Visible column feeding the data log, and the browse form adding a server item. Cut,
 * Sort and Insert change the list itself, and the grid is expected to follow. The browser test
 * removes T48SEL before connecting, adds it back by search and double-click, and then waits for
 * its sampled value.
 */
using System.Linq;
using System.Windows.Forms;
using SuperMapper.Apps;
using Xunit;

namespace SuperMapper.Tests
{
    public class SetupTests
    {
        [Fact]
        public void SetupGridListsTheItemsWithLiveValues()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    DataGridView dgv = app.Get<DataGridView>("dgvSetup");
                    Assert.Equal(app.Data.SetupData.Count, dgv.RowCount);
                    // Grid rows are expected in the same order as the list, so the list index
                    // picks the grid row.
                    int row = app.Data.SetupData.FindIndex(d => d.Name == "T3SEL");
                    Assert.Equal("T3SEL", dgv.Rows[row].Cells["Name"].Value);
                    Assert.Equal("Engine.T3SEL", dgv.Rows[row].Cells["Tag"].Value);
                    Assert.Equal("deg F", dgv.Rows[row].Cells["Units"].Value);
                    Assert.Equal("650.00", dgv.Rows[row].Cells["Value"].Value);
                    Assert.Equal(new[] { "Open" }, Ui.Boxes);
                }
            });
        }

        [Fact]
        public void CutSortAndVisibleChangeTheList()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Tab("tabSetup");
                    Assert.True(app.Get<ToolStripMenuItem>("msSort").Enabled);
                    DataGridView dgv = app.Get<DataGridView>("dgvSetup");
                    var setup = app.Data.SetupData;
                    // Names are kept rather than indexes, since the list shifts after the cut.
                    string[] cut = { setup[6].Name, setup[7].Name };
                    int count = setup.Count;

                    // With no cell selected, Cut leaves the list and the clipboard as they were.
                    dgv.ClearSelection();
                    // A marker text is placed on the clipboard so that any overwrite by Cut would
                    // show.
                    Clipboard.SetText("kept");
                    app.Click("CutMenu_Click");
                    Assert.Equal(count, setup.Count);
                    Assert.Equal("kept", Clipboard.GetText());

                    App.SelectRows(dgv, 6, 7);
                    app.Click("CutMenu_Click");
                    Assert.Equal(count - 2, setup.Count);
                    Assert.Equal(count - 2, dgv.RowCount);
                    Assert.DoesNotContain(setup, d => cut.Contains(d.Name));
                    // The cut rows are copied to the clipboard as text, so the second cut name
                    // appears in it.
                    Assert.Contains(cut[1], Clipboard.GetText());

                    app.Click("sortMenu_Click");
                    // The sort is expected to follow current-culture string order, which the check
                    // repeats with StringComparer.CurrentCulture.
                    Assert.Equal(setup.Select(d => d.Name).OrderBy(n => n, System.StringComparer.CurrentCulture), setup.Select(d => d.Name));

                    int row = setup.FindIndex(d => d.Name == "T3SEL");
                    // Setting the grid cell is expected to write through to the item's Visible
                    // flag, and a visible item gets its own column on the Data Log grid.
                    dgv.Rows[row].Cells["Visible"].Value = true;
                    Assert.True(setup[row].Visible);
                    app.Tab("tabDataLog");
                    Assert.NotNull(app.Get<DataGridView>("dgvDataLog").Columns["T3SEL"]);
                }
            });
        }

        [Fact]
        public void BrowserAddsAServerItemThatThenSamples()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Data.SetupData.RemoveAll(d => d.Name == "T48SEL");
                    app.Connect();
                    app.Tab("tabSetup");
                    app.Click("insertMenu_Click");
                    Form browse = app.Get<Form>("frmBrowse");
                    ListBox items = App.Of<ListBox>(browse, "lbItems");
                    // Lower-case search text is expected to find Engine.T48SEL, so Find ignores
                    // case.
                    App.Of<TextBox>(browse, "tbFind").Text = "t48sel";
                    App.Call(browse, "btnFind_Click", browse, System.EventArgs.Empty);
                    Assert.Equal("Engine.T48SEL", items.SelectedItem);
                    App.Call(browse, "lbItems_DoubleClick", browse, System.EventArgs.Empty);

                    // The new item goes first in the Setup list, with its name and units derived
                    // from the tag and with Read access.
                    DataItem added = app.Data.SetupData[0];
                    Assert.Equal("T48SEL", added.Name);
                    Assert.Equal("Engine.T48SEL", added.Tag);
                    Assert.Equal("deg F", added.Units);
                    Assert.Equal("Read", added.Access);

                    // The browse form is closed before the wait, and the value is expected to
                    // arrive by sampling the newly added item.
                    browse.Close();
                    Assert.True(Ui.PumpUntil(() => added.Value == "1,450.00", 4000));
                    Assert.Equal(new[] { "Open" }, Ui.Boxes);
                }
            });
        }
    }
}
