// Stand-in for the LuaEdit editor framework's FrameworkManager and its dictionary helper (called members only).
using System.Collections.Generic;
using System.Windows.Forms;

namespace LuaEdit
{
    /// <summary>Knows the framework's main dialog, the form that hosts the documents.</summary>
    public class FrameworkManager
    {
        public static FrameworkManager Instance { get; } = new FrameworkManager();

        public Form MainDialog { get; private set; }

        public void RegisterMainDialog(Form mainDialog)
        {
            MainDialog = mainDialog;
        }
    }

    public static class DictionaryExtensions
    {
        /// <summary>The first key whose value equals value; the key type's default when none does.</summary>
        public static TKey GetKeyByValue<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TValue value)
        {
            foreach (KeyValuePair<TKey, TValue> pair in dictionary)
            {
                if (EqualityComparer<TValue>.Default.Equals(pair.Value, value))
                    return pair.Key;
            }
            return default(TKey);
        }
    }
}
