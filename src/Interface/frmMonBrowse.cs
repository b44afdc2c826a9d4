/*
 * Lists the names from SetupData so the user can search them and double-click one to insert that
 * item into a dgvMonitor grid at its Index. The list box is filled in SetupData order, so a list
 * box index also indexes SetupData.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SuperMapper.Apps;
using SuperMapper.Cntl;

namespace SuperMapper.Interface
{
  public partial class frmMonBrowse : Form
  {
    DataClass data;
    public dgvMonitor dgv;

    public frmMonBrowse(DataClass Data, dgvMonitor Dgv)
    {
      // The form stays fully transparent until OnShown sets Opacity back to 1.
      this.Opacity = 0;
      this.data = Data;
      this.dgv = Dgv;
      InitializeComponent();
    }

    private void frmMonBrowse_Load(object sender, EventArgs e)
    {
      TopMost = true;
      Text = "Add Item";
      foreach (DataItem tag in this.data.SetupData)
      {
        lbItems.Items.Add(tag.Name);
      }

    }

    private void tbFind_EnterPress()
    {
      btnFind_Click(this, new EventArgs());

    }

    private void tbFind_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter runs a search, and Handled keeps the key from reaching the text box.
      if (e.KeyChar == 13)
      {
        btnFind_Click(this, new EventArgs());
        e.Handled = true;
      }

      base.OnKeyPress(e);
    }

    private void btnFind_Click(object sender, EventArgs e)
    {
      FindNext(lbItems, tbFind.Text);
    }

    /// <summary>
    /// Selects the next item after the selection that contains the text, ignoring case.
    /// </summary>
    internal static void FindNext(ListBox lbItems, string find)
    {
      try
      {

        bool found = false;

        // The search starts after the selection and wraps to the top. It stops on a match, on
        // reaching the selected item again, or after one full pass when nothing is selected. An
        // empty list throws on the indexer, and the catch leaves the selection unchanged.
        int current = lbItems.SelectedIndex + 1;
        int tries = 0;

        while (!found)
        {
          if (current >= lbItems.Items.Count)
            current = 0;

          if (current == lbItems.SelectedIndex || tries++ >= lbItems.Items.Count)
            found = true;

          if (lbItems.Items[current].ToString().ToUpper().Contains(find.ToUpper()))
          {
            lbItems.SelectedIndex = current;
            found = true;
          }
          current = current + 1;
        }
      }
      catch
      {
      }
    }

    private void lbItems_DoubleClick(object sender, EventArgs e)
    {
      if (lbItems.SelectedIndex < 0)
        return;

      this.dgv.data.Insert(this.dgv.Index, this.data.SetupData[lbItems.SelectedIndex]);
      // Advancing Index places successive double-clicked items one after another in click order.
      this.dgv.Index++;
      this.dgv.Refresh();

    }

    protected override void OnShown(EventArgs e)
    {
      Opacity = 1;
      base.OnShown(e);
    }

  }
}
