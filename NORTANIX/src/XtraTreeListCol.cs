using DevExpress.XtraTreeList.Nodes;
using SYLETIX;

namespace NORTANIX
{
    /// <summary>
    /// ObjShow 对象树(拖拽到 ObjUpdate)的列下标: 与 ObjShow.TREECOLIDX 的顺序一致
    /// </summary>
    public static class XtraTreeListCol
    {
        /// <summary>显示的对象序号(TREECOLIDX_OBJIDX)</summary>
        public const int XtraTreeListCol_show = 0;
        /// <summary>设备ID(TREECOLIDX_DEVID)</summary>
        public const int XtraTreeListCol_id = 3;
        /// <summary>对象标识(TREECOLIDX_OBJID)</summary>
        public const int XtraTreeListCol_type = 4;
        /// <summary>对象ID(TREECOLIDX_USERID)</summary>
        public const int XtraTreeListCol_DevId = 5;

        /// <summary>
        /// 列 col 的文字, 无论节点来自哪棵对象树: ObjShow 的设备对象取其单元格; 组态的对象列表
        /// ("Object List 2", 列 类型/名称/数量) 的对象是当前组态设备的对象, 以类型列("AV1")显示
        /// </summary>
        public static string Cell(TreeListNode node, int col)
        {
            string type = ObjHelper.Localize("类型");
            if (node.TreeList.Columns.ColumnByFieldName(type) == null) return node.GetDisplayText(col);
            if (col == XtraTreeListCol_show) return node.GetDisplayText(type);
            if (col == XtraTreeListCol_id) return PELNOZA.BacSerMgr.GetInstance().DevNum.ToString();
            return PELNOZA.ObjMgr.GetInstance().GetIdByName(node.GetDisplayText(ObjHelper.Localize("名称"))).ToString();
        }
    }
}
