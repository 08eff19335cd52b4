/*
 * Groups mutable collections under public fields: string maps, a map of string maps, two
 * MonitPanel lists, and two maps keyed by string that hold doubles and CCTUnitMgr.DATA_TYPE
 * values.
 */
using System.Collections.Generic;

namespace PELNOZA
{
    public class DebugValue
    {
        /// <summary>
        /// Every collection is created with the object, so each is empty rather than null until a
        /// field is reassigned.
        /// </summary>
        public Dictionary<string, string> dicData = new Dictionary<string, string>();
        public Dictionary<string, Dictionary<string, string>> rectBindBacnetPropertyDicData
            = new Dictionary<string, Dictionary<string, string>>();
        public List<MonitPanel> listMonitPanel = new List<MonitPanel>();
        public List<MonitPanel> listGlobalMonitPanel = new List<MonitPanel>();
        public Dictionary<string, double> dicLineChart = new Dictionary<string, double>();
        public Dictionary<string, CCTUnitMgr.DATA_TYPE> dicLineChartDataType = new Dictionary<string, CCTUnitMgr.DATA_TYPE>();

        public DebugValue()
        {
        }

        public bool fail_rpm { get; set; }
    }
}
