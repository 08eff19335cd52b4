using DevExpress.XtraTreeList;

namespace NORTANIX
{
    /// <summary>
    /// 树列表：标题行（有子节点的行）的文本跨前几列显示。
    /// </summary>
    public class MyTreeList : TreeList
    {
        /// <summary>
        /// Held while tree and list contents are refreshed, so timer refreshes and user actions
        /// do not change the views at the same time.
        /// </summary>
        public static readonly object viewLock = new object();

        /// <summary>
        /// 合并标题行的前 count 列：标题行只在第一列显示文本，其余前导列留空，
        /// so the first column's text runs across them.
        /// </summary>
        public void MergePreColoumns(int count, CustomDrawNodeCellEventArgs e)
        {
            if (e.Node != null && e.Node.HasChildren && e.Column.VisibleIndex > 0 && e.Column.VisibleIndex < count)
            {
                e.CellText = "";
            }
        }
    }
}
