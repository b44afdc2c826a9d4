/*
 * Checks the Help menu's About and Help entries, and the Edit menu's Select All followed by Copy
 * on two tabs. The About box must close before the click returns, because the version is read
 * right after the click. A WinForms timer is therefore started beforehand; it looks through the
 * open forms, reads the version label and presses OK. The copy test reads the clipboard as
 * tab-separated rows. It chooses which monitor grid the menu acts on by calling the grids' Enter
 * handlers.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SuperMapper.Cntl;
using Xunit;

namespace SuperMapper.Tests
{
    public class HelpEditTests
    {
        [Fact]
        public void AboutShowsTheVersionAndTheHelpPageShipsBesideTheProgram()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    // The About box is read, then closed by its OK button.
                    string version = null;
                    Timer reader = new Timer();
                    reader.Interval = 100;
                    // Each tick does nothing until the About form appears. Once the form is found,
                    // the timer is stopped before anything else, so a later tick cannot press OK a
                    // second time.
                    reader.Tick += delegate
                    {
                        Form about = Application.OpenForms.Cast<Form>().SingleOrDefault(f => f is frmAbout);
                        if (about == null) return;
                        reader.Stop();
                        version = about.Controls["lblVersion"].Text;
                        ((Button)about.AcceptButton).PerformClick();
                    };
                    reader.Start();
                    app.Click("aboutMenu_Click");
                    Assert.Equal("Version " + typeof(frmMain).Assembly.GetName().Version, version);
                    Assert.True(app.Form.Enabled);
                    app.Click("helpMenu_Click");
                    Assert.Empty(Ui.Boxes);
                }
            });
            // The help page is looked for under the test's base directory after the form is
            // disposed, so it is expected to be copied beside the built program.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Assert.Contains("Setup", File.ReadAllText(Path.Combine(dir, "Help", "HelpMain.htm")));
        }

        [Fact]
        public void SelectAllCopiesTheWholeGridOfTheTabShown()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Tab("tabSetup");
                    app.Click("selectAllMenu_Click");
                    app.Click("CopyMenu_Click");
                    // TrimEnd removes the trailing line break so the split yields no empty last
                    // row. The expected count is one header row plus one row per Setup item.
                    string[] rows = Clipboard.GetText().TrimEnd().Split('\n');
                    Assert.Equal(app.Data.SetupData.Count + 1, rows.Length);
                    Assert.Contains("Name\tTag\tUnits", rows[0]);
                    Assert.Contains("Engine.T3SEL", Clipboard.GetText());

                    app.Tab("tabMonitor");
                    // Entering the combustion grid and then the engine grid leaves the engine grid
                    // as the one that Select All and Copy act on, which the Same check confirms.
                    app.Call("dgvMonComb_Enter", app.Form, EventArgs.Empty);
                    app.Call("dgvMonEng_Enter", app.Form, EventArgs.Empty);
                    Assert.Same(app.Get<dgvMonitor>("dgvMonEng"), app.Get<dgvMonitor>("dgvmonsel"));
                    app.Click("selectAllMenu_Click");
                    app.Click("CopyMenu_Click");
                    Assert.Equal(9, Clipboard.GetText().TrimEnd().Split('\n').Length);
                }
            });
        }
    }
}
