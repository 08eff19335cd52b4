/*
 * Hosts a Chromium page for graphic programming next to a collapsible tree of device objects bound
 * to one program, and keeps that tree in step with the device. The constructor builds the designer
 * controls and then loads a local HTML page chosen by UI language, registering a script callback
 * object whose window-state events resize or close the hosting floating form. flushList checks
 * that the saved configuration matches the device, then builds a flat key/parent DataTable of the
 * objects whose program binding mentions the given name and makes it the tree's data source. It
 * also fills dicTreeColName, which maps column positions to field names and which almost every
 * tree handler reads afterwards. Tree events then read present values, out-of-service flags and
 * reliability from the device through DevMgr and write edited values and out-of-service changes
 * back to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELNOZA;
using CALTATIA;
using SYLETIX;
using ALSADEX;
using System.Data;
using CefSharp;
using CefSharp.WinForms;
using System.Threading;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Drawing;
using static SYLETIX.BacEnum;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using System.ComponentModel;

namespace NORTANIX
{
    public class LuaBlocky : MyXtraUserControl
    {
        /// <summary>
        /// Float width of the docking panel saved just before the tree panel collapses, and put
        /// back once it expands again; it is raised when the browser panel has grown past it.
        /// </summary>
        int orgWidth = 0;
        public const string caption = "Graphic Programming";
        /// <summary>
        /// Device object list from the last flushList; it is also the source of the tree rows
        /// unless device grouping replaces it.
        /// </summary>
        private DataSet objSet = new DataSet();
        /// <summary>
        /// Device number taken once at construction; every DevMgr read and write in this control
        /// targets this device.
        /// </summary>
        private uint mDevId = (uint)BacSerMgr.GetInstance().DevNum;
        /// <summary>
        /// Display mode: in object-type mode the first column shows only the instance index under a
        /// type group, otherwise the full object id text, and group nodes are checked against the
        /// type captions.
        /// </summary>
        private ObjShow.OBJSHOWTYPE stype = ObjShow.OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE;
        /// <summary>
        /// Object id to binding location text, built from the configuration database; used for the
        /// tooltip Location line and to pick the unbound icon.
        /// </summary>
        private Dictionary<uint, string> dicObjBindString = new Dictionary<uint, string>();
        /// <summary>
        /// Column position (as TREECOLIDX) to tree field name, rebuilt by flushList from the column
        /// order in InitializeComponent, so the enum values must follow that order.
        /// </summary>
        private Dictionary<ObjShow.TREECOLIDX, string> dicTreeColName = new Dictionary<ObjShow.TREECOLIDX, string>();
        /// <summary>
        /// Object type to the group caption shown on its group row; isBoxCanCheck compares group
        /// captions against it.
        /// </summary>
        private Dictionary<ObjHelper.OBJECT_TYPE, string> dicObjTypeName = new Dictionary<ObjHelper.OBJECT_TYPE, string>();
        /// <summary>
        /// Objects whose rows NodeCellStyle paints with a highlight background.
        /// </summary>
        private Dictionary<uint, TreeListNode> dicUpdateNodes = new Dictionary<uint, TreeListNode>();
        private ChromiumWebBrowser browser = null;
        /// <summary>
        /// Ids of the child objects that were checked when a group check box was clicked; filled in
        /// BeforeCheckNode and read in AfterCheckNode.
        /// </summary>
        private List<uint> lstChkBoxOutSer = new List<uint>();

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private MyTreeList treeListObjs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjNum;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjVal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDevId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnReliable;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOutSer;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDesc;
        private DevExpress.Utils.ToolTipController toolTipControllerTreeNode;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer controls must exist first, because InitializeChromium adds the browser into
        /// splitContainerControl.Panel1.
        /// </summary>
        public LuaBlocky(object parent, uint pgmid=0)
        {
            InitializeComponent();
            InitializeChromium(pgmid);
        }

        #region Chromium
        /// <summary>
        /// Cef.Initialize runs only once per process behind the IsInitialized check, with GPU use
        /// disabled. The page file is picked by the two-letter UI language and pgmid is passed to
        /// it as the id query value.
        /// </summary>
        public void InitializeChromium(uint pgmid)
        {
            if (!Cef.IsInitialized)
            {
                CefSettings setting = new CefSettings();
                setting.CefCommandLineArgs.Add("disable-gpu", "1");
                Cef.Initialize(setting);
            }

            string lang = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            if (lang.ToUpper() == "ZH")
                browser = new ChromiumWebBrowser(Environment.CurrentDirectory + @"\blockly\demos\code\index.html?lang=zh-hans&id=" + pgmid);
            if (lang.ToUpper() == "EN")
                browser = new ChromiumWebBrowser(Environment.CurrentDirectory + @"\blockly\demos\code\indexEn.html?lang=en&id=" + pgmid);
            if (lang.ToUpper() == "RU")
                browser = new ChromiumWebBrowser(Environment.CurrentDirectory + @"\blockly\demos\code\indexEw.html?lang=ru&id=" + pgmid);

            // Panel1 holds the browser and Panel2 holds the object tree, which is the panel that
            // collapses.
            splitContainerControl.Panel1.Controls.Add(browser);
            browser.MenuHandler = new MenuHandler();
            browser.Dock = DockStyle.Fill;
            // Legacy binding together with the synchronous registration below lets page script
            // call callbackObj directly without first binding it from script.
            browser.JavascriptObjectRepository.Settings.LegacyBindingEnabled = true;
            CefSharpSettings.WcfEnabled = true;
            // Window-state requests raised by the page through the callback object are routed to
            // Cobjs_evnHandler.
            CallbackObjectForJs Cobjs = new CallbackObjectForJs(this);
            Cobjs.evnHandler += new CallbackObjectForJs.EventHandler(Cobjs_evnHandler);
            browser.JavascriptObjectRepository.Register("callbackObj", Cobjs, isAsync: false, options: BindingOptions.DefaultBinder);
        }

        /// <summary>
        /// F12 opens the Chromium developer tools for the hosted page.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                browser.ShowDevTools();
            }
        }
        #endregion

        /// <summary>
        /// The hosting FloatForm is found three parents up, so this cast relies on that exact
        /// container nesting. When the maximized flag is set the form is simply maximized;
        /// otherwise the saved rectangle is applied.
        /// </summary>
        public void ResumeWindowState()
        {
            FloatForm form = ((FloatForm)this.Parent.Parent.Parent);
            if (!SysInfo.GetInstance().GraphicMax)
            {
                // The largest right and bottom edge over all screens bound the desktop. With a
                // 1920-wide screen and a second 1920-wide one to its right, maxx is 3840.
                Int32 maxx = 0;
                Int32 maxy = 0;
                foreach (Screen Scr in System.Windows.Forms.Screen.AllScreens)     //得到多显示器屏幕的限度大小
                {
                    Rectangle rectangle2 = Scr.Bounds;
                    maxx = System.Math.Max(maxx, rectangle2.Right);
                    maxy = System.Math.Max(maxy, rectangle2.Bottom);
                }
                Rectangle rectangle = LibHelper.Str2Rect(SysInfo.GetInstance().GraphicLS);
                // A zero width means no rectangle was saved, so the form keeps its current
                // placement.
                if (rectangle.Width != 0)
                {
                    form.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    // A saved top-left corner beyond the desktop, such as X 4000 when maxx is 3840
                    // after a monitor was removed, moves the form to the origin so it stays
                    // reachable; the saved size is still applied.
                    if ((maxx < rectangle.Location.X) || (maxy < rectangle.Location.Y))
                    {
                        Point temp = new Point();
                        temp.X = 0;
                        temp.Y = 0;
                        form.Location = temp;
                    }
                    else
                        form.Location = rectangle.Location;
                    form.Size = rectangle.Size;
                }
            }
            else
                form.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        /// <summary>
        /// Saves the maximized flag and the location and size as a string, the values
        /// ResumeWindowState reads back.
        /// </summary>
        public void RecordWindowState()
        {
            FloatForm form = ((FloatForm)base.Parent.Parent.Parent);
            SysInfo.GetInstance().GraphicMax = (form.WindowState == System.Windows.Forms.FormWindowState.Maximized);
            SysInfo.GetInstance().GraphicLS = LibHelper.Rect2String(form.Location, form.Size);
        }

        /// <summary>
        /// Normal and Maximized requests both toggle between maximized and normal whatever the
        /// requested value is; a Minimized request saves the window state and closes the form
        /// instead of minimizing it.
        /// </summary>
        private void Cobjs_evnHandler(FormWindowState winState)
        {
            FloatForm form = ((FloatForm)this.Parent.Parent.Parent);
            switch (winState)
            {
                case FormWindowState.Normal:
                case FormWindowState.Maximized:
                    form.WindowState = (form.WindowState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
                    break;
                case FormWindowState.Minimized:
                    RecordWindowState();
                    form.Close();
                    break;
            }
        }

        /// <summary>
        /// An empty program name hides and empties the tree. Otherwise the configuration checks run
        /// first; any exception, including the two mismatch errors thrown below, is only logged,
        /// which leaves the tree as it was.
        /// </summary>
        public void flushList(string pgmName)
        {
            if (string.IsNullOrEmpty(pgmName))
            {
                splitContainerControl.Collapsed = true;
                treeListObjs.ClearNodes();
                return;
            }
            try
            {
                if (SysInfo.GetInstance().cfgChanged())
                {
                    throw new ApplicationException(LanguageHelper.Globalization("Please save the configuration and download it to the device before debugging!"));
                }
                // Reads the current object list from the device; the third argument is passed as
                // true.
                objSet = DevMgr.GetInstance().RefreshObjList(mDevId, null, true);
                DataSet dataSet = objSet;
                CfgInfo info = SysInfo.GetInstance().CurCfg;
                // SQLiteHelper uses a static connection string, so it is set just for this read
                // and reset to null at once to avoid leaving it pointed at this file.
                SQLiteHelper.ConnectionString = info.FullPath;
                DataSet cfgDBobjs = SQLiteHelper.GetAll2DataSet("");
                SQLiteHelper.ConnectionString = null;
                // Looks up the id of the device file named ddc.db; the check below runs only when
                // that id really is a file object.
                uint fileid = DevMgr.GetFileID(objSet, "ddc.db");
                if (ObjHelper.GetObjType(fileid) == ObjHelper.OBJECT_TYPE.OBJECT_FILE)
                {
                    string tempPath = SysInfo.GetInstance().GetTmpPath(true);
                    string tempDBPath = tempPath + "\\" + "ddc" + mDevId;
                    // The device copy is downloaded to a temporary file named after the device
                    // number. If the download fails, the comparison is skipped and the refresh
                    // continues.
                    if (DevMgr.GetInstance().GetFile(mDevId, fileid, tempDBPath))
                    {
                        SQLiteHelper.ConnectionString = tempDBPath;
                        DataSet dsDev = SQLiteHelper.GetAll2DataSet("");
                        SQLiteHelper.ConnectionString = null;
                        // Each configuration table is compared with the device table of the same
                        // name; the first difference aborts the refresh with a message asking for
                        // the latest configuration to be downloaded.
                        foreach (DataTable dt in cfgDBobjs.Tables)
                        {
                            if (!LibHelper.CompareDataTable(dt, dsDev.Tables[dt.TableName], false))
                                throw new ApplicationException(LanguageHelper.Globalization("Device configuration does not match. Download the latest configuration first!"));
                        }
                    }
                }
                // The binding lookup is placed between two ResetBindInfo calls, so whatever state
                // ObjParse keeps is reset both before and after it.
                ObjParse.ResetBindInfo();
                dicObjBindString = ObjParse.GetObjBindString(cfgDBobjs, true, true);
                ObjParse.ResetBindInfo();

                if (stype == ObjShow.OBJSHOWTYPE.OBJSHOWTYPE_DEVICE) dataSet = ObjParse.GetObjByDevice(objSet, cfgDBobjs);
                // 相关设备可能没有此Pgm对象，所以以CFG数据库为准来处理数据。
                Dictionary<uint, string> dicBinds = ObjParse.GetPGMBindString(cfgDBobjs, true);
                // The table has an int key and parent column, then one string column per tree
                // column in display order; the row arrays below depend on exactly that order.
                DataTable dtNode = new DataTable();
                dtNode.Columns.Add(treeListObjs.KeyFieldName, typeof(int));
                dtNode.Columns.Add(treeListObjs.ParentFieldName, typeof(int));
                dicTreeColName.Clear();
                for (int i = 0; i < treeListObjs.Columns.Count; i++)
                {
                    dicTreeColName.Add((ObjShow.TREECOLIDX)i, treeListObjs.Columns[i].FieldName);
                    dtNode.Columns.Add(treeListObjs.Columns[i].FieldName, typeof(string));
                }
                // Node ids restart for each rebuild: a group id is drawn for every table, then one
                // id per child row under it.
                TLIDHelper.GetInstance().Reset();
                dicObjTypeName.Clear();
                foreach (DataTable dt in dataSet.Tables)
                {
                    // The group id is drawn before the skip tests, so skipped tables still use up
                    // an id.
                    int pId = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                    string objName = ObjHelper.Localize(dt.TableName);
                    ObjHelper.OBJECT_TYPE type = ObjHelper.Str2ObjType(dt.TableName);
                    if (type == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE) continue;
                    if (type == ObjHelper.OBJECT_TYPE.OBJECT_FILE) continue;
                    if (type == ObjHelper.OBJECT_TYPE.OBJECT_LOOP) continue;
                    if (type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM) continue;
                    if (type == ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE) continue;
                    // Pulse converter groups show the bare localized name without a type suffix
                    // and get no entry in dicObjTypeName. Add throws if two tables map to the same
                    // type, and the catch below then aborts the whole refresh.
                    if (type != ObjHelper.OBJECT_TYPE.OBJECT_PULSE_CONVERTER)
                    {
                        objName += "(" + ObjHelper.ObjType2Str(type, true) + ")";
                        dicObjTypeName.Add(ObjHelper.Str2ObjType(dt.TableName), objName);
                    }
                    int showIdx = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        UInt32 objid = Convert.ToUInt32(dr[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER)]);
                        ObjHelper.OBJECT_TYPE etype = ObjHelper.GetObjType(objid);
                        // An object is kept only when its program binding text contains pgmName
                        // anywhere in it; objects without a binding entry are dropped.
                        if (!dicBinds.ContainsKey(objid)) continue;
                        if (dicBinds[objid].IndexOf(pgmName) < 0) continue;
                        string chkName = dr[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_OBJECT_NAME)].ToString();
                        // An empty name and a repeated name are only logged; the row is still
                        // added in both cases.
                        if (string.IsNullOrEmpty(chkName))
                            LogHelper.Error(typeof(LuaBlocky), string.Format(LanguageHelper.Globalization("Empty Object {0} name is not legal, please check"), ObjHelper.ObjId2Str(objid)), LuaBlocky.caption);
                        else
                        {
                            // Names that differ only in case count as distinct, and single quotes
                            // are doubled for the filter expression, so a name with one quote in
                            // it becomes a quoted literal with two.
                            dtNode.CaseSensitive = true;
                            DataRow[] drs = dtNode.Select(dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJNAME] + "='" + chkName.Replace("'", "''") + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                // Only rows added before this one are searched, so the log message
                                // pairs each duplicate with the first earlier row of that name.
                                uint id = Convert.ToUInt32(drs[0][dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJID]]);
                                LogHelper.Error(typeof(LuaBlocky), string.Format(LanguageHelper.Globalization("Object {0} and {1}  have the same name, please check"), ObjHelper.ObjId2Str(objid), ObjHelper.ObjId2Str(id)), LuaBlocky.caption);
                            }
                        }
                        // The raw present value is turned into display text for its object type;
                        // program objects show their localized state instead.
                        string strVal = DevMgr.str2ShowText(etype, dr[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)].ToString(), null);
                        if (ObjHelper.GetObjType(objid) == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                            strVal = ObjHelper.Localize(DevMgr.progstate2str((BACNET_PROGRAM_STATE)Convert.ToInt32(strVal)));
                        string reliable = dr[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_RELIABILITY)].ToString();
                        string outSer = dr[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)].ToString();
                        string desc = dr[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_DESCRIPTION)].ToString();
                        showIdx++;
                        // Row order: key, parent, number or id text, name, value, device, object
                        // id, reliability, out of service, description. The object id therefore
                        // sits at column position 4, which other handlers read as node[4].
                        dtNode.Rows.Add(new object[]{
                                    TLIDHelper.GetInstance().GetNewID(pId),
                                    pId,
                                    (stype==ObjShow.OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE)?ObjHelper.GetObjIndex(objid).ToString():ObjHelper.ObjId2Str(objid),
                                    chkName, // app中只能用字符串，否则把数值当数值处理
                                    strVal,
                                    mDevId,
                                    objid.ToString(),
                                    reliable,
                                    outSer,
                                    desc});
                    }
                    // A group row is added only when at least one child was added, so a type with
                    // no bound objects shows no empty group. It is a root row with the caption in
                    // the first text column, and the columns from object id onward stay null.
                    if (showIdx > 0) dtNode.Rows.Add(new object[] { pId, DBNull.Value, objName, "", "", mDevId });
                }
                // Old nodes are cleared before binding the new table; the tree is expanded and the
                // panel made visible only once the build succeeded.
                treeListObjs.ClearNodes();
                treeListObjs.DataSource = dtNode;
                treeListObjs.ExpandAll();
                splitContainerControl.Collapsed = false;
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(LuaBlocky), ex, "", "Error");
            }
        }

        /// <summary>
        /// Refreshes one object row from the device. node[4] is the object id column, so device
        /// rows are left alone, file rows show their size text, program rows their state, and the
        /// rest their present value.
        /// </summary>
        private void updateNode(TreeListNode node, bool isUpRight = true)
        {
            if (node == null) return;
            UInt32 objid = Convert.ToUInt32(node[4]);
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            if (type == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE) return;
            if (type == ObjHelper.OBJECT_TYPE.OBJECT_FILE)
            {
                node.SetValue(dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_PRESVALUE], DevMgr.GetInstance().GetFileSizeText(mDevId, objid));
            }
            else
            {
                if (type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                    node.SetValue(dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_PRESVALUE], DevMgr.GetInstance().GetProgramState(mDevId, objid));
                else
                    node.SetValue(dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_PRESVALUE], DevMgr.GetInstance().GetPresValue(mDevId, objid));
                // When the fetched value text equals the placeholder literal tested here, the
                // out-of-service and reliability reads are skipped.
                if (node.GetValue(dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_PRESVALUE]).ToString() == "空") return;
                node.SetValue(dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OUTSER], DevMgr.GetInstance().GetObjOutSer(mDevId, objid));
                node.SetValue(dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_RELIABLE], DevMgr.GetInstance().GetObjReliable(mDevId, objid));
                // The check box mirrors the out-of-service flag just read; the last argument asks
                // the tree to apply the change recursively.
                if (Convert.ToBoolean(node[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OUTSER]])) node.TreeList.SetNodeCheckState(node, CheckState.Checked, true);
                else node.TreeList.SetNodeCheckState(node, CheckState.Unchecked, true);
                // When isUpRight is set and the tree panel is visible, the Panel2 control named
                // Obj followed by the type text, if one exists, is told to update this object too.
                if (!splitContainerControl.Collapsed && isUpRight)
                {
                    Control ctl = splitContainerControl.Panel2.Controls["Obj" + ObjHelper.ObjType2Str(type, true)];
                    if (ctl != null) (ctl as ObjModel).ObjectUpdate(mDevId, objid);
                }
            }
        }

        /// <summary>
        /// Runs before the tree panel changes state. While expanded, the current float width is
        /// saved and the panel shrinks to the browser width plus the splitter plus the border, the
        /// float width minus the control's parent width. With a browser 800 wide, a splitter 5 wide
        /// and a border of 20, the new width is 825.
        /// </summary>
        private void splitContainerControl_SplitGroupPanelCollapsing(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsingEventArgs e)
        {
            if (this.Parent == null) return;
            DockPanel dockPanel = (DockPanel)this.Parent.Parent;
            if (!splitContainerControl.Collapsed)
            {
                orgWidth = dockPanel.FloatSize.Width;
                dockPanel.FloatSize = new Size(splitContainerControl.Panel1.Width + splitContainerControl.SplitterBounds.Width + dockPanel.FloatSize.Width - this.Parent.Width, dockPanel.FloatSize.Height);
            }
            else
            {
                // Before expanding, the saved width is raised to the browser width plus 20 if the
                // browser has grown at least that wide, and the splitter is pinned so the browser
                // keeps its width.
                if (splitContainerControl.Panel1.Width >= orgWidth) orgWidth = splitContainerControl.Panel1.Width + 20;
                splitContainerControl.SplitterPosition = splitContainerControl.Panel1.Width;
            }
        }

        /// <summary>
        /// Runs after the state change; once the tree is shown again, the docking panel gets back
        /// the width saved while collapsing.
        /// </summary>
        private void splitContainerControl_SplitGroupPanelCollapsed(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsedEventArgs e)
        {
            if (this.Parent == null) return;
            DockPanel dockPanel = (DockPanel)this.Parent.Parent;
            if (!splitContainerControl.Collapsed)
            {
                dockPanel.FloatSize = new Size(orgWidth, dockPanel.FloatSize.Height);
            }
        }

        public void SetSplitControlCollapsed(bool isCollapsed)
        {
            splitContainerControl.Collapsed = isCollapsed;
        }

        /// <summary>
        /// Walks only two levels: every root with children gets a DevInfo tag, and each child whose
        /// out-of-service text converts to true starts out checked.
        /// </summary>
        private void treeListObjs_NodesReloaded(object sender, EventArgs e)
        {
            foreach (TreeListNode node in (sender as TreeList).Nodes)
            {
                if (node.HasChildren) node.Tag = new PELNOZA.DevInfo(node[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJIDX]].ToString()); // 得区分二级还是一级
                foreach (TreeListNode n in node.Nodes)
                {
                    if (Convert.ToBoolean(n[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OUTSER]]))
                    {
                        (sender as TreeList).SetNodeCheckState(n, CheckState.Checked, true);
                    }
                }
            }
        }

        private void treeListObjs_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            MyTreeList tree = sender as MyTreeList;
            tree.MergePreColoumns(2, e);
        }

        private void treeListObjs_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
            if (e.Node.HasChildren) return;
            if (!isBoxCanCheck(e.Node)) e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
        }

        /// <summary>
        /// Checked means out of service and returns the same literal used as the out-of-service
        /// column's field name. Otherwise the result is Normal, or the localized reliability text
        /// when any fault is reported.
        /// </summary>
        private string getObjState(TreeListNode node)
        {
            bool isOos = isBoxCanCheck(node) ? node.CheckState == CheckState.Checked : false;
            if (isOos) return "脱离服务";
            string ret = "Normal ";
            string strReliable = node[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_RELIABLE]].ToString();
            BACNET_RELIABILITY reliablity = DevMgr.str2reliable(strReliable);
            if (reliablity != BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED) ret = ObjHelper.Localize(strReliable);
            return ret;
        }

        /// <summary>
        /// Order of precedence: a reliability fault wins (over or under range gives the warning
        /// icon, any other fault the error icon), then out of service gives the warning icon. Last
        /// comes the unbound icon for analog, binary and multi-state value objects that have no
        /// binding entry. An analog input with no fault, unchecked and without a binding gets the
        /// unbound icon.
        /// </summary>
        private ObjShow.IMGIDX getImageIndex(TreeListNode node)
        {
            BACNET_RELIABILITY reliablity = DevMgr.str2reliable(node[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_RELIABLE]].ToString());
            bool isOos = isBoxCanCheck(node) ? node.CheckState == CheckState.Checked : false;
            if (reliablity != BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED)
            {
                if (reliablity == BACNET_RELIABILITY.RELIABILITY_OVER_RANGE || reliablity == BACNET_RELIABILITY.RELIABILITY_UNDER_RANGE) return ObjShow.IMGIDX.IMGIDX_OBJWARN;
                else return ObjShow.IMGIDX.IMGIDX_OBJERROR;
            }
            else if (isOos) return ObjShow.IMGIDX.IMGIDX_OBJWARN;
            else
            {
                UInt32 objid = Convert.ToUInt32(node[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJID]]);
                ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
                if (type == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT
                    || type == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT
                    || type == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE
                    || type == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT
                    || type == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT
                    || type == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE
                    || type == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                {
                    if (!dicObjBindString.ContainsKey(objid)) return ObjShow.IMGIDX.IMGIDX_OBJUNBIND;
                }
                return ObjShow.IMGIDX.IMGIDX_OBJNORMAL;
            }
        }

        /// <summary>
        /// Clicking a checkable group always moves it to unchecked and first records which children
        /// were checked. With children A checked and B unchecked, only A is recorded.
        /// </summary>
        private void treeListObjs_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            if ((e.CanCheck = isBoxCanCheck(e.Node)) && e.Node.HasChildren)
            {
                e.State = CheckState.Unchecked;
                lstChkBoxOutSer.Clear();
                foreach (TreeListNode n in e.Node.Nodes)
                {
                    if (n.CheckState == CheckState.Checked)
                        lstChkBoxOutSer.Add(Convert.ToUInt32(n[4]));
                }
            }
        }

        /// <summary>
        /// A leaf's new check state is written to the device as its out-of-service flag. If the
        /// write fails, the box is flipped back, and an unchecked object is refreshed with its live
        /// value.
        /// </summary>
        private void treeListObjs_AfterCheckNode(object sender, NodeEventArgs e)
        {
            if (!e.Node.HasChildren)
            {
                bool ret = DevMgr.GetInstance().SetObjOutSer(mDevId, Convert.ToUInt32(e.Node[4]), e.Node.CheckState == CheckState.Checked);
                if (!ret)
                    e.Node.CheckState = (e.Node.CheckState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
                if (e.Node.CheckState == CheckState.Unchecked)
                    updateNode(e.Node);
            }
            else
            {
                // For a group, recursive checking has already cleared the children; only those
                // recorded before the click are taken back into service, re-checked if the write
                // fails, and refreshed.
                foreach (TreeListNode n in e.Node.Nodes)
                {
                    UInt32 objid = Convert.ToUInt32(n[4]);
                    if (lstChkBoxOutSer.Contains(objid))
                    {
                        bool ret = DevMgr.GetInstance().SetObjOutSer(mDevId, objid, false);
                        if (!ret)
                            n.CheckState = CheckState.Checked;
                        updateNode(n);
                    }
                }
            }
        }

        /// <summary>
        /// Editing is allowed only in the present-value cell of a leaf object that is not a file,
        /// device, loop, program or schedule. Analog and binary inputs are editable only while
        /// checked, that is while out of service.
        /// </summary>
        private void treeListObjs_ShowingEditor(object sender, CancelEventArgs e)
        {
            TreeList tree = sender as TreeList;
            TreeListNode fcNode = tree.FocusedNode;
            UInt32 objid = fcNode.HasChildren ? 0 : Convert.ToUInt32(fcNode[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJID]]);
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            if ((fcNode.HasChildren || tree.FocusedColumn.FieldName != dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_PRESVALUE])
                || type == ObjHelper.OBJECT_TYPE.OBJECT_FILE
                || type == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE
                || type == ObjHelper.OBJECT_TYPE.OBJECT_LOOP
                || type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM
                || type == ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE)
            { e.Cancel = true; return; }
            if (fcNode.CheckState == CheckState.Unchecked && (type == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT || type == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT))
            { e.Cancel = true; return; }
        }

        private void treeListObjs_HiddenEditor(object sender, EventArgs e)
        {
            
        }

        private void treeListObjs_CellValueChanged(object sender, CellValueChangedEventArgs e)
        { // 两种情况，一是，用户双击项，但是为此之前这行数据已经提交过，此时变化事件已经发生了；
            // 二是用户直接点击某项后，按回车键，此时变化时间才发生
            TreeList tree = sender as TreeList;
            TreeListNode fcNode = tree.FocusedNode;
            UInt32 objid = fcNode.HasChildren ? 0 : Convert.ToUInt32(fcNode[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJID]]);
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            // The same gate as in ShowingEditor is repeated here, since this event does not pass
            // through the editor check in every case.
            if ((fcNode.HasChildren || e.Column.FieldName != dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_PRESVALUE])
                || type == ObjHelper.OBJECT_TYPE.OBJECT_FILE
                || type == ObjHelper.OBJECT_TYPE.OBJECT_DEVICE
                || type == ObjHelper.OBJECT_TYPE.OBJECT_LOOP
                || type == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM
                || type == ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE)
            { return; }
            if (fcNode.CheckState == CheckState.Unchecked && (type == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT || type == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT))
            { return; }

            // Input is value or value:priority, with comma accepted as decimal separator and
            // parsed in the invariant culture. An input of 21,5:8 writes 21.5 at priority 8. A
            // missing or non-numeric priority falls back to BACNET_MAX_PRIORITY, and a non-numeric
            // value part writes null at that priority. Empty input writes nothing.
            string val = e.Value.ToString().Trim();
            if (!string.IsNullOrEmpty(val))
            {
                double pdValue = 0;
                BACNET_OBJECT_PRIORITY pri = BACNET_OBJECT_PRIORITY.BACNET_MAX_PRIORITY;
                var temp = val.Split(':');
                if (temp.Length >= 1)
                {
                    if (temp.Length >= 2 && LibHelper.IsUnsign(temp[1].Replace(',', '.').Trim()))
                        pri = (BACNET_OBJECT_PRIORITY)Convert.ToInt32(temp[1].Replace(',', '.').Trim());
                    if (!string.IsNullOrEmpty(temp[0].Replace(',', '.').Trim()) && LibHelper.IsNumeric(temp[0].Replace(',', '.').Trim()))
                    {
                        pdValue = Convert.ToDouble(temp[0].Replace(',', '.').Trim(), System.Globalization.CultureInfo.InvariantCulture);
                        DevMgr.GetInstance().SetPresValue(mDevId, Convert.ToUInt32(e.Node[4]), pdValue, pri);
                    }
                    else
                        DevMgr.GetInstance().SetPresValueNull(mDevId, Convert.ToUInt32(e.Node[4]), pri);
                }
            }
            // The row is always re-read afterwards, so the cell shows the device's value rather
            // than the typed text.
            updateNode(e.Node);
        }

        /// <summary>
        /// Null nodes are not checkable. In object-type mode, group nodes whose caption matches the
        /// device or file group caption are not either; every other node is.
        /// </summary>
        private bool isBoxCanCheck(TreeListNode node)
        {
            if (node == null) return false;
            if (node.HasChildren)
            {
                if (stype == ObjShow.OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE)
                {
                    string objIdx = node.GetDisplayText(dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJIDX]);
                    if (dicObjTypeName.ContainsKey(ObjHelper.OBJECT_TYPE.OBJECT_DEVICE) && objIdx == dicObjTypeName[ObjHelper.OBJECT_TYPE.OBJECT_DEVICE])
                        return false;
                    if (dicObjTypeName.ContainsKey(ObjHelper.OBJECT_TYPE.OBJECT_FILE) && objIdx == dicObjTypeName[ObjHelper.OBJECT_TYPE.OBJECT_FILE])
                        return false;
                }
            }
            return true;
        }

        private void toolTipControllerTreeNode_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl is TreeList)
            {
                TreeList tree = (TreeList)e.SelectedControl;
                TreeListHitInfo info = tree.CalcHitInfo(e.ControlMousePosition);
                // Only cells in the name column of object rows get the tooltip; group rows have a
                // null object id and are skipped.
                if (info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell && dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJNAME] == info.Column.FieldName
                    && !object.Equals(info.Node[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJID]], DBNull.Value))
                {
                    // The tooltip has three lines: state from getObjState, binding location or a
                    // fallback text, and the description cell.
                    string toolTip = "State:" + getObjState(info.Node) + "\n";
                    string strBind = "No Devie Binding";
                    UInt32 objid = Convert.ToUInt32(info.Node[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJID]]);
                    if (dicObjBindString.ContainsKey(objid)) strBind = dicObjBindString[objid];
                    toolTip += "Location:" + strBind + "\n";
                    toolTip += "Description:" + info.Node[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_DESC]].ToString();
                    e.Info = new ToolTipControlInfo(new DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo(info.Node, info.Column, null), toolTip);
                }
            }
        }

        /// <summary>
        /// Any click on an object row refreshes that row from the device; clicks on group rows or
        /// on empty space are ignored.
        /// </summary>
        private void treeListObjs_MouseClick(object sender, MouseEventArgs e)
        {
            TreeList tree = sender as TreeList;
            TreeListHitInfo hitInfo = tree.CalcHitInfo(tree.PointToClient(Control.MousePosition));
            if (hitInfo.Node == null) return;
            object o = hitInfo.Node[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJID]];
            if (object.Equals(o, DBNull.Value)) return;
            updateNode(hitInfo.Node);
        }

        private void treeListObjs_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Only object rows listed in dicUpdateNodes are highlighted. The background is chosen
            // against the text brightness, the average of its RGB: white text (average 255) gets
            // DarkGray, black text (average 0) gets LightGoldenrodYellow.
            if (e.Node.HasChildren) return;
            object o = e.Node[dicTreeColName[ObjShow.TREECOLIDX.TREECOLIDX_OBJID]];
            if (object.Equals(o, DBNull.Value)) return;
            UInt32 objid = Convert.ToUInt32(o.ToString());
            if (dicUpdateNodes.ContainsKey(objid))
            {
                Color fc = e.Appearance.ForeColor;
                int average = (fc.R + fc.G + fc.B) / 3;
                Color bgColor = average > 120 ? Color.DarkGray : Color.LightGoldenrodYellow;
                e.Appearance.BackColor = bgColor;
            }
        }

        /// <summary>
        /// The tree allows drops, but these handlers refuse every drop and show no drag image.
        /// </summary>
        private void treeListObjs_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        private void treeListObjs_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        private void treeListObjs_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            e.ImageIndex = -1;
        }

        /// <summary>
        /// F12 in the tree opens the browser developer tools, the same as Form1_KeyDown.
        /// </summary>
        private void treeListObjs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                browser.ShowDevTools();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The column order set here fixes what each TREECOLIDX value and node[4] refer to, so
        /// reordering columns shifts those lookups. Panel2, which holds the tree, is set as the
        /// collapsible panel, and recursive node checking is turned on here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LuaBlocky));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListObjs = new MyTreeList();
            this.treeListColumnObjNum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnObjName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnObjVal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDevId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnObjId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnReliable = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnOutSer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDesc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.toolTipControllerTreeNode = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjs)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            // 
            // splitContainerControl.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.Panel2.Controls.Add(this.treeListObjs);
            this.splitContainerControl.SplitterPosition = 788;
            this.splitContainerControl.SplitGroupPanelCollapsing += new DevExpress.XtraEditors.SplitGroupPanelCollapsingEventHandler(this.splitContainerControl_SplitGroupPanelCollapsing);
            this.splitContainerControl.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(this.splitContainerControl_SplitGroupPanelCollapsed);
            // 
            // treeListObjs
            // 
            resources.ApplyResources(this.treeListObjs, "treeListObjs");
            this.treeListObjs.AllowDrop = true;
            this.treeListObjs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnObjNum,
            this.treeListColumnObjName,
            this.treeListColumnObjVal,
            this.treeListColumnDevId,
            this.treeListColumnObjId,
            this.treeListColumnReliable,
            this.treeListColumnOutSer,
            this.treeListColumnDesc});
            this.treeListObjs.Name = "treeListObjs";
            this.treeListObjs.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeListObjs.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListObjs.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListObjs.OptionsDragAndDrop.DragNodesExpandDelay = ((int)(resources.GetObject("treeListObjs.OptionsDragAndDrop.DragNodesExpandDelay")));
            this.treeListObjs.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListObjs.OptionsDragAndDrop.ExpandNodeOnDrag = false;
            this.treeListObjs.OptionsFind.FindNullPrompt = "";
            this.treeListObjs.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListObjs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListObjs.OptionsSelection.MultiSelect = true;
            this.treeListObjs.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListObjs.OptionsView.ShowIndicator = false;
            this.treeListObjs.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListObjs_NodeCellStyle);
            this.treeListObjs.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.treeListObjs_BeforeCheckNode);
            this.treeListObjs.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListObjs_AfterCheckNode);
            this.treeListObjs.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.treeListObjs_CalcNodeDragImageIndex);
            this.treeListObjs.HiddenEditor += new System.EventHandler(this.treeListObjs_HiddenEditor);
            this.treeListObjs.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListObjs_CustomDrawNodeCell);
            this.treeListObjs.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.treeListObjs_CustomDrawNodeCheckBox);
            this.treeListObjs.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListObjs_CellValueChanged);
            this.treeListObjs.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListObjs_ShowingEditor);
            this.treeListObjs.NodesReloaded += new System.EventHandler(this.treeListObjs_NodesReloaded);
            this.treeListObjs.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListObjs_DragDrop);
            this.treeListObjs.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeListObjs_DragEnter);
            this.treeListObjs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeListObjs_KeyUp);
            this.treeListObjs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListObjs_MouseClick);
            // 
            // treeListColumnObjNum
            // 
            resources.ApplyResources(this.treeListColumnObjNum, "treeListColumnObjNum");
            this.treeListColumnObjNum.FieldName = "对象编号";
            this.treeListColumnObjNum.Name = "treeListColumnObjNum";
            // 
            // treeListColumnObjName
            // 
            resources.ApplyResources(this.treeListColumnObjName, "treeListColumnObjName");
            this.treeListColumnObjName.FieldName = "对象名称";
            this.treeListColumnObjName.Name = "treeListColumnObjName";
            // 
            // treeListColumnObjVal
            // 
            resources.ApplyResources(this.treeListColumnObjVal, "treeListColumnObjVal");
            this.treeListColumnObjVal.FieldName = "当前值";
            this.treeListColumnObjVal.Name = "treeListColumnObjVal";
            // 
            // treeListColumnDevId
            // 
            resources.ApplyResources(this.treeListColumnDevId, "treeListColumnDevId");
            this.treeListColumnDevId.FieldName = "设备号";
            this.treeListColumnDevId.Name = "treeListColumnDevId";
            // 
            // treeListColumnObjId
            // 
            resources.ApplyResources(this.treeListColumnObjId, "treeListColumnObjId");
            this.treeListColumnObjId.FieldName = "对象ID";
            this.treeListColumnObjId.Name = "treeListColumnObjId";
            // 
            // treeListColumnReliable
            // 
            resources.ApplyResources(this.treeListColumnReliable, "treeListColumnReliable");
            this.treeListColumnReliable.FieldName = "可靠性";
            this.treeListColumnReliable.Name = "treeListColumnReliable";
            // 
            // treeListColumnOutSer
            // 
            resources.ApplyResources(this.treeListColumnOutSer, "treeListColumnOutSer");
            this.treeListColumnOutSer.FieldName = "脱离服务";
            this.treeListColumnOutSer.Name = "treeListColumnOutSer";
            // 
            // treeListColumnDesc
            // 
            resources.ApplyResources(this.treeListColumnDesc, "treeListColumnDesc");
            this.treeListColumnDesc.FieldName = "对象描述";
            this.treeListColumnDesc.Name = "treeListColumnDesc";
            // 
            // toolTipControllerTreeNode
            // 
            this.toolTipControllerTreeNode.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerTreeNode_GetActiveObjectInfo);
            // 
            // LuaBlocky
            // 
            resources.ApplyResources(this, "$this");
            this.toolTipControllerTreeNode.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "LuaBlocky";
            this.toolTipControllerTreeNode.SetTitle(this, resources.GetString("$this.Title"));
            this.toolTipControllerTreeNode.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTipControllerTreeNode.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjs)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
