/*
 * Builds four transition curves, outer and inner, for acceleration and deceleration. Each is a
 * list of items pairing a setup point's value with a BRNDMD breakpoint. The outer curves use 16
 * breakpoints and the inner ones 23, and that many .Y_ points are looked up per curve. A missing
 * point shows a message and leaves only that curve null, while the others are still built.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;

using ZedGraph;

namespace SuperMapper.Apps
{
    [Serializable]
    public class TransItem
    {
        private string _data;
        private string _target;


        public string Name { get; set; }
        public string BRNDMD { get; set; }
        /// <summary>
        /// Text that does not parse as a float is ignored and the old value kept, so a fresh item
        /// stays null until valid text arrives.
        /// </summary>
        public string Data { get { return _data; } set { float tempval; if (float.TryParse(value, out tempval)) _data = value; } }
        public string Target { get { return _target; } set { float tempval; if (float.TryParse(value, out tempval)) _target = value; } }

        public TransItem()
        {
        }

        public TransItem(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Data and Target both start from the setup value.
        /// </summary>
        public TransItem(string name, string brndmd, string data)
        {
            Name = name;
            BRNDMD = brndmd;
            Data = data;
            Target = data;
        }
    }

    public class clsTrans
    {
        public List<TransItem> OuterAccel { get; set; }
        public List<TransItem> OuterDecel { get; set; }
        public List<TransItem> InnerAccel { get; set; }
        public List<TransItem> InnerDecel { get; set; }


        private List<string> BRNDMDCurveOuter = new List<string>{
       "0", "14", "15", "17", "19", "21", "23", "25", "26", "28", "30", "32", "34", "36", "38", "40"
        };

        private List<string> BRNDMDCurveInner = new List<string>{
       "0", "2", "4", "6", "8", "10", "12", "14", "15", "16", "18", "20", "22", "24", "25", "26", "28", 
       "30", "32", "34", "36", "38", "40"
        };

        public clsTrans() { }

        public clsTrans(List<DataItem> SetupData)
        {
            Init(SetupData);
        }

        public void Init(List<DataItem> SetupData)
        {
            OuterAccel = InitTrans("T256A_6", BRNDMDCurveOuter, SetupData);
            OuterDecel = InitTrans("T256A_7", BRNDMDCurveOuter, SetupData);
            InnerAccel = InitTrans("T257A_6", BRNDMDCurveInner, SetupData);
            InnerDecel = InitTrans("T257A_7", BRNDMDCurveInner, SetupData);
        }

        /// <summary>
        /// For point Y_i the item takes the breakpoint at index i-1. For example, T256A_6 gives
        /// T256A_6.Y_1 to T256A_6.Y_16 with BRNDMD 0, 14, 15 and so on up to 40. An empty name
        /// returns an empty list.
        /// </summary>
        List<TransItem> InitTrans(string Name, List<string> BRNDMDCurve, List<DataItem> SetupData)
        {
            List<TransItem> outlist = new List<TransItem>();
            if (Name == "") return outlist;

            for (int i = 1; i <= BRNDMDCurve.Count; i++)
            {
                string yname = Name + ".Y_" + (i).ToString();
                DataItem ditem = SetupData.Find(ift => ift.Name == yname);
                if (ditem == null)
                {
                    MessageBox.Show("Missing point " + yname + " in curve.", "Trans Setup", MessageBoxButtons.OK);
                    return null;
                }
                outlist.Add(new TransItem(yname, BRNDMDCurve[i - 1], ditem.Value));
            }
            return outlist;
        }
    }
}
