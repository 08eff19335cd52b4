/*
 * Holds the fields of one monitored entry, all as strings, including value and out-of-service
 * text; DebugValue keeps two lists of these.
 */
namespace PELNOZA
{
    public class MonitPanel
    {
        public MonitPanel()
        {
        }
        public string name { get; set; }
        public string pointName { get; set; }
        public string dataType { get; set; }
        public string unitDataType { get; set; }
        public string unit { get; set; }
        public string portId { get; set; }
        public string value { get; set; }
        public string outofservice { get; set; }

        public string type { get; set; }

    }
}
