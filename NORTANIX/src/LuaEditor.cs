/*
 * A Lua script editor and simulator form for program objects. A script comes either from a program
 * object (AddPGM with an id) or from a host editor control (AddPGM with a device name and editor).
 * Each document becomes a tabbed dock panel, and saving writes the text back to the object, the
 * editor or a file. Save and Simulation check every quoted name passed to a typed object call
 * against the names ParseObjList collected from the current object list. Simulation builds a Lua
 * state, registers the ObjectControl wrappers, runs init_lua_main and installs LuaHook;
 * BgLuaWorker_DoWork then calls poll_deal or main once per cycle on a background thread, and the
 * UI thread steers it only through mLuaState. During a session the debug tree lists simulated
 * objects whose present value and out-of-service state can be edited, and a second worker
 * refreshes watched rows once a second.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

using LuaInterface;
using LuaEdit;
using LuaEdit.Documents;
using LuaEdit.Interfaces;

using CALTATIA;
using PELNOZA;
using ALSADEX;
using SYLETIX;
using static SYLETIX.ObjHelper;


namespace NORTANIX
{
    /// <summary>
    /// Three threads share this form's fields: the UI thread, bgLuaWorker (which also runs LuaHook
    /// inside its script calls) and bgObjWorker. mLuaState carries the hand-off between the UI and
    /// the Lua worker, and upobjlock guards the UI-side changes to dicUpdateNodes.
    /// </summary>
    public class LuaEditor : DevExpress.XtraEditors.XtraForm
    {
        #region 变量声明
        /// <summary>
        /// Leaf row under the last right click in treeListObjs that showed the Update item;
        /// barButtonItemUpdate reads it. It is assigned only for leaf rows.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode mUpdateNode;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup;
        private BarButtonItem barButtonItemSave;
        private BarButtonItem barButtonItemCut;
        private BarButtonItem barButtonItemCopy;
        private BarButtonItem barButtonItemPaste;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barButtonItemUndo;
        private BarButtonItem barButtonItemRedo;
        private RibbonPageGroup ribbonPageGroup2;
        private DockPanel dockPanelErrList;
        private ControlContainer dockPanel1_Container;
        private ListBoxControl listBoxControlErrs;
        private DockPanel dockPanelFunList;
        private ControlContainer controlContainer1;
        /// <summary>
        /// Function tree built by UpdateFuncList: one root row per mDicFuncList key, with the
        /// function names as its children.
        /// </summary>
        private MyTreeList treeListFunList;
        private BarButtonItem barButtonItemSelectAll;
        private DockPanel dockPanelObjList;
        private ControlContainer controlContainer2;
        /// <summary>
        /// Object list shown while editing; UpdateObjList fills it from the configuration list or
        /// the device instance list, and Simulation hides it.
        /// </summary>
        private MyTreeList treeListObjList;
        private BarButtonItem barButtonItemOpen;
        private ToolTipController toolTipControllerTreeNode;
        private TabbedView tabbedView;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private BarButtonItem barButtonItemRun;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem barButtonItemStep;
        private BarButtonItem barButtonItemStop;
        private DockPanel dockPanelLocalVars;
        private ControlContainer controlContainer3;
        private DevExpress.XtraGrid.GridControl gridControlVars;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVars;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelDebugList;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer4;
        /// <summary>
        /// Live object tree shown during a simulation; UpdateDebugList binds it, and each leaf's
        /// check box mirrors out-of-service.
        /// </summary>
        private MyTreeList treeListObjs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjNum;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjVal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnUserId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnReliable;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOutSer;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDesc;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnActTxt;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnInactTxt;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStateText;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.Utils.ImageCollection imageCollectionState;
        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository;
        /// <summary>
        /// One combo editor shared by every present-value cell; treeListObjs_CustomNodeCellEdit
        /// clears and refills its items for the focused row each time it is asked for an editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxValue;
        private BarDockControl barDockControlLeft;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItemFS;
        private BarButtonItem barButtonItemTD;
        private BarButtonItem barButtonItemUpdate;
        private BarButtonItem barButtonItemClear;
        private BarButtonItem barButtonItemReset;
        /// <summary>
        /// Right-click menu of treeListObjs holding the Update, Clear, FS, TD and Reset items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuRight;
        private BarButtonItem barButtonItemZoomIn;
        private BarButtonItem barButtonItemZoomOut;

        //Object Parmaters

        private object objParent = null;
        /// <summary>
        /// UInt32.MaxValue means no program object is bound; mode checks throughout compare against
        /// it.
        /// </summary>
        private UInt32 mObjId = UInt32.MaxValue;//program object control in notepad edit mode

        //IDEv2.0
        private string mDevName = null;
        /// <summary>
        /// Host control in editor mode; its trimmed Text is the opened script, and saves write the
        /// new text back into it. When set, UpdateObjList reads the device instance list for
        /// mDevName.
        /// </summary>
        private BaseEdit mEditor = null;
        /// <summary>
        /// Document of the active tab. Editing, saving and Simulation all act on it, and it is set
        /// to null when its tab closes.
        /// </summary>
        private ILuaEditDocument mCurDoc = null;
        /// <summary>
        /// Document being simulated, fixed from Simulation until Stop. It is kept apart from
        /// mCurDoc, so switching tabs during a run does not move the highlighting to another
        /// document.
        /// </summary>
        private ILuaEditDocument mRunDoc = null;
        /// <summary>
        /// Lua state of the current session, null outside one. Stop sets it to null before
        /// disposing it, and the worker loop tests it each cycle.
        /// </summary>
        private Lua mLua = null;
        private int mLuaTotalLines = 0;
        /// <summary>
        /// Line carrying the step marker, or -1 when none is drawn; the next line event clears the
        /// marker on this line first.
        /// </summary>
        private int mLuaLastLine = -1;
        /// <summary>
        /// Distinct line numbers visited during the current cycle in run mode. It is cleared at the
        /// start of each cycle and painted after the cycle.
        /// </summary>
        private List<int> mLuaRunLines = new List<int>();
        /// <summary>
        /// True while the running document's own code, or a C function called from it, is
        /// executing. LuaHook sets it to false on a call into another source and back to true when
        /// that call returns, so line events from other chunks are ignored.
        /// </summary>
        private bool inDebugField = true;
        /// <summary>
        /// Whether the cycle started in RUN. A breakpoint or Step clears it, so that cycle's
        /// coverage is not painted.
        /// </summary>
        private bool inRunState = false;
        /// <summary>
        /// Depth of nested calls made after execution left the running document. LuaHook counts it
        /// up on CALL and down on RETURN to find the return that goes back into the document.
        /// </summary>
        private int callLayer = 0;
        /// <summary>
        /// Simulation states. STEP is transient: the hook refreshes variables and turns it into
        /// PAUSE after one line. ERR makes the hook ignore events and makes the worker leave its
        /// loop.
        /// </summary>
        public enum LuaRunState
        {
            LRS_NULL = 0,
            LRS_RUN,
            LRS_STEP,
            LRS_PAUSE,
            LRS_ERR,
            LRS_MAX,
        }
        /// <summary>
        /// Written by the UI thread (Run, Step, Stop) and by the hook on the worker thread; the
        /// hook's wait loop polls it every 100 ms.
        /// </summary>
        private LuaRunState mLuaState = LuaRunState.LRS_NULL;//0-Null,1-Run, 2-Step, 3-Pause,4-err
        /// <summary>
        /// State seen at the end of the previous line event; RUN here makes the next paused line
        /// wipe all coverage colours.
        /// </summary>
        private LuaRunState mLuaLastState = LuaRunState.LRS_NULL;
        /// <summary>
        /// Loop flag of BgLuaWorker_DoWork. The worker sets it to true when it starts, and Stop and
        /// form closing set it to false.
        /// </summary>
        private bool bgLuaWorker_CanContinueRun = false;
        /// <summary>
        /// Runs the script cycles. LuaHook runs on this thread too, so a pause blocks this worker
        /// rather than the UI.
        /// </summary>
        private BackgroundWorker bgLuaWorker = new BackgroundWorker();
        

        //ListBoxControl,Object and Lua Func
        private Dictionary<OBJECT_TYPE, List<string>> mDicObjList = new Dictionary<OBJECT_TYPE, List<string>>();
        /// <summary>
        /// Function index for the tree and its tooltips. Keys are a group name for the built-in
        /// entries and the full file path for opened files; each list keeps declaration order.
        /// </summary>
        private Dictionary<string, List<FuncModel>> mDicFuncList = new Dictionary<string, List<FuncModel>>();

        //FormCreat(new pannel(s))
        private delegate void RefreshDocumentTabDelegate(ILuaEditDocument doc);
        /// <summary>
        /// Open documents keyed by tab caption without the "*" marker; tab activation and removal
        /// map captions back to documents through it.
        /// </summary>
        private Dictionary<string, ILuaEditDocument> mDocList = new Dictionary<string, ILuaEditDocument>();

        //NodeList
        private object upobjlock = new object();
        /// <summary>
        /// Watched rows keyed by user object id, at most ten. barButtonItemUpdate toggles entries
        /// and the poll worker reads them.
        /// </summary>
        private Dictionary<uint, DevExpress.XtraTreeList.Nodes.TreeListNode> dicUpdateNodes = new Dictionary<uint, TreeListNode>();
        /// <summary>
        /// The poll worker's own copy of dicUpdateNodes, replaced only when the two counts differ.
        /// </summary>
        private Dictionary<uint, DevExpress.XtraTreeList.Nodes.TreeListNode> dicTempUpNodes = new Dictionary<uint, TreeListNode>();
        /// <summary>
        /// User ids of a group's children that were checked just before the group's box was
        /// clicked; AfterCheckNode returns only these to service.
        /// </summary>
        private List<uint> lstChkBoxOutSer = new List<uint>();

        //Objectlist
        public enum TREECOLIDX
        {
            /// <summary>
            /// Positions of the treeListObjs columns; dicTreeColName turns each into a field name,
            /// so cells are read by role rather than by literal field name.
            /// </summary>
            TREECOLIDX_OBJIDX = 0,
            TREECOLIDX_OBJNAME,
            TREECOLIDX_PRESVALUE,
            TREECOLIDX_OBJID,
            TREECOLIDX_USERID,
            TREECOLIDX_RELIABLE,
            TREECOLIDX_OUTSER,
            TREECOLIDX_DESC,
            TREECOLIDX_ACTXT,
            TREECOLIDX_INACTXT,
            TREECOLIDX_STATETXT,
        }
        /// <summary>
        /// Grouping of the debug tree, by object type or by device; barButtonItemTD toggles it.
        /// </summary>
        private ObjShow.OBJSHOWTYPE stype = ObjShow.OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE;
        /// <summary>
        /// Binding text per object id, with entries separated by ';'. Objects with no entry count
        /// as unbound for the row icon.
        /// </summary>
        private Dictionary<uint, string> dicObjBindString = new Dictionary<uint, string>();
        /// <summary>
        /// Column role to field name, rebuilt by each UpdateDebugList call.
        /// </summary>
        private Dictionary<TREECOLIDX, string> dicTreeColName = new Dictionary<TREECOLIDX, string>();
        /// <summary>
        /// Group caption shown for each recognised object type, used to recognise the calendar and
        /// schedule groups by their text.
        /// </summary>
        private Dictionary<ObjHelper.OBJECT_TYPE, string> dicObjTypeName = new Dictionary<ObjHelper.OBJECT_TYPE, string>();

        //ComboBoxEdit value change
        private string strOrgPresValue = "";
        /// <summary>
        /// Row whose present value is being edited, captured in ShowingEditor together with its
        /// text in strOrgPresValue.
        /// </summary>
        private TreeListNode orgPresNode = null;

        /// <summary>
        /// Designer component container, released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion 变量声明
        /// <summary> 
        /// 构造函数
        /// </summary>
        public LuaEditor()
        {
            // The designer controls must exist before any tree is filled. LoadBasicLib runs before
            // UpdateFuncList, so the first function tree already holds the built-in entries.
            InitializeComponent();
            LoadBasicLib();
            UpdateFuncList();

            MouseWheel += new MouseEventHandler(LuaEditor_MouseWheel);
            FrameworkManager.Instance.RegisterMainDialog(this);
            // Opened documents are shown by OnDocumentsOpened. Both handlers are attached once
            // here, and OnDocumentsClosed removes them.
            DocumentsManager.Instance.DocumentsOpened += new DocumentsActionHandler(OnDocumentsOpened);
            DocumentsManager.Instance.DocumentsClosed += new DocumentsActionHandler(OnDocumentsClosed);

            //background  
            Control.CheckForIllegalCrossThreadCalls = false;

            //startlua thread pool
            bgLuaWorker.WorkerSupportsCancellation = true;
            bgLuaWorker.DoWork += new DoWorkEventHandler(BgLuaWorker_DoWork);

            //startobj thread pool
            bgObjWorker.WorkerSupportsCancellation = true;
            bgObjWorker.DoWork += new DoWorkEventHandler(BgObjWorker_DoWork);

        }
        #region 编辑器初始化
        #region 字体控制
        /// <summary>
        /// Ctrl+wheel changes the font by one point per notch.
        /// </summary>
        private void LuaEditor_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (mCurDoc == null)
                return;
            // Only Control on its own counts; with Shift or Alt also held, the wheel does nothing
            // here.
            if (Control.ModifierKeys == System.Windows.Forms.Keys.Control)
            {
                float size = (mCurDoc.UserControl as EditableDocumentBaseUI).GetFontSize();
                // Only the sign of Delta is used, so one notch or several in one event both change
                // the size by one point.
                if (e.Delta > 0)
                {
                    (mCurDoc.UserControl as EditableDocumentBaseUI).SetFontSize(size + 1);
                }
                else if (e.Delta < 0)
                {
                    (mCurDoc.UserControl as EditableDocumentBaseUI).SetFontSize(size - 1);
                }
            }
        }
        #endregion

        #region Init CtrlObjList(In left bottom)
        //List Objects,Functions
        private void UpdateObjList()
        {
            // Program-object mode reads the configuration list and editor mode reads the device
            // instance list. If both are set, the device list wins because it is assigned last.
            DataTable dtbObjList = new DataTable();
            if (mObjId != UInt32.MaxValue)
            {
                dtbObjList = SysInfo.GetInstance().GetObjList(treeListObjList.KeyFieldName, treeListObjList.ParentFieldName);
            }
            if (mEditor != null)
            {
                dtbObjList = DevInstMgr.GetInstance().GetObjList(mDevName, treeListObjList.KeyFieldName, treeListObjList.ParentFieldName);
            }

            // Parsed before the visibility check, so the name check has data even while the panel
            // is hidden.
            ParseObjList(dtbObjList);

            // Binding is skipped while the panel is hidden; a later call made while it is visible
            // binds the current list.
            if (this.dockPanelObjList.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden)
            {
                // The first call binds the new table. Later calls sync rows into the already bound
                // table instead of replacing the data source.
                DataTable dt = treeListObjList.DataSource as DataTable;
                if (dt != null)
                    LibHelper.SyncDataTable(dt, dtbObjList);
                else
                    treeListObjList.DataSource = dtbObjList;

                treeListObjList.RefreshDataSource();
                treeListObjList.BestFitColumns();
            }
        }

        /// <summary>
        /// Rebuilds the function tree from mDicFuncList, with ids restarted for each rebuild.
        /// Groups show only the file name; the tooltip matches groups by that same name.
        /// </summary>
        private void UpdateFuncList()
        {
            // Columns are an integer key, an integer parent and the localised name column, which
            // the tooltip reads back.
            DataTable dtblFuncList = new DataTable();
            dtblFuncList.Columns.Add(treeListFunList.KeyFieldName, typeof(System.Int32));
            dtblFuncList.Columns.Add(treeListFunList.ParentFieldName, typeof(System.Int32));
            dtblFuncList.Columns.Add(ObjHelper.Localize("名称"), typeof(System.String));

            int parent = 0;
            TLIDHelper.GetInstance().Reset();
            foreach (var funclist in mDicFuncList)
            {
                parent = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                // A DBNull parent makes the row a root; each child row points to the id just taken
                // for its group.
                dtblFuncList.Rows.Add(parent, DBNull.Value, System.IO.Path.GetFileName(funclist.Key));
                foreach (var func in funclist.Value)
                {
                    int id = TLIDHelper.GetInstance().GetNewID(parent);
                    dtblFuncList.Rows.Add(id, parent, func.FName);
                }
            }
            // Same bind-once, sync-later pattern as UpdateObjList.
            DataTable dt = treeListFunList.DataSource as DataTable;
            if (dt != null)
                LibHelper.SyncDataTable(dt, dtblFuncList);
            else
                treeListFunList.DataSource = dtblFuncList;

            treeListFunList.RefreshDataSource();
            treeListFunList.BestFitColumns();
        }

        /// <summary>
        /// Fixed entries for the standard libraries and the object functions. Line -1 marks entries
        /// with no source line, unlike opened files.
        /// </summary>
        private void LoadBasicLib()
        {
            // Each group key is added with Dictionary.Add, which throws on a repeated key; the
            // method is called only from the constructor.
            List<FuncModel> os = new List<FuncModel>();
            os.Add(new FuncModel("os.clock", "function os.clock()", -1));
            os.Add(new FuncModel("os.date", "function os.date()", -1));
            os.Add(new FuncModel("os.difftime", "function os.difftime(t1, t2)", -1));
            os.Add(new FuncModel("os.getenv", "function os.getenv(env)", -1));
            os.Add(new FuncModel("os.remove", "function os.remove(filename)", -1));
            os.Add(new FuncModel("os.rename", "function os.rename(fromname, toname)", -1));
            os.Add(new FuncModel("os.time", "function os.time()", -1));
            os.Add(new FuncModel("os.tmpname", "function os.tmpname()", -1));
            mDicFuncList.Add("os", os);


            List<FuncModel> math = new List<FuncModel>();
            math.Add(new FuncModel("math.abs", "function math.abs(x)", -1));
            math.Add(new FuncModel("math.acos", "function math.acos(x)", -1));
            math.Add(new FuncModel("math.asin", "function math.asin(x)", -1));
            math.Add(new FuncModel("math.atan2", "function math.atan2(y, x)", -1));
            math.Add(new FuncModel("math.atan", "function math.atan(x)", -1));
            math.Add(new FuncModel("math.ceil", "function math.ceil(x)", -1));
            math.Add(new FuncModel("math.cosh", "function math.cosh(x)", -1));
            math.Add(new FuncModel("math.deg", "function math.deg(x)", -1));
            math.Add(new FuncModel("math.exp", "function math.exp(x)", -1));
            math.Add(new FuncModel("math.floor", "function math.floor(x)", -1));
            math.Add(new FuncModel("math.fmod", "function math.fmod(x, y)", -1));
            math.Add(new FuncModel("math.frexp", "function math.frexp(x)", -1));
            math.Add(new FuncModel("math.ldexp", "function math.ldexp(x, y)", -1));
            math.Add(new FuncModel("math.log10", "function math.log10(x)", -1));
            math.Add(new FuncModel("math.log", "function math.log(x, base)", -1));
            math.Add(new FuncModel("math.max", "function math.max(n1, n2, n3...)", -1));
            math.Add(new FuncModel("math.min", "function math.min(n1, n2, n3...)", -1));
            math.Add(new FuncModel("math.modf", "function math.modf(x)", -1));
            math.Add(new FuncModel("math.pow", "function math.pow(x, y)", -1));
            math.Add(new FuncModel("math.rad", "function math.rad(x)", -1));
            math.Add(new FuncModel("math.random", "function math.random()", -1));
            math.Add(new FuncModel("math.randomseed", "function math.randomseed(seed)", -1));
            math.Add(new FuncModel("math.sinh", "function math.sinh(x)", -1));
            math.Add(new FuncModel("math.sin", "function math.sin(x)", -1));
            math.Add(new FuncModel("math.sqrt", "function math.sqrt(x)", -1));
            math.Add(new FuncModel("math.tanh", "function math.tanh(x)", -1));
            math.Add(new FuncModel("math.tan", "function math.tan(x)", -1));
            mDicFuncList.Add("math", math);


            List<FuncModel> luastring = new List<FuncModel>();
            luastring.Add(new FuncModel("string.byte", "function string.byte(s [, i [, [j]])", -1));
            luastring.Add(new FuncModel("string.char", "function string.char(...)", -1));
            luastring.Add(new FuncModel("string.dump", "function string.dump(function [, strip])", -1));
            luastring.Add(new FuncModel("string.find", "function string.find(s, pattern [, init [, plain]])", -1));
            luastring.Add(new FuncModel("string.format", "function string.format(formatstring, ...)", -1));
            luastring.Add(new FuncModel("string.gmatch", "function string.gmatch(s, pattern)", -1));
            luastring.Add(new FuncModel("string.gsub", "function string.gsub(s, pattern, repl [, n])", -1));
            luastring.Add(new FuncModel("string.len", "function string.len(s)", -1));
            luastring.Add(new FuncModel("string.lower", "function string.lower(s)", -1));
            luastring.Add(new FuncModel("string.match", "function string.match(s, pattern [, init])", -1));
            luastring.Add(new FuncModel("string.rep", "function string.rep(s, n [, sep])", -1));
            luastring.Add(new FuncModel("string.reverse", "function string.reverse(s)", -1));
            luastring.Add(new FuncModel("string.sub", "function string.sub(s, i [, j]s)", -1));
            luastring.Add(new FuncModel("string.upper", "function string.upper(s)", -1));
            mDicFuncList.Add("string", luastring);

            List<FuncModel> bit32 = new List<FuncModel>();
            bit32.Add(new FuncModel("bit32.arshift", "function bit32.arshift(x, n)", -1));
            bit32.Add(new FuncModel("bit32.band", "function bit32.band(x1 [,x2...])", -1));
            bit32.Add(new FuncModel("bit32.bnot", "function bit32.bnot(x)", -1));
            bit32.Add(new FuncModel("bit32.bor", "function bit32.bor(x1 [,x2...])", -1));
            bit32.Add(new FuncModel("bit32.bxor", "function bit32.bxor(x1 [,x2...])", -1));
            bit32.Add(new FuncModel("bit32.btest", "function bit32.btest()", -1));
            bit32.Add(new FuncModel("bit32.extract", "function bit32.extract()", -1));
            bit32.Add(new FuncModel("bit32.lrotate", "function bit32.lrotate(x, n)", -1));
            bit32.Add(new FuncModel("bit32.lshift", "function bit32.lshift(x, n)", -1));
            bit32.Add(new FuncModel("bit32.replace", "function bit32.replace()", -1));
            bit32.Add(new FuncModel("bit32.rrotate", "function bit32.rrotate(x, n)", -1));
            bit32.Add(new FuncModel("bit32.rshift", "function bit32.rshift(x, n)", -1));
            mDicFuncList.Add("bit32", bit32);

            // The OBJECT group describes host functions for the function tree. Its declaration
            // text is shown as a tooltip and is not parsed.
            List<FuncModel> obj = new List<FuncModel>();
            obj.Add(new FuncModel("AI", "function AI(name, [,value])", -1));
            obj.Add(new FuncModel("AO", "function AO(name, [,value [,priority]])", -1));
            obj.Add(new FuncModel("AV", "function AV(name, [,value [,priority])", -1));
            obj.Add(new FuncModel("BI", "function BI(name, [,value])", -1));
            obj.Add(new FuncModel("BO", "function BO(name, [,value [,priority]])", -1));
            obj.Add(new FuncModel("BV", "function BV(name, [,value [,priority]])", -1));
            obj.Add(new FuncModel("LUA", "function LUA(name, type/period)", -1));
            obj.Add(new FuncModel("LOOP", "function LOOP(name, state)", -1));
            mDicFuncList.Add("OBJECT", obj);
        }

        /// <summary>
        /// Groups object names by type for the name check. It only appends and never clears, so
        /// repeated calls can add duplicates; these do not affect the Contains test. Rows whose
        /// type text is not recognised are dropped.
        /// </summary>
        private void ParseObjList(DataTable objTable)
        {
            // A null or empty table leaves the names gathered earlier in place.
            if (objTable == null || objTable.Rows.Count <= 0)
            {
                return;
            }

            foreach (DataRow row in objTable.Rows)
            {
                // The type column text is reduced by LibHelper.SubStrString before Str2ObjType
                // maps it; OBJECT_MAX marks a type that is not recognised.
                OBJECT_TYPE type = ObjHelper.Str2ObjType(LibHelper.SubStrString(row[ObjHelper.Localize("类型")].ToString()));
                if (type == OBJECT_TYPE.OBJECT_MAX)
                {
                    continue;
                }
                // A new list is stored the first time a type appears, so later rows of that type
                // append to the same list.
                List<string> list = new List<string>();
                if (mDicObjList.ContainsKey(type))
                    list = mDicObjList[type];
                else
                    mDicObjList.Add(type, list);

                list.Add(row[ObjHelper.Localize("名称")].ToString());
            }
        }
        #endregion

        #region file open and change detect
        /// <summary>
        /// Only program objects are accepted. Name and script are read from the object, and the
        /// title shows its id.
        /// </summary>
        public void AddPGM(object sender, UInt32 objid)
        {
            if (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                return;

            // mObjId is set before the shared AddPGM, so UpdateObjList inside it reads the
            // configuration list. objParent is the ObjEdit that Save notifies.
            mObjId = objid;
            objParent = sender;
            // Name and script are the object's ObjectName and Instance values.
            string name = ObjMgr.GetInstance().GetObjValue(objid, "ObjectName").ToString();
            string context = ObjMgr.GetInstance().GetObjValue(objid, "Instance").ToString();
            AddPGM(name, context);

            // The title is the localised prefix, the name and the id string produced from
            // ObjIdTransOrder.
            Text = LanguageHelper.Globalization("Lua Editor - ") + name +
            "[" + ObjHelper.ObjId2Str(ObjMgr.GetInstance().ObjIdTransOrder(objid)) + "]";

        }

        /// <summary>
        /// Editor mode: missing arguments close the form instead of opening an empty editor.
        /// </summary>
        public void AddPGM(string PgmName, string DevName, BaseEdit editor)
        {
            if (string.IsNullOrEmpty(PgmName) || string.IsNullOrEmpty(DevName) || editor == null)
            {
                Close();
                return;
            }


            // mDevName and mEditor are set before the shared AddPGM, so its UpdateObjList reads
            // the instance list of that device.
            mDevName = DevName;
            mEditor = editor;
            AddPGM(PgmName, editor.Text.Trim());

        }
        /// <summary>
        /// Shared by both entry points. Only the first program opens, because an existing current
        /// document or an empty name returns at once.
        /// </summary>
        private void AddPGM(string name, string context)
        {
            //Add Program Operation
            if (mCurDoc != null || string.IsNullOrEmpty(name))
                return;

            // The document name is the program name plus the Lua suffix, with no directory part.
            // Save recognises a configuration program by the empty directory part, and LastOperate
            // and ShowDocument by File.Exists being false.
            DocumentsManager.Instance.OpenDocument(name + SysInfo.GetInstance().GetLuaSuffix(true), context);

            //set default show
            UpdateObjList();
            // Editing shows the object list and hides the debug tree; Simulation swaps the two.
            dockPanelObjList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            dockPanelDebugList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

        }

        private void OnDocumentsOpened(object sender, DocumentsActionArgs e)
        {
            // Invoke is synchronous, so the thread raising the event waits until the documents are
            // placed.
            if (InvokeRequired)
            {
                Invoke(new DocumentsActionHandler(OnDocumentsOpened), new object[] { sender, e });
            }
            else
            {
                foreach (ILuaEditDocument document in e.Documents.Values)
                {
                    // Only editable documents and projects that have a control are shown.
                    if (!(document is ILuaEditDocumentEditable) && !(document is ILuaEditDocumentProject))
                        continue;

                    if (document.UserControl == null)
                        continue;
                    ShowDocument(document);
                }
            }
        }

        /// <summary>
        /// Handlers are removed after the first close notification, so later open/close events are
        /// not seen by this form.
        /// </summary>
        private void OnDocumentsClosed(object sender, DocumentsActionArgs e)
        {
            foreach (ILuaEditDocument document in e.Documents.Values)
            {
                if (!(document is ILuaEditDocumentEditable) && !(document is ILuaEditDocumentProject))
                    continue;

                if (document.UserControl == null)
                    continue;
                if (!document.IsTerminated)
                {
                    //other silent
                    document.UserControl.Dispose();
                }
            }
            DocumentsManager.Instance.DocumentsOpened -= new DocumentsActionHandler(OnDocumentsOpened);
            DocumentsManager.Instance.DocumentsClosed -= new DocumentsActionHandler(OnDocumentsClosed);

        }

        private delegate void ShowDocumentDelegate(ILuaEditDocument doc);
        /// <summary>
        /// Each document gets its own floating panel, then docked as a tab, and becomes mCurDoc.
        /// mDocList is keyed by the tab text; an existing key is kept.
        /// </summary>
        private void ShowDocument(ILuaEditDocument doc)
        {
            // BeginInvoke returns at once, so a caller off the UI thread does not wait for the
            // panel to be built.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowDocumentDelegate(ShowDocument), new object[] { doc });
            }
            else
            {
                if (doc != null)
                {
                    ILuaEditDocument edoc = mCurDoc = doc;
                    // One new floating panel per document; setting DockedAsTabbedDocument then
                    // moves it into the tabbed view.
                    DockPanel panel = dockManager.AddPanel(DockingStyle.Float);

                    if (panel == null)
                        panel = dockManager.Panels[2];

                    panel.DockedAsTabbedDocument = true;
                    // Files on disk show the file name. Configuration programs show their name
                    // without the Lua suffix.
                    panel.Text = File.Exists(edoc.FileName) ? Path.GetFileName(edoc.FileName) : edoc.FileName.Replace(SysInfo.GetInstance().GetLuaSuffix(true), "");
                    // The panel is emptied so that it holds only the document control, which then
                    // fills it.
                    panel.Controls.Clear();
                    panel.Controls.Add(edoc.UserControl);
                    edoc.UserControl.Dock = DockStyle.Fill;

                    // A stored size above zero is applied to each new document; FormClosed saves
                    // the size of the current one.
                    if (SysInfo.GetInstance().EditorFontSize > 0)
                        (mCurDoc.UserControl as EditableDocumentBaseUI).SetFontSize(SysInfo.GetInstance().EditorFontSize);

                    // These three events keep the tab caption current through RefreshDocumentTab;
                    // LastOperate detaches them again.
                    edoc.ModifiedChanged += new EventHandler(OnDocumentModifiedChanged);
                    edoc.FileNameChanged += new EventHandler(OnDocumentFileNameChanged);
                    edoc.ReadOnlyChanged += new EventHandler(Document_ReadOnlyChanged);

                    // A second document with the same caption is not stored, so activating its tab
                    // resolves to the first one.
                    if (!mDocList.ContainsKey(panel.Text))
                        mDocList.Add(panel.Text, edoc);
                }
            }
        }

        void Document_ReadOnlyChanged(object sender, EventArgs e)
        {
            RefreshDocumentTab(sender as ILuaEditDocument);
        }

        /// <summary>
        /// Edits to the current document stop a running session whenever the Stop button is shown.
        /// </summary>
        private void Document_ContentChanged(object sender, System.EventArgs e)
        {
            ILuaEditDocument doc = sender as ILuaEditDocument;
            if (mCurDoc == doc && !doc.UserControl.IsDisposed)
                if (barButtonItemStop.Visibility == BarItemVisibility.Always)
                    barButtonItemStop_ItemClick(barButtonItemStop, null);
        }

        private void OnDocumentModifiedChanged(object sender, System.EventArgs e)
        {
            RefreshDocumentTab(sender as ILuaEditDocument);
        }

        /// <summary>
        /// The tab caption carries "*" while modified, so it is stripped before looking up the
        /// document.
        /// </summary>
        private void documentManager_DocumentActivate(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            if (e.Document == null)
                return;
            string text = e.Document.Caption.Replace("*", "");
            if (mDocList.ContainsKey(text))
                mCurDoc = mDocList[text];

            // Any activated tab shows the Run/Step/Stop group; DocumentRemoved hides it again once
            // the last tab closes.
            ribbonPageGroup3.Visible = true;

        }
        /// <summary>
        /// Closing a tab offers to save, and stops the simulation if that tab was running. mCurDoc
        /// is dropped when it no longer belongs to an open tab.
        /// </summary>
        private void tabbedView_DocumentRemoved(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            if (e.Document == null)
                return;
            string text = e.Document.Caption.Replace("*", "");
            // Captions not found in mDocList skip the save prompt and the stop, but still go
            // through the checks below.
            if (mDocList.ContainsKey(text))
            {
                //last operation
                LastOperate(mDocList[text]);

                //close file
                if (mRunDoc != null)
                    if (mRunDoc == mDocList[text])
                        barButtonItemStop_ItemClick(barButtonItemStop, null);

                //remove dicionary item
                mDocList.Remove(text);
            }

            if (!mDocList.ContainsValue(mCurDoc))
                mCurDoc = null;

            //close debug button
            if (mDocList.Count <= 0)
                ribbonPageGroup3.Visible = false;
        }

        private void OnDocumentFileNameChanged(object sender, System.EventArgs e)
        {
            RefreshDocumentTab(sender as ILuaEditDocument);
        }

        /// <summary>
        /// The caption is rebuilt as name, "*" when modified, and a read-only tag; it is marshalled
        /// when raised off the UI thread.
        /// </summary>
        private void RefreshDocumentTab(ILuaEditDocument doc)
        {
            // Calls made after the control is disposed change nothing.
            if (!doc.UserControl.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new RefreshDocumentTabDelegate(RefreshDocumentTab), new object[] { doc });
                }
                else
                {
                    // The stored caption is preferred; a document not in mDocList falls back to
                    // its file name without the Lua suffix.
                    string name = mDocList.ContainsValue(doc) ? mDocList.GetKeyByValue(doc) : "";
                    if (string.IsNullOrEmpty(name))
                        name = doc.FileName.Replace(SysInfo.GetInstance().GetLuaSuffix(true), "");

                    // Example: caption Pgm1, modified and read-only, becomes "Pgm1* [Read Only]"
                    // with the tag text localised.
                    name += doc.IsModified ? "*" : "";

                    if (doc.ReadOnly)
                        name += " [" + LanguageHelper.Globalization("Read Only") + "]";

                    // The caption lives on the DockPanel that ShowDocument made the control's
                    // parent.
                    DockPanel panel = doc.UserControl.Parent as DockPanel;
                    if (panel != null)
                        panel.Text = name;
                }
            }
        }
        #endregion
        #endregion 编辑器初始化

        #region 编辑器按钮正常触发
        /// <summary>
        /// Edit commands forward to the current document's control through the LuaEdit UI
        /// interfaces and do nothing when no document is open.
        /// </summary>
        private void barButtonItemUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mCurDoc != null)
                (mCurDoc.UserControl as ILuaEditDocumentUIUndoRedo).Undo();
        }

        private void barButtonItemRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mCurDoc != null)
                (mCurDoc.UserControl as ILuaEditDocumentUIUndoRedo).Redo();
        }

        private void barButtonItemCut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mCurDoc != null)
                (mCurDoc.UserControl as ILuaEditDocumentEditableUI).Cut();
        }

        private void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mCurDoc != null)
                (mCurDoc.UserControl as ILuaEditDocumentEditableUI).Copy();
        }

        private void barButtonItemPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mCurDoc != null)
                (mCurDoc.UserControl as ILuaEditDocumentEditableUI).Paste();
        }

        private void barButtonItemSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mCurDoc != null)
                (mCurDoc.UserControl as ILuaEditDocumentEditableUI).SelectAll();
        }
        /// <summary>
        /// Opens library files and indexes their functions for the function tree. Every "function
        /// name(" form on a line counts, including dotted and local functions, with 1-based line
        /// numbers.
        /// </summary>
        private void barButtonItemOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            //打开lua文件
            OpenFileDialog op = new OpenFileDialog();
            // Several files can be chosen; each is indexed and opened on its own.
            op.Multiselect = true;
            op.RestoreDirectory = true;
            // The filter pattern is built from the configured suffix, so by default only files
            // with that extension are listed.
            op.Filter = LanguageHelper.Globalization("Lua Library File(*.lua)|*.") + SysInfo.GetInstance().GetLuaSuffix(false);
            if (op.ShowDialog() != DialogResult.OK)
                return;


            foreach (string strFile in op.FileNames)
            {
                if (!File.Exists(strFile))
                {
                    continue;
                }

                //Lua方法列表
                List<FuncModel> funlist = new List<FuncModel>();
                string strPgmCfg = File.ReadAllText(strFile);
                // Splitting on the newline character leaves any carriage return at the line end,
                // which the Trim below removes.
                string[] arrLines = strPgmCfg.Split(new char[] { '\n' });
                // line counts from 1 to match the editor, so arrLines[line - 1] holds its text.
                for (int line = 1; line <= arrLines.Length; line++)
                {
                    string strLine = arrLines[line - 1].Trim();
                    if (string.IsNullOrEmpty(strLine))
                        continue;

                    // Example: the line "local function util.add(a, b)" matches "function
                    // util.add(", and funcname becomes "util.add". "myfunction(" does not match,
                    // because there is no word boundary before "function". "function(x)" matches
                    // with an empty name.
                    Regex regIns = new Regex(@"\bfunction\s*[a-zA-Z0-9\.]*\s*\(");
                    MatchCollection insMatches = regIns.Matches(strLine);
                    if (insMatches.Count <= 0)
                        continue;

                    foreach (Match insMatch in insMatches)
                    {
                        string funcname = insMatch.Value.Replace("function", "").Replace("(", "").Trim();
                        // The whole trimmed line is kept as the declaration text that the function
                        // tooltip shows.
                        funlist.Add(new FuncModel(funcname, strLine, line));
                    }
                }

                // A file with no functions, or a path already indexed, is not added again; the
                // document is still opened.
                if (funlist.Count > 0 && !mDicFuncList.ContainsKey(strFile))
                    mDicFuncList.Add(strFile, funlist);

                //打开文件并显示
                DocumentsManager.Instance.OpenDocument(strFile, true);
            }

            //update tree list
            UpdateFuncList();

        }
        /// <summary>
        /// Saves the current document. A name with no directory is a configuration program and is
        /// written to the object's Instance (and editor text). A path is written to disk. The
        /// permission check comes before any write.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The UI culture is taken from the configured language, so the dialogs below appear in
            // it.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(SysInfo.GetInstance().Language);

            try
            {
                if (mCurDoc == null)
                    return;

                // A refused permission opens the AuthCheck dialog, and nothing is written.
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
                {
                    AuthCheck dlgAuthCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                    dlgAuthCheck.ShowDialog();
                    return;
                }

                string strNewPgm = (mCurDoc as EditableDocumentBase).Document.Text;
                // curName is FileName without the Lua suffix. A name with no directory part is a
                // configuration program; anything else is treated as a file path.
                string curName = mCurDoc.FileName.Replace(SysInfo.GetInstance().GetLuaSuffix(true), "");

                //重命名和重新保存
                if (string.IsNullOrEmpty(Path.GetDirectoryName(curName)))
                {
                    if (mObjId != UInt32.MaxValue)
                    {
                        // The script is stored as the object's Instance value, and objParent, an
                        // ObjEdit, is then told that the program changed.
                        ObjMgr.GetInstance().SetObjValue(mObjId, "Instance", strNewPgm);
                        if (objParent != null)
                        {
                            ((ObjEdit)objParent).EventForward(DATAEVT.DATA_PGMCHANGED);
                        }                        
                    }
                }
                else
                {
                    // The full FileName, suffix included, is the target path.
                    File.WriteAllText(mCurDoc.FileName, strNewPgm);
                }

                // All writes happen before the syntax and name checks, so a script with errors is
                // still stored and marked unmodified; the checks only fill the error list.
                if (mEditor != null && string.IsNullOrEmpty(Path.GetDirectoryName(curName)))
                    mEditor.Text = strNewPgm;

                (mCurDoc as EditableDocumentBase).Document.Modified = false;

                //Check and Prase error list
                listBoxControlErrs.Items.Clear();
                // Constructing a Lua state parses the script. A LuaParseException carries line and
                // column for the error list.
                Lua testLua = new Lua(strNewPgm, mCurDoc.FileName);


                //obj name check
                string[] linesstr = strNewPgm.Split(new char[] { '\n' });
                for (int line = 1; line <= linesstr.Length; line++)
                {
                    string strLine = linesstr[line - 1];
                    if (string.IsNullOrEmpty(strLine))
                        continue;

                    // Lines are numbered from 1 to match the editor. The first unknown object name
                    // ends the check.
                    parseObjName(strLine, line, curName);

                }
            }
            catch (Neo.IronLua.LuaParseException ep)
            {
                dockPanelErrList.Show();
                listBoxControlErrs.Items.Add(string.Format("error at line {0:N0} (column: {1:N0}):", ep.Line, ep.Column) + "  " + ep.Message);
                return;
            }
            catch (Exception ee)
            {
                // Any other failure, including the ApplicationException thrown by parseObjName,
                // lists only its message.
                dockPanelErrList.Show();
                listBoxControlErrs.Items.Add(ee.Message);
            }
        }

        private void barButtonItemZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mCurDoc == null)
                return;
            float size = (mCurDoc.UserControl as EditableDocumentBaseUI).GetFontSize();
            (mCurDoc.UserControl as EditableDocumentBaseUI).SetFontSize(size - 1);

        }

        private void barButtonItemZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mCurDoc == null)
                return;
            float size = (mCurDoc.UserControl as EditableDocumentBaseUI).GetFontSize();
            (mCurDoc.UserControl as EditableDocumentBaseUI).SetFontSize(size + 1);

        }

        #endregion 编辑器按钮正常触发

        #region 关于Lua程序运行的实现

        /// <summary>
        /// The caption drives a three-state button. "Simulation" compiles and prepares a session,
        /// "Run" starts or resumes it, and any other caption (Pause) pauses it.
        /// </summary>
        private void barButtonItemRun_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //Open Simulation
                if (barButtonItemRun.Caption == LanguageHelper.Globalization("Simulation(&R)"))
                {
                    // A state left over from an earlier session is disposed before a new one is
                    // built.
                    if (mLua != null)
                        mLua.Dispose();

                    string strPgm = (mCurDoc as EditableDocumentBase).Document.Text;
                    // The tab caption names the script in the name-check messages.
                    string strName = mDocList.GetKeyByValue(mCurDoc);

                    //Check Object
                    string[] arrLines = strPgm.Split(new char[] { '\n' });

                    // This count sizes every highlight and reset loop of the session until Stop.
                    mLuaTotalLines = arrLines.Length;
                    // The object-name check throws an ApplicationException on the first unknown
                    // name. The catch below lists it, so no Lua state is created for such a
                    // script.
                    for (int line = 1; line <= arrLines.Length; line++)
                    {
                        string strLine = arrLines[line - 1];
                        if (string.IsNullOrEmpty(strLine))
                            continue;

                        parseObjName(strLine, line, strName);

                    }

                    // The session starts paused, so the first line event of the first cycle stops
                    // and waits. The user then chooses Run or Step.
                    mLuaState = LuaRunState.LRS_PAUSE;

                    // Creating the state compiles the script; a syntax error raises
                    // LuaParseException, which the first catch lists.
                    mLua = new Lua(strPgm, mCurDoc.FileName);

                    // Host functions are registered before init_lua_main so initialisation code
                    // can already call them. The MSV name maps to the multi-state value handler.
                    mLua.RegisterFunction("AI", new LuaCSFunction(AIControl));
                    mLua.RegisterFunction("AO", new LuaCSFunction(AOControl));
                    mLua.RegisterFunction("AV", new LuaCSFunction(AVControl));
                    mLua.RegisterFunction("BI", new LuaCSFunction(BIControl));
                    mLua.RegisterFunction("BO", new LuaCSFunction(BOControl));
                    mLua.RegisterFunction("BV", new LuaCSFunction(BVControl));
                    mLua.RegisterFunction("MSV", new LuaCSFunction(MVControl));
                    mLua.RegisterFunction("Log_Print", new LuaCSFunction(LOGPrint));

                    //Init Function
                    mLua.CallFunction("init_lua_main");

                    //LUA调试
                    mLua.SetHook(new LuaHookFunction(LuaHook), LuaHookMasks.All, 0);

                    // mRunDoc stays set until Stop and is locked read-only. Stop and the hook rely
                    // on it being non-null during a session.
                    mRunDoc = mCurDoc;

                    (mRunDoc.UserControl as EditableDocumentBaseUI).ReadOnly = true;
                    // Step and Stop are visible only during a session. The new caption makes the
                    // next click take the Run branch.
                    barButtonItemStep.Visibility = BarItemVisibility.Always;
                    barButtonItemStop.Visibility = BarItemVisibility.Always;
                    barButtonItemRun.Caption = LanguageHelper.Globalization("Run(&R)");
                    // The debug tree replaces the object list for the length of the session.
                    dockPanelDebugList.Visibility = DockVisibility.Visible;
                    dockPanelObjList.Visibility = DockVisibility.Hidden;

                    //run workbench
                    ObjInstMgr.GetInstance().Init();
                    // ObjInstMgr.Init runs first, so the tree is built from freshly initialised
                    // simulated objects.
                    UpdateDebugList();

                    // Shows the variables left by init_lua_main before any cycle runs.
                    UpdateAllVars();
                    dockPanelLocalVars.Visibility = DockVisibility.Visible;

                }
                else if (barButtonItemRun.Caption == LanguageHelper.Globalization("Run(&R)"))
                {
                    // After an error, Run acts as Stop and tears the session down instead of
                    // resuming.
                    if (mLuaState != LuaRunState.LRS_ERR)
                    {
                        // The worker may already be running and blocked in the hook's pause loop.
                        // Setting RUN below releases it, so a second worker is not started.
                        if (!bgLuaWorker.IsBusy)
                            bgLuaWorker.RunWorkerAsync();

                        // RUN is set after the worker start. A worker blocked in the hook's wait
                        // loop leaves it as soon as it reads RUN.
                        mLuaState = LuaRunState.LRS_RUN;
                        // Caption and shortcut switch to Pause (Ctrl+P), so the next click takes
                        // the last branch.
                        barButtonItemRun.Caption = LanguageHelper.Globalization("Pause(&P)");
                        barButtonItemRun.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control);
                    }
                    else
                    {
                        barButtonItemStop_ItemClick(barButtonItemStop, null);
                    }

                }
                else
                {
                    // Pause only sets the state; the worker stops at the next line event inside
                    // the running document and waits there.
                    mLuaState = LuaRunState.LRS_PAUSE;
                    barButtonItemRun.Caption = LanguageHelper.Globalization("Run(&R)");
                    barButtonItemRun.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control);

                }
            }
            catch (Neo.IronLua.LuaParseException ep)
            {
                dockPanelErrList.Show();
                listBoxControlErrs.Items.Add(string.Format("error at line {0:N0} (column: {1:N0}):", ep.Line, ep.Column) + "  " + ep.Message);
                return;
            }
            catch (Exception ee)
            {
                dockPanelErrList.Show();
                listBoxControlErrs.Items.Add(ee.Message);
            }

        }

        /// <summary>
        /// Cycle loop of the simulation. Each pass calls the script entry once and then sleeps. It
        /// ends when Stop clears the flag, mLua is gone, or the running document is disposed.
        /// </summary>
        private void BgLuaWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            bgLuaWorker_CanContinueRun = true;
            while (bgLuaWorker_CanContinueRun && mLua != null && !mRunDoc.UserControl.IsDisposed)
            {
                //do lua
                try
                {
                    // Coverage and the debug-field flag start fresh for each cycle, so every cycle
                    // begins inside the running document.
                    mLuaRunLines.Clear();
                    // main is called only when the poll_deal call returns false, because || stops
                    // at the first true result.
                    inDebugField = true;
                    // The run state is captured before the call. Coverage is painted only if the
                    // whole cycle ran in RUN. A cycle interrupted by a step or breakpoint would
                    // otherwise overwrite the stop marker.
                    inRunState = mLuaState == LuaRunState.LRS_RUN;

                    //Lua Main Function
                    bool ret = mLua.CallFunction("poll_deal") || mLua.CallFunction("main");

                    // Stop may be pressed while the script was paused inside the call. Returning
                    // here avoids touching a document that Stop has already reset.
                    if (!bgLuaWorker_CanContinueRun || mLuaState == LuaRunState.LRS_NULL)
                        return;

                    //Unique Runing SourceCode color refresh
                    if (inRunState && mLuaState == LuaRunState.LRS_RUN)
                    {
                        // Lines visited this cycle get the coverage colour and all other lines up
                        // to mLuaTotalLines are reset to white.
                        for (int line = 1; line <= mLuaTotalLines; line++)
                        {
                            // Stop can arrive in the middle of painting; painting then ends at
                            // once.
                            if (!bgLuaWorker_CanContinueRun || mLuaState == LuaRunState.LRS_NULL)
                            {
                                break;
                            }
                            (mRunDoc.UserControl as EditableDocumentBaseUI).HighlightLine(line, mLuaRunLines.Contains(line) ? Color.LightGoldenrodYellow : Color.White, false);
                        }
                        if (!bgLuaWorker_CanContinueRun || mLuaState == LuaRunState.LRS_NULL)
                            return;
                        (mRunDoc.UserControl as EditableDocumentBaseUI).UIRefresh();
                        // Variables refresh once per run cycle rather than once per line.
                        UpdateAllVars();
                    }

                    //DLLHook Back Error
                    if (mLuaState == LuaRunState.LRS_ERR)
                        throw new Exception("something wrong happened!");
                }
                catch (System.Exception ee)
                {
                    // A disposed error panel means the form is closing. The exception is then
                    // dropped, and the loop goes on to the checks that follow.
                    if (!dockPanelErrList.IsDisposed)
                    {
                        barButtonItemRun.Caption = LanguageHelper.Globalization("Run(&R)");
                        barButtonItemRun.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control);

                        // In the error state no message is added and the state is left as LRS_ERR.
                        // Run then acts as Stop.
                        if (this.mLuaState == LuaRunState.LRS_ERR)
                            return;
                        // Other errors pause the session and list the message; the caption already
                        // reads Run at this point.
                        mLuaState = LuaRunState.LRS_PAUSE;
                        dockPanelErrList.Show();
                        listBoxControlErrs.Items.Add(ee.Message);
                        return;
                    }
                }
                if (!bgLuaWorker_CanContinueRun || mLuaState == LuaRunState.LRS_NULL)
                    return;

                //Calculate Interval
                if (mLuaState == LuaRunState.LRS_RUN && mObjId != UInt32.MaxValue)
                {
                    // UpdateIntervalMS is read again every cycle, so a changed interval applies
                    // from the next sleep.
                    object objinter = ObjMgr.GetInstance().GetObjValue(mObjId, "UpdateIntervalMS");

                    if (objinter == null || objinter == DBNull.Value)
                    {
                        objinter = ObjMgr.GetInstance().GetObjValue(mObjId, "UpdateInterval");
                        // Interval in seconds: "2" sleeps 2000 ms, and text that is not an
                        // unsigned number sleeps 1000 ms.
                        Thread.Sleep(LibHelper.IsUnsign(objinter.ToString()) ? Convert.ToInt32(objinter.ToString()) * 1000 : 1000);

                    }
                    else
                    {
                        // Interval in milliseconds: "250" sleeps 250 ms, and text that is not an
                        // unsigned number sleeps 100 ms.
                        Thread.Sleep(LibHelper.IsUnsign(objinter.ToString()) ? Convert.ToInt32(objinter.ToString()) : 100);
                    }

                }
                else
                {
                    // Paused, stepping, or editor mode: poll every 100 ms.
                    Thread.Sleep(100);
                }
            }
        }
        /// <summary>
        /// Hook for every event (mask All), run on the thread that is executing the script, which
        /// is the Lua worker. It blocks that thread in the pause loop below until the UI thread
        /// changes mLuaState. It always returns 0.
        /// </summary>
        public int LuaHook(IntPtr luaState, IntPtr ar)
        {
            try
            {
                // Once in the error state every later event is ignored. The worker turns LRS_ERR
                // into an exception after the current call returns.
                if (mLuaState == LuaRunState.LRS_ERR)
                    return 0;

                // ar points to the native debug record of this event; PtrToStructure copies it
                // into a managed LuaDebug.
                LuaDebug d = Marshal.PtrToStructure<LuaDebug>(ar);
                // LINE events do the debugging work. The CALL and RETURN branches below only track
                // whether execution is inside the running document.
                if (d.Event == (int)LuaHookEvents.LINE)
                {//2
                    // Line events are only acted on while execution is inside the running
                    // document. The call/return handling below maintains inDebugField.
                    if (!inDebugField)
                        return 0;

                    //now mark last goto
                    if (mLuaLastLine != -1)
                    {
                        (mRunDoc.UserControl as EditableDocumentBaseUI).MarkLine(mLuaLastLine, false, true);
                        (mRunDoc.UserControl as EditableDocumentBaseUI).HighlightLine(mLuaLastLine, Color.White, true);
                    }

                    //Breakpoint test
                    bool breakpoint = (mRunDoc.UserControl as EditableDocumentBaseUI).hasBreakpoint(d.CurrentLine);


                    //Debug Status Refrush
                    if (mLuaState != LuaRunState.LRS_RUN || breakpoint)
                    {
                        // The full reset of run coverage colouring happens only when leaving run
                        // mode or at a breakpoint. Between two steps only the single marker moves.
                        if (mLuaLastState == LuaRunState.LRS_RUN || breakpoint)
                        {
                            for (int line = 1; line <= mLuaTotalLines; line++)
                                (mRunDoc.UserControl as EditableDocumentBaseUI).HighlightLine(line, Color.White, false);
                        }
                        // The coverage list is dropped, because a paused or stepped cycle is not
                        // painted.
                        mLuaRunLines.Clear();
                        // The new marker line is kept so the next line event can clear it.
                        mLuaLastLine = d.CurrentLine;
                        (mRunDoc.UserControl as EditableDocumentBaseUI).MarkLine(d.CurrentLine, true, false);
                        (mRunDoc.UserControl as EditableDocumentBaseUI).HighlightLine(d.CurrentLine, Color.LightGoldenrodYellow, false);
                        (mRunDoc.UserControl as EditableDocumentBaseUI).UIRefresh();
                        (mRunDoc.UserControl as EditableDocumentBaseUI).Goto(d.CurrentLine);
                    }
                    // In run mode lines are only collected, with no per-line UI work. The worker
                    // colours all visited lines after the cycle. mLuaLastLine is -1 so no marker
                    // is cleared on the next line.
                    if (mLuaState == LuaRunState.LRS_RUN)
                    {
                        mLuaLastLine = -1;
                        if (!mLuaRunLines.Contains(d.CurrentLine))
                            mLuaRunLines.Add(d.CurrentLine);

                        // A breakpoint turns RUN into STEP, so the switch below refreshes
                        // variables and then waits. The caption is set through Invoke because this
                        // runs on the worker thread.
                        if (breakpoint)
                        {
                            // inRunState false stops the worker from painting coverage over the
                            // breakpoint marker when this cycle ends.
                            inRunState = false;
                            mLuaLastLine = d.CurrentLine;
                            mLuaState = LuaRunState.LRS_STEP;

                            // Invoke blocks the worker until the UI thread has updated the button.
                            Invoke(new Action(() =>
                            {
                                barButtonItemRun.Caption = LanguageHelper.Globalization("Run(&R)");
                                barButtonItemRun.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control);
                            }));
                        }

                    }

                    // STEP and PAUSE both end up waiting here; STEP first refreshes the variable
                    // grid. The wait ends when the UI thread sets any other state: RUN resumes,
                    // STEP advances one line, NULL or ERR end the wait.
                    switch (mLuaState)
                    {
                        case LuaRunState.LRS_STEP:
                        case LuaRunState.LRS_PAUSE:
                            {
                                if (mLuaState == LuaRunState.LRS_STEP)
                                    UpdateAllVars();

                                // Setting PAUSE before the loop is what limits a Step to one line:
                                // the next line event finds PAUSE and waits again.
                                mLuaState = LuaRunState.LRS_PAUSE;
                                // The state is polled every 100 ms, so resuming can lag by up to
                                // that long.
                                while (mLuaState == LuaRunState.LRS_PAUSE)
                                    Thread.Sleep(100);
                                break;
                            }
                        default: break;
                    }
                    // Kept so the next line event can tell whether it is coming out of run mode
                    // and must wipe the coverage colours.
                    mLuaLastState = mLuaState;
                }
                else if (d.Event == (int)LuaHookEvents.CALL)
                {//0
                    // Example: the running document calls a foreign f, whose source differs, so
                    // inDebugField turns false with callLayer 0. f calls g (callLayer 1), g
                    // returns (back to 0), and f returns with callLayer 0, so inDebugField turns
                    // true again.
                    if (inDebugField)
                    {
                        // lua_getinfo fills an unmanaged LuaDebug buffer. The buffer is copied
                        // into d2 and freed at once, so no native memory outlives this event.
                        IntPtr daddr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(LuaDebug)));
                        // Level 0 is the function being entered at this CALL event.
                        LuaDLL.lua_getstack(luaState, 0, daddr);
                        // Of the record lua_getinfo fills, only Source is used below.
                        LuaDLL.lua_getinfo(luaState, "nSlf", daddr);
                        LuaDebug d2 = Marshal.PtrToStructure<LuaDebug>(daddr);
                        Marshal.FreeHGlobal(daddr);

                        // C functions report the source "=[C]" and keep the debug field; a source
                        // other than the running document's file name leaves it.
                        if (d2.Source != mRunDoc.FileName && d2.Source != "=[C]")
                        {
                            inDebugField = false;
                            callLayer = 0;
                        }

                    }
                    else
                        callLayer++;
                }
                else if (!inDebugField && (d.Event == (int)LuaHookEvents.RETURN || d.Event == (int)LuaHookEvents.TAILRETURN))
                {//1,4
                    // Tail returns count like returns, so a tail call inside foreign code still
                    // balances the depth count.
                    if (callLayer <= 0)
                        inDebugField = true;
                    else
                        callLayer--;
                }
            }
            catch (Exception e)
            {
                // The message is not shown anywhere; the ERR state is the only trace of the
                // failure.
                string s = e.Message;
                mLuaState = LuaRunState.LRS_ERR;
            }
            return 0;
        }

        /// <summary>
        /// Step first drops a running session into pause. It then sets STEP, which releases the
        /// hook's wait for exactly one line before pausing again. If no worker cycle is active, one
        /// is started so the first line can be reached.
        /// </summary>
        private void barButtonItemStep_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a live session, or after an error, Step acts as Stop.
            if (mRunDoc != null && mLua != null && mLuaState != LuaRunState.LRS_ERR)
            {
                if (this.mLuaState == LuaRunState.LRS_RUN)
                {
                    mLuaState = LuaRunState.LRS_PAUSE;
                    barButtonItemRun.Caption = LanguageHelper.Globalization("Run(&R)");
                    barButtonItemRun.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control);
                }
                // The cycle in progress is not painted, so the step marker stays visible.
                inRunState = false;
                mLuaState = LuaRunState.LRS_STEP;
                // A worker already blocked in the hook is released by the STEP state and is not
                // started a second time.
                if (!bgLuaWorker.IsBusy)
                    bgLuaWorker.RunWorkerAsync();
            }
            else
                barButtonItemStop_ItemClick(barButtonItemStop, null);
        }

        /// <summary>
        /// Ends a session and restores the editor. Callers check that a session exists (Stop button
        /// visible or mRunDoc set), because mRunDoc is read below.
        /// </summary>
        private void barButtonItemStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mLua != null)
            {
                // The hook is removed before disposal so no callback arrives for a closing state.
                mLua.SetHook(null, LuaHookMasks.None, 0);
                // The local copy lets the deferred disposal run while mLua already reads null for
                // every other reader.
                Lua lua = mLua;
                mLua = null;
                // A worker still inside a call keeps using the state, so it is disposed only
                // once that worker has finished.
                if (bgLuaWorker.IsBusy)
                {
                    RunWorkerCompletedEventHandler onDone = null;
                    // The handler removes itself, so it runs once, for the worker run that is in
                    // progress.
                    onDone = (s, a) =>
                    {
                        bgLuaWorker.RunWorkerCompleted -= onDone;
                        lua.Dispose();
                    };
                    bgLuaWorker.RunWorkerCompleted += onDone;
                }
                else
                    lua.Dispose();
            }
            // Session bookkeeping is reset before the document is repainted.
            mLuaLastLine = -1;
            mLuaTotalLines = 0;
            mLuaRunLines.Clear();
            // NULL also releases a worker waiting in the hook loop, and the worker's NULL checks
            // make it return.
            mLuaState = LuaRunState.LRS_NULL;
            mLuaLastState = LuaRunState.LRS_NULL;

            // The variable grid is emptied and hidden; UpdateAllVars binds it again in the next
            // session.
            gridViewVars.Columns.Clear();
            gridControlVars.DataSource = null;
            dockPanelLocalVars.Visibility = DockVisibility.Hidden;

            string strPgm = (mRunDoc as EditableDocumentBase).Document.Text;
            string[] arrLines = strPgm.Split(new char[] { '\n' });

            // Clears markers over the larger of the current line count and the count taken at
            // start, so every line coloured during the session is reset.
            int TotalLines = arrLines.Length > mLuaTotalLines ? arrLines.Length : mLuaTotalLines;

            for (int line = 1; line <= TotalLines; line++)
            {
                (mRunDoc.UserControl as EditableDocumentBaseUI).MarkLine(line, false, false);
                (mRunDoc.UserControl as EditableDocumentBaseUI).HighlightLine(line, Color.White, false);
            }

            // Watched rows are dropped under the same lock that the menu actions use.
            lock (upobjlock)
            {
                dicUpdateNodes.Clear();
            }
            // Both flags are cleared as well as CancelAsync, because the loops test only the
            // flags.
            bgLuaWorker_CanContinueRun = false;
            bgObjWorker_CanContinueRun = false;
            bgLuaWorker.CancelAsync();
            bgObjWorker.CancelAsync();
            (mRunDoc.UserControl as EditableDocumentBaseUI).ReadOnly = false;
            (mRunDoc.UserControl as EditableDocumentBaseUI).UIRefresh();

            // Buttons, caption and panels return to the editing layout, and the Simulation caption
            // makes the next click start a new session.
            barButtonItemStep.Visibility = BarItemVisibility.Never;
            barButtonItemStop.Visibility = BarItemVisibility.Never;
            barButtonItemRun.Caption = LanguageHelper.Globalization("Simulation(&R)");
            barButtonItemRun.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control);
            ObjInstMgr.GetInstance().Reset();
            dockPanelObjList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            dockPanelDebugList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            // Cleared last, because every step above reads it.
            mRunDoc = null;

        }
        /// <summary>
        /// Rebuilds the debug tree: one group row per table of the object data set and one leaf per
        /// object, with the value turned into display text.
        /// </summary>
        private void UpdateDebugList()
        {
            try
            {
                ObjParse.ResetBindInfo();
                DataSet tempallset = SysInfo.GetInstance().CurCfg.GetNewDataSet();
                DataSet dtblAllobj = ObjInstMgr.GetInstance().RefreshObjList(OBJECT_TYPE.OBJECT_MAX);
                // dicObjBindString is refreshed with every rebuild; the tooltips and row icons
                // read it.
                dicObjBindString = ObjParse.GetObjBindString(tempallset, true,true);

                //By Devcie Sequence
                if (stype == ObjShow.OBJSHOWTYPE.OBJSHOWTYPE_DEVICE)
                    dtblAllobj = ObjParse.GetObjByDevice(dtblAllobj, tempallset);
                ObjParse.ResetBindInfo();

                //Convert Data to TreeData
                DataTable table = new DataTable();
                table.Columns.Add(treeListObjs.KeyFieldName, typeof(int));
                table.Columns.Add(treeListObjs.ParentFieldName, typeof(int));
                dicTreeColName.Clear();
                // Maps enum position to designer column position. TREECOLIDX order must match the
                // column order of treeListObjs, and the row values added below follow the same
                // order.
                for (int i = 0; i < treeListObjs.Columns.Count; i++)
                {
                    dicTreeColName.Add((TREECOLIDX)i, treeListObjs.Columns[i].FieldName);
                    // Every data column is a string; only key and parent are integers.
                    table.Columns.Add(treeListObjs.Columns[i].FieldName, typeof(string));
                }


                //New Rows
                TLIDHelper.GetInstance().Reset();
                dicObjTypeName.Clear();
                // Each table becomes one group. With device grouping, the tables come from
                // ObjParse.GetObjByDevice.
                foreach (DataTable dt in dtblAllobj.Tables)
                {
                    if (dt.Rows.Count <= 0)
                        continue;

                    // Group rows carry the localised type name and the child count in the value
                    // column.
                    int parent = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                    string ObjTypeName = ObjHelper.Localize(dt.TableName);
                    OBJECT_TYPE type = ObjHelper.Str2ObjType(dt.TableName);
                    // Only recognised types get the short type suffix and an entry in
                    // dicObjTypeName.
                    if (type != OBJECT_TYPE.OBJECT_MAX)
                    {
                        string strObjType = ObjHelper.ObjType2Str(type, true);
                        if (!string.IsNullOrEmpty(strObjType))
                            ObjTypeName += "(" + strObjType + ")";

                        dicObjTypeName.Add(ObjHelper.Str2ObjType(dt.TableName), ObjTypeName);
                    }


                    // Empty groups are skipped above, so every group row has at least one child.
                    table.Rows.Add(parent, DBNull.Value, ObjTypeName, "", dt.Rows.Count.ToString());
                    foreach (DataRow row in dt.Rows)
                    {
                        // The object-identifier property fills the OBJID column and the user
                        // object id fills USERID; the type that drives the value text comes from
                        // the user id.
                        UInt32 objLocalId = Convert.ToUInt32(row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_IDENTIFIER)]);
                        UInt32 objId = Convert.ToUInt32(row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_USER_OBJECT_ID)]);
                        OBJECT_TYPE objType = ObjHelper.GetObjType(objId);

                        string objName = row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)].ToString();
                        // An empty name is logged, but the row is still added.
                        if (string.IsNullOrEmpty(objName))
                            LogHelper.Error(typeof(LuaEditor), string.Format(LanguageHelper.Globalization("Empty Object {0} name is not legal, please check"), objName));

                        string objActTxt   = row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT)].ToString();
                        string objInactTxt = row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT)].ToString();
                        string objStateTxt = row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_STATE_TEXT)].ToString();
                        // The leading ';' makes the split start with an empty entry, so state n
                        // lands at index n. Example: "Off;On" becomes ";Off;On", giving ["",
                        // "Off", "On"], and value 2 shows "On".
                        if (!string.IsNullOrEmpty(objStateTxt))
                            objStateTxt = ";" + objStateTxt;

                        // The raw present value is turned into display text below: binary objects
                        // use the active and inactive text, multi-state objects the state list,
                        // and program objects the localised name of their program state.
                        string objValue = row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)].ToString();

                        //处理数值变成文字
                        if (objType >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT && objType <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
                            objValue = DevMgr.str2ShowText(objType, objValue,new List<string>(){objActTxt,objInactTxt});
                        else if (objType == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                            objValue = DevMgr.str2ShowText(objType, objValue,objStateTxt.Split(new char[]{';'}).ToList());
                        else if (objType == ObjHelper.OBJECT_TYPE.OBJECT_PROGRAM)
                            objValue = ObjHelper.Localize(DevMgr.progstate2str((BacEnum.BACNET_PROGRAM_STATE)Convert.ToInt32(objValue)));
                        else
                            objValue = DevMgr.str2ShowText(objType, objValue, null);

                        // Reliability, out-of-service and description are stored as raw text;
                        // getObjState and the check boxes parse them later.
                        string strres = row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY)].ToString();
                        string outser = row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)].ToString();
                        string objDesc = row[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)].ToString();

                        // The first column holds the object index when grouped by type (stype 0)
                        // and the full id string when grouped by device.
                        table.Rows.Add(TLIDHelper.GetInstance().GetNewID(parent), parent, (int)stype == 0 ? ObjHelper.GetObjIndex(objId).ToString() : ObjHelper.ObjId2Str(objId), objName, objValue, objLocalId.ToString(), objId.ToString(), strres, outser, objDesc, objActTxt, objInactTxt, objStateTxt);

                    }
                }

                // Nodes are cleared and rebound only here at the end, so an exception anywhere
                // above leaves the previous tree in place.
                treeListObjs.ClearNodes();
                treeListObjs.DataSource = table;
            }
            catch (Exception)
            {
                //ignore bad message
            }
        }
        #endregion 关于Lua程序运行的实现

        #region Varibles
        /// <summary>
        /// Called from the worker and hook threads as well. Invoke runs it on the UI thread.
        /// Syncing into the existing table keeps the grid's columns and scroll; rows are sorted by
        /// name.
        /// </summary>
        private void UpdateAllVars()
        {
            // Invoke waits for the UI thread, so the worker or hook continues only after the grid
            // is updated.
            if (this.gridControlVars.InvokeRequired)
            {
                this.gridControlVars.Invoke(new UpdateUIHandler(UpdateAllVars));
            }
            else
            {
                DataTable dt = GenVarsTable();
                DataTable dt2 = gridControlVars.DataSource as DataTable;

                if (dt2 != null)
                    LibHelper.SyncDataTable(dt2, dt);
                else
                    gridControlVars.DataSource = dt;

                // Read again because the first call assigned dt instead of syncing.
                dt2 = gridControlVars.DataSource as DataTable;
                // The sort goes on the default view of the bound table, so rows show in name
                // order.
                dt2.DefaultView.Sort = ObjHelper.Localize("名称") + " ASC";
                gridControlVars.RefreshDataSource();

            }
        }
        protected delegate void UpdateUIHandler();
        #endregion

        #region Obj Check
        /// <summary>
        /// Exact, case-sensitive match against the names gathered by ParseObjList for that type; an
        /// empty name never matches.
        /// </summary>
        private bool IsObjExist(string objName, OBJECT_TYPE type)
        {
            if (string.IsNullOrEmpty(objName))
                return false;
            else if (!mDicObjList.ContainsKey(type))
                return false;
            else
                return mDicObjList[type].Contains(objName);
        }

        /// <summary>
        /// Checks that each quoted name passed to a typed call exists. Quotes and all spaces are
        /// removed before lookup. Example: AI( "Room Temp" ) becomes "AI(RoomTemp)", so the lookup
        /// uses type AI and name "RoomTemp".
        /// </summary>
        private void parseObjName(string strLine, int lineNum, string strName)
        {
            if (string.IsNullOrEmpty(strLine))
                return;

            // Pattern: letters, then digits, optional spaces, "(" and a double-quoted string.
            // Example: x = AI("T1") + BO ("Fan") gives the matches AI("T1" and BO ("Fan".
            Regex regIns = new Regex(@"[a-zA-Z]*[0-9]*\s*\(\s*\""[^\""]*\""");
            MatchCollection insMatches = regIns.Matches(strLine);
            if (insMatches.Count <= 0)
                return;

            foreach (Match insMatch in insMatches)
            {
                // Example: BO ("Fan" becomes BO(Fan, which splits into "BO" and "Fan".
                string insStr = insMatch.Value.Replace("\"", "").Replace(" ", "");
                if (string.IsNullOrEmpty(insStr))
                    continue;

                string[] arrLine = insStr.Split(new char[] { '(' });
                // A name containing "(" splits into more than two parts and is skipped.
                if (arrLine.Length != 2)
                    continue;

                OBJECT_TYPE type = ObjHelper.Str2ObjType(arrLine[0]);
                // Calls whose prefix is not an object type (print("x")) are ignored.
                if (type == OBJECT_TYPE.OBJECT_MAX)
                {
                    continue;
                }


                // The message copies the Lua error layout, e.g. [string "Pgm1"]:12: AI 'Temp' not
                // exist. Throwing stops at the first missing name on the first bad line.
                if (!this.IsObjExist(arrLine[1], type))
                    throw new ApplicationException("[string \"" + strName + "\"]:" + lineNum + ": " +
                    ObjHelper.ObjType2Str(type, true) + " '" + arrLine[1] + "' not exist");
            }

        }
        #endregion

        #region 程序窗口关闭时检查
        /// <summary>
        /// Breakpoints are removed and the session is stopped before closing, so a paused worker is
        /// released.
        /// </summary>
        private void LuaEditor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                if (mRunDoc != null)
                    (mRunDoc.UserControl as EditableDocumentBaseUI).DeleteAllBreakpoints();

                if (barButtonItemStop.Visibility == BarItemVisibility.Always)
                    barButtonItemStop_ItemClick(barButtonItemStop, null);

                // The flags are cleared even when no session was running, so a poll worker started
                // for watched rows also ends.
                bgLuaWorker_CanContinueRun = false;
                bgObjWorker_CanContinueRun = false;
            }
            catch (Exception ee)
            {
                LogHelper.Error(typeof(LuaEditor), ee);
            }

        }

        /// <summary>
        /// Pending changes are offered for saving, and window state and font size are stored for
        /// the next session.
        /// </summary>
        private void LuaEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(SysInfo.GetInstance().Language);

            try
            {
                // Each open document gets the save prompt; a refused permission skips only that
                // document.
                foreach (KeyValuePair<string, ILuaEditDocument> kvp in mDocList)
                {
                    LastOperate(kvp.Value);

                }
                // Window state and bounds are stored as the editor layout for the next session.
                SysInfo.GetInstance().EditorMax = WindowState == FormWindowState.Maximized ? true : false;
                SysInfo.GetInstance().EditorLS = LibHelper.Rect2String(Location, Size);

                // The current document's font size is stored; ShowDocument applies it to documents
                // opened next time.
                if (mCurDoc != null)
                    //Last font size save
                    SysInfo.GetInstance().EditorFontSize
                        = (mCurDoc.UserControl as EditableDocumentBaseUI).GetFontSize();


                // Only the opened handler is removed here; OnDocumentsClosed removes both handlers
                // when it runs.
                DocumentsManager.Instance.DocumentsOpened -= new DocumentsActionHandler(OnDocumentsOpened);
            }
            catch (Exception ee)
            {
                LogHelper.Error(typeof(LuaEditor), ee);
            }
        }


        #endregion

        #region error list parse
        /// <summary>
        /// Panel buttons are told apart by caption text: "clear" empties the list, "copy" copies
        /// all lines.
        /// </summary>
        private void dockPanelErrList_CustomButtonClick(object sender, ButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "clear")
            {
                listBoxControlErrs.Items.Clear();
            }
            if (e.Button.Properties.Caption == "copy")
            {
                string strcopy = "";
                // Items are joined with CRLF, including after the last item.
                foreach (string strItem in listBoxControlErrs.Items)
                {
                    strcopy += strItem + "\r\n";
                }
                // The true argument keeps the text on the clipboard after the application exits.
                Clipboard.SetDataObject(strcopy, true);
            }
        }
        #endregion

        #region ObjectList control
        #region func list event deal
        private void treeListObjList_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            MyTreeList treeList = sender as MyTreeList;
            treeList.MergePreColoumns(2, e);
        }
        /// <summary>
        /// Drops are refused and no drag image is shown, so nodes cannot be moved within this tree.
        /// </summary>
        private void treeListObjList_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }
        private void treeListObjList_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }
        private void treeListObjList_CalcNodeDragImageIndex(object sender, DevExpress.XtraTreeList.CalcNodeDragImageIndexEventArgs e)
        {
            e.ImageIndex = -1;
        }
        #endregion

        #region func list tootip
        /// <summary>
        /// Tooltips: a function group shows its full path and a function shows its declaration.
        /// Object-list types show the object's properties. A debug-list name shows state,
        /// description and binding locations.
        /// </summary>
        private void toolTipControllerTreeNode_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Controls are matched by reference, and each branch below serves one tree.
            if ((System.Object)e.SelectedControl == (System.Object)treeListFunList)
            {
                MyTreeList treeList = (MyTreeList)e.SelectedControl;
                TreeListHitInfo hi = treeList.CalcHitInfo(e.ControlMousePosition);
                // Only cells get a tooltip; headers and empty space return without setting Info.
                if (hi.HitInfoType != HitInfoType.Cell)
                    return;

                string strTooltip = "";
                // Level 0 is a group row; for a function row, the group name comes from its
                // parent.
                string strName = hi.Node.Level == 0 ? hi.Node[ObjHelper.Localize("名称")].ToString() :
                    hi.Node.ParentNode[ObjHelper.Localize("名称")].ToString();


                foreach (var funclist in mDicFuncList)
                {
                    // Groups are matched by file name only, so if two opened files share a name,
                    // the first matching key wins.
                    if (System.IO.Path.GetFileName(funclist.Key) != strName)
                        continue;
                    //文件路径
                    if (hi.Node.Level == 0)
                    {
                        strTooltip = funclist.Key;
                        break;
                    }

                    //方法声明
                    string objname = hi.Node[ObjHelper.Localize("名称")].ToString();
                    foreach (var func in funclist.Value)
                    {
                        if (objname == func.FName)
                        {
                            strTooltip = func.FState;
                            break;
                        }

                    }
                }


                object tooltipInfo = new TreeListCellToolTipInfo(hi.Node, hi.Column, null);
                e.Info = new ToolTipControlInfo(tooltipInfo, strTooltip);
            }

            // Only level-1 rows with a non-empty type cell get a tooltip, and only over the type
            // column.
            if ((System.Object)e.SelectedControl == (System.Object)treeListObjList)
            {
                TreeList treeList = (TreeList)e.SelectedControl;
                TreeListHitInfo hi = treeList.CalcHitInfo(e.ControlMousePosition);
                if (hi == null || hi.Node == null)
                    return;

                if (hi.Node.Level != 1)
                    return;

                //Invalid
                if (string.IsNullOrEmpty(hi.Node[ObjHelper.Localize("类型")].ToString()))
                    return;

                //对象类型tooltip
                if (hi.HitInfoType == HitInfoType.Cell && ObjHelper.Localize("类型") == hi.Column.FieldName)
                {
                    string strName = hi.Node[ObjHelper.Localize("类型")].ToString();
                    // The type cell text is turned into an id, whose type and the current
                    // configuration choose the property table that is listed.
                    UInt32 id = ObjHelper.GetObjId(strName);
                    DataTable tableObj = ObjMgr.GetInstance().GetShowDataTable(ObjHelper.GetObjType(id), SysInfo.GetInstance().CurCfg, id);
                    if (tableObj == null || tableObj.Rows.Count < 1)
                        return;

                    string ttiptext = "";
                    foreach (DataColumn dc in tableObj.Columns)
                    {
                        switch (dc.ColumnName)
                        {
                            // Boolean columns show a localised yes or no.
                            case "ObjectSave":
                            case "OutOfService":
                                {
                                    string strValue = Convert.ToBoolean(tableObj.Rows[0][dc]) ? "yes" : "no";
                                    ttiptext += ObjHelper.Localize(dc.ColumnName) + ": " + ObjHelper.Localize(strValue) + "\n";
                                    break;
                                }
                            // Bindings are separated by ';'. Each is listed on its own indented
                            // line, after a blank line.
                            case "ObjectBind":
                                {
                                    string[] arr = tableObj.Rows[0][dc].ToString().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                    if (arr.Length > 0)
                                    {
                                        ttiptext += "\n" + ObjHelper.Localize(dc.ColumnName) + ": \n";
                                        foreach (string strBind in arr)
                                        {
                                            ttiptext += "  " + strBind + "\n";
                                        }
                                    }
                                    break;
                                }
                            // Any other column is listed only when its value is not empty.
                            default:
                                {
                                    string strValue = tableObj.Rows[0][dc].ToString();
                                    if (!string.IsNullOrEmpty(strValue))
                                        ttiptext += ObjHelper.Localize(dc.ColumnName) + ": " + strValue + "\n";
                                    break;
                                }
                        }


                    }
                    object tooltipInfo = new TreeListCellToolTipInfo(hi.Node, hi.Column, null);
                    e.Info = new ToolTipControlInfo(tooltipInfo, ttiptext);
                }
            }

            // Debug tree: only the name cell of an object row, one whose OBJID is not DBNull, gets
            // the state, description and binding text.
            if ((System.Object)e.SelectedControl == (System.Object)treeListObjs)
            {
                TreeList treeList = (TreeList)e.SelectedControl;
                TreeListHitInfo hi = treeList.CalcHitInfo(e.ControlMousePosition);
                //ObjName
                if (hi.HitInfoType == HitInfoType.Cell && dicTreeColName[TREECOLIDX.TREECOLIDX_OBJNAME] == hi.Column.FieldName
                    && !object.Equals(hi.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]], DBNull.Value))
                {
                    //change dataset state
                    string strToolTip = LanguageHelper.Globalization("State:") + getObjState(hi.Node) + "\n";
                    // Objects without a bind string keep the localised no-binding text.
                    string bind = LanguageHelper.Globalization("No Devie Binding");
                    UInt32 objid = Convert.ToUInt32(hi.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]]);
                    if (dicObjBindString.ContainsKey(objid))
                        bind = dicObjBindString[objid];

                    strToolTip += LanguageHelper.Globalization("Description:") + hi.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_DESC]].ToString() + "\n";
                    // An empty bind string splits into nothing, so the fallback text is shown
                    // right after the Location label.
                    string[] tooltips = bind.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    if (tooltips.Length > 0)
                    {
                        strToolTip += LanguageHelper.Globalization("Location:") + "\n";
                        foreach (string strtip in tooltips)
                        {
                            strToolTip += "  " + strtip + "\n";
                        }
                    }
                    else
                        strToolTip += LanguageHelper.Globalization("Location:") + bind + "\n";

                    object tooltipInfo = new TreeListCellToolTipInfo(hi.Node, hi.Column, null);
                    e.Info = new ToolTipControlInfo(tooltipInfo, strToolTip);
                }
            }

        }

        #endregion

        #region Varibles
        /// <summary>
        /// Needs a live mLua; the columns are name, value and type for every variable the state
        /// reports.
        /// </summary>
        private DataTable GenVarsTable()
        {
            DataTable ret = new DataTable();

            //name,type
            Dictionary<string, LuaVars> vars = mLua.GetAllVars();

            ret.Columns.Add(ObjHelper.Localize("名称"));
            ret.Columns.Add(ObjHelper.Localize("值"));
            ret.Columns.Add(ObjHelper.Localize("类型"));
            // One row per variable, with value and type text taken from mLua for each entry.
            foreach (var var in vars)
            {
                ret.Rows.Add(var.Key,
                    mLua.GetVarValue(var.Value),
                    mLua.GetVarType(var.Value));
            }
            return ret;
        }
        #endregion

        #region Form 关闭时的的检查
        /// <summary>
        /// Unsubscribes first so saving does not retrigger tab refreshes. It then offers to save. A
        /// document with no file on disk goes back to the configuration, but only with permission;
        /// on refusal nothing is saved.
        /// </summary>
        private void LastOperate(ILuaEditDocument doc)
        {
            doc.ModifiedChanged -= new System.EventHandler(OnDocumentModifiedChanged);
            doc.FileNameChanged -= new System.EventHandler(OnDocumentFileNameChanged);
            doc.ReadOnlyChanged -= new EventHandler(Document_ReadOnlyChanged);
            // Unmodified documents get no prompt.
            if (doc.IsModified)
            {
                //弹窗提示保存
                if (AlnoTor.Show("Configuration data has been changed, do you want to save it (yes / no)?",
                    "System Prompt", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    //SAVE
                    string strNewPgm = (doc as EditableDocumentBase).Document.Text;
                    // A document with no file on disk is a configuration program, so its text goes
                    // to the object's Instance or to the host editor.
                    if (!File.Exists(doc.FileName))
                    {
                        if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
                        {
                            AuthCheck dlgAuthCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                            dlgAuthCheck.ShowDialog();
                            return;
                        }
                        if (mObjId != UInt32.MaxValue)
                            ObjMgr.GetInstance().SetObjValue(mObjId, "Instance", strNewPgm);

                        if (mEditor != null)
                            mEditor.Text = strNewPgm;
                    }
                    else
                    {
                        File.WriteAllText(doc.FileName, strNewPgm);
                    }
                }
            }
        }

       

        #endregion

        #region LuaHardwareCharacter
        /// <summary>
        /// Shared handler for the object functions. Argument forms: (name) reads;
        /// (name,"PRESENT_VALUE") reads; (name,"Reli") reads reliability; (name,number[,pri])
        /// writes; (name,non-number[,pri]) writes null; (name,string,number) reads the number but
        /// writes nothing. The name is resolved across all types; the type argument is not
        /// consulted.
        /// </summary>
        private int ObjectControl(IntPtr luaState, OBJECT_TYPE type = OBJECT_TYPE.OBJECT_MAX)
        {
            // For a C function called from Lua, lua_gettop is the number of arguments.
            int n = LuaDLL.lua_gettop(luaState);

            // With no arguments nothing is pushed and 0 results are returned.
            if (n <= 0)
                return 0;

            LuaTypes p1 = default(LuaTypes);
            LuaTypes p2 = default(LuaTypes);
            LuaTypes p3 = default(LuaTypes);
            p1 = LuaDLL.lua_type(luaState, 1);
            // A first argument that is not a string returns 0 results.
            if (p1 != LuaTypes.LUA_TSTRING)
                return 0;


            double dobjvalue = 0;


            // The first argument is the object name that the lookup below uses.
            string objName = LuaDLL.lua_tostring(luaState, 1);
            UInt32 objId = ObjMgr.GetInstance().GetIdByName(objName, OBJECT_TYPE.OBJECT_MAX, false);

            // The second and third argument types are read only when present; otherwise they keep
            // their default.
            if (n >= 2)
                p2 = LuaDLL.lua_type(luaState, 2);
            if (n >= 3)
                p3 = LuaDLL.lua_type(luaState, 3);







            // Reads: one argument, or a string as the second. Example: AI("T1") and AI("T1",
            // "PRESENT_VALUE") both push the present value.
            if (n == 1 || (n == 2 && p2 == LuaTypes.LUA_TSTRING))
            {
                //get value
                if (n == 1)
                {
                    object objvalue = ObjInstMgr.GetInstance().GetPreValue(objId);
                    // Conversion to a Lua number: the string "inactive" gives 0 and any other
                    // string gives 1; a bool gives 0/1; a numeric string has its decimal comma
                    // normalised ("21,5" gives 21.5). Anything else stays 0.
                    if (objvalue is string)
                        dobjvalue = (objvalue.ToString() == "inactive") ? 0 : 1;
                    else if (objvalue is bool)
                        dobjvalue = Convert.ToDouble(objvalue);
                    else if (LibHelper.IsNumeric(objvalue.ToString()))
                        dobjvalue = Convert.ToDouble(objvalue.ToString().Replace(',', '.'), CultureInfo.InvariantCulture);

                }
                else
                {
                    string strACTI = LuaDLL.lua_tostring(luaState, 2);
                    if (strACTI == "PRESENT_VALUE")
                    {
                        object objvalue = ObjInstMgr.GetInstance().GetPreValue(objId);
                        if (objvalue is string)
                            dobjvalue = (objvalue.ToString() == "inactive") ? 0 : 1;
                        else if (objvalue is bool)
                            dobjvalue = Convert.ToDouble(objvalue);
                        else if (LibHelper.IsNumeric(objvalue.ToString()))
                            dobjvalue = Convert.ToDouble(objvalue.ToString().Replace(',', '.'), CultureInfo.InvariantCulture);

                    }
                    else if (strACTI == "AT")
                    {
                        //sim,unsimulation
                    }
                    else if (strACTI == "Reli")
                    {
                        // The reliability enum is shifted by one, so its first value reads as 1 in
                        // Lua.
                        dobjvalue = (int)ObjInstMgr.GetInstance().GetReliable(objId) + 1;
                    }
                }

                // Exactly one number is pushed on the read path, matching the return value of 1.
                LuaDLL.lua_pushnumber(luaState, dobjvalue);
            }

            else if (n == 2 || n == 3)
            {
                if (n == 3 && p2 == LuaTypes.LUA_TSTRING)
                {
                    string strAT = LuaDLL.lua_tostring(luaState, 2);
                    dobjvalue = LuaDLL.lua_tonumber(luaState, 3);


                }
                else
                {
                    // Writes default to priority 16. An out-of-range priority falls back to 16 as
                    // well: 0 and 17 both become 16.
                    int pri = 16;
                    // Example: BO("Fan", 1, 8) writes 1 at priority 8; BO("Fan", 1, 20) writes 1
                    // at 16; BO("Fan", nil) writes null at 16.
                    if (n == 3)
                        pri = (int)LuaDLL.lua_tonumber(luaState, 3);
                    if (pri <= 0 || pri > 16)
                        pri = 16;

                    if (p2 == LuaTypes.LUA_TNUMBER)
                    {
                        dobjvalue = LuaDLL.lua_tonumber(luaState, 2);
                        ObjInstMgr.GetInstance().SetPreValue(objId, dobjvalue, (BacEnum.BACNET_OBJECT_PRIORITY)pri);
                    }
                    else
                    {
                        ObjInstMgr.GetInstance().SetPreValue(objId, null, (BacEnum.BACNET_OBJECT_PRIORITY)pri);
                    }


                }



            }
            return 1;
        }

        /// <summary>
        /// Each wrapper ties one registered Lua name to ObjectControl with its own type; MVControl
        /// serves the name MSV.
        /// </summary>
        private int AIControl(IntPtr luaState)
        {
            return ObjectControl(luaState, OBJECT_TYPE.OBJECT_ANALOG_INPUT);
        }

        private int AOControl(IntPtr luaState)
        {
            return ObjectControl(luaState, OBJECT_TYPE.OBJECT_ANALOG_OUTPUT);
        }

        private int AVControl(IntPtr luaState)
        {
            return ObjectControl(luaState, OBJECT_TYPE.OBJECT_ANALOG_VALUE);
        }

        private int BIControl(IntPtr luaState)
        {
            return ObjectControl(luaState, OBJECT_TYPE.OBJECT_BINARY_INPUT);
        }

        private int BOControl(IntPtr luaState)
        {
            return ObjectControl(luaState, OBJECT_TYPE.OBJECT_BINARY_OUTPUT);
        }

        private int BVControl(IntPtr luaState)
        {
            return ObjectControl(luaState, OBJECT_TYPE.OBJECT_BINARY_VALUE);
        }

        private int MVControl(IntPtr luaState)
        {
            return ObjectControl(luaState, OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE);
        }

        private int LOGPrint(IntPtr luaState)
        {
            return 0;
        }

        #endregion

        #region Obj State Detect
        /// <summary>
        /// Loop flag of BgObjWorker_DoWork. Stop, form closing, opening a cell editor and an empty
        /// watch list all clear it.
        /// </summary>
        private bool bgObjWorker_CanContinueRun = false;
        BackgroundWorker bgObjWorker = new BackgroundWorker();

        /// <summary>
        /// Polls the watched rows once a second. It works on a copy, taken when the count changes,
        /// so the UI thread can edit dicUpdateNodes without breaking enumeration here. It stops
        /// itself when nothing is watched.
        /// </summary>
        private void BgObjWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            bgObjWorker_CanContinueRun = true;
            while (bgObjWorker_CanContinueRun)
            {
                if (dicTempUpNodes.Count != dicUpdateNodes.Count)
                    dicTempUpNodes = new Dictionary<UInt32, TreeListNode>(dicUpdateNodes);

                // The form can close while the worker sleeps; this check keeps it from touching
                // disposed controls.
                if (IsDisposed)
                    return;

                // updateNodes marshals to the UI thread, so the tree is touched there even though
                // this runs on the worker.
                updateNodes(dicTempUpNodes);
                if (dicUpdateNodes.Count <= 0)
                    bgObjWorker_CanContinueRun = false;
                // The first refresh happens at once, and the sleep follows it.
                Thread.Sleep(1000);
            }
        }
        #endregion
        #endregion 界面控制

        #region ObjectList control
        #region Tree Table UI Refrush

        /// <summary>
        /// Refreshes one leaf from the simulator under viewLock. When the value shows as "null",
        /// out-of-service and reliability are left as they were.
        /// </summary>
        private void updateNode(TreeListNode node)
        {
            if (node == null)
                return;

            // The user-id column selects the simulated object and its type.
            UInt32 objid = Convert.ToUInt32(node[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]]);
            OBJECT_TYPE type = ObjHelper.GetObjType(objid);

            //object value change
            lock (MyTreeList.viewLock)
            {
                // The texts stored by UpdateDebugList give the display text. The multi-state text
                // still carries its leading ';', so state n is item n.
                string strActTxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_ACTXT]).ToString();
                string strInActTxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_INACTXT]).ToString();
                string strStateTxt = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_STATETXT]).ToString();
                // The simulated present value, turned into display text below.
                string strOrgValue = ObjInstMgr.GetInstance().GetPreValue(objid).ToString();
                String strNewValue = "";
                if (type >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT && type <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE)
                    strNewValue = DevMgr.str2ShowText(type, strOrgValue,
                        new List<string>() { strActTxt, strInActTxt });
                else if (type == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                    strNewValue = DevMgr.str2ShowText(type, strOrgValue, strStateTxt.Split(new char[] { ';' }).ToList());
                else
                    strNewValue = DevMgr.str2ShowText(type, strOrgValue, null);

                node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE], strNewValue);

                if (node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE]).ToString()
                    == LanguageHelper.Globalization("null"))
                {
                    return;
                }

                //out of service and reliable
                node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER], ObjInstMgr.GetInstance().GetOutSrv(objid));
                node.SetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_RELIABLE], ObjInstMgr.GetInstance().GetReliable(objid).relia2Str());
            }

            // The checkbox mirrors out-of-service; the conversion can throw on non-boolean text,
            // which is logged.
            try
            {
                //check outofserveive or not
                if (Convert.ToBoolean(node[dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER]]))
                    node.TreeList.SetNodeCheckState(node, CheckState.Checked, true);
                else
                    node.TreeList.SetNodeCheckState(node, CheckState.Unchecked, true);
            }
            catch (System.Exception e)
            {
                LogHelper.Error(typeof(ObjShow), e);
            }


        }

        protected delegate void UpdateNodes(Dictionary<uint, DevExpress.XtraTreeList.Nodes.TreeListNode> dicNodes);
        /// <summary>
        /// Invoke is synchronous, so the poll worker starts its sleep only after every watched row
        /// is redrawn.
        /// </summary>
        private void updateNodes(Dictionary<uint, DevExpress.XtraTreeList.Nodes.TreeListNode> dicNodes)
        {
            if (this.treeListObjs.InvokeRequired)
            {
                this.treeListObjs.Invoke(new UpdateNodes(updateNodes), new object[] { dicNodes });
            }
            else
            {
                foreach (KeyValuePair<UInt32, TreeListNode> kvp in dicNodes)
                {
                    updateNode(kvp.Value);
                }
            }
        }


        #endregion

        #region TreeList Operate
        /// <summary>
        /// After rebinding, group rows get a DevInfo tag and leaf checkboxes are set from the
        /// out-of-service column.
        /// </summary>
        private void treeListObjs_NodesReloaded(object sender, EventArgs e)
        {
            // Runs after each rebind of treeListObjs.
            TreeList treelistobj = sender as TreeList;
            foreach (TreeListNode pnode in treelistobj.Nodes)
            {


                // Group rows get a DevInfo built from the text in their first column.
                if (pnode.HasChildren)
                {
                    pnode.Tag = new PELNOZA.DevInfo(pnode[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJIDX]].ToString());
                }


                // Only children marked out of service are checked here; the others keep the state
                // they got from the rebind.
                foreach (TreeListNode node in pnode.Nodes)
                {
                    //check outofserveive or not
                    if (Convert.ToBoolean(node[dicTreeColName[TREECOLIDX.TREECOLIDX_OUTSER]]))
                        treelistobj.SetNodeCheckState(node, CheckState.Checked, true);
                }
            }

        }

        //External repository
        private void treeListObjs_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            MyTreeList treeList = sender as MyTreeList;
            treeList.MergePreColoumns(2, e);
        }

        /// <summary>
        /// Group boxes keep their default look; leaves that cannot be checked are drawn disabled.
        /// </summary>
        private void treeListObjs_CustomDrawNodeCheckBox(object sender, DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventArgs e)
        {
            if (e.Node.HasChildren)
                return;
            if (!isBoxCanCheck(e.Node))
                e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Disabled;

        }

        /// <summary>
        /// Out-of-service overrides reliability. Reliability text is shown only when it differs
        /// from no-fault.
        /// </summary>
        private string getObjState(TreeListNode node)
        {
            // A box that cannot be checked never counts as out of service, whatever its check
            // state.
            bool isOutSer = isBoxCanCheck(node) ? node.CheckState == CheckState.Checked : false;
            if (isOutSer)
                return LanguageHelper.Globalization("Out of Service");
            string strOkState = LanguageHelper.Globalization("Normal ");
            string strReliable = node[dicTreeColName[TREECOLIDX.TREECOLIDX_RELIABLE]].ToString();
            // The reliability text is parsed back to the enum, and any fault shows its localised
            // text instead of Normal.
            BacEnum.BACNET_RELIABILITY rel = DevMgr.str2reliable(strReliable);
            if (rel != BacEnum.BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED)
                strOkState = ObjHelper.Localize(strReliable);
            return strOkState;
        }

        /// <summary>
        /// Icon priority: a reliability fault first (over/under range is a warning, anything else
        /// an error), then out-of-service (warning). Otherwise an I/O or value object without a
        /// device binding shows as unbound.
        /// </summary>
        private ObjShow.IMGIDX getImageIndex(TreeListNode node)
        {
            string strReliable = node[dicTreeColName[TREECOLIDX.TREECOLIDX_RELIABLE]].ToString();
            BacEnum.BACNET_RELIABILITY rel = DevMgr.str2reliable(strReliable);

            bool issel = isBoxCanCheck(node) ? node.CheckState == CheckState.Checked : false;
            if (rel != BacEnum.BACNET_RELIABILITY.RELIABILITY_NO_FAULT_DETECTED)
            {
                if (rel == BacEnum.BACNET_RELIABILITY.RELIABILITY_OVER_RANGE
                    || rel == BacEnum.BACNET_RELIABILITY.RELIABILITY_UNDER_RANGE)
                    return ObjShow.IMGIDX.IMGIDX_OBJWARN;
                else
                    return ObjShow.IMGIDX.IMGIDX_OBJERROR;
            }
            else if (issel)
                return ObjShow.IMGIDX.IMGIDX_OBJWARN;
            else
            {
                //Default
                string strObjId = node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]].ToString();
                // The type comes from the OBJID column; a row without one gets the normal group
                // icon.
                if (!string.IsNullOrEmpty(strObjId))
                {
                    UInt32 objid = Convert.ToUInt32(strObjId);
                    OBJECT_TYPE type = ObjHelper.GetObjType(objid);
                    // Only I/O, value and accumulator objects show as unbound when they lack a
                    // binding; other types show normal.
                    switch (type)
                    {
                        case OBJECT_TYPE.OBJECT_ANALOG_INPUT:
                        case OBJECT_TYPE.OBJECT_ANALOG_OUTPUT:
                        case OBJECT_TYPE.OBJECT_ANALOG_VALUE:
                        case OBJECT_TYPE.OBJECT_BINARY_INPUT:
                        case OBJECT_TYPE.OBJECT_BINARY_OUTPUT:
                        case OBJECT_TYPE.OBJECT_BINARY_VALUE:
                        case OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE:
                        case OBJECT_TYPE.OBJECT_ACCUMULATOR:
                            {
                                if (!dicObjBindString.ContainsKey(objid))
                                    return ObjShow.IMGIDX.IMGIDX_OBJUNBIND;
                                break;
                            }
                        default: break;

                    }

                }
                else
                {
                    return ObjShow.IMGIDX.IMGIDX_COBJNORMAL;
                }

                return ObjShow.IMGIDX.IMGIDX_OBJNORMAL;
            }

        }

        /// <summary>
        /// A group shows an error as soon as one child is in error. Otherwise any warning or
        /// unbound child turns the group to warning.
        /// </summary>
        private void treeListObjs_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            // Example: children with warning, normal and error icons give the group the error
            // icon, and the loop stops at the error. Warning and normal give the warning icon.
            if (e.Node.HasChildren)
            {
                e.SelectImageIndex = (int)ObjShow.IMGIDX.IMGIDX_COBJNORMAL;
                foreach (TreeListNode node in e.Node.Nodes)
                {
                    ObjShow.IMGIDX err = getImageIndex(node);
                    if (err == ObjShow.IMGIDX.IMGIDX_OBJERROR)
                    {
                        e.SelectImageIndex = (int)ObjShow.IMGIDX.IMGIDX_COBJERROR;
                        break;
                    }
                    else if (err == ObjShow.IMGIDX.IMGIDX_OBJWARN || err == ObjShow.IMGIDX.IMGIDX_OBJUNBIND)
                        e.SelectImageIndex = (int)ObjShow.IMGIDX.IMGIDX_COBJWARN;

                }
            }
            else
            {
                e.SelectImageIndex = (int)getImageIndex(e.Node);
            }
        }

        /// <summary>
        /// For a group, the children checked right now are recorded and the new state is forced to
        /// Unchecked. Clicking a group can therefore only clear out-of-service on those children,
        /// never set it.
        /// </summary>
        private void treeListObjs_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            //Before Does not mean the CheckState is true
            if ((e.CanCheck = isBoxCanCheck(e.Node)) && e.Node.HasChildren)
            {
                e.State = CheckState.Unchecked;
                lstChkBoxOutSer.Clear();
                foreach (TreeListNode node in e.Node.Nodes)
                {
                    if (node.CheckState == CheckState.Checked)
                        lstChkBoxOutSer.Add(Convert.ToUInt32(node[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]]));
                }
            }
        }

        private void treeListObjs_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // A leaf sets out-of-service in the simulator to its new check state.
            if (!e.Node.HasChildren)
            {
                bool bres = ObjInstMgr.GetInstance().SetOutSrv(
                        Convert.ToUInt32(e.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]]),
                        e.Node.CheckState == CheckState.Checked);

                // When the simulator rejects the change, the checkbox is flipped back so it keeps
                // matching the stored state.
                if (!bres)
                    e.Node.CheckState = e.Node.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
                // Once back in service, the row is refreshed from the simulator at once.
                if (e.Node.CheckState == CheckState.Unchecked)
                    updateNode(e.Node);
            }
            else
            {
                //only the old while check have right
                foreach (TreeListNode node in e.Node.Nodes)
                {
                    // Only children recorded in BeforeCheckNode return to service; a child the
                    // simulator refuses is checked again.
                    UInt32 objid = Convert.ToUInt32(node[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]]);
                    if (lstChkBoxOutSer.Contains(objid))
                    {
                        bool bres = ObjInstMgr.GetInstance().SetOutSrv(objid, false);
                        if (!bres)
                            node.CheckState = CheckState.Checked;
                        updateNode(node);
                    }


                }
            }
        }

        /// <summary>
        /// Inputs (AI, BI) may be edited only while out of service; other value objects are always
        /// editable. The poll thread is stopped while editing so it does not overwrite the cell;
        /// HiddenEditor restarts it.
        /// </summary>
        private void treeListObjs_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TreeList tree = sender as TreeList;
            TreeListNode node = tree.FocusedNode;
            // Groups use id 0, and the group test below cancels them before the type matters.
            UInt32 objid = tree.FocusedNode.HasChildren ? 0 : Convert.ToUInt32(node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]]);
            OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            if (tree.FocusedNode.HasChildren
                || tree.FocusedColumn.FieldName != dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE]
                || (node.CheckState == CheckState.Unchecked
                    && (type == OBJECT_TYPE.OBJECT_ANALOG_INPUT || type == OBJECT_TYPE.OBJECT_BINARY_INPUT)))
            {
                e.Cancel = true;
            }
            else
            {
                //原值提取
                orgPresNode = node;
                // The row and its current text are kept for CellValueChanged, which compares
                // against them.
                strOrgPresValue = node[dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE]].ToString();

                //check the update thread
                bgObjWorker_CanContinueRun = false;
            }
        }
        /// <summary>
        /// The poll worker restarts only when rows are still watched and it is not already running.
        /// </summary>
        private void treeListObjs_HiddenEditor(object sender, EventArgs e)
        {
            //check the update thread
            if (dicUpdateNodes.Count > 0)
                if (!bgObjWorker.IsBusy)
                    bgObjWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Supplies a drop-down for binary and multi-state values. The binary list is inactive text
        /// then active text. For BI free typing is disabled, and a BI not out of service gets no
        /// editor.
        /// </summary>
        private void treeListObjs_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            // Only the present-value column of the focused row gets a custom editor.
            if (e.Column.FieldName != dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE])
                return;

            TreeList tree = sender as TreeList;
            if (tree.FocusedNode != e.Node)
                return;

            UInt32 objid = e.Node.HasChildren ? 0 : Convert.ToUInt32(e.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]]);
            OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            // The shared combo's items are cleared every time, so they never carry over from
            // another row.
            repositoryItemComboBoxValue.Items.Clear();

            if (type >= OBJECT_TYPE.OBJECT_BINARY_INPUT
                && type <= OBJECT_TYPE.OBJECT_BINARY_VALUE)
            {
                // Outputs and values always get the list; an input gets it only while out of
                // service.
                if (type != OBJECT_TYPE.OBJECT_BINARY_INPUT || e.Node.CheckState == CheckState.Checked)
                {
                    string strActText = e.Node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_ACTXT]).ToString();
                    string strInActText = e.Node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_INACTXT]).ToString();
                    // An input's value can only be picked from the list; outputs and values also
                    // accept typed text, such as a ":priority" suffix.
                    repositoryItemComboBoxValue.TextEditStyle = type == OBJECT_TYPE.OBJECT_BINARY_INPUT ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
                    repositoryItemComboBoxValue.Items.AddRange(new List<string>() { strInActText, strActText });
                    // Items[0] is repositoryItemComboBoxValue, the one item the designer adds to
                    // persistentRepository.
                    e.RepositoryItem = persistentRepository.Items[0];
                }
                else
                {
                    e.RepositoryItem = null;
                }
            }
            else if (type == OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
            {
                string strStateText = e.Node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_STATETXT]).ToString();
                if (!string.IsNullOrEmpty(strStateText))
                {
                    repositoryItemComboBoxValue.TextEditStyle = TextEditStyles.Standard;
                    // Empty entries are removed, so the stored leading ';' adds no blank item.
                    repositoryItemComboBoxValue.Items.AddRange(
                        strStateText.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList()
                        );
                    e.RepositoryItem = persistentRepository.Items[0];
                }
                else
                {
                    e.RepositoryItem = null;
                }
            }


        }

        /// <summary>
        /// Applies a typed present value in the form "value:priority". Examples: "21,5:8" writes
        /// 21.5 at priority 8. ":8" writes null at priority 8. Without a priority,
        /// MAX_BACNET_NO_PRIORITY is used. Nothing is written when the text is empty or unchanged
        /// from the value captured in ShowingEditor.
        /// </summary>
        private void treeListObjs_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {

            TreeList tree = sender as TreeList;
            // The node captured when the editor opened is used, not the focused node, because
            // focus can move before this event fires.
            TreeListNode node = orgPresNode;
            // Nothing was captured in ShowingEditor, so there is nothing to apply.
            if (node == null)
                return;

            UInt32 objid = node.HasChildren ? 0 : Convert.ToUInt32(node[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]]);
            OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            // The same rules as in ShowingEditor apply: only leaf present values, and inputs only
            // while out of service.
            if (node.HasChildren
                || e.Column.FieldName != dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE]
                || (node.CheckState == CheckState.Unchecked
                    && (type == OBJECT_TYPE.OBJECT_ANALOG_INPUT || type == OBJECT_TYPE.OBJECT_BINARY_INPUT)))
            {
                return;
            }


            string strNewPresValue = node[dicTreeColName[TREECOLIDX.TREECOLIDX_PRESVALUE]].ToString();
            if (!string.IsNullOrEmpty(strNewPresValue)
                && !string.IsNullOrEmpty(strOrgPresValue) && strNewPresValue != strOrgPresValue)
            {
                double dobjvalue = 0;
                BacEnum.BACNET_OBJECT_PRIORITY pri = BacEnum.BACNET_OBJECT_PRIORITY.MAX_BACNET_NO_PRIORITY;

                string[] arrTemp = strNewPresValue.Split(new char[] { ':' });
                if (arrTemp.Length >= 1)
                {
                    //处理优先级
                    if (arrTemp.Length >= 2 && LibHelper.IsUnsign(arrTemp[1].Replace(',', '.').Trim()))
                        pri = (BacEnum.BACNET_OBJECT_PRIORITY)Convert.ToInt32(arrTemp[1].Replace(',', '.').Trim());


                    if (string.IsNullOrEmpty(arrTemp[0]))
                        ObjInstMgr.GetInstance().SetPreValue(objid, null, pri);
                    else if (type >= OBJECT_TYPE.OBJECT_BINARY_INPUT
                          && type <= OBJECT_TYPE.OBJECT_BINARY_VALUE)
                    {
                        string strActText = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_ACTXT]).ToString();
                        string strInActText = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_INACTXT]).ToString();
                        // For binary objects the text must equal the active or inactive text
                        // exactly. Any other text writes nothing.
                        if (arrTemp[0] == strActText)
                            ObjInstMgr.GetInstance().SetPreValue(objid, 1, pri);
                        // Example: with active text On and inactive text Off, "On:8" writes 1 at
                        // priority 8, and "Off" writes 0 with no priority.
                        if (arrTemp[0] == strInActText)
                            ObjInstMgr.GetInstance().SetPreValue(objid, 0, pri);

                    }
                    else if (type == OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE)
                    {
                        // Example: stored text ";Off;On" with "On" gives index 2; an unknown text
                        // gives -1. Without state texts, an unsigned number is used as it is.
                        string strStateText = node.GetValue(dicTreeColName[TREECOLIDX.TREECOLIDX_STATETXT]).ToString();
                        if (!string.IsNullOrEmpty(strStateText))
                            dobjvalue = strStateText.Split(new char[] { ';' }).ToList().IndexOf(arrTemp[0]);
                        else if (LibHelper.IsUnsign(arrTemp[0]))
                            dobjvalue = Convert.ToDouble(arrTemp[0].Replace(',', '.').Trim());

                        // State numbers start at 1, so zero and negative results write nothing.
                        if (dobjvalue > 0)
                            ObjInstMgr.GetInstance().SetPreValue(objid, dobjvalue, pri);
                    }
                    else if (LibHelper.IsNumeric(arrTemp[0].Replace(',', '.').Trim()))
                    {
                        // Other types accept a number with either decimal mark; text that is not
                        // numeric writes nothing.
                        dobjvalue = Convert.ToDouble(arrTemp[0].Replace(',', '.').Trim(), CultureInfo.InvariantCulture);
                        ObjInstMgr.GetInstance().SetPreValue(objid, dobjvalue, pri);
                    }
                }

                // The captured text is cleared, so a second CellValueChanged for the same edit
                // writes nothing and only redraws the row.
                strOrgPresValue = "";
                // After a write, node is null and the updateNode call below does nothing, so the
                // typed text stays until the next refresh. Edits that wrote nothing are redrawn
                // from the simulated value.
                node = null;

            }

            updateNode(node);
        }





        /// <summary>
        /// Calendar and schedule objects never get a usable checkbox. A group is judged by its
        /// display text in type grouping only, so in device grouping every group is checkable. A
        /// leaf without an id is not checkable.
        /// </summary>
        private bool isBoxCanCheck(TreeListNode node)
        {
            if (node == null)
                return false;

            if (node.HasChildren)
            {
                if (stype == ObjShow.OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE)
                {
                    // The group's first-column display text is compared with the recorded calendar
                    // and schedule captions.
                    string ObjType = node.GetDisplayText(dicTreeColName[TREECOLIDX.TREECOLIDX_OBJIDX]);
                    if (dicObjTypeName.ContainsKey(ObjHelper.OBJECT_TYPE.OBJECT_CALENDAR)
                        && ObjType == dicObjTypeName[ObjHelper.OBJECT_TYPE.OBJECT_CALENDAR])
                        return false;

                    if (dicObjTypeName.ContainsKey(ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE)
                        && ObjType == dicObjTypeName[ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE])
                        return false;
                }
            }
            else
            {
                // Leaves are judged by the type of their OBJID.
                string objid_str = node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]].ToString();
                if (!string.IsNullOrEmpty(objid_str))
                {
                    ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(Convert.ToUInt32(objid_str));
                    if (type == OBJECT_TYPE.OBJECT_CALENDAR)
                        return false;
                    if (type == OBJECT_TYPE.OBJECT_SCHEDULE)
                        return false;
                }
                else
                    return false;

            }

            return true;
        }

        #endregion

        #region Mouse Click Event
        private void treeListObjs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// A right click only opens the menu; Update is offered for leaf rows, and the row is
        /// remembered for barButtonItemUpdate. A left click on a leaf refreshes it once.
        /// </summary>
        private void treeListObjs_MouseClick(object sender, MouseEventArgs e)
        {
            // Hit info uses the current cursor position, converted to tree coordinates, rather
            // than the event's point.
            TreeList tree = sender as TreeList;
            TreeListHitInfo hi = tree.CalcHitInfo(tree.PointToClient(Control.MousePosition));
            //need mouse up edit
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                BarItemVisibility bivisible = BarItemVisibility.Always;
                // Empty space and group rows hide Update; a leaf row is remembered for it.
                if (hi.Node == null || hi.Node.HasChildren)
                    bivisible = BarItemVisibility.Never;
                else
                    mUpdateNode = hi.Node;

                barButtonItemUpdate.Visibility = bivisible;
                // The menu opens at the cursor on any right click, even over empty space.
                popupMenuRight.ShowPopup(System.Windows.Forms.Cursor.Position);
                return;
            }

            if (hi.Node == null)
                return;
            // Group rows have no id and are skipped.
            object objid = hi.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_OBJID]];
            if (object.Equals(objid, DBNull.Value))
                return;

            // A left click on an object row refreshes its values once, whether or not it is
            // watched.
            updateNode(hi.Node);
        }


        /// <summary>
        /// Watched rows get a background chosen by text brightness. An average RGB over 120 means
        /// light text and gives DarkGray; white text (255) therefore gets DarkGray, black text gets
        /// the yellow.
        /// </summary>
        private void treeListObjs_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Only leaf rows with a user id can be watched.
            if (e.Node.HasChildren)
                return;
            object objId = e.Node[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]];
            if (object.Equals(objId, DBNull.Value))
                return;
            UInt32 userid = Convert.ToUInt32(objId.ToString());

            //Refrush and Store
            if (dicUpdateNodes.ContainsKey(userid))
            {
                Color OColor = e.Appearance.ForeColor;
                // Example: ForeColor (200, 200, 200) averages 200 and gets DarkGray; (0, 0, 0)
                // averages 0 and gets LightGoldenrodYellow.
                int average = ((int)OColor.R + (int)OColor.G + (int)OColor.B) / 3;

                Color wbcolor = average > 120 ? Color.DarkGray : Color.LightGoldenrodYellow;
                e.Appearance.BackColor = wbcolor;

            }

        }

        /// <summary>
        /// Toggles a row in the watch list, which holds at most 10 rows. An 11th is ignored, but
        /// the poll thread is still started.
        /// </summary>
        private void barButtonItemUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // mUpdateNode is the leaf recorded by the last right click that showed this item.
            object objId = mUpdateNode[dicTreeColName[TREECOLIDX.TREECOLIDX_USERID]];
            if (object.Equals(objId, DBNull.Value))
                return;
            UInt32 userid = Convert.ToUInt32(objId.ToString());
            OBJECT_TYPE type = ObjHelper.GetObjType(userid);

            lock (upobjlock)
            {
                if (!dicUpdateNodes.ContainsKey(userid))
                {
                    if (dicUpdateNodes.Count < 10)
                        dicUpdateNodes.Add(userid, mUpdateNode);

                    if (!bgObjWorker.IsBusy)
                        bgObjWorker.RunWorkerAsync();
                }
                else
                {
                    // Removing the last row lets the worker stop itself on its next pass.
                    dicUpdateNodes.Remove(userid);
                }
            }
            // The repaint runs NodeCellStyle, which marks watched rows.
            treeListObjs.Refresh();
        }

        #region 右击菜单的动作
        /// <summary>
        /// If any top-level group is expanded, everything collapses; otherwise everything expands.
        /// </summary>
        private void barButtonItemFS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only top-level groups are inspected for the expanded test.
            bool bexp = false;
            foreach (TreeListNode node in treeListObjs.Nodes)
            {
                if (node.Expanded)
                {
                    bexp = true;
                    break;
                }
            }

            if (bexp)
                treeListObjs.CollapseAll();
            else
                treeListObjs.ExpandAll();
        }

        /// <summary>
        /// With the watch list empty, the poll worker stops on its next pass, and the repaint
        /// removes the row marks.
        /// </summary>
        private void barButtonItemClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            lock (upobjlock)
            {
                dicUpdateNodes.Clear();
            }
            this.treeListObjs.Refresh();
        }

        /// <summary>
        /// Switching the grouping rebuilds every node, so watched nodes are dropped first.
        /// </summary>
        private void barButtonItemTD_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (stype == ObjShow.OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE)
                stype = ObjShow.OBJSHOWTYPE.OBJSHOWTYPE_DEVICE;
            else
                stype = ObjShow.OBJSHOWTYPE.OBJSHOWTYPE_OBJTYPE;

            lock (upobjlock)
            {
                dicUpdateNodes.Clear();
            }
            // The tree is rebuilt in the new grouping.
            UpdateDebugList();
        }


        /// <summary>
        /// Reinitialises simulated values and rebuilds the tree, dropping watched rows.
        /// </summary>
        private void barButtonItemReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            lock (upobjlock)
            {
                dicUpdateNodes.Clear();
            }
            // The simulated objects are reinitialised before the tree is rebuilt from them.
            ObjInstMgr.GetInstance().Init();
            UpdateDebugList();
        }
        #endregion
        #endregion

        #region 界面属性控制
        private void treeListObjs_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        private void treeListObjs_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        private void treeListObjs_CalcNodeDragImageIndex(object sender, DevExpress.XtraTreeList.CalcNodeDragImageIndexEventArgs e)
        {
            e.ImageIndex = -1;
        }

        /// <summary>
        /// Row numbers are shown 1-based next to each variable.
        /// </summary>
        private void gridViewVars_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are not data rows and keep their own text; handle 0 shows 1.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        #endregion
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer components are disposed first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. treeListObjs gets its eleven columns in TREECOLIDX
        /// order, which dicTreeColName relies on; dockPanelLocalVars starts hidden, and Step and
        /// Stop start invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions1 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions2 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LuaEditor));
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelLocalVars = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControlVars = new DevExpress.XtraGrid.GridControl();
            this.gridViewVars = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dockPanelErrList = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.listBoxControlErrs = new DevExpress.XtraEditors.ListBoxControl();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelObjList = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeListObjList = new MyTreeList();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCut = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPaste = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRedo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRun = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStep = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.toolTipControllerTreeNode = new DevExpress.Utils.ToolTipController(this.components);
            this.controlContainer4 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeListObjs = new MyTreeList();
            this.treeListColumnObjNum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnObjName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnObjVal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnObjId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnUserId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnReliable = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnOutSer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDesc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnActTxt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnInactTxt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnStateText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.persistentRepository = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.repositoryItemComboBoxValue = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.imageCollectionState = new DevExpress.Utils.ImageCollection(this.components);
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeListFunList = new MyTreeList();
            this.dockPanelDebugList = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelFunList = new DevExpress.XtraBars.Docking.DockPanel();
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemFS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTD = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReset = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuRight = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanelLocalVars.SuspendLayout();
            this.controlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVars)).BeginInit();
            this.dockPanelErrList.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlErrs)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanelObjList.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            this.controlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionState)).BeginInit();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListFunList)).BeginInit();
            this.dockPanelDebugList.SuspendLayout();
            this.dockPanelFunList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRight)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelLocalVars});
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1,
            this.dockPanelFunList,
            this.dockPanelErrList});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // dockPanelLocalVars
            // 
            this.dockPanelLocalVars.Controls.Add(this.controlContainer3);
            this.dockPanelLocalVars.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelLocalVars.FloatSize = new System.Drawing.Size(200, 271);
            this.dockPanelLocalVars.ID = new System.Guid("972dd32d-017b-4634-aa4d-6cf28968e2a9");
            resources.ApplyResources(this.dockPanelLocalVars, "dockPanelLocalVars");
            this.dockPanelLocalVars.Name = "dockPanelLocalVars";
            this.dockPanelLocalVars.OriginalSize = new System.Drawing.Size(307, 150);
            this.dockPanelLocalVars.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelLocalVars.SavedIndex = 0;
            this.dockPanelLocalVars.SavedParent = this.dockPanelErrList;
            this.dockPanelLocalVars.SavedSizeFactor = 1.00163D;
            this.dockPanelLocalVars.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer3
            // 
            this.controlContainer3.Controls.Add(this.gridControlVars);
            resources.ApplyResources(this.controlContainer3, "controlContainer3");
            this.controlContainer3.Name = "controlContainer3";
            // 
            // gridControlVars
            // 
            resources.ApplyResources(this.gridControlVars, "gridControlVars");
            this.gridControlVars.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlVars.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlVars.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlVars.EmbeddedNavigator.Anchor")));
            this.gridControlVars.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlVars.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlVars.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlVars.EmbeddedNavigator.ImeMode")));
            this.gridControlVars.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlVars.EmbeddedNavigator.TextLocation")));
            this.gridControlVars.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlVars.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlVars.MainView = this.gridViewVars;
            this.gridControlVars.Name = "gridControlVars";
            this.gridControlVars.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVars});
            // 
            // gridViewVars
            // 
            this.gridViewVars.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewVars.AppearancePrint.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewVars.AppearancePrint.OddRow.BackColor2")));
            this.gridViewVars.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewVars.AppearancePrint.OddRow.ForeColor = System.Drawing.Color.LightGray;
            this.gridViewVars.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewVars.GridControl = this.gridControlVars;
            this.gridViewVars.IndicatorWidth = 40;
            this.gridViewVars.Name = "gridViewVars";
            this.gridViewVars.OptionsBehavior.Editable = false;
            this.gridViewVars.OptionsBehavior.ReadOnly = true;
            this.gridViewVars.OptionsFind.FindNullPrompt = "";
            this.gridViewVars.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewVars.OptionsSelection.MultiSelect = true;
            this.gridViewVars.OptionsView.ColumnAutoWidth = false;
            this.gridViewVars.OptionsView.ShowGroupPanel = false;
            this.gridViewVars.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewVars_CustomDrawRowIndicator);
            // 
            // dockPanelErrList
            // 
            this.dockPanelErrList.Controls.Add(this.dockPanel1_Container);
            resources.ApplyResources(customHeaderButtonImageOptions1, "customHeaderButtonImageOptions1");
            resources.ApplyResources(customHeaderButtonImageOptions2, "customHeaderButtonImageOptions2");
            this.dockPanelErrList.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton(resources.GetString("dockPanelErrList.CustomHeaderButtons"), ((bool)(resources.GetObject("dockPanelErrList.CustomHeaderButtons1"))), customHeaderButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("dockPanelErrList.CustomHeaderButtons2"))), resources.GetString("dockPanelErrList.CustomHeaderButtons3"), ((int)(resources.GetObject("dockPanelErrList.CustomHeaderButtons4"))), ((bool)(resources.GetObject("dockPanelErrList.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dockPanelErrList.CustomHeaderButtons6"))), ((bool)(resources.GetObject("dockPanelErrList.CustomHeaderButtons7"))), ((bool)(resources.GetObject("dockPanelErrList.CustomHeaderButtons8"))), ((bool)(resources.GetObject("dockPanelErrList.CustomHeaderButtons9"))), serializableAppearanceObject1, resources.GetObject("dockPanelErrList.CustomHeaderButtons10"), ((int)(resources.GetObject("dockPanelErrList.CustomHeaderButtons11")))),
            new DevExpress.XtraBars.Docking.CustomHeaderButton(resources.GetString("dockPanelErrList.CustomHeaderButtons12"), ((bool)(resources.GetObject("dockPanelErrList.CustomHeaderButtons13"))), customHeaderButtonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("dockPanelErrList.CustomHeaderButtons14"))), resources.GetString("dockPanelErrList.CustomHeaderButtons15"), ((int)(resources.GetObject("dockPanelErrList.CustomHeaderButtons16"))), ((bool)(resources.GetObject("dockPanelErrList.CustomHeaderButtons17"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dockPanelErrList.CustomHeaderButtons18"))), ((bool)(resources.GetObject("dockPanelErrList.CustomHeaderButtons19"))), ((bool)(resources.GetObject("dockPanelErrList.CustomHeaderButtons20"))), ((bool)(resources.GetObject("dockPanelErrList.CustomHeaderButtons21"))), serializableAppearanceObject2, resources.GetObject("dockPanelErrList.CustomHeaderButtons22"), ((int)(resources.GetObject("dockPanelErrList.CustomHeaderButtons23"))))});
            this.dockPanelErrList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelErrList.FloatVertical = true;
            this.dockPanelErrList.ID = new System.Guid("ac75aef7-7596-4e14-a55f-40ff35da51a5");
            resources.ApplyResources(this.dockPanelErrList, "dockPanelErrList");
            this.dockPanelErrList.Name = "dockPanelErrList";
            this.dockPanelErrList.OriginalSize = new System.Drawing.Size(200, 137);
            this.dockPanelErrList.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelErrList.SavedIndex = 2;
            this.dockPanelErrList.SavedSizeFactor = 0.99837D;
            this.dockPanelErrList.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.dockPanelErrList_CustomButtonClick);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.listBoxControlErrs);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // listBoxControlErrs
            // 
            resources.ApplyResources(this.listBoxControlErrs, "listBoxControlErrs");
            this.listBoxControlErrs.Name = "listBoxControlErrs";
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanelObjList;
            this.panelContainer1.Controls.Add(this.dockPanelObjList);
            this.panelContainer1.Controls.Add(this.dockPanelDebugList);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.panelContainer1.FloatSize = new System.Drawing.Size(150, 200);
            this.panelContainer1.ID = new System.Guid("41b9014a-b82a-4a96-b769-7cd6ba501ce4");
            resources.ApplyResources(this.panelContainer1, "panelContainer1");
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(300, 200);
            this.panelContainer1.Tabbed = true;
            // 
            // dockPanelObjList
            // 
            this.dockPanelObjList.Controls.Add(this.controlContainer2);
            this.dockPanelObjList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelObjList.FloatSize = new System.Drawing.Size(150, 200);
            this.dockPanelObjList.ID = new System.Guid("560f7df2-82f5-4970-8a61-c2803989ba0a");
            resources.ApplyResources(this.dockPanelObjList, "dockPanelObjList");
            this.dockPanelObjList.Name = "dockPanelObjList";
            this.dockPanelObjList.OriginalSize = new System.Drawing.Size(293, 593);
            // 
            // controlContainer2
            // 
            this.controlContainer2.Controls.Add(this.treeListObjList);
            resources.ApplyResources(this.controlContainer2, "controlContainer2");
            this.controlContainer2.Name = "controlContainer2";
            // 
            // treeListObjList
            // 
            this.treeListObjList.AllowDrop = true;
            this.treeListObjList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.treeListObjList, "treeListObjList");
            this.treeListObjList.MenuManager = this.ribbonControl;
            this.treeListObjList.Name = "treeListObjList";
            this.treeListObjList.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeListObjList.OptionsBehavior.Editable = false;
            this.treeListObjList.OptionsBehavior.ReadOnly = true;
            this.treeListObjList.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListObjList.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListObjList.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListObjList.OptionsDragAndDrop.ExpandNodeOnDrag = false;
            this.treeListObjList.OptionsFind.FindMode = DevExpress.XtraTreeList.FindMode.FindClick;
            this.treeListObjList.OptionsFind.FindNullPrompt = "";
            this.treeListObjList.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListObjList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListObjList.OptionsView.ShowHorzLines = false;
            this.treeListObjList.OptionsView.ShowIndicator = false;
            this.treeListObjList.OptionsView.ShowVertLines = false;
            this.treeListObjList.ToolTipController = this.toolTipControllerTreeNode;
            this.treeListObjList.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.treeListObjList_CalcNodeDragImageIndex);
            this.treeListObjList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListObjList_CustomDrawNodeCell);
            this.treeListObjList.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListObjList_DragDrop);
            this.treeListObjList.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeListObjList_DragEnter);
            // 
            // ribbonControl
            // 
            this.ribbonControl.AllowMinimizeRibbon = false;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.barButtonItemSave,
            this.barButtonItemCut,
            this.barButtonItemCopy,
            this.barButtonItemPaste,
            this.barButtonItemUndo,
            this.barButtonItemRedo,
            this.barButtonItemSelectAll,
            this.barButtonItemOpen,
            this.barButtonItemRun,
            this.barButtonItemStep,
            this.barButtonItemStop,
            this.barButtonItemZoomIn,
            this.barButtonItemZoomOut});
            resources.ApplyResources(this.ribbonControl, "ribbonControl");
            this.ribbonControl.MaxItemId = 8;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl.ShowQatLocationSelector = false;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
            this.barButtonItemSave.Id = 1;
            this.barButtonItemSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.Image")));
            this.barButtonItemSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.LargeImage")));
            this.barButtonItemSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemCut
            // 
            resources.ApplyResources(this.barButtonItemCut, "barButtonItemCut");
            this.barButtonItemCut.Id = 2;
            this.barButtonItemCut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCut.ImageOptions.Image")));
            this.barButtonItemCut.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCut.ImageOptions.LargeImage")));
            this.barButtonItemCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.barButtonItemCut.Name = "barButtonItemCut";
            this.barButtonItemCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCut_ItemClick);
            // 
            // barButtonItemCopy
            // 
            resources.ApplyResources(this.barButtonItemCopy, "barButtonItemCopy");
            this.barButtonItemCopy.Id = 4;
            this.barButtonItemCopy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCopy.ImageOptions.Image")));
            this.barButtonItemCopy.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCopy.ImageOptions.LargeImage")));
            this.barButtonItemCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.barButtonItemCopy.Name = "barButtonItemCopy";
            this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // barButtonItemPaste
            // 
            resources.ApplyResources(this.barButtonItemPaste, "barButtonItemPaste");
            this.barButtonItemPaste.Id = 5;
            this.barButtonItemPaste.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemPaste.ImageOptions.Image")));
            this.barButtonItemPaste.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemPaste.ImageOptions.LargeImage")));
            this.barButtonItemPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            this.barButtonItemPaste.Name = "barButtonItemPaste";
            this.barButtonItemPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPaste_ItemClick);
            // 
            // barButtonItemUndo
            // 
            resources.ApplyResources(this.barButtonItemUndo, "barButtonItemUndo");
            this.barButtonItemUndo.Id = 6;
            this.barButtonItemUndo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndo.ImageOptions.Image")));
            this.barButtonItemUndo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndo.ImageOptions.LargeImage")));
            this.barButtonItemUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.barButtonItemUndo.Name = "barButtonItemUndo";
            this.barButtonItemUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUndo_ItemClick);
            // 
            // barButtonItemRedo
            // 
            resources.ApplyResources(this.barButtonItemRedo, "barButtonItemRedo");
            this.barButtonItemRedo.Id = 7;
            this.barButtonItemRedo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRedo.ImageOptions.Image")));
            this.barButtonItemRedo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRedo.ImageOptions.LargeImage")));
            this.barButtonItemRedo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y));
            this.barButtonItemRedo.Name = "barButtonItemRedo";
            this.barButtonItemRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRedo_ItemClick);
            // 
            // barButtonItemSelectAll
            // 
            resources.ApplyResources(this.barButtonItemSelectAll, "barButtonItemSelectAll");
            this.barButtonItemSelectAll.Id = 1;
            this.barButtonItemSelectAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSelectAll.ImageOptions.Image")));
            this.barButtonItemSelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItemSelectAll.Name = "barButtonItemSelectAll";
            this.barButtonItemSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectAll_ItemClick);
            // 
            // barButtonItemOpen
            // 
            resources.ApplyResources(this.barButtonItemOpen, "barButtonItemOpen");
            this.barButtonItemOpen.Id = 2;
            this.barButtonItemOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemOpen.ImageOptions.Image")));
            this.barButtonItemOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            this.barButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
            // 
            // barButtonItemRun
            // 
            resources.ApplyResources(this.barButtonItemRun, "barButtonItemRun");
            this.barButtonItemRun.Id = 3;
            this.barButtonItemRun.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.barButtonItemRun.Name = "barButtonItemRun";
            this.barButtonItemRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRun_ItemClick);
            // 
            // barButtonItemStep
            // 
            resources.ApplyResources(this.barButtonItemStep, "barButtonItemStep");
            this.barButtonItemStep.Id = 4;
            this.barButtonItemStep.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.barButtonItemStep.Name = "barButtonItemStep";
            this.barButtonItemStep.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemStep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStep_ItemClick);
            // 
            // barButtonItemStop
            // 
            resources.ApplyResources(this.barButtonItemStop, "barButtonItemStop");
            this.barButtonItemStop.Id = 5;
            this.barButtonItemStop.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.barButtonItemStop.Name = "barButtonItemStop";
            this.barButtonItemStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStop_ItemClick);
            // 
            // barButtonItemZoomIn
            // 
            resources.ApplyResources(this.barButtonItemZoomIn, "barButtonItemZoomIn");
            this.barButtonItemZoomIn.Id = 6;
            this.barButtonItemZoomIn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemZoomIn.ImageOptions.Image")));
            this.barButtonItemZoomIn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemZoomIn.ImageOptions.LargeImage")));
            this.barButtonItemZoomIn.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.OemMinus));
            this.barButtonItemZoomIn.Name = "barButtonItemZoomIn";
            this.barButtonItemZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomIn_ItemClick);
            // 
            // barButtonItemZoomOut
            // 
            resources.ApplyResources(this.barButtonItemZoomOut, "barButtonItemZoomOut");
            this.barButtonItemZoomOut.Id = 7;
            this.barButtonItemZoomOut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemZoomOut.ImageOptions.Image")));
            this.barButtonItemZoomOut.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemZoomOut.ImageOptions.LargeImage")));
            this.barButtonItemZoomOut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Oemplus));
            this.barButtonItemZoomOut.Name = "barButtonItemZoomOut";
            this.barButtonItemZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomOut_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage.Name = "ribbonPage";
            resources.ApplyResources(this.ribbonPage, "ribbonPage");
            // 
            // ribbonPageGroup
            // 
            this.ribbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup.ItemLinks.Add(this.barButtonItemOpen);
            this.ribbonPageGroup.ItemLinks.Add(this.barButtonItemSave);
            this.ribbonPageGroup.Name = "ribbonPageGroup";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemCopy);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemCut);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemPaste);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSelectAll);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemZoomIn);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemZoomOut);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemUndo);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemRedo);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemRun);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemStep);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemStop);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // toolTipControllerTreeNode
            // 
            this.toolTipControllerTreeNode.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerTreeNode_GetActiveObjectInfo);
            // 
            // controlContainer4
            // 
            this.controlContainer4.Controls.Add(this.treeListObjs);
            resources.ApplyResources(this.controlContainer4, "controlContainer4");
            this.controlContainer4.Name = "controlContainer4";
            // 
            // treeListObjs
            // 
            this.treeListObjs.AllowDrop = true;
            this.treeListObjs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnObjNum,
            this.treeListColumnObjName,
            this.treeListColumnObjVal,
            this.treeListColumnObjId,
            this.treeListColumnUserId,
            this.treeListColumnReliable,
            this.treeListColumnOutSer,
            this.treeListColumnDesc,
            this.treeListColumnActTxt,
            this.treeListColumnInactTxt,
            this.treeListColumnStateText});
            resources.ApplyResources(this.treeListObjs, "treeListObjs");
            this.treeListObjs.ExternalRepository = this.persistentRepository;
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
            this.treeListObjs.SelectImageList = this.imageCollectionState;
            this.treeListObjs.ToolTipController = this.toolTipControllerTreeNode;
            this.treeListObjs.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treeListObjs_CustomNodeCellEdit);
            this.treeListObjs.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListObjs_NodeCellStyle);
            this.treeListObjs.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.treeListObjs_BeforeCheckNode);
            this.treeListObjs.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListObjs_AfterCheckNode);
            this.treeListObjs.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.treeListObjs_CalcNodeDragImageIndex);
            this.treeListObjs.HiddenEditor += new System.EventHandler(this.treeListObjs_HiddenEditor);
            this.treeListObjs.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListObjs_CustomDrawNodeCell);
            this.treeListObjs.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.treeListObjs_CustomDrawNodeImages);
            this.treeListObjs.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.treeListObjs_CustomDrawNodeCheckBox);
            this.treeListObjs.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListObjs_CellValueChanged);
            this.treeListObjs.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListObjs_ShowingEditor);
            this.treeListObjs.NodesReloaded += new System.EventHandler(this.treeListObjs_NodesReloaded);
            this.treeListObjs.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListObjs_DragDrop);
            this.treeListObjs.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeListObjs_DragEnter);
            this.treeListObjs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListObjs_MouseClick);
            this.treeListObjs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListObjs_MouseDoubleClick);
            // 
            // treeListColumnObjNum
            // 
            resources.ApplyResources(this.treeListColumnObjNum, "treeListColumnObjNum");
            this.treeListColumnObjNum.FieldName = "对象编号";
            this.treeListColumnObjNum.Name = "treeListColumnObjNum";
            this.treeListColumnObjNum.OptionsColumn.AllowEdit = false;
            this.treeListColumnObjNum.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnObjName
            // 
            resources.ApplyResources(this.treeListColumnObjName, "treeListColumnObjName");
            this.treeListColumnObjName.FieldName = "对象名称";
            this.treeListColumnObjName.Name = "treeListColumnObjName";
            this.treeListColumnObjName.OptionsColumn.AllowEdit = false;
            this.treeListColumnObjName.OptionsColumn.ReadOnly = true;
            this.treeListColumnObjName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            // 
            // treeListColumnObjVal
            // 
            resources.ApplyResources(this.treeListColumnObjVal, "treeListColumnObjVal");
            this.treeListColumnObjVal.FieldName = "当前值";
            this.treeListColumnObjVal.Name = "treeListColumnObjVal";
            // 
            // treeListColumnObjId
            // 
            resources.ApplyResources(this.treeListColumnObjId, "treeListColumnObjId");
            this.treeListColumnObjId.FieldName = "对象ID";
            this.treeListColumnObjId.Name = "treeListColumnObjId";
            this.treeListColumnObjId.OptionsColumn.AllowEdit = false;
            this.treeListColumnObjId.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnUserId
            // 
            resources.ApplyResources(this.treeListColumnUserId, "treeListColumnUserId");
            this.treeListColumnUserId.FieldName = "固件对象ID";
            this.treeListColumnUserId.Name = "treeListColumnUserId";
            this.treeListColumnUserId.OptionsColumn.AllowEdit = false;
            this.treeListColumnUserId.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnReliable
            // 
            resources.ApplyResources(this.treeListColumnReliable, "treeListColumnReliable");
            this.treeListColumnReliable.FieldName = "可靠性";
            this.treeListColumnReliable.Name = "treeListColumnReliable";
            this.treeListColumnReliable.OptionsColumn.AllowEdit = false;
            this.treeListColumnReliable.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnOutSer
            // 
            resources.ApplyResources(this.treeListColumnOutSer, "treeListColumnOutSer");
            this.treeListColumnOutSer.FieldName = "脱离服务";
            this.treeListColumnOutSer.Name = "treeListColumnOutSer";
            this.treeListColumnOutSer.OptionsColumn.AllowEdit = false;
            this.treeListColumnOutSer.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnDesc
            // 
            resources.ApplyResources(this.treeListColumnDesc, "treeListColumnDesc");
            this.treeListColumnDesc.FieldName = "对象描述";
            this.treeListColumnDesc.Name = "treeListColumnDesc";
            this.treeListColumnDesc.OptionsColumn.AllowEdit = false;
            this.treeListColumnDesc.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnActTxt
            // 
            resources.ApplyResources(this.treeListColumnActTxt, "treeListColumnActTxt");
            this.treeListColumnActTxt.FieldName = "活动文本";
            this.treeListColumnActTxt.Name = "treeListColumnActTxt";
            // 
            // treeListColumnInactTxt
            // 
            resources.ApplyResources(this.treeListColumnInactTxt, "treeListColumnInactTxt");
            this.treeListColumnInactTxt.FieldName = "非活动文本";
            this.treeListColumnInactTxt.Name = "treeListColumnInactTxt";
            // 
            // treeListColumnStateText
            // 
            resources.ApplyResources(this.treeListColumnStateText, "treeListColumnStateText");
            this.treeListColumnStateText.FieldName = "状态文本";
            this.treeListColumnStateText.Name = "treeListColumnStateText";
            // 
            // persistentRepository
            // 
            this.persistentRepository.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxValue});
            // 
            // repositoryItemComboBoxValue
            // 
            this.repositoryItemComboBoxValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxValue.Buttons"))))});
            this.repositoryItemComboBoxValue.Name = "repositoryItemComboBoxValue";
            // 
            // imageCollectionState
            // 
            this.imageCollectionState.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionState.ImageStream")));
            this.imageCollectionState.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 0);
            this.imageCollectionState.Images.SetKeyName(0, "apply_16x16.png");
            this.imageCollectionState.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 1);
            this.imageCollectionState.Images.SetKeyName(1, "cancel_16x16.png");
            this.imageCollectionState.InsertGalleryImage("suggestion_16x16.png", "images/support/suggestion_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/suggestion_16x16.png"), 2);
            this.imageCollectionState.Images.SetKeyName(2, "suggestion_16x16.png");
            this.imageCollectionState.Images.SetKeyName(3, "green-ball.png");
            this.imageCollectionState.Images.SetKeyName(4, "red-ball.png");
            this.imageCollectionState.Images.SetKeyName(5, "orange-ball.png");
            this.imageCollectionState.InsertGalleryImage("question_16x16.png", "images/support/question_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/question_16x16.png"), 6);
            this.imageCollectionState.Images.SetKeyName(6, "question_16x16.png");
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.treeListFunList);
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Name = "controlContainer1";
            // 
            // treeListFunList
            // 
            this.treeListFunList.AllowDrop = true;
            this.treeListFunList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.treeListFunList, "treeListFunList");
            this.treeListFunList.MenuManager = this.ribbonControl;
            this.treeListFunList.Name = "treeListFunList";
            this.treeListFunList.OptionsBehavior.Editable = false;
            this.treeListFunList.OptionsBehavior.ReadOnly = true;
            this.treeListFunList.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListFunList.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListFunList.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListFunList.OptionsDragAndDrop.ExpandNodeOnDrag = false;
            this.treeListFunList.OptionsFind.FindMode = DevExpress.XtraTreeList.FindMode.FindClick;
            this.treeListFunList.OptionsFind.FindNullPrompt = "";
            this.treeListFunList.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListFunList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListFunList.OptionsView.ShowHorzLines = false;
            this.treeListFunList.OptionsView.ShowIndicator = false;
            this.treeListFunList.OptionsView.ShowVertLines = false;
            this.treeListFunList.ToolTipController = this.toolTipControllerTreeNode;
            // 
            // dockPanelDebugList
            // 
            this.dockPanelDebugList.Controls.Add(this.controlContainer4);
            this.dockPanelDebugList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelDebugList.ID = new System.Guid("48e79d2e-ff7d-4119-8532-cbec0d89b2b6");
            resources.ApplyResources(this.dockPanelDebugList, "dockPanelDebugList");
            this.dockPanelDebugList.Name = "dockPanelDebugList";
            this.dockPanelDebugList.OriginalSize = new System.Drawing.Size(293, 593);
            // 
            // dockPanelFunList
            // 
            this.dockPanelFunList.Controls.Add(this.controlContainer1);
            this.dockPanelFunList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelFunList.ID = new System.Guid("2ea4383f-e927-40b4-b97c-2f74c2f4fc99");
            resources.ApplyResources(this.dockPanelFunList, "dockPanelFunList");
            this.dockPanelFunList.Name = "dockPanelFunList";
            this.dockPanelFunList.OriginalSize = new System.Drawing.Size(200, 200);
            // 
            // tabbedView
            // 
            this.tabbedView.DocumentRemoved += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.tabbedView_DocumentRemoved);
            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.View = this.tabbedView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            this.documentManager.DocumentActivate += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.documentManager_DocumentActivate);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemFS,
            this.barButtonItemTD,
            this.barButtonItemUpdate,
            this.barButtonItemClear,
            this.barButtonItemReset});
            this.barManager.MaxItemId = 12;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            // 
            // barButtonItemFS
            // 
            resources.ApplyResources(this.barButtonItemFS, "barButtonItemFS");
            this.barButtonItemFS.Id = 1;
            this.barButtonItemFS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFS.ImageOptions.Image")));
            this.barButtonItemFS.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemFS.ImageOptions.ImageIndex")));
            this.barButtonItemFS.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFS.ImageOptions.LargeImage")));
            this.barButtonItemFS.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemFS.ImageOptions.LargeImageIndex")));
            this.barButtonItemFS.Name = "barButtonItemFS";
            this.barButtonItemFS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFS_ItemClick);
            // 
            // barButtonItemTD
            // 
            resources.ApplyResources(this.barButtonItemTD, "barButtonItemTD");
            this.barButtonItemTD.Id = 2;
            this.barButtonItemTD.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemTD.ImageOptions.Image")));
            this.barButtonItemTD.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTD.ImageOptions.ImageIndex")));
            this.barButtonItemTD.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTD.ImageOptions.LargeImage")));
            this.barButtonItemTD.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTD.ImageOptions.LargeImageIndex")));
            this.barButtonItemTD.Name = "barButtonItemTD";
            this.barButtonItemTD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTD_ItemClick);
            // 
            // barButtonItemUpdate
            // 
            resources.ApplyResources(this.barButtonItemUpdate, "barButtonItemUpdate");
            this.barButtonItemUpdate.Id = 4;
            this.barButtonItemUpdate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpdate.ImageOptions.Image")));
            this.barButtonItemUpdate.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemUpdate.ImageOptions.ImageIndex")));
            this.barButtonItemUpdate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpdate.ImageOptions.LargeImage")));
            this.barButtonItemUpdate.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemUpdate.ImageOptions.LargeImageIndex")));
            this.barButtonItemUpdate.Name = "barButtonItemUpdate";
            this.barButtonItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpdate_ItemClick);
            // 
            // barButtonItemClear
            // 
            resources.ApplyResources(this.barButtonItemClear, "barButtonItemClear");
            this.barButtonItemClear.Id = 6;
            this.barButtonItemClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemClear.ImageOptions.Image")));
            this.barButtonItemClear.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemClear.ImageOptions.ImageIndex")));
            this.barButtonItemClear.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemClear.ImageOptions.LargeImage")));
            this.barButtonItemClear.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemClear.ImageOptions.LargeImageIndex")));
            this.barButtonItemClear.Name = "barButtonItemClear";
            this.barButtonItemClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClear_ItemClick);
            // 
            // barButtonItemReset
            // 
            resources.ApplyResources(this.barButtonItemReset, "barButtonItemReset");
            this.barButtonItemReset.Id = 8;
            this.barButtonItemReset.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemReset.ImageOptions.Image")));
            this.barButtonItemReset.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemReset.ImageOptions.ImageIndex")));
            this.barButtonItemReset.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemReset.ImageOptions.LargeImage")));
            this.barButtonItemReset.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemReset.ImageOptions.LargeImageIndex")));
            this.barButtonItemReset.Name = "barButtonItemReset";
            this.barButtonItemReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReset_ItemClick);
            // 
            // popupMenuRight
            // 
            this.popupMenuRight.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTD),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReset)});
            this.popupMenuRight.Manager = this.barManager;
            this.popupMenuRight.Name = "popupMenuRight";
            // 
            // LuaEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dockPanelErrList);
            this.Controls.Add(this.dockPanelFunList);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "LuaEditor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LuaEditor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LuaEditor_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanelLocalVars.ResumeLayout(false);
            this.controlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVars)).EndInit();
            this.dockPanelErrList.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlErrs)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanelObjList.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            this.controlContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionState)).EndInit();
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListFunList)).EndInit();
            this.dockPanelDebugList.ResumeLayout(false);
            this.dockPanelFunList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
