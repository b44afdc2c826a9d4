/*
 * Pastes numbers from clipboard text into the lists behind three grid types: the Data field of a
 * map grid, and the Target field of transition and ABAL grids. Each Paste overload gets the
 * selected row span from RowRange and splits the clipboard into lines and tab-separated cells. It
 * writes the numeric values of the last column into consecutive list items, starting at the top
 * selected row, and reuses the clipboard lines when the selection is longer than they are.
 */
using System;
using System.Linq;

using System.Windows.Forms;


namespace SuperMapper.Apps
{
    public class StaticMethods
    {
        /// <summary>
        /// Fills list items from the top selected row. A line whose last cell is not numeric, such
        /// as a header row, is skipped and does not use up a row.
        /// </summary>
        static public void Paste(Cntl.dgvMap dgv)
        {
            DataGridViewSelectedCellCollection scs = dgv.SelectedCells;
            if (dgv.mapdata == null) return;
            if (scs.Count <= 0) return;

            int start, end;
            RowRange(scs, out start, out end);

            string s = Clipboard.GetText();
            string[] rows = s.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            // The column count comes from the first line, so shorter lines are skipped and only
            // the cell at that last position is read.
            int numcols = rows[0].Split('\t').Length;
            double temp;
            int k = start;
            // Each pass goes over all clipboard lines. For example, with rows 2 to 7 selected and
            // three numeric lines, the first pass writes rows 2-4, the second writes 5-7, and k
            // ends at 8.
            while (k <= end)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    string[] cells = rows[i].Split('\t');
                    if (cells.Length < numcols) continue;
                    if (double.TryParse(cells[numcols - 1], out temp))
                    {
                        dgv.mapdata[k].Data = temp.ToString();
                        k++;
                    }
                    // Ends the pass once the item at the end of the list has been written, so k
                    // never indexes past the list.
                    if (k == dgv.mapdata.Count)
                        break;
                }
                // A first pass that parsed nothing leaves k at start, and returning here keeps the
                // while loop from repeating forever.
                if (k == start) return;
            }
        }

        /// <summary>
        /// Same steps as the map overload, but each parsed value goes to Target.
        /// </summary>
        static public void Paste(Cntl.dgvTransition dgv)
        {
            DataGridViewSelectedCellCollection scs = dgv.SelectedCells;
            if (dgv.Transdata == null) return;
            if (scs.Count <= 0) return;

            int start, end;
            RowRange(scs, out start, out end);

            string s = Clipboard.GetText();
            string[] rows = s.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            int numcols = rows[0].Split('\t').Length;
            double temp;
            int k = start;
            while (k <= end)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    string[] cells = rows[i].Split('\t');
                    if (cells.Length < numcols) continue;
                    if (double.TryParse(cells[numcols - 1], out temp))
                    {
                        dgv.Transdata[k].Target = temp.ToString();
                        k++;
                    }
                    if (k == dgv.Transdata.Count)
                        break;
                }
                if (k == start) return;
            }
        }

        static public void Paste(Cntl.dgvAbal dgv)
        {
            DataGridViewSelectedCellCollection scs = dgv.SelectedCells;
            if (dgv.Abaldata == null) return;
            if (scs.Count <= 0) return;

            int start, end;
            RowRange(scs, out start, out end);

            string s = Clipboard.GetText();
            string[] rows = s.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            int numcols = rows[0].Split('\t').Length;
            double temp;
            int k = start;
            while (k <= end)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    string[] cells = rows[i].Split('\t');
                    if (cells.Length < numcols) continue;
                    if (double.TryParse(cells[numcols - 1], out temp))
                    {
                        dgv.Abaldata[k].Target = temp.ToString();
                        k++;
                    }
                    if (k == dgv.Abaldata.Count)
                        break;
                }
                if (k == start) return;
            }
        }


        /// <summary>
        /// Returns the lowest and highest row indexes among the selected cells. With no cells,
        /// start stays 9999 and end stays 0, so callers check the count first.
        /// </summary>
        static public void RowRange(DataGridViewSelectedCellCollection scells, out int start, out int end)
        {
            start = 9999;
            end = 0;
            foreach (DataGridViewCell dc in scells)
            {
                start = Math.Min(start, dc.RowIndex);
                end = Math.Max(end, dc.RowIndex);
            }
        }
    }
}
