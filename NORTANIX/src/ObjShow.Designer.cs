using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
namespace NORTANIX
{
    partial class ObjShow
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjShow));
            this.splitContainerControlOption = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlOption = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonFS = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonLoad = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFind = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonTD = new DevExpress.XtraEditors.SimpleButton();
            this.treeListObjs = new MyTreeList();
            this.treeListColumnObjNum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnObjName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnObjVal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDevId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemReflash = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTD = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLoad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFind = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReset = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemIOM = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLog = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDevices = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCOVSub = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowTrendLog = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollectionState = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipControllerTreeNode = new DevExpress.Utils.ToolTipController(this.components);
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.popupMenuRight = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlOption.Panel1)).BeginInit();
            this.splitContainerControlOption.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlOption.Panel2)).BeginInit();
            this.splitContainerControlOption.Panel2.SuspendLayout();
            this.splitContainerControlOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOption)).BeginInit();
            this.panelControlOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRight)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlOption
            // 
            resources.ApplyResources(this.splitContainerControlOption, "splitContainerControlOption");
            this.splitContainerControlOption.Collapsed = true;
            this.splitContainerControlOption.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControlOption.Horizontal = false;
            this.splitContainerControlOption.IsSplitterFixed = true;
            this.splitContainerControlOption.Name = "splitContainerControlOption";
            // 
            // splitContainerControlOption.Panel1
            // 
            resources.ApplyResources(this.splitContainerControlOption.Panel1, "splitContainerControlOption.Panel1");
            this.splitContainerControlOption.Panel1.Controls.Add(this.panelControlOption);
            // 
            // splitContainerControlOption.Panel2
            // 
            resources.ApplyResources(this.splitContainerControlOption.Panel2, "splitContainerControlOption.Panel2");
            this.splitContainerControlOption.Panel2.Controls.Add(this.treeListObjs);
            this.splitContainerControlOption.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControlOption.SplitterPosition = 30;
            // 
            // panelControlOption
            // 
            resources.ApplyResources(this.panelControlOption, "panelControlOption");
            this.toolTipControllerTreeNode.SetAllowHtmlText(this.panelControlOption, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("panelControlOption.AllowHtmlText"))));
            this.panelControlOption.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlOption.Controls.Add(this.simpleButtonFS);
            this.panelControlOption.Controls.Add(this.simpleButtonLoad);
            this.panelControlOption.Controls.Add(this.simpleButtonFind);
            this.panelControlOption.Controls.Add(this.simpleButtonRefresh);
            this.panelControlOption.Controls.Add(this.simpleButtonTD);
            this.panelControlOption.Name = "panelControlOption";
            this.toolTipControllerTreeNode.SetTitle(this.panelControlOption, resources.GetString("panelControlOption.Title"));
            this.toolTipControllerTreeNode.SetToolTip(this.panelControlOption, resources.GetString("panelControlOption.ToolTip"));
            this.toolTipControllerTreeNode.SetToolTipIconType(this.panelControlOption, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControlOption.ToolTipIconType"))));
            this.panelControlOption.SizeChanged += new System.EventHandler(this.panelControlOption_SizeChanged);
            // 
            // simpleButtonFS
            // 
            resources.ApplyResources(this.simpleButtonFS, "simpleButtonFS");
            this.simpleButtonFS.AllowFocus = false;
            this.simpleButtonFS.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButtonFS.Name = "simpleButtonFS";
            this.simpleButtonFS.Click += new System.EventHandler(this.simpleButtonFS_Click);
            // 
            // simpleButtonLoad
            // 
            resources.ApplyResources(this.simpleButtonLoad, "simpleButtonLoad");
            this.simpleButtonLoad.AllowFocus = false;
            this.simpleButtonLoad.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButtonLoad.Name = "simpleButtonLoad";
            this.simpleButtonLoad.Click += new System.EventHandler(this.simpleButtonLoad_Click);
            // 
            // simpleButtonFind
            // 
            resources.ApplyResources(this.simpleButtonFind, "simpleButtonFind");
            this.simpleButtonFind.AllowFocus = false;
            this.simpleButtonFind.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButtonFind.Name = "simpleButtonFind";
            this.simpleButtonFind.Click += new System.EventHandler(this.simpleButtonFind_Click);
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.AllowFocus = false;
            this.simpleButtonRefresh.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.Click += new System.EventHandler(this.simpleButtonRefresh_Click);
            // 
            // simpleButtonTD
            // 
            resources.ApplyResources(this.simpleButtonTD, "simpleButtonTD");
            this.simpleButtonTD.AllowFocus = false;
            this.simpleButtonTD.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButtonTD.Name = "simpleButtonTD";
            this.simpleButtonTD.Click += new System.EventHandler(this.simpleButtonTD_Click);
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
            this.treeListColumnUserId,
            this.treeListColumnReliable,
            this.treeListColumnOutSer,
            this.treeListColumnDesc,
            this.treeListColumnActTxt,
            this.treeListColumnInactTxt,
            this.treeListColumnStateText});
            this.treeListObjs.ExternalRepository = this.persistentRepository;
            this.treeListObjs.MenuManager = this.barManager;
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
            // treeListColumnDevId
            // 
            resources.ApplyResources(this.treeListColumnDevId, "treeListColumnDevId");
            this.treeListColumnDevId.FieldName = "设备号";
            this.treeListColumnDevId.Name = "treeListColumnDevId";
            this.treeListColumnDevId.OptionsColumn.AllowEdit = false;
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
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemReflash,
            this.barButtonItemFS,
            this.barButtonItemTD,
            this.barButtonItemLoad,
            this.barButtonItemUpdate,
            this.barButtonItemFind,
            this.barButtonItemClear,
            this.barButtonItemNew,
            this.barButtonItemReset,
            this.barButtonItemIOM,
            this.barButtonItemInfo,
            this.barButtonItemLog,
            this.barButtonItemDevices,
            this.barButtonItemCOVSub,
            this.barButtonItemShowTrendLog});
            this.barManager.MaxItemId = 15;
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManager;
            // 
            // barButtonItemReflash
            // 
            resources.ApplyResources(this.barButtonItemReflash, "barButtonItemReflash");
            this.barButtonItemReflash.Id = 0;
            this.barButtonItemReflash.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemReflash.ImageOptions.Image")));
            this.barButtonItemReflash.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemReflash.ImageOptions.ImageIndex")));
            this.barButtonItemReflash.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemReflash.ImageOptions.LargeImage")));
            this.barButtonItemReflash.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemReflash.ImageOptions.LargeImageIndex")));
            this.barButtonItemReflash.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemReflash.ImageOptions.SvgImage")));
            this.barButtonItemReflash.Name = "barButtonItemReflash";
            this.barButtonItemReflash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReflash_ItemClick);
            // 
            // barButtonItemFS
            // 
            resources.ApplyResources(this.barButtonItemFS, "barButtonItemFS");
            this.barButtonItemFS.Id = 1;
            this.barButtonItemFS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFS.ImageOptions.Image")));
            this.barButtonItemFS.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemFS.ImageOptions.ImageIndex")));
            this.barButtonItemFS.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFS.ImageOptions.LargeImage")));
            this.barButtonItemFS.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemFS.ImageOptions.LargeImageIndex")));
            this.barButtonItemFS.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFS.ImageOptions.SvgImage")));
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
            this.barButtonItemTD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemTD.ImageOptions.SvgImage")));
            this.barButtonItemTD.Name = "barButtonItemTD";
            this.barButtonItemTD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTD_ItemClick);
            // 
            // barButtonItemLoad
            // 
            resources.ApplyResources(this.barButtonItemLoad, "barButtonItemLoad");
            this.barButtonItemLoad.Id = 3;
            this.barButtonItemLoad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemLoad.ImageOptions.Image")));
            this.barButtonItemLoad.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLoad.ImageOptions.ImageIndex")));
            this.barButtonItemLoad.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemLoad.ImageOptions.LargeImage")));
            this.barButtonItemLoad.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLoad.ImageOptions.LargeImageIndex")));
            this.barButtonItemLoad.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLoad.ImageOptions.SvgImage")));
            this.barButtonItemLoad.Name = "barButtonItemLoad";
            this.barButtonItemLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoad_ItemClick);
            // 
            // barButtonItemUpdate
            // 
            resources.ApplyResources(this.barButtonItemUpdate, "barButtonItemUpdate");
            this.barButtonItemUpdate.Id = 4;
            this.barButtonItemUpdate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpdate.ImageOptions.Image")));
            this.barButtonItemUpdate.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemUpdate.ImageOptions.ImageIndex")));
            this.barButtonItemUpdate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpdate.ImageOptions.LargeImage")));
            this.barButtonItemUpdate.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemUpdate.ImageOptions.LargeImageIndex")));
            this.barButtonItemUpdate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUpdate.ImageOptions.SvgImage")));
            this.barButtonItemUpdate.Name = "barButtonItemUpdate";
            this.barButtonItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpdate_ItemClick);
            // 
            // barButtonItemFind
            // 
            resources.ApplyResources(this.barButtonItemFind, "barButtonItemFind");
            this.barButtonItemFind.Id = 5;
            this.barButtonItemFind.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFind.ImageOptions.Image")));
            this.barButtonItemFind.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemFind.ImageOptions.ImageIndex")));
            this.barButtonItemFind.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFind.ImageOptions.LargeImage")));
            this.barButtonItemFind.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemFind.ImageOptions.LargeImageIndex")));
            this.barButtonItemFind.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFind.ImageOptions.SvgImage")));
            this.barButtonItemFind.Name = "barButtonItemFind";
            this.barButtonItemFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFind_ItemClick);
            // 
            // barButtonItemClear
            // 
            resources.ApplyResources(this.barButtonItemClear, "barButtonItemClear");
            this.barButtonItemClear.Id = 6;
            this.barButtonItemClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemClear.ImageOptions.Image")));
            this.barButtonItemClear.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemClear.ImageOptions.ImageIndex")));
            this.barButtonItemClear.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemClear.ImageOptions.LargeImage")));
            this.barButtonItemClear.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemClear.ImageOptions.LargeImageIndex")));
            this.barButtonItemClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemClear.ImageOptions.SvgImage")));
            this.barButtonItemClear.Name = "barButtonItemClear";
            this.barButtonItemClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClear_ItemClick);
            // 
            // barButtonItemNew
            // 
            resources.ApplyResources(this.barButtonItemNew, "barButtonItemNew");
            this.barButtonItemNew.Id = 7;
            this.barButtonItemNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNew.ImageOptions.Image")));
            this.barButtonItemNew.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemNew.ImageOptions.ImageIndex")));
            this.barButtonItemNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNew.ImageOptions.LargeImage")));
            this.barButtonItemNew.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemNew.ImageOptions.LargeImageIndex")));
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            this.barButtonItemNew.Name = "barButtonItemNew";
            this.barButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNew_ItemClick);
            // 
            // barButtonItemReset
            // 
            resources.ApplyResources(this.barButtonItemReset, "barButtonItemReset");
            this.barButtonItemReset.Id = 8;
            this.barButtonItemReset.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemReset.ImageOptions.Image")));
            this.barButtonItemReset.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemReset.ImageOptions.ImageIndex")));
            this.barButtonItemReset.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemReset.ImageOptions.LargeImage")));
            this.barButtonItemReset.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemReset.ImageOptions.LargeImageIndex")));
            this.barButtonItemReset.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemReset.ImageOptions.SvgImage")));
            this.barButtonItemReset.Name = "barButtonItemReset";
            this.barButtonItemReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReset_ItemClick);
            // 
            // barButtonItemIOM
            // 
            resources.ApplyResources(this.barButtonItemIOM, "barButtonItemIOM");
            this.barButtonItemIOM.Id = 9;
            this.barButtonItemIOM.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemIOM.ImageOptions.Image")));
            this.barButtonItemIOM.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemIOM.ImageOptions.ImageIndex")));
            this.barButtonItemIOM.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemIOM.ImageOptions.LargeImage")));
            this.barButtonItemIOM.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemIOM.ImageOptions.LargeImageIndex")));
            this.barButtonItemIOM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemIOM.ImageOptions.SvgImage")));
            this.barButtonItemIOM.Name = "barButtonItemIOM";
            this.barButtonItemIOM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemIOM_ItemClick);
            // 
            // barButtonItemInfo
            // 
            resources.ApplyResources(this.barButtonItemInfo, "barButtonItemInfo");
            this.barButtonItemInfo.Id = 10;
            this.barButtonItemInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemInfo.ImageOptions.Image")));
            this.barButtonItemInfo.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemInfo.ImageOptions.ImageIndex")));
            this.barButtonItemInfo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemInfo.ImageOptions.LargeImage")));
            this.barButtonItemInfo.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemInfo.ImageOptions.LargeImageIndex")));
            this.barButtonItemInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemInfo.ImageOptions.SvgImage")));
            this.barButtonItemInfo.Name = "barButtonItemInfo";
            this.barButtonItemInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInfo_ItemClick);
            // 
            // barButtonItemLog
            // 
            resources.ApplyResources(this.barButtonItemLog, "barButtonItemLog");
            this.barButtonItemLog.Id = 11;
            this.barButtonItemLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemLog.ImageOptions.Image")));
            this.barButtonItemLog.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLog.ImageOptions.ImageIndex")));
            this.barButtonItemLog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemLog.ImageOptions.LargeImage")));
            this.barButtonItemLog.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLog.ImageOptions.LargeImageIndex")));
            this.barButtonItemLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLog.ImageOptions.SvgImage")));
            this.barButtonItemLog.Name = "barButtonItemLog";
            this.barButtonItemLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLog_ItemClick);
            // 
            // barButtonItemDevices
            // 
            resources.ApplyResources(this.barButtonItemDevices, "barButtonItemDevices");
            this.barButtonItemDevices.Id = 12;
            this.barButtonItemDevices.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDevices.ImageOptions.Image")));
            this.barButtonItemDevices.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDevices.ImageOptions.ImageIndex")));
            this.barButtonItemDevices.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDevices.ImageOptions.LargeImage")));
            this.barButtonItemDevices.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDevices.ImageOptions.LargeImageIndex")));
            this.barButtonItemDevices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDevices.ImageOptions.SvgImage")));
            this.barButtonItemDevices.Name = "barButtonItemDevices";
            this.barButtonItemDevices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDevices_ItemClick);
            // 
            // barButtonItemCOVSub
            // 
            resources.ApplyResources(this.barButtonItemCOVSub, "barButtonItemCOVSub");
            this.barButtonItemCOVSub.Id = 13;
            this.barButtonItemCOVSub.ImageOptions.Image = global::NORTANIX.Properties.Resources.show_16x16;
            this.barButtonItemCOVSub.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCOVSub.ImageOptions.ImageIndex")));
            this.barButtonItemCOVSub.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemCOVSub.ImageOptions.LargeImageIndex")));
            this.barButtonItemCOVSub.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCOVSub.ImageOptions.SvgImage")));
            this.barButtonItemCOVSub.Name = "barButtonItemCOVSub";
            this.barButtonItemCOVSub.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCOVSub_ItemClick);
            // 
            // barButtonItemShowTrendLog
            // 
            resources.ApplyResources(this.barButtonItemShowTrendLog, "barButtonItemShowTrendLog");
            this.barButtonItemShowTrendLog.Id = 14;
            this.barButtonItemShowTrendLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemShowTrendLog.ImageOptions.Image")));
            this.barButtonItemShowTrendLog.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemShowTrendLog.ImageOptions.ImageIndex")));
            this.barButtonItemShowTrendLog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemShowTrendLog.ImageOptions.LargeImage")));
            this.barButtonItemShowTrendLog.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemShowTrendLog.ImageOptions.LargeImageIndex")));
            this.barButtonItemShowTrendLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemShowTrendLog.ImageOptions.SvgImage")));
            this.barButtonItemShowTrendLog.Name = "barButtonItemShowTrendLog";
            this.barButtonItemShowTrendLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowTrendLog_ItemClick);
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
            // toolTipControllerTreeNode
            // 
            this.toolTipControllerTreeNode.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerTreeNode_GetActiveObjectInfo);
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
            this.splitContainerControl.Panel1.Controls.Add(this.splitContainerControlOption);
            // 
            // splitContainerControl.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 275;
            this.splitContainerControl.SplitGroupPanelCollapsing += new DevExpress.XtraEditors.SplitGroupPanelCollapsingEventHandler(this.splitContainerControl_SplitGroupPanelCollapsing);
            this.splitContainerControl.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(this.splitContainerControl_SplitGroupPanelCollapsed);
            // 
            // popupMenuRight
            // 
            this.popupMenuRight.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCOVSub),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowTrendLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClear),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemReflash, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTD),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoad),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDevices),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemIOM),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReset)});
            this.popupMenuRight.Manager = this.barManager;
            this.popupMenuRight.Name = "popupMenuRight";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.toolTipControllerTreeNode.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ObjShow";
            this.toolTipControllerTreeNode.SetTitle(this, resources.GetString("$this.Title"));
            this.toolTipControllerTreeNode.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTipControllerTreeNode.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlOption.Panel1)).EndInit();
            this.splitContainerControlOption.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlOption.Panel2)).EndInit();
            this.splitContainerControlOption.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlOption)).EndInit();
            this.splitContainerControlOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOption)).EndInit();
            this.panelControlOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.Utils.ToolTipController toolTipControllerTreeNode;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlOption;
        private MyTreeList treeListObjs;
        private TreeListColumn treeListColumnObjNum;
        private TreeListColumn treeListColumnObjName;
        private TreeListColumn treeListColumnObjVal;
        private TreeListColumn treeListColumnDevId;
        private TreeListColumn treeListColumnObjId;
        private TreeListColumn treeListColumnReliable;
        private TreeListColumn treeListColumnOutSer;
        private DevExpress.XtraEditors.PanelControl panelControlOption;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTD;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFind;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoad;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFS;
        //右键菜单
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenuRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReflash;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFS;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTD;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoad;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUpdate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFind;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClear;
        private DevExpress.Utils.ImageCollection imageCollectionState;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNew;
        private TreeListColumn treeListColumnDesc;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReset;
        private DevExpress.XtraBars.BarButtonItem barButtonItemIOM;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInfo;
        private TreeListColumn treeListColumnUserId;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLog;
        private TreeListColumn treeListColumnActTxt;
        private TreeListColumn treeListColumnInactTxt;
        private TreeListColumn treeListColumnStateText;
        private PersistentRepository persistentRepository;
        private RepositoryItemComboBox repositoryItemComboBoxValue;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDevices;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCOVSub;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowTrendLog;
    }
}
