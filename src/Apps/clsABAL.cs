/*
 * Builds the three ABAL curves, each a list of five items that pair a setup point's value with a
 * BRNDMD breakpoint. Init looks up the points named by a curve prefix plus .Y_1 to .Y_5 in the
 * setup data. If a point is missing, a message is shown and that curve is left null, while the
 * other curves are still built.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using System.Windows.Forms;

using ZedGraph;

namespace SuperMapper.Apps
{
    [Serializable]
    public class ABALItem
    {
        private string _data;
        private string _target;

        public string Name { get; set; }
        public string BRNDMD { get; set; }
        /// <summary>
        /// When the text does not parse as a float, the setter keeps the previous value, which is
        /// null on a fresh item. Data and Target therefore only hold numeric text or null.
        /// </summary>
        public string Data { get { return _data; } set { float tempval; if (float.TryParse(value, out tempval)) _data = value; } }
        public string Target { get { return _target; } set { float tempval; if (float.TryParse(value, out tempval)) _target = value; } }

        public ABALItem()
        {
        }

        public ABALItem(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Data and Target both start from the same setup value.
        /// </summary>
        public ABALItem(string name, string brndmd, string data)
        {
            Name = name;
            BRNDMD = brndmd;
            Data = data;
            Target = data;
        }
    }

    public class clsABAL
    {
        public List<ABALItem> BlowoutCal { get; set; }
        public List<ABALItem> BlowoutSet { get; set; }
        public List<ABALItem> AcousticSet { get; set; }

        private List<string> BRNDMDCurve = new List<string>{
       "0", "9", "15", "25", "40"
        };


        public clsABAL() { }

        public clsABAL(List<DataItem> SetupData)
        {
            Init(SetupData);
        }

        public void Init(List<DataItem> SetupData)
        {
            BlowoutCal = InitABAL("T259A_1", BRNDMDCurve, SetupData);
            BlowoutSet = InitABAL("T259A_2", BRNDMDCurve, SetupData);
            AcousticSet = InitABAL("T259A_3", BRNDMDCurve, SetupData);
        }

        /// <summary>
        /// For example, the name T259A_2 gives items T259A_2.Y_1 to T259A_2.Y_5 with BRNDMD 0, 9,
        /// 15, 25 and 40. An empty name returns an empty list rather than null.
        /// </summary>
        List<ABALItem> InitABAL(string Name, List<string> BRNDMDCurve, List<DataItem> SetupData)
        {
            List<ABALItem> outlist = new List<ABALItem>();
            if (Name == "") return outlist;

            for (int i = 1; i <= BRNDMDCurve.Count; i++)
            {
                string yname = Name + ".Y_" + (i).ToString();
                DataItem ditem = SetupData.Find(ift => ift.Name == yname);
                if (ditem == null)
                {
                    MessageBox.Show("Missing point " + yname + " in curve.", "ABAL Setup", MessageBoxButtons.OK);
                    return null;
                }
                outlist.Add(new ABALItem(yname, BRNDMDCurve[i - 1], ditem.Value));
            }
            return outlist;
        }
    }
}
