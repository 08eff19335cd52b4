/*
 * Holds text and an attached object; ToString returns Value, the text shown.
 */
namespace NORTANIX
{
    public class AdvListBoxItem
    {
        public override string ToString()
        {
            return Value;
        }

        public string Value { get; set; }

        public object Tag { get; set; }
    }
}
