using System;
using System.Drawing;
using System.Windows.Forms;
using SuperMapper.Apps;

namespace SuperMapper.Cntl
{
  /// <summary>
  /// Grid over the setup list. It has no data source: cells are read from SetupData when they are
  /// painted and written back when edited, so moving, sorting or a new value needs only a repaint.
  /// Index marks where the browse window inserts items.
  /// </summary>
  public class dgvSetup : DataGridView
  {
    public DataClass data;
    public int Index;

    public dgvSetup()
    {
      this.DoubleBuffered = true;
      this.BackgroundColor = Color.White;
      AutoGenerateColumns = false;
      AllowUserToAddRows = false;
      VirtualMode = true;
      this.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
    }

    public void Init(DataClass Data)
    {
      Columns.Clear();
      data = Data;

      columnadd(new DataGridViewTextBoxColumn(), "Name");
      columnadd(new DataGridViewTextBoxColumn(), "Tag");
      columnadd(new DataGridViewTextBoxColumn(), "Units");
      columnadd(new DataGridViewTextBoxColumn(), "Access");
      columnadd(new DataGridViewTextBoxColumn(), "Value");
      columnadd(new DataGridViewCheckBoxColumn(), "Visible");
      columnadd(new DataGridViewCheckBoxColumn(), "Write");

      Columns["Tag"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      Columns["Value"].DefaultCellStyle.ForeColor = Color.Blue;
      Columns["Value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

      // Only the name, the units and the Data Log column are the user's to change.
      Columns["Tag"].ReadOnly = true;
      Columns["Access"].ReadOnly = true;
      Columns["Value"].ReadOnly = true;
      Columns["Write"].ReadOnly = true;

      RowCount = data.SetupData.Count;
      Index = 0;
      this.Invalidate();
    }

    private void columnadd(DataGridViewColumn column, string name)
    {
      column.Name = name;
      column.HeaderText = name;
      column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      Columns.Add(column);
    }

    protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
    {
      if (data != null && e.RowIndex < data.SetupData.Count)
      {
        DataItem di = data.SetupData[e.RowIndex];
        switch (Columns[e.ColumnIndex].Name)
        {
          case "Name": e.Value = di.Name; break;
          case "Tag": e.Value = di.Tag; break;
          case "Units": e.Value = di.Units; break;
          case "Access": e.Value = di.Access; break;
          case "Value": e.Value = di.Value; break;
          case "Visible": e.Value = di.Visible; break;
          case "Write": e.Value = di.Write; break;
        }
      }
      base.OnCellValueNeeded(e);
    }

    protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
    {
      DataItem di = data.SetupData[e.RowIndex];
      switch (Columns[e.ColumnIndex].Name)
      {
        case "Name": di.Name = (string)e.Value ?? ""; break;
        case "Units": di.Units = (string)e.Value ?? ""; break;
        case "Visible": di.Visible = (bool)e.Value; break;
      }
      base.OnCellValuePushed(e);
    }

    // A check box is written through as soon as it is clicked, not when the cell is left.
    protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
    {
      base.OnCurrentCellDirtyStateChanged(e);
      if (IsCurrentCellDirty)
        CommitEdit(DataGridViewDataErrorContexts.Commit);
    }

    public void Delete()
    {
      if (SelectedCells.Count == 0) return;

      int sel_min, sel_max;
      StaticMethods.RowRange(this.SelectedCells, out sel_min, out sel_max);
      // As in dgvMonitor, every row from the lowest to the highest selected row goes.
      for (int r = sel_max; r >= sel_min; r--)
        this.data.SetupData.RemoveAt(r);

      Index = 0;
      Refresh();
    }

    protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
    {
      // Clicking a cell sets the insertion point used by the browse window.
      Index = Math.Max(0, e.RowIndex);
      base.OnCellMouseClick(e);
    }

    public override void Refresh()
    {
      // Rows follow the list's count; the cells themselves are read again on the repaint.
      if (data != null)
        RowCount = data.SetupData.Count;
      base.Refresh();
    }
  }
}
