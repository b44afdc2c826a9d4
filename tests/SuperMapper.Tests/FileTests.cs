/*
 * Tests saving and reopening setup files, refusing a file that holds more than setup data, and how
 * DataItem stores a value by its name. The first test round-trips a setup through Save As, New,
 * Open and startup with a file, then checks the per-user registry entries for the .spm extension;
 * the second writes a file by hand with BinaryFormatter, data then host, with an event handler
 * attached; the third runs under the invariant culture so number formats are fixed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using Microsoft.Win32;
using OPC.Common;
using SuperMapper.Apps;
using Xunit;

namespace SuperMapper.Tests
{
    public class FileTests
    {
        [Fact]
        public void SaveAsNewOpenAndStartWithTheFileKeepSetupAndHost()
        {
            Ui.Run(() =>
            {
                // A unique temp name keeps this file apart from any other file.
                string file = Path.Combine(Path.GetTempPath(), "sm" + Guid.NewGuid().ToString("N") + ".spm");
                int items;
                using (App app = new App())
                {
                    app.ImportCfg();
                    app.Data.Summary[0].Data = "Test Customer";
                    // The host is set here and read back after startup with the file, showing the
                    // host is saved with the setup.
                    app.Get<Host>("Host").HostName = "localhost";
                    items = app.Data.SetupData.Count;
                    Ui.FileAnswer = file;
                    app.Click("saveAsMenu_Click");
                    Assert.True(File.Exists(file));

                    app.Click("newMenu_Click");
                    Assert.True(string.IsNullOrEmpty(app.Data.Summary[0].Data));
                    // New resets to six setup items and clears the host name, so the values seen
                    // after Open come from the file.
                    Assert.Equal(6, app.Data.SetupData.Count);
                    Assert.Null(app.Get<Host>("Host").HostName);

                    Ui.FileAnswer = file;
                    app.Click("openMenu_Click");
                    Assert.Equal("Test Customer", app.Data.Summary[0].Data);
                    Assert.Equal(items, app.Data.SetupData.Count);
                }
                using (App app = new App(file))
                {
                    Assert.Equal("Test Customer", app.Data.Summary[0].Data);
                    Assert.Equal(items, app.Data.SetupData.Count);
                    Assert.Equal("localhost", app.Get<Host>("Host").HostName);
                    Assert.Equal("Engine.T3SEL", app.Item("T3SEL").Tag);
                }
                using (RegistryKey ext = Registry.CurrentUser.OpenSubKey(@"Software\Classes\.spm"))
                using (RegistryKey cmd = Registry.CurrentUser.OpenSubKey(@"Software\Classes\SuperMapper.spm\shell\open\command"))
                {
                    Assert.Equal("SuperMapper.spm", ext.GetValue(""));
                    // The open command must end with the quoted %1, so a path with spaces reaches
                    // the program as one argument.
                    Assert.EndsWith("\"%1\"", (string)cmd.GetValue(""));
                }
                // Only the file dialogs may have appeared; any other box would mean a step
                // reported an error.
                Assert.Empty(Ui.Boxes.FindAll(b => b != "Open" && b != "Save As"));
                File.Delete(file);
            });
        }

        [Fact]
        public void OpenRefusesAFileThatHoldsMoreThanASetup()
        {
            Ui.Run(() =>
            {
                // A setup whose item carries an event handler: code, not setup data.
                string file = Path.Combine(Path.GetTempPath(), "sm" + Guid.NewGuid().ToString("N") + ".spm");
                DataClass data = new DataClass();
                data.Summary[0].Data = "With a handler";
                DataItem item = new DataItem("T3SEL", "Engine.T3SEL", "Deg F");
                item.DataChange += Changed;
                data.SetupData.Add(item);
                using (FileStream stream = File.Create(file))
                {
                    new BinaryFormatter().Serialize(stream, data);
                    new BinaryFormatter().Serialize(stream, new Host());
                }
                using (App app = new App())
                {
                    Ui.FileAnswer = file;
                    app.Click("openMenu_Click");
                    // Open shows its file dialog and then a box captioned Open File, and the setup
                    // shown stays empty.
                    Assert.Equal(new[] { "Open", "Open File" }, Ui.Boxes);
                    Assert.True(string.IsNullOrEmpty(app.Data.Summary[0].Data));
                }
                File.Delete(file);
            });
        }

        /// <summary>
        /// An empty handler; only its being attached to the saved item matters.
        /// </summary>
        static void Changed(object sender, EventArgs e) { }

        [Fact]
        public void ValuesAreStoredAsTheirNamesAsk()
        {
            // The culture is forced to invariant so separators are predictable, and the finally
            // block restores it even when an assertion fails.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Func<string, string, string> stored = (name, value) =>
                {
                    DataItem d = new DataItem(name, "Engine." + name, "");
                    d.Value = value;
                    return d.Value;
                };
                // T3SEL keeps two decimals with a thousands separator: 1234.5 becomes 1,234.50.
                Assert.Equal("1,234.50", stored("T3SEL", "1234.5"));
                // These names truncate toward zero instead of rounding: 12.7 gives 12 and -3.5
                // gives -3.
                Assert.Equal("12", stored("TFLMAXJA", "12.7"));
                Assert.Equal("-3", stored("TFLDMDJTMP", "-3.5"));
                Assert.Equal("25", stored("BRNDMD", "25"));
                Assert.Equal("True", stored("EXTMMI", "True"));
                Assert.Equal("12/14/2026", stored("Date", "12/14/2026"));
                // For REGULATOR a number is stored as a label: 6 gives T48 Temp.
                Assert.Equal("T48 Temp", stored("REGULATOR", "6"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
