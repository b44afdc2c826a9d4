/*
 * Holds fixed tables for the mode maps: a mode-to-number table, a check that all nine map modes
 * are loaded, and GetCurve. GetCurve turns a mode and bulk flag into the setup-data curve names
 * for the left and right sides, plus the T3 breakpoints those curves use. clsMapMode calls
 * GetCurve to decide which points to look up.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace SuperMapper.Apps
{
    /// <summary>
    /// Only static members. The mode table maps each mode name to the same numbers used as BRNDMD
    /// breakpoints in clsABAL: B 0, BC2 9, BC 15, AB 25, ABC 40.
    /// </summary>
    public class clsMap
    {
        //Mode Mapping

        public static Dictionary<string, string> dictmodeT2N = new Dictionary<string, string> 
            {{"B","0"},{"BC2","9"},{"BC","15"},{"AB","25"},{"ABC","40"}};

        /// <summary>
        /// Stops at the first map mode whose Loaded flag is false, so it returns true only when all
        /// nine are loaded.
        /// </summary>
        public static bool CheckMaps(frmMain frmApp)
        {
            if (!frmApp.BBulk.Loaded) return false;
            if (!frmApp.BC2Bulk.Loaded) return false;
            if (!frmApp.BC2Ring.Loaded) return false;
            if (!frmApp.BCBulk.Loaded) return false;
            if (!frmApp.BCRing.Loaded) return false;
            if (!frmApp.ABBulk.Loaded) return false;
            if (!frmApp.ABRing.Loaded) return false;
            if (!frmApp.ABCBulk.Loaded) return false;
            if (!frmApp.ABCRing.Loaded) return false;

            return true;
        }

        /// <summary>
        /// Each matching branch overwrites the defaults set below, and a mode that matches none
        /// returns two empty names and an empty list. An empty name means that side has no curve,
        /// and InitMode then builds an empty list for it.
        /// </summary>
        public static void GetCurve(string Mode, bool Bulk, out string NameLeft, out string NameRight, out List<string> T3Curve)
        {
            // The lists are created anew on each call. Their lengths decide how many .Y_ points
            // are looked up: 12 for B, BC, AB and ABC, and 15 for BC2.
            List<string> curve_B = new List<string>
            {"210", "220", "300", "350", "400", "450", "500", "550", "600", "650", "700", "710"};

            List<string> curve_BC2 = new List<string>
            {"210", "220", "300", "350", "400", "430", "460", "490", "520", "550", "580", "610", "640", "670", "680"};

            List<string> curve_BC = new List<string>
            {"490", "500", "530", "560", "590", "620", "650", "680", "710", "740", "780", "790"};

            List<string> curve_AB = new List<string>
            {"490", "500", "550", "590", "630", "670", "700", "730", "760", "800", "860", "870"};

            List<string> curve_ABC = new List<string>
            {"570", "580", "620", "660", "700", "730", "760", "790", "820", "860", "900", "950"};

            NameLeft = "";
            NameRight = "";
            T3Curve = new List<string>();
            // Mode B uses the T254A_1/T255A_1 pair whether Bulk is true or false.
            if (Mode == "B")
            {
                NameLeft = "T254A_1";
                NameRight = "T255A_1";
                T3Curve = curve_B;
            }

            if (Mode == "BC2")
            {
                if (Bulk)
                {
                    NameLeft = "T254A_2";
                    NameRight = "T255A_2";
                    T3Curve = curve_BC2;
                }
            }

            // Non-bulk modes use other curve names. BC2 and BC have only a left curve, AB only a
            // right one, and ABC has both.
            if (Mode == "BC2" && !Bulk)
            {
                NameLeft = "T257A_2";
                NameRight = "";
                T3Curve = curve_BC2;
            }

            if (Mode == "BC")
            {
                if (Bulk)
                {
                    NameLeft = "T254A_3";
                    NameRight = "T255A_3";
                    T3Curve = curve_BC;
                }
            }

            if (Mode == "BC" && !Bulk)
            {
                NameLeft = "T257A_3";
                NameRight = "";
                T3Curve = curve_BC;
            }

            if (Mode == "AB")
            {
                if (Bulk)
                {
                    NameLeft = "T254A_4";
                    NameRight = "T255A_4";
                    T3Curve = curve_AB;
                }
            }

            if (Mode == "AB" && !Bulk)
            {
                NameLeft = "";
                NameRight = "T256A_4";
                T3Curve = curve_AB;
            }

            if (Mode == "ABC")
            {
                if (Bulk)
                {
                    NameLeft = "T254A_5";
                    NameRight = "T255A_5";
                    T3Curve = curve_ABC;
                }
            }

            if (Mode == "ABC" && !Bulk)
            {
                NameLeft = "T257A_5";
                NameRight = "T256A_5";
                T3Curve = curve_ABC;
            }
        }
    }
}
