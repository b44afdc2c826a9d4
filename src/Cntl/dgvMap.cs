/*
 * Shows a list of MapItem objects in a grid with three columns, Name, T3 and Data, bound through a
 * BindingSource. Init must be called before the grid is used. It binds the grid to the given list,
 * rebuilds the columns and stores the owning frmMain. When Running is false, only the Data column
 * can be edited, and each finished cell edit calls frmMain.RefreshMap. Refresh reloads the values
 * from the bound list, and Init, Refresh and leaving the control all clear the cell selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SuperMapper.Apps;

namespace SuperMapper.Cntl
{
    public partial class dgvMap : DataGridView
    {
        /// <summary>
        /// Init replaces this instance. Creating it here means Refresh called before Init finds a
        /// BindingSource and does not throw on null.
        /// </summary>
        BindingSource bds = new BindingSource();
        public List<MapItem>  mapdata;

        /// <summary>
        /// The owning form. CellEndEdit uses it to call RefreshMap, and it stays null until Init
        /// runs.
        /// </summary>
        private frmMain frmapp;

        public dgvMap()
        {
            this.DoubleBuffered = true;
            BackgroundColor = Color.White;
            RowHeadersVisible = false;
            ColumnHeadersVisible = true;
            // Only the three columns added in Init are shown, not one column per public property
            // of MapItem.
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
        }

        public void Init(List<MapItem> mapData, bool Running, frmMain frmApp)
        {
            Columns.Clear();
            mapdata = mapData;
            frmapp = frmApp;

            // A new BindingSource on every Init makes the grid let go of any list it was bound to
            // before.
            bds = new BindingSource();
            bds.DataSource = mapdata;
            DataSource = bds;

            // DataPropertyName has to match a MapItem property for the cell to show its value. The
            // column Name is what the Columns["..."] lookups below rely on.
            columnadd(new DataGridViewTextBoxColumn(), "Name", "Name");
            columnadd(new DataGridViewTextBoxColumn(), "T3", "T3");
            columnadd(new DataGridViewTextBoxColumn(), "Data", "Data");

            DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 7.5f, FontStyle.Regular);
            ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 7.5f, FontStyle.Bold);

            ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Columns["Name"].MinimumWidth = 80;
            Columns["Data"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Columns["T3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            Columns["T3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Columns["Data"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // While running, the whole grid is read-only. Otherwise only Data is editable, because
            // Name and T3 are locked.
            if (Running)
                ReadOnly = true;
            else
            {
                Columns["Name"].ReadOnly = true;
                Columns["T3"].ReadOnly = true;
                Columns["Data"].ReadOnly = false;
            }

            CellEndEdit += new DataGridViewCellEventHandler(dgvMap_CellEndEdit);

            // Binding selects the first cell, so this clears that selection before the grid is
            // shown.
            foreach (DataGridViewCell dgc in this.SelectedCells)
                dgc.Selected = false;
        }

        private void dgvMap_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            frmapp.RefreshMap();
        }

        private void columnadd(DataGridViewColumn column, string dpname, string name)
        {
            column.DataPropertyName = dpname;
            column.Name = name;

            Columns.Add(column);
        }


        /// <summary>
        /// ResetBindings(false) makes the grid read every value again without rebuilding the
        /// columns. This is needed because changes made directly to the List do not send change
        /// notifications.
        /// </summary>
        public override void Refresh()
        {
            bds.ResetBindings(false);

            foreach (DataGridViewCell dgc in this.SelectedCells)
                dgc.Selected = false;

            base.Refresh();
        }

        /// <summary>
        /// Clears the selection so the highlight does not stay on the grid after focus moves
        /// elsewhere.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            foreach (DataGridViewCell dgc in this.SelectedCells)
                dgc.Selected = false;

            base.OnLeave(e);
        }
    }
}
