/*
 * Stores a previous bool, uint and double, each starting at false or zero.
 */
namespace PELNOZA
{
    public class LastValueLogic
    {
        public LastValueLogic()
        {
        }

        public bool lastBool { get; set; }
        public uint lastEnum { get; set; }
        public double lastFloat { get; set; }
    }
}
