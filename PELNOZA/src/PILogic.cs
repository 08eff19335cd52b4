/*
 * Keeps one double, LastCount, which starts at 0; there is no behavior of its own.
 */
namespace PELNOZA
{
    public class PILogic
    {
        public double LastCount = 0;

        public PILogic()
        {
        }

    }
}
