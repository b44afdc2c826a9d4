using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace SuperMapper.Apps
{
    class ImportCfg
    {
        public ImportCfg()
        { }

        /// <summary>
        /// Replaces SetupData with the tags read from a chosen .cfg file. Returns false on cancel
        /// or any read error; the list is left unchanged then, because it is only cleared after the
        /// whole file has parsed.
        /// </summary>
        public static bool Import(List<DataItem> SetupData)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();

            OpenFileDialog1.InitialDirectory = Vtools.GetPath();
            OpenFileDialog1.DefaultExt = "cfg";
            OpenFileDialog1.Filter = "Config  (*.cfg)|*.cfg";

            if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
            { return false; }

            try
            {
                StreamReader file = new StreamReader(OpenFileDialog1.FileName);

                string line;
                string tag;

                List<DataItem> newlist = new List<DataItem>();

                while ((line = file.ReadLine()) != null)
                {
                    if (line.StartsWith("TagName = "))
                    {
                        // Removes the 10-character "TagName = " prefix; the full remainder is kept
                        // as the item's source reference.
                        tag = line.Remove(0, 10);
                        newlist.Add(NewItem(tag));
                    }
                }
                file.Close();
                if (SetupData != null)
                {
                    SetupData.Clear();
                    SetupData.AddRange(newlist);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("File Import Error: " + ex, "Super Mapper", MessageBoxButtons.OK);
                return false;
            }
        }


        /// <summary>
        /// A new item for a server item ID: the name and units derived from the ID, marked for
        /// writing. The import and the Setup tab's browser both make their items here.
        /// </summary>
        public static DataItem NewItem(string tag)
        {
            int i;
            string name, UOM;

            // The short name is the text after the first dot, cut before any .A_NAME,
            // .I_NAME or .B_NAME suffix. With no dot, IndexOf is -1 and the whole ID
            // is kept.
            name = tag.Remove(0, tag.IndexOf(".") + 1);
            i = name.IndexOf(".A_NAME");
            if (i > 0)
            { name = name.Remove(i, name.Length - i); }

            i = name.IndexOf(".I_NAME");
            if (i > 0)
            { name = name.Remove(i, name.Length - i); }

            i = name.IndexOf(".B_NAME");
            if (i > 0)
            { name = name.Remove(i, name.Length - i); }

            // Unit comes from the first letter; a PCT ending overrides it, so a name
            // starting with T and ending PCT gets %.
            UOM = "";
            if (name.StartsWith("T")) { UOM = "deg F"; }
            if (name.StartsWith("P")) { UOM = "psia"; }
            if (name.StartsWith("N")) { UOM = "rpm"; }
            if (name.StartsWith("W")) { UOM = "lbm/s"; }
            if (name.EndsWith("PCT")) { UOM = "%"; }
            return new DataItem(name, tag, UOM, true);
        }
        
    }
}
