// STAND-IN: a small replacement for the commercial OPC DA client library and the engine's OPC
// server behind it, which no registry serves. It serves the items of one data file on this machine
// (see AddressSpace below and the README); it is not the real library.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace OPC.Common
{
    /// <summary>Where the server runs and who logs in; kept in the .spm file.</summary>
    [Serializable]
    public class Host
    {
        public string Domain { get; set; }
        public string HostName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}

namespace OPC
{
    public static class HRESULTS
    {
        public const int S_OK = 0;
        public const int E_UNKNOWNITEMID = unchecked((int)0xC0040007);
        public const int E_BADRIGHTS = unchecked((int)0xC0040006);

        public static bool Failed(int code) { return code < 0; }
    }

    /// <summary>Lists the OPC servers on a host; the stand-in has one on this machine.</summary>
    public class OpcServerBrowser
    {
        OPC.Common.Host host;

        public OpcServerBrowser(OPC.Common.Host Host) { host = Host; }

        public void GetServerList(bool DA2, bool DA3, out string[] names)
        {
            OPCDA.NET.AddressSpace.CheckHost(host);
            string server = OPCDA.NET.AddressSpace.Current.Server;
            // The DA2 and DA3 flags are ignored here, and the one server named in the data file is
            // always listed; an OPC server browser lists only the servers registered for the
            // chosen specification versions.
            names = server == null ? new string[0] : new[] { server };
        }
    }
}

namespace OPCDA
{
    public enum OPCSERVERSTATE { Running = 1 }

    public class SERVERSTATUS
    {
        public OPCSERVERSTATE eServerState;
    }
}

namespace OPCDA.NET
{
    public enum OPCAccess { Read = 1, ReadWrite = 3 }
    public enum RefreshEventReason { DATACHANGED }

    public delegate void RefreshEventHandler(object sender, RefreshEventArguments arg);
    public delegate void ShutdownRequestEventHandler(object sender, ShutdownRequestEventArgs e);

    public class ShutdownRequestEventArgs : EventArgs
    {
        public string shutdownReason;
    }

    public class ItemInfo
    {
        public OPCAccess AccessRights;
    }

    public class ItemDef
    {
        public string ItemID;
        public ItemInfo OpcIInfo = new ItemInfo();
    }

    public class ItemResult
    {
        public object DataValue;
    }

    public class RefreshItem
    {
        public ItemDef OpcIDef;
        public ItemResult OpcIRslt;
    }

    public class RefreshEventArguments : EventArgs
    {
        public RefreshEventReason Reason;
        public RefreshItem[] items;
    }

    /// <summary>
    /// The server's items, read once from the file that the environment variable
    /// SUPERMAPPER_OPC_CFG names. It is in the .cfg form that Tools > Import OPCtoDDE .cfg reads:
    /// "Server = name" once, then "TagName = item ID" per item, each followed by its own
    /// "Value = v" and "Access = Read|ReadWrite" lines.
    /// </summary>
    public class AddressSpace
    {
        public const string Setting = "SUPERMAPPER_OPC_CFG";
        static AddressSpace current;

        public string Server;
        public Dictionary<string, object> Values = new Dictionary<string, object>();
        public Dictionary<string, OPCAccess> Access = new Dictionary<string, OPCAccess>();

        public static AddressSpace Current
        {
            get
            {
                if (current == null) current = Load(Environment.GetEnvironmentVariable(Setting));
                return current;
            }
        }

        static AddressSpace Load(string file)
        {
            AddressSpace space = new AddressSpace();
            if (string.IsNullOrEmpty(file) || !File.Exists(file)) return space;
            string item = null;
            foreach (string raw in File.ReadAllLines(file))
            {
                int eq = raw.IndexOf(" = ");
                if (eq < 0) continue;
                string key = raw.Substring(0, eq).Trim(), value = raw.Substring(eq + 3).Trim();
                if (key == "Server") space.Server = value;
                else if (key == "TagName")
                {
                    item = value;
                    space.Values[item] = "";
                    space.Access[item] = OPCAccess.Read;
                }
                else if (item != null && key == "Value") space.Values[item] = value;
                else if (item != null && key == "Access") space.Access[item] = (OPCAccess)Enum.Parse(typeof(OPCAccess), value);
            }
            return space;
        }

        /// <summary>The stand-in server runs on this machine only.</summary>
        public static void CheckHost(OPC.Common.Host host)
        {
            string name = host == null ? "" : (host.HostName ?? "");
            if (name != "" && name != "localhost" && name != "127.0.0.1"
                && !name.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("Host " + name + " can't be reached");
        }
    }

    public class OpcServer
    {
        internal AddressSpace Space;
        internal List<RefreshGroup> Groups = new List<RefreshGroup>();

        public event ShutdownRequestEventHandler ShutdownRequested;

        public void Connect(OPC.Common.Host host, string server)
        {
            AddressSpace.CheckHost(host);
            AddressSpace space = AddressSpace.Current;
            if (server == null || server != space.Server)
                throw new InvalidOperationException("Server " + server + " is not registered on this host");
            Space = space;
        }

        public void Disconnect()
        {
            foreach (RefreshGroup g in Groups.ToArray()) g.Dispose();
            Space = null;
        }

        public void GetStatus(out OPCDA.SERVERSTATUS status)
        {
            if (Space == null) throw new InvalidOperationException("Not connected");
            status = new OPCDA.SERVERSTATUS();
            // This stub reports Running whenever it is connected; an OPC DA server reports its own
            // current state, which may also be failed, not configured, suspended, test or
            // communication fault.
            status.eServerState = OPCDA.OPCSERVERSTATE.Running;
        }

        public RefreshGroup AddRefreshGroup(int ms, RefreshEventHandler handler)
        {
            if (Space == null) throw new InvalidOperationException("Not connected");
            RefreshGroup g = new RefreshGroup(this, ms, handler);
            Groups.Add(g);
            return g;
        }

        /// <summary>Every item ID the server has, for browsing.</summary>
        public string[] ItemIDs()
        {
            if (Space == null) throw new InvalidOperationException("Not connected");
            return Space.Values.Keys.ToArray();
        }
    }

    /// <summary>
    /// Reports its items' changes at once and then every ms milliseconds, on the thread that made it
    /// (a Windows Forms timer), as a COM client in a single-threaded apartment receives them.
    /// </summary>
    public class RefreshGroup : IDisposable
    {
        OpcServer server;
        RefreshEventHandler handler;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        Dictionary<string, ItemDef> items = new Dictionary<string, ItemDef>();
        Dictionary<string, object> sent = new Dictionary<string, object>();

        internal RefreshGroup(OpcServer Server, int ms, RefreshEventHandler Handler)
        {
            server = Server;
            handler = Handler;
            // The first report comes at once, as a server's initial update, then every ms.
            timer.Interval = 1;
            timer.Tick += delegate { timer.Interval = ms; Poll(); };
            timer.Enabled = true;
        }

        public ItemDef Item(string tag)
        {
            ItemDef def;
            return items.TryGetValue(tag, out def) ? def : null;
        }

        public int Add(string tag)
        {
            if (server.Space == null || !server.Space.Values.ContainsKey(tag)) return OPC.HRESULTS.E_UNKNOWNITEMID;
            ItemDef def = new ItemDef();
            def.ItemID = tag;
            def.OpcIInfo.AccessRights = server.Space.Access[tag];
            items[tag] = def;
            return OPC.HRESULTS.S_OK;
        }

        void Poll()
        {
            if (server.Space == null) return;
            List<RefreshItem> changed = new List<RefreshItem>();
            foreach (ItemDef def in items.Values.ToArray())
            {
                object value = server.Space.Values[def.ItemID];
                object last;
                if (sent.TryGetValue(def.ItemID, out last) && Equals(last, value)) continue;
                sent[def.ItemID] = value;
                RefreshItem ri = new RefreshItem();
                ri.OpcIDef = def;
                ri.OpcIRslt = new ItemResult();
                ri.OpcIRslt.DataValue = value;
                changed.Add(ri);
            }
            if (changed.Count == 0) return;
            RefreshEventArguments arg = new RefreshEventArguments();
            arg.Reason = RefreshEventReason.DATACHANGED;
            arg.items = changed.ToArray();
            handler(this, arg);
        }

        public void Dispose()
        {
            timer.Enabled = false;
            timer.Dispose();
            server.Groups.Remove(this);
        }
    }

    public class SyncIOGroup : IDisposable
    {
        OpcServer server;
        HashSet<string> items = new HashSet<string>();

        public SyncIOGroup(OpcServer Server) { server = Server; }

        public int Add(string tag)
        {
            if (server.Space == null || !server.Space.Values.ContainsKey(tag)) return OPC.HRESULTS.E_UNKNOWNITEMID;
            items.Add(tag);
            return OPC.HRESULTS.S_OK;
        }

        public int Write(string tag, object value)
        {
            if (server.Space == null) throw new InvalidOperationException("Not connected");
            if (!items.Contains(tag)) return OPC.HRESULTS.E_UNKNOWNITEMID;
            if (server.Space.Access[tag] != OPCAccess.ReadWrite) return OPC.HRESULTS.E_BADRIGHTS;
            server.Space.Values[tag] = value;
            return OPC.HRESULTS.S_OK;
        }

        public string GetErrorString(int code)
        {
            if (code == OPC.HRESULTS.E_UNKNOWNITEMID) return "The item ID is not in the server's address space.";
            if (code == OPC.HRESULTS.E_BADRIGHTS) return "The item's access rights do not allow this operation.";
            return "Unknown error " + code.ToString("X8");
        }

        public void Dispose() { items.Clear(); }
    }
}
