/*
 * Writes the nine map modes to a CSV file the user picks, in a fixed order, sending each one
 * through MapText. Each block starts with a "Mode =,<mode>,<Bulk|Ring>" row, followed by one
 * name,T3,data row per item. ImportMap reads this layout back. Cancelling the dialog writes
 * nothing, and any exception is shown in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace SuperMapper.Apps
{
	class ExportMap
	{
		public ExportMap()
		{ }

		public static void Export(frmMain frmApp)
		{
			SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

			SaveFileDialog1.InitialDirectory = Vtools.GetPath();
			SaveFileDialog1.DefaultExt = "csv";
			SaveFileDialog1.Filter = "CSV  (*.csv)|*.csv";
			SaveFileDialog1.AddExtension = true;

			if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
			{ return; }

			try
			{
				StreamWriter file = new StreamWriter(SaveFileDialog1.FileName, false);

				MapText(frmApp.BBulk, file);
				MapText(frmApp.BC2Bulk, file);
				MapText(frmApp.BC2Ring, file);
				MapText(frmApp.BCBulk, file);
				MapText(frmApp.BCRing, file);
				MapText(frmApp.ABBulk, file);
				MapText(frmApp.ABRing, file);
				MapText(frmApp.ABCBulk, file);
				MapText(frmApp.ABCRing, file);

				file.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Map Export Error: " + ex, "Super Mapper", MessageBoxButtons.OK);
			}
		}

		private static void MapText(clsMapMode Map, StreamWriter file)
		{
			string LeftRightBulk;
			if (Map.Bulk) { LeftRightBulk = "Bulk"; } else { LeftRightBulk = "Ring"; }
			if (Map.TFLLRunning.Count > 0)
			{
				file.WriteLine("Mode =," + Map.Mode + "," + LeftRightBulk);
				// Commas are removed from Data so every row keeps exactly three fields, because
				// ImportMap takes field 2 as the whole value.
				foreach (MapItem item in Map.TFLLRunning)
				{ file.WriteLine(item.Name + "," + item.T3 + "," + item.Data.Replace(",", "")); }
			}
			// The right list gets its own header, so a mode with both lists non-empty appears as
			// two blocks with identical headers, and an empty list writes no header at all.
			if (Map.TFLRRunning.Count > 0)
			{
				file.WriteLine("Mode =," + Map.Mode + "," + LeftRightBulk);
				foreach (MapItem item in Map.TFLRRunning)
				{ file.WriteLine(item.Name + "," + item.T3 + "," + item.Data.Replace(",", "")); }
			}
		}
	}
}
