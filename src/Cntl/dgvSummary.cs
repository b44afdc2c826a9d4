/*
 * Shows the summary list as a two-column Label/Data grid bound through a BindingSource, and edits
 * that list directly. It can insert blank items, delete rows, and move a block of rows up or down,
 * always over the span from the lowest to the highest selected row. Insert and Delete then call
 * the overridden Refresh, which resets the binding and clears the selection. The move methods
 * repaint with Invalidate instead, so the shifted selection is kept.
 */
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

namespace SuperMapper.Cntl
{
    class dgvSummary : DataGridView
    {
        BindingSource bds;

        Apps.DataClass data;

        public dgvSummary()
            : base()
        {
            this.BackgroundColor = Color.White;
            this.RowHeadersVisible = false;
            this.ColumnHeadersVisible = false;
            this.AutoGenerateColumns = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            // Together with the wrap mode set in columnadd, this lets rows grow to fit wrapped
            // text in the visible cells.
            this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
        }

        public void Init(Apps.DataClass Data)
        {
            data = Data;

            // Init must run before Refresh, because the overridden Refresh uses bds.
            bds = new BindingSource();
            bds.DataSource = data.Summary;

            DataSource = bds;

            this.Columns.Clear();
            columnadd(new DataGridViewTextBoxColumn(), "Label", "Label");
            columnadd(new DataGridViewTextBoxColumn(), "Data", "Data");
            Columns[0].DefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            Columns[0].Width = 90;
            // Label is a fixed 90-pixel bold column, and Data takes the rest of the width.
            Columns["Data"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.Refresh();
        }


        private void columnadd(DataGridViewColumn column, string dpname, string name)
        {
            column.DataPropertyName = dpname;
            column.Name = name;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.Columns.Add(column);
        }

        public void Insert()
        {
            if (this.SelectedCells.Count == 0) return;
            int start = 9999;
            int end = 0;

            foreach (DataGridViewCell dc in this.SelectedCells)
            {
                if (dc.RowIndex < start) start = dc.RowIndex;
                if (dc.RowIndex > end) end = dc.RowIndex;
            }
            // Adds one blank item per row in the span, all at start, so the blanks appear above
            // the selected rows. For example, with rows 3 to 5 selected, three blanks fill rows 3
            // to 5 and the old rows move to 6 to 8.
            for (int i = end; i >= start; i-- )
                data.Summary.Insert(start, new Apps.SummaryItem());
            this.Refresh();
        }

        public void Delete()
        {
            if (this.SelectedCells.Count == 0) return;
            int start = 9999;
            int end = 0;
            foreach (DataGridViewCell dc in this.SelectedCells)
            {
                if (dc.RowIndex < start) start = dc.RowIndex;
                if (dc.RowIndex > end) end = dc.RowIndex;
            }
            // Removes from the highest index down, so earlier removals don't shift the indexes
            // still to be removed. Unselected rows inside the span are removed too.
            for (int i = end; i >= start; i--)
                data.Summary.RemoveAt(i);
            this.Refresh();
        }

        public void MoveUp()
        {
            if (this.SelectedCells.Count == 0) return;
            int start = 9999;
            int end = 0;
            foreach (DataGridViewCell dc in this.SelectedCells)
            {
                if (dc.RowIndex < start) start = dc.RowIndex;
                if (dc.RowIndex > end) end = dc.RowIndex;
            }
            if (start == 0) return;
            // For example, with A B C D and rows 2-3 selected, removing gives A B and inserting at
            // 1 gives A C D B.
            List<Apps.SummaryItem> range = data.Summary.GetRange(start, end - start + 1);
            data.Summary.RemoveRange(start, end - start + 1);
            data.Summary.InsertRange(start - 1, range);
            // Moves the selection up one row by clearing cells in the old bottom row and selecting
            // the row above the old top. This only happens in columns that had a selected cell in
            // those rows.
            foreach (DataGridViewCell dc in this.SelectedCells)
            {
                if (dc.RowIndex == end)
                    dc.Selected = false;
                if (dc.RowIndex > 0 && dc.RowIndex == start)
                    dc.DataGridView[dc.ColumnIndex, dc.RowIndex - 1].Selected = true;
            }
            this.Invalidate();
        }

        public void MoveDown()
        {
            if (this.SelectedCells.Count == 0) return;
            int start = 9999;
            int end = 0;
            foreach (DataGridViewCell dc in this.SelectedCells)
            {
                if (dc.RowIndex < start) start = dc.RowIndex;
                if (dc.RowIndex > end) end = dc.RowIndex;
            }
            if (end == data.Summary.Count - 1) return;
            List<Apps.SummaryItem> range = data.Summary.GetRange(start, end - start + 1);
            data.Summary.RemoveRange(start, end - start + 1);

            // After the removal, inserting at start+1 puts the block after the item that was below
            // it. For example, A B C D with rows 1-2 selected gives A D, then A D B C.
            data.Summary.InsertRange(start + 1, range);
            foreach (DataGridViewCell dc in this.SelectedCells)
            {
                if (dc.RowIndex == start)
                    dc.Selected = false;
                if (dc.RowIndex < dc.DataGridView.RowCount - 1 && dc.RowIndex == end)
                    dc.DataGridView[dc.ColumnIndex, dc.RowIndex + 1].Selected = true;
            }
            this.Invalidate();
        }

        public override void Refresh()
        {
            // ResetBindings(false) makes the grid reread the list's items after a direct change to
            // the list; false means the schema is unchanged.
            bds.ResetBindings(false);
            foreach (DataGridViewCell dc in SelectedCells)
                dc.Selected = false;
            base.Refresh();
        }
    }
}
