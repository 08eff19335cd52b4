/*
 * A plain data holder for a name, a state, a line number and a description, each settable after
 * construction.
 */
using SYLETIX;
using ALSADEX;

namespace NORTANIX
{
    class FuncModel
    {
        public FuncModel() { }
        /// <summary>
        /// Omitting line leaves FLine at -1, and FDesc stays null.
        /// </summary>
        public FuncModel(string name,string state,int line=-1)
        {
            FName = name;
            FState = state;
            FLine = line;
        }
        public string FName { get; set; }
        public string FState { get; set; }
        public int FLine { get; set; }
        public string FDesc { get; set; }
    }
}
