using System.Drawing.Printing;
using System.Reflection;
using Xunit;

namespace SuperMapper.Tests
{
    public class PrintTests
    {
        [Fact]
        public void PageSetupPrintAndPreviewDrawTheTabShown()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Tab("tabSetup");
                    PrintDocument doc = (PrintDocument)typeof(frmMain).Assembly.GetType("SuperMapper.Apps.Vtools")
                        .GetField("printDocument", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    int pages = 0;
                    doc.PrintPage += delegate { pages++; };

                    app.Click("msPageSetup_Click");
                    Assert.Contains("Page Setup", Ui.Boxes);
                    app.Click("msPrintPreview_Click");
                    Assert.True(pages >= 1);
                    pages = 0;
                    app.Click("msPrint_Click");
                    Assert.Equal(1, pages);
                    Assert.Contains("Print", Ui.Boxes);
                    Assert.DoesNotContain("Error", Ui.Boxes);
                }
            });
        }
    }
}
