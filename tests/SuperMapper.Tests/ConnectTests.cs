/*
 * Drives Set Connection through the real connect window. One test connects to the server named in
 * the data file, checks the running status, sampled values and that the same button then
 * disconnects; the other selects a server the host lacks and checks that the failure leaves the
 * window open and the main form usable.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SuperMapper.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void SetConnectionRunsAndSamplesUntilDisconnect()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    TextBox status = app.Get<TextBox>("tbStatus");
                    Assert.Equal("Running", status.Text);
                    Assert.Equal(Color.Lime, status.BackColor);
                    Assert.Equal("Disconnect", app.Get<Button>("btnSetConnection").Text);
                    Assert.True(app.Form.Enabled);
                    Assert.Equal("650.00", app.Value("T3SEL"));
                    Assert.Equal("2,610.00", app.Value("T254A_1.Y_1"));

                    // Once connected the same button disconnects, and its label returns to Set
                    // Connection.
                    app.Click("btnSetConnection_Click");
                    Assert.Equal("Disconnected", status.Text);
                    Assert.Equal("Set Connection", app.Get<Button>("btnSetConnection").Text);
                    Assert.Equal(new[] { "Open" }, Ui.Boxes);
                }
            });
        }

        [Fact]
        public void AServerTheHostLacksFailsAndTheWindowStays()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Tab("tabSetup");
                    app.Click("btnSetConnection_Click");
                    Form connect = app.Get<Form>("frmConnect");
                    Ui.Pump(100);
                    ListBox servers = App.Of<ListBox>(connect, "lbServers");
                    // Browsing lists exactly the one server that the data file names.
                    Assert.Equal(new object[] { "SuperMapper.OPCStandIn.1" }, servers.Items.Cast<object>());
                    // A name added to the list by hand is the way to select a server that browsing
                    // never offers.
                    servers.Items.Add("No.Such.Server");
                    servers.SelectedIndex = 1;
                    App.Call(connect, "btnConnect_Click", connect, System.EventArgs.Empty);
                    // Connect fails inside OPCread, which shows a box captioned Connect Error;
                    // Status is not Running, so the window is not closed.
                    Assert.Contains("Connect Error", Ui.Boxes);
                    Assert.False(connect.IsDisposed);
                    Assert.Equal("Disconnected", app.Opc.Status());

                    // After the window is closed without a connection, the main form is enabled
                    // again and still reads Disconnected.
                    connect.Close();
                    Ui.Pump(50);
                    Assert.True(app.Form.Enabled);
                    Assert.Equal("Disconnected", app.Get<TextBox>("tbStatus").Text);
                }
            });
        }
    }
}
