namespace NORTANIX
{
    partial class MUart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MUart));
            this.comboBoxEditPortName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPort = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlModel = new DevExpress.XtraEditors.LabelControl();
            this.panelControlOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFind = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCfg = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOpen = new DevExpress.XtraEditors.SimpleButton();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItemState = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItemState = new DevExpress.XtraBars.BarHeaderItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.treeListDevs = new MyTreeList();
            this.treeListColumnAddr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnBitRate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDataBits = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCheck = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnStopBits = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxBaudRate = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.labelControlAddr = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditAddr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditBitRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBitRate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).BeginInit();
            this.panelControlOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDevs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxBaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBitRate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEditPortName
            // 
            resources.ApplyResources(this.comboBoxEditPortName, "comboBoxEditPortName");
            this.comboBoxEditPortName.Name = "comboBoxEditPortName";
            this.comboBoxEditPortName.Properties.AllowFocused = false;
            this.comboBoxEditPortName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPortName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPortName.Properties.Buttons"))))});
            this.comboBoxEditPortName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlPort
            // 
            resources.ApplyResources(this.labelControlPort, "labelControlPort");
            this.labelControlPort.Name = "labelControlPort";
            // 
            // comboBoxEditModel
            // 
            resources.ApplyResources(this.comboBoxEditModel, "comboBoxEditModel");
            this.comboBoxEditModel.Name = "comboBoxEditModel";
            this.comboBoxEditModel.Properties.AllowFocused = false;
            this.comboBoxEditModel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditModel.Properties.Buttons"))))});
            this.comboBoxEditModel.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditModel.Properties.Items"),
            resources.GetString("comboBoxEditModel.Properties.Items1"),
            resources.GetString("comboBoxEditModel.Properties.Items2"),
            resources.GetString("comboBoxEditModel.Properties.Items3")});
            this.comboBoxEditModel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlModel
            // 
            resources.ApplyResources(this.labelControlModel, "labelControlModel");
            this.labelControlModel.Name = "labelControlModel";
            // 
            // panelControlOpt
            // 
            resources.ApplyResources(this.panelControlOpt, "panelControlOpt");
            this.panelControlOpt.Controls.Add(this.simpleButtonReset);
            this.panelControlOpt.Controls.Add(this.simpleButtonFind);
            this.panelControlOpt.Controls.Add(this.simpleButtonCfg);
            this.panelControlOpt.Controls.Add(this.simpleButtonOpen);
            this.panelControlOpt.Name = "panelControlOpt";
            // 
            // simpleButtonReset
            // 
            resources.ApplyResources(this.simpleButtonReset, "simpleButtonReset");
            this.simpleButtonReset.AllowFocus = false;
            this.simpleButtonReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReset.Appearance.Font")));
            this.simpleButtonReset.Appearance.Options.UseFont = true;
            this.simpleButtonReset.Name = "simpleButtonReset";
            // 
            // simpleButtonFind
            // 
            resources.ApplyResources(this.simpleButtonFind, "simpleButtonFind");
            this.simpleButtonFind.AllowFocus = false;
            this.simpleButtonFind.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFind.Appearance.Font")));
            this.simpleButtonFind.Appearance.Options.UseFont = true;
            this.simpleButtonFind.Name = "simpleButtonFind";
            // 
            // simpleButtonCfg
            // 
            resources.ApplyResources(this.simpleButtonCfg, "simpleButtonCfg");
            this.simpleButtonCfg.AllowFocus = false;
            this.simpleButtonCfg.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonCfg.Appearance.Font")));
            this.simpleButtonCfg.Appearance.Options.UseFont = true;
            this.simpleButtonCfg.Name = "simpleButtonCfg";
            // 
            // simpleButtonOpen
            // 
            resources.ApplyResources(this.simpleButtonOpen, "simpleButtonOpen");
            this.simpleButtonOpen.AllowFocus = false;
            this.simpleButtonOpen.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOpen.Appearance.Font")));
            this.simpleButtonOpen.Appearance.Options.UseFont = true;
            this.simpleButtonOpen.Name = "simpleButtonOpen";
            this.simpleButtonOpen.Click += new System.EventHandler(this.simpleButtonOpen_Click);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemState,
            this.barHeaderItemState});
            this.barManager.MaxItemId = 3;
            this.barManager.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemState),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItemState)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barStatus, "barStatus");
            // 
            // barStaticItemState
            // 
            resources.ApplyResources(this.barStaticItemState, "barStaticItemState");
            this.barStaticItemState.Id = 0;
            this.barStaticItemState.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItemState.ImageOptions.ImageIndex")));
            this.barStaticItemState.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItemState.ImageOptions.LargeImageIndex")));
            this.barStaticItemState.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItemState.ImageOptions.SvgImage")));
            this.barStaticItemState.Name = "barStaticItemState";
            // 
            // barHeaderItemState
            // 
            resources.ApplyResources(this.barHeaderItemState, "barHeaderItemState");
            this.barHeaderItemState.Id = 2;
            this.barHeaderItemState.ImageOptions.ImageIndex = ((int)(resources.GetObject("barHeaderItemState.ImageOptions.ImageIndex")));
            this.barHeaderItemState.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barHeaderItemState.ImageOptions.LargeImageIndex")));
            this.barHeaderItemState.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barHeaderItemState.ImageOptions.SvgImage")));
            this.barHeaderItemState.Name = "barHeaderItemState";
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
            // treeListDevs
            // 
            resources.ApplyResources(this.treeListDevs, "treeListDevs");
            this.treeListDevs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnAddr,
            this.treeListColumnBitRate,
            this.treeListColumnDataBits,
            this.treeListColumnCheck,
            this.treeListColumnStopBits,
            this.treeListColumnType});
            this.treeListDevs.Name = "treeListDevs";
            this.treeListDevs.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListDevs.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListDevs.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListDevs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxBaudRate});
            // 
            // treeListColumnAddr
            // 
            resources.ApplyResources(this.treeListColumnAddr, "treeListColumnAddr");
            this.treeListColumnAddr.FieldName = "地址";
            this.treeListColumnAddr.Name = "treeListColumnAddr";
            // 
            // treeListColumnBitRate
            // 
            resources.ApplyResources(this.treeListColumnBitRate, "treeListColumnBitRate");
            this.treeListColumnBitRate.ColumnEdit = this.repositoryItemComboBoxBaudRate;
            this.treeListColumnBitRate.FieldName = "波特率";
            this.treeListColumnBitRate.Name = "treeListColumnBitRate";
            // 
            // treeListColumnDataBits
            // 
            resources.ApplyResources(this.treeListColumnDataBits, "treeListColumnDataBits");
            this.treeListColumnDataBits.FieldName = "数据位";
            this.treeListColumnDataBits.Name = "treeListColumnDataBits";
            // 
            // treeListColumnCheck
            // 
            resources.ApplyResources(this.treeListColumnCheck, "treeListColumnCheck");
            this.treeListColumnCheck.FieldName = "奇偶校验";
            this.treeListColumnCheck.Name = "treeListColumnCheck";
            // 
            // treeListColumnStopBits
            // 
            resources.ApplyResources(this.treeListColumnStopBits, "treeListColumnStopBits");
            this.treeListColumnStopBits.FieldName = "停止位";
            this.treeListColumnStopBits.Name = "treeListColumnStopBits";
            // 
            // treeListColumnType
            // 
            resources.ApplyResources(this.treeListColumnType, "treeListColumnType");
            this.treeListColumnType.FieldName = "型号";
            this.treeListColumnType.Name = "treeListColumnType";
            // 
            // repositoryItemComboBoxBaudRate
            // 
            resources.ApplyResources(this.repositoryItemComboBoxBaudRate, "repositoryItemComboBoxBaudRate");
            this.repositoryItemComboBoxBaudRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxBaudRate.Buttons"))))});
            this.repositoryItemComboBoxBaudRate.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxBaudRate.Items"),
            resources.GetString("repositoryItemComboBoxBaudRate.Items1"),
            resources.GetString("repositoryItemComboBoxBaudRate.Items2")});
            this.repositoryItemComboBoxBaudRate.Name = "repositoryItemComboBoxBaudRate";
            this.repositoryItemComboBoxBaudRate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlAddr
            // 
            resources.ApplyResources(this.labelControlAddr, "labelControlAddr");
            this.labelControlAddr.Name = "labelControlAddr";
            // 
            // comboBoxEditAddr
            // 
            resources.ApplyResources(this.comboBoxEditAddr, "comboBoxEditAddr");
            this.comboBoxEditAddr.Name = "comboBoxEditAddr";
            this.comboBoxEditAddr.Properties.AllowFocused = false;
            this.comboBoxEditAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAddr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAddr.Properties.Buttons"))))});
            this.comboBoxEditAddr.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditAddr.Properties.Items"),
            resources.GetString("comboBoxEditAddr.Properties.Items1"),
            resources.GetString("comboBoxEditAddr.Properties.Items2"),
            resources.GetString("comboBoxEditAddr.Properties.Items3"),
            resources.GetString("comboBoxEditAddr.Properties.Items4"),
            resources.GetString("comboBoxEditAddr.Properties.Items5"),
            resources.GetString("comboBoxEditAddr.Properties.Items6"),
            resources.GetString("comboBoxEditAddr.Properties.Items7"),
            resources.GetString("comboBoxEditAddr.Properties.Items8"),
            resources.GetString("comboBoxEditAddr.Properties.Items9"),
            resources.GetString("comboBoxEditAddr.Properties.Items10"),
            resources.GetString("comboBoxEditAddr.Properties.Items11"),
            resources.GetString("comboBoxEditAddr.Properties.Items12"),
            resources.GetString("comboBoxEditAddr.Properties.Items13"),
            resources.GetString("comboBoxEditAddr.Properties.Items14"),
            resources.GetString("comboBoxEditAddr.Properties.Items15")});
            this.comboBoxEditAddr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditBitRate
            // 
            resources.ApplyResources(this.comboBoxEditBitRate, "comboBoxEditBitRate");
            this.comboBoxEditBitRate.Name = "comboBoxEditBitRate";
            this.comboBoxEditBitRate.Properties.AllowFocused = false;
            this.comboBoxEditBitRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBitRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBitRate.Properties.Buttons"))))});
            this.comboBoxEditBitRate.Properties.DropDownRows = 8;
            this.comboBoxEditBitRate.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBitRate.Properties.Items"),
            resources.GetString("comboBoxEditBitRate.Properties.Items1"),
            resources.GetString("comboBoxEditBitRate.Properties.Items2"),
            resources.GetString("comboBoxEditBitRate.Properties.Items3")});
            this.comboBoxEditBitRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlBitRate
            // 
            resources.ApplyResources(this.labelControlBitRate, "labelControlBitRate");
            this.labelControlBitRate.Name = "labelControlBitRate";
            // 
            // MUart
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEditBitRate);
            this.Controls.Add(this.labelControlBitRate);
            this.Controls.Add(this.comboBoxEditAddr);
            this.Controls.Add(this.labelControlAddr);
            this.Controls.Add(this.treeListDevs);
            this.Controls.Add(this.panelControlOpt);
            this.Controls.Add(this.labelControlModel);
            this.Controls.Add(this.comboBoxEditModel);
            this.Controls.Add(this.labelControlPort);
            this.Controls.Add(this.comboBoxEditPortName);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MUart";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).EndInit();
            this.panelControlOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDevs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxBaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBitRate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPortName;
        private DevExpress.XtraEditors.LabelControl labelControlPort;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditModel;
        private DevExpress.XtraEditors.LabelControl labelControlModel;
        private DevExpress.XtraEditors.PanelControl panelControlOpt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFind;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCfg;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpen;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItemState;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemState;
        private MyTreeList treeListDevs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAddr;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnBitRate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDataBits;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCheck;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStopBits;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxBaudRate;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAddr;
        private DevExpress.XtraEditors.LabelControl labelControlAddr;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBitRate;
        private DevExpress.XtraEditors.LabelControl labelControlBitRate;
    }
}
