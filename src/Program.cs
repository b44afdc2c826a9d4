using System;
using System.Windows.Forms;

namespace SuperMapper
{
  static class Program
  {

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main(string[] Args)
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      // The first command-line argument goes to the main form. Without one the form gets null.
      if (Args.Length > 0)
        Application.Run(new frmMain(Args[0]));
      else
        Application.Run(new frmMain(null));
    }
  }
}
