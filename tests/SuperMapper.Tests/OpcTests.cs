/*
 * Checks two ways the server link fails: an item the server lacks, added before connecting, and a
 * write the server refuses. Each is expected to raise an error message and leave the link
 * Disconnected.
 */
using SuperMapper.Apps;
using Xunit;

namespace SuperMapper.Tests
{
    public class OpcTests
    {
        [Fact]
        public void AnItemTheServerLacksStopsSampling()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Data.SetupData.Add(new DataItem("GHOST", "Engine.GHOST", "", false));
                    app.Connect();
                    Assert.Contains("Add Items Error", Ui.Boxes);
                    Assert.Equal("Disconnected", app.Opc.Status());
                }
            });
        }

        [Fact]
        public void AWriteTheServerRefusesDisconnects()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    // Import marks T3SEL as writable, so the refusal here comes from the server
                    // side.
                    Assert.Equal(1, app.Opc.Command(app.Item("T3SEL"), "700"));
                    Assert.Contains("Write Error", Ui.Boxes);
                    Assert.Equal("Disconnected", app.Opc.Status());
                }
            });
        }
    }
}
