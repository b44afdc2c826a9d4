using System;
using System.Windows.Forms;
using SuperMapper.Apps;

namespace SuperMapper.Interface
{
  /// <summary>
  /// Picks the host and the OPC server and connects. The window closes itself once the server is
  /// running; the main form then starts sampling when it sees the window disposed.
  /// </summary>
  public partial class frmConnect : Form
  {
    OPCread opc;

    public frmConnect(OPCread Opc)
    {
      this.opc = Opc;
      InitializeComponent();
    }

    private void frmConnect_Load(object sender, EventArgs e)
    {
      tbHostName.Text = opc.Host.HostName;
      tbDomain.Text = opc.Host.Domain;
      tbUserName.Text = opc.Host.UserName;
      tbPassword.Text = opc.Host.Password;
      btnBrowse_Click(this, e);
    }

    private void SetHost()
    {
      opc.Host.HostName = tbHostName.Text;
      opc.Host.Domain = tbDomain.Text;
      opc.Host.UserName = tbUserName.Text;
      opc.Host.Password = tbPassword.Text;
    }

    private void btnBrowse_Click(object sender, EventArgs e)
    {
      SetHost();
      lbServers.Items.Clear();
      string[] names = opc.Browse();
      if (names == null) return;
      lbServers.Items.AddRange(names);
      lbServers.SelectedItem = opc.Server;
      if (lbServers.SelectedIndex < 0 && names.Length > 0)
        lbServers.SelectedIndex = 0;
    }

    private void btnConnect_Click(object sender, EventArgs e)
    {
      SetHost();
      opc.Server = (string)lbServers.SelectedItem;
      // On failure OPCread has shown its own error box, and the window stays for another try.
      opc.Connect();
      if (opc.Status() == "Running")
        Close();
    }
  }
}
