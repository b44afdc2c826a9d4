/*
 * Shows a list of ABALItem objects in a four-column grid that is bound through a BindingSource,
 * with only the Target column editable. The constructor sets fixed appearance options. Init must
 * then be called to bind the list and build the columns, and Refresh re-reads the list after it is
 * changed in code. Selection highlighting is cleared after Init, on leaving the control and on
 * each refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SuperMapper.Apps;

namespace SuperMapper.Cntl
{
  public class dgvAbal : DataGridView
  {
    /// <summary>
    /// The list being shown, set by Init. The grid reads it through bds, so changes made to it in
    /// code appear only after Refresh.
    /// </summary>
    public List<ABALItem> Abaldata;
    private BindingSource bds = new BindingSource();

    public dgvAbal()
    {
      this.DoubleBuffered = true;
      this.BackgroundColor = Color.White;	// Work around for grid color background bug.  Reset color after ctor
      RowHeadersVisible = false;
      ColumnHeadersVisible = true;
      // Columns are not generated from the item properties, so only the four added in Init appear.
      this.AutoGenerateColumns = false;
      AllowUserToAddRows = false;
      this.BackgroundColor = Color.White;			// Work around for grid color background bug.  Reset color after ctor
      // Copying cells to the clipboard always puts the column header text first.
      this.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
    }

    public void Init(List<ABALItem> AbalData)
    {

      // Clearing first lets Init be called again with a new list without duplicating columns.
      Columns.Clear();
      this.Abaldata = AbalData;
      
      this.bds.DataSource = this.Abaldata;
      this.DataSource = this.bds;

      // Each DataPropertyName must match a property name on ABALItem for that column's cells to
      // fill.
      columnadd(new DataGridViewTextBoxColumn(), "Name", "Name");
      columnadd(new DataGridViewTextBoxColumn(), "BRNDMD", "BRNDMD");
      columnadd(new DataGridViewTextBoxColumn(), "Data", "Data");
      columnadd(new DataGridViewTextBoxColumn(), "Target", "Target");


      ///font
      DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
      ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, FontStyle.Bold);
      ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font(DefaultFont, FontStyle.Bold);

      
      Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;      
      // BRNDMD takes whatever width the other, content-sized columns leave, but never less than 35
      // pixels.
      Columns["BRNDMD"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      Columns["BRNDMD"].MinimumWidth = 35;
      Columns["Data"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      Columns["Target"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;


      ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      Columns["BRNDMD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      Columns["Data"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      Columns["Target"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

      Columns["Name"].ReadOnly = true;
      Columns["BRNDMD"].ReadOnly = true;
      Columns["Data"].ReadOnly = true;
      Columns["Target"].ReadOnly = false;


      foreach (DataGridViewCell cell in this.SelectedCells)
        cell.Selected = false;

      this.Invalidate();


    }
    private void columnadd(DataGridViewColumn column, string dpname, string name)
    {
      column.DataPropertyName = dpname;
      column.Name = name;
      Columns.Add(column);
    }
    protected override void OnLeave(EventArgs e)
    {

      foreach (DataGridViewCell cell in this.SelectedCells)
        cell.Selected = false;

      base.OnLeave(e);
    }

    public override void Refresh()
    {
      // A List<T> raises no change events, so ResetBindings makes the grid re-read every row after
      // items are added, removed or altered in code.
      bds.ResetBindings(false);

      foreach (DataGridViewCell cell in this.SelectedCells) 
        cell.Selected = false;

      base.Refresh();
    }

  }





}
