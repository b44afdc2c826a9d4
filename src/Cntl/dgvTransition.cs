/*
 * Shows a list of TransItem rows through a BindingSource, with four text columns bound by property
 * name and only Target open to edits. Init binds the list and builds the columns. Refresh rereads
 * the list after its items change in place. Init, Refresh and leaving the grid each clear the
 * selection, so no cell stays highlighted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SuperMapper.Apps;

namespace SuperMapper.Cntl
{
  /// <summary>
  /// Grid over a list of TransItem rows. Only the Target column accepts edits.
  /// </summary>
  public class dgvTransition : DataGridView
  {
    public List<TransItem> Transdata;
    private BindingSource bds = new BindingSource();

    public dgvTransition()
    {
      this.DoubleBuffered = true;
      this.BackgroundColor = Color.White;
      RowHeadersVisible = false;
      ColumnHeadersVisible = true;
      this.AutoGenerateColumns = false;
      AllowUserToAddRows = false;
      this.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
    }

    public void Init(List<TransItem> TransData)
    {
      Columns.Clear();
      this.Transdata = TransData;

      // The grid binds to the BindingSource rather than the list, so Refresh can reset that one
      // binding and make the grid reread every row.
      this.bds.DataSource = this.Transdata;
      this.DataSource = this.bds;

      foreach (string name in new[] { "Name", "BRNDMD", "Data", "Target" })
      {
        DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
        column.DataPropertyName = name;
        column.Name = name;
        // An edit in Target is written back to its TransItem through the binding; the other three
        // columns only display.
        column.ReadOnly = name != "Target";
        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        Columns.Add(column);
      }
      Columns["BRNDMD"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      Columns["BRNDMD"].MinimumWidth = 35;

      DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
      ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font(DefaultFont, FontStyle.Bold);
      ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

      foreach (DataGridViewCell cell in this.SelectedCells)
        cell.Selected = false;

      this.Invalidate();
    }

    /// <summary>
    /// Leaving the grid drops its selection, so no highlighted cell remains while another control
    /// has focus.
    /// </summary>
    protected override void OnLeave(EventArgs e)
    {
      foreach (DataGridViewCell cell in this.SelectedCells)
        cell.Selected = false;

      base.OnLeave(e);
    }

    public override void Refresh()
    {
      // A plain List raises no change notifications, so pasted targets show only after this
      // reset.
      bds.ResetBindings(false);

      foreach (DataGridViewCell cell in this.SelectedCells)
        cell.Selected = false;

      base.Refresh();
    }
  }
}
