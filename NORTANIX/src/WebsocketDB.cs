/*
 * Holds the state kept for one Fleck websocket client: the connection, request and mode flags,
 * simulation progress, and port-id collections with per-port settings and history maps. It has no
 * behaviour of its own. Every list and dictionary starts empty rather than null, so callers can
 * add to them without a null check.
 */
using Fleck;
using PELNOZA;
using System.Collections.Generic;

namespace NORTANIX
{
    public class WebsocketDB
    {
        public class PortIdHisArg
        {
            /// <summary>
            /// Until a caller overrides them, a port gets the range 0 to 1000 and an invalid data
            /// type.
            /// </summary>
            public double high_limit = 1000;
            public double low_limit = 0;
            public CCTUnitMgr.DATA_TYPE dataType = CCTUnitMgr.DATA_TYPE.DT_INVALID;
        }
        public uint pid { get; set; }
        public uint fid { get; set; }
        public string request_id { get; set; }
        public bool monitPanelSw { get; set; }
        public uint hisSendCount { get; set; }
        public string timestamp { get; set; }
        public bool simu_state { get; set; }
        public bool mode { get; set; }
        public bool useVM { get; set; }

        public List<string> globalPortId = new List<string>();
        public List<string> portId = new List<string>();
        public Dictionary<string, PortIdHisArg> portIdArg = new Dictionary<string, PortIdHisArg>();
        public Dictionary<string, Dictionary<string, double>> portIdHis = new Dictionary<string, Dictionary<string, double>>();
        
        public Dictionary<string, string> dicTSendData = new Dictionary<string, string>();

        public bool simu_start { get; set; }
        public uint simuDateIndex { get; set; }

        public string action { get; set; }
        public DebugValue lastDebugValue = new DebugValue();

        public uint fail_rpm_count { get; set; }

        /// <summary>
        /// This stays null until a caller assigns the connection.
        /// </summary>
        public IWebSocketConnection Socket { get; set; }
    }
}
