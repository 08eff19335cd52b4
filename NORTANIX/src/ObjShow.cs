/*
 * Shows the objects of one device in a tree grid. The user can edit present values, set
 * out-of-service through check boxes and open a detail panel for one object. RefreshAll builds a
 * flat DataTable from the device's object list and binds it to the tree; for custom devices it
 * also reads binding data from a DDC file. Leaves put on a watch list from the context menu are
 * refreshed by a BackgroundWorker, either by periodic multi-object reads or from cached COV
 * values. Tree writes go through Invoke under MyTreeList.viewLock, and the watch list is shared
 * with the UI thread under uplock.
 */
using System;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PELNOZA;
using CALTATIA;
using System.IO.BACnet;
using SYLETIX;
using ALSADEX;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using Yabe;

namespace NORTANIX
{
    /// <summary>
    /// 对象数据管理页面
    /// </summary>
    public partial class ObjShow : MyXtraUserControl
    {
        public const string caption = "ObjectList(Debug) - ";

        /// <summary>
        /// 对象树列类型
        /// </summary>
        public enum TREECOLIDX
        {
            /// <summary>
            /// Each value is a position in treeListObjs.Columns, in the order the designer adds
            /// them. RefreshAll pairs value i with Columns[i].FieldName in dicTreeColName, and the
            /// row arrays it builds follow the same order. Inserting or moving a column without
            /// changing this enum makes every lookup by TREECOLIDX hit the wrong column.
            /// </summary>
            TREECOLIDX_OBJIDX = 0,
            TREECOLIDX_OBJNAME = 1,
            TREECOLIDX_PRESVALUE = 2,
            TREECOLIDX_DEVID = 3,
            TREECOLIDX_OBJID = 4,
            TREECOLIDX_USERID = 5,
            TREECOLIDX_RELIABLE = 6,
            TREECOLIDX_OUTSER = 7,
            TREECOLIDX_DESC=8,
            TREECOLIDX_ACTXT = 9,
            TREECOLIDX_INACTXT = 10,
            TREECOLIDX_STATETXT = 11,
        }

        /// <summary>
        /// 对象显示类型
        /// </summary>
        public enum OBJSHOWTYPE
        {
            /// <summary>
            /// Chooses how RefreshAll groups rows: one group per object-type table, or the grouping
            /// ObjParse.GetObjByDevice returns when DDC data exists. In device mode the first
            /// column shows ObjId2Str text instead of the object index. Only simpleButtonTD_Click
            /// switches it.
            /// </summary>
            OBJSHOWTYPE_OBJTYPE = 0,    //按对象类型显示
            OBJSHOWTYPE_DEVICE  = 1     //按链路设备显示
        }
        /// <summary>
        /// 树目录图标索引
        /// </summary>
        public enum IMGIDX
        {
            /// <summary>
            /// Indices into imageCollectionState, whose keys 0 to 6 are set in the designer. The
            /// OBJ values are drawn for leaves and the COBJ values for group rows. IMGIDX_OBJUNBIND
            /// marks an input, output, value or accumulator object that has no entry in
            /// dicObjBindString.
            /// </summary>
            IMGIDX_OBJNORMAL = 0,
            IMGIDX_OBJERROR = 1,
            IMGIDX_OBJWARN = 2,
            IMGIDX_COBJNORMAL = 3,
            IMGIDX_COBJERROR = 4,
            IMGIDX_COBJWARN = 5,
            IMGIDX_OBJUNBIND = 6
        }

        /// <summary>
        /// 当前节点变量
        /// </summary>
        private TreeListNode mShowNode = null;
        /// <summary>
        /// The leaf last right-clicked; the Update, COV and trend-log menu items act on it. It is
        /// set only when the click hits a leaf, which is also the only case in which those items
        /// are shown.
        /// </summary>
        private TreeListNode mUpdateNode = null;
        //设备对象数据文件数据
        private uint mDevId = 0;            //记录当前设备号
        /// <summary>
        /// True for custom devices. Only then is DDC binding data loaded, mCIL built, and the
        /// device-level context menu items made visible.
        /// </summary>
        private bool mMyDev = false;
        //主窗口参数
        private Object mDevParent = new Object();       //设备主父窗口
        //当前页面控制变量
        private int orgWidth = 0;
        /// <summary>
        /// Id of the file named ddc.db in objSet. RefreshAll sets it only for custom devices, and
        /// it stays 0 until then; simpleButtonLoad_Click passes it to FileLoad.
        /// </summary>
        private uint objCfgFileID = 0;      //记录对象文件,为了方便使用进行保存
        //恢复PresValue
        private string strOrgPresValue = "";
        /// <summary>
        /// strOrgPresValue and orgPresNode are captured by treeListObjs_ShowingEditor when an edit
        /// starts. treeListObjs_CellValueChanged compares the edited text with strOrgPresValue and
        /// writes to the device only when they differ.
        /// </summary>
        private TreeListNode orgPresNode = null;
        //全局的对象列表数据
        private DataSet objSet = null;      //记录所有对象的信息
        /// <summary>
        /// Rebuilt in RefreshAll after each successful DDC read and left as it was otherwise. It is
        /// passed to PDevList and IOMList, and barButtonItemCOVSub_ItemClick calls GetModel on it.
        /// </summary>
        private CfgInfoLine mCIL = null;
        //节点根据类型显示
        private OBJSHOWTYPE stype = OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE;

        //记录TreeListCol下标和ColNameString的变量
        private Dictionary<TREECOLIDX, string> dicTreeColName = new Dictionary<TREECOLIDX, string>();
        //记录对象类型和描述信息.
        private Dictionary<ObjHelper.OBJECT_TYPE, string> dicObjTypeName = new Dictionary<ObjHelper.OBJECT_TYPE, string>();
        //设备数据绑定信息
        private Dictionary<uint, string> dicObjBindString = new Dictionary<uint, string>();
        //记录需要主动更新的对象
        private Dictionary<uint, TreeListNode> dicUpdateNodes = new Dictionary<uint, TreeListNode>();
        //实际刷新的对象
        private Dictionary<uint, TreeListNode> dicTempUpNodes = new Dictionary<uint, TreeListNode>();

        /// <summary>
        /// Guards dicUpdateNodes between the UI handlers and the worker. The worker holds it only
        /// while copying the list into dicTempUpNodes; the menu handlers hold it while they create
        /// or delete subscriptions.
        /// </summary>
        private object uplock = new object();
        //后台更新容器
        private bool bgWorker_CanContinueRun = false;
        /// <summary>
        /// Runs BgWorker_DoWork. It is started from the Update and COV menu items and from
        /// treeListObjs_HiddenEditor, and it is stopped by clearing bgWorker_CanContinueRun rather
        /// than by CancelAsync.
        /// </summary>
        private BackgroundWorker bgWorker = new BackgroundWorker();
        /// <summary>
        /// Counts consecutive failed reads in updateNode and updateNodes. A success resets it to 0,
        /// and CommunicationFailure resets it too.
        /// </summary>
        public int showDisconnectInfoCount = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="devid">设备号</param>
        /// <param name="myDev">是否是自定义设备</param>
        /// <param name="parent">父窗口句柄</param>
        public ObjShow(object parent, UInt32 devid, bool myDev)
        {
            // The device id and mode are stored before InitializeComponent. parent is kept as a
            // plain object and is cast to FormMain only by the New and Log menu items.
            mDevId = devid;
            mMyDev = myDev;
            mDevParent = parent;

            InitializeComponent();

            #region 后台线程
            // This property is static, so it turns off the cross-thread check for every control in
            // the process, not only this one. The update paths still marshal their tree writes
            // through Invoke.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            bgWorker.WorkerSupportsCancellation = true;
            bgWorker.DoWork += new DoWorkEventHandler(BgWorker_DoWork);
            #endregion
        }
        #region 刷新数据线程实现
        /// <summary>
        /// 背景数据读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            // The worker sets the run flag itself, so a stop request made before it starts is
            // overridden. Each pass does four things in order. It polls unsubscribed nodes once
            // RFInterval seconds have passed, applies cached COV values, renews subscriptions that
            // are close to expiry, and then sleeps 1 s.
            bgWorker_CanContinueRun = true;
            DateTime dtime = DateTime.Now;//获得当前本地系统时间
            while (bgWorker_CanContinueRun)
            {
                // The worker enumerates its own copy, so the UI thread can add or remove watched
                // nodes meanwhile. The copy is taken under uplock at the start of every pass.
                lock (uplock)
                    dicTempUpNodes = new Dictionary<uint, TreeListNode>(dicUpdateNodes);
                // Time is measured from the end of the last poll, and dtime is reset only after a
                // poll. Slow reads therefore push the next poll later instead of stacking up.
                if ((DateTime.Now - dtime).TotalSeconds > SysInfo.GetInstance().RFInterval)
                {
                    updateNodes(dicTempUpNodes);
                    dtime = DateTime.Now;//获得当前本地系统时间
                }
                // Runs on every pass, whatever the interval. It handles only nodes whose Tag holds
                // a subscription and works from BacdllUtil.GetCovValueFromCache.
                updateCovNodes(dicTempUpNodes);

                if (dicTempUpNodes.Count > 0)
                {
                    foreach (TreeListNode node in dicTempUpNodes.Values)
                    {
                        BacdllUtil.Subscription sid = node.Tag as BacdllUtil.Subscription;
                        if (sid != null)
                        {
                            // A subscription is renewed once it is older than its lifetime minus
                            // 30 s; with the 90 s lifetime that is after 60 s. The same subscribe
                            // id is reused. If renewal returns null, sub_time is reset, so the
                            // next attempt comes another 60 s later.
                            if ((DateTime.Now - sid.sub_time).TotalSeconds > m_cov_subscription_lifetime - 30)
                            {
                                BacdllUtil.Subscription new_sid = BacdllUtil.CreateSubscription(mDevId, sid.object_id, sid.subscribe_id, false, m_cov_subscription_lifetime, true);
                                if (new_sid != null)
                                    node.Tag = new_sid;
                                else sid.sub_time = System.DateTime.Now;      //更新Time
                            }
                        }
                    }
                }

                // The count is read without uplock. Once the watch list is empty the loop ends
                // after this pass's sleep.
                if (dicUpdateNodes.Count <= 0)
                    bgWorker_CanContinueRun = false;

                System.Threading.Thread.Sleep(1000);
            }
        }
        #endregion


        #region 事件实现

        #region 工具栏上的功能实现
        /// <summary>
        /// 改变对象类型显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonTD_Click(object sender, EventArgs e)
        {
            // Flips between the two groupings. The button caption names the mode that is now in
            // force.
            if (stype == OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE)
            {
                simpleButtonTD.Text = LanguageHelper.Globalization("Device");
                stype = OBJSHOWTYPE.OBJSHOWTYPE_DEVICE;
            }
            else if (stype == OBJSHOWTYPE.OBJSHOWTYPE_DEVICE)
            {
                simpleButtonTD.Text = LanguageHelper.Globalization("Type");
                stype = OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE;
            }

            // Watched nodes belong to the tree that is about to be rebuilt, so their subscriptions
            // are deleted and the list is emptied. The loop stops at the first failed deletion,
            // but the list is cleared either way.
            lock (uplock)
            {
                foreach (var node in dicUpdateNodes.Values)
                {
                    BacdllUtil.Subscription sid = node.Tag as BacdllUtil.Subscription;
                    if (sid != null)
                    {
                        //删除订阅
                        if (!BacdllUtil.DeleteSubscription(mDevId, sid, true))
                        {
                            break;
                        }
                    }
                }
                dicUpdateNodes.Clear();
            }
            // false reuses the cached objSet, so DevMgr is not asked for the object list again.
            // The DDC step still runs for custom devices, and it supplies the device grouping.
            RefreshAll(false);
        }
        /// <summary>
        /// 刷新用户对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonRefresh_Click(object sender, EventArgs e)
        {
            // force makes RefreshAll ask DevMgr for a fresh object list before rebuilding.
            RefreshAll(true);
        }
        #endregion

        /// <summary>
        /// 用于加载一个设备下面的对象列表
        /// </summary>
        public void RefreshAll(bool force = true)
        {
            // Builds a DataTable with key and parent columns: one group row per table of showSet,
            // with that table's objects as children. It then replaces the tree's data source. Any
            // exception is logged and hides the progress screen; if it happens before the rebind,
            // the previous tree stays.
            WaitFrm fm = WaitFrm.Instance;
            // Expects the control to sit two levels below a DockPanel. The panel caption is used
            // only as context for the empty-name log message.
            string pageTitle = (Parent.Parent as DevExpress.XtraBars.Docking.DockPanel).Text;
            try
            {
                //加载对应设备的对象配置文件
                if (force || objSet == null)
                {
                    // The progress screen is shown only when the list is fetched, but both hide
                    // calls below run in every case.
                    fm.ProgressScreen_ShowMe("", LanguageHelper.Globalization("Object refreshing in progress"));
                    objSet = DevMgr.GetInstance().RefreshObjList(mDevId, null, mMyDev);
                }

                DataSet showSet = objSet;
                //自定义设备读取DDC配置文件以获得绑定信息
                if (mMyDev)
                {
                    // objCfgFileID is the id of the file named ddc.db in the object list. A
                    // positive random id from DevMgr names the local cache file and allows the
                    // cached copy to be used.
                    objCfgFileID = DevMgr.GetFileID(objSet, "ddc.db");
                    long randomId = DevMgr.GetInstance().GetRandomId(mDevId);
                    //本地有设备DDC数据.则读取
                    if (randomId > 0 || ObjHelper.GetObjType(objCfgFileID) == ObjHelper.OBJECT_TYPE.OBJECT_FILE)
                    {
                        // Up to four attempts are made, with trycount 1 to 4 inside the loop. Only
                        // the first attempt may use the cached local file, and only when a random
                        // id exists. Later attempts fetch the file again into cfgPath.
                        int trycount = 0;
                        DataSet ddcSet = null;

                        String locBase = SysInfo.GetInstance().GetTmpPath(DevMgr.GetInstance().IsDevMstpMode(mDevId));
                        // The local name uses the random id when it is positive and the device id
                        // otherwise. For example, device 42 with no random id gives locBase plus
                        // \ddc42.
                        String locPath = locBase + @"\ddc" + (randomId > 0 ? randomId : mDevId);

                        String cfgPath = SysInfo.GetInstance().GetTmpPath(true) + @"\ddc.tmp";
                        while (trycount++ <= 3)
                        {
                            try
                            {
                                bool cached = randomId > 0 && File.Exists(locPath) && trycount <= 1;
                                // When the file is not cached, GetFile fills cfgPath and the
                                // result is copied over the local cache before parsing.
                                if (cached || DevMgr.GetInstance().GetFile(mDevId, objCfgFileID, cfgPath))
                                {
                                    try
                                    {
                                        //保存文件
                                        if (!cached)
                                            File.Copy(cfgPath, locPath, true);

                                        // SQLiteHelper keeps its connection string on the type. It
                                        // is set for this one read and cleared right after, and
                                        // the catch clears it as well.
                                        SQLiteHelper.ConnectionString = locPath;
                                        ddcSet = SQLiteHelper.GetAll2DataSet("");
                                        SQLiteHelper.ConnectionString = null;

                                        //成功后保存备份文件
                                        File.Copy(locPath, locPath + SysInfo.GetInstance().GetDBSuffix(true), true);
                                    }
                                    catch (Exception)
                                    {
                                        SQLiteHelper.ConnectionString = null;

                                        // When the SQLite read throws, the same local file is
                                        // parsed as raw DDC bytes by CfgConvert, and the backup
                                        // gets the DDC suffix instead of the DB suffix. An
                                        // exception here reaches the outer catch and counts as a
                                        // failed attempt.
                                        CfgConvert conv = new CfgConvert();    //数据转化
                                        ddcSet = conv.DDC2Cfg(File.ReadAllBytes(locPath).ToList<byte>());
                                        //成功后保存备份文件
                                        File.Copy(locPath, locPath + SysInfo.GetInstance().GetDDCSuffix(true), true);
                                    }
                                    // Reaching this line ends the retry loop, whichever parser
                                    // produced ddcSet.
                                    break;
                                }
                            }
                            catch (Exception)
                            {//对应关系需要重新获得.
                                // A failed attempt discards any partial result. It then runs a
                                // full garbage collection, waits for pending finalizers and sleeps
                                // 1 s before the next try.
                                ddcSet = null;
                                System.GC.Collect();
                                System.GC.WaitForPendingFinalizers();
                                Thread.Sleep(1000);
                            }
                        }
                        // Without DDC data, dicObjBindString keeps its earlier contents, and the
                        // tree stays grouped by type even in device mode.
                        if (ddcSet != null)
                        {
                            // ResetBindInfo is called before each ObjParse call. The binding
                            // strings are keyed by object identifier; getImageIndex, the tooltip
                            // and the detail panel read them later.
                            ObjParse.ResetBindInfo();
                            dicObjBindString = ObjParse.GetObjBindString(ddcSet, true, true);

                            ObjParse.ResetBindInfo();
                            if (stype == OBJSHOWTYPE.OBJSHOWTYPE_DEVICE)
                                showSet = ObjParse.GetObjByDevice(objSet, ddcSet);

                            // Uses the same name and base folder as the local cache file.
                            mCIL = new CfgInfoLine("ddc" + (randomId > 0 ? randomId : mDevId), locBase);
                            mCIL.UpdateDB(true);

                        }
                    }
                }
                //设置对象表结构
                DataTable objTable = new DataTable();
                // KeyFieldName and ParentFieldName come from the tree's own settings. Each tree
                // column then gets a string column named by its FieldName, in column order, which
                // is what lets the rows below be given as positional arrays.
                objTable.Columns.Add(treeListObjs.KeyFieldName, typeof(int));
                objTable.Columns.Add(treeListObjs.ParentFieldName, typeof(int));
                //记录列TreeListCol下标和ColNameString的对应关系
                dicTreeColName.Clear();
                for (int i = 0; i < treeListObjs.Columns.Count; ++i)
                {
                    dicTreeColName.Add((TREECOLIDX)i, treeListObjs.Columns[i].FieldName);
                    objTable.Columns.Add(treeListObjs.Columns[i].FieldName, typeof(string));
                }
                // Ids restart on each rebuild. GetNewID is called with DBNull.Value for a group
                // and with the group's id for each of its children.
                TLIDHelper.GetInstance().Reset();
                //对象的显示
                dicObjTypeName.Clear();
                foreach (DataTable table in showSet.Tables)
                {
                    //每种对象的父节点
                    int objtid = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                    // Group caption: the localized table name, followed by the type description in
                    // parentheses when ObjType2Str returns one.
                    string objtname = ObjHelper.Localize(table.TableName);
                    ObjHelper.OBJECT_TYPE objtype = ObjHelper.Str2ObjType(table.TableName);
                    if (objtype != ObjHelper.OBJECT_TYPE.OBJECT_NON_PICS)
                    {
                        //增加描述objtype
                        string objtdesc = ObjHelper.ObjType2Str(objtype, true);
                        if(!string.IsNullOrEmpty(objtdesc))
                            objtname += "(" + objtdesc + ")";

                        // The dictionary holds the caption exactly as written into the group row,
                        // because isBoxCanCheck finds groups by comparing display text. Groups of
                        // linked devices have no object type and are left out.
                        dicObjTypeName.Add(ObjHelper.Str2ObjType(table.TableName), objtname);
                    }

                    // Group row: key, no parent, caption in the first column, empty name, child
                    // count in the value column, and the device id. treeListObjs_NodesReloaded
                    // later builds a DevInfo tag from this caption.
                    objTable.Rows.Add(new object[] { objtid, DBNull.Value, objtname, "", table.Rows.Count.ToString(), mDevId });

                    foreach (DataRow objrow in table.Rows)
                    {
                        // PROP_OBJECT_IDENTIFIER fills the ObjId column and PROP_OBJECT_ID fills
                        // the UserId column. objid also decides the object type and the
                        // first-column text.
                        UInt32 objidx = Convert.ToUInt32(objrow[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER)]);
                        //根据对象类型进行组织
                        UInt32 objid = Convert.ToUInt32(objrow[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_ID)]);
                        ObjHelper.OBJECT_TYPE subtype = ObjHelper.GetObjType(objid);
                        string objName = objrow[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)].ToString();
                        // An empty name is only logged; the row is still added.
                        if (String.IsNullOrEmpty(objName))
                        {
                            LogHelper.Error(typeof(ObjShow), string.Format(LanguageHelper.Globalization("Empty Object {0} name is not legal, please check"), objName), pageTitle);
                        }
                        string objDesc = objrow[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)].ToString();
                        string strAct = objrow[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT)].ToString();
                        string strInact = objrow[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT)].ToString();
                        //PROP_STATE_TEXT多态文本特殊处理
                        string strState = objrow[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_STATE_TEXT)].ToString();
                        // A leading ';' is added to non-empty state text, so after Split(';')
                        // index 0 is empty and state n sits at index n. For example, ';Off;On'
                        // puts Off at 1 and On at 2. The combo editor and
                        // treeListObjs_CellValueChanged rely on this layout.
                        if (!string.IsNullOrEmpty(strState))
                            strState = ";" + strState;

                        // Display text depends on the type, tested by enum range. Binary input to
                        // binary value use the active and inactive texts, multi-state value uses
                        // the state list, and program shows a localized program state. Every other
                        // type gets the default conversion. updateNode, updateNodes and
                        // updateCovNodes repeat the same choice.
                        string presValue = objrow[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)].ToString();
                        //数值类设置规定格式
                        if (subtype >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT
                            && subtype <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
                            presValue = DevMgr.str2ShowText(subtype, presValue, new List<string> { strAct, strInact });
                        else if (subtype == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                            presValue = DevMgr.str2ShowText(subtype, presValue, strState.Split(';').ToList<string>());
                        else if (subtype == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                            presValue = ObjHelper.Localize(DevMgr.progstate2str((BacEnum.BACNET_PROGRAM_STATE)Convert.ToInt32(presValue)));
                        else
                            presValue = DevMgr.str2ShowText(subtype, presValue);


                        // Reliability and out-of-service are stored as the text found in the
                        // object list. getImageIndex and treeListObjs_NodesReloaded parse them
                        // later.
                        string strRelia = objrow[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY)].ToString();
                        string strOutSer = objrow[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)].ToString();

                        // Child row in column order. The first column holds the object index from
                        // GetObjIndex in type mode and the ObjId2Str text in device mode.
                        objTable.Rows.Add(new object[] {TLIDHelper.GetInstance().GetNewID(objtid), objtid, 
                                stype==OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE?ObjHelper.GetObjIndex(objid).ToString():ObjHelper.ObjId2Str(objid), objName, presValue, mDevId, 
                                objidx.ToString(), objid.ToString(), strRelia, strOutSer, objDesc,strAct,strInact,strState});
                    }
                }
                //清空动态窗口
                treeListObjs.ClearNodes();
                // Detail panels in Panel2 are disposed before the rebind, since they belong to
                // nodes of the table being replaced.
                foreach (Control obj in splitContainerControl.Panel2.Controls)
                {
                    obj.Dispose();
                }
                splitContainerControl.Panel2.Controls.Clear();

                // Setting DataSource rebuilds the nodes; treeListObjs_NodesReloaded then sets the
                // group tags and the checked state of out-of-service leaves.
                treeListObjs.DataSource = objTable;

                fm.ProgressScreen_HideMe();
            }
            catch (Exception ex)
            {
                fm.ProgressScreen_HideMe();
                LogHelper.Error(typeof(ObjShow), ex, "", "Error");
            }
        }
        /// <summary>
        /// Clears the watch list, deleting its subscriptions, so the worker loop ends. It then
        /// disables the tree. Every update path returns early while treeListObjs is disabled.
        /// </summary>
        public void CommunicationFailure()
        {
            //防止一直刷新错误.
            barButtonItemClear_ItemClick(null, new ItemClickEventArgs(null, null));
            treeListObjs.Enabled = false;

            showDisconnectInfoCount = 0;
            LogHelper.Error(typeof(ObjShow), "Communication failure. Please check network connection", "");
        }
        /// <summary>
        /// 更新一个节点的值
        /// </summary>
        /// <param name="node"></param>
        private void updateNode(TreeListNode node, bool isUpRight = true)
        {
            // Refreshes one leaf on demand. It reads present value (program state for programs),
            // out-of-service and reliability in one request, and writes the display text into the
            // node on the UI thread. It then sets the check box and updates an open detail panel.
            // isUpRight false skips the panel, which mod_stateChaged uses.
            bool ret = false;
            if (node == null || node.TreeList.IsDisposed)
                return;
            //根据对象类型决定对象的显示状况
            while (!IsHandleCreated)
            {
                // Invoke needs a window handle, so the method spins until the handle exists.
                // Called before the control gets its handle, it waits here.
                Thread.Sleep(1);
            }
            UInt32 userid = Convert.ToUInt32(node[(int)TREECOLIDX.TREECOLIDX_USERID]);
            SYLETIX.ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(userid);
            // Device objects are not refreshed here. File objects show size text instead of a
            // value and return before the failure counting.
            if (type == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE)
                return;
            if (type == ObjHelper.OBJECT_TYPE.OBJECT_FILE)
            {
                // The size request itself runs inside the Invoke, that is, on the UI thread.
                Invoke(new Action(() =>
                 {
                     string length = DevMgr.GetInstance().GetFileSizeText(mDevId, userid);
                     //长时间读不到值回卡死在这里.程序两个线程交叉			
                     lock (MyTreeList.viewLock)
                     {
                         if (node.TreeList.IsDisposed || IsDisposed)
                             return;
                         node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE], length);
                     }
                 }));
                return;
            }
            // Checked both before and after the read, because CommunicationFailure can disable the
            // tree meanwhile; in that case nothing is written and nothing is counted.
            if (treeListObjs.Enabled == false) return;

            BacEnum.BACNET_PROPERTY_ID prop = BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE;
            if (type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                prop = BacEnum.BACNET_PROPERTY_ID.PROP_PROGRAM_STATE;

            List<BacnetPropertyReference> Props = new List<BacnetPropertyReference>();
            // An array index of uint.MaxValue asks for the whole property rather than one array
            // element.
            Props.Add(new BacnetPropertyReference((uint)prop, uint.MaxValue));
            Props.Add(new System.IO.BACnet.BacnetPropertyReference((uint)BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE, uint.MaxValue));
            Props.Add(new System.IO.BACnet.BacnetPropertyReference((uint)BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY, uint.MaxValue));

            IList<System.IO.BACnet.BacnetReadAccessResult> ft = BacdllUtil.bacrpm(mDevId, userid, Props, true);
            if (treeListObjs.Enabled == false) return;

            // A read counts as a success only if the first result holds at least three values, one
            // per requested property.
            if (ft != null && ft.Count > 0 && ft[0].values.Count() >= 3)
            {
                while (!IsHandleCreated)
                {
                    Thread.Sleep(1);
                }
                // Results are applied on the UI thread under MyTreeList.viewLock, after checking
                // that neither the tree nor this control is disposed. Every tree write in this
                // file follows the same pattern.
                Invoke(new Action(() =>
                {
                    //长时间读不到值回卡死在这里.程序两个线程交叉			
                    lock (MyTreeList.viewLock)
                    {
                        if (node.TreeList.IsDisposed || IsDisposed)
                            return;
                        // The binary and multi-state texts come from the node's own columns, which
                        // RefreshAll filled from the object list.
                        string actxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_ACTXT]).ToString();
                        string inactxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_INACTXT]).ToString();
                        string stxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_STATETXT]).ToString();

                        string presValue = ""; ;
                        IList<BacnetValue> values = BacdllUtil.bacAnalysisBacnetReadAccessResult(ft[0], prop);
                        if (values != null && values.Count > 0)
                            presValue = values[0].ToString();

                        string labelValue = "";
                        if (type >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT
                            && type <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
                            labelValue = DevMgr.str2ShowText(type, presValue, new List<string> { actxt, inactxt });
                        else if (type == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                            labelValue = DevMgr.str2ShowText(type, presValue, stxt.Split(';').ToList<string>());
                        else if (type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                            labelValue = DevMgr.GetInstance().GetProgramState(presValue, type);
                        else
                            labelValue = DevMgr.str2ShowText(type, presValue);

                        node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE], labelValue);

                        // When the value text equals the localized null text, the out-of-service
                        // and reliability columns are left as they were.
                        if (node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE]).ToString()
                            == LanguageHelper.Globalization("null"))
                            return;

                        string strOut = "";
                        values = BacdllUtil.bacAnalysisBacnetReadAccessResult(ft[0], BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE);
                        if (values != null && values.Count > 0)
                            strOut = values[0].ToString();
                        string strRel = "";
                        values = BacdllUtil.bacAnalysisBacnetReadAccessResult(ft[0], BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY);
                        if (values != null && values.Count > 0)
                        {
                            // The reliability code is turned into text by relia2Str, and
                            // GetObjReliable converts that text again before it is stored.
                            strRel = SYLETIX.ObjHelper.relia2Str((BacEnum.BACNET_RELIABILITY)Convert.ToInt32(values[0].Value));
                        }
                        node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER], DevMgr.GetInstance().GetObjOutSer(strOut));
                        node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_RELIABLE], DevMgr.GetInstance().GetObjReliable(strRel));
                    }
                }));
                ret = true;
            }
            else
            {
                ret = false;
            }

            // This runs even when the read failed, so the check box still follows whatever the
            // out-of-service column holds.
            try
            {
                Invoke(new Action(() =>
                {
                    //长时间读不到值回卡死在这里.程序两个线程交叉			
                    lock (MyTreeList.viewLock)
                    {
                        if (node.TreeList.IsDisposed || IsDisposed)
                            return;
                        bool outVal;
                        // TryParse guards against text that is not a boolean, such as an empty
                        // cell; that case leaves the box unchecked.
                        if (Boolean.TryParse(node[dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER]].ToString(), out outVal)
                            && Convert.ToBoolean(node[dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER]]) == true)
                            node.TreeList.SetNodeCheckState(node, CheckState.Checked, true);
                        else
                            node.TreeList.SetNodeCheckState(node, CheckState.Unchecked, true);

                        if (!splitContainerControl.Collapsed && isUpRight)
                        {
                            // The open panel is looked up by the name 'Obj' plus the type text, so
                            // only a panel for this node's type is told to refresh, with this
                            // node's user id.
                            Control findmod = splitContainerControl.Panel2.Controls["Obj" + ObjHelper.ObjType2Str(type, true)];
                            if (findmod != null)
                                (findmod as ObjModel).ObjectUpdate(mDevId, userid);
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                SYLETIX.LogHelper.Error(typeof(ObjShow), ex, "", "Error");
            }
            finally
            {
                //更新连续三次失败则弹出提示
                if (!ret && treeListObjs.Enabled == true)
                {
                    // The counter is post-incremented. At 0, 1 and 2 nothing happens, so the
                    // fourth consecutive failure, with the counter at 3, calls
                    // CommunicationFailure. A success, or a failure while the tree is disabled,
                    // resets the counter to 0.
                    if (showDisconnectInfoCount++ > 2)
                        CommunicationFailure();
                }
                else
                    showDisconnectInfoCount = 0;
            }
        }


        /// <summary>
        /// Applies the latest cached COV values to each watched node that has a subscription in its
        /// Tag. Only present value and status flags are used, and reliability is derived from the
        /// flags alone: no fault, no sensor or over range. Device, file and program objects are
        /// skipped.
        /// </summary>
        private void updateCovNodes(Dictionary<uint, TreeListNode> dicNodes)
        {
            if (dicNodes == null || dicNodes.Count <= 0) return;

            if (treeListObjs.Enabled == false) return;

            foreach (var entry in dicNodes)
            {
                TreeListNode node = entry.Value;
                if (node == null || node.TreeList.IsDisposed)
                    continue;
                BacdllUtil.Subscription sid = node.Tag as BacdllUtil.Subscription;
                if (sid == null)
                    continue;

                UInt32 userid = Convert.ToUInt32(node[(int)TREECOLIDX.TREECOLIDX_USERID]);
                ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(userid);
                if (type == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE ||
                    type == ObjHelper.OBJECT_TYPE.OBJECT_FILE || type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                    continue;
                // null means nothing is cached for this subscription yet, so the node is left as
                // it is.
                ICollection<BacnetPropertyValue> values = BacdllUtil.GetCovValueFromCache(sid);
                if (values == null)
                    continue;
                string presValue = "";
                string strOut = "";
                BacEnum.BACNET_RELIABILITY htHealth = BacEnum.BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED;
                foreach (var val in values)
                {
                    switch ((BacnetPropertyIds)val.property.propertyIdentifier)
                    {
                        case BacnetPropertyIds.PROP_PRESENT_VALUE:

                            if (val.value != null && val.value.Count > 0)
                                presValue = val.value[0].ToString();
                            break;
                        case BacnetPropertyIds.PROP_STATUS_FLAGS:
                            if (val.value != null && val.value.Count > 0)
                            {
                                // Status flags arrive as a bit string. FAULT maps to no-sensor and
                                // OVERRIDDEN to over-range. The override test comes second, so
                                // with both flags set the row ends as over-range, which
                                // getImageIndex draws as a warning rather than an error.
                                BacnetStatusFlags flags = (BacnetStatusFlags)((
                                    (BacnetBitString)val.value[0].Value).ConvertToInt());
                                if ((flags & BacnetStatusFlags.FAULT) == BacnetStatusFlags.FAULT)
                                    htHealth = BacEnum.BACNET_RELIABILITY.RELIABILITY_NO_SENSOR;
                                strOut = ((flags & BacnetStatusFlags.OUT_OF_SERVICE) ==
                                    BacnetStatusFlags.OUT_OF_SERVICE).ToString();
                                if ((flags & BacnetStatusFlags.OVERRIDDEN) == BacnetStatusFlags.OVERRIDDEN)
                                    htHealth = BacEnum.BACNET_RELIABILITY.RELIABILITY_OVER_RANGE;
                            }
                            break;
                    }
                }
                // The UI work is wrapped once so that it runs directly when already on the UI
                // thread and is marshalled otherwise. An ObjectDisposedException from a tree being
                // closed is ignored.
                Action invokeAction = new Action(() =>
                {
                    try
                    {
                        lock (MyTreeList.viewLock)
                        {
                            if (node.TreeList.IsDisposed || IsDisposed)
                                return;
                            string actxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_ACTXT]).ToString();
                            string inactxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_INACTXT]).ToString();
                            string stxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_STATETXT]).ToString();

                            string labelValue = "";
                            if (type >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT
                                && type <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
                            {
                                labelValue = DevMgr.str2ShowText(type, presValue, new List<string> { actxt, inactxt });
                            }
                            else if (type == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                            {
                                labelValue = DevMgr.str2ShowText(type, presValue, stxt.Split(';').ToList<string>());
                            }
                            else if (type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                            {
                                labelValue = DevMgr.GetInstance().GetProgramState(presValue, type);
                            }
                            else
                            {
                                labelValue = DevMgr.str2ShowText(type, presValue);
                            }

                            node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE], labelValue);

                            if (node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE]).ToString()
                                == LanguageHelper.Globalization("null"))
                                return;

                            string strRel = SYLETIX.ObjHelper.relia2Str(htHealth);
                            node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER], DevMgr.GetInstance().GetObjOutSer(strOut));
                            node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_RELIABLE], DevMgr.GetInstance().GetObjReliable(strRel));

                            bool outVal = Convert.ToBoolean(node[dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER]]);
                            node.TreeList.SetNodeCheckState(node, outVal ? CheckState.Checked : CheckState.Unchecked, true);

                            if (!splitContainerControl.Collapsed)
                            {
                                Control findmod = splitContainerControl.Panel2.Controls["Obj" +
                                    ObjHelper.ObjType2Str(type, true)];
                                if (findmod != null)
                                {
                                    (findmod as ObjModel)?.ObjectUpdate(mDevId, userid);
                                }
                            }
                        }
                    }
                    catch (ObjectDisposedException)
                    { }
                    catch (Exception ex)
                    {
                        SYLETIX.LogHelper.Error(typeof(ObjShow), ex, "", "Error");
                    }
                });

                try
                {
                    if (InvokeRequired)
                    {
                        Invoke(invokeAction);
                    }
                    else
                    {
                        invokeAction();
                    }
                }
                catch (Exception ex)
                {
                    SYLETIX.LogHelper.Error(typeof(ObjShow), ex, "", "Error");
                }

            }
        }

        /// <summary>
        /// 更新对象列表数据
        /// </summary>
        /// <param name="dicNodes"></param>
        private void updateNodes(Dictionary<uint, TreeListNode> dicNodes)
        {
            // Polls every watched node without a subscription in one multi-object read. readlist
            // is keyed by user id, like dicNodes, so keys cannot repeat. All entries share one
            // property list: present value, out-of-service and reliability.
            if (dicNodes == null || dicNodes.Count <= 0)
                return;

            bool have = false;

            bool ret = false;

            //批量获取
            Dictionary<uint, List<BacEnum.BACNET_PROPERTY_ID>> readlist = new Dictionary<uint, List<BacEnum.BACNET_PROPERTY_ID>>();
            List<BacEnum.BACNET_PROPERTY_ID> proplist = new List<BacEnum.BACNET_PROPERTY_ID>() {
                BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE ,
                BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE ,
                BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY };
            foreach (var entry in dicNodes)
            {
                TreeListNode node = entry.Value;
                if (node.TreeList.IsDisposed)
                    continue;

                BacdllUtil.Subscription sid = node.Tag as BacdllUtil.Subscription;
                // Subscribed nodes are updated by updateCovNodes instead.
                if (sid != null)
                    continue;

                have = true;

                //根据对象类型决定对象的显示状况
                UInt32 userid = Convert.ToUInt32(node[(int)TREECOLIDX.TREECOLIDX_USERID]);

                SYLETIX.ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(userid);
                // Device, file and program objects are left out of the batch. The second loop
                // applies the same filters, so results stay lined up with nodes.
                if (type == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE ||
                    type == ObjHelper.OBJECT_TYPE.OBJECT_FILE || type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                    continue;

                readlist.Add(userid, proplist);
            }
            // No unsubscribed node: return without touching the failure counter.
            if (!have) return;

            if (treeListObjs.Enabled == false) return;
            IList<BacnetReadAccessResult> lst = BacdllUtil.bacrpm(mDevId, readlist, true);
            if (treeListObjs.Enabled == false) return;

            // Fewer results than requested counts the whole batch as a failure, and no node is
            // updated.
            if (lst == null || lst.Count < readlist.Count)
            {
                ret = false;
            }
            else
            {
                int readcount = 0;
                foreach (var entry in dicNodes)
                {
                    TreeListNode node = entry.Value;
                    if (node.TreeList.IsDisposed)
                        continue;
                    BacdllUtil.Subscription sid = node.Tag as BacdllUtil.Subscription;
                    if (sid != null)
                        continue;

                    UInt32 userid = Convert.ToUInt32(node[(int)TREECOLIDX.TREECOLIDX_USERID]);
                    ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(userid);
                    if (type == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE ||
                        type == ObjHelper.OBJECT_TYPE.OBJECT_FILE || type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                        continue;

                    // Results are taken by position. This loop repeats the first loop's skips over
                    // the same dictionary in the same order, so the n-th kept node pairs with the
                    // n-th result. For example, with A subscribed and B and C not, readlist is [B,
                    // C], and lst[0] goes to B.
                    BacnetReadAccessResult value = lst[readcount++];
                    // A result with fewer than three values is skipped but still uses up its slot,
                    // so later nodes stay aligned.
                    if (value.values.Count < proplist.Count)
                    {
                        continue;
                    }
                    Invoke(new Action(() =>
                    {
                        try
                        {
                            //长时间读不到值回卡死在这里.程序两个线程交叉			
                            lock (MyTreeList.viewLock)//删除中需要关闭.导致卡死
                            {
                                if (node.TreeList.IsDisposed || IsDisposed)
                                    return;

                                string actxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_ACTXT]).ToString();
                                string inactxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_INACTXT]).ToString();
                                string stxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_STATETXT]).ToString();

                                string presValue = ""; ;
                                IList<BacnetValue> values = BacdllUtil.bacAnalysisBacnetReadAccessResult(value, BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE);
                                if (values != null && values.Count > 0)
                                    presValue = values[0].ToString();

                                string labelValue = "";

                                if (type >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT
                                    && type <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
                                    labelValue = DevMgr.str2ShowText(type, presValue, new List<string> { actxt, inactxt });
                                else if (type == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                                    labelValue = DevMgr.str2ShowText(type, presValue, stxt.Split(';').ToList<string>());
                                else if (type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                                    labelValue = DevMgr.GetInstance().GetProgramState(presValue, type);
                                else
                                    labelValue = DevMgr.str2ShowText(type, presValue);

                                node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE], labelValue);

                                if (node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE]).ToString()
                                    == LanguageHelper.Globalization("null"))
                                    return;

                                string strOut = "";
                                values = BacdllUtil.bacAnalysisBacnetReadAccessResult(value, BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE);
                                if (values != null && values.Count > 0)
                                    strOut = values[0].ToString();

                                string strRel = "";
                                values = BacdllUtil.bacAnalysisBacnetReadAccessResult(value, BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY);
                                if (values != null && values.Count > 0)
                                {
                                    strRel = SYLETIX.ObjHelper.relia2Str((BacEnum.BACNET_RELIABILITY)Convert.ToInt32(values[0].Value));
                                }

                                node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER], DevMgr.GetInstance().GetObjOutSer(strOut));
                                node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_RELIABLE], DevMgr.GetInstance().GetObjReliable(strRel));

                                bool outVal = Convert.ToBoolean(node[dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER]]);
                                node.TreeList.SetNodeCheckState(node, outVal ? CheckState.Checked : CheckState.Unchecked, true);

                                if (!splitContainerControl.Collapsed)
                                {
                                    Control findmod = splitContainerControl.Panel2.Controls["Obj" +
                                        ObjHelper.ObjType2Str(type, true)];
                                    if (findmod != null)
                                        (findmod as ObjModel)?.ObjectUpdate(mDevId, userid);
                                }
                            }
                        }
                        catch (ObjectDisposedException)
                        { }
                        catch (Exception ex)
                        {
                            SYLETIX.LogHelper.Error(typeof(ObjShow), ex, "", "Error");
                        }
                    }));
                    // ret becomes true on the first node with a full result, so any success in a
                    // batch resets the failure counter.
                    ret = true;
                    //更新Out Of Service状态
                    try
                    {
                        // Sets the check box and the open detail panel again from the
                        // out-of-service column, this time outside viewLock.
                        Invoke(new Action(() =>
                        {
                            if (node.TreeList.IsDisposed || IsDisposed)
                                return;
                            if (Convert.ToBoolean(node[dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER]]) == true)
                                node.TreeList.SetNodeCheckState(node, CheckState.Checked, true);
                            else
                                node.TreeList.SetNodeCheckState(node, CheckState.Unchecked, true);

                            if (!splitContainerControl.Collapsed)
                            {
                                Control findmod = splitContainerControl.Panel2.Controls["Obj" + ObjHelper.ObjType2Str(type, true)];
                                if (findmod != null)
                                    (findmod as ObjModel).ObjectUpdate(mDevId, userid);
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        SYLETIX.LogHelper.Error(typeof(ObjShow), ex, "", "Error");
                    }
                }
            }
            // Here a failure while the tree is disabled returns before the counter is touched.
            // updateNode resets the counter in that case instead.
            if (!ret)
            {
                if (treeListObjs.Enabled == false) return;
                if (showDisconnectInfoCount++ > 2)
                    CommunicationFailure();
            }
            else
                showDisconnectInfoCount = 0;

        }
        /// <summary>
        /// 关闭
        /// </summary>
        public void closeFromHandle()
        {
            // Only clears the flag. The worker finishes its current pass, including the 1 s sleep,
            // before it exits.
            bgWorker_CanContinueRun = false;
        }
        #endregion

        #region 对象控制响应消息
        /// <summary>
        /// 折叠和展开时控件自动调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void splitContainerControl_SplitGroupPanelCollapsing(object sender, SplitGroupPanelCollapsingEventArgs e)
        {
            // Before Panel2 collapses, the floating dock panel is narrowed to fit the tree alone:
            // Panel1 width, plus splitter width, plus the dock panel's extra width beyond this
            // control. For example, FloatSize 900, this.Parent 880, Panel1 275 and splitter 6 give
            // 275 + 6 + 20 = 301. The old width goes into orgWidth.
            if (Parent == null) return;

            // When expanding instead, orgWidth is raised to Panel1 width + 20 if it would leave no
            // room for Panel2, and the splitter is set to keep Panel1 at its current width.
            DockPanel dockPanel = (DockPanel)Parent.Parent;
            if (!splitContainerControl.Collapsed)
            {
                orgWidth = dockPanel.FloatSize.Width;
                dockPanel.FloatSize = new Size(splitContainerControl.Panel1.Width + splitContainerControl.SplitterBounds.Width +
                    (dockPanel.FloatSize.Width - this.Parent.Width), dockPanel.FloatSize.Height);
            }
            else
            {
                //异常问题
                if (splitContainerControl.Panel1.Width >= orgWidth)
                    orgWidth = splitContainerControl.Panel1.Width + 20;
                splitContainerControl.SplitterPosition = splitContainerControl.Panel1.Width;
            }
        }

        private void splitContainerControl_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e)
        {
            if (Parent == null) return;

            DockPanel dockPanel = (DockPanel)Parent.Parent;
            // After expanding, the floating width goes back to orgWidth. After collapsing, the
            // detail panels are disposed.
            if (!splitContainerControl.Collapsed)
            {
                //异常问题
                dockPanel.FloatSize = new Size(orgWidth, dockPanel.FloatSize.Height);
            }
            else
            {
                foreach (Control obj in splitContainerControl.Panel2.Controls)
                {
                    obj.Dispose();
                }
                splitContainerControl.Panel2.Controls.Clear();
            }
        }

        private void treeListObjs_NodesReloaded(object sender, EventArgs e)
        {
            // Runs after each rebind. Group rows get a DevInfo tag built from their first-column
            // caption, and leaves whose out-of-service text parses as true are checked. Boxes are
            // only set here, not cleared.
            TreeList objTree = sender as TreeList;
            foreach (TreeListNode pnode in objTree.Nodes)
            {
                if (pnode.TreeList.IsDisposed || IsDisposed)
                    return;
                if (pnode.HasChildren)
                    pnode.Tag = new PELNOZA.DevInfo(pnode[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJIDX]].ToString());

                foreach (TreeListNode cnode in pnode.Nodes)
                {
                    bool outVal;
                    if (bool.TryParse(cnode[dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER]].ToString(), out outVal)
                        && Convert.ToBoolean(cnode[dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER]]) == true)
                        (sender as TreeList).SetNodeCheckState(cnode, CheckState.Checked, true);

                }
            }
        }
        #endregion

        #region 树型消息响应
        /// <summary>
        /// 合并子类标题文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListObjs_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // MergePreColoumns is applied with the present-value column index, and only while the
            // tree is enabled.
            MyTreeList obj = sender as MyTreeList;
            if (obj.Enabled == true)
                obj.MergePreColoumns((int)TREECOLIDX.TREECOLIDX_PRESVALUE, e);
        }

        //自定义CheckBox
        private void treeListObjs_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
            // Group rows keep their box as drawn. Leaves that isBoxCanCheck rejects are drawn in
            // the disabled state.
            if (e.Node.HasChildren) return;

            if (!isBoxCanCheck(e.Node))
                e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
        }
        /// <summary>
        /// 自定义状态值N,W或O
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private string getObjState(TreeListNode node)
        {
            // Tooltip status: 'Out of Service' when the box may be checked and is checked.
            // Otherwise it is 'Normal ' when reliability parses as no fault, and the localized
            // reliability text when it does not.
            bool outVal = isBoxCanCheck(node) ? node.CheckState == CheckState.Checked : false;

            if (outVal)
                return LanguageHelper.Globalization("Out of Service");
            else
            {
                string strRealib = LanguageHelper.Globalization("Normal ");
                string strRealib2 = node[dicTreeColName[TREECOLIDX.TREECOLIDX_RELIABLE]].ToString();
                BacEnum.BACNET_RELIABILITY health = DevMgr.str2reliable(strRealib2);
                if (health != BacEnum.BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED)
                    strRealib = ObjHelper.Localize(strRealib2);
                return strRealib;
            }
        }
        /// <summary>
        /// 自定义状态列头与图标
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private ObjShow.IMGIDX getImageIndex(TreeListNode node)
        {
            // Reliability outranks out-of-service: over-range and under-range give a warning, and
            // any other fault gives an error. A checked box then gives a warning. Otherwise,
            // input, output, value and accumulator objects missing from dicObjBindString get the
            // unbound icon, and rows with an empty ObjId column get the group icon.
            BacEnum.BACNET_RELIABILITY health = DevMgr.str2reliable(node[dicTreeColName[TREECOLIDX.TREECOLIDX_RELIABLE]].ToString());
            bool outVal = isBoxCanCheck(node) ? node.CheckState == CheckState.Checked : false;

            //可靠性优先于脱离服务
            if (health != BacEnum.BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED)
            {
                if (health == BacEnum.BACNET_RELIABILITY.RELIABILITY_OVER_RANGE
                    || health == BacEnum.BACNET_RELIABILITY.RELIABILITY_UNDER_RANGE)
                    return ObjShow.IMGIDX.IMGIDX_OBJWARN;
                return ObjShow.IMGIDX.IMGIDX_OBJERROR;
            }
            else if (outVal)
                return ObjShow.IMGIDX.IMGIDX_OBJWARN;
            else
            {
                string name = node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]].ToString();
                if (!String.IsNullOrEmpty(name))
                {
                    UInt32 objectUID = System.Convert.ToUInt32(name);
                    SYLETIX.ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(objectUID);
                    //如果是输入输出类对象则缺少绑定关系
                    if (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT
               || objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT
               || objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT
               || objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT
               || objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE
               || objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE
               || objType == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE
               || objType == ObjHelper.OBJECT_TYPE.OBJECT_ACCUMULATOR)
                    {
                        if (!dicObjBindString.ContainsKey(objectUID))
                            return ObjShow.IMGIDX.IMGIDX_OBJUNBIND;
                    }
                }
                else
                    return ObjShow.IMGIDX.IMGIDX_COBJNORMAL;

                return ObjShow.IMGIDX.IMGIDX_OBJNORMAL;
            }
        }

        /// <summary>
        /// 自定义图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListObjs_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            //父节点需要进行特殊处理,当其中有下属节点有问题则采用不同图标显示
            if (e.Node.HasChildren)
            {
                // The group icon starts as normal. An error child sets error and ends the scan. A
                // warning or unbound child sets warning, but the scan goes on, since a later child
                // may be an error.
                e.SelectImageIndex = (int)ObjShow.IMGIDX.IMGIDX_COBJNORMAL; //父节点
                foreach (TreeListNode node in e.Node.Nodes)
                {
                    ObjShow.IMGIDX tmp = getImageIndex(node);
                    if (tmp == ObjShow.IMGIDX.IMGIDX_OBJERROR)
                    {
                        e.SelectImageIndex = (int)ObjShow.IMGIDX.IMGIDX_COBJERROR;
                        break;
                    }
                    if (tmp == ObjShow.IMGIDX.IMGIDX_OBJWARN
                        || tmp == ObjShow.IMGIDX.IMGIDX_OBJUNBIND)
                    {
                        e.SelectImageIndex = (int)ObjShow.IMGIDX.IMGIDX_COBJWARN;
                    }
                }
            }
            else
            {
                e.SelectImageIndex = (int)getImageIndex(e.Node);
            }
        }

        /// <summary>
        /// 控制CheckBox可用性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        List<uint> lstChkBoxOutSer = new List<uint>();
        private void treeListObjs_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // e.CanCheck follows isBoxCanCheck. For a checkable group the new state is forced to
            // unchecked, and with recursive checking on, a group click can only release children.
            // The user ids of its checked children are saved for treeListObjs_AfterCheckNode.
            if ((e.CanCheck = isBoxCanCheck(e.Node)) && e.Node.HasChildren)
            {
                e.State = CheckState.Unchecked;
                lstChkBoxOutSer.Clear();
                foreach (TreeListNode tnode in e.Node.Nodes)
                {
                    if (tnode.CheckState == CheckState.Checked)
                        lstChkBoxOutSer.Add(Convert.ToUInt32(tnode[(int)TREECOLIDX.TREECOLIDX_USERID]));
                }
            }
        }
        /// <summary>
        /// 点击CheckBox和界面自适应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListObjs_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // For a leaf, out-of-service is written to the device; if the write fails the box is
            // flipped back. A node that ends unchecked is read again at once.
            if (!e.Node.HasChildren)
            {
                //再次释放运行
                bool ret = DevMgr.GetInstance().SetObjOutSer(mDevId, Convert.ToUInt32(e.Node[(int)TREECOLIDX.TREECOLIDX_USERID]),
                    e.Node.CheckState == CheckState.Checked ? true : false);
                if (!ret)
                    e.Node.CheckState = e.Node.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
                if (e.Node.CheckState == CheckState.Unchecked)
                    updateNode(e.Node);

            }
            else
            {
                // For a group, only children recorded in lstChkBoxOutSer are released. A failed
                // write re-checks that child, and each recorded child is read again either way.
                foreach (var tnode in e.Node.Nodes)
                {
                    UInt32 userId = Convert.ToUInt32(((TreeListNode)tnode)[(int)TREECOLIDX.TREECOLIDX_USERID]);
                    if (lstChkBoxOutSer.Contains(userId))
                    {
                        //再次释放运行
                        bool ret = DevMgr.GetInstance().SetObjOutSer(mDevId, userId, false);
                        if (!ret)
                            ((TreeListNode)tnode).CheckState = CheckState.Checked;

                        updateNode(((TreeListNode)tnode));
                    }
                }
            }
        }

        /// <summary>
        /// 选择可视化编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListObjs_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Editing is allowed only on the present-value cell of a leaf that is not a file,
            // device, loop, schedule or program. Analog and binary inputs also need their box
            // checked. treeListObjs_CellValueChanged repeats these rules.
            TreeList objTree = sender as TreeList;
            TreeListNode focusedNodes = objTree.FocusedNode;
            UInt32 userId = (objTree.FocusedNode.HasChildren ? 0 :
               Convert.ToUInt32(focusedNodes[(int)TREECOLIDX.TREECOLIDX_OBJID]));
            ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(userId);
            if (objTree.FocusedNode.HasChildren ||
                objTree.FocusedColumn.FieldName != dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE]
                || objType == ObjHelper.OBJECT_TYPE.OBJECT_FILE
                || objType == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE
                || objType == ObjHelper.OBJECT_TYPE.OBJECT_LOOP
                || objType == ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE
                || objType == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM
                || (focusedNodes.CheckState == CheckState.Unchecked
                && (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT)))
            {
                e.Cancel = true;
            }
            else
            {
                // Starting an edit records the node and its old text, then clears the run flag.
                // The worker leaves its loop after the current pass, and HiddenEditor starts it
                // again.
                orgPresNode = focusedNodes;
                strOrgPresValue = focusedNodes[(int)TREECOLIDX.TREECOLIDX_PRESVALUE].ToString();
                bgWorker_CanContinueRun = false;
            }
        }
        /// <summary>
        /// 关闭编辑启动线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListObjs_HiddenEditor(object sender, EventArgs e)
        {
            // Polling resumes only if something is watched. If the worker has not exited yet,
            // setting the flag back keeps that same loop running, since RunWorkerAsync on a busy
            // BackgroundWorker throws.
            lock (uplock)
            {
                if (dicUpdateNodes.Count > 0)
                    if (!bgWorker.IsBusy)
                        bgWorker.RunWorkerAsync();
                    else
                        bgWorker_CanContinueRun = true;
            }
        }

        private void treeListObjs_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            // The combo editor is offered only for the focused leaf's present-value cell. The
            // single shared combo is emptied and refilled on each call.
            if (e.Column.FieldName != dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE])
                return;

            TreeList objTree = sender as TreeList;
            if (objTree.FocusedNode != e.Node)
                return;
            if (e.Node.HasChildren || (e.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]] == DBNull.Value))
                return;
            UInt32 userId = (e.Node.HasChildren ? 0 :
               Convert.ToUInt32(e.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]]));
            ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(userId);
            //选项集合编辑和值编辑
            repositoryItemComboBoxValue.Items.Clear();
            if (objType >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT//是开关类数据编辑
                && objType <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
            {
                // A binary input gets the list only when out of service, and then typing is
                // disabled. Binary output and value allow typed text as well. Items are ordered
                // inactive, then active.
                if (objType != ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT || e.Node.CheckState == CheckState.Checked)
                {
                    string actxt = e.Node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_ACTXT]).ToString();
                    string inactxt = e.Node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_INACTXT]).ToString();

                    repositoryItemComboBoxValue.TextEditStyle = (objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT) ?
                        TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
                    repositoryItemComboBoxValue.Items.AddRange(new List<string> { inactxt, actxt });
                    e.RepositoryItem = this.persistentRepository.Items[0];
                }
                else
                    e.RepositoryItem = null;
            }
            else if (objType == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
            {
                // RemoveEmptyEntries drops the empty slot that the leading ';' creates, so the
                // list shows only real state texts. Without state text no combo is assigned.
                string strState = e.Node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_STATETXT]).ToString();
                if (!string.IsNullOrEmpty(strState))
                {
                    repositoryItemComboBoxValue.TextEditStyle = TextEditStyles.Standard;
                    repositoryItemComboBoxValue.Items.AddRange(strState.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList<string>());
                    e.RepositoryItem = this.persistentRepository.Items[0];
                }
                else
                    e.RepositoryItem = null;
            }
        }


        /// <summary>
        /// Works on orgPresNode from ShowingEditor, not on e.Node. It writes only when the new text
        /// differs from the recorded old text and neither is empty. A priority may follow ':'; for
        /// example, '21,5:8' writes 21.5 at priority 8. Without a valid unsigned priority,
        /// BIP_ADVANCE is used.
        /// </summary>
        private void treeListObjs_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            TreeList objTree = sender as TreeList;

            TreeListNode node = orgPresNode;
            if (node == null)
                return;
            UInt32 userId = (node.HasChildren ? 0 :
                Convert.ToUInt32(node[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]]));
            ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(userId);
            if (node.HasChildren ||
              e.Column.FieldName != dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE]
              || objType == ObjHelper.OBJECT_TYPE.OBJECT_FILE
              || objType == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE
              || objType == ObjHelper.OBJECT_TYPE.OBJECT_LOOP
              || objType == ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE
              || objType == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM
              || (node.CheckState == CheckState.Unchecked
              && (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT)))
                return;

            String presValue = node[dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE]].ToString();
            if (!string.IsNullOrEmpty(presValue) && !string.IsNullOrEmpty(strOrgPresValue) && presValue != strOrgPresValue)
            {//修改显示和真实数据
                double objValue = 0;
                BacEnum.BACNET_OBJECT_PRIORITY priValue = BacEnum.BACNET_OBJECT_PRIORITY.BIP_ADVANCE;
                string[] spip = presValue.Split(new char[] { ':' });
                if (spip.Length >= 1)
                {
                    if (spip.Length >= 2 && SYLETIX.LibHelper.IsUnsign(spip[1].Replace(',', '.').Trim()))
                        priValue = (BacEnum.BACNET_OBJECT_PRIORITY)Convert.ToInt32(spip[1].Replace(',', '.').Trim());

                    // An empty part before ':' (for example ':8') calls SetPresValueNull at that
                    // priority.
                    if (string.IsNullOrEmpty(spip[0]))
                        DevMgr.GetInstance().SetPresValueNull(mDevId, userId, priValue);
                    else if (objType >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT
                        && objType <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
                    {
                        string actxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_ACTXT]).ToString();
                        string inactxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_INACTXT]).ToString();
                        // Binary objects write 1.0 for the active text and 0.0 for the inactive
                        // text; any other text writes nothing.
                        if (spip[0] == actxt)
                            DevMgr.GetInstance().SetPresValue(mDevId, userId, 1.0, priValue);
                        if (spip[0] == inactxt)
                            DevMgr.GetInstance().SetPresValue(mDevId, userId, 0.0, priValue);
                    }
                    else if (objType == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                    {
                        string strState = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_STATETXT]).ToString();
                        // Multi-state: the value is the state's position in the ';'-prefixed list,
                        // so with ';Off;On' choosing On writes 2. Without state text a plain
                        // unsigned number is accepted. Only values above zero are sent, so unknown
                        // text (IndexOf gives -1) writes nothing.
                        if (!string.IsNullOrEmpty(strState))
                            objValue = strState.Split(';').ToList<string>().IndexOf(spip[0]);
                        else if (SYLETIX.LibHelper.IsUnsign(spip[0]))
                            objValue = Convert.ToDouble(spip[0].Replace(',', '.').Trim());
                        if (objValue > 0)
                            DevMgr.GetInstance().SetPresValue(mDevId, userId, objValue, priValue);
                    }
                    else if (SYLETIX.LibHelper.IsNumeric(spip[0].Replace(',', '.').Trim()))
                    {
                        // Other types accept any numeric text. ',' becomes '.' and parsing uses
                        // the invariant culture, so '3,25' and '3.25' both write 3.25.
                        objValue = Convert.ToDouble(spip[0].Replace(',', '.').Trim(), System.Globalization.CultureInfo.InvariantCulture);
                        DevMgr.GetInstance().SetPresValue(mDevId, userId, objValue, priValue);
                    }

                }
                // Clearing the old text means a second change event from the same edit sends
                // nothing.
                strOrgPresValue = "";
                node = null;
            }
        }
        #endregion

        /// <summary>
        /// 判断输出表格CheckBox是否可用
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool isBoxCanCheck(TreeListNode node)
        {
            // Leaves of device, file, loop, schedule or program type, and leaves with an empty
            // ObjId, cannot be checked. In type mode a group is matched by its display caption
            // against dicObjTypeName, which also bars the trend-log group. In device mode every
            // group is checkable.
            if (node == null)
                return false;
            //排除设备,文件操作,程序对象父对象
            if (node.HasChildren)
            {
                if (stype == OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE)
                {
                    string txt = node.GetDisplayText(dicTreeColName[TREECOLIDX.TREECOLIDX_OBJIDX]);
                    if (dicObjTypeName.ContainsKey(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE) && txt == dicObjTypeName[ObjHelper.OBJECT_TYPE.OBJECT_DEVICE])
                        return false;
                    if (dicObjTypeName.ContainsKey(ObjHelper.OBJECT_TYPE.OBJECT_FILE) && txt == dicObjTypeName[ObjHelper.OBJECT_TYPE.OBJECT_FILE])
                        return false;
                    if (dicObjTypeName.ContainsKey(ObjHelper.OBJECT_TYPE.OBJECT_LOOP) && txt == dicObjTypeName[ObjHelper.OBJECT_TYPE.OBJECT_LOOP])
                        return false;
                    if (dicObjTypeName.ContainsKey(ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE) && txt == dicObjTypeName[ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE])
                        return false;
                    if (dicObjTypeName.ContainsKey(ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM) && txt == dicObjTypeName[ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM])
                        return false;
                    if (dicObjTypeName.ContainsKey(ObjHelper.OBJECT_TYPE.OBJECT_TRENDLOG) && txt == dicObjTypeName[ObjHelper.OBJECT_TYPE.OBJECT_TRENDLOG])
                        return false;
                }
            }
            else
            {
                string name = node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]].ToString();
                if (!string.IsNullOrEmpty(name))
                {
                    SYLETIX.ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(System.Convert.ToUInt32(name));
                    if (type == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE
                        || type == ObjHelper.OBJECT_TYPE.OBJECT_FILE
                        || type == ObjHelper.OBJECT_TYPE.OBJECT_LOOP
                        || type == ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE
                        || type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                        return false;
                }
                else
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 对象名称单元格的提示信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolTipControllerTreeNode_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only for the name cell of an object row. It shows state, description and binding
            // locations. Binding text is split on ';', so 'A;B' lists '  A' and '  B' on their own
            // lines under 'Location:'. Text without ';' is still one listed location; only empty
            // text falls to the single-line form.
            TreeList objTree = e.SelectedControl as TreeList;
            if (objTree == null)
                return;
            TreeListHitInfo hitInfo = objTree.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.HitInfoType == HitInfoType.Cell
                && dicTreeColName[TREECOLIDX.TREECOLIDX_OBJNAME] == hitInfo.Column.FieldName
                && !object.Equals(hitInfo.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]], DBNull.Value))
            {
                string tipText = LanguageHelper.Globalization("State:") + getObjState(hitInfo.Node) + "\n";
                string bindText = LanguageHelper.Globalization("No Devie Binding");
                UInt32 objectUID = Convert.ToUInt32(hitInfo.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]]);
                if (dicObjBindString.ContainsKey(objectUID))
                    bindText = dicObjBindString[objectUID];
                tipText += LanguageHelper.Globalization("Description:") + hitInfo.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_DESC]].ToString() + "\n";
                string[] locations = bindText.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (locations.Length != 0)
                {
                    tipText += LanguageHelper.Globalization("Location:") + "\n";
                    foreach (string location in locations)
                    {
                        tipText += "  " + location + "\n";
                    }
                }
                else
                    tipText += LanguageHelper.Globalization("Location:") + bindText + "\n";
                object cellInfo = new DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo(hitInfo.Node, hitInfo.Column, null);
                e.Info = new ToolTipControlInfo(cellInfo, tipText);
            }
        }

        /// <summary>
        /// 双击打开对象详细窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListObjs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens a detail panel for an object row. Existing panels are disposed, a panel class
            // is chosen by object type, and Panel2 is expanded.
            TreeList objTree = sender as TreeList;
            TreeListHitInfo hitInfo = objTree.CalcHitInfo(objTree.PointToClient(Control.MousePosition));
            if (hitInfo.Node == null)
                return;

            object objIdValue = hitInfo.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]];
            object userIdValue = hitInfo.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]];
            if (object.Equals(objIdValue, DBNull.Value) || object.Equals(userIdValue, DBNull.Value))
                return;
            // Kept so that mod_stateChaged can refresh this node when the panel reports a change.
            mShowNode = hitInfo.Node;

            foreach (Control obj in splitContainerControl.Panel2.Controls)
            {
                obj.Dispose();
            }
            splitContainerControl.Panel2.Controls.Clear();

            UInt32 objId = Convert.ToUInt32(objIdValue.ToString());
            UInt32 userId = Convert.ToUInt32(userIdValue.ToString());
            string bindText = LanguageHelper.Globalization("No Devie Binding");
            if (dicObjBindString.ContainsKey(objId))
                bindText = dicObjBindString[objId];
            ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(objId);
            // A plain ObjModel is created first, so a type with no case below still yields a panel
            // to add.
            ObjModel objModel = new ObjModel();
            switch (objType)
            {
                case ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT:
                    objModel = new ObjAI(mDevId, objId, userId, bindText);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT:
                    objModel = new ObjAO(mDevId, objId, userId, bindText);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE:
                    objModel = new ObjAV(mDevId, objId, userId, bindText);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT:
                    objModel = new ObjBI(mDevId, objId, userId, bindText);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT:
                    objModel = new ObjBO(mDevId, objId, userId, bindText);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE:
                    objModel = new ObjBV(mDevId, objId, userId, bindText);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE:
                    objModel = new ObjMV(mDevId, objId, userId, bindText);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_ACCUMULATOR:
                    objModel = new ObjACC(mDevId, objId, userId, bindText);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_DEVICE:
                    objModel = new ObjDev(mDevId, objId);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_FILE:
                    // File panels get the row's name text as the file name.
                    string fileName = hitInfo.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJNAME]].ToString();
                    objModel = new ObjFILE(mDevId, objId, userId, fileName);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_LOOP:
                    objModel = new ObjLOOP(mDevId, objId, userId);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM:
                    // Program panels also get this control, the file id of DEBUG.lua from objSet
                    // and the custom-device flag.
                    objModel = new ObjPGM(this, mDevId, objId, userId, DevMgr.GetFileID(objSet, "DEBUG.lua"), mMyDev);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE:
                    objModel = new ObjSCH(mDevId, objId, userId);
                    break;
                case ObjHelper.OBJECT_TYPE.OBJECT_TRENDLOG:
                    objModel = new ObjTrendLog(mDevId, objId, userId);
                    break;
            }
            // Tree width plus panel width plus 10 px; the collapse handlers restore the floating
            // width from this value after an expand.
            orgWidth = splitContainerControl.Panel1.Width + objModel.Size.Width + 10;
            objModel.Dock = DockStyle.Fill;
            objModel.stateChaged += new EventHandler<EventArgs>(mod_stateChaged);
            splitContainerControl.Panel2.Controls.Add(objModel);
            splitContainerControl.Collapsed = false;
        }

        /// <summary>
        /// The candidate is trimmed, but stored names are compared as they are. A null table gives
        /// false.
        /// </summary>
        private bool _isObjName(string strName, DataTable objTable)
        {
            if (string.IsNullOrEmpty(strName) || objTable == null)
                return false;
            foreach (DataRow objrow in objTable.Rows)
            {
                if (objrow[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)].ToString() == strName.Trim())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 判断对象名称是否已存在
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="strTable"></param>
        /// <returns></returns>
        public bool isObjName(string strName, string strTable = "")
        {
            // With a table name, only that table is searched. Otherwise the tables of twelve
            // object types are searched. DataTableCollection's string indexer returns null for a
            // missing table, which _isObjName treats as no match.
            if (string.IsNullOrEmpty(strName))
                return false;
            if (!string.IsNullOrEmpty(strTable))
                return _isObjName(strName, objSet.Tables[strTable]);

            List<ObjHelper.OBJECT_TYPE> checkTypes = new List<ObjHelper.OBJECT_TYPE>() {
                ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT,
                ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT,
                ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE,
                ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT,
                ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT,
                ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE,
                ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE,
                ObjHelper.OBJECT_TYPE.OBJECT_ACCUMULATOR,
                ObjHelper.OBJECT_TYPE.OBJECT_LOOP,
                ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM,
                ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE,
                ObjHelper.OBJECT_TYPE.OBJECT_TRENDLOG };
            foreach (ObjHelper.OBJECT_TYPE checkType in checkTypes)
            {
                if (_isObjName(strName, objSet.Tables[ObjHelper.ObjType2Str(checkType, false)]))
                    return true;
            }
            return false;
        }

        private void mod_stateChaged(object sender, EventArgs e)
        {
            // isUpRight false keeps updateNode from calling ObjectUpdate on the panel that raised
            // this event.
            updateNode(mShowNode, false);
        }

        /// <summary>
        /// 右键菜单和单击刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListObjs_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click shows the context menu: node items only for leaves, device items only
            // for custom devices, and Devices hidden in every case. A left click on an object row
            // reads that node again at once.
            TreeList objTree = sender as TreeList;
            TreeListHitInfo hitInfo = objTree.CalcHitInfo(objTree.PointToClient(Control.MousePosition));
            if (e.Button == MouseButtons.Right)
            {
                BarItemVisibility nodeVisibility = BarItemVisibility.Always;
                if (hitInfo.Node == null || hitInfo.Node.HasChildren)
                    nodeVisibility = BarItemVisibility.Never;
                else
                    mUpdateNode = hitInfo.Node;
                barButtonItemUpdate.Visibility = nodeVisibility;
                barButtonItemCOVSub.Visibility = nodeVisibility;
                barButtonItemShowTrendLog.Visibility = nodeVisibility;

                BarItemVisibility devVisibility = mMyDev ? BarItemVisibility.Always : BarItemVisibility.Never;
                barButtonItemTD.Visibility = devVisibility;
                barButtonItemLoad.Visibility = devVisibility;
                barButtonItemInfo.Visibility = devVisibility;
                barButtonItemIOM.Visibility = devVisibility;
                barButtonItemLog.Visibility = devVisibility;
                barButtonItemReset.Visibility = devVisibility;
                barButtonItemDevices.Visibility = BarItemVisibility.Never;
                popupMenuRight.ShowPopup(Cursor.Position);
            }
            else
            {
                if (hitInfo.Node == null)
                    return;
                object objIdValue = hitInfo.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]];
                if (object.Equals(objIdValue, DBNull.Value))
                    return;
                updateNode(hitInfo.Node, true);
            }
        }

        private void simpleButtonLoad_Click(object sender, EventArgs e)
        {
            // FileLoad gets the DDC file id, the PUBLIC.lua file id and the whole object set.
            // objCfgFileID is 0 unless RefreshAll has run for a custom device.
            FileLoad fm = new FileLoad(mDevId, objCfgFileID, DevMgr.GetFileID(objSet, "PUBLIC.lua"), objSet);
            fm.Location = Cursor.Position;
            fm.ShowDialog();
        }

        private void simpleButtonFind_Click(object sender, EventArgs e)
        {
            // Toggles the tree's find panel, the same as the Find menu item.
            treeListObjs.OptionsFind.AlwaysVisible = !treeListObjs.OptionsFind.AlwaysVisible;
        }

        public void SetSplitControlCollapsed(bool isCollapsed)
        {
            splitContainerControl.Collapsed = isCollapsed;
        }

        private void simpleButtonFS_Click(object sender, EventArgs e)
        {
            // The current mode is read from the button caption, so the caption must stay the
            // localized Fold or Expand text.
            if (simpleButtonFS.Text == LanguageHelper.Globalization("Fold"))
            {
                treeListObjs.CollapseAll();
                simpleButtonFS.Text = LanguageHelper.Globalization("Expand");
            }
            else
            {
                treeListObjs.ExpandAll();
                simpleButtonFS.Text = LanguageHelper.Globalization("Fold");
            }
        }

        /// <summary>
        /// 下一个COV订阅号
        /// </summary>
        private static uint m_cov_next_subscription_id = 0;

        /// <summary>
        /// The subscription id counter is static, so ids are unique across every ObjShow instance.
        /// The COV support flag is queried once per instance and reused. The 90 s lifetime also
        /// sets the renewal point in the worker, 30 s before expiry.
        /// </summary>
        private bool m_cov_query_support_cov = false;       //查询设置支持cov属性的标志
        private uint m_cov_subscription_lifetime = 90;        //订阅寿命(秒)
        private bool m_support_cov_flag = false;

        private void panelControlOption_SizeChanged(object sender, EventArgs e)
        {
            List<Control> lstCtrl = new List<Control>() { simpleButtonTD, simpleButtonRefresh, simpleButtonLoad, simpleButtonFind, simpleButtonFS };
            // The five buttons share the width equally and the last takes the remainder. For
            // example, width 203 gives 40 for each of the first four and 43 for the last.
            int width = panelControlOption.Size.Width / lstCtrl.Count;
            int height = panelControlOption.Size.Height;
            int x = 0;
            for (int indx = 0; indx < lstCtrl.Count; indx++)
            {
                Control ctrl = lstCtrl[indx];
                if (indx + 1 == lstCtrl.Count)
                    width = panelControlOption.Size.Width - x;
                ctrl.Size = new Size(width, height);
                ctrl.Location = new Point(x, 0);
                x += width;
            }
        }

        private void barButtonItemReflash_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Refresh menu item does a full reload, like simpleButtonRefresh_Click.
            RefreshAll(true);
        }

        private void barButtonItemFS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These menu items reuse the toolbar handlers, passing the matching button as sender.
            simpleButtonFS_Click(simpleButtonFS, new EventArgs());
        }

        private void barButtonItemTD_ItemClick(object sender, ItemClickEventArgs e)
        {
            simpleButtonTD_Click(simpleButtonTD, new EventArgs());
        }

        private void barButtonItemLoad_ItemClick(object sender, ItemClickEventArgs e)
        {
            simpleButtonLoad_Click(simpleButtonLoad, new EventArgs());
        }
        private void barButtonItemDevices_ItemClick(object sender, ItemClickEventArgs e)
        {
            // PDevList and IOMList receive mCIL as built by the last successful DDC read.
            PDevList fm = new PDevList(mDevId, mCIL);
            fm.Location = Cursor.Position;
            fm.ShowDialog();
        }
        private void barButtonItemIOM_ItemClick(object sender, ItemClickEventArgs e)
        {
            IOMList fm = new IOMList(mDevId, mCIL);
            fm.Location = Cursor.Position;
            fm.ShowDialog();
        }

        /// <summary>
        /// 设备info信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItemInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shown modeless with this control as owner, unlike the modal dialogs opened by the
            // other items.
            DevInfo fm = new DevInfo(mDevId);
            fm.Show(this);
        }

        private void barButtonItemFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeListObjs.OptionsFind.AlwaysVisible = !treeListObjs.OptionsFind.AlwaysVisible;
        }

        private void barButtonItemUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles polling for the right-clicked leaf. An unwatched leaf is added only while
            // fewer than 10 nodes are watched, and the worker is started if it is idle. A watched
            // leaf is removed. Device, file, program and trend-log objects are refused.
            object right = mUpdateNode[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]];
            if (right == DBNull.Value)
                return;
            UInt32 userid = Convert.ToUInt32(right.ToString());

            SYLETIX.ObjHelper.OBJECT_TYPE type = SYLETIX.ObjHelper.GetObjType(userid);
            if (type == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_DEVICE ||
                type == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_FILE ||
                type == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM ||
                type == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_TRENDLOG)
                return;
            lock (uplock)
            {
                if (!dicUpdateNodes.ContainsKey(userid))
                {
                    if (dicUpdateNodes.Count < 10)
                        dicUpdateNodes.Add(userid, mUpdateNode);

                    if (!bgWorker.IsBusy)
                        bgWorker.RunWorkerAsync();
                }
                else
                    dicUpdateNodes.Remove(userid);

            }
            // Repaints so that treeListObjs_NodeCellStyle shades or clears the row.
            treeListObjs.Refresh();
        }

        private void barButtonItemClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the subscriptions of watched nodes, stopping at the first failed deletion,
            // then empties the list, so the worker leaves its loop after its current pass.
            lock (uplock)
            {
                foreach (var node in dicUpdateNodes.Values)
                {
                    BacdllUtil.Subscription sid = node.Tag as BacdllUtil.Subscription;
                    if (sid != null)
                    {
                        //删除订阅
                        if (!BacdllUtil.DeleteSubscription(mDevId, sid, true))
                        {
                            break;
                        }
                    }
                }
                dicUpdateNodes.Clear();
            }
            if (treeListObjs.Enabled)
                treeListObjs.Refresh();
        }

        private void treeListObjs_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Shades watched leaves. The shade follows the average of the text colour's channels:
            // above 120 gives DarkGray, otherwise LightGoldenrodYellow. Black text averages 0, for
            // example, and gets the yellow shade.
            lock (uplock)
            {
                if (e.Node.HasChildren)
                    return;
                object right = e.Node[(int)TREECOLIDX.TREECOLIDX_USERID];
                if (right == DBNull.Value)
                    return;

                UInt32 user = Convert.ToUInt32(right.ToString());
                if (dicUpdateNodes.ContainsKey(user))
                {
                    System.Drawing.Color nf = e.Appearance.ForeColor;
                    int average = (nf.R + nf.G + nf.B) / 3;
                    Color revert = average > 120 ? Color.DarkGray : Color.LightGoldenrodYellow;
                    e.Appearance.BackColor = revert;
                }
            }

        }

        private void barButtonItemNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks the owning FormMain to reload objects for this device; a failed cast or reload
            // is logged.
            try
            {
                ((FormMain)mDevParent).RefeshObjects(mDevId, true, mMyDev);
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(ObjShow), ex, "", "Error");
            }
        }

        /// <summary>
        /// Opens the log editor in FormMain with this device's version and its converted
        /// sub-version.
        /// </summary>
        private void barButtonItemLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((FormMain)mDevParent).LogPrintEdit(mDevId, DevMgr.GetInstance().GetVerByDevId(mDevId), ObjHelper.sver2ver(DevMgr.GetInstance().GetSVerByDevId(mDevId)));
        }

        private void barButtonItemReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After confirmation the watch list is cleared without deleting subscriptions. The
            // device is then sent a reset with value 1, and the hosting dock panel is closed.
            if (AlnoTor.Show("Are you sure to restart the device?", "System Prompt",
                System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                //清除全局Dictory
                lock (uplock)
                {
                    dicUpdateNodes.Clear();
                }
                DevMgr.GetInstance().SetDevReset(mDevId, 1);
                DockPanel pane = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                pane.Close();
            }
        }

        private void treeListObjs_DragEnter(object sender, DragEventArgs e)
        {
            // Drops are refused both on enter and on drop, so nodes cannot be moved by dragging
            // even though AllowDrop is set.
            e.Effect = DragDropEffects.None;
        }

        private void treeListObjs_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        private void barButtonItemShowTrendLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the trend-log viewer only for trend-log objects; any other type returns
            // without a message.
            object right = mUpdateNode[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]];
            if (right == DBNull.Value)
                return;
            UInt32 userid = Convert.ToUInt32(right.ToString());

            SYLETIX.ObjHelper.OBJECT_TYPE type = SYLETIX.ObjHelper.GetObjType(userid);
            if (type != SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_TRENDLOG)
                return;
            TrendLogDisplay showLog = new TrendLogDisplay(mDevId, userid);
            showLog.Location = Cursor.Position;
            showLog.ShowDialog();
        }

        private void barButtonItemCOVSub_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles a COV subscription for the right-clicked leaf. Adding needs a known model
            // from mCIL, a version of at least 7.19 from sver2ver, fewer than 10 watched nodes,
            // and subscribe-COV in the device's supported-services bits. The subscription goes
            // into the node's Tag, which moves the node from polling to COV updates.
            lock (uplock)
            {
                object right = mUpdateNode[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]];
                if (right == DBNull.Value)
                    return;
                UInt32 userid = Convert.ToUInt32(right.ToString());
                SYLETIX.ObjHelper.OBJECT_TYPE type = SYLETIX.ObjHelper.GetObjType(userid);

                if (type == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_DEVICE ||
                type == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_FILE ||
                type == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM ||
                type == SYLETIX.ObjHelper.OBJECT_TYPE.OBJECT_TRENDLOG)
                    return;

                if (!dicUpdateNodes.ContainsKey(userid))
                {
                    if (mCIL.GetModel() != ObjHelper.HLDTYPE.UNKNOWN)
                    {
                        double sVersion = ObjHelper.sver2ver(DevMgr.GetInstance().GetSVerByDevId(mDevId));
                        if (sVersion >= 7.19)
                        {//支持COV的时候.需要预先读取支持标志
                            if (dicUpdateNodes.Count < 10)
                            {
                                if (!m_cov_query_support_cov)
                                { //读取是否支持COV
                                    // Services-supported is read from the device object. The
                                    // answer is cached only when it is a bit string, so a failed
                                    // read is tried again on the next use.
                                    IList<BacnetValue> ft = BacdllUtil.bacrp(mDevId, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE, mDevId),
                                         BacEnum.BACNET_PROPERTY_ID.PROP_PROTOCOL_SERVICES_SUPPORTED, uint.MaxValue, true);
                                    if (ft != null && ft.Count > 0)
                                    {
                                        if (ft[0].Tag == BacnetApplicationTags.BACNET_APPLICATION_TAG_BIT_STRING)
                                        {
                                            BacnetBitString data = (BacnetBitString)ft[0].Value;
                                            m_support_cov_flag = data.GetBit((byte)BacnetServicesSupported.SERVICE_SUPPORTED_SUBSCRIBE_COV);
                                            m_cov_query_support_cov = true;
                                        }
                                    }
                                }

                                if (m_cov_query_support_cov && m_support_cov_flag)
                                {
                                    //加入订阅包
                                    m_cov_next_subscription_id++;
                                    // Each new subscription takes the next static id and uses the
                                    // 90 s lifetime; the result is stored in the node's Tag before
                                    // the node is added to the watch list.
                                    BacdllUtil.Subscription xval = BacdllUtil.CreateSubscription(mDevId, userid,
                                        m_cov_next_subscription_id, false, m_cov_subscription_lifetime, true);
                                    mUpdateNode.Tag = xval;
                                    dicUpdateNodes.Add(userid, mUpdateNode);
                                }
                            }
                        }
                        if (!bgWorker.IsBusy)
                            bgWorker.RunWorkerAsync();
                    }
                }
                else
                {
                    // Removing drops the node from the watch list only; no subscription is deleted
                    // here.
                    dicUpdateNodes.Remove(userid);

                }
            }
            if (treeListObjs.Enabled)
                treeListObjs.Refresh();
        }

        private void treeListObjs_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            // -1 asks the tree to draw no image while a node is dragged.
            e.ImageIndex = -1;
        }
    }


}
