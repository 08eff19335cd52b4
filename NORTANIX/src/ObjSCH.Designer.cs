namespace NORTANIX
{
    partial class ObjSCH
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjSCH));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            this.textEditPresValue = new DevExpress.XtraEditors.TextEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPresValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlList = new DevExpress.XtraEditors.LabelControl();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControlEffect = new DevExpress.XtraEditors.LabelControl();
            this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReflash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlWeekly = new DevExpress.XtraEditors.LabelControl();
            this.labelControlExcept = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRefer = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditRefer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
            this.gridControlWeek = new DevExpress.XtraGrid.GridControl();
            this.gridViewWeek = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlExpect = new DevExpress.XtraGrid.GridControl();
            this.gridViewExpect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.comboBoxEditOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlOutSer = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDftValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDftOut = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPresValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRefer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExpect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExpect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDftValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEditDesc
            // 
            resources.ApplyResources(this.memoEditDesc, "memoEditDesc");
            this.memoEditDesc.Name = "memoEditDesc";
            this.memoEditDesc.Properties.AllowFocused = false;
            this.memoEditDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.memoEditDesc.Properties.ReadOnly = true;
            this.memoEditDesc.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditPresValue
            // 
            resources.ApplyResources(this.textEditPresValue, "textEditPresValue");
            this.textEditPresValue.Name = "textEditPresValue";
            this.textEditPresValue.Properties.AllowFocused = false;
            this.textEditPresValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowFocused = false;
            this.textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.textEditName.Properties.ReadOnly = true;
            this.textEditName.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlDesc
            // 
            resources.ApplyResources(this.labelControlDesc, "labelControlDesc");
            this.labelControlDesc.Name = "labelControlDesc";
            // 
            // labelControlPresValue
            // 
            resources.ApplyResources(this.labelControlPresValue, "labelControlPresValue");
            this.labelControlPresValue.Name = "labelControlPresValue";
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
            // dateEditStart
            // 
            resources.ApplyResources(this.dateEditStart, "dateEditStart");
            this.dateEditStart.Name = "dateEditStart";
            this.dateEditStart.Properties.AllowFocused = false;
            this.dateEditStart.Properties.BeepOnError = ((bool)(resources.GetObject("dateEditStart.Properties.BeepOnError")));
            this.dateEditStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStart.Properties.Buttons"))), resources.GetString("dateEditStart.Properties.Buttons1"), ((int)(resources.GetObject("dateEditStart.Properties.Buttons2"))), ((bool)(resources.GetObject("dateEditStart.Properties.Buttons3"))), ((bool)(resources.GetObject("dateEditStart.Properties.Buttons4"))), ((bool)(resources.GetObject("dateEditStart.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("dateEditStart.Properties.Buttons6"), resources.GetObject("dateEditStart.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dateEditStart.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("dateEditStart.Properties.Buttons9"))))});
            this.dateEditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStart.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditStart.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditStart.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditStart.Properties.MaskSettings.Set("mask", "d");
            this.dateEditStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // labelControlEffect
            // 
            resources.ApplyResources(this.labelControlEffect, "labelControlEffect");
            this.labelControlEffect.Name = "labelControlEffect";
            // 
            // dateEditEnd
            // 
            resources.ApplyResources(this.dateEditEnd, "dateEditEnd");
            this.dateEditEnd.Name = "dateEditEnd";
            this.dateEditEnd.Properties.AllowFocused = false;
            this.dateEditEnd.Properties.BeepOnError = ((bool)(resources.GetObject("dateEditEnd.Properties.BeepOnError")));
            this.dateEditEnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditEnd.Properties.Buttons"))))});
            this.dateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditEnd.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditEnd.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditEnd.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditEnd.Properties.MaskSettings.Set("mask", "d");
            this.dateEditEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // simpleButtonSave
            // 
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonReflash
            // 
            resources.ApplyResources(this.simpleButtonReflash, "simpleButtonReflash");
            this.simpleButtonReflash.AllowFocus = false;
            this.simpleButtonReflash.Name = "simpleButtonReflash";
            this.simpleButtonReflash.Click += new System.EventHandler(this.simpleButtonReflash_Click);
            // 
            // labelControlWeekly
            // 
            resources.ApplyResources(this.labelControlWeekly, "labelControlWeekly");
            this.labelControlWeekly.Name = "labelControlWeekly";
            // 
            // labelControlExcept
            // 
            resources.ApplyResources(this.labelControlExcept, "labelControlExcept");
            this.labelControlExcept.Name = "labelControlExcept";
            // 
            // labelControlRefer
            // 
            resources.ApplyResources(this.labelControlRefer, "labelControlRefer");
            this.labelControlRefer.Name = "labelControlRefer";
            // 
            // comboBoxEditRefer
            // 
            resources.ApplyResources(this.comboBoxEditRefer, "comboBoxEditRefer");
            this.comboBoxEditRefer.Name = "comboBoxEditRefer";
            this.comboBoxEditRefer.Properties.AllowFocused = false;
            this.comboBoxEditRefer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.comboBoxEditRefer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRefer.Properties.Buttons"))))});
            this.comboBoxEditRefer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // simpleButtonReset
            // 
            resources.ApplyResources(this.simpleButtonReset, "simpleButtonReset");
            this.simpleButtonReset.AllowFocus = false;
            this.simpleButtonReset.Name = "simpleButtonReset";
            this.simpleButtonReset.Click += new System.EventHandler(this.simpleButtonReset_Click);
            // 
            // labelControlTime
            // 
            resources.ApplyResources(this.labelControlTime, "labelControlTime");
            this.labelControlTime.Name = "labelControlTime";
            // 
            // gridControlWeek
            // 
            resources.ApplyResources(this.gridControlWeek, "gridControlWeek");
            this.gridControlWeek.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlWeek.EmbeddedNavigator.AccessibleDescription");
            this.gridControlWeek.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlWeek.EmbeddedNavigator.AccessibleName");
            this.gridControlWeek.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlWeek.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlWeek.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlWeek.EmbeddedNavigator.Anchor")));
            this.gridControlWeek.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlWeek.EmbeddedNavigator.BackgroundImage")));
            this.gridControlWeek.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlWeek.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlWeek.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlWeek.EmbeddedNavigator.ImeMode")));
            this.gridControlWeek.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlWeek.EmbeddedNavigator.MaximumSize")));
            this.gridControlWeek.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlWeek.EmbeddedNavigator.TextLocation")));
            this.gridControlWeek.EmbeddedNavigator.ToolTip = resources.GetString("gridControlWeek.EmbeddedNavigator.ToolTip");
            this.gridControlWeek.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlWeek.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlWeek.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlWeek.EmbeddedNavigator.ToolTipTitle");
            this.gridControlWeek.MainView = this.gridViewWeek;
            this.gridControlWeek.Name = "gridControlWeek";
            this.gridControlWeek.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWeek});
            // 
            // gridViewWeek
            // 
            resources.ApplyResources(this.gridViewWeek, "gridViewWeek");
            this.gridViewWeek.GridControl = this.gridControlWeek;
            this.gridViewWeek.Name = "gridViewWeek";
            this.gridViewWeek.OptionsBehavior.Editable = false;
            this.gridViewWeek.OptionsBehavior.ReadOnly = true;
            this.gridViewWeek.OptionsView.ColumnAutoWidth = false;
            this.gridViewWeek.OptionsView.ShowGroupPanel = false;
            this.gridViewWeek.OptionsView.ShowIndicator = false;
            // 
            // gridControlExpect
            // 
            resources.ApplyResources(this.gridControlExpect, "gridControlExpect");
            this.gridControlExpect.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlExpect.EmbeddedNavigator.AccessibleDescription");
            this.gridControlExpect.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlExpect.EmbeddedNavigator.AccessibleName");
            this.gridControlExpect.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlExpect.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlExpect.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlExpect.EmbeddedNavigator.Anchor")));
            this.gridControlExpect.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlExpect.EmbeddedNavigator.BackgroundImage")));
            this.gridControlExpect.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlExpect.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlExpect.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlExpect.EmbeddedNavigator.ImeMode")));
            this.gridControlExpect.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlExpect.EmbeddedNavigator.MaximumSize")));
            this.gridControlExpect.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlExpect.EmbeddedNavigator.TextLocation")));
            this.gridControlExpect.EmbeddedNavigator.ToolTip = resources.GetString("gridControlExpect.EmbeddedNavigator.ToolTip");
            this.gridControlExpect.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlExpect.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlExpect.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlExpect.EmbeddedNavigator.ToolTipTitle");
            this.gridControlExpect.MainView = this.gridViewExpect;
            this.gridControlExpect.Name = "gridControlExpect";
            this.gridControlExpect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExpect});
            // 
            // gridViewExpect
            // 
            resources.ApplyResources(this.gridViewExpect, "gridViewExpect");
            this.gridViewExpect.GridControl = this.gridControlExpect;
            this.gridViewExpect.Name = "gridViewExpect";
            this.gridViewExpect.OptionsBehavior.Editable = false;
            this.gridViewExpect.OptionsBehavior.ReadOnly = true;
            this.gridViewExpect.OptionsView.ColumnAutoWidth = false;
            this.gridViewExpect.OptionsView.ShowGroupPanel = false;
            this.gridViewExpect.OptionsView.ShowIndicator = false;
            // 
            // comboBoxEditOutSer
            // 
            resources.ApplyResources(this.comboBoxEditOutSer, "comboBoxEditOutSer");
            this.comboBoxEditOutSer.Name = "comboBoxEditOutSer";
            this.comboBoxEditOutSer.Properties.AllowFocused = false;
            this.comboBoxEditOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.comboBoxEditOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditOutSer.Properties.Buttons"))))});
            this.comboBoxEditOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditOutSer.Properties.Items"),
            resources.GetString("comboBoxEditOutSer.Properties.Items1")});
            this.comboBoxEditOutSer.Properties.ReadOnly = true;
            this.comboBoxEditOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboBoxEditOutSer.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditOutSer.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditOutSer_SelectedIndexChanged);
            // 
            // labelControlOutSer
            // 
            resources.ApplyResources(this.labelControlOutSer, "labelControlOutSer");
            this.labelControlOutSer.Name = "labelControlOutSer";
            // 
            // comboBoxEditPriority
            // 
            resources.ApplyResources(this.comboBoxEditPriority, "comboBoxEditPriority");
            this.comboBoxEditPriority.Name = "comboBoxEditPriority";
            this.comboBoxEditPriority.Properties.AllowFocused = false;
            this.comboBoxEditPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.comboBoxEditPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPriority.Properties.Buttons"))))});
            this.comboBoxEditPriority.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPriority.Properties.Items"),
            resources.GetString("comboBoxEditPriority.Properties.Items1"),
            resources.GetString("comboBoxEditPriority.Properties.Items2"),
            resources.GetString("comboBoxEditPriority.Properties.Items3"),
            resources.GetString("comboBoxEditPriority.Properties.Items4"),
            resources.GetString("comboBoxEditPriority.Properties.Items5"),
            resources.GetString("comboBoxEditPriority.Properties.Items6"),
            resources.GetString("comboBoxEditPriority.Properties.Items7"),
            resources.GetString("comboBoxEditPriority.Properties.Items8"),
            resources.GetString("comboBoxEditPriority.Properties.Items9"),
            resources.GetString("comboBoxEditPriority.Properties.Items10"),
            resources.GetString("comboBoxEditPriority.Properties.Items11"),
            resources.GetString("comboBoxEditPriority.Properties.Items12"),
            resources.GetString("comboBoxEditPriority.Properties.Items13"),
            resources.GetString("comboBoxEditPriority.Properties.Items14"),
            resources.GetString("comboBoxEditPriority.Properties.Items15")});
            this.comboBoxEditPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboBoxEditPriority.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditPriority.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPriority_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textEditDftValue
            // 
            resources.ApplyResources(this.textEditDftValue, "textEditDftValue");
            this.textEditDftValue.Name = "textEditDftValue";
            this.textEditDftValue.Properties.AllowFocused = false;
            this.textEditDftValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            // 
            // labelControlDftOut
            // 
            resources.ApplyResources(this.labelControlDftOut, "labelControlDftOut");
            this.labelControlDftOut.Name = "labelControlDftOut";
            // 
            // ObjSCH
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditDftValue);
            this.Controls.Add(this.labelControlDftOut);
            this.Controls.Add(this.comboBoxEditPriority);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEditOutSer);
            this.Controls.Add(this.labelControlOutSer);
            this.Controls.Add(this.gridControlExpect);
            this.Controls.Add(this.gridControlWeek);
            this.Controls.Add(this.labelControlTime);
            this.Controls.Add(this.simpleButtonReset);
            this.Controls.Add(this.comboBoxEditRefer);
            this.Controls.Add(this.labelControlRefer);
            this.Controls.Add(this.labelControlExcept);
            this.Controls.Add(this.labelControlWeekly);
            this.Controls.Add(this.simpleButtonSave);
            this.Controls.Add(this.simpleButtonReflash);
            this.Controls.Add(this.dateEditEnd);
            this.Controls.Add(this.labelControlEffect);
            this.Controls.Add(this.dateEditStart);
            this.Controls.Add(this.labelControlList);
            this.Controls.Add(this.memoEditDesc);
            this.Controls.Add(this.textEditPresValue);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlDesc);
            this.Controls.Add(this.labelControlPresValue);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.labelControlType);
            this.Controls.Add(this.labelControlTitle);
            this.Name = "ObjSCH";
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPresValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRefer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExpect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExpect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDftValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
        private DevExpress.XtraEditors.TextEdit textEditPresValue;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.LabelControl labelControlPresValue;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlList;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.LabelControl labelControlEffect;
        private DevExpress.XtraEditors.DateEdit dateEditEnd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReflash;
        private DevExpress.XtraEditors.LabelControl labelControlWeekly;
        private DevExpress.XtraEditors.LabelControl labelControlExcept;
        private DevExpress.XtraEditors.LabelControl labelControlRefer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRefer;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReset;
        private DevExpress.XtraEditors.LabelControl labelControlTime;
        private DevExpress.XtraGrid.GridControl gridControlWeek;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWeek;
        private DevExpress.XtraGrid.GridControl gridControlExpect;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExpect;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOutSer;
        private DevExpress.XtraEditors.LabelControl labelControlOutSer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditDftValue;
        private DevExpress.XtraEditors.LabelControl labelControlDftOut;
    }
}
