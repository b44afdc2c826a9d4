using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace SuperMapper.Apps
{
    /// <summary>
    /// Shared helpers: the folder the file dialogs start in, the number format of every value that
    /// arrives, printing of the tab shown and the window messages handled while live data shows.
    /// </summary>
    static class Vtools
    {
        static string path;
        static PrintDocument printDocument;
        static Bitmap pageImage;

        const int WM_POWERBROADCAST = 0x218;
        const int PBT_APMQUERYSUSPEND = 0x0;
        const int BROADCAST_QUERY_DENY = 0x424D5144;

        public static string GetPath()
        {
            return path ?? Directory.GetCurrentDirectory();
        }

        public static void SetPath(string Path)
        {
            path = Path;
        }

        /// <summary>
        /// Numbers get two decimals and thousands separators in the current culture; any other
        /// text (dates, times, True/False) is returned as it came.
        /// </summary>
        public static string NumFormat(string Value)
        {
            double d;
            if (Value == null || !double.TryParse(Value, out d)) return Value;
            return d.ToString("N2");
        }

        public static void InitPrintSettings()
        {
            printDocument = new PrintDocument();
            printDocument.DocumentName = "Super Mapper";
            printDocument.PrintPage += new PrintPageEventHandler(PrintPage);
        }

        public static void PageSetup()
        {
            PageSetupDialog dialog = new PageSetupDialog();
            dialog.Document = printDocument;
            dialog.ShowDialog();
        }

        public static void Print(TabPage Tab)
        {
            pageImage = TabImage(Tab);
            PrintDialog dialog = new PrintDialog();
            dialog.Document = printDocument;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            printDocument.PrintController = new StandardPrintController();
            printDocument.Print();
        }

        public static void PrintPreview(TabPage Tab)
        {
            pageImage = TabImage(Tab);
            // Mono's preview puts its own controller on the document only when the one there is
            // not a status dialog's, and leaves it there; the preview's own is set here each time.
            printDocument.PrintController = new PreviewPrintController();
            PrintPreviewDialog dialog = new PrintPreviewDialog();
            dialog.Document = printDocument;
            dialog.ShowDialog();
        }

        /// <summary>
        /// The tab drawn by itself, with every control shown on it, so that no window or menu over
        /// it on the screen is printed.
        /// </summary>
        static Bitmap TabImage(TabPage Tab)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, Tab.Width), Math.Max(1, Tab.Height));
            Draw(Tab, Tab, bmp);
            return bmp;
        }

        /// <summary>
        /// Mono's DrawToBitmap draws the control alone, so its children are drawn over it in turn,
        /// the one at the back first.
        /// </summary>
        static void Draw(Control Tab, Control Ctl, Bitmap Bmp)
        {
            Point at = Tab.PointToClient(Ctl.Parent.PointToScreen(Ctl.Location));
            Ctl.DrawToBitmap(Bmp, new Rectangle(at, Ctl.Size));
            for (int i = Ctl.Controls.Count - 1; i >= 0; i--)
                if (Ctl.Controls[i].Visible) Draw(Tab, Ctl.Controls[i], Bmp);
        }

        /// <summary>
        /// Draws the tab's image fitted inside the margins, keeping its proportions.
        /// </summary>
        static void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle m = e.MarginBounds;
            float scale = Math.Min((float)m.Width / pageImage.Width, (float)m.Height / pageImage.Height);
            e.Graphics.DrawImage(pageImage, m.Left, m.Top, pageImage.Width * scale, pageImage.Height * scale);
            e.HasMorePages = false;
        }

        /// <summary>
        /// While live data refreshes, the system's query to suspend is refused.
        /// </summary>
        public static void WndProc(ref Message m)
        {
            if (m.Msg == WM_POWERBROADCAST && m.WParam.ToInt32() == PBT_APMQUERYSUSPEND)
                m.Result = (IntPtr)BROADCAST_QUERY_DENY;
        }
    }
}
