namespace PELNOZA
{
    /// <summary>
    /// Task manager of the block-logic editor. The editor's JS bridge imports its static members;
    /// it calls none of them yet.
    /// </summary>
    public class TaskMgr
    {
    }
}
