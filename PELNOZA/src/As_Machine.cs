/*
 * Four public auto-properties, two doubles, an int and a bool, that start at their defaults and
 * have no logic of their own.
 */
namespace PELNOZA
{
    public class As_Machine
    {
        public As_Machine()
        {
        }

        public double devon { get; set; }
        public int devState { get; set; }
        public bool lastStart { get; set; }
        public double lastTime { get; set; }

    }
}
