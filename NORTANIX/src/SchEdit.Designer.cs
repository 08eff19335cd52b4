namespace NORTANIX
{
    partial class SchEdit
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.simpleButtonWeekClear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonObjDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExpDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExpAction = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonWeekAction = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlPriority = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlOutSer = new DevExpress.XtraEditors.LabelControl();
            this.gridControlExpect = new DevExpress.XtraGrid.GridControl();
            this.gridViewExpect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControlWeek = new DevExpress.XtraGrid.GridControl();
            this.gridViewWeek = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.comboBoxEditRefer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlRefer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlExcept = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeekly = new DevExpress.XtraEditors.LabelControl();
            this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControlEffect = new DevExpress.XtraEditors.LabelControl();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonExpClear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonWeekDel = new DevExpress.XtraEditors.SimpleButton();
            this.timeEditWeekTime = new DevExpress.XtraEditors.TimeEdit();
            this.comboBoxEditWeek = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditWeekValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControlWeekTV = new DevExpress.XtraEditors.LabelControl();
            this.labelControlExpTV = new DevExpress.XtraEditors.LabelControl();
            this.textEditExpectValue = new DevExpress.XtraEditors.TextEdit();
            this.timeEditExpectTime = new DevExpress.XtraEditors.TimeEdit();
            this.comboBoxEditDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControlDate = new DevExpress.XtraEditors.PanelControl();
            this.dateTime_exp_1 = new System.Windows.Forms.DateTimePicker();
            this.comboBoxEditExp1Week = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEditExp1Date = new DevExpress.XtraEditors.DateEdit();
            this.panelControlDateRange = new DevExpress.XtraEditors.PanelControl();
            this.dateTime_exp_Start = new System.Windows.Forms.DateTimePicker();
            this.labelControlExp2To = new DevExpress.XtraEditors.LabelControl();
            this.dateTime_exp_End = new System.Windows.Forms.DateTimePicker();
            this.dateEditExp2End = new DevExpress.XtraEditors.DateEdit();
            this.dateEditExp2Start = new DevExpress.XtraEditors.DateEdit();
            this.panelControlWeekNDay = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditExp3Week = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlExp3Day = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditExp2Day = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditExp3Month = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlExp3Month = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeekLoc = new DevExpress.XtraEditors.LabelControl();
            this.textEditWeekLoc = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonWeekCopy = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonWeekPaste = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExpPaste = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExpCopy = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlEffTo = new DevExpress.XtraEditors.LabelControl();
            this.dateTime_start = new System.Windows.Forms.DateTimePicker();
            this.dateTime_end = new System.Windows.Forms.DateTimePicker();
            this.labelControlDftOut = new DevExpress.XtraEditors.LabelControl();
            this.textEditDftValue = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExpect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExpect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRefer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditWeekTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeekValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExpectValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExpectTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDate)).BeginInit();
            this.panelControlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExp1Week.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp1Date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp1Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDateRange)).BeginInit();
            this.panelControlDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp2End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp2End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp2Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp2Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWeekNDay)).BeginInit();
            this.panelControlWeekNDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExp3Week.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExp2Day.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExp3Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeekLoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDftValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonWeekClear
            // 
            resources.ApplyResources(this.simpleButtonWeekClear, "simpleButtonWeekClear");
            this.simpleButtonWeekClear.AllowFocus = false;
            this.simpleButtonWeekClear.Name = "simpleButtonWeekClear";
            this.simpleButtonWeekClear.Click += new System.EventHandler(this.simpleButtonWeekClear_Click);
            // 
            // simpleButtonObjDel
            // 
            resources.ApplyResources(this.simpleButtonObjDel, "simpleButtonObjDel");
            this.simpleButtonObjDel.AllowFocus = false;
            this.simpleButtonObjDel.Name = "simpleButtonObjDel";
            this.simpleButtonObjDel.Click += new System.EventHandler(this.simpleButtonObjDel_Click);
            // 
            // simpleButtonExpDel
            // 
            resources.ApplyResources(this.simpleButtonExpDel, "simpleButtonExpDel");
            this.simpleButtonExpDel.AllowFocus = false;
            this.simpleButtonExpDel.Name = "simpleButtonExpDel";
            this.simpleButtonExpDel.Click += new System.EventHandler(this.simpleButtonExpDel_Click);
            // 
            // simpleButtonExpAction
            // 
            resources.ApplyResources(this.simpleButtonExpAction, "simpleButtonExpAction");
            this.simpleButtonExpAction.AllowFocus = false;
            this.simpleButtonExpAction.Name = "simpleButtonExpAction";
            this.simpleButtonExpAction.Click += new System.EventHandler(this.simpleButtonExpAction_Click);
            // 
            // simpleButtonWeekAction
            // 
            resources.ApplyResources(this.simpleButtonWeekAction, "simpleButtonWeekAction");
            this.simpleButtonWeekAction.AllowFocus = false;
            this.simpleButtonWeekAction.Name = "simpleButtonWeekAction";
            this.simpleButtonWeekAction.Click += new System.EventHandler(this.simpleButtonWeekAction_Click);
            // 
            // simpleButtonConfirm
            // 
            resources.ApplyResources(this.simpleButtonConfirm, "simpleButtonConfirm");
            this.simpleButtonConfirm.AllowFocus = false;
            this.simpleButtonConfirm.Name = "simpleButtonConfirm";
            this.simpleButtonConfirm.Click += new System.EventHandler(this.simpleButtonConfirm_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.AllowFocus = false;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // labelControlPriority
            // 
            resources.ApplyResources(this.labelControlPriority, "labelControlPriority");
            this.labelControlPriority.Name = "labelControlPriority";
            // 
            // comboBoxEditOutSer
            // 
            resources.ApplyResources(this.comboBoxEditOutSer, "comboBoxEditOutSer");
            this.comboBoxEditOutSer.Name = "comboBoxEditOutSer";
            this.comboBoxEditOutSer.Properties.AllowFocused = false;
            this.comboBoxEditOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditOutSer.Properties.Buttons"))))});
            this.comboBoxEditOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditOutSer.Properties.Items"),
            resources.GetString("comboBoxEditOutSer.Properties.Items1")});
            this.comboBoxEditOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditOutSer.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlOutSer
            // 
            resources.ApplyResources(this.labelControlOutSer, "labelControlOutSer");
            this.labelControlOutSer.Name = "labelControlOutSer";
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
            this.gridViewExpect.OptionsCustomization.AllowSort = false;
            this.gridViewExpect.OptionsView.ColumnAutoWidth = false;
            this.gridViewExpect.OptionsView.ShowGroupPanel = false;
            this.gridViewExpect.OptionsView.ShowIndicator = false;
            this.gridViewExpect.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewExpect_RowCellClick);
            this.gridViewExpect.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewExpect_ShowingEditor);
            this.gridViewExpect.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewExpect_CellValueChanged);
            // 
            // comboBoxEditPriority
            // 
            resources.ApplyResources(this.comboBoxEditPriority, "comboBoxEditPriority");
            this.comboBoxEditPriority.Name = "comboBoxEditPriority";
            this.comboBoxEditPriority.Properties.AllowFocused = false;
            this.comboBoxEditPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            this.comboBoxEditPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPriority.Properties.UseReadOnlyAppearance = false;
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
            this.gridViewWeek.OptionsCustomization.AllowSort = false;
            this.gridViewWeek.OptionsView.ColumnAutoWidth = false;
            this.gridViewWeek.OptionsView.ShowGroupPanel = false;
            this.gridViewWeek.OptionsView.ShowIndicator = false;
            this.gridViewWeek.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewWeek_RowCellClick);
            // 
            // comboBoxEditRefer
            // 
            this.comboBoxEditRefer.AllowDrop = true;
            resources.ApplyResources(this.comboBoxEditRefer, "comboBoxEditRefer");
            this.comboBoxEditRefer.Name = "comboBoxEditRefer";
            this.comboBoxEditRefer.Properties.AllowFocused = false;
            this.comboBoxEditRefer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditRefer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRefer.Properties.Buttons"))))});
            this.comboBoxEditRefer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditRefer.DragEnter += new System.Windows.Forms.DragEventHandler(this.comboBoxEditRefer_DragEnter);
            // 
            // labelControlRefer
            // 
            resources.ApplyResources(this.labelControlRefer, "labelControlRefer");
            this.labelControlRefer.Name = "labelControlRefer";
            // 
            // labelControlExcept
            // 
            resources.ApplyResources(this.labelControlExcept, "labelControlExcept");
            this.labelControlExcept.Name = "labelControlExcept";
            // 
            // labelControlWeekly
            // 
            resources.ApplyResources(this.labelControlWeekly, "labelControlWeekly");
            this.labelControlWeekly.Name = "labelControlWeekly";
            // 
            // dateEditEnd
            // 
            resources.ApplyResources(this.dateEditEnd, "dateEditEnd");
            this.dateEditEnd.Name = "dateEditEnd";
            this.dateEditEnd.Properties.AllowFocused = false;
            this.dateEditEnd.Properties.BeepOnError = ((bool)(resources.GetObject("dateEditEnd.Properties.BeepOnError")));
            this.dateEditEnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditEnd.Properties.Buttons"))))});
            this.dateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditEnd.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditEnd.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditEnd.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditEnd.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dateEditEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlEffect
            // 
            resources.ApplyResources(this.labelControlEffect, "labelControlEffect");
            this.labelControlEffect.Name = "labelControlEffect";
            // 
            // dateEditStart
            // 
            resources.ApplyResources(this.dateEditStart, "dateEditStart");
            this.dateEditStart.Name = "dateEditStart";
            this.dateEditStart.Properties.AllowFocused = false;
            this.dateEditStart.Properties.BeepOnError = ((bool)(resources.GetObject("dateEditStart.Properties.BeepOnError")));
            this.dateEditStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStart.Properties.Buttons"))), resources.GetString("dateEditStart.Properties.Buttons1"), ((int)(resources.GetObject("dateEditStart.Properties.Buttons2"))), ((bool)(resources.GetObject("dateEditStart.Properties.Buttons3"))), ((bool)(resources.GetObject("dateEditStart.Properties.Buttons4"))), ((bool)(resources.GetObject("dateEditStart.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("dateEditStart.Properties.Buttons6"), resources.GetObject("dateEditStart.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dateEditStart.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("dateEditStart.Properties.Buttons9"))))});
            this.dateEditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStart.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStart.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStart.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditStart.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditStart.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dateEditStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // memoEditDesc
            // 
            resources.ApplyResources(this.memoEditDesc, "memoEditDesc");
            this.memoEditDesc.Name = "memoEditDesc";
            this.memoEditDesc.Properties.AllowFocused = false;
            this.memoEditDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowFocused = false;
            this.textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlDesc
            // 
            resources.ApplyResources(this.labelControlDesc, "labelControlDesc");
            this.labelControlDesc.Name = "labelControlDesc";
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlTitle
            // 
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlType
            // 
            resources.ApplyResources(this.labelControlType, "labelControlType");
            this.labelControlType.Name = "labelControlType";
            // 
            // simpleButtonExpClear
            // 
            resources.ApplyResources(this.simpleButtonExpClear, "simpleButtonExpClear");
            this.simpleButtonExpClear.AllowFocus = false;
            this.simpleButtonExpClear.Name = "simpleButtonExpClear";
            this.simpleButtonExpClear.Click += new System.EventHandler(this.simpleButtonExpClear_Click);
            // 
            // simpleButtonWeekDel
            // 
            resources.ApplyResources(this.simpleButtonWeekDel, "simpleButtonWeekDel");
            this.simpleButtonWeekDel.AllowFocus = false;
            this.simpleButtonWeekDel.Name = "simpleButtonWeekDel";
            this.simpleButtonWeekDel.Click += new System.EventHandler(this.simpleButtonWeekDel_Click);
            // 
            // timeEditWeekTime
            // 
            resources.ApplyResources(this.timeEditWeekTime, "timeEditWeekTime");
            this.timeEditWeekTime.Name = "timeEditWeekTime";
            this.timeEditWeekTime.Properties.AllowFocused = false;
            this.timeEditWeekTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.timeEditWeekTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeEditWeekTime.Properties.Buttons"))))});
            this.timeEditWeekTime.Properties.MaskSettings.Set("mask", "HH:mm:ss");
            this.timeEditWeekTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.timeEditWeekTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            // 
            // comboBoxEditWeek
            // 
            resources.ApplyResources(this.comboBoxEditWeek, "comboBoxEditWeek");
            this.comboBoxEditWeek.Name = "comboBoxEditWeek";
            this.comboBoxEditWeek.Properties.AllowFocused = false;
            this.comboBoxEditWeek.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditWeek.Properties.Buttons"))))});
            this.comboBoxEditWeek.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditWeek.Properties.Items"),
            resources.GetString("comboBoxEditWeek.Properties.Items1"),
            resources.GetString("comboBoxEditWeek.Properties.Items2"),
            resources.GetString("comboBoxEditWeek.Properties.Items3"),
            resources.GetString("comboBoxEditWeek.Properties.Items4"),
            resources.GetString("comboBoxEditWeek.Properties.Items5"),
            resources.GetString("comboBoxEditWeek.Properties.Items6")});
            this.comboBoxEditWeek.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // textEditWeekValue
            // 
            resources.ApplyResources(this.textEditWeekValue, "textEditWeekValue");
            this.textEditWeekValue.Name = "textEditWeekValue";
            this.textEditWeekValue.Properties.AllowFocused = false;
            this.textEditWeekValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditWeekValue.Properties.NullText = resources.GetString("textEditWeekValue.Properties.NullText");
            this.textEditWeekValue.Properties.NullValuePrompt = resources.GetString("textEditWeekValue.Properties.NullValuePrompt");
            // 
            // labelControlWeekTV
            // 
            resources.ApplyResources(this.labelControlWeekTV, "labelControlWeekTV");
            this.labelControlWeekTV.Name = "labelControlWeekTV";
            // 
            // labelControlExpTV
            // 
            resources.ApplyResources(this.labelControlExpTV, "labelControlExpTV");
            this.labelControlExpTV.Name = "labelControlExpTV";
            // 
            // textEditExpectValue
            // 
            resources.ApplyResources(this.textEditExpectValue, "textEditExpectValue");
            this.textEditExpectValue.Name = "textEditExpectValue";
            this.textEditExpectValue.Properties.AllowFocused = false;
            this.textEditExpectValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditExpectValue.Properties.NullText = resources.GetString("textEditExpectValue.Properties.NullText");
            this.textEditExpectValue.Properties.NullValuePrompt = resources.GetString("textEditExpectValue.Properties.NullValuePrompt");
            // 
            // timeEditExpectTime
            // 
            resources.ApplyResources(this.timeEditExpectTime, "timeEditExpectTime");
            this.timeEditExpectTime.Name = "timeEditExpectTime";
            this.timeEditExpectTime.Properties.AllowFocused = false;
            this.timeEditExpectTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.timeEditExpectTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("timeEditExpectTime.Properties.Buttons"))))});
            this.timeEditExpectTime.Properties.MaskSettings.Set("mask", "HH:mm:ss");
            this.timeEditExpectTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.timeEditExpectTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            // 
            // comboBoxEditDateType
            // 
            resources.ApplyResources(this.comboBoxEditDateType, "comboBoxEditDateType");
            this.comboBoxEditDateType.Name = "comboBoxEditDateType";
            this.comboBoxEditDateType.Properties.AllowFocused = false;
            this.comboBoxEditDateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDateType.Properties.Buttons"))))});
            this.comboBoxEditDateType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditDateType.Properties.Items"),
            resources.GetString("comboBoxEditDateType.Properties.Items1"),
            resources.GetString("comboBoxEditDateType.Properties.Items2")});
            this.comboBoxEditDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDateType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDateType_SelectedIndexChanged);
            // 
            // panelControlDate
            // 
            resources.ApplyResources(this.panelControlDate, "panelControlDate");
            this.panelControlDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDate.Controls.Add(this.dateTime_exp_1);
            this.panelControlDate.Controls.Add(this.comboBoxEditExp1Week);
            this.panelControlDate.Name = "panelControlDate";
            // 
            // dateTime_exp_1
            // 
            resources.ApplyResources(this.dateTime_exp_1, "dateTime_exp_1");
            this.dateTime_exp_1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dateTime_exp_1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTime_exp_1.Name = "dateTime_exp_1";
            this.dateTime_exp_1.Value = new System.DateTime(2023, 7, 26, 0, 0, 0, 0);
            this.dateTime_exp_1.ValueChanged += new System.EventHandler(this.dateTime_exp_1_ValueChanged);
            // 
            // comboBoxEditExp1Week
            // 
            resources.ApplyResources(this.comboBoxEditExp1Week, "comboBoxEditExp1Week");
            this.comboBoxEditExp1Week.Name = "comboBoxEditExp1Week";
            this.comboBoxEditExp1Week.Properties.AllowFocused = false;
            this.comboBoxEditExp1Week.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditExp1Week.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditExp1Week.Properties.Buttons"))))});
            this.comboBoxEditExp1Week.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditExp1Week.Properties.Items"),
            resources.GetString("comboBoxEditExp1Week.Properties.Items1"),
            resources.GetString("comboBoxEditExp1Week.Properties.Items2"),
            resources.GetString("comboBoxEditExp1Week.Properties.Items3"),
            resources.GetString("comboBoxEditExp1Week.Properties.Items4"),
            resources.GetString("comboBoxEditExp1Week.Properties.Items5"),
            resources.GetString("comboBoxEditExp1Week.Properties.Items6")});
            this.comboBoxEditExp1Week.Properties.ReadOnly = true;
            this.comboBoxEditExp1Week.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditExp1Week.Properties.UseReadOnlyAppearance = false;
            // 
            // dateEditExp1Date
            // 
            resources.ApplyResources(this.dateEditExp1Date, "dateEditExp1Date");
            this.dateEditExp1Date.Name = "dateEditExp1Date";
            this.dateEditExp1Date.Properties.AllowFocused = false;
            this.dateEditExp1Date.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateEditExp1Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExp1Date.Properties.Buttons"))))});
            this.dateEditExp1Date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExp1Date.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditExp1Date.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditExp1Date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditExp1Date.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditExp1Date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditExp1Date.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditExp1Date.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditExp1Date.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dateEditExp1Date.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditExp1Date.DateTimeChanged += new System.EventHandler(this.dateEditExp1Date_DateTimeChanged);
            // 
            // panelControlDateRange
            // 
            resources.ApplyResources(this.panelControlDateRange, "panelControlDateRange");
            this.panelControlDateRange.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDateRange.Controls.Add(this.dateTime_exp_Start);
            this.panelControlDateRange.Controls.Add(this.labelControlExp2To);
            this.panelControlDateRange.Controls.Add(this.dateTime_exp_End);
            this.panelControlDateRange.Name = "panelControlDateRange";
            // 
            // dateTime_exp_Start
            // 
            resources.ApplyResources(this.dateTime_exp_Start, "dateTime_exp_Start");
            this.dateTime_exp_Start.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dateTime_exp_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTime_exp_Start.Name = "dateTime_exp_Start";
            this.dateTime_exp_Start.Value = new System.DateTime(2023, 7, 26, 0, 0, 0, 0);
            // 
            // labelControlExp2To
            // 
            resources.ApplyResources(this.labelControlExp2To, "labelControlExp2To");
            this.labelControlExp2To.Name = "labelControlExp2To";
            // 
            // dateTime_exp_End
            // 
            resources.ApplyResources(this.dateTime_exp_End, "dateTime_exp_End");
            this.dateTime_exp_End.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dateTime_exp_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTime_exp_End.Name = "dateTime_exp_End";
            this.dateTime_exp_End.Value = new System.DateTime(2023, 7, 26, 0, 0, 0, 0);
            // 
            // dateEditExp2End
            // 
            resources.ApplyResources(this.dateEditExp2End, "dateEditExp2End");
            this.dateEditExp2End.Name = "dateEditExp2End";
            this.dateEditExp2End.Properties.AllowFocused = false;
            this.dateEditExp2End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateEditExp2End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExp2End.Properties.Buttons"))))});
            this.dateEditExp2End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExp2End.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditExp2End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditExp2End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditExp2End.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditExp2End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditExp2End.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditExp2End.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditExp2End.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dateEditExp2End.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // dateEditExp2Start
            // 
            resources.ApplyResources(this.dateEditExp2Start, "dateEditExp2Start");
            this.dateEditExp2Start.Name = "dateEditExp2Start";
            this.dateEditExp2Start.Properties.AllowFocused = false;
            this.dateEditExp2Start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateEditExp2Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExp2Start.Properties.Buttons"))))});
            this.dateEditExp2Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExp2Start.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditExp2Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditExp2Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditExp2Start.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditExp2Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditExp2Start.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditExp2Start.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditExp2Start.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dateEditExp2Start.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // panelControlWeekNDay
            // 
            resources.ApplyResources(this.panelControlWeekNDay, "panelControlWeekNDay");
            this.panelControlWeekNDay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlWeekNDay.Controls.Add(this.comboBoxEditExp3Week);
            this.panelControlWeekNDay.Controls.Add(this.labelControlExp3Day);
            this.panelControlWeekNDay.Controls.Add(this.comboBoxEditExp2Day);
            this.panelControlWeekNDay.Controls.Add(this.comboBoxEditExp3Month);
            this.panelControlWeekNDay.Controls.Add(this.labelControlExp3Month);
            this.panelControlWeekNDay.Name = "panelControlWeekNDay";
            // 
            // comboBoxEditExp3Week
            // 
            resources.ApplyResources(this.comboBoxEditExp3Week, "comboBoxEditExp3Week");
            this.comboBoxEditExp3Week.Name = "comboBoxEditExp3Week";
            this.comboBoxEditExp3Week.Properties.AllowFocused = false;
            this.comboBoxEditExp3Week.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditExp3Week.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditExp3Week.Properties.Buttons"))))});
            this.comboBoxEditExp3Week.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditExp3Week.Properties.Items"),
            resources.GetString("comboBoxEditExp3Week.Properties.Items1"),
            resources.GetString("comboBoxEditExp3Week.Properties.Items2"),
            resources.GetString("comboBoxEditExp3Week.Properties.Items3"),
            resources.GetString("comboBoxEditExp3Week.Properties.Items4"),
            resources.GetString("comboBoxEditExp3Week.Properties.Items5"),
            resources.GetString("comboBoxEditExp3Week.Properties.Items6"),
            resources.GetString("comboBoxEditExp3Week.Properties.Items7")});
            this.comboBoxEditExp3Week.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlExp3Day
            // 
            resources.ApplyResources(this.labelControlExp3Day, "labelControlExp3Day");
            this.labelControlExp3Day.Name = "labelControlExp3Day";
            // 
            // comboBoxEditExp2Day
            // 
            resources.ApplyResources(this.comboBoxEditExp2Day, "comboBoxEditExp2Day");
            this.comboBoxEditExp2Day.Name = "comboBoxEditExp2Day";
            this.comboBoxEditExp2Day.Properties.AllowFocused = false;
            this.comboBoxEditExp2Day.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditExp2Day.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditExp2Day.Properties.Buttons"))))});
            this.comboBoxEditExp2Day.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditExp2Day.Properties.Items"),
            resources.GetString("comboBoxEditExp2Day.Properties.Items1"),
            resources.GetString("comboBoxEditExp2Day.Properties.Items2"),
            resources.GetString("comboBoxEditExp2Day.Properties.Items3"),
            resources.GetString("comboBoxEditExp2Day.Properties.Items4"),
            resources.GetString("comboBoxEditExp2Day.Properties.Items5"),
            resources.GetString("comboBoxEditExp2Day.Properties.Items6")});
            this.comboBoxEditExp2Day.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditExp3Month
            // 
            resources.ApplyResources(this.comboBoxEditExp3Month, "comboBoxEditExp3Month");
            this.comboBoxEditExp3Month.Name = "comboBoxEditExp3Month";
            this.comboBoxEditExp3Month.Properties.AllowFocused = false;
            this.comboBoxEditExp3Month.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditExp3Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditExp3Month.Properties.Buttons"))))});
            this.comboBoxEditExp3Month.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditExp3Month.Properties.Items"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items1"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items2"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items3"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items4"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items5"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items6"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items7"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items8"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items9"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items10"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items11"),
            resources.GetString("comboBoxEditExp3Month.Properties.Items12")});
            this.comboBoxEditExp3Month.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlExp3Month
            // 
            resources.ApplyResources(this.labelControlExp3Month, "labelControlExp3Month");
            this.labelControlExp3Month.Name = "labelControlExp3Month";
            // 
            // labelControlWeekLoc
            // 
            resources.ApplyResources(this.labelControlWeekLoc, "labelControlWeekLoc");
            this.labelControlWeekLoc.Name = "labelControlWeekLoc";
            // 
            // textEditWeekLoc
            // 
            resources.ApplyResources(this.textEditWeekLoc, "textEditWeekLoc");
            this.textEditWeekLoc.Name = "textEditWeekLoc";
            this.textEditWeekLoc.Properties.AllowFocused = false;
            this.textEditWeekLoc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditWeekLoc.Properties.ReadOnly = true;
            this.textEditWeekLoc.Properties.UseReadOnlyAppearance = false;
            // 
            // simpleButtonWeekCopy
            // 
            resources.ApplyResources(this.simpleButtonWeekCopy, "simpleButtonWeekCopy");
            this.simpleButtonWeekCopy.AllowFocus = false;
            this.simpleButtonWeekCopy.Name = "simpleButtonWeekCopy";
            this.simpleButtonWeekCopy.Click += new System.EventHandler(this.simpleButtonWeekCopy_Click);
            // 
            // simpleButtonWeekPaste
            // 
            resources.ApplyResources(this.simpleButtonWeekPaste, "simpleButtonWeekPaste");
            this.simpleButtonWeekPaste.AllowFocus = false;
            this.simpleButtonWeekPaste.Name = "simpleButtonWeekPaste";
            this.simpleButtonWeekPaste.Click += new System.EventHandler(this.simpleButtonWeekPaste_Click);
            // 
            // simpleButtonExpPaste
            // 
            resources.ApplyResources(this.simpleButtonExpPaste, "simpleButtonExpPaste");
            this.simpleButtonExpPaste.AllowFocus = false;
            this.simpleButtonExpPaste.Name = "simpleButtonExpPaste";
            this.simpleButtonExpPaste.Click += new System.EventHandler(this.simpleButtonExpPaste_Click);
            // 
            // simpleButtonExpCopy
            // 
            resources.ApplyResources(this.simpleButtonExpCopy, "simpleButtonExpCopy");
            this.simpleButtonExpCopy.AllowFocus = false;
            this.simpleButtonExpCopy.Name = "simpleButtonExpCopy";
            this.simpleButtonExpCopy.Click += new System.EventHandler(this.simpleButtonExpCopy_Click);
            // 
            // labelControlEffTo
            // 
            resources.ApplyResources(this.labelControlEffTo, "labelControlEffTo");
            this.labelControlEffTo.Name = "labelControlEffTo";
            // 
            // dateTime_start
            // 
            resources.ApplyResources(this.dateTime_start, "dateTime_start");
            this.dateTime_start.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dateTime_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTime_start.Name = "dateTime_start";
            this.dateTime_start.Value = new System.DateTime(2023, 7, 26, 0, 0, 0, 0);
            // 
            // dateTime_end
            // 
            resources.ApplyResources(this.dateTime_end, "dateTime_end");
            this.dateTime_end.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dateTime_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTime_end.Name = "dateTime_end";
            this.dateTime_end.Value = new System.DateTime(2023, 7, 26, 0, 0, 0, 0);
            // 
            // labelControlDftOut
            // 
            resources.ApplyResources(this.labelControlDftOut, "labelControlDftOut");
            this.labelControlDftOut.Name = "labelControlDftOut";
            // 
            // textEditDftValue
            // 
            resources.ApplyResources(this.textEditDftValue, "textEditDftValue");
            this.textEditDftValue.Name = "textEditDftValue";
            this.textEditDftValue.Properties.AllowFocused = false;
            this.textEditDftValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // SchEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditDftValue);
            this.Controls.Add(this.labelControlDftOut);
            this.Controls.Add(this.dateTime_end);
            this.Controls.Add(this.dateTime_start);
            this.Controls.Add(this.dateEditExp1Date);
            this.Controls.Add(this.labelControlEffTo);
            this.Controls.Add(this.dateEditExp2End);
            this.Controls.Add(this.panelControlDate);
            this.Controls.Add(this.panelControlDateRange);
            this.Controls.Add(this.dateEditExp2Start);
            this.Controls.Add(this.simpleButtonExpPaste);
            this.Controls.Add(this.simpleButtonExpCopy);
            this.Controls.Add(this.simpleButtonWeekPaste);
            this.Controls.Add(this.simpleButtonWeekCopy);
            this.Controls.Add(this.textEditWeekLoc);
            this.Controls.Add(this.labelControlWeekLoc);
            this.Controls.Add(this.panelControlWeekNDay);
            this.Controls.Add(this.comboBoxEditDateType);
            this.Controls.Add(this.labelControlExpTV);
            this.Controls.Add(this.textEditExpectValue);
            this.Controls.Add(this.timeEditExpectTime);
            this.Controls.Add(this.labelControlWeekTV);
            this.Controls.Add(this.textEditWeekValue);
            this.Controls.Add(this.comboBoxEditWeek);
            this.Controls.Add(this.timeEditWeekTime);
            this.Controls.Add(this.simpleButtonWeekDel);
            this.Controls.Add(this.simpleButtonExpClear);
            this.Controls.Add(this.simpleButtonWeekClear);
            this.Controls.Add(this.simpleButtonObjDel);
            this.Controls.Add(this.simpleButtonExpDel);
            this.Controls.Add(this.simpleButtonExpAction);
            this.Controls.Add(this.simpleButtonWeekAction);
            this.Controls.Add(this.simpleButtonConfirm);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlPriority);
            this.Controls.Add(this.comboBoxEditOutSer);
            this.Controls.Add(this.labelControlOutSer);
            this.Controls.Add(this.gridControlExpect);
            this.Controls.Add(this.comboBoxEditPriority);
            this.Controls.Add(this.gridControlWeek);
            this.Controls.Add(this.comboBoxEditRefer);
            this.Controls.Add(this.labelControlRefer);
            this.Controls.Add(this.labelControlExcept);
            this.Controls.Add(this.labelControlWeekly);
            this.Controls.Add(this.dateEditEnd);
            this.Controls.Add(this.labelControlEffect);
            this.Controls.Add(this.dateEditStart);
            this.Controls.Add(this.memoEditDesc);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlDesc);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.labelControlType);
            this.Name = "SchEdit";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExpect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExpect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRefer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditWeekTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeekValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExpectValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditExpectTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDate)).EndInit();
            this.panelControlDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExp1Week.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp1Date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp1Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDateRange)).EndInit();
            this.panelControlDateRange.ResumeLayout(false);
            this.panelControlDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp2End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp2End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp2Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExp2Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWeekNDay)).EndInit();
            this.panelControlWeekNDay.ResumeLayout(false);
            this.panelControlWeekNDay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExp3Week.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExp2Day.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExp3Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeekLoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDftValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonWeekClear;
        private DevExpress.XtraEditors.SimpleButton simpleButtonObjDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExpDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExpAction;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWeekAction;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConfirm;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelControlPriority;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOutSer;
        private DevExpress.XtraEditors.LabelControl labelControlOutSer;
        private DevExpress.XtraGrid.GridControl gridControlExpect;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExpect;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraGrid.GridControl gridControlWeek;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWeek;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRefer;
        private DevExpress.XtraEditors.LabelControl labelControlRefer;
        private DevExpress.XtraEditors.LabelControl labelControlExcept;
        private DevExpress.XtraEditors.LabelControl labelControlWeekly;
        private DevExpress.XtraEditors.DateEdit dateEditEnd;
        private DevExpress.XtraEditors.LabelControl labelControlEffect;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExpClear;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWeekDel;
        private DevExpress.XtraEditors.TimeEdit timeEditWeekTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditWeek;
        private DevExpress.XtraEditors.TextEdit textEditWeekValue;
        private DevExpress.XtraEditors.LabelControl labelControlWeekTV;
        private DevExpress.XtraEditors.LabelControl labelControlExpTV;
        private DevExpress.XtraEditors.TextEdit textEditExpectValue;
        private DevExpress.XtraEditors.TimeEdit timeEditExpectTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDateType;
        private DevExpress.XtraEditors.PanelControl panelControlDate;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditExp1Week;
        private DevExpress.XtraEditors.DateEdit dateEditExp1Date;
        private DevExpress.XtraEditors.PanelControl panelControlDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditExp2End;
        private DevExpress.XtraEditors.DateEdit dateEditExp2Start;
        private DevExpress.XtraEditors.PanelControl panelControlWeekNDay;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditExp3Month;
        private DevExpress.XtraEditors.LabelControl labelControlExp3Month;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditExp2Day;
        private DevExpress.XtraEditors.LabelControl labelControlExp3Day;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditExp3Week;
        private DevExpress.XtraEditors.LabelControl labelControlExp2To;
        private DevExpress.XtraEditors.LabelControl labelControlWeekLoc;
        private DevExpress.XtraEditors.TextEdit textEditWeekLoc;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWeekCopy;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWeekPaste;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExpPaste;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExpCopy;
        private DevExpress.XtraEditors.LabelControl labelControlEffTo;
        private System.Windows.Forms.DateTimePicker dateTime_start;
        private System.Windows.Forms.DateTimePicker dateTime_end;
        private System.Windows.Forms.DateTimePicker dateTime_exp_1;
        private System.Windows.Forms.DateTimePicker dateTime_exp_End;
        private System.Windows.Forms.DateTimePicker dateTime_exp_Start;
        private DevExpress.XtraEditors.LabelControl labelControlDftOut;
        private DevExpress.XtraEditors.TextEdit textEditDftValue;
    }
}
