namespace NORTANIX
{
    partial class ObjBV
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjBV));
            this.labelControlReDft = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInactiveMin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlActiveMin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEventEnable = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTimeDelay = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNotifyClass = new DevExpress.XtraEditors.LabelControl();
            this.labelControlActiveElapse = new DevExpress.XtraEditors.LabelControl();
            this.labelControlActiveReset = new DevExpress.XtraEditors.LabelControl();
            this.labelControlChgeReset = new DevExpress.XtraEditors.LabelControl();
            this.labelControlChgeCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControlChgeTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInactiveText = new DevExpress.XtraEditors.LabelControl();
            this.labelControlActiveText = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPolarity = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReflash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlOutSer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlReliable = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEventState = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBind = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDevType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPresValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlList = new DevExpress.XtraEditors.LabelControl();
            this.textEditReDft = new DevExpress.XtraEditors.TextEdit();
            this.textEditInactiveMin = new DevExpress.XtraEditors.TextEdit();
            this.textEditActiveMin = new DevExpress.XtraEditors.TextEdit();
            this.radioGroupChoose = new DevExpress.XtraEditors.RadioGroup();
            this.textEditTimedelay = new DevExpress.XtraEditors.TextEdit();
            this.textEditNotifyClass = new DevExpress.XtraEditors.TextEdit();
            this.textEditActiveElapse = new DevExpress.XtraEditors.TextEdit();
            this.textEditActiveReset = new DevExpress.XtraEditors.TextEdit();
            this.textEditChgeReset = new DevExpress.XtraEditors.TextEdit();
            this.textEditChgeCount = new DevExpress.XtraEditors.TextEdit();
            this.textEditChgeTime = new DevExpress.XtraEditors.TextEdit();
            this.textEditInactiveText = new DevExpress.XtraEditors.TextEdit();
            this.textEditActiveText = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditPolarity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPresValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditReliable = new DevExpress.XtraEditors.TextEdit();
            this.textEditEventState = new DevExpress.XtraEditors.TextEdit();
            this.textEditBind = new DevExpress.XtraEditors.TextEdit();
            this.textEditDevType = new DevExpress.XtraEditors.TextEdit();
            this.memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInactiveMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActiveMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChoose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTimedelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotifyClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActiveElapse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActiveReset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditChgeReset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditChgeCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditChgeTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInactiveText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActiveText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPolarity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPresValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReliable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEventState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDevType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlReDft
            // 
            resources.ApplyResources(this.labelControlReDft, "labelControlReDft");
            this.labelControlReDft.Name = "labelControlReDft";
            // 
            // labelControlInactiveMin
            // 
            resources.ApplyResources(this.labelControlInactiveMin, "labelControlInactiveMin");
            this.labelControlInactiveMin.Name = "labelControlInactiveMin";
            // 
            // labelControlActiveMin
            // 
            resources.ApplyResources(this.labelControlActiveMin, "labelControlActiveMin");
            this.labelControlActiveMin.Name = "labelControlActiveMin";
            // 
            // labelControlEventEnable
            // 
            resources.ApplyResources(this.labelControlEventEnable, "labelControlEventEnable");
            this.labelControlEventEnable.Name = "labelControlEventEnable";
            // 
            // labelControlTimeDelay
            // 
            resources.ApplyResources(this.labelControlTimeDelay, "labelControlTimeDelay");
            this.labelControlTimeDelay.Name = "labelControlTimeDelay";
            // 
            // labelControlNotifyClass
            // 
            resources.ApplyResources(this.labelControlNotifyClass, "labelControlNotifyClass");
            this.labelControlNotifyClass.Name = "labelControlNotifyClass";
            // 
            // labelControlActiveElapse
            // 
            resources.ApplyResources(this.labelControlActiveElapse, "labelControlActiveElapse");
            this.labelControlActiveElapse.Name = "labelControlActiveElapse";
            // 
            // labelControlActiveReset
            // 
            resources.ApplyResources(this.labelControlActiveReset, "labelControlActiveReset");
            this.labelControlActiveReset.Name = "labelControlActiveReset";
            // 
            // labelControlChgeReset
            // 
            resources.ApplyResources(this.labelControlChgeReset, "labelControlChgeReset");
            this.labelControlChgeReset.Name = "labelControlChgeReset";
            // 
            // labelControlChgeCount
            // 
            resources.ApplyResources(this.labelControlChgeCount, "labelControlChgeCount");
            this.labelControlChgeCount.Name = "labelControlChgeCount";
            // 
            // labelControlChgeTime
            // 
            resources.ApplyResources(this.labelControlChgeTime, "labelControlChgeTime");
            this.labelControlChgeTime.Name = "labelControlChgeTime";
            // 
            // labelControlInactiveText
            // 
            resources.ApplyResources(this.labelControlInactiveText, "labelControlInactiveText");
            this.labelControlInactiveText.Name = "labelControlInactiveText";
            // 
            // labelControlActiveText
            // 
            resources.ApplyResources(this.labelControlActiveText, "labelControlActiveText");
            this.labelControlActiveText.Name = "labelControlActiveText";
            // 
            // labelControlPolarity
            // 
            resources.ApplyResources(this.labelControlPolarity, "labelControlPolarity");
            this.labelControlPolarity.Name = "labelControlPolarity";
            // 
            // labelControlTime
            // 
            resources.ApplyResources(this.labelControlTime, "labelControlTime");
            this.labelControlTime.Name = "labelControlTime";
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonReflash
            // 
            this.simpleButtonReflash.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonReflash, "simpleButtonReflash");
            this.simpleButtonReflash.Name = "simpleButtonReflash";
            this.simpleButtonReflash.Click += new System.EventHandler(this.simpleButtonReflash_Click);
            // 
            // labelControlOutSer
            // 
            resources.ApplyResources(this.labelControlOutSer, "labelControlOutSer");
            this.labelControlOutSer.Name = "labelControlOutSer";
            // 
            // labelControlReliable
            // 
            resources.ApplyResources(this.labelControlReliable, "labelControlReliable");
            this.labelControlReliable.Name = "labelControlReliable";
            // 
            // labelControlEventState
            // 
            resources.ApplyResources(this.labelControlEventState, "labelControlEventState");
            this.labelControlEventState.Name = "labelControlEventState";
            // 
            // labelControlBind
            // 
            resources.ApplyResources(this.labelControlBind, "labelControlBind");
            this.labelControlBind.Name = "labelControlBind";
            // 
            // labelControlDevType
            // 
            resources.ApplyResources(this.labelControlDevType, "labelControlDevType");
            this.labelControlDevType.Name = "labelControlDevType";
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
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlList
            // 
            this.labelControlList.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlList.Appearance.Font")));
            this.labelControlList.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlList, "labelControlList");
            this.labelControlList.Name = "labelControlList";
            // 
            // textEditReDft
            // 
            resources.ApplyResources(this.textEditReDft, "textEditReDft");
            this.textEditReDft.Name = "textEditReDft";
            this.textEditReDft.Properties.AllowFocused = false;
            this.textEditReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditReDft.Properties.ReadOnly = true;
            this.textEditReDft.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditInactiveMin
            // 
            resources.ApplyResources(this.textEditInactiveMin, "textEditInactiveMin");
            this.textEditInactiveMin.Name = "textEditInactiveMin";
            this.textEditInactiveMin.Properties.AllowFocused = false;
            this.textEditInactiveMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditInactiveMin.Properties.ReadOnly = true;
            this.textEditInactiveMin.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditActiveMin
            // 
            resources.ApplyResources(this.textEditActiveMin, "textEditActiveMin");
            this.textEditActiveMin.Name = "textEditActiveMin";
            this.textEditActiveMin.Properties.AllowFocused = false;
            this.textEditActiveMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditActiveMin.Properties.ReadOnly = true;
            this.textEditActiveMin.Properties.UseReadOnlyAppearance = false;
            // 
            // radioGroupChoose
            // 
            resources.ApplyResources(this.radioGroupChoose, "radioGroupChoose");
            this.radioGroupChoose.Name = "radioGroupChoose";
            this.radioGroupChoose.Properties.AllowFocused = false;
            this.radioGroupChoose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupChoose.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupChoose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupChoose.Properties.Columns = 3;
            this.radioGroupChoose.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupChoose.Properties.Items"))), resources.GetString("radioGroupChoose.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupChoose.Properties.Items2"))), resources.GetString("radioGroupChoose.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupChoose.Properties.Items4"))), resources.GetString("radioGroupChoose.Properties.Items5"))});
            this.radioGroupChoose.Properties.ReadOnly = true;
            // 
            // textEditTimedelay
            // 
            resources.ApplyResources(this.textEditTimedelay, "textEditTimedelay");
            this.textEditTimedelay.Name = "textEditTimedelay";
            this.textEditTimedelay.Properties.AllowFocused = false;
            this.textEditTimedelay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditTimedelay.Properties.ReadOnly = true;
            // 
            // textEditNotifyClass
            // 
            resources.ApplyResources(this.textEditNotifyClass, "textEditNotifyClass");
            this.textEditNotifyClass.Name = "textEditNotifyClass";
            this.textEditNotifyClass.Properties.AllowFocused = false;
            this.textEditNotifyClass.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditNotifyClass.Properties.ReadOnly = true;
            // 
            // textEditActiveElapse
            // 
            resources.ApplyResources(this.textEditActiveElapse, "textEditActiveElapse");
            this.textEditActiveElapse.Name = "textEditActiveElapse";
            this.textEditActiveElapse.Properties.AllowFocused = false;
            this.textEditActiveElapse.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditActiveElapse.Properties.ReadOnly = true;
            this.textEditActiveElapse.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditActiveReset
            // 
            resources.ApplyResources(this.textEditActiveReset, "textEditActiveReset");
            this.textEditActiveReset.Name = "textEditActiveReset";
            this.textEditActiveReset.Properties.AllowFocused = false;
            this.textEditActiveReset.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditActiveReset.Properties.ReadOnly = true;
            // 
            // textEditChgeReset
            // 
            resources.ApplyResources(this.textEditChgeReset, "textEditChgeReset");
            this.textEditChgeReset.Name = "textEditChgeReset";
            this.textEditChgeReset.Properties.AllowFocused = false;
            this.textEditChgeReset.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditChgeReset.Properties.ReadOnly = true;
            // 
            // textEditChgeCount
            // 
            resources.ApplyResources(this.textEditChgeCount, "textEditChgeCount");
            this.textEditChgeCount.Name = "textEditChgeCount";
            this.textEditChgeCount.Properties.AllowFocused = false;
            this.textEditChgeCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditChgeCount.Properties.ReadOnly = true;
            this.textEditChgeCount.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditChgeTime
            // 
            resources.ApplyResources(this.textEditChgeTime, "textEditChgeTime");
            this.textEditChgeTime.Name = "textEditChgeTime";
            this.textEditChgeTime.Properties.AllowFocused = false;
            this.textEditChgeTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditChgeTime.Properties.ReadOnly = true;
            this.textEditChgeTime.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditInactiveText
            // 
            resources.ApplyResources(this.textEditInactiveText, "textEditInactiveText");
            this.textEditInactiveText.Name = "textEditInactiveText";
            this.textEditInactiveText.Properties.AllowFocused = false;
            this.textEditInactiveText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditInactiveText.Properties.ReadOnly = true;
            this.textEditInactiveText.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditActiveText
            // 
            resources.ApplyResources(this.textEditActiveText, "textEditActiveText");
            this.textEditActiveText.Name = "textEditActiveText";
            this.textEditActiveText.Properties.AllowFocused = false;
            this.textEditActiveText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditActiveText.Properties.ReadOnly = true;
            this.textEditActiveText.Properties.UseReadOnlyAppearance = false;
            // 
            // comboBoxEditPolarity
            // 
            resources.ApplyResources(this.comboBoxEditPolarity, "comboBoxEditPolarity");
            this.comboBoxEditPolarity.Name = "comboBoxEditPolarity";
            this.comboBoxEditPolarity.Properties.AllowFocused = false;
            this.comboBoxEditPolarity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPolarity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPolarity.Properties.Buttons"))))});
            this.comboBoxEditPolarity.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPolarity.Properties.Items"),
            resources.GetString("comboBoxEditPolarity.Properties.Items1")});
            this.comboBoxEditPolarity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPolarity.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditPolarity.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPolarity_SelectedIndexChanged);
            // 
            // comboBoxEditPresValue
            // 
            resources.ApplyResources(this.comboBoxEditPresValue, "comboBoxEditPresValue");
            this.comboBoxEditPresValue.Name = "comboBoxEditPresValue";
            this.comboBoxEditPresValue.Properties.AllowFocused = false;
            this.comboBoxEditPresValue.Properties.AutoComplete = false;
            this.comboBoxEditPresValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPresValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPresValue.Properties.Buttons"))))});
            this.comboBoxEditPresValue.Properties.DropDownRows = 16;
            this.comboBoxEditPresValue.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPresValue_SelectedIndexChanged);
            this.comboBoxEditPresValue.SelectedValueChanged += new System.EventHandler(this.comboBoxEditPresValue_SelectedValueChanged);
            // 
            // comboBoxEditPriority
            // 
            resources.ApplyResources(this.comboBoxEditPriority, "comboBoxEditPriority");
            this.comboBoxEditPriority.Name = "comboBoxEditPriority";
            this.comboBoxEditPriority.Properties.AllowFocused = false;
            this.comboBoxEditPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPriority.Properties.Buttons"))))});
            this.comboBoxEditPriority.Properties.DropDownRows = 16;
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
            this.comboBoxEditOutSer.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditOutSer_SelectedIndexChanged);
            // 
            // textEditReliable
            // 
            resources.ApplyResources(this.textEditReliable, "textEditReliable");
            this.textEditReliable.Name = "textEditReliable";
            this.textEditReliable.Properties.AllowFocused = false;
            this.textEditReliable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditReliable.Properties.ReadOnly = true;
            this.textEditReliable.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditEventState
            // 
            resources.ApplyResources(this.textEditEventState, "textEditEventState");
            this.textEditEventState.Name = "textEditEventState";
            this.textEditEventState.Properties.AllowFocused = false;
            this.textEditEventState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditEventState.Properties.ReadOnly = true;
            this.textEditEventState.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditBind
            // 
            resources.ApplyResources(this.textEditBind, "textEditBind");
            this.textEditBind.Name = "textEditBind";
            this.textEditBind.Properties.AllowFocused = false;
            this.textEditBind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBind.Properties.ReadOnly = true;
            this.textEditBind.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditDevType
            // 
            resources.ApplyResources(this.textEditDevType, "textEditDevType");
            this.textEditDevType.Name = "textEditDevType";
            this.textEditDevType.Properties.AllowFocused = false;
            this.textEditDevType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDevType.Properties.ReadOnly = true;
            this.textEditDevType.Properties.UseReadOnlyAppearance = false;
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
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowFocused = false;
            this.textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditName.Properties.ReadOnly = true;
            this.textEditName.Properties.UseReadOnlyAppearance = false;
            // 
            // ObjBV
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditReDft);
            this.Controls.Add(this.labelControlReDft);
            this.Controls.Add(this.textEditInactiveMin);
            this.Controls.Add(this.textEditActiveMin);
            this.Controls.Add(this.labelControlInactiveMin);
            this.Controls.Add(this.labelControlActiveMin);
            this.Controls.Add(this.radioGroupChoose);
            this.Controls.Add(this.labelControlEventEnable);
            this.Controls.Add(this.textEditTimedelay);
            this.Controls.Add(this.labelControlTimeDelay);
            this.Controls.Add(this.textEditNotifyClass);
            this.Controls.Add(this.labelControlNotifyClass);
            this.Controls.Add(this.textEditActiveElapse);
            this.Controls.Add(this.labelControlActiveElapse);
            this.Controls.Add(this.textEditActiveReset);
            this.Controls.Add(this.labelControlActiveReset);
            this.Controls.Add(this.textEditChgeReset);
            this.Controls.Add(this.labelControlChgeReset);
            this.Controls.Add(this.textEditChgeCount);
            this.Controls.Add(this.textEditChgeTime);
            this.Controls.Add(this.labelControlChgeCount);
            this.Controls.Add(this.labelControlChgeTime);
            this.Controls.Add(this.textEditInactiveText);
            this.Controls.Add(this.textEditActiveText);
            this.Controls.Add(this.labelControlInactiveText);
            this.Controls.Add(this.labelControlActiveText);
            this.Controls.Add(this.comboBoxEditPolarity);
            this.Controls.Add(this.labelControlPolarity);
            this.Controls.Add(this.labelControlTime);
            this.Controls.Add(this.comboBoxEditPresValue);
            this.Controls.Add(this.comboBoxEditPriority);
            this.Controls.Add(this.simpleButtonSave);
            this.Controls.Add(this.simpleButtonReflash);
            this.Controls.Add(this.labelControlOutSer);
            this.Controls.Add(this.comboBoxEditOutSer);
            this.Controls.Add(this.textEditReliable);
            this.Controls.Add(this.textEditEventState);
            this.Controls.Add(this.labelControlReliable);
            this.Controls.Add(this.labelControlEventState);
            this.Controls.Add(this.textEditBind);
            this.Controls.Add(this.labelControlBind);
            this.Controls.Add(this.textEditDevType);
            this.Controls.Add(this.memoEditDesc);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlDevType);
            this.Controls.Add(this.labelControlDesc);
            this.Controls.Add(this.labelControlPresValue);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.labelControlType);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.labelControlList);
            this.Name = "ObjBV";
            ((System.ComponentModel.ISupportInitialize)(this.textEditReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInactiveMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActiveMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChoose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTimedelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotifyClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActiveElapse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActiveReset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditChgeReset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditChgeCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditChgeTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInactiveText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActiveText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPolarity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPresValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReliable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEventState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDevType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEditReDft;
        private DevExpress.XtraEditors.LabelControl labelControlReDft;
        private DevExpress.XtraEditors.TextEdit textEditInactiveMin;
        private DevExpress.XtraEditors.TextEdit textEditActiveMin;
        private DevExpress.XtraEditors.LabelControl labelControlInactiveMin;
        private DevExpress.XtraEditors.LabelControl labelControlActiveMin;
        private DevExpress.XtraEditors.RadioGroup radioGroupChoose;
        private DevExpress.XtraEditors.LabelControl labelControlEventEnable;
        private DevExpress.XtraEditors.TextEdit textEditTimedelay;
        private DevExpress.XtraEditors.LabelControl labelControlTimeDelay;
        private DevExpress.XtraEditors.TextEdit textEditNotifyClass;
        private DevExpress.XtraEditors.LabelControl labelControlNotifyClass;
        private DevExpress.XtraEditors.TextEdit textEditActiveElapse;
        private DevExpress.XtraEditors.LabelControl labelControlActiveElapse;
        private DevExpress.XtraEditors.TextEdit textEditActiveReset;
        private DevExpress.XtraEditors.LabelControl labelControlActiveReset;
        private DevExpress.XtraEditors.TextEdit textEditChgeReset;
        private DevExpress.XtraEditors.LabelControl labelControlChgeReset;
        private DevExpress.XtraEditors.TextEdit textEditChgeCount;
        private DevExpress.XtraEditors.TextEdit textEditChgeTime;
        private DevExpress.XtraEditors.LabelControl labelControlChgeCount;
        private DevExpress.XtraEditors.LabelControl labelControlChgeTime;
        private DevExpress.XtraEditors.TextEdit textEditInactiveText;
        private DevExpress.XtraEditors.TextEdit textEditActiveText;
        private DevExpress.XtraEditors.LabelControl labelControlInactiveText;
        private DevExpress.XtraEditors.LabelControl labelControlActiveText;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPolarity;
        private DevExpress.XtraEditors.LabelControl labelControlPolarity;
        private DevExpress.XtraEditors.LabelControl labelControlTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPresValue;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReflash;
        private DevExpress.XtraEditors.LabelControl labelControlOutSer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOutSer;
        private DevExpress.XtraEditors.TextEdit textEditReliable;
        private DevExpress.XtraEditors.TextEdit textEditEventState;
        private DevExpress.XtraEditors.LabelControl labelControlReliable;
        private DevExpress.XtraEditors.LabelControl labelControlEventState;
        private DevExpress.XtraEditors.TextEdit textEditBind;
        private DevExpress.XtraEditors.LabelControl labelControlBind;
        private DevExpress.XtraEditors.TextEdit textEditDevType;
        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlDevType;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.LabelControl labelControlPresValue;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlList;
    }
}
