using System;
using System.Collections.Generic;

namespace SuperMapper.Apps
{
    [Serializable]
    public class DataItem : IComparable
    {
        #region Fields

        private string _Name;
        private string _Value;
        //Name of data field in Engine data
        public string Name
        {
            get { return _Name; }
            set
            {
                // Once the name is one of the reserved columns Date, Time or Note, later
                // assignments are ignored, so these items can't be renamed or pick up write or
                // fast-log settings. The check runs on the old name, so setting the name to "Date"
                // still works.
                if (_Name == "Date") return;
                if (_Name == "Time") return;
                if (_Name == "Note") return;
                
                // Name must not be null here; StartsWith and EndsWith below would throw. The
                // default constructor sets it to "" before anything else reads it.
                _Name = value;

                //Enable for writing
                if (_Name.StartsWith("EXTMMI")) Write = true;
                if (_Name.StartsWith("T25")) Write = true;
                if (_Name.StartsWith("T26")) Write = true;
                if (_Name.EndsWith("TMP")) Write = true;
                if (_Name.EndsWith("TMP1")) Write = true;

                //Enable for fast logging
                if (_Name == "PX36SL") FastLog = new List<string>();
                if (_Name == "T3SEL") FastLog = new List<string>();
                if (_Name == "TFLCYCS") FastLog = new List<string>();
                if (_Name == "DWB36PCT") FastLog = new List<string>();
                if (_Name == "TFLAMEPCT") FastLog = new List<string>();
                if (_Name == "TFLIDFS") FastLog = new List<string>();
                if (_Name == "TFLODFS") FastLog = new List<string>();
            }
        }
        

        //OPC Tag
        public string Tag { get; set; }
        //OPC Access Type
        public string Access { get; set; }
        //Label Units
        public string Units { get; set; }
        //Collected data formatted as a number
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // A REGULATOR value must be one of the keys "1" to "11" in dReg, or the indexer
                // throws KeyNotFoundException. For example, "6" is stored as "T48 Temp" and is not
                // number-formatted.
                if (Name == "REGULATOR") _Value = dReg[value];
                else _Value = Vtools.NumFormat(value);

                // These names keep only the whole-number part of the formatted value, so "12.7" is
                // stored as "12". It is truncated, not rounded.
                if (Name.EndsWith("JA")) _Value = _Value.Split('.')[0];
                if (Name.EndsWith("JTMP")) _Value = _Value.Split('.')[0];
                if (Name.StartsWith("BRN")) _Value = _Value.Split('.')[0];

                // This is raised on every assignment, even when the value is unchanged. MapItem
                // relies on it to refresh its chart data.
                if (DataChange != null) DataChange(this, new EventArgs());
            }
        }
        public bool Visible { get; set; }
        //Array holding logged values for the data label
        public List<string> Log { get; set; }
        //Fast Log Array Holding Values
        public List<string> FastLog { get; set; }
        //Flag for enable/disable writing
        public bool Write { get; set; }
        //Event Handler which triggers when data changes
        public event EventHandler DataChange;

        #endregion Fields


        /// <summary>
        /// Update Data Item's value
        /// </summary>
        public void refreshdata(string name, string val)
        {
            // This writes the fields directly, so the reserved-name guard, the write and fast-log
            // flags, number formatting and DataChange are all skipped. It is used to copy a value
            // as it stands.
            _Name = name;
            _Value = val;
        }

        Dictionary<string, string> dReg = new Dictionary<string, string>()
        {
            {"1", "PT Speed"},
            {"2", "GG Speed"},
            {"3", "GG Decel"},
            {"4", "GG Accel"},
            {"5", "Min Fuel"},
            {"6", "T48 Temp"},
            {"7", "GG Max"},
            {"8", "Max Fuel"},
            {"9", "PT Accel"},
            {"10", "GG Min"},
            {"11", "Not Running"},
        };

        #region Constructor

        //Default Constructor
        public DataItem()
        {
            Name = "";
            Tag = "";
            Access = "";
            Units = "";
            Write = false;
            Visible = false;
            Log = new List<string>();
        }
        //Constructor
        public DataItem(string name, string tag, string units)
        {
            Write = false;
            Name = name;
            Tag = tag;
            Units = units;
            Visible = false;
            Log = new List<string>();
        }
        //Constructor
        public DataItem(string name, string tag, string units, bool write)
        {
            Name = name;
            Tag = tag;
            Units = units;
            Write = write;
            Visible = false;
            Log = new List<string>();
        }
        //Constructor
        public DataItem(string name, string tag, string units, bool write, bool visible)
        {
            Name = name;
            Tag = tag;
            Units = units;
            Write = write;
            Visible = visible;
            Log = new List<string>();
        }

        #endregion Constructor

        //Add current value to fast log
        public void AddFastLog()
        {
            // Only items that Name enabled for fast logging have a list. All other items skip this
            // without error.
            if (FastLog == null) return;
            while (FastLog.Count > 1000) FastLog.RemoveAt(0);
            FastLog.Add(Value);
        }

        //Required for list sorting and need to be conformed in every class
        public int CompareTo(object Item)
        {
            // This throws InvalidCastException if the object is not a DataItem, and
            // NullReferenceException if it is null.
            DataItem di = (DataItem)Item;
            return this.Name.CompareTo(di.Name);
        }
    }


    //Data Class contains lists for Summary fields and engine data fields
    [Serializable]
    public class DataClass
    {
        #region Fields

        //Summary Data
        public List<SummaryItem> Summary = new List<SummaryItem>();
        //Setup Data
        public List<DataItem> SetupData = new List<DataItem>();
        //Engine Monitoring Data
        public List<DataItem> EngMonData = new List<DataItem>();
        //Air Monitoring Data
        public List<DataItem> AirMonData = new List<DataItem>();
        //Fuel Monitoring Data
        public List<DataItem> FuelMonData = new List<DataItem>();
        //Combuster Monitoring Data
        public List<DataItem> CombMonData = new List<DataItem>();

        /// <summary>
        /// This is the number of log rows taken. Every item's Log is padded to this length before a
        /// new value is added, so a row index lines up across items.
        /// </summary>
        public int LogCount { get; set; }
        #endregion Fields

        #region Constructor

        public DataClass()
        {
            LogCount = 0;
            Summary.Clear();
            Summary.Add(new SummaryItem("Customer:"));
            Summary.Add(new SummaryItem("Site:"));
            Summary.Add(new SummaryItem("Engine Model:"));
            Summary.Add(new SummaryItem("Engine S/N:"));
            Summary.Add(new SummaryItem("Date:"));
            Summary.Add(new SummaryItem("Engineer:"));
            // The Note default uses CRLF line breaks, which SummaryFormat treats as line breaks.
            Summary.Add(new SummaryItem("Note:", "Shift + Enter\r\nTo add additonal lines\r\n\r\n\r\n\r\n"));
        }

        #endregion Constructor

        /// <summary>
        /// This only runs on a list without the Date item (a new one, or one that a .cfg import
        /// replaced), so it is safe to call again. Date, Time, Note, NOx, CO and O2 then take the
        /// first six positions, in that order.
        /// </summary>
        public void Init()
        {
            //Add Extra Items for exports and chart
            if (SetupData.Find(ift => ift.Name == "Date") == null)
            {
                // The Date, Time and Note items get their name here, through the Name setter,
                // before the guard in that setter locks them.
                DataItem tdata = new DataItem("Date", "", "");
                tdata.Visible = true;
                SetupData.Insert(0, tdata);
                tdata = new DataItem("Time", "", "");
                tdata.Visible = true;
                SetupData.Insert(1, tdata);
                tdata = new DataItem("Note", "", "");
                tdata.Visible = true;
                SetupData.Insert(2, tdata);
                tdata = new DataItem("NOx", "", "");
                tdata.Visible = true;
                SetupData.Insert(3, tdata);
                tdata = new DataItem("CO", "", "");
                tdata.Visible = true;
                SetupData.Insert(4, tdata);
                tdata = new DataItem("O2", "", "");
                tdata.Visible = true;
                SetupData.Insert(5, tdata);
            }
        }



        //Format Summary Tags for 20 Characters
        public void SummaryFormat()
        {

            foreach (SummaryItem item in Summary)
            {
                // The text is split on CRLF by swapping it for '$', so any '$' already in the data
                // also starts a new line.
                string temp = item.Data.Replace("\r\n", "$");
                string[] str = temp.Split('$');
                temp = "";
                // Each line is cut into pieces of 20 characters, so a 45-character line becomes
                // 20, 20 and 5. The original line breaks are put back between lines.
                for (int cc = 0; cc < str.Length; cc++)
                {
                    while (str[cc].Length > 20)
                    {
                        temp += str[cc].Remove(20) + Environment.NewLine;
                        str[cc] = str[cc].Substring(20, str[cc].Length - 20);
                    }
                    temp += str[cc];
                    if (cc < str.Length - 1) temp += Environment.NewLine;
                }
                item.Data = temp;
            }
        }

        //Import Setup Data from combustor mapping class
        public void Import()
        {
            // The group lists are rebuilt from SetupData. They share the same DataItem objects
            // rather than copies, so any value change shows in both.
            EngMonData.Clear();
            AirMonData.Clear();
            FuelMonData.Clear();
            CombMonData.Clear();
            foreach (DataItem item in SetupData)
            {
                //If data item is used in combustor mapping import to combustor monitoring
                if (item.Name == "BRNDMD") CombMonData.Add(item);
                if (item.Name == "BRNREQR") CombMonData.Add(item);
                if (item.Name == "TFLAMEPCT") CombMonData.Add(item);
                if (item.Name == "TFLMAX") CombMonData.Add(item);
                if (item.Name == "TFLCYCS") CombMonData.Add(item);
                if (item.Name == "TFLMIN") CombMonData.Add(item);
                if (item.Name == "TFLPDFS") CombMonData.Add(item);
                if (item.Name == "TFLIDFS") CombMonData.Add(item);
                if (item.Name == "TFLODFS") CombMonData.Add(item);
                if (item.Name == "TFLIREF") CombMonData.Add(item);
                if (item.Name == "TFLOREF") CombMonData.Add(item);
                if (item.Name == "PX36A") CombMonData.Add(item);
                if (item.Name == "PX36B") CombMonData.Add(item);
                if (item.Name == "PX36SEL") CombMonData.Add(item);
                if (item.Name == "WFQPERRCOR") CombMonData.Add(item);
                if (item.Name == "B_WFQPERRSP") CombMonData.Add(item);
                if (item.Name == "NGGSEL") EngMonData.Add(item);
                if (item.Name == "NGGR") EngMonData.Add(item);
                if (item.Name == "NPTSEL") EngMonData.Add(item);
                if (item.Name == "T2SEL") EngMonData.Add(item);
                if (item.Name == "P2SEL") EngMonData.Add(item);
                if (item.Name == "T3SEL") EngMonData.Add(item);
                if (item.Name == "PS3SEL") EngMonData.Add(item);
                if (item.Name == "T48SEL") EngMonData.Add(item);
                if (item.Name == "P48SEL") EngMonData.Add(item);
                if (item.Name == "DWB36PCT") AirMonData.Add(item);
                if (item.Name == "DWB36") AirMonData.Add(item);
                if (item.Name == "CDPSEL") AirMonData.Add(item);
                if (item.Name == "WB3") AirMonData.Add(item);
                if (item.Name == "WFMAX") FuelMonData.Add(item);
                if (item.Name == "WF36DMD") FuelMonData.Add(item);
                if (item.Name == "WFINRDMD") FuelMonData.Add(item);
                if (item.Name == "WFINRM") FuelMonData.Add(item);
                if (item.Name == "WFOTRDMD") FuelMonData.Add(item);
                if (item.Name == "WFOTRM") FuelMonData.Add(item);
                if (item.Name == "WFPLTDMD") FuelMonData.Add(item);
                if (item.Name == "WFPILM") FuelMonData.Add(item);
                if (item.Name == "GP1ISEL") FuelMonData.Add(item);
                if (item.Name == "GP1OSEL") FuelMonData.Add(item);
                if (item.Name == "GP1PSEL") FuelMonData.Add(item);
                if (item.Name == "GP2ISEL") FuelMonData.Add(item);
                if (item.Name == "GP2OSEL") FuelMonData.Add(item);
                if (item.Name == "GP2PSEL") FuelMonData.Add(item);
                if (item.Name == "FMVISEL") FuelMonData.Add(item);
                if (item.Name == "FMVIDMD") FuelMonData.Add(item);
                if (item.Name == "FMVOSEL") FuelMonData.Add(item);
                if (item.Name == "FMVODMD") FuelMonData.Add(item);
                if (item.Name == "FMVPSEL") FuelMonData.Add(item);
                if (item.Name == "FMVPDMD") FuelMonData.Add(item);
            }
        }

        //Check for item in SetupData and update engine mon data items
        public void InitMon()
        {
            int d;

            foreach (DataItem item in SetupData)
            {
                d = AirMonData.FindIndex(ift => ift.Tag == item.Tag);
                if (d >= 0) AirMonData[d] = item;
                d = CombMonData.FindIndex(ift => ift.Tag == item.Tag);
                if (d >= 0) CombMonData[d] = item;
                d = EngMonData.FindIndex(ift => ift.Tag == item.Tag);
                if (d >= 0) EngMonData[d] = item;
                d = FuelMonData.FindIndex(ift => ift.Tag == item.Tag);
                if (d >= 0) FuelMonData[d] = item;
            }
        }



        //Add value to data item log and increment count
        public void LogPoint()
        {
            foreach (DataItem di in SetupData)
            {
                while (di.Log.Count < LogCount) di.Log.Add("");
                di.Log.Add(di.Value);
            }
            // This is incremented once per row, not once per item.
            LogCount++;
        }


        public void refreshdata()
        {
            List<DataItem> t_data = new List<DataItem>();
            DataItem it;
            foreach (DataItem item in SetupData)
            {
                // This rebuilds each item as a new object, which drops DataChange subscribers but
                // keeps the Log and FastLog contents. The group lists and MapItems still point to
                // the old objects until Import runs again.
                it = new DataItem(item.Name, item.Tag, item.Units, item.Write, item.Visible);
                it.refreshdata(item.Name, item.Value);
                it.Log = item.Log;
                it.FastLog = item.FastLog;
                t_data.Add(it);
            }
            SetupData = t_data;
        }


        //Remove items from log for all items
        public void LogRemoveRange(int Index, int Count)
        {
            // If Count is negative this check passes and RemoveRange throws. An item whose Log is
            // shorter than LogCount also throws.
            if (Index < 0) return;
            if (Index + Count > LogCount) return;
            foreach (DataItem di in SetupData)
            {
                di.Log.RemoveRange(Index, Count);
            }
            LogCount -= Count;
        }


        //Updata data item up/down in list
        public void MoveUp(List<DataItem> DataList, int Index)
        {
            if (DataList == null) return;

            // Index 0 is already at the top, so there is nothing to move.
            if (Index < 1) return;
            if (Index >= DataList.Count) return;

            try
            {
                DataItem ditem = DataList[Index];
                DataList.RemoveAt(Index);
                DataList.Insert(Index - 1, ditem);
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message, "Move Up", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }


        //Updata data item up/down in list
        public void MoveDown(List<DataItem> DataList, int Index)
        {
            if (DataList == null) return;

            if (Index < 0) return;
            // The last item can't move down. For example, with 5 items the largest Index allowed
            // is 3.
            if (Index > DataList.Count - 2) return;

            try
            {
                DataItem ditem = DataList[Index];
                // The insert goes in first, at Index+2, so it lands after the next item. Removing
                // the original at Index then pulls it back to Index+1.
                DataList.Insert(Index + 2, ditem);
                DataList.RemoveAt(Index);
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message, "Move Down", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
    }

    //Object Class for SummaryData
    [Serializable]
    public class SummaryItem
    {
        #region Fields

        public string Label { get; set; }
        public string Data { get; set; }
        #endregion Fields

        #region Constructor

        //Default Constructor
        public SummaryItem()
        {
            Label = "";
            Data = "";
        }
        //Constructor
        public SummaryItem(string label)
        {
            Label = label;
            Data = "";
        }
        //Constructor
        public SummaryItem(string label, string data)
        {
            Label = label;
            Data = data;
        }

        #endregion Constructor
    }

    //Object Class to hold the data for graphing
    [Serializable]
    public class MapItem
    {
        #region Fields
        //Display name of data
        public string Name { get; set; }

        //Temp Value used to holde T3 Temp
        private string _T3;
        //X Axis Value
        public string T3
        {
            get { return _T3; }
            set
            {
                try
                {
                    _T3 = value;
                    // Text that can't be parsed sets X to 0, but _T3 still keeps the text that was
                    // given.
                    DataPt.X = double.Parse(_T3);
                }
                catch
                {
                    DataPt.X = 0;
                }

            }
        }
        //Temp Value used to holde data
        private string _data;
        //Y Axis Data Value
        public string Data
        {
            get
            {
                // When a source item is set, its live value is returned instead of the stored
                // _data.
                if (Ditem != null) return Ditem.Value;
                return _data;
            }
            set
            {
                float fnum;
                // Non-numeric text is ignored without error, and the previous value is kept.
                // DataPt.Y is never set here.
                if (float.TryParse(value, out fnum))
                {
                    _data = value;
                }
            }
        }

        //Data Item as Source Data Item
        public DataItem Ditem { get; set; }

        //Point Pair
        public ZedGraph.PointPair DataPt = new ZedGraph.PointPair();

        #endregion Fields


        #region Constructor

        //Default Constructor
        public MapItem() { }
        //Constructor
        public MapItem(string name, string t3, string data)
        {
            Name = name;
            T3 = t3;
            Data = data;
            // Ditem can't be set before this line in this constructor, so this subscription never
            // happens here.
            if (Ditem != null) Ditem.DataChange += new EventHandler(Ditem_DataChange);
        }

        #endregion Constructor

        //When Data Changed in data item 
        void Ditem_DataChange(object sender, EventArgs e)
        {
            Data = Ditem.Value;
        }
    }
}
