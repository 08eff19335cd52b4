/*
 * Hosts a tile board where nodes dragged from a tree become widget tiles: Modbus RTU device nodes
 * and leaf object nodes, except AI, AO and DI objects. A drop records the node key in dicObjs or
 * dicMBSs and adds a Document; the Document's control is built later in View_QueryControl.
 * Disposing the Document removes those keys and unregisters the node's ids. A background worker
 * started in the constructor polls DevMgr for the value of every id registered through
 * RegisterObject and caches the values per device, and GetObjectValues reads that cache. The UI
 * thread and the worker share dicObjIds and dicObjVals, and every access to them is made under
 * objLock.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraTreeList.Nodes;

using PELNOZA;
using SYLETIX;
using CALTATIA;
using ALSADEX;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.ComponentModel;
namespace NORTANIX
{
    /// <summary>
    /// 用户自定义的一些需要实时刷新的变量。
    /// </summary>
    public class ObjUpdate : MyXtraUserControl
    {
        public const string caption = "Object Real-time Refresh(Debug)";

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetViewTiles;
        /// <summary>
        /// The four groups are equal star-sized columns, and GetStackGroup fills whichever holds
        /// the fewest tiles.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup stackGroup1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup stackGroup2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup stackGroup3;
        private DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup stackGroup4;

        /// <summary>
        /// 存储对象id，以及对应的devid
        /// </summary>
        private Dictionary<string, string> dicObjs = new Dictionary<string, string>();
        /// <summary>
        /// 存储mbs以及对应的Name信息
        /// </summary>
        private Dictionary<string, string> dicMBSs = new Dictionary<string, string>();


        //记录设备号@对象ids
        private Dictionary<uint, List<uint>> dicObjIds = new Dictionary<uint, List<uint>>();
        //记录设备号@对象ids对应的values
        private Dictionary<uint, List<string>> dicObjVals = new Dictionary<uint, List<string>>();
        //dicObjIds与dicObjVals的同步锁
        private readonly object objLock = new object();

        //线程对象
        private bool bgWorker_CanContinueRun = false;
        /// <summary>
        /// Runs BgWorker_DoWork. Dispose stops it by clearing bgWorker_CanContinueRun and
        /// requesting cancellation.
        /// </summary>
        private BackgroundWorker bgWorker = new BackgroundWorker();

        /// <summary>
        /// Created in InitializeComponent, and passed to every Document built by CreateTile so that
        /// Dispose disposes those Documents too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ObjUpdate()
        {
            InitializeComponent();
            // The view asks for a tile's control through QueryControl, so the tile content is
            // built lazily rather than in CreateTile.
            documentManager.View.QueryControl += View_QueryControl;
            documentManager.View.Disposed += View_Dispose;

            //初始化 background worker
            bgWorker.WorkerSupportsCancellation = true;
            // The worker starts at construction; with nothing registered, each pass takes an empty
            // snapshot and only sleeps.
            bgWorker.DoWork += BgWorker_DoWork;
            if (!bgWorker.IsBusy)
                bgWorker.RunWorkerAsync();
        }

        ~ObjUpdate()
        {

        }

        /// <summary>
        /// 创建新的Tile
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_QueryControl(object sender, QueryControlEventArgs e)
        {
            MyXtraUserControl tile = new MyXtraUserControl();
            // CreateTile stores the tree node in Document.Tag, which is how the node is recovered
            // here.
            TreeListNode node = (e.Document as Document).Tag as TreeListNode;
            if (node.HasChildren)
            {
                PELNOZA.DevInfo di = node.Tag as PELNOZA.DevInfo;
                // A parent node of any other driver type keeps the plain MyXtraUserControl created
                // above.
                if (di.Type == ObjHelper.DRIVER_TYPE.DRIVER_MB_RTU) //child of mbs,也就是mb dev
                    tile = new MbTile(node, this);
            }
            else
            {
                // A leaf key has the form "a:b:c", built by GetNodeKey. Its three fields are
                // parsed in order as the device, object and user ids passed to ObjTile. For
                // example, "3:7:12" gives 3, 7 and 12.
                string key = GetNodeKey(node);
                string[] val = key.Split(':');
               
                uint devid = Convert.ToUInt32(val[0].Trim());
                uint objid = Convert.ToUInt32(val[1].Trim());
                uint usrid = Convert.ToUInt32(val[2].Trim());
                // dicObjs[key] was filled by ObjUpdate_DragDrop before CreateTile ran, so the
                // lookup relies on that order.
                tile = new ObjTile(devid, objid, usrid, dicObjs[key], this);
            }
            // The 20 added to the tile height on the next line leaves room for the Document's
            // caption area around the control.
            tile.Tag = GetNodeKey(node);
            (e.Document as Document).Height = tile.Height+20;
            e.Control = tile;
        }

        /// <summary>
        /// 处理tile的dispose事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_Dispose(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 创建一个新的Tile
        /// </summary>
        /// <param name="node"></param>
        /// <param name="strIUri"></param>
        private void CreateTile(TreeListNode node, string strIUri)
        {
            // The id cell is read before anything else and later converted to uint for the
            // caption, so a non-numeric id throws here.
            if (node == null) return;
            string id = XtraTreeListCol.Cell(node, XtraTreeListCol.XtraTreeListCol_id).Trim();
            // Handing in components lets Dispose of this control dispose the Document, which in
            // turn raises doc_Disposed.
            Document document = new Document(components);
            document.BeginInit();
            document.ImageUri.Uri = strIUri;        // Symbols
            document.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.False;
            document.Properties.ShowMaximizeButton = DevExpress.Utils.DefaultBoolean.False;
            document.Disposed += doc_Disposed;      //Tile默认没有Dispose，但是我们后台有记录（这个很重要，否则每次拽拉动作几乎都完全重新构建了记录信息）。

            // A Modbus RTU parent gets a maximize button. Maximizing shows an MBSData view that
            // opens its telnet link, and restoring closes that link.
            if (node.HasChildren && ((PELNOZA.DevInfo)node.Tag).Type == ObjHelper.DRIVER_TYPE.DRIVER_MB_RTU)
            {
                document.Properties.ShowMaximizeButton = DevExpress.Utils.DefaultBoolean.True;
                document.Maximized += doc_Maximized;
                document.Restored += doc_Restored;
                document.MaximizedControl = new MBSData(node);
            }

            document.Tag = node;
            // The caption is the device name from DevMgr followed by the id in parentheses, e.g.
            // "Name(3)".
            document.Caption = DevMgr.GetInstance().GetDevName(Convert.ToUInt32(id)) + "(" + id + ")";
            StackGroup stackGroup_4 = GetStackGroup();

            // The Document is added to the view's collection before being placed in a stack group.
            // If no group exists, it stays only in the collection.
            widgetViewTiles.Documents.Add(document);
            if (stackGroup_4 != null)
                stackGroup_4.Items.Add(document);
            document.EndInit();
        }

        private void doc_Maximized(object sender, EventArgs e)
        {
            try
            {
                // Errors while opening or starting the MBSData session are logged and swallowed,
                // so a failed connect leaves the tile maximized without data.
                if ((sender as Document).MaximizedControl is MBSData)
                {
                    MBSData mbs = (sender as Document).MaximizedControl as MBSData;
                    mbs.TelnetOpen();
                    mbs.Start();
                }
            }
            catch (Exception excp)
            {
                LogHelper.Error(typeof(ObjUpdate), excp, "", "Error");
            }
        }

        private void doc_Restored(object sender, EventArgs e)
        {
            if ((sender as Document).MaximizedControl is MBSData)
            {
                MBSData mbs = (sender as Document).MaximizedControl as MBSData;
                mbs.TelnetClose();
            }
        }


        private void doc_Disposed(object sender, EventArgs e)
        {           
            // Tag holds the tree node stored by CreateTile.
            TreeListNode node = (sender as Document).Tag as TreeListNode;
            //从容器中remove，这样循环处理dev_int时候就跳过了。
            if (!node.TreeList.IsDisposed)
            {
                // Removing the key from both dictionaries lets a later drop of the same node
                // create a new tile.
                string nodekey = GetNodeKey(node);
                dicObjs.Remove(nodekey);
                dicMBSs.Remove(nodekey);
                //退订当前node;
                if (node.HasChildren)
                {
                    //mbs        
                    List<uint> lstmb = new List<uint>(); //存储devid
                    // For a device node, the children's DevId cells are collected without
                    // duplicates and unregistered under the parent's id.
                    uint devidVal = Convert.ToUInt32(node.GetDisplayText(XtraTreeListCol.XtraTreeListCol_id).Trim());
                    foreach(TreeListNode son in node.Nodes)
                    {
                        uint tmp = Convert.ToUInt32(son[XtraTreeListCol.XtraTreeListCol_DevId]);
                        if (!lstmb.Contains(tmp))
                            lstmb.Add(tmp);
                    }
                    DeleteObject(devidVal, lstmb);
                }
                else
                {                    
                    //mb child
                    string[] key = nodekey.Split(':');
                    // For a leaf, fields 0 and 2 of the key are used as the device id and the id
                    // to unregister.
                    uint devidKey = Convert.ToUInt32(key[0].Trim());
                    uint objidKey = Convert.ToUInt32(key[2].Trim());
                    DeleteObject(devidKey, new List<uint>() { objidKey});
                }
            }

            // The telnet link is closed on disposal even when the tree is already gone, so a
            // maximized Modbus view does not keep its session open.
            if ((sender as Document).MaximizedControl is MBSData)
            {
                MBSData mbs = (sender as Document).MaximizedControl as MBSData;
                mbs.TelnetClose();
            }
        }

        /// <summary>
        /// 处理拽拉动作（只允许从左侧树拖动到右侧的tile中）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ObjUpdate_DragDrop(object sender, DragEventArgs e)
        {
            TreeListNode node = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            // A parent without a Tag is a folder in the tree; it and a null drag payload are
            // ignored.
            if (node == null || (node.Tag == null && node.HasChildren)) //left tree dir
                return;
            // Parent nodes are accepted only for the Modbus RTU driver type; every other device
            // node is dropped silently.
            if (node.HasChildren && !(((PELNOZA.DevInfo)node.Tag).Type == ObjHelper.DRIVER_TYPE.DRIVER_MB_RTU)) //left tree dir,除了modbus以外，其他dev并不支持拖拽
                return;

            if (node.HasChildren)
            {
                PELNOZA.DevInfo di = node.Tag as PELNOZA.DevInfo;
                if (di.Type == ObjHelper.DRIVER_TYPE.DRIVER_MB_RTU)
                {
                    string devkey = GetNodeKey(node);
                    // Duplicate drops of the same device key are ignored, so each node has at most
                    // one tile.
                    if (!dicMBSs.ContainsKey(devkey))
                    {
                        dicMBSs.Add(devkey, di.Name); //返回则为dev name，而非自定义实时刷新值
                        CreateTile(node, "Columns");
                    }                
                }
            }
            else
            {
                string objtype = XtraTreeListCol.Cell(node, XtraTreeListCol.XtraTreeListCol_type).Trim(); //点的类型
                
                // The type cell is mapped through ObjHelper.GetObjType, and AI, AO and DI objects
                // are refused with a prompt instead of getting a tile.
                if (ObjHelper.GetObjType(Convert.ToUInt32(objtype)) == ObjHelper.OBJECT_TYPE.AI_TYPE 
                   || ObjHelper.GetObjType(Convert.ToUInt32(objtype)) ==ObjHelper.OBJECT_TYPE.AO_TYPE 
                   || ObjHelper.GetObjType(Convert.ToUInt32(objtype)) ==ObjHelper.OBJECT_TYPE.DI_TYPE)
                {
                    AlnoTor.Show("Incompatible object!", "System Prompt", MessageBoxButtons.OK);
                    return;
                }

                string key = GetNodeKey(node);
                string id = XtraTreeListCol.Cell(node, XtraTreeListCol.XtraTreeListCol_show).Trim();
                // The key must be in dicObjs before CreateTile runs, because View_QueryControl
                // reads dicObjs[key] when it builds the ObjTile.
                if (!dicObjs.ContainsKey(key))
                {
                    dicObjs.Add(key, id); //返回则为美化过后的id，而非自定义实时刷新值
                    CreateTile(node, "Columns");
                }
            }
        }

        /// <summary>
        /// 处理拖拽的进入状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ObjUpdate_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag over the control is shown as a move; filtering happens only in
            // ObjUpdate_DragDrop.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// 获取一个的标示符
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public static string GetNodeKey(TreeListNode node)
        {
            // A null node and a non-Modbus parent node both give "", so they share one key.
            if (node == null) return "";
            string id = XtraTreeListCol.Cell(node, XtraTreeListCol.XtraTreeListCol_id).Trim();
            if (node.HasChildren)
            {
                PELNOZA.DevInfo di = node.Tag as PELNOZA.DevInfo;
                // A Modbus RTU parent is keyed as id:port:addr from its DevInfo.
                if (di.Type == ObjHelper.DRIVER_TYPE.DRIVER_MB_RTU)
                    return id + ":" + di.Port + ":" + di.Addr;
                else
                    return "";
            }
            else
            {
                // A leaf is keyed as id, then the type cell, then the DevId cell, joined by
                // colons; View_QueryControl and doc_Disposed split this key on ':'.
                string devid = XtraTreeListCol.Cell(node, XtraTreeListCol.XtraTreeListCol_type).Trim();
                string objid = XtraTreeListCol.Cell(node, XtraTreeListCol.XtraTreeListCol_DevId).Trim();
                return id + ":" + devid + ":" + objid;
            }
        }

        /// <summary>
        /// 找到合适的group
        /// </summary>
        /// <returns></returns>
        private StackGroup GetStackGroup()
        {
            // Picks the group with the fewest items. Because the comparison is strict, ties go to
            // the earliest group: counts 2, 1, 1, 3 select the second group. The result is null
            // only when the view has no groups.
            int line = Int32.MaxValue;
            StackGroup groupResult = null;
            foreach (StackGroup group in this.widgetViewTiles.StackGroups)
            {
                if (group.Items.Count < line)
                {
                    groupResult = group;
                    line = group.Items.Count;
                }
            }

            return groupResult;
        }

        /// <summary>
        /// 添加单个或者多个ObjID
        /// </summary>
        /// <param name="devid"></param>
        /// <param name="lstids"></param>
        public void RegisterObject(uint devid, List<uint> lstids)
        {
            if (lstids == null || lstids.Count <= 0)
                return;

            // A new device stores this copy, not the caller's list, so later changes by the caller
            // do not reach dicObjIds.
            List<uint> lstVal = new List<uint>(lstids);
            lock (objLock)
            {
                if (dicObjIds.ContainsKey(devid))
                {
                    // An existing list is extended in place without duplicates. Its cached values
                    // stay as last fetched until the worker's next pass, whose id list matches the
                    // new one.
                    lstVal = dicObjIds[devid];
                    foreach (uint val in lstids)
                    {
                        if (!lstVal.Contains(val))
                            lstVal.Add(val);
                    }
                }
                else
                    dicObjIds.Add(devid, lstVal);
            }
        }

        /// <summary>
        /// 删除单个或者多个ObjID
        /// </summary>
        /// <param name="devid"></param>
        /// <param name="lstids"></param>
        public void DeleteObject(uint devid, List<uint> lstids)
        {
            if (lstids == null || lstids.Count <= 0)
                return;
            lock (objLock)
            {
                // Removal edits the registered list in place. The device entry stays even when its
                // list becomes empty.
                if (dicObjIds.ContainsKey(devid))
                {
                    foreach (uint val in lstids)
                    {
                        if (dicObjIds[devid].Contains(val))
                            dicObjIds[devid].Remove(val);
                    }
                    //删除以后，value也随之更改
                    dicObjVals.Clear();
                }
            }
        }

        /// <summary>
        /// 获取有效的value，无效或者更新失败返回错误的值，即new string[0]
        /// </summary>
        /// <param name="devid"></param>
        /// <param name="lstids"></param>
        /// <returns></returns>
        public string[] GetObjectValues(uint devid, List<uint> lstids)
        {
            try
            {
                List<string> lstVal = new List<string>();

                if (lstids == null || lstids.Count <= 0)
                    return lstVal.ToArray();

                #region 是否可以添加到dicobj

                // If the device has ids but no fetched values yet, the result is empty.
                lock (objLock)
                {
                    //退订所有的devid，某些对象可能已经被删除了，故无法进入dicObjVals
                    if (!dicObjIds.ContainsKey(devid) || !dicObjVals.ContainsKey(devid))
                        return lstVal.ToArray();

                    for (int i = 0; i < lstids.Count; i++)
                    {
                        // A single unregistered id makes the whole result empty rather than
                        // partial.
                        if (!dicObjIds[devid].Contains(lstids[i]))
                            return new List<string>().ToArray();
                        // Values are stored in the same order as the registered ids. With ids [10,
                        // 20, 30] and values ["a", "b", "c"], a request for [20] finds index 1 and
                        // returns ["b"].
                        lstVal.Add(dicObjVals[devid][dicObjIds[devid].IndexOf(lstids[i])]);
                    }
                }

                #endregion

                return lstVal.ToArray();
            }
            catch
            {
                // Any exception inside the lookup also yields an empty array, so callers must
                // treat empty as no data.
                return new List<string>().ToArray();
            }
        }
        #region Bg Thread 实现
        /// <summary>
        /// 开启新的线程去查询，修改各个注册了实时刷新的tile
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            bgWorker_CanContinueRun = true;

            // Both stop conditions are checked only at the top of the loop, so stopping can take
            // up to one full sleep interval.
            while (bgWorker_CanContinueRun && !bgWorker.CancellationPending)
            {
                // Each pass iterates a snapshot of the outer dictionary, so adding or removing a
                // device during the pass does not break the enumeration. The inner lists are
                // copies of those in dicObjIds.
                Dictionary<uint, List<uint>> tmp = new Dictionary<uint, List<uint>>();
                lock (objLock)
                {
                    foreach (var d in dicObjIds)
                        tmp.Add(d.Key, new List<uint>(d.Value));
                }
                foreach (var dev in tmp)
                {
                    // The device is queried outside the lock, so registration and lookups are not
                    // blocked while DevMgr is busy.
                    string[] lstval = DevMgr.GetInstance().GetPresvalue(dev.Key, dev.Value.ToArray());

                    //没有/更新失败的，跳过更新
                    if (lstval == null || lstval.Length < dev.Value.Count)
                        continue;

                    lock (objLock)
                    {
                        // Values are stored only if the device's registered ids still equal the
                        // snapshot in content and order. Otherwise the positional mapping used by
                        // GetObjectValues would be off, so the result waits for the next pass.
                        if (!dicObjIds.ContainsKey(dev.Key) || !dicObjIds[dev.Key].SequenceEqual(dev.Value))
                            continue;
                        if (dicObjVals.ContainsKey(dev.Key))
                            dicObjVals[dev.Key] = new List<string>(lstval);
                        else
                            dicObjVals.Add(dev.Key, new List<string>(lstval));
                    }
                }
                // RFInterval is in seconds and is multiplied by 1000 for Thread.Sleep; it is read
                // again on every pass, so changes take effect on the next sleep.
                Thread.Sleep(SysInfo.GetInstance().RFInterval * 1000);
            }
          
        }
        #endregion

        /// <summary>
        /// Clear all resource.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The flag and the cancellation request both end the worker loop at its next
                // check; Dispose does not wait for the worker to finish.
                bgWorker_CanContinueRun = false;
                bgWorker.CancelAsync();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetViewTiles = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.stackGroup1 = new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup(this.components);
            this.stackGroup2 = new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup(this.components);
            this.stackGroup3 = new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup(this.components);
            this.stackGroup4 = new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetViewTiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackGroup4)).BeginInit();
            this.SuspendLayout();
            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager.View = this.widgetViewTiles;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetViewTiles});
            // 
            // widgetViewTiles
            // 
            this.widgetViewTiles.StackGroups.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup[] {
            this.stackGroup1,
            this.stackGroup2,
            this.stackGroup3,
            this.stackGroup4});
            // 
            // stackGroup1
            // 
            this.stackGroup1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Star;
            this.stackGroup1.Length.UnitValue = 200D;
            // 
            // stackGroup2
            // 
            this.stackGroup2.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Star;
            this.stackGroup2.Length.UnitValue = 200D;
            // 
            // stackGroup3
            // 
            this.stackGroup3.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Star;
            this.stackGroup3.Length.UnitValue = 200D;
            // 
            // stackGroup4
            // 
            this.stackGroup4.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Star;
            this.stackGroup4.Length.UnitValue = 200D;
            // 
            // ObjUpdate
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.Name = "ObjUpdate";
            this.Size = new System.Drawing.Size(800, 480);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ObjUpdate_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ObjUpdate_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetViewTiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackGroup4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
