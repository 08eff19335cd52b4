namespace NORTANIX
{
    partial class DevInst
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevInst));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlBObj = new DevExpress.XtraEditors.PanelControl();
            this.textEditMinOff = new DevExpress.XtraEditors.TextEdit();
            this.textEditMinOn = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBMin = new DevExpress.XtraEditors.LabelControl();
            this.textEditBReDft = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBReDft = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPolarity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPolarity = new DevExpress.XtraEditors.LabelControl();
            this.textEditActive = new DevExpress.XtraEditors.TextEdit();
            this.textEditInactive = new DevExpress.XtraEditors.TextEdit();
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditBObjDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.textEditBObjName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBObjDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBObjName = new DevExpress.XtraEditors.LabelControl();
            this.panelControlAObj = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditAReDft = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAReDft = new DevExpress.XtraEditors.LabelControl();
            this.textEditMinValue = new DevExpress.XtraEditors.TextEdit();
            this.textEditMaxValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControlObjMin = new DevExpress.XtraEditors.LabelControl();
            this.textEditResolution = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResolution = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditAObjDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.textEditAObjName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAObjDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAObjName = new DevExpress.XtraEditors.LabelControl();
            this.panelControlOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCtrl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonTrans = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOutport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAction = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlSet = new DevExpress.XtraEditors.PanelControl();
            this.textEditBitOpt = new DevExpress.XtraEditors.TextEdit();
            this.treeListLookUpEditBitOpt = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEditBitTreeList = new DevExpress.XtraTreeList.TreeList();
            this.labelControlBitOpt = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditSignalType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlSignalType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDevName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditDataType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPriority = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditRegAddr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlObjType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditFunc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlFunc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDataType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRegAddr = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditObjType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlDevName = new DevExpress.XtraEditors.LabelControl();
            this.treeListDevs = new MyTreeList();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBObj)).BeginInit();
            this.panelControlBObj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPolarity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditBObjDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBObjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAObj)).BeginInit();
            this.panelControlAObj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditAObjDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAObjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).BeginInit();
            this.panelControlOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).BeginInit();
            this.panelControlSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBitOpt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditBitOpt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditBitTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSignalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRegAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFunc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditObjType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDevs)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlBObj);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlAObj);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlOpt);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlSet);
            // 
            // splitContainerControl.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.Panel2.Controls.Add(this.treeListDevs);
            this.splitContainerControl.SplitterPosition = 285;
            // 
            // panelControlBObj
            // 
            resources.ApplyResources(this.panelControlBObj, "panelControlBObj");
            this.panelControlBObj.Controls.Add(this.textEditMinOff);
            this.panelControlBObj.Controls.Add(this.textEditMinOn);
            this.panelControlBObj.Controls.Add(this.labelControlBMin);
            this.panelControlBObj.Controls.Add(this.textEditBReDft);
            this.panelControlBObj.Controls.Add(this.labelControlBReDft);
            this.panelControlBObj.Controls.Add(this.comboBoxEditPolarity);
            this.panelControlBObj.Controls.Add(this.labelControlPolarity);
            this.panelControlBObj.Controls.Add(this.textEditActive);
            this.panelControlBObj.Controls.Add(this.textEditInactive);
            this.panelControlBObj.Controls.Add(this.labelControlText);
            this.panelControlBObj.Controls.Add(this.memoExEditBObjDesc);
            this.panelControlBObj.Controls.Add(this.textEditBObjName);
            this.panelControlBObj.Controls.Add(this.labelControlBObjDesc);
            this.panelControlBObj.Controls.Add(this.labelControlBObjName);
            this.panelControlBObj.Name = "panelControlBObj";
            // 
            // textEditMinOff
            // 
            resources.ApplyResources(this.textEditMinOff, "textEditMinOff");
            this.textEditMinOff.Name = "textEditMinOff";
            this.textEditMinOff.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMinOff.Tag = "MinOff";
            // 
            // textEditMinOn
            // 
            resources.ApplyResources(this.textEditMinOn, "textEditMinOn");
            this.textEditMinOn.Name = "textEditMinOn";
            this.textEditMinOn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMinOn.Tag = "MinOn";
            // 
            // labelControlBMin
            // 
            resources.ApplyResources(this.labelControlBMin, "labelControlBMin");
            this.labelControlBMin.Name = "labelControlBMin";
            // 
            // textEditBReDft
            // 
            resources.ApplyResources(this.textEditBReDft, "textEditBReDft");
            this.textEditBReDft.Name = "textEditBReDft";
            this.textEditBReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBReDft.Tag = "ReDft";
            // 
            // labelControlBReDft
            // 
            resources.ApplyResources(this.labelControlBReDft, "labelControlBReDft");
            this.labelControlBReDft.Name = "labelControlBReDft";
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
            // 
            // labelControlPolarity
            // 
            resources.ApplyResources(this.labelControlPolarity, "labelControlPolarity");
            this.labelControlPolarity.Name = "labelControlPolarity";
            // 
            // textEditActive
            // 
            resources.ApplyResources(this.textEditActive, "textEditActive");
            this.textEditActive.Name = "textEditActive";
            this.textEditActive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditActive.Tag = "Active";
            // 
            // textEditInactive
            // 
            resources.ApplyResources(this.textEditInactive, "textEditInactive");
            this.textEditInactive.Name = "textEditInactive";
            this.textEditInactive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditInactive.Tag = "Inactive";
            // 
            // labelControlText
            // 
            resources.ApplyResources(this.labelControlText, "labelControlText");
            this.labelControlText.Name = "labelControlText";
            // 
            // memoExEditBObjDesc
            // 
            resources.ApplyResources(this.memoExEditBObjDesc, "memoExEditBObjDesc");
            this.memoExEditBObjDesc.Name = "memoExEditBObjDesc";
            this.memoExEditBObjDesc.Properties.AllowFocused = false;
            this.memoExEditBObjDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditBObjDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditBObjDesc.Properties.Buttons"))))});
            this.memoExEditBObjDesc.Properties.ShowIcon = false;
            // 
            // textEditBObjName
            // 
            resources.ApplyResources(this.textEditBObjName, "textEditBObjName");
            this.textEditBObjName.Name = "textEditBObjName";
            this.textEditBObjName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlBObjDesc
            // 
            resources.ApplyResources(this.labelControlBObjDesc, "labelControlBObjDesc");
            this.labelControlBObjDesc.Name = "labelControlBObjDesc";
            // 
            // labelControlBObjName
            // 
            resources.ApplyResources(this.labelControlBObjName, "labelControlBObjName");
            this.labelControlBObjName.Name = "labelControlBObjName";
            // 
            // panelControlAObj
            // 
            resources.ApplyResources(this.panelControlAObj, "panelControlAObj");
            this.panelControlAObj.Controls.Add(this.comboBoxEditUnit);
            this.panelControlAObj.Controls.Add(this.textEditAReDft);
            this.panelControlAObj.Controls.Add(this.labelControlAReDft);
            this.panelControlAObj.Controls.Add(this.textEditMinValue);
            this.panelControlAObj.Controls.Add(this.textEditMaxValue);
            this.panelControlAObj.Controls.Add(this.labelControlObjMin);
            this.panelControlAObj.Controls.Add(this.textEditResolution);
            this.panelControlAObj.Controls.Add(this.labelControlUnit);
            this.panelControlAObj.Controls.Add(this.labelControlResolution);
            this.panelControlAObj.Controls.Add(this.memoExEditAObjDesc);
            this.panelControlAObj.Controls.Add(this.textEditAObjName);
            this.panelControlAObj.Controls.Add(this.labelControlAObjDesc);
            this.panelControlAObj.Controls.Add(this.labelControlAObjName);
            this.panelControlAObj.Name = "panelControlAObj";
            // 
            // comboBoxEditUnit
            // 
            resources.ApplyResources(this.comboBoxEditUnit, "comboBoxEditUnit");
            this.comboBoxEditUnit.Name = "comboBoxEditUnit";
            this.comboBoxEditUnit.Properties.AllowFocused = false;
            this.comboBoxEditUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditUnit.Properties.Buttons"))))});
            this.comboBoxEditUnit.Properties.DropDownRows = 20;
            this.comboBoxEditUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditUnit.Tag = "Unit";
            this.comboBoxEditUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditUnit_SelectedIndexChanged);
            // 
            // textEditAReDft
            // 
            resources.ApplyResources(this.textEditAReDft, "textEditAReDft");
            this.textEditAReDft.Name = "textEditAReDft";
            this.textEditAReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAReDft.Tag = "ReDft";
            // 
            // labelControlAReDft
            // 
            resources.ApplyResources(this.labelControlAReDft, "labelControlAReDft");
            this.labelControlAReDft.Name = "labelControlAReDft";
            // 
            // textEditMinValue
            // 
            resources.ApplyResources(this.textEditMinValue, "textEditMinValue");
            this.textEditMinValue.Name = "textEditMinValue";
            this.textEditMinValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMinValue.Tag = "MinValue";
            // 
            // textEditMaxValue
            // 
            resources.ApplyResources(this.textEditMaxValue, "textEditMaxValue");
            this.textEditMaxValue.Name = "textEditMaxValue";
            this.textEditMaxValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMaxValue.Tag = "MaxValue";
            // 
            // labelControlObjMin
            // 
            resources.ApplyResources(this.labelControlObjMin, "labelControlObjMin");
            this.labelControlObjMin.Name = "labelControlObjMin";
            // 
            // textEditResolution
            // 
            resources.ApplyResources(this.textEditResolution, "textEditResolution");
            this.textEditResolution.Name = "textEditResolution";
            this.textEditResolution.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditResolution.Properties.MaskSettings.Set("mask", "n3");
            this.textEditResolution.Tag = "Resolution";
            // 
            // labelControlUnit
            // 
            resources.ApplyResources(this.labelControlUnit, "labelControlUnit");
            this.labelControlUnit.Name = "labelControlUnit";
            // 
            // labelControlResolution
            // 
            resources.ApplyResources(this.labelControlResolution, "labelControlResolution");
            this.labelControlResolution.Name = "labelControlResolution";
            // 
            // memoExEditAObjDesc
            // 
            resources.ApplyResources(this.memoExEditAObjDesc, "memoExEditAObjDesc");
            this.memoExEditAObjDesc.Name = "memoExEditAObjDesc";
            this.memoExEditAObjDesc.Properties.AllowFocused = false;
            this.memoExEditAObjDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditAObjDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditAObjDesc.Properties.Buttons"))))});
            this.memoExEditAObjDesc.Properties.ShowIcon = false;
            // 
            // textEditAObjName
            // 
            resources.ApplyResources(this.textEditAObjName, "textEditAObjName");
            this.textEditAObjName.Name = "textEditAObjName";
            this.textEditAObjName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlAObjDesc
            // 
            resources.ApplyResources(this.labelControlAObjDesc, "labelControlAObjDesc");
            this.labelControlAObjDesc.Name = "labelControlAObjDesc";
            // 
            // labelControlAObjName
            // 
            resources.ApplyResources(this.labelControlAObjName, "labelControlAObjName");
            this.labelControlAObjName.Name = "labelControlAObjName";
            // 
            // panelControlOpt
            // 
            resources.ApplyResources(this.panelControlOpt, "panelControlOpt");
            this.panelControlOpt.Controls.Add(this.simpleButtonCtrl);
            this.panelControlOpt.Controls.Add(this.simpleButtonTrans);
            this.panelControlOpt.Controls.Add(this.simpleButtonOutport);
            this.panelControlOpt.Controls.Add(this.simpleButtonImport);
            this.panelControlOpt.Controls.Add(this.simpleButtonSave);
            this.panelControlOpt.Controls.Add(this.simpleButtonReset);
            this.panelControlOpt.Controls.Add(this.simpleButtonDelete);
            this.panelControlOpt.Controls.Add(this.simpleButtonAction);
            this.panelControlOpt.Name = "panelControlOpt";
            // 
            // simpleButtonCtrl
            // 
            resources.ApplyResources(this.simpleButtonCtrl, "simpleButtonCtrl");
            this.simpleButtonCtrl.AllowFocus = false;
            this.simpleButtonCtrl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonCtrl.Appearance.Font")));
            this.simpleButtonCtrl.Appearance.Options.UseFont = true;
            this.simpleButtonCtrl.Name = "simpleButtonCtrl";
            this.simpleButtonCtrl.Click += new System.EventHandler(this.simpleButtonCtrl_Click);
            // 
            // simpleButtonTrans
            // 
            resources.ApplyResources(this.simpleButtonTrans, "simpleButtonTrans");
            this.simpleButtonTrans.AllowFocus = false;
            this.simpleButtonTrans.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonTrans.Appearance.Font")));
            this.simpleButtonTrans.Appearance.Options.UseFont = true;
            this.simpleButtonTrans.Name = "simpleButtonTrans";
            this.simpleButtonTrans.Click += new System.EventHandler(this.simpleButtonTrans_Click);
            // 
            // simpleButtonOutport
            // 
            resources.ApplyResources(this.simpleButtonOutport, "simpleButtonOutport");
            this.simpleButtonOutport.AllowFocus = false;
            this.simpleButtonOutport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOutport.Appearance.Font")));
            this.simpleButtonOutport.Appearance.Options.UseFont = true;
            this.simpleButtonOutport.Name = "simpleButtonOutport";
            this.simpleButtonOutport.Click += new System.EventHandler(this.simpleButtonOutport_Click);
            // 
            // simpleButtonImport
            // 
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.AllowFocus = false;
            this.simpleButtonImport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonImport.Appearance.Font")));
            this.simpleButtonImport.Appearance.Options.UseFont = true;
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonSave
            // 
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSave.Appearance.Font")));
            this.simpleButtonSave.Appearance.Options.UseFont = true;
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonReset
            // 
            resources.ApplyResources(this.simpleButtonReset, "simpleButtonReset");
            this.simpleButtonReset.AllowFocus = false;
            this.simpleButtonReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReset.Appearance.Font")));
            this.simpleButtonReset.Appearance.Options.UseFont = true;
            this.simpleButtonReset.Name = "simpleButtonReset";
            this.simpleButtonReset.Click += new System.EventHandler(this.simpleButtonReset_Click);
            // 
            // simpleButtonDelete
            // 
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.AllowFocus = false;
            this.simpleButtonDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDelete.Appearance.Font")));
            this.simpleButtonDelete.Appearance.Options.UseFont = true;
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonAction
            // 
            resources.ApplyResources(this.simpleButtonAction, "simpleButtonAction");
            this.simpleButtonAction.AllowFocus = false;
            this.simpleButtonAction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAction.Appearance.Font")));
            this.simpleButtonAction.Appearance.Options.UseFont = true;
            this.simpleButtonAction.Name = "simpleButtonAction";
            this.simpleButtonAction.Click += new System.EventHandler(this.simpleButtonAction_Click);
            // 
            // panelControlSet
            // 
            resources.ApplyResources(this.panelControlSet, "panelControlSet");
            this.panelControlSet.Controls.Add(this.textEditBitOpt);
            this.panelControlSet.Controls.Add(this.treeListLookUpEditBitOpt);
            this.panelControlSet.Controls.Add(this.labelControlBitOpt);
            this.panelControlSet.Controls.Add(this.memoExEditDesc);
            this.panelControlSet.Controls.Add(this.comboBoxEditSignalType);
            this.panelControlSet.Controls.Add(this.labelControlSignalType);
            this.panelControlSet.Controls.Add(this.labelControlDesc);
            this.panelControlSet.Controls.Add(this.comboBoxEditDevName);
            this.panelControlSet.Controls.Add(this.comboBoxEditDataType);
            this.panelControlSet.Controls.Add(this.comboBoxEditPriority);
            this.panelControlSet.Controls.Add(this.labelControlPriority);
            this.panelControlSet.Controls.Add(this.comboBoxEditRegAddr);
            this.panelControlSet.Controls.Add(this.labelControlObjType);
            this.panelControlSet.Controls.Add(this.comboBoxEditFunc);
            this.panelControlSet.Controls.Add(this.labelControlFunc);
            this.panelControlSet.Controls.Add(this.labelControlDataType);
            this.panelControlSet.Controls.Add(this.labelControlRegAddr);
            this.panelControlSet.Controls.Add(this.comboBoxEditObjType);
            this.panelControlSet.Controls.Add(this.labelControlDevName);
            this.panelControlSet.Name = "panelControlSet";
            this.panelControlSet.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControlSet_Paint);
            // 
            // textEditBitOpt
            // 
            resources.ApplyResources(this.textEditBitOpt, "textEditBitOpt");
            this.textEditBitOpt.Name = "textEditBitOpt";
            this.textEditBitOpt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditBitOpt.Tag = "PriList";
            // 
            // treeListLookUpEditBitOpt
            // 
            resources.ApplyResources(this.treeListLookUpEditBitOpt, "treeListLookUpEditBitOpt");
            this.treeListLookUpEditBitOpt.Name = "treeListLookUpEditBitOpt";
            this.treeListLookUpEditBitOpt.Properties.AllowFocused = false;
            this.treeListLookUpEditBitOpt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeListLookUpEditBitOpt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("treeListLookUpEditBitOpt.Properties.Buttons"))))});
            this.treeListLookUpEditBitOpt.Properties.NullText = resources.GetString("treeListLookUpEditBitOpt.Properties.NullText");
            this.treeListLookUpEditBitOpt.Properties.PopupFormSize = new System.Drawing.Size(100, 350);
            this.treeListLookUpEditBitOpt.Properties.TreeList = this.treeListLookUpEditBitTreeList;
            this.treeListLookUpEditBitOpt.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.treeListLookUpEditBitOpt_QueryPopUp);
            // 
            // treeListLookUpEditBitTreeList
            // 
            resources.ApplyResources(this.treeListLookUpEditBitTreeList, "treeListLookUpEditBitTreeList");
            this.treeListLookUpEditBitTreeList.Name = "treeListLookUpEditBitTreeList";
            this.treeListLookUpEditBitTreeList.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeListLookUpEditBitTreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListLookUpEditBitTreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEditBitTreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.treeListLookUpEditBitTreeList_BeforeCheckNode);
            this.treeListLookUpEditBitTreeList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListLookUpEditBitTreeList_AfterCheckNode);
            // 
            // labelControlBitOpt
            // 
            resources.ApplyResources(this.labelControlBitOpt, "labelControlBitOpt");
            this.labelControlBitOpt.Name = "labelControlBitOpt";
            // 
            // memoExEditDesc
            // 
            resources.ApplyResources(this.memoExEditDesc, "memoExEditDesc");
            this.memoExEditDesc.Name = "memoExEditDesc";
            this.memoExEditDesc.Properties.AllowFocused = false;
            this.memoExEditDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditDesc.Properties.Buttons"))))});
            this.memoExEditDesc.Properties.ShowIcon = false;
            this.memoExEditDesc.Tag = "Desc";
            // 
            // comboBoxEditSignalType
            // 
            resources.ApplyResources(this.comboBoxEditSignalType, "comboBoxEditSignalType");
            this.comboBoxEditSignalType.Name = "comboBoxEditSignalType";
            this.comboBoxEditSignalType.Properties.AllowFocused = false;
            this.comboBoxEditSignalType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditSignalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSignalType.Properties.Buttons"))))});
            this.comboBoxEditSignalType.Properties.DropDownRows = 8;
            this.comboBoxEditSignalType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSignalType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSignalType_SelectedIndexChanged);
            // 
            // labelControlSignalType
            // 
            resources.ApplyResources(this.labelControlSignalType, "labelControlSignalType");
            this.labelControlSignalType.Name = "labelControlSignalType";
            // 
            // labelControlDesc
            // 
            resources.ApplyResources(this.labelControlDesc, "labelControlDesc");
            this.labelControlDesc.Name = "labelControlDesc";
            // 
            // comboBoxEditDevName
            // 
            resources.ApplyResources(this.comboBoxEditDevName, "comboBoxEditDevName");
            this.comboBoxEditDevName.Name = "comboBoxEditDevName";
            this.comboBoxEditDevName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDevName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDevName.Properties.Buttons"))))});
            this.comboBoxEditDevName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditDevName_QueryPopUp);
            // 
            // comboBoxEditDataType
            // 
            resources.ApplyResources(this.comboBoxEditDataType, "comboBoxEditDataType");
            this.comboBoxEditDataType.Name = "comboBoxEditDataType";
            this.comboBoxEditDataType.Properties.AllowFocused = false;
            this.comboBoxEditDataType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDataType.Properties.Buttons"))))});
            this.comboBoxEditDataType.Properties.DropDownRows = 8;
            this.comboBoxEditDataType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditDataType.Properties.Items"),
            resources.GetString("comboBoxEditDataType.Properties.Items1"),
            resources.GetString("comboBoxEditDataType.Properties.Items2"),
            resources.GetString("comboBoxEditDataType.Properties.Items3"),
            resources.GetString("comboBoxEditDataType.Properties.Items4"),
            resources.GetString("comboBoxEditDataType.Properties.Items5"),
            resources.GetString("comboBoxEditDataType.Properties.Items6"),
            resources.GetString("comboBoxEditDataType.Properties.Items7")});
            this.comboBoxEditDataType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDataType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDataType_SelectedIndexChanged);
            // 
            // comboBoxEditPriority
            // 
            resources.ApplyResources(this.comboBoxEditPriority, "comboBoxEditPriority");
            this.comboBoxEditPriority.Name = "comboBoxEditPriority";
            this.comboBoxEditPriority.Properties.AllowFocused = false;
            this.comboBoxEditPriority.Properties.AutoComplete = false;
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
            // labelControlPriority
            // 
            resources.ApplyResources(this.labelControlPriority, "labelControlPriority");
            this.labelControlPriority.Name = "labelControlPriority";
            // 
            // comboBoxEditRegAddr
            // 
            resources.ApplyResources(this.comboBoxEditRegAddr, "comboBoxEditRegAddr");
            this.comboBoxEditRegAddr.Name = "comboBoxEditRegAddr";
            this.comboBoxEditRegAddr.Properties.AllowFocused = false;
            this.comboBoxEditRegAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditRegAddr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRegAddr.Properties.Buttons"))))});
            this.comboBoxEditRegAddr.Properties.DropDownRows = 8;
            this.comboBoxEditRegAddr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditRegAddr.EditValueChanged += new System.EventHandler(this.comboBoxEditRegAddr_EditValueChanged);
            // 
            // labelControlObjType
            // 
            resources.ApplyResources(this.labelControlObjType, "labelControlObjType");
            this.labelControlObjType.Name = "labelControlObjType";
            // 
            // comboBoxEditFunc
            // 
            resources.ApplyResources(this.comboBoxEditFunc, "comboBoxEditFunc");
            this.comboBoxEditFunc.Name = "comboBoxEditFunc";
            this.comboBoxEditFunc.Properties.AllowFocused = false;
            this.comboBoxEditFunc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditFunc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditFunc.Properties.Buttons"))))});
            this.comboBoxEditFunc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditFunc.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditFunc_SelectedIndexChanged);
            // 
            // labelControlFunc
            // 
            resources.ApplyResources(this.labelControlFunc, "labelControlFunc");
            this.labelControlFunc.Name = "labelControlFunc";
            // 
            // labelControlDataType
            // 
            resources.ApplyResources(this.labelControlDataType, "labelControlDataType");
            this.labelControlDataType.Name = "labelControlDataType";
            // 
            // labelControlRegAddr
            // 
            resources.ApplyResources(this.labelControlRegAddr, "labelControlRegAddr");
            this.labelControlRegAddr.Name = "labelControlRegAddr";
            // 
            // comboBoxEditObjType
            // 
            resources.ApplyResources(this.comboBoxEditObjType, "comboBoxEditObjType");
            this.comboBoxEditObjType.Name = "comboBoxEditObjType";
            this.comboBoxEditObjType.Properties.AllowFocused = false;
            this.comboBoxEditObjType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditObjType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditObjType.Properties.Buttons"))))});
            this.comboBoxEditObjType.Properties.DropDownRows = 10;
            this.comboBoxEditObjType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditObjType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDevType_SelectedIndexChanged);
            // 
            // labelControlDevName
            // 
            resources.ApplyResources(this.labelControlDevName, "labelControlDevName");
            this.labelControlDevName.Name = "labelControlDevName";
            // 
            // treeListDevs
            // 
            resources.ApplyResources(this.treeListDevs, "treeListDevs");
            this.treeListDevs.Name = "treeListDevs";
            this.treeListDevs.OptionsBehavior.Editable = false;
            this.treeListDevs.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListDevs.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListDevs.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListDevs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListDevs.OptionsSelection.MultiSelect = true;
            this.treeListDevs.OptionsView.AutoWidth = false;
            this.treeListDevs.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treeListDevs_CustomNodeCellEdit);
            this.treeListDevs.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListDevs_CustomDrawNodeCell);
            this.treeListDevs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListDevs_MouseClick);
            this.treeListDevs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListDevs_MouseDoubleClick);
            // 
            // DevInst
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "DevInst";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBObj)).EndInit();
            this.panelControlBObj.ResumeLayout(false);
            this.panelControlBObj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPolarity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditBObjDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBObjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAObj)).EndInit();
            this.panelControlAObj.ResumeLayout(false);
            this.panelControlAObj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditAObjDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAObjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).EndInit();
            this.panelControlOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).EndInit();
            this.panelControlSet.ResumeLayout(false);
            this.panelControlSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBitOpt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditBitOpt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditBitTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSignalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRegAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFunc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditObjType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDevs)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.PanelControl panelControlSet;
        private DevExpress.XtraEditors.LabelControl labelControlObjType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFunc;
        private DevExpress.XtraEditors.LabelControl labelControlFunc;
        private DevExpress.XtraEditors.LabelControl labelControlDataType;
        private DevExpress.XtraEditors.LabelControl labelControlRegAddr;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditObjType;
        private DevExpress.XtraEditors.LabelControl labelControlDevName;
        private DevExpress.XtraEditors.PanelControl panelControlOpt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAction;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRegAddr;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraEditors.LabelControl labelControlPriority;
        private MyTreeList treeListDevs;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDataType;
        private DevExpress.XtraEditors.PanelControl panelControlAObj;
        private DevExpress.XtraEditors.TextEdit textEditAObjName;
        private DevExpress.XtraEditors.LabelControl labelControlAObjDesc;
        private DevExpress.XtraEditors.LabelControl labelControlAObjName;
        private DevExpress.XtraEditors.MemoExEdit memoExEditAObjDesc;
        private DevExpress.XtraEditors.TextEdit textEditResolution;
        private DevExpress.XtraEditors.LabelControl labelControlUnit;
        private DevExpress.XtraEditors.LabelControl labelControlResolution;
        private DevExpress.XtraEditors.TextEdit textEditMinValue;
        private DevExpress.XtraEditors.TextEdit textEditMaxValue;
        private DevExpress.XtraEditors.LabelControl labelControlObjMin;
        private DevExpress.XtraEditors.PanelControl panelControlBObj;
        private DevExpress.XtraEditors.TextEdit textEditActive;
        private DevExpress.XtraEditors.TextEdit textEditInactive;
        private DevExpress.XtraEditors.LabelControl labelControlText;
        private DevExpress.XtraEditors.MemoExEdit memoExEditBObjDesc;
        private DevExpress.XtraEditors.TextEdit textEditBObjName;
        private DevExpress.XtraEditors.LabelControl labelControlBObjDesc;
        private DevExpress.XtraEditors.LabelControl labelControlBObjName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPolarity;
        private DevExpress.XtraEditors.LabelControl labelControlPolarity;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOutport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.TextEdit textEditAReDft;
        private DevExpress.XtraEditors.LabelControl labelControlAReDft;
        private DevExpress.XtraEditors.TextEdit textEditBReDft;
        private DevExpress.XtraEditors.LabelControl labelControlBReDft;
        private DevExpress.XtraEditors.LabelControl labelControlBMin;
        private DevExpress.XtraEditors.TextEdit textEditMinOn;
        private DevExpress.XtraEditors.TextEdit textEditMinOff;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDevName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTrans;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCtrl;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditUnit;
        private DevExpress.XtraEditors.MemoExEdit memoExEditDesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSignalType;
        private DevExpress.XtraEditors.LabelControl labelControlSignalType;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.TextEdit textEditBitOpt;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEditBitOpt;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditBitTreeList;
        private DevExpress.XtraEditors.LabelControl labelControlBitOpt;
    }
}
