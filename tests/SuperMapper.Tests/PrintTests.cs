/*
 * Checks Page Setup, Print Preview and Print on the Setup tab, using the static PrintDocument held
 * in a private field of Vtools, which is reached by reflection. Pages are counted by a PrintPage
 * handler. Jobs are counted with the CUPS lpstat tool before and after. Only Print is expected to
 * add a job; preview draws pages without sending one.
 */
using System.Diagnostics;
using System.Drawing;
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
                    System.Type vtools = typeof(frmMain).Assembly.GetType("SuperMapper.Apps.Vtools");
                    PrintDocument doc = (PrintDocument)vtools.GetField("printDocument", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    int pages = 0;
                    doc.PrintPage += delegate { pages++; };
                    int jobs = Jobs();

                    app.Click("msPageSetup_Click");
                    Assert.Contains("Page Setup", Ui.Boxes);
                    app.Click("msPrintPreview_Click");
                    Assert.True(pages >= 1);
                    // The page count is reset so that the print check sees only the pages Print
                    // itself draws.
                    pages = 0;
                    app.Click("msPrint_Click");
                    Assert.Equal(1, pages);
                    Assert.Equal(jobs + 1, Jobs());
                    app.Click("msPrintPreview_Click");
                    Assert.Equal(jobs + 1, Jobs());
                    Assert.Contains("Print", Ui.Boxes);
                    Assert.DoesNotContain("Error", Ui.Boxes);
                }
            });
        }

        // The jobs the default printer's queue has taken.
        static int Jobs()
        {
            // The output is read to the end before waiting for exit, so the child cannot block on
            // a full pipe.
            Process p = Process.Start(new ProcessStartInfo("lpstat", "-W all -o") { UseShellExecute = false, RedirectStandardOutput = true });
            string jobs = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // lpstat writes one line per job. Blank lines are dropped, so an empty queue counts as
            // zero.
            return jobs.Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries).Length;
        }
    }
}
