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
    }
}
