/*
 * Models one map mode, named like "BC2 Ring", deriving the mode and bulk flag from the name and
 * setting the two column headers. Given setup data, it builds running and target curves for the
 * left and right sides from the names and breakpoints that clsMap.GetCurve returns. Running items
 * keep a link to their setup DataItem, while target items do not. After that, RefreshPlotPts
 * copies each item's text value into its plot point, and the ppl methods return those points as
 * ZedGraph lists.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using System.Windows.Forms;

using ZedGraph;

namespace SuperMapper.Apps
{
    [Serializable]
    public class clsMapMode
    {
        public string Mode { get; set; }
        public string Name { get; set; }
        public bool Bulk { get; set; }
        /// <summary>
        /// Set true by Init only when the curves it needs were found in the setup data.
        /// </summary>
        public bool Loaded;
        public string HeaderLeft { get; set; }
        public string HeaderRight { get; set; }
        public List<MapItem> TFLLRunning { get; set; }
        public List<MapItem> TFLRRunning { get; set; }
        public List<MapItem> TFLLTarget { get; set; }
        public List<MapItem> TFLRTarget { get; set; }

        public clsMapMode() { }
        /// <summary>
        /// Sets only the name, mode, bulk flag and headers, leaving the curve lists null and Loaded
        /// false. The name must contain a space or indexing [1] throws; for example, "AB Bulk"
        /// gives Mode AB and Bulk true.
        /// </summary>
        public clsMapMode(string name)
        {
            Name = name;
            Loaded = false;

            Mode = name.Split(' ')[0];
            Bulk = name.Split(' ')[1] == "Bulk";
            if (Bulk)
            {
                HeaderLeft = @"TFLMAX";
                HeaderRight = @"TFLMIN";
            }
            else
            {
                HeaderLeft = @"TFLISCH";
                HeaderRight = @"TFLOSCH";
            }


            //Init name lists for the curves.
            string TFLLCurveName, TFLRCurveName;
            List<string> T3Curve;
            clsMap.GetCurve(Mode, Bulk, out TFLLCurveName, out TFLRCurveName, out T3Curve);
        }

        //overload constructor to initialize the mode with setupdata
        public clsMapMode(string name, List<DataItem> SetupData)
        {
            Init(name, SetupData);
        }

        public void Init(string name, List<DataItem> SetupData)
        {
            Name = name;
            Loaded = false;

            Mode = name.Split(' ')[0];
            Bulk = name.Split(' ')[1] == "Bulk";
            if (Bulk)
            {
                HeaderLeft = @"TFLMAX";
                HeaderRight = @"TFLMIN";
            }
            else
            {
                HeaderLeft = @"TFLISCH";
                HeaderRight = @"TFLOSCH";
            }


            //Init name lists for the curves.
            string TFLLCurveName, TFLRCurveName;
            List<string> T3Curve;
            clsMap.GetCurve(Mode, Bulk, out TFLLCurveName, out TFLRCurveName, out T3Curve);

            // Running curves are built first because they decide the rest. If the left one has
            // missing points, Init returns with Loaded false and no target curves.
            TFLLRunning = InitMode(TFLLCurveName, T3Curve, SetupData, true);
            TFLRRunning = InitMode(TFLRCurveName, T3Curve, SetupData, true);
            if (TFLLRunning == null && TFLLCurveName != "") return;
            TFLLTarget = InitMode(TFLLCurveName, T3Curve, SetupData, false);
            // The right target is built only when the right running curve exists. A side with no
            // curve name gets an empty list, not null, so it counts as loaded.
            TFLRTarget = TFLRRunning == null ? null : InitMode(TFLRCurveName, T3Curve, SetupData, false);
            // For example, "AB Ring" has no left curve name, so TFLLRunning is empty and only the
            // T256A_4 points decide Loaded.
            Loaded = (TFLRRunning != null || TFLRCurveName == "");

            if (Loaded)
            {
                RefreshPlotPts(true);
            }

        }

        /// <summary>
        /// With Running true, each item stores its found DataItem, which ties the running curve to
        /// the setup data. Target curves get the same starting values without that link. A missing
        /// point shows a message and returns null.
        /// </summary>
        List<MapItem> InitMode(string Name, List<string> T3Curve, List<DataItem> SetupData, bool Running)
        {
            List<MapItem> curve = new List<MapItem>();
            if (Name == "") return curve;

            for (int i = 1; i <= T3Curve.Count; i++)
            {
                string yname = Name + ".Y_" + (i).ToString();
                DataItem ditem = SetupData.Find(ift => ift.Name == yname);
                if (ditem == null)
                {
                    MessageBox.Show("Missing point " + yname + " in curve.", "Map Setup", MessageBoxButtons.OK);
                    return null;
                }
                MapItem incoming = new MapItem(yname, T3Curve[i - 1], ditem.Value);
                if (Running) incoming.Ditem = ditem;

                curve.Add(incoming);
            }
            return curve;
        }


        /// <summary>
        /// Sets each plot point's Y from the item's Data text: always for the running curves, and
        /// for the target curves only when AllCurves is true. double.Parse throws if Data is not
        /// numeric text.
        /// </summary>
        public void RefreshPlotPts(bool AllCurves)
        {
            if (TFLLRunning != null)
                foreach (MapItem mi in TFLLRunning)
                    mi.DataPt.Y = double.Parse(mi.Data);

            if (TFLRRunning != null)
                foreach (MapItem mi in TFLRRunning)
                    mi.DataPt.Y = double.Parse(mi.Data);

            if (!AllCurves) return;

            if (TFLLTarget != null)
                foreach (MapItem mi in TFLLTarget)
                    mi.DataPt.Y = double.Parse(mi.Data);

            if (TFLRTarget != null)
                foreach (MapItem mi in TFLRTarget)
                    mi.DataPt.Y = double.Parse(mi.Data);

            return;
        }

        /// <summary>
        /// Adds each item's DataPt to a new list. It throws NullReferenceException when the curve
        /// is null, as after a failed Init; the other three ppl methods do the same.
        /// </summary>
        public PointPairList pplLeftRunning()
        {
            PointPairList ppl = new PointPairList();
            foreach (MapItem mi in TFLLRunning)
                ppl.Add(mi.DataPt);

            return ppl;
        }

        public PointPairList pplRightRunning()
        {
            PointPairList ppl = new PointPairList();
            foreach (MapItem mi in TFLRRunning)
                ppl.Add(mi.DataPt);

            return ppl;
        }

        public PointPairList pplLeftTarget()
        {
            PointPairList ppl = new PointPairList();
            foreach (MapItem mi in TFLLTarget)
                ppl.Add(mi.DataPt);

            return ppl;
        }

        public PointPairList pplRightTarget()
        {
            PointPairList ppl = new PointPairList();
            foreach (MapItem mi in TFLRTarget)
                ppl.Add(mi.DataPt);

            return ppl;
        }
    }
}
