/*
 * Describes a link by its own id, its source and target cell and port ids, and a good flag.
 */
namespace PELNOZA
{
    //连线
    public class LineUnit
    {
        public string id { get; set; }

        public string SourceCell { get; set; }
        public string SourcePort { get; set; }
        public string TargetCell { get; set; }
        public string TargetPort { get; set; }

        public bool good { get; set; }

        public LineUnit()
        {
        }
    }

}
