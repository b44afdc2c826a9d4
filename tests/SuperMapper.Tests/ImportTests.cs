/*
 * Checks that importing the configuration fills the Setup list and the four monitor lists, and
 * that ImportCfg.NewItem derives an item's name and units from its item ID alone.
 */
using System.Linq;
using SuperMapper.Apps;
using Xunit;

namespace SuperMapper.Tests
{
    public class ImportTests
    {
        [Fact]
        public void ImportFillsSetupAndTheMonitorListsOnce()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    DataClass data = app.Data;
                    Assert.Equal(new[] { "Date", "Time", "Note", "NOx", "CO", "O2" }, data.SetupData.Take(6).Select(d => d.Name));
                    DataItem t3 = app.Item("T3SEL");
                    Assert.Equal("Engine.T3SEL", t3.Tag);
                    Assert.Equal("deg F", t3.Units);
                    Assert.True(t3.Write);
                    Assert.Equal(16, data.CombMonData.Count);
                    // Comparing Distinct with the full count shows that the combustion list holds
                    // no entry twice after import.
                    Assert.Equal(data.CombMonData.Count, data.CombMonData.Distinct().Count());
                    Assert.Equal(9, data.EngMonData.Count);
                    Assert.Equal(4, data.AirMonData.Count);
                    Assert.Equal(20, data.FuelMonData.Count);
                    Assert.Equal(new[] { "Open" }, Ui.Boxes);
                }
            });
        }

        [Fact]
        public void NamesAndUnitsComeFromTheItemId()
        {
            // The name is the ID with the leading Ctl. and any trailing .A_NAME or .I_NAME
            // removed. For example, Ctl.T2A_1.Y_3.I_NAME keeps T2A_1.Y_3, even though that part
            // has a dot of its own.
            Assert.Equal("T48SEL", ImportCfg.NewItem("Ctl.T48SEL.A_NAME").Name);
            Assert.Equal("T2A_1.Y_3", ImportCfg.NewItem("Ctl.T2A_1.Y_3.I_NAME").Name);
            // Units depend only on the ID. These cases expect %, psia, rpm and lbm/s, and an empty
            // string where no unit applies, as for BRNDMD.
            Assert.Equal("%", ImportCfg.NewItem("Ctl.TFLAMEPCT").Units);
            Assert.Equal("psia", ImportCfg.NewItem("Ctl.PX36A").Units);
            Assert.Equal("rpm", ImportCfg.NewItem("Ctl.NGGSEL").Units);
            Assert.Equal("lbm/s", ImportCfg.NewItem("Ctl.WFMAX").Units);
            Assert.Equal("", ImportCfg.NewItem("Ctl.BRNDMD").Units);
        }
    }
}
