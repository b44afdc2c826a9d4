/*
 * Checks the main form at start-up and on the way out. A new form is expected to show fifteen
 * tabs, a Disconnected status and no messages. Exit and closing the form are each expected to end
 * the connection. The OPC object is held before closing so that its status can still be read after
 * the form is gone.
 */
using System.Linq;
using System.Windows.Forms;
using SuperMapper.Apps;
using Xunit;

namespace SuperMapper.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormLoadsWithItsTabsDisconnected()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    Assert.Equal("Super Mapper", app.Form.Text);
                    string[] tabs = app.Get<TabControl>("tabMain").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
                    Assert.Equal(new[] { "Summary", "Setup", "Monitor", "Data Log" }, tabs.Take(4));
                    Assert.Equal(new[] { "Transition", "ABAL" }, tabs.Skip(13));
                    Assert.Equal(15, tabs.Length);
                    Assert.Equal("Disconnected", app.Get<TextBox>("tbStatus").Text);
                    Assert.True(app.Get<Button>("btnSetConnection").Enabled);
                    Assert.Empty(Ui.Boxes);
                }
            });
        }

        [Fact]
        public void ExitAndClosingDisconnect()
        {
            Ui.Run(() =>
            {
                // No using block here, because Exit disposes the first form, while the second is
                // closed and then disposed by hand.
                App app = new App();
                app.ImportCfg();
                app.Connect();
                OPCread opc = app.Opc;
                app.Click("exitMenu_Click");
                Assert.True(app.Form.IsDisposed);
                Assert.Equal("Disconnected", opc.Status());

                app = new App();
                app.ImportCfg();
                app.Connect();
                opc = app.Opc;
                // Close, unlike Exit, leaves disposal to the later app.Dispose call.
                app.Form.Close();
                Ui.Pump(50);
                Assert.Equal("Disconnected", opc.Status());
                app.Dispose();
                Assert.Equal(new[] { "Open", "Open" }, Ui.Boxes);
            });
        }
    }
}
