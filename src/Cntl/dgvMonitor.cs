/*
 * Displays a read-only, headerless list of DataItem values as Item, Value and Units columns, and
 * supports deleting, sorting and inserting rows at a remembered position. Init binds the list,
 * Refresh re-reads it after changes, and Resizer stretches Value over the width left over. Index
 * holds the row last clicked, and Delete resets it to 0. Selection highlighting is cleared after
 * binding, focus loss, resize and refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SuperMapper.Apps;

namespace SuperMapper.Cntl
{

  public class dgvMonitor : DataGridView
  {
    public List<DataItem> data;
    BindingSource bds = new BindingSource();
    /// <summary>
    /// Row position updated by cell clicks and used by other forms as the place to insert new
    /// items.
    /// </summary>
    public int Index;

    public dgvMonitor()
    {
      this.DoubleBuffered = true;
      this.BackgroundColor = Color.White;
      RowHeadersVisible = false;
      ColumnHeadersVisible = false;
      AutoGenerateColumns = false;
      AllowUserToAddRows = false;
      ReadOnly = true;
      this.BackgroundColor = Color.White;
    }

    public void Init(List<DataItem> Data)
    {

      Columns.Clear();
      data = Data;

      bds.DataSource = data;
      DataSource = bds;

      columnadd(new DataGridViewTextBoxColumn(), "Name", "Item");
      columnadd(new DataGridViewTextBoxColumn(), "Value", "Value");
      columnadd(new DataGridViewTextBoxColumn(), "Units", "Units");

      Columns["Item"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      Columns["Units"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

      Columns["Item"].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
      Columns["Value"].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
      Columns["Value"].DefaultCellStyle.ForeColor = Color.Blue;
      Columns["Value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

      foreach (DataGridViewCell cell in this.SelectedCells)
        cell.Selected = false;

      Resizer();
    }

    private void columnadd(DataGridViewColumn column, string dpname, string name)
    {
      column.DataPropertyName = dpname;
      column.Name = name;
      Columns.Add(column);
    }

    public void Delete()
    {

      if (SelectedCells.Count == 0) return;

      int sel_min = 9999, sel_max = 0;

      foreach (DataGridViewCell cell in this.SelectedCells)
      {
        if (cell.RowIndex < sel_min)
          sel_min = cell.RowIndex;

        if (cell.RowIndex > sel_max)
          sel_max = cell.RowIndex;

      }
      // Removes every row from the lowest to the highest selected row index. It works downward so
      // that each removal leaves the indexes still to be removed unchanged. For example, cells in
      // rows 2 and 5 remove rows 5, 4, 3 and 2.
      for (int r = sel_max; r >= sel_min; r--)
      {
        this.data.RemoveAt(r);
      }

      Index = 0;
      Refresh();

    }

    public void SortData()
    {
      // Sorts in place using DataItem's default comparison, then repaints without resetting the
      // binding.
      this.data.Sort();
      this.Invalidate();
    }

    public override void Refresh()
    {
      bds.ResetBindings(false);
      Resizer();
      base.Refresh();
    }


    // stop weird loss focus issue
    protected override void OnLostFocus(EventArgs e)
    {

      foreach (DataGridViewCell cell in SelectedCells)
        cell.Selected = false;

      base.OnLostFocus(e);
    }

    protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
    {

      foreach (DataGridViewCell cell in this.SelectedCells)
        cell.Selected = false;

      base.OnDataBindingComplete(e);
    }


    protected override void OnResize(EventArgs e)
    {
      Resizer();
      base.OnResize(e);
    }

    protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
    {
      Index = e.RowIndex;
      base.OnCellMouseClick(e);
    }

    public void Resizer()
    {

      // OnResize can run before Init has added columns, so nothing is measured until they exist.
      if (Columns != null && Columns.Count > 0)
      {
        int x;

        // Value gets the width left after Item, Units, a 5 pixel margin and any visible vertical
        // scrollbar. A 300 pixel grid with Item at 80 and Units at 40 and no scrollbar gives 175,
        // and any result under 40 is raised to 40.
        if (VerticalScrollBar.Visible) x = this.Width - Columns["Item"].Width - Columns["Units"].Width - VerticalScrollBar.Width - 5;
        else x = this.Width - Columns["Item"].Width - Columns["Units"].Width - 5;

        Columns["Value"].Width = Math.Max(40, x);
      }

      foreach (DataGridViewCell cell in SelectedCells)
        cell.Selected = false;

      this.Invalidate();
    }

  }
}
