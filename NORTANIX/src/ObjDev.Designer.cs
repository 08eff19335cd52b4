namespace NORTANIX
{
    partial class ObjDev
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::NORTANIX.ObjDev));
            this.memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlList = new DevExpress.XtraEditors.LabelControl();
            this.textEditSoftVer = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSoftVer = new DevExpress.XtraEditors.LabelControl();
            this.textEditFirmVer = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFirmVer = new DevExpress.XtraEditors.LabelControl();
            this.timeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControlLocalDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLocalTime = new DevExpress.XtraEditors.LabelControl();
            this.gridControlAddr = new DevExpress.XtraGrid.GridControl();
            this.gridViewAddr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDevNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNetNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlAddrBind = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReflash = new DevExpress.XtraEditors.SimpleButton();
            this.textEditUTC = new DevExpress.XtraEditors.TextEdit();
            this.labelControlOTC = new DevExpress.XtraEditors.LabelControl();
            this.textEditAPDUTO = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAPDUTO = new DevExpress.XtraEditors.LabelControl();
            this.textEditAPDURetry = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAPDURetry = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDST = new DevExpress.XtraEditors.LabelControl();
            this.textEditVendorName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlVendorName = new DevExpress.XtraEditors.LabelControl();
            this.textEditVendID = new DevExpress.XtraEditors.TextEdit();
            this.labelControlVendorID = new DevExpress.XtraEditors.LabelControl();
            this.textEditSysState = new DevExpress.XtraEditors.TextEdit();
            this.labelControlStsState = new DevExpress.XtraEditors.LabelControl();
            this.textEditModelName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlModelName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDST = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditSegment = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSegment = new DevExpress.XtraEditors.LabelControl();
            this.textEditMaxLen = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMaxLen = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSoftVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAPDUTO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAPDURetry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVendorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVendID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSysState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModelName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSegment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxLen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEditDesc
            // 
            resources.ApplyResources(this.memoEditDesc, "memoEditDesc");
            this.memoEditDesc.Name = "memoEditDesc";
            this.memoEditDesc.Properties.AllowFocused = false;
            this.memoEditDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoEditDesc.Properties.ReadOnly = true;
            this.memoEditDesc.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlDesc
            // 
            resources.ApplyResources(this.labelControlDesc, "labelControlDesc");
            this.labelControlDesc.Name = "labelControlDesc";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowFocused = false;
            this.textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditName.Properties.ReadOnly = true;
            this.textEditName.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlType
            // 
            resources.ApplyResources(this.labelControlType, "labelControlType");
            this.labelControlType.Name = "labelControlType";
            // 
            // labelControlTitle
            // 
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlList
            // 
            resources.ApplyResources(this.labelControlList, "labelControlList");
            this.labelControlList.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlList.Appearance.Font")));
            this.labelControlList.Appearance.Options.UseFont = true;
            this.labelControlList.Name = "labelControlList";
            // 
            // textEditSoftVer
            // 
            resources.ApplyResources(this.textEditSoftVer, "textEditSoftVer");
            this.textEditSoftVer.Name = "textEditSoftVer";
            this.textEditSoftVer.Properties.AllowFocused = false;
            this.textEditSoftVer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditSoftVer.Properties.ReadOnly = true;
            this.textEditSoftVer.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlSoftVer
            // 
            resources.ApplyResources(this.labelControlSoftVer, "labelControlSoftVer");
            this.labelControlSoftVer.Name = "labelControlSoftVer";
            // 
            // textEditFirmVer
            // 
            resources.ApplyResources(this.textEditFirmVer, "textEditFirmVer");
            this.textEditFirmVer.Name = "textEditFirmVer";
            this.textEditFirmVer.Properties.AllowFocused = false;
            this.textEditFirmVer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditFirmVer.Properties.ReadOnly = true;
            this.textEditFirmVer.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlFirmVer
            // 
            resources.ApplyResources(this.labelControlFirmVer, "labelControlFirmVer");
            this.labelControlFirmVer.Name = "labelControlFirmVer";
            // 
            // timeEdit
            // 
            resources.ApplyResources(this.timeEdit, "timeEdit");
            this.timeEdit.Name = "timeEdit";
            this.timeEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.timeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeEdit.Properties.Buttons"))))});
            this.timeEdit.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            // 
            // dateEdit
            // 
            resources.ApplyResources(this.dateEdit, "dateEdit");
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.BeepOnError = ((bool)(resources.GetObject("dateEdit.Properties.BeepOnError")));
            this.dateEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit.Properties.Buttons"))))});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEdit.Properties.MaskSettings.Set("mask", "d");
            // 
            // labelControlLocalDate
            // 
            resources.ApplyResources(this.labelControlLocalDate, "labelControlLocalDate");
            this.labelControlLocalDate.Name = "labelControlLocalDate";
            // 
            // labelControlLocalTime
            // 
            resources.ApplyResources(this.labelControlLocalTime, "labelControlLocalTime");
            this.labelControlLocalTime.Name = "labelControlLocalTime";
            // 
            // gridControlAddr
            // 
            resources.ApplyResources(this.gridControlAddr, "gridControlAddr");
            this.gridControlAddr.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAddr.EmbeddedNavigator.AccessibleDescription");
            this.gridControlAddr.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAddr.EmbeddedNavigator.AccessibleName");
            this.gridControlAddr.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAddr.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAddr.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAddr.EmbeddedNavigator.Anchor")));
            this.gridControlAddr.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAddr.EmbeddedNavigator.BackgroundImage")));
            this.gridControlAddr.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAddr.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAddr.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAddr.EmbeddedNavigator.ImeMode")));
            this.gridControlAddr.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlAddr.EmbeddedNavigator.MaximumSize")));
            this.gridControlAddr.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAddr.EmbeddedNavigator.TextLocation")));
            this.gridControlAddr.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAddr.EmbeddedNavigator.ToolTip");
            this.gridControlAddr.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAddr.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAddr.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAddr.EmbeddedNavigator.ToolTipTitle");
            this.gridControlAddr.MainView = this.gridViewAddr;
            this.gridControlAddr.Name = "gridControlAddr";
            this.gridControlAddr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAddr});
            // 
            // gridViewAddr
            // 
            resources.ApplyResources(this.gridViewAddr, "gridViewAddr");
            this.gridViewAddr.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDevNum,
            this.gridColumnNetNum,
            this.gridColumnMac});
            this.gridViewAddr.GridControl = this.gridControlAddr;
            this.gridViewAddr.Name = "gridViewAddr";
            this.gridViewAddr.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnDevNum
            // 
            resources.ApplyResources(this.gridColumnDevNum, "gridColumnDevNum");
            this.gridColumnDevNum.Name = "gridColumnDevNum";
            // 
            // gridColumnNetNum
            // 
            resources.ApplyResources(this.gridColumnNetNum, "gridColumnNetNum");
            this.gridColumnNetNum.Name = "gridColumnNetNum";
            // 
            // gridColumnMac
            // 
            resources.ApplyResources(this.gridColumnMac, "gridColumnMac");
            this.gridColumnMac.Name = "gridColumnMac";
            // 
            // labelControlAddrBind
            // 
            resources.ApplyResources(this.labelControlAddrBind, "labelControlAddrBind");
            this.labelControlAddrBind.Name = "labelControlAddrBind";
            // 
            // simpleButtonSave
            // 
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Name = "simpleButtonSave";
            // 
            // simpleButtonReflash
            // 
            resources.ApplyResources(this.simpleButtonReflash, "simpleButtonReflash");
            this.simpleButtonReflash.AllowFocus = false;
            this.simpleButtonReflash.Name = "simpleButtonReflash";
            this.simpleButtonReflash.Click += new System.EventHandler(this.simpleButtonReflash_Click);
            // 
            // textEditUTC
            // 
            resources.ApplyResources(this.textEditUTC, "textEditUTC");
            this.textEditUTC.Name = "textEditUTC";
            this.textEditUTC.Properties.AllowFocused = false;
            this.textEditUTC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditUTC.Properties.ReadOnly = true;
            this.textEditUTC.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlOTC
            // 
            resources.ApplyResources(this.labelControlOTC, "labelControlOTC");
            this.labelControlOTC.Name = "labelControlOTC";
            // 
            // textEditAPDUTO
            // 
            resources.ApplyResources(this.textEditAPDUTO, "textEditAPDUTO");
            this.textEditAPDUTO.Name = "textEditAPDUTO";
            this.textEditAPDUTO.Properties.AllowFocused = false;
            this.textEditAPDUTO.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAPDUTO.Properties.ReadOnly = true;
            this.textEditAPDUTO.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlAPDUTO
            // 
            resources.ApplyResources(this.labelControlAPDUTO, "labelControlAPDUTO");
            this.labelControlAPDUTO.Name = "labelControlAPDUTO";
            // 
            // textEditAPDURetry
            // 
            resources.ApplyResources(this.textEditAPDURetry, "textEditAPDURetry");
            this.textEditAPDURetry.Name = "textEditAPDURetry";
            this.textEditAPDURetry.Properties.AllowFocused = false;
            this.textEditAPDURetry.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAPDURetry.Properties.ReadOnly = true;
            this.textEditAPDURetry.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlAPDURetry
            // 
            resources.ApplyResources(this.labelControlAPDURetry, "labelControlAPDURetry");
            this.labelControlAPDURetry.Name = "labelControlAPDURetry";
            // 
            // labelControlDST
            // 
            resources.ApplyResources(this.labelControlDST, "labelControlDST");
            this.labelControlDST.Name = "labelControlDST";
            // 
            // textEditVendorName
            // 
            resources.ApplyResources(this.textEditVendorName, "textEditVendorName");
            this.textEditVendorName.Name = "textEditVendorName";
            this.textEditVendorName.Properties.AllowFocused = false;
            this.textEditVendorName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditVendorName.Properties.ReadOnly = true;
            this.textEditVendorName.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlVendorName
            // 
            resources.ApplyResources(this.labelControlVendorName, "labelControlVendorName");
            this.labelControlVendorName.Name = "labelControlVendorName";
            // 
            // textEditVendID
            // 
            resources.ApplyResources(this.textEditVendID, "textEditVendID");
            this.textEditVendID.Name = "textEditVendID";
            this.textEditVendID.Properties.AllowFocused = false;
            this.textEditVendID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditVendID.Properties.ReadOnly = true;
            this.textEditVendID.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlVendorID
            // 
            resources.ApplyResources(this.labelControlVendorID, "labelControlVendorID");
            this.labelControlVendorID.Name = "labelControlVendorID";
            // 
            // textEditSysState
            // 
            resources.ApplyResources(this.textEditSysState, "textEditSysState");
            this.textEditSysState.Name = "textEditSysState";
            this.textEditSysState.Properties.AllowFocused = false;
            this.textEditSysState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditSysState.Properties.ReadOnly = true;
            this.textEditSysState.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlStsState
            // 
            resources.ApplyResources(this.labelControlStsState, "labelControlStsState");
            this.labelControlStsState.Name = "labelControlStsState";
            // 
            // textEditModelName
            // 
            resources.ApplyResources(this.textEditModelName, "textEditModelName");
            this.textEditModelName.Name = "textEditModelName";
            this.textEditModelName.Properties.AllowFocused = false;
            this.textEditModelName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditModelName.Properties.ReadOnly = true;
            this.textEditModelName.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlModelName
            // 
            resources.ApplyResources(this.labelControlModelName, "labelControlModelName");
            this.labelControlModelName.Name = "labelControlModelName";
            // 
            // labelControlTime
            // 
            resources.ApplyResources(this.labelControlTime, "labelControlTime");
            this.labelControlTime.Name = "labelControlTime";
            // 
            // comboBoxEditDST
            // 
            resources.ApplyResources(this.comboBoxEditDST, "comboBoxEditDST");
            this.comboBoxEditDST.Name = "comboBoxEditDST";
            this.comboBoxEditDST.Properties.AllowFocused = false;
            this.comboBoxEditDST.Properties.AutoComplete = false;
            this.comboBoxEditDST.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDST.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDST.Properties.Buttons"))))});
            this.comboBoxEditDST.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditDST.Properties.Items"),
            resources.GetString("comboBoxEditDST.Properties.Items1")});
            this.comboBoxEditDST.Properties.ReadOnly = true;
            this.comboBoxEditDST.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditSegment
            // 
            resources.ApplyResources(this.textEditSegment, "textEditSegment");
            this.textEditSegment.Name = "textEditSegment";
            this.textEditSegment.Properties.AllowFocused = false;
            this.textEditSegment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditSegment.Properties.ReadOnly = true;
            this.textEditSegment.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlSegment
            // 
            resources.ApplyResources(this.labelControlSegment, "labelControlSegment");
            this.labelControlSegment.Name = "labelControlSegment";
            // 
            // textEditMaxLen
            // 
            resources.ApplyResources(this.textEditMaxLen, "textEditMaxLen");
            this.textEditMaxLen.Name = "textEditMaxLen";
            this.textEditMaxLen.Properties.AllowFocused = false;
            this.textEditMaxLen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMaxLen.Properties.ReadOnly = true;
            this.textEditMaxLen.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlMaxLen
            // 
            resources.ApplyResources(this.labelControlMaxLen, "labelControlMaxLen");
            this.labelControlMaxLen.Name = "labelControlMaxLen";
            // 
            // ObjDev
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditSegment);
            this.Controls.Add(this.labelControlSegment);
            this.Controls.Add(this.textEditMaxLen);
            this.Controls.Add(this.labelControlMaxLen);
            this.Controls.Add(this.comboBoxEditDST);
            this.Controls.Add(this.labelControlTime);
            this.Controls.Add(this.textEditSysState);
            this.Controls.Add(this.labelControlStsState);
            this.Controls.Add(this.textEditModelName);
            this.Controls.Add(this.labelControlModelName);
            this.Controls.Add(this.textEditVendID);
            this.Controls.Add(this.labelControlVendorID);
            this.Controls.Add(this.textEditVendorName);
            this.Controls.Add(this.labelControlVendorName);
            this.Controls.Add(this.labelControlDST);
            this.Controls.Add(this.textEditAPDURetry);
            this.Controls.Add(this.labelControlAPDURetry);
            this.Controls.Add(this.textEditAPDUTO);
            this.Controls.Add(this.labelControlAPDUTO);
            this.Controls.Add(this.textEditUTC);
            this.Controls.Add(this.labelControlOTC);
            this.Controls.Add(this.simpleButtonSave);
            this.Controls.Add(this.simpleButtonReflash);
            this.Controls.Add(this.labelControlAddrBind);
            this.Controls.Add(this.gridControlAddr);
            this.Controls.Add(this.labelControlLocalTime);
            this.Controls.Add(this.labelControlLocalDate);
            this.Controls.Add(this.dateEdit);
            this.Controls.Add(this.timeEdit);
            this.Controls.Add(this.textEditSoftVer);
            this.Controls.Add(this.labelControlSoftVer);
            this.Controls.Add(this.textEditFirmVer);
            this.Controls.Add(this.labelControlFirmVer);
            this.Controls.Add(this.memoEditDesc);
            this.Controls.Add(this.labelControlDesc);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.labelControlType);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.labelControlList);
            this.Name = "ObjDev";
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSoftVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAPDUTO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAPDURetry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVendorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVendID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSysState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModelName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSegment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxLen.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlList;
        private DevExpress.XtraEditors.TextEdit textEditSoftVer;
        private DevExpress.XtraEditors.LabelControl labelControlSoftVer;
        private DevExpress.XtraEditors.TextEdit textEditFirmVer;
        private DevExpress.XtraEditors.LabelControl labelControlFirmVer;
        private DevExpress.XtraEditors.TimeEdit timeEdit;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl labelControlLocalDate;
        private DevExpress.XtraEditors.LabelControl labelControlLocalTime;
        private DevExpress.XtraGrid.GridControl gridControlAddr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDevNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNetNum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMac;
        private DevExpress.XtraEditors.LabelControl labelControlAddrBind;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReflash;
        private DevExpress.XtraEditors.TextEdit textEditUTC;
        private DevExpress.XtraEditors.LabelControl labelControlOTC;
        private DevExpress.XtraEditors.TextEdit textEditAPDUTO;
        private DevExpress.XtraEditors.LabelControl labelControlAPDUTO;
        private DevExpress.XtraEditors.TextEdit textEditAPDURetry;
        private DevExpress.XtraEditors.LabelControl labelControlAPDURetry;
        private DevExpress.XtraEditors.LabelControl labelControlDST;
        private DevExpress.XtraEditors.TextEdit textEditVendorName;
        private DevExpress.XtraEditors.LabelControl labelControlVendorName;
        private DevExpress.XtraEditors.TextEdit textEditVendID;
        private DevExpress.XtraEditors.LabelControl labelControlVendorID;
        private DevExpress.XtraEditors.TextEdit textEditSysState;
        private DevExpress.XtraEditors.LabelControl labelControlStsState;
        private DevExpress.XtraEditors.TextEdit textEditModelName;
        private DevExpress.XtraEditors.LabelControl labelControlModelName;
        private DevExpress.XtraEditors.LabelControl labelControlTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDST;
        private DevExpress.XtraEditors.TextEdit textEditSegment;
        private DevExpress.XtraEditors.LabelControl labelControlSegment;
        private DevExpress.XtraEditors.TextEdit textEditMaxLen;
        private DevExpress.XtraEditors.LabelControl labelControlMaxLen;
    }
}
