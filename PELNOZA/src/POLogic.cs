/*
 * Keeps one double, AccumulatePulse, which starts at 0; no methods act on it here.
 */
namespace PELNOZA
{
    public class POLogic
    {
        public double AccumulatePulse = 0;

        public POLogic()
        {
        }

    }
}
