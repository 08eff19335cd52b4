namespace NORTANIX
{
    partial class ObjAV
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjAV));
            this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReflash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlBind = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPresValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlList = new DevExpress.XtraEditors.LabelControl();
            this.labelControlReliable = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEventState = new DevExpress.XtraEditors.LabelControl();
            this.labelControlReDft = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOutSer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDeadBand = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLowLimit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHighLimit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTimeDelay = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEventEnable = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLimitEnable = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupChoose = new DevExpress.XtraEditors.RadioGroup();
            this.comboBoxEditPresValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBind = new DevExpress.XtraEditors.TextEdit();
            this.memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditReliable = new DevExpress.XtraEditors.TextEdit();
            this.textEditEventState = new DevExpress.XtraEditors.TextEdit();
            this.textEditReDft = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditUnit = new DevExpress.XtraEditors.TextEdit();
            this.textEditDeadBand = new DevExpress.XtraEditors.TextEdit();
            this.textEditLowLimit = new DevExpress.XtraEditors.TextEdit();
            this.textEditHighLimit = new DevExpress.XtraEditors.TextEdit();
            this.textEditTimedelay = new DevExpress.XtraEditors.TextEdit();
            this.checkEditHighEnable = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLowEnable = new DevExpress.XtraEditors.CheckEdit();
            this.textEditMax = new DevExpress.XtraEditors.TextEdit();
            this.textEditMin = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMax = new DevExpress.XtraEditors.LabelControl();
            this.textEditCOV = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCOVIn = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChoose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPresValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReliable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEventState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeadBand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLowLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHighLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTimedelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHighEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLowEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCOV.Properties)).BeginInit();
            this.SuspendLayout();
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
            // labelControlBind
            // 
            resources.ApplyResources(this.labelControlBind, "labelControlBind");
            this.labelControlBind.Name = "labelControlBind";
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
            // labelControlReDft
            // 
            resources.ApplyResources(this.labelControlReDft, "labelControlReDft");
            this.labelControlReDft.Name = "labelControlReDft";
            // 
            // labelControlOutSer
            // 
            resources.ApplyResources(this.labelControlOutSer, "labelControlOutSer");
            this.labelControlOutSer.Name = "labelControlOutSer";
            // 
            // labelControlDeadBand
            // 
            resources.ApplyResources(this.labelControlDeadBand, "labelControlDeadBand");
            this.labelControlDeadBand.Name = "labelControlDeadBand";
            // 
            // labelControlLowLimit
            // 
            resources.ApplyResources(this.labelControlLowLimit, "labelControlLowLimit");
            this.labelControlLowLimit.Name = "labelControlLowLimit";
            // 
            // labelControlHighLimit
            // 
            resources.ApplyResources(this.labelControlHighLimit, "labelControlHighLimit");
            this.labelControlHighLimit.Name = "labelControlHighLimit";
            // 
            // labelControlTimeDelay
            // 
            resources.ApplyResources(this.labelControlTimeDelay, "labelControlTimeDelay");
            this.labelControlTimeDelay.Name = "labelControlTimeDelay";
            // 
            // labelControlUnit
            // 
            resources.ApplyResources(this.labelControlUnit, "labelControlUnit");
            this.labelControlUnit.Name = "labelControlUnit";
            // 
            // labelControlEventEnable
            // 
            resources.ApplyResources(this.labelControlEventEnable, "labelControlEventEnable");
            this.labelControlEventEnable.Name = "labelControlEventEnable";
            // 
            // labelControlLimitEnable
            // 
            resources.ApplyResources(this.labelControlLimitEnable, "labelControlLimitEnable");
            this.labelControlLimitEnable.Name = "labelControlLimitEnable";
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
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupChoose.Properties.Items"), resources.GetString("radioGroupChoose.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupChoose.Properties.Items2"), resources.GetString("radioGroupChoose.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupChoose.Properties.Items4"), resources.GetString("radioGroupChoose.Properties.Items5"))});
            this.radioGroupChoose.Properties.ReadOnly = true;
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
            // textEditBind
            // 
            resources.ApplyResources(this.textEditBind, "textEditBind");
            this.textEditBind.Name = "textEditBind";
            this.textEditBind.Properties.AllowFocused = false;
            this.textEditBind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBind.Properties.ReadOnly = true;
            this.textEditBind.Properties.UseReadOnlyAppearance = false;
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
            // textEditReDft
            // 
            resources.ApplyResources(this.textEditReDft, "textEditReDft");
            this.textEditReDft.Name = "textEditReDft";
            this.textEditReDft.Properties.AllowFocused = false;
            this.textEditReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditReDft.Properties.ReadOnly = true;
            this.textEditReDft.Properties.UseReadOnlyAppearance = false;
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
            // textEditUnit
            // 
            resources.ApplyResources(this.textEditUnit, "textEditUnit");
            this.textEditUnit.Name = "textEditUnit";
            this.textEditUnit.Properties.AllowFocused = false;
            this.textEditUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditUnit.Properties.ReadOnly = true;
            this.textEditUnit.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditDeadBand
            // 
            resources.ApplyResources(this.textEditDeadBand, "textEditDeadBand");
            this.textEditDeadBand.Name = "textEditDeadBand";
            this.textEditDeadBand.Properties.AllowFocused = false;
            this.textEditDeadBand.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDeadBand.Properties.ReadOnly = true;
            // 
            // textEditLowLimit
            // 
            resources.ApplyResources(this.textEditLowLimit, "textEditLowLimit");
            this.textEditLowLimit.Name = "textEditLowLimit";
            this.textEditLowLimit.Properties.AllowFocused = false;
            this.textEditLowLimit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLowLimit.Properties.ReadOnly = true;
            // 
            // textEditHighLimit
            // 
            resources.ApplyResources(this.textEditHighLimit, "textEditHighLimit");
            this.textEditHighLimit.Name = "textEditHighLimit";
            this.textEditHighLimit.Properties.AllowFocused = false;
            this.textEditHighLimit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditHighLimit.Properties.ReadOnly = true;
            // 
            // textEditTimedelay
            // 
            resources.ApplyResources(this.textEditTimedelay, "textEditTimedelay");
            this.textEditTimedelay.Name = "textEditTimedelay";
            this.textEditTimedelay.Properties.AllowFocused = false;
            this.textEditTimedelay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditTimedelay.Properties.ReadOnly = true;
            // 
            // checkEditHighEnable
            // 
            resources.ApplyResources(this.checkEditHighEnable, "checkEditHighEnable");
            this.checkEditHighEnable.Name = "checkEditHighEnable";
            this.checkEditHighEnable.Properties.AllowFocused = false;
            this.checkEditHighEnable.Properties.Caption = resources.GetString("checkEditHighEnable.Properties.Caption");
            this.checkEditHighEnable.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEditHighEnable.Properties.GlyphAlignment")));
            this.checkEditHighEnable.Properties.ReadOnly = true;
            // 
            // checkEditLowEnable
            // 
            resources.ApplyResources(this.checkEditLowEnable, "checkEditLowEnable");
            this.checkEditLowEnable.Name = "checkEditLowEnable";
            this.checkEditLowEnable.Properties.AllowFocused = false;
            this.checkEditLowEnable.Properties.Caption = resources.GetString("checkEditLowEnable.Properties.Caption");
            this.checkEditLowEnable.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEditLowEnable.Properties.GlyphAlignment")));
            this.checkEditLowEnable.Properties.ReadOnly = true;
            // 
            // textEditMax
            // 
            resources.ApplyResources(this.textEditMax, "textEditMax");
            this.textEditMax.Name = "textEditMax";
            this.textEditMax.Properties.AllowFocused = false;
            this.textEditMax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMax.Properties.ReadOnly = true;
            this.textEditMax.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditMin
            // 
            resources.ApplyResources(this.textEditMin, "textEditMin");
            this.textEditMin.Name = "textEditMin";
            this.textEditMin.Properties.AllowFocused = false;
            this.textEditMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMin.Properties.ReadOnly = true;
            this.textEditMin.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlMin
            // 
            resources.ApplyResources(this.labelControlMin, "labelControlMin");
            this.labelControlMin.Name = "labelControlMin";
            // 
            // labelControlMax
            // 
            resources.ApplyResources(this.labelControlMax, "labelControlMax");
            this.labelControlMax.Name = "labelControlMax";
            // 
            // textEditCOV
            // 
            resources.ApplyResources(this.textEditCOV, "textEditCOV");
            this.textEditCOV.Name = "textEditCOV";
            this.textEditCOV.Properties.AllowFocused = false;
            this.textEditCOV.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditCOV.Properties.ReadOnly = true;
            this.textEditCOV.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlCOVIn
            // 
            resources.ApplyResources(this.labelControlCOVIn, "labelControlCOVIn");
            this.labelControlCOVIn.Name = "labelControlCOVIn";
            // 
            // ObjAV
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditCOV);
            this.Controls.Add(this.labelControlCOVIn);
            this.Controls.Add(this.textEditMax);
            this.Controls.Add(this.textEditMin);
            this.Controls.Add(this.labelControlMin);
            this.Controls.Add(this.labelControlMax);
            this.Controls.Add(this.radioGroupChoose);
            this.Controls.Add(this.checkEditHighEnable);
            this.Controls.Add(this.checkEditLowEnable);
            this.Controls.Add(this.labelControlEventEnable);
            this.Controls.Add(this.labelControlLimitEnable);
            this.Controls.Add(this.textEditUnit);
            this.Controls.Add(this.textEditDeadBand);
            this.Controls.Add(this.textEditLowLimit);
            this.Controls.Add(this.textEditHighLimit);
            this.Controls.Add(this.textEditTimedelay);
            this.Controls.Add(this.labelControlDeadBand);
            this.Controls.Add(this.labelControlLowLimit);
            this.Controls.Add(this.labelControlHighLimit);
            this.Controls.Add(this.labelControlTimeDelay);
            this.Controls.Add(this.labelControlUnit);
            this.Controls.Add(this.textEditReDft);
            this.Controls.Add(this.labelControlReDft);
            this.Controls.Add(this.labelControlOutSer);
            this.Controls.Add(this.comboBoxEditOutSer);
            this.Controls.Add(this.textEditReliable);
            this.Controls.Add(this.textEditEventState);
            this.Controls.Add(this.labelControlReliable);
            this.Controls.Add(this.labelControlEventState);
            this.Controls.Add(this.comboBoxEditPriority);
            this.Controls.Add(this.labelControlTime);
            this.Controls.Add(this.comboBoxEditPresValue);
            this.Controls.Add(this.simpleButtonSave);
            this.Controls.Add(this.simpleButtonReflash);
            this.Controls.Add(this.textEditBind);
            this.Controls.Add(this.labelControlBind);
            this.Controls.Add(this.memoEditDesc);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlDesc);
            this.Controls.Add(this.labelControlPresValue);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.labelControlType);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.labelControlList);
            this.Name = "ObjAV";
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChoose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPresValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReliable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEventState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeadBand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLowLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHighLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTimedelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHighEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLowEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCOV.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPresValue;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReflash;
        private DevExpress.XtraEditors.TextEdit textEditBind;
        private DevExpress.XtraEditors.LabelControl labelControlBind;
        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.LabelControl labelControlPresValue;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlList;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraEditors.TextEdit textEditReliable;
        private DevExpress.XtraEditors.TextEdit textEditEventState;
        private DevExpress.XtraEditors.LabelControl labelControlReliable;
        private DevExpress.XtraEditors.LabelControl labelControlEventState;
        private DevExpress.XtraEditors.TextEdit textEditReDft;
        private DevExpress.XtraEditors.LabelControl labelControlReDft;
        private DevExpress.XtraEditors.LabelControl labelControlOutSer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOutSer;
        private DevExpress.XtraEditors.TextEdit textEditUnit;
        private DevExpress.XtraEditors.TextEdit textEditDeadBand;
        private DevExpress.XtraEditors.TextEdit textEditLowLimit;
        private DevExpress.XtraEditors.TextEdit textEditHighLimit;
        private DevExpress.XtraEditors.TextEdit textEditTimedelay;
        private DevExpress.XtraEditors.LabelControl labelControlDeadBand;
        private DevExpress.XtraEditors.LabelControl labelControlLowLimit;
        private DevExpress.XtraEditors.LabelControl labelControlHighLimit;
        private DevExpress.XtraEditors.LabelControl labelControlTimeDelay;
        private DevExpress.XtraEditors.LabelControl labelControlUnit;
        private DevExpress.XtraEditors.RadioGroup radioGroupChoose;
        private DevExpress.XtraEditors.CheckEdit checkEditHighEnable;
        private DevExpress.XtraEditors.CheckEdit checkEditLowEnable;
        private DevExpress.XtraEditors.LabelControl labelControlEventEnable;
        private DevExpress.XtraEditors.LabelControl labelControlLimitEnable;
        private DevExpress.XtraEditors.TextEdit textEditMax;
        private DevExpress.XtraEditors.TextEdit textEditMin;
        private DevExpress.XtraEditors.LabelControl labelControlMin;
        private DevExpress.XtraEditors.LabelControl labelControlMax;
        private DevExpress.XtraEditors.TextEdit textEditCOV;
        private DevExpress.XtraEditors.LabelControl labelControlCOVIn;
    }
}
