/*
 * Pressing Enter in the find box runs the same search as Find Next. A double-click builds an item,
 * reads its access from the server, inserts it into dgvSetup's list and refreshes that grid.
 */
using System;
using System.Windows.Forms;
using SuperMapper.Apps;
using SuperMapper.Cntl;

namespace SuperMapper.Interface
{
  /// <summary>
  /// Lists the connected server's item IDs; a double-click inserts a new setup item for one at the
  /// Setup grid's insert row.
  /// </summary>
  public partial class frmBrowse : Form
  {
    dgvSetup dgv;
    OPCread opc;

    public frmBrowse(dgvSetup Dgv, OPCread Opc)
    {
      this.dgv = Dgv;
      this.opc = Opc;
      InitializeComponent();
    }

    private void frmBrowse_Load(object sender, EventArgs e)
    {
      lbItems.Items.AddRange(opc.Srv.ItemIDs());
    }

    private void tbFind_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == 13)
      {
        btnFind_Click(this, new EventArgs());
        e.Handled = true;
      }
    }

    private void btnFind_Click(object sender, EventArgs e)
    {
      frmMonBrowse.FindNext(lbItems, tbFind.Text);
    }

    private void lbItems_DoubleClick(object sender, EventArgs e)
    {
      if (lbItems.SelectedIndex < 0)
        return;

      DataItem item = ImportCfg.NewItem(lbItems.SelectedItem.ToString());
      item.Access = opc.GetAccess(item);
      // Index can be past the end of the list; clamped, an Index of 5 with 3 items inserts at
      // position 3, the end.
      this.dgv.data.SetupData.Insert(Math.Min(this.dgv.Index, this.dgv.data.SetupData.Count), item);
      // Moving Index on keeps successive double-clicks in order: starting from 2, the items land
      // at 2, 3 and 4.
      this.dgv.Index++;
      this.dgv.Refresh();
    }
  }
}
