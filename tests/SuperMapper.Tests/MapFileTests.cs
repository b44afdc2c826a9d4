/*
 * Exports the running maps to a temporary CSV file and imports an edited copy back as map targets.
 * The first export runs before InitMaps and is expected to be refused with an Import CSV message.
 * The temp path is set as the file answer before each later menu click. One line is changed and
 * imported again, and only that point's target is expected to change.
 */
using System;
using System.IO;
using System.Linq;
using SuperMapper.Apps;
using Xunit;

namespace SuperMapper.Tests
{
    public class MapFileTests
    {
        [Fact]
        public void ExportedRunningMapsImportBackAsTargets()
        {
            Ui.Run(() =>
            {
                // A GUID makes the file name unique for each run. The file is deleted after the
                // form is disposed.
                string file = Path.Combine(Path.GetTempPath(), "sm" + Guid.NewGuid().ToString("N") + ".csv");
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Connect();
                    app.Tab("tabSetup");
                    app.Click("exportRunningMapsMenu_Click");
                    Assert.Contains("Import CSV", Ui.Boxes);

                    app.Call("InitMaps");
                    Ui.FileAnswer = file;
                    app.Click("exportRunningMapsMenu_Click");
                    string[] lines = File.ReadAllLines(file);
                    Assert.Equal("Mode =,B,Bulk", lines[0]);
                    Assert.Equal("T254A_1.Y_1,210,2610.00", lines[1]);
                    Assert.Equal(13 * 12 + 16 * 3, lines.Length);

                    File.WriteAllLines(file, lines.Select(l => l.Replace("T256A_4.Y_3,550,2480.00", "T256A_4.Y_3,550,2999")));
                    Ui.FileAnswer = file;
                    app.Click("importMapTargetsMenu_Click");
                    clsMapMode abring = app.Get<clsMapMode>("ABRing");
                    Assert.Equal("2999", abring.TFLRTarget[2].Data);
                    // The running value keeps the thousands-separated format from the server,
                    // while the imported target keeps the text exactly as written in the file.
                    Assert.Equal("2,480.00", abring.TFLRRunning[2].Data);
                    Assert.DoesNotContain("Super Mapper", Ui.Boxes);
                }
                File.Delete(file);
            });
        }
    }
}
