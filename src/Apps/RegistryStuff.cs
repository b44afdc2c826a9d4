using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SuperMapper.Apps
{
    /// <summary>
    /// Registers a saved file's extension for the current user, so that opening such a file starts
    /// this program with the file as its first argument.
    /// </summary>
    static class RegistryStuff
    {
        public static void defSetup(string fileName)
        {
            string ext = Path.GetExtension(fileName);
            if (ext == "") return;
            string progId = "SuperMapper" + ext;

            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + ext))
                key.SetValue("", progId);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + progId + @"\shell\open\command"))
                key.SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"");
        }
    }
}
