namespace NORTANIX
{
    partial class ObjLOOP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjLOOP));
            simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonReflash = new DevExpress.XtraEditors.SimpleButton();
            labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            labelControlPresValue = new DevExpress.XtraEditors.LabelControl();
            labelControlName = new DevExpress.XtraEditors.LabelControl();
            labelControlType = new DevExpress.XtraEditors.LabelControl();
            labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            labelControlList = new DevExpress.XtraEditors.LabelControl();
            labelControlOutSer = new DevExpress.XtraEditors.LabelControl();
            labelControlReliable = new DevExpress.XtraEditors.LabelControl();
            labelControlEventState = new DevExpress.XtraEditors.LabelControl();
            labelControlUpInter = new DevExpress.XtraEditors.LabelControl();
            labelControlMin = new DevExpress.XtraEditors.LabelControl();
            labelControlMax = new DevExpress.XtraEditors.LabelControl();
            labelControlP = new DevExpress.XtraEditors.LabelControl();
            labelControlPUint = new DevExpress.XtraEditors.LabelControl();
            labelControlI = new DevExpress.XtraEditors.LabelControl();
            labelControlIUint = new DevExpress.XtraEditors.LabelControl();
            labelControlD = new DevExpress.XtraEditors.LabelControl();
            labelControlDUint = new DevExpress.XtraEditors.LabelControl();
            labelControlOut = new DevExpress.XtraEditors.LabelControl();
            labelControlIn = new DevExpress.XtraEditors.LabelControl();
            labelControlInUnit = new DevExpress.XtraEditors.LabelControl();
            labelControlSet = new DevExpress.XtraEditors.LabelControl();
            labelControlSetValue = new DevExpress.XtraEditors.LabelControl();
            labelControlAction = new DevExpress.XtraEditors.LabelControl();
            labelControlBias = new DevExpress.XtraEditors.LabelControl();
            labelControlOutputUnit = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControlInValue = new DevExpress.XtraEditors.LabelControl();
            labelControlTime = new DevExpress.XtraEditors.LabelControl();
            textEditInValue = new DevExpress.XtraEditors.TextEdit();
            memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            textEditPresValue = new DevExpress.XtraEditors.TextEdit();
            textEditName = new DevExpress.XtraEditors.TextEdit();
            comboBoxEditOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            textEditReliable = new DevExpress.XtraEditors.TextEdit();
            textEditEventState = new DevExpress.XtraEditors.TextEdit();
            textEditUpInter = new DevExpress.XtraEditors.TextEdit();
            textEditMax = new DevExpress.XtraEditors.TextEdit();
            textEditMin = new DevExpress.XtraEditors.TextEdit();
            textEditPUnit = new DevExpress.XtraEditors.TextEdit();
            textEditP = new DevExpress.XtraEditors.TextEdit();
            textEditIUnit = new DevExpress.XtraEditors.TextEdit();
            textEditI = new DevExpress.XtraEditors.TextEdit();
            textEditDUint = new DevExpress.XtraEditors.TextEdit();
            textEditD = new DevExpress.XtraEditors.TextEdit();
            textEditOut = new DevExpress.XtraEditors.TextEdit();
            textEditInUnit = new DevExpress.XtraEditors.TextEdit();
            textEditIn = new DevExpress.XtraEditors.TextEdit();
            textEditSetValue = new DevExpress.XtraEditors.TextEdit();
            textEditSet = new DevExpress.XtraEditors.TextEdit();
            textEditBias = new DevExpress.XtraEditors.TextEdit();
            comboBoxEditAction = new DevExpress.XtraEditors.ComboBoxEdit();
            textEditOutputUnit = new DevExpress.XtraEditors.TextEdit();
            comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(textEditInValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditPresValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEditOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditReliable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEventState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditUpInter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditPUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditIUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDUint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditInUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditSetValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditSet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditBias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEditAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditOutputUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEditPriority.Properties)).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonSave
            // 
            simpleButtonSave.AllowFocus = false;
            resources.ApplyResources(simpleButtonSave, "simpleButtonSave");
            simpleButtonSave.Name = "simpleButtonSave";
            simpleButtonSave.Click += new System.EventHandler(simpleButtonSave_Click);
            // 
            // simpleButtonReflash
            // 
            simpleButtonReflash.AllowFocus = false;
            resources.ApplyResources(simpleButtonReflash, "simpleButtonReflash");
            simpleButtonReflash.Name = "simpleButtonReflash";
            simpleButtonReflash.Click += new System.EventHandler(simpleButtonReflash_Click);
            // 
            // labelControlDesc
            // 
            resources.ApplyResources(labelControlDesc, "labelControlDesc");
            labelControlDesc.Name = "labelControlDesc";
            // 
            // labelControlPresValue
            // 
            resources.ApplyResources(labelControlPresValue, "labelControlPresValue");
            labelControlPresValue.Name = "labelControlPresValue";
            // 
            // labelControlName
            // 
            resources.ApplyResources(labelControlName, "labelControlName");
            labelControlName.Name = "labelControlName";
            // 
            // labelControlType
            // 
            resources.ApplyResources(labelControlType, "labelControlType");
            labelControlType.Name = "labelControlType";
            // 
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlList
            // 
            labelControlList.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlList.Appearance.Font")));
            labelControlList.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlList, "labelControlList");
            labelControlList.Name = "labelControlList";
            // 
            // labelControlOutSer
            // 
            resources.ApplyResources(labelControlOutSer, "labelControlOutSer");
            labelControlOutSer.Name = "labelControlOutSer";
            // 
            // labelControlReliable
            // 
            resources.ApplyResources(labelControlReliable, "labelControlReliable");
            labelControlReliable.Name = "labelControlReliable";
            // 
            // labelControlEventState
            // 
            resources.ApplyResources(labelControlEventState, "labelControlEventState");
            labelControlEventState.Name = "labelControlEventState";
            // 
            // labelControlUpInter
            // 
            resources.ApplyResources(labelControlUpInter, "labelControlUpInter");
            labelControlUpInter.Name = "labelControlUpInter";
            // 
            // labelControlMin
            // 
            resources.ApplyResources(labelControlMin, "labelControlMin");
            labelControlMin.Name = "labelControlMin";
            // 
            // labelControlMax
            // 
            resources.ApplyResources(labelControlMax, "labelControlMax");
            labelControlMax.Name = "labelControlMax";
            // 
            // labelControlP
            // 
            resources.ApplyResources(labelControlP, "labelControlP");
            labelControlP.Name = "labelControlP";
            // 
            // labelControlPUint
            // 
            resources.ApplyResources(labelControlPUint, "labelControlPUint");
            labelControlPUint.Name = "labelControlPUint";
            // 
            // labelControlI
            // 
            resources.ApplyResources(labelControlI, "labelControlI");
            labelControlI.Name = "labelControlI";
            // 
            // labelControlIUint
            // 
            resources.ApplyResources(labelControlIUint, "labelControlIUint");
            labelControlIUint.Name = "labelControlIUint";
            // 
            // labelControlD
            // 
            resources.ApplyResources(labelControlD, "labelControlD");
            labelControlD.Name = "labelControlD";
            // 
            // labelControlDUint
            // 
            resources.ApplyResources(labelControlDUint, "labelControlDUint");
            labelControlDUint.Name = "labelControlDUint";
            // 
            // labelControlOut
            // 
            resources.ApplyResources(labelControlOut, "labelControlOut");
            labelControlOut.Name = "labelControlOut";
            // 
            // labelControlIn
            // 
            resources.ApplyResources(labelControlIn, "labelControlIn");
            labelControlIn.Name = "labelControlIn";
            // 
            // labelControlInUnit
            // 
            resources.ApplyResources(labelControlInUnit, "labelControlInUnit");
            labelControlInUnit.Name = "labelControlInUnit";
            // 
            // labelControlSet
            // 
            resources.ApplyResources(labelControlSet, "labelControlSet");
            labelControlSet.Name = "labelControlSet";
            // 
            // labelControlSetValue
            // 
            resources.ApplyResources(labelControlSetValue, "labelControlSetValue");
            labelControlSetValue.Name = "labelControlSetValue";
            // 
            // labelControlAction
            // 
            resources.ApplyResources(labelControlAction, "labelControlAction");
            labelControlAction.Name = "labelControlAction";
            // 
            // labelControlBias
            // 
            resources.ApplyResources(labelControlBias, "labelControlBias");
            labelControlBias.Name = "labelControlBias";
            // 
            // labelControlOutputUnit
            // 
            resources.ApplyResources(labelControlOutputUnit, "labelControlOutputUnit");
            labelControlOutputUnit.Name = "labelControlOutputUnit";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // labelControlInValue
            // 
            resources.ApplyResources(labelControlInValue, "labelControlInValue");
            labelControlInValue.Name = "labelControlInValue";
            // 
            // labelControlTime
            // 
            resources.ApplyResources(labelControlTime, "labelControlTime");
            labelControlTime.Name = "labelControlTime";
            // 
            // textEditInValue
            // 
            resources.ApplyResources(textEditInValue, "textEditInValue");
            textEditInValue.Name = "textEditInValue";
            textEditInValue.Properties.AllowFocused = false;
            textEditInValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditInValue.Properties.ReadOnly = true;
            textEditInValue.Properties.UseReadOnlyAppearance = false;
            // 
            // memoEditDesc
            // 
            resources.ApplyResources(memoEditDesc, "memoEditDesc");
            memoEditDesc.Name = "memoEditDesc";
            memoEditDesc.Properties.AllowFocused = false;
            memoEditDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            memoEditDesc.Properties.ReadOnly = true;
            memoEditDesc.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditPresValue
            // 
            resources.ApplyResources(textEditPresValue, "textEditPresValue");
            textEditPresValue.Name = "textEditPresValue";
            textEditPresValue.Properties.AllowFocused = false;
            textEditPresValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditName
            // 
            resources.ApplyResources(textEditName, "textEditName");
            textEditName.Name = "textEditName";
            textEditName.Properties.AllowFocused = false;
            textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditName.Properties.ReadOnly = true;
            textEditName.Properties.UseReadOnlyAppearance = false;
            // 
            // comboBoxEditOutSer
            // 
            resources.ApplyResources(comboBoxEditOutSer, "comboBoxEditOutSer");
            comboBoxEditOutSer.Name = "comboBoxEditOutSer";
            comboBoxEditOutSer.Properties.AllowFocused = false;
            comboBoxEditOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            comboBoxEditOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditOutSer.Properties.Buttons"))))});
            comboBoxEditOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditOutSer.Properties.Items"),
            resources.GetString("comboBoxEditOutSer.Properties.Items1")});
            comboBoxEditOutSer.Properties.ReadOnly = true;
            comboBoxEditOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditOutSer.Properties.UseReadOnlyAppearance = false;
            comboBoxEditOutSer.SelectedIndexChanged += new System.EventHandler(comboBoxEditOutSer_SelectedIndexChanged);
            // 
            // textEditReliable
            // 
            resources.ApplyResources(textEditReliable, "textEditReliable");
            textEditReliable.Name = "textEditReliable";
            textEditReliable.Properties.AllowFocused = false;
            textEditReliable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditReliable.Properties.ReadOnly = true;
            textEditReliable.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditEventState
            // 
            resources.ApplyResources(textEditEventState, "textEditEventState");
            textEditEventState.Name = "textEditEventState";
            textEditEventState.Properties.AllowFocused = false;
            textEditEventState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditEventState.Properties.ReadOnly = true;
            textEditEventState.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditUpInter
            // 
            resources.ApplyResources(textEditUpInter, "textEditUpInter");
            textEditUpInter.Name = "textEditUpInter";
            textEditUpInter.Properties.AllowFocused = false;
            textEditUpInter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditUpInter.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            textEditUpInter.Properties.MaskSettings.Set("mask", "d");
            textEditUpInter.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditMax
            // 
            resources.ApplyResources(textEditMax, "textEditMax");
            textEditMax.Name = "textEditMax";
            textEditMax.Properties.AllowFocused = false;
            textEditMax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditMax.Properties.ReadOnly = true;
            textEditMax.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditMin
            // 
            resources.ApplyResources(textEditMin, "textEditMin");
            textEditMin.Name = "textEditMin";
            textEditMin.Properties.AllowFocused = false;
            textEditMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditMin.Properties.ReadOnly = true;
            textEditMin.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditPUnit
            // 
            resources.ApplyResources(textEditPUnit, "textEditPUnit");
            textEditPUnit.Name = "textEditPUnit";
            textEditPUnit.Properties.AllowFocused = false;
            textEditPUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditPUnit.Properties.ReadOnly = true;
            textEditPUnit.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditP
            // 
            resources.ApplyResources(textEditP, "textEditP");
            textEditP.Name = "textEditP";
            textEditP.Properties.AllowFocused = false;
            textEditP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditIUnit
            // 
            resources.ApplyResources(textEditIUnit, "textEditIUnit");
            textEditIUnit.Name = "textEditIUnit";
            textEditIUnit.Properties.AllowFocused = false;
            textEditIUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditIUnit.Properties.ReadOnly = true;
            textEditIUnit.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditI
            // 
            resources.ApplyResources(textEditI, "textEditI");
            textEditI.Name = "textEditI";
            textEditI.Properties.AllowFocused = false;
            textEditI.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditDUint
            // 
            resources.ApplyResources(textEditDUint, "textEditDUint");
            textEditDUint.Name = "textEditDUint";
            textEditDUint.Properties.AllowFocused = false;
            textEditDUint.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditDUint.Properties.ReadOnly = true;
            textEditDUint.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditD
            // 
            resources.ApplyResources(textEditD, "textEditD");
            textEditD.Name = "textEditD";
            textEditD.Properties.AllowFocused = false;
            textEditD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditOut
            // 
            resources.ApplyResources(textEditOut, "textEditOut");
            textEditOut.Name = "textEditOut";
            textEditOut.Properties.AllowFocused = false;
            textEditOut.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditOut.Properties.ReadOnly = true;
            textEditOut.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditInUnit
            // 
            resources.ApplyResources(textEditInUnit, "textEditInUnit");
            textEditInUnit.Name = "textEditInUnit";
            textEditInUnit.Properties.AllowFocused = false;
            textEditInUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditInUnit.Properties.ReadOnly = true;
            textEditInUnit.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditIn
            // 
            resources.ApplyResources(textEditIn, "textEditIn");
            textEditIn.Name = "textEditIn";
            textEditIn.Properties.AllowFocused = false;
            textEditIn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditIn.Properties.ReadOnly = true;
            textEditIn.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditSetValue
            // 
            resources.ApplyResources(textEditSetValue, "textEditSetValue");
            textEditSetValue.Name = "textEditSetValue";
            textEditSetValue.Properties.AllowFocused = false;
            textEditSetValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditSet
            // 
            resources.ApplyResources(textEditSet, "textEditSet");
            textEditSet.Name = "textEditSet";
            textEditSet.Properties.AllowFocused = false;
            textEditSet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditSet.Properties.ReadOnly = true;
            textEditSet.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditBias
            // 
            resources.ApplyResources(textEditBias, "textEditBias");
            textEditBias.Name = "textEditBias";
            textEditBias.Properties.AllowFocused = false;
            textEditBias.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // comboBoxEditAction
            // 
            resources.ApplyResources(comboBoxEditAction, "comboBoxEditAction");
            comboBoxEditAction.Name = "comboBoxEditAction";
            comboBoxEditAction.Properties.AllowFocused = false;
            comboBoxEditAction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            comboBoxEditAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAction.Properties.Buttons"))))});
            comboBoxEditAction.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditAction.Properties.Items"),
            resources.GetString("comboBoxEditAction.Properties.Items1")});
            comboBoxEditAction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditAction.Properties.UseReadOnlyAppearance = false;
            comboBoxEditAction.SelectedIndexChanged += new System.EventHandler(comboBoxEditAction_SelectedIndexChanged);
            // 
            // textEditOutputUnit
            // 
            resources.ApplyResources(textEditOutputUnit, "textEditOutputUnit");
            textEditOutputUnit.Name = "textEditOutputUnit";
            textEditOutputUnit.Properties.AllowFocused = false;
            textEditOutputUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditOutputUnit.Properties.ReadOnly = true;
            textEditOutputUnit.Properties.UseReadOnlyAppearance = false;
            // 
            // comboBoxEditPriority
            // 
            resources.ApplyResources(comboBoxEditPriority, "comboBoxEditPriority");
            comboBoxEditPriority.Name = "comboBoxEditPriority";
            comboBoxEditPriority.Properties.AllowFocused = false;
            comboBoxEditPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            comboBoxEditPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPriority.Properties.Buttons"))))});
            comboBoxEditPriority.Properties.Items.AddRange(new object[] {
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
            comboBoxEditPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditPriority.Properties.UseReadOnlyAppearance = false;
            comboBoxEditPriority.SelectedIndexChanged += new System.EventHandler(comboBoxEditPriority_SelectedIndexChanged);
            // 
            // ObjLOOP
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControlTime);
            Controls.Add(textEditInValue);
            Controls.Add(labelControlInValue);
            Controls.Add(comboBoxEditPriority);
            Controls.Add(labelControl1);
            Controls.Add(textEditOutputUnit);
            Controls.Add(labelControlOutputUnit);
            Controls.Add(comboBoxEditAction);
            Controls.Add(textEditBias);
            Controls.Add(labelControlAction);
            Controls.Add(labelControlBias);
            Controls.Add(textEditSetValue);
            Controls.Add(textEditSet);
            Controls.Add(labelControlSet);
            Controls.Add(labelControlSetValue);
            Controls.Add(textEditInUnit);
            Controls.Add(textEditIn);
            Controls.Add(labelControlIn);
            Controls.Add(labelControlInUnit);
            Controls.Add(textEditOut);
            Controls.Add(labelControlOut);
            Controls.Add(textEditDUint);
            Controls.Add(textEditD);
            Controls.Add(labelControlD);
            Controls.Add(labelControlDUint);
            Controls.Add(textEditIUnit);
            Controls.Add(textEditI);
            Controls.Add(labelControlI);
            Controls.Add(labelControlIUint);
            Controls.Add(textEditPUnit);
            Controls.Add(textEditP);
            Controls.Add(labelControlP);
            Controls.Add(labelControlPUint);
            Controls.Add(textEditMax);
            Controls.Add(textEditMin);
            Controls.Add(labelControlMin);
            Controls.Add(labelControlMax);
            Controls.Add(textEditUpInter);
            Controls.Add(labelControlUpInter);
            Controls.Add(textEditEventState);
            Controls.Add(labelControlEventState);
            Controls.Add(textEditReliable);
            Controls.Add(labelControlReliable);
            Controls.Add(comboBoxEditOutSer);
            Controls.Add(labelControlOutSer);
            Controls.Add(simpleButtonSave);
            Controls.Add(simpleButtonReflash);
            Controls.Add(memoEditDesc);
            Controls.Add(textEditPresValue);
            Controls.Add(textEditName);
            Controls.Add(labelControlDesc);
            Controls.Add(labelControlPresValue);
            Controls.Add(labelControlName);
            Controls.Add(labelControlType);
            Controls.Add(labelControlTitle);
            Controls.Add(labelControlList);
            Name = "ObjLOOP";
            ((System.ComponentModel.ISupportInitialize)(textEditInValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditPresValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEditOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditReliable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEventState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditUpInter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditPUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditIUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDUint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditInUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditSetValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditSet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditBias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEditAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditOutputUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEditPriority.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReflash;
        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
        private DevExpress.XtraEditors.TextEdit textEditPresValue;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.LabelControl labelControlPresValue;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlList;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOutSer;
        private DevExpress.XtraEditors.LabelControl labelControlOutSer;
        private DevExpress.XtraEditors.TextEdit textEditReliable;
        private DevExpress.XtraEditors.LabelControl labelControlReliable;
        private DevExpress.XtraEditors.TextEdit textEditEventState;
        private DevExpress.XtraEditors.LabelControl labelControlEventState;
        private DevExpress.XtraEditors.TextEdit textEditUpInter;
        private DevExpress.XtraEditors.LabelControl labelControlUpInter;
        private DevExpress.XtraEditors.TextEdit textEditMax;
        private DevExpress.XtraEditors.TextEdit textEditMin;
        private DevExpress.XtraEditors.LabelControl labelControlMin;
        private DevExpress.XtraEditors.LabelControl labelControlMax;
        private DevExpress.XtraEditors.TextEdit textEditPUnit;
        private DevExpress.XtraEditors.TextEdit textEditP;
        private DevExpress.XtraEditors.LabelControl labelControlP;
        private DevExpress.XtraEditors.LabelControl labelControlPUint;
        private DevExpress.XtraEditors.TextEdit textEditIUnit;
        private DevExpress.XtraEditors.TextEdit textEditI;
        private DevExpress.XtraEditors.LabelControl labelControlI;
        private DevExpress.XtraEditors.LabelControl labelControlIUint;
        private DevExpress.XtraEditors.TextEdit textEditDUint;
        private DevExpress.XtraEditors.TextEdit textEditD;
        private DevExpress.XtraEditors.LabelControl labelControlD;
        private DevExpress.XtraEditors.LabelControl labelControlDUint;
        private DevExpress.XtraEditors.TextEdit textEditOut;
        private DevExpress.XtraEditors.LabelControl labelControlOut;
        private DevExpress.XtraEditors.TextEdit textEditInUnit;
        private DevExpress.XtraEditors.TextEdit textEditIn;
        private DevExpress.XtraEditors.LabelControl labelControlIn;
        private DevExpress.XtraEditors.LabelControl labelControlInUnit;
        private DevExpress.XtraEditors.TextEdit textEditSetValue;
        private DevExpress.XtraEditors.TextEdit textEditSet;
        private DevExpress.XtraEditors.LabelControl labelControlSet;
        private DevExpress.XtraEditors.LabelControl labelControlSetValue;
        private DevExpress.XtraEditors.TextEdit textEditBias;
        private DevExpress.XtraEditors.LabelControl labelControlAction;
        private DevExpress.XtraEditors.LabelControl labelControlBias;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAction;
        private DevExpress.XtraEditors.TextEdit textEditOutputUnit;
        private DevExpress.XtraEditors.LabelControl labelControlOutputUnit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditInValue;
        private DevExpress.XtraEditors.LabelControl labelControlInValue;
        private DevExpress.XtraEditors.LabelControl labelControlTime;
    }
}
