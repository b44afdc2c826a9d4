/*
 * Reads a CSV in ExportMap's layout and copies values into the target lists of frmApp's maps. A
 * "Mode =" row picks the current map through getMap. Every other row is matched by its first field
 * against the names in that map's TFLLTarget and TFLRTarget lists. A matching item gets the row's
 * third field as its Data, and rows whose name is in neither list change nothing. The reader is
 * closed whether the loop ends normally or by an exception.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace SuperMapper.Apps
{
	class ImportMap
	{
		public ImportMap()
		{ }

		public static void Import(frmMain frmApp)
		{
			OpenFileDialog OpenFileDialog1 = new OpenFileDialog();

			OpenFileDialog1.InitialDirectory = Vtools.GetPath();
			OpenFileDialog1.DefaultExt = "csv";
			OpenFileDialog1.Filter = "CSV  (*.csv)|*.csv";

			if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
			{ return; }

			StreamReader file = null;
			try
			{

				file = new StreamReader(OpenFileDialog1.FileName);
				string line;
				string LeftRightBulk;

				string name;

				clsMapMode map = new clsMapMode();
				while ((line = file.ReadLine()) != null)
				{
					if (line.StartsWith("Mode ="))
					{
						string mode = line.Split(',')[1];
						LeftRightBulk = line.Split(',')[2];
						// getMap returns null for an unrecognised header, so the next data row
						// throws and the import stops there with the error box.
						map = getMap(line, frmApp);

					}
					else
					{
						// Field 2 is read only after a name matches, so a short matching row
						// throws IndexOutOfRangeException, which the catch below reports.
						name = line.Split(',')[0];
						if (map.TFLLTarget.Count > 0)
						{
							MapItem item = map.TFLLTarget.Find(ift => ift.Name == name);
							if (item != null)
							{ item.Data = line.Split(',')[2]; }
						}
						if (map.TFLRTarget.Count > 0)
						{
							MapItem item = map.TFLRTarget.Find(ift => ift.Name == name);
							if (item != null)
							{ item.Data = line.Split(',')[2]; }
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Map Import Error: " + ex, "Super Mapper", MessageBoxButtons.OK);
			}
			finally
			{
				if (file != null) file.Close();
			}
		}

		/// <summary>
		/// Each test includes the comma before the mode, so ",BC,Ring" does not match "Mode
		/// =,ABC,Ring" and ",B,Bulk" does not match "Mode =,AB,Bulk".
		/// </summary>
		public static clsMapMode getMap(string Mode, frmMain frmApp)
		{
			if (Mode.EndsWith(",B,Bulk")) { return frmApp.BBulk; };
			if (Mode.EndsWith(",BC2,Bulk")) { return frmApp.BC2Bulk; };
			if (Mode.EndsWith(",BC2,Ring")) { return frmApp.BC2Ring; };
			if (Mode.EndsWith(",BC,Bulk")) { return frmApp.BCBulk; };
			if (Mode.EndsWith(",BC,Ring")) { return frmApp.BCRing; };
			if (Mode.EndsWith(",AB,Bulk")) { return frmApp.ABBulk; };
			if (Mode.EndsWith(",AB,Ring")) { return frmApp.ABRing; };
			if (Mode.EndsWith(",ABC,Bulk")) { return frmApp.ABCBulk; };
			if (Mode.EndsWith(",ABC,Ring")) { return frmApp.ABCRing; };
			return null;
		}

	}
}
