/*
 * Shows the data log as a grid with one column per visible setup item and one row per log entry.
 * It reads from and writes back to each item's Log list. Init must run first to set the data,
 * after which cell edits and Delete change the log and UpdateData rebuilds the rows from it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace SuperMapper.Cntl
{
    class dgvDataLog : DataGridView
    {
        Apps.DataClass data;

        public dgvDataLog()
            : base()
        {
            this.BackgroundColor = Color.White;
            this.RowHeadersVisible = false;
            this.ColumnHeadersVisible = true;
            this.AutoGenerateColumns = false;
            this.AllowUserToAddRows = true;
            this.ColumnHeadersDefaultCellStyle.Font = new Font(DefaultFont, FontStyle.Bold);
            this.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

        }

        public void Init(Apps.DataClass Data)
        {
            data = Data;
            Rows.Clear();
            Columns.Clear();

            this.Refresh();
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            foreach (Apps.DataItem di in data.SetupData)
                if (di.Visible)
                {
                    columnadd(new DataGridViewTextBoxColumn(), di.Name, di.Name);
                    // A column whose item has a non-empty Tag is read-only, so only untagged items
                    // can be edited.
                    Columns[di.Name].ReadOnly = di.Tag != "";
                }
            UpdateData();
        }

        private void columnadd(DataGridViewColumn column, string dpname, string name)
        {
            column.DataPropertyName = dpname;
            column.Name = name;
            this.Columns.Add(column);
        }

        public void UpdateData()
        {
            this.Rows.Clear();
            // Rows are filled by position, so each visible item's Log must hold at least LogCount
            // entries or the indexing throws.
            for (int i = 0; i < data.LogCount; i++)
            {
                this.Rows.Add();

                foreach (Apps.DataItem di in data.SetupData)
                    if (di.Visible)
                        this.Rows[i].Cells[di.Name].Value = di.Log[i];
            }
            this.Invalidate();
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            // Finds the setup item by column name, which Init set to the item's name, and stores
            // the edited text at the same row index in its Log.
            Apps.DataItem di = data.SetupData.Find(ift => ift.Name == this.Columns[this.CurrentCell.ColumnIndex].Name);
            di.Log[this.CurrentRow.Index] = (string)this.CurrentCell.Value;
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
            // Removes every entry from the lowest to the highest selected row, including
            // unselected rows in between. For example, cells in rows 2 and 5 remove four entries
            // starting at 2.
            this.data.LogRemoveRange(start, end - start + 1);
            UpdateData();
        }

    }
}
