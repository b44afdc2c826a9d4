/*
 * Runs every test body on one background STA thread that owns all forms, and drives the real main
 * form through reflection. Ui's static constructor points the server's data-file variable at
 * server.cfg beside the test binaries and starts that thread, which drains a queue of bodies and
 * keeps a 100 ms timer that answers dialogs. Run queues a body and blocks the xUnit thread until
 * it ends; Pump and PumpUntil keep messages flowing inside a body. App builds frmMain, reaches its
 * private fields and handlers by name, and disconnects before disposing it. The queue, Boxes and
 * FileAnswer are shared, which is why tests run one at a time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SuperMapper;
using SuperMapper.Apps;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SuperMapper.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread, as the program runs, and answers the dialogs the way a
    /// user would (message boxes closed, a file dialog given FileAnswer, print dialogs OK'd), so
    /// that no test waits forever; the dialogs' captions are kept for the test to read.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Bodies wait here until the UI thread takes them, one at a time, in the order queued.
        /// </summary>
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        public static readonly List<string> Boxes = new List<string>();
        /// <summary>The file the next file dialog is answered with.</summary>
        public static string FileAnswer;
        /// <summary>
        /// Counts closer ticks while a print preview is open; it is reset only when a preview is
        /// closed.
        /// </summary>
        static int previewTicks;
        public static readonly string Cfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server.cfg");

        static Ui()
        {
            Environment.SetEnvironmentVariable(OPCDA.NET.AddressSpace.Setting, Cfg);
            Thread t = new Thread(() =>
            {
                // This timer ticks only while the thread pumps messages: in Pump or PumpUntil, or
                // inside a modal dialog's own message loop, which is what lets it close a dialog
                // that a handler is blocked on.
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
                closer.Interval = 100;
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // Forms whose type name contains MessageBox count as message boxes: the
                        // caption is recorded so a test can assert which boxes appeared, and the
                        // box closes as if OK was pressed.
                        if (f.GetType().Name.Contains("MessageBox"))
                        {
                            Boxes.Add(f.Text);
                            f.DialogResult = DialogResult.OK;
                            f.Close();
                        }
                        else if (f.Modal && FileAnswer != null && FileName(f) != null)
                        {
                            Boxes.Add(f.Text);
                            FileName(f).Text = FileAnswer;
                            FileAnswer = null;
                            // The first button whose text contains Open or Save confirms, which
                            // covers both open and save dialogs.
                            Nested<Button>(f).First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
                        }
                        else if (f.Modal && (f.Text == "Print" || f.Text == "Page Setup"))
                        {
                            Boxes.Add(f.Text);
                            Nested<Button>(f).First(b => b.Text == "OK").PerformClick();
                        }
                        else if (f is PrintPreviewDialog && ++previewTicks > 5)
                        {
                            previewTicks = 0;
                            Boxes.Add(f.Text);
                            f.Close();
                        }
                    }
                };
                closer.Start();
                // GetConsumingEnumerable blocks while the queue is empty and never completes, so
                // this loop serves bodies for the whole test run.
                foreach (Action a in queue.GetConsumingEnumerable()) a();
            });
            // Background so the endless loop does not keep the test process alive; STA because
            // Windows Forms and its common dialogs require a single-threaded apartment.
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        // A file dialog's editable file name box.
        static ComboBox FileName(Form f)
        {
            // The exact ComboBox type excludes derived combo classes, and the DropDown style
            // excludes fixed-list DropDownList combos, leaving the typed file name box.
            return Nested<ComboBox>(f).FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
        }

        /// <summary>
        /// Walks the whole control tree depth first, a parent before its children, so First picks
        /// the earliest match in that order.
        /// </summary>
        static IEnumerable<T> Nested<T>(Control c) where T : Control
        {
            foreach (Control child in c.Controls)
            {
                if (child is T) yield return (T)child;
                foreach (T t in Nested<T>(child)) yield return t;
            }
        }

        /// <summary>
        /// Boxes is cleared first so each test sees only its own dialogs. An exception in the body
        /// is caught on the UI thread and rethrown on the caller's thread with the same message and
        /// the original as inner exception; a body still running after 90 seconds fails with a
        /// timeout.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                Boxes.Clear();
                try { body(); } catch (Exception e) { error = e; }
                done.Set();
            });
            if (!done.Wait(TimeSpan.FromSeconds(90))) throw new TimeoutException("UI thread did not finish");
            if (error != null) throw new Exception(error.Message, error);
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // do-while pumps at least once, even for 0 ms, then keeps going in 10 ms steps until
            // the time is up.
            do { Application.DoEvents(); Thread.Sleep(10); } while (sw.ElapsedMilliseconds < ms);
        }

        public static bool PumpUntil(Func<bool> done, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Stops as soon as done is true or ms has passed, then checks done once more, so a
            // condition met on the last pump still counts; a timeout returns false instead of
            // throwing.
            while (!done() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
            return done();
        }
    }

    /// <summary>The main form shown, with reflection onto the parts frmMain joins.</summary>
    sealed class App : IDisposable
    {
        /// <summary>
        /// Lets reflection reach private as well as public instance members of frmMain.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly frmMain Form;

        public App(string file = null)
        {
            // Every test meets the stand-in server as its data file has it.
            typeof(OPCDA.NET.AddressSpace).GetField("current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // A file name makes the form open that setup at start, as FileTests checks; null
            // starts with no file.
            Form = new frmMain(file);
            Form.WindowState = FormWindowState.Normal;
            Form.Show();
            // Waits up to 5 seconds for the status box to read Disconnected after Show; the result
            // is not checked, so a form that never gets there fails later in the test's own
            // asserts.
            Ui.PumpUntil(() => Get<TextBox>("tbStatus").Text == "Disconnected", 5000);
        }

        /// <summary>
        /// Only fields declared on frmMain are searched; a misspelled name gives a null FieldInfo,
        /// and the call then throws NullReferenceException.
        /// </summary>
        public T Get<T>(string field) { return (T)typeof(frmMain).GetField(field, Any).GetValue(Form); }
        public void Set(string field, object value) { typeof(frmMain).GetField(field, Any).SetValue(Form, value); }
        public object Call(string method, params object[] args) { return Call(Form, method, args); }
        /// <summary>
        /// Looks the method up on the object's runtime type; a name with more than one overload
        /// makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, Any).Invoke(o, args);
        }
        public static T Of<T>(object o, string field) { return (T)o.GetType().GetField(field, Any).GetValue(o); }
        /// <summary>
        /// Calls the handler directly with the form as sender, as a click would, then pumps 50 ms
        /// so timers and posted messages it starts get to run.
        /// </summary>
        public void Click(string handler) { Call(handler, Form, EventArgs.Empty); Ui.Pump(50); }

        public DataClass Data { get { return Get<DataClass>("Data"); } }
        public OPCread Opc { get { return Get<OPCread>("opcSample"); } }

        public void Tab(string tab)
        {
            Get<TabControl>("tabMain").SelectedTab = Get<TabPage>(tab);
            Ui.Pump(50);
        }

        /// <summary>Tools > Import OPCtoDDE .cfg of the stand-in's file.</summary>
        public void ImportCfg()
        {
            // The answer must be set before the click, because the file dialog is modal and the
            // closer answers it from inside that dialog's own message loop.
            Ui.FileAnswer = Ui.Cfg;
            Click("importcfgMenu_Click");
        }

        /// <summary>The rows of the cells selected, as a user selects them.</summary>
        public static void SelectRows(DataGridView dgv, int first, int last)
        {
            // first and last are both inclusive, so SelectRows(dgv, 0, 0) selects one row's first
            // cell; the old selection is cleared so nothing else stays selected.
            dgv.ClearSelection();
            for (int r = first; r <= last; r++)
                dgv.Rows[r].Cells[0].Selected = true;
        }

        /// <summary>Set Connection, the stand-in's server picked and connected in the window.</summary>
        public void Connect()
        {
            Tab("tabSetup");
            Click("btnSetConnection_Click");
            // frmConnect browses for servers as it loads and selects the saved server or else the
            // first one, so after a short pump the Connect handler can be called directly.
            Form connect = Get<Form>("frmConnect");
            Ui.Pump(100);
            Call(connect, "btnConnect_Click", connect, EventArgs.Empty);
            // Waits until T3SEL holds a value, a sign that a refresh report has filled the setup
            // data.
            Ui.PumpUntil(() => Value("T3SEL") != null, 5000);
        }

        /// <summary>
        /// A name that is not in the setup gives null from Item and from Value rather than an
        /// exception.
        /// </summary>
        public DataItem Item(string name) { return Data.SetupData.Find(d => d.Name == name); }
        public string Value(string name) { DataItem d = Item(name); return d == null ? null : d.Value; }

        public void Dispose()
        {
            // Disconnects first, then disposes the form and pumps 20 ms so messages left by the
            // teardown are handled before the next test.
            if (Opc != null) Opc.Disconnect();
            Form.Dispose();
            Ui.Pump(20);
        }
    }
}
