using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace NORTANIX
{
	partial class ObjEdit : NORTANIX.MyXtraUserControl
	{
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject AppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject AppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject AppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.comboBoxEditAVDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAVDesc.Properties.Buttons")))),});
            this.comboBoxEditAVDesc.Properties.DropDownRows = 20;
            this.comboBoxEditAVDesc.Tag = "";
            this.comboBoxEditAVDesc.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditAVDesc_QueryPopUp);
            this.comboBoxEditAVDesc.EditValueChanged += new System.EventHandler(this.comboBoxEditAVDesc_EditValueChanged);
            // 
            // textEditAVMinValue
            // 
            resources.ApplyResources(this.textEditAVMinValue, "textEditAVMinValue");
            this.textEditAVMinValue.Name = "textEditAVMinValue";
            this.textEditAVMinValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAVMinValue.Tag = "";
            // 
            // textEditAVMaxValue
            // 
            resources.ApplyResources(this.textEditAVMaxValue, "textEditAVMaxValue");
            this.textEditAVMaxValue.Name = "textEditAVMaxValue";
            this.textEditAVMaxValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAVMaxValue.Tag = "";
            // 
            // labelControlAVMax
            // 
            resources.ApplyResources(this.labelControlAVMax, "labelControlAVMax");
            this.labelControlAVMax.Name = "labelControlAVMax";
            // 
            // labelControlAVMin
            // 
            resources.ApplyResources(this.labelControlAVMin, "labelControlAVMin");
            this.labelControlAVMin.Name = "labelControlAVMin";
            // 
            // textEditAVPriority
            // 
            resources.ApplyResources(this.textEditAVPriority, "textEditAVPriority");
            this.textEditAVPriority.Name = "textEditAVPriority";
            this.textEditAVPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditAVPriority.Tag = "PriList";
            // 
            // treeListLookUpEditAVPriority
            // 
            resources.ApplyResources(this.treeListLookUpEditAVPriority, "treeListLookUpEditAVPriority");
            this.treeListLookUpEditAVPriority.Name = "treeListLookUpEditAVPriority";
            this.treeListLookUpEditAVPriority.Properties.AllowFocused = false;
            this.treeListLookUpEditAVPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeListLookUpEditAVPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("treeListLookUpEditAVPriority.Properties.Buttons")))),});
            this.treeListLookUpEditAVPriority.Properties.NullText = resources.GetString("treeListLookUpEditAVPriority.Properties.NullText");
            this.treeListLookUpEditAVPriority.Properties.PopupFormSize = new System.Drawing.Size(100, 350);
            this.treeListLookUpEditAVPriority.Properties.TreeList = this.treeListLookUpEditAVTreeList;
            this.treeListLookUpEditAVPriority.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.treeListLookUpEditAVPriority_QueryPopUp);
            // 
            // treeListLookUpEditAVTreeList
            // 
            resources.ApplyResources(this.treeListLookUpEditAVTreeList, "treeListLookUpEditAVTreeList");
            this.treeListLookUpEditAVTreeList.FixedLineWidth = 1;
            this.treeListLookUpEditAVTreeList.HorzScrollStep = 2;
            this.treeListLookUpEditAVTreeList.MinWidth = 16;
            this.treeListLookUpEditAVTreeList.Name = "treeListLookUpEditAVTreeList";
            this.treeListLookUpEditAVTreeList.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeListLookUpEditAVTreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListLookUpEditAVTreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEditAVTreeList.TreeLevelWidth = 13;
            this.treeListLookUpEditAVTreeList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListLookUpEditAVTreeList_AfterCheckNode);
            // 
            // labelControlAVPriority
            // 
            resources.ApplyResources(this.labelControlAVPriority, "labelControlAVPriority");
            this.labelControlAVPriority.Name = "labelControlAVPriority";
            // 
            // textEditAVCOVTime
            // 
            resources.ApplyResources(this.textEditAVCOVTime, "textEditAVCOVTime");
            this.textEditAVCOVTime.Name = "textEditAVCOVTime";
            this.textEditAVCOVTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAVCOVTime.Tag = "COVTime";

            // 
            // labelControlAVCOVTime
            // 
            resources.ApplyResources(this.labelControlAVCOVTime, "labelControlAVCOVTime");
            this.labelControlAVCOVTime.Name = "labelControlAVCOVTime";
            // 
            // textEditAVCOVInc
            // 
            resources.ApplyResources(this.textEditAVCOVInc, "textEditAVCOVInc");
            this.textEditAVCOVInc.Name = "textEditAVCOVInc";
            this.textEditAVCOVInc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAVCOVInc.Tag = "COVInc";

            // 
            // labelControlAVCOVInc
            // 
            resources.ApplyResources(this.labelControlAVCOVInc, "labelControlAVCOVInc");
            this.labelControlAVCOVInc.Name = "labelControlAVCOVInc";
            // 
            // comboBoxEditAVUnit
            // 
            resources.ApplyResources(this.comboBoxEditAVUnit, "comboBoxEditAVUnit");
            this.comboBoxEditAVUnit.Name = "comboBoxEditAVUnit";
            this.comboBoxEditAVUnit.Properties.AllowFocused = false;
            this.comboBoxEditAVUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAVUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAVUnit.Properties.Buttons")))),});
            this.comboBoxEditAVUnit.Properties.DropDownRows = 20;
            this.comboBoxEditAVUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAVUnit.Tag = "Unit";
            this.comboBoxEditAVUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditAVUnit_SelectedIndexChanged);
            // 
            // comboBoxEditAVDevBind
            // 
            resources.ApplyResources(this.comboBoxEditAVDevBind, "comboBoxEditAVDevBind");
            this.comboBoxEditAVDevBind.Name = "comboBoxEditAVDevBind";
            this.comboBoxEditAVDevBind.Properties.AllowFocused = false;
            this.comboBoxEditAVDevBind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAVDevBind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAVDevBind.Properties.Buttons")))),});
            this.comboBoxEditAVDevBind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAVDevBind.Tag = "";
            // 
            // labelControlAVDevBind
            // 
            resources.ApplyResources(this.labelControlAVDevBind, "labelControlAVDevBind");
            this.labelControlAVDevBind.Name = "labelControlAVDevBind";
            //
            // textEditAVReDft
            // 
            resources.ApplyResources(this.textEditAVReDft, "textEditAVReDft");
            this.textEditAVReDft.Name = "textEditAVReDft";
            this.textEditAVReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAVReDft.Tag = "ReDft";
            // 
            // labelControlAVReDft
            // 
            resources.ApplyResources(this.labelControlAVReDft, "labelControlAVReDft");
            this.labelControlAVReDft.Name = "labelControlAVReDft";
            // 
            // labelControlAVUnit
            // 
            resources.ApplyResources(this.labelControlAVUnit, "labelControlAVUnit");
            this.labelControlAVUnit.Name = "labelControlAVUnit";
            // 
            // comboBoxEditAVLSave
            // 
            resources.ApplyResources(this.comboBoxEditAVLSave, "comboBoxEditAVLSave");
            this.comboBoxEditAVLSave.Name = "comboBoxEditAVLSave";
            this.comboBoxEditAVLSave.Properties.AllowFocused = false;
            this.comboBoxEditAVLSave.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAVLSave.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAVLSave.Properties.Buttons")))),});
            this.comboBoxEditAVLSave.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditAVLSave.Properties.Items"),
            resources.GetString("comboBoxEditAVLSave.Properties.Items1")});
            this.comboBoxEditAVLSave.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlAVLSave
            // 
            resources.ApplyResources(this.labelControlAVLSave, "labelControlAVLSave");
            this.labelControlAVLSave.Name = "labelControlAVLSave";
            // 
            // labelControlAVDesc
            // 
            resources.ApplyResources(this.labelControlAVDesc, "labelControlAVDesc");
            this.labelControlAVDesc.Name = "labelControlAVDesc";
            // 
            // textEditAVName
            // 
            resources.ApplyResources(this.textEditAVName, "textEditAVName");
            this.textEditAVName.Name = "textEditAVName";
            this.textEditAVName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAVName.Tag = "Name";

            // 
            // labelControlAVName
            // 
            resources.ApplyResources(this.labelControlAVName, "labelControlAVName");
            this.labelControlAVName.Name = "labelControlAVName";
            // 
            // tabNavigationPageBI
            // 
            resources.ApplyResources(this.tabNavigationPageBI, "tabNavigationPageBI");
            this.tabNavigationPageBI.Controls.Add(this.panelControlBISet);
            this.tabNavigationPageBI.Name = "tabNavigationPageBI";
            this.tabNavigationPageBI.Tag = "BI";
            // 
            // panelControlBISet
            // 
            resources.ApplyResources(this.panelControlBISet, "panelControlBISet");
            this.panelControlBISet.Controls.Add(this.memoExEditBIDesc);
            this.panelControlBISet.Controls.Add(this.comboBoxEditBIDesc);
            this.panelControlBISet.Controls.Add(this.comboBoxEditBIDevType);
            this.panelControlBISet.Controls.Add(this.textEditBIMinOff);
            this.panelControlBISet.Controls.Add(this.labelControlBIMinOff);
            this.panelControlBISet.Controls.Add(this.textEditBIMinOn);
            this.panelControlBISet.Controls.Add(this.labelControlBIMinOn);
            this.panelControlBISet.Controls.Add(this.textEditBIInactive);
            this.panelControlBISet.Controls.Add(this.comboBoxEditBIPolarity);
            this.panelControlBISet.Controls.Add(this.labelControlBIInavtive);
            this.panelControlBISet.Controls.Add(this.textEditBIActive);
            this.panelControlBISet.Controls.Add(this.labelControlBIActive);
            this.panelControlBISet.Controls.Add(this.labelControlBIDesc);
            this.panelControlBISet.Controls.Add(this.comboBoxEditBIOutSer);
            this.panelControlBISet.Controls.Add(this.comboBoxEditBIDevBind);
            this.panelControlBISet.Controls.Add(this.textEditBIName);
            this.panelControlBISet.Controls.Add(this.labelControlBIPolarity);
            this.panelControlBISet.Controls.Add(this.labelControlBIOutSer);
            this.panelControlBISet.Controls.Add(this.labelControlBIDevBind);
            this.panelControlBISet.Controls.Add(this.labelControlBIDevType);
            this.panelControlBISet.Controls.Add(this.labelControlBIName);
            this.panelControlBISet.Name = "panelControlBISet";
            // 
            // memoExEditBIDesc
            // 
            resources.ApplyResources(this.memoExEditBIDesc, "memoExEditBIDesc");
            this.memoExEditBIDesc.Name = "memoExEditBIDesc";
            this.memoExEditBIDesc.Properties.AllowFocused = false;
            this.memoExEditBIDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoExEditBIDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditBIDesc.Properties.Buttons"))), resources.GetString("memoExEditBIDesc.Properties.Buttons1"), ((int)(resources.GetObject("memoExEditBIDesc.Properties.Buttons2"))), ((bool)(resources.GetObject("memoExEditBIDesc.Properties.Buttons3"))), ((bool)(resources.GetObject("memoExEditBIDesc.Properties.Buttons4"))), ((bool)(resources.GetObject("memoExEditBIDesc.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), ((DevExpress.Utils.AppearanceObject)(AppearanceObject1)), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject1)), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject2)), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject3)), resources.GetString("memoExEditBIDesc.Properties.Buttons6"), resources.GetObject("memoExEditBIDesc.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("memoExEditBIDesc.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("memoExEditBIDesc.Properties.Buttons9")))),});
            this.memoExEditBIDesc.Properties.ShowIcon = false;
            this.memoExEditBIDesc.Tag = "Desc";

            // 
            // comboBoxEditBIDesc
            // 
            resources.ApplyResources(this.comboBoxEditBIDesc, "comboBoxEditBIDesc");
            this.comboBoxEditBIDesc.Name = "comboBoxEditBIDesc";
            this.comboBoxEditBIDesc.Properties.AllowFocused = false;
            this.comboBoxEditBIDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBIDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBIDesc.Properties.Buttons")))),});
            this.comboBoxEditBIDesc.Properties.DropDownRows = 20;
            this.comboBoxEditBIDesc.Tag = "DevType";
            this.comboBoxEditBIDesc.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditBIDesc_QueryPopUp);
            this.comboBoxEditBIDesc.EditValueChanged += new System.EventHandler(this.comboBoxEditBIDesc_EditValueChanged);
            // 
            // comboBoxEditBIDevType
            // 
            resources.ApplyResources(this.comboBoxEditBIDevType, "comboBoxEditBIDevType");
            this.comboBoxEditBIDevType.Name = "comboBoxEditBIDevType";
            this.comboBoxEditBIDevType.Properties.AllowFocused = false;
            this.comboBoxEditBIDevType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBIDevType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBIDevType.Properties.Buttons")))),});
            this.comboBoxEditBIDevType.Properties.DropDownRows = 20;
            this.comboBoxEditBIDevType.Tag = "DevType";
            this.comboBoxEditBIDevType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditBIDevType_QueryPopUp);
            // 
            // textEditBIMinOff
            // 
            resources.ApplyResources(this.textEditBIMinOff, "textEditBIMinOff");
            this.textEditBIMinOff.Name = "textEditBIMinOff";
            this.textEditBIMinOff.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBIMinOff.Properties.ReadOnly = true;
            this.textEditBIMinOff.Tag = "MinOff";
            //
            // labelControlBIMinOff
            // 
            resources.ApplyResources(this.labelControlBIMinOff, "labelControlBIMinOff");
            this.labelControlBIMinOff.Name = "labelControlBIMinOff";
            // 
            // textEditBIMinOn
            // 
            resources.ApplyResources(this.textEditBIMinOn, "textEditBIMinOn");
            this.textEditBIMinOn.Name = "textEditBIMinOn";
            this.textEditBIMinOn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBIMinOn.Properties.ReadOnly = true;
            this.textEditBIMinOn.Tag = "MinOn";
            // 
            // labelControlBIMinOn
            // 
            resources.ApplyResources(this.labelControlBIMinOn, "labelControlBIMinOn");
            this.labelControlBIMinOn.Name = "labelControlBIMinOn";
            // 
            // textEditBIInactive
            // 
            resources.ApplyResources(this.textEditBIInactive, "textEditBIInactive");
            this.textEditBIInactive.Name = "textEditBIInactive";
            this.textEditBIInactive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBIInactive.Tag = "Inactive";
            // 
            // comboBoxEditBIPolarity
            // 
            resources.ApplyResources(this.comboBoxEditBIPolarity, "comboBoxEditBIPolarity");
            this.comboBoxEditBIPolarity.Name = "comboBoxEditBIPolarity";
            this.comboBoxEditBIPolarity.Properties.AllowFocused = false;
            this.comboBoxEditBIPolarity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBIPolarity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBIPolarity.Properties.Buttons")))),});
            this.comboBoxEditBIPolarity.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBIPolarity.Properties.Items"),
            resources.GetString("comboBoxEditBIPolarity.Properties.Items1")});
            this.comboBoxEditBIPolarity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlBIInavtive
            // 
            resources.ApplyResources(this.labelControlBIInavtive, "labelControlBIInavtive");
            this.labelControlBIInavtive.Name = "labelControlBIInavtive";
            // 
            // textEditBIActive
            // 
            resources.ApplyResources(this.textEditBIActive, "textEditBIActive");
            this.textEditBIActive.Name = "textEditBIActive";
            this.textEditBIActive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBIActive.Tag = "Active";
            // 
            // labelControlBIActive
            // 
            resources.ApplyResources(this.labelControlBIActive, "labelControlBIActive");
            this.labelControlBIActive.Name = "labelControlBIActive";
            // 
            // labelControlBIDesc
            // 
            resources.ApplyResources(this.labelControlBIDesc, "labelControlBIDesc");
            this.labelControlBIDesc.Name = "labelControlBIDesc";
            // 
            // comboBoxEditBIOutSer
            // 
            resources.ApplyResources(this.comboBoxEditBIOutSer, "comboBoxEditBIOutSer");
            this.comboBoxEditBIOutSer.Name = "comboBoxEditBIOutSer";
            this.comboBoxEditBIOutSer.Properties.AllowFocused = false;
            this.comboBoxEditBIOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBIOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBIOutSer.Properties.Buttons")))),});
            this.comboBoxEditBIOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBIOutSer.Properties.Items"),
            resources.GetString("comboBoxEditBIOutSer.Properties.Items1")});
            this.comboBoxEditBIOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditBIDevBind
            // 
            resources.ApplyResources(this.comboBoxEditBIDevBind, "comboBoxEditBIDevBind");
            this.comboBoxEditBIDevBind.Name = "comboBoxEditBIDevBind";
            this.comboBoxEditBIDevBind.Properties.AllowFocused = false;
            this.comboBoxEditBIDevBind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBIDevBind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBIDevBind.Properties.Buttons")))),});
            this.comboBoxEditBIDevBind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // textEditBIName
            // 
            resources.ApplyResources(this.textEditBIName, "textEditBIName");
            this.textEditBIName.Name = "textEditBIName";
            this.textEditBIName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBIName.Tag = "Name";

            // 
            // labelControlBIPolarity
            // 
            resources.ApplyResources(this.labelControlBIPolarity, "labelControlBIPolarity");
            this.labelControlBIPolarity.Name = "labelControlBIPolarity";
            // 
            // labelControlBIOutSer
            // 
            resources.ApplyResources(this.labelControlBIOutSer, "labelControlBIOutSer");
            this.labelControlBIOutSer.Name = "labelControlBIOutSer";
            // 
            // labelControlBIDevBind
            // 
            resources.ApplyResources(this.labelControlBIDevBind, "labelControlBIDevBind");
            this.labelControlBIDevBind.Name = "labelControlBIDevBind";
            //
            // labelControlBIDevType
            // 
            resources.ApplyResources(this.labelControlBIDevType, "labelControlBIDevType");
            this.labelControlBIDevType.Name = "labelControlBIDevType";
            // 
            // labelControlBIName
            // 
            resources.ApplyResources(this.labelControlBIName, "labelControlBIName");
            this.labelControlBIName.Name = "labelControlBIName";
            // 
            // tabNavigationPageBO
            // 
            resources.ApplyResources(this.tabNavigationPageBO, "tabNavigationPageBO");
            this.tabNavigationPageBO.Controls.Add(this.panelControlBOSet);
            this.tabNavigationPageBO.Name = "tabNavigationPageBO";
            this.tabNavigationPageBO.Tag = "BO";
            // 
            // panelControlBOSet
            // 
            resources.ApplyResources(this.panelControlBOSet, "panelControlBOSet");
            this.panelControlBOSet.Controls.Add(this.memoExEditBODesc);
            this.panelControlBOSet.Controls.Add(this.comboBoxEditBODesc);
            this.panelControlBOSet.Controls.Add(this.textEditBOReDft);
            this.panelControlBOSet.Controls.Add(this.labelControlBOReDft);
            this.panelControlBOSet.Controls.Add(this.comboBoxEditBODevType);
            this.panelControlBOSet.Controls.Add(this.textEditBOMinOff);
            this.panelControlBOSet.Controls.Add(this.labelControlBOMinOff);
            this.panelControlBOSet.Controls.Add(this.textEditBOMinOn);
            this.panelControlBOSet.Controls.Add(this.labelControlBOMinOn);
            this.panelControlBOSet.Controls.Add(this.textEditBOInactive);
            this.panelControlBOSet.Controls.Add(this.comboBoxEditBOPolarity);
            this.panelControlBOSet.Controls.Add(this.labelControlBOInactive);
            this.panelControlBOSet.Controls.Add(this.textEditBOActive);
            this.panelControlBOSet.Controls.Add(this.labelControlBOActive);
            this.panelControlBOSet.Controls.Add(this.labelControlBODesc);
            this.panelControlBOSet.Controls.Add(this.comboBoxEditBOOutSer);
            this.panelControlBOSet.Controls.Add(this.comboBoxEditBODevBind);
            this.panelControlBOSet.Controls.Add(this.textEditBOName);
            this.panelControlBOSet.Controls.Add(this.labelControlBOPolarity);
            this.panelControlBOSet.Controls.Add(this.labelControlBOOutSer);
            this.panelControlBOSet.Controls.Add(this.labelControlBODevBind);
            this.panelControlBOSet.Controls.Add(this.labelControlBODevType);
            this.panelControlBOSet.Controls.Add(this.labelControlBOName);
            this.panelControlBOSet.Name = "panelControlBOSet";
            // 
            // memoExEditBODesc
            // 
            resources.ApplyResources(this.memoExEditBODesc, "memoExEditBODesc");
            this.memoExEditBODesc.Name = "memoExEditBODesc";
            this.memoExEditBODesc.Properties.AllowFocused = false;
            this.memoExEditBODesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoExEditBODesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditBODesc.Properties.Buttons"))), resources.GetString("memoExEditBODesc.Properties.Buttons1"), ((int)(resources.GetObject("memoExEditBODesc.Properties.Buttons2"))), ((bool)(resources.GetObject("memoExEditBODesc.Properties.Buttons3"))), ((bool)(resources.GetObject("memoExEditBODesc.Properties.Buttons4"))), ((bool)(resources.GetObject("memoExEditBODesc.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), ((DevExpress.Utils.AppearanceObject)(AppearanceObject2)), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject4)), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject5)), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject6)), resources.GetString("memoExEditBODesc.Properties.Buttons6"), resources.GetObject("memoExEditBODesc.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("memoExEditBODesc.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("memoExEditBODesc.Properties.Buttons9")))),});
            this.memoExEditBODesc.Properties.ShowIcon = false;
            this.memoExEditBODesc.Tag = "Desc";
            // 
            // comboBoxEditBODesc
            // 
            resources.ApplyResources(this.comboBoxEditBODesc, "comboBoxEditBODesc");
            this.comboBoxEditBODesc.Name = "comboBoxEditBODesc";
            this.comboBoxEditBODesc.Properties.AllowFocused = false;
            this.comboBoxEditBODesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBODesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBODesc.Properties.Buttons")))),});
            this.comboBoxEditBODesc.Properties.DropDownRows = 20;
            this.comboBoxEditBODesc.Tag = "DevType";
            this.comboBoxEditBODesc.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditBODesc_QueryPopUp);
            this.comboBoxEditBODesc.EditValueChanged += new System.EventHandler(this.comboBoxEditBODesc_EditValueChanged);
            // 
            // textEditBOReDft
            // 
            resources.ApplyResources(this.textEditBOReDft, "textEditBOReDft");
            this.textEditBOReDft.Name = "textEditBOReDft";
            this.textEditBOReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBOReDft.Tag = "ReDft";
            // 
            // labelControlBOReDft
            // 
            resources.ApplyResources(this.labelControlBOReDft, "labelControlBOReDft");
            this.labelControlBOReDft.Name = "labelControlBOReDft";
            // 
            // comboBoxEditBODevType
            // 
            resources.ApplyResources(this.comboBoxEditBODevType, "comboBoxEditBODevType");
            this.comboBoxEditBODevType.Name = "comboBoxEditBODevType";
            this.comboBoxEditBODevType.Properties.AllowFocused = false;
            this.comboBoxEditBODevType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBODevType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBODevType.Properties.Buttons")))),});
            this.comboBoxEditBODevType.Properties.DropDownRows = 20;
            this.comboBoxEditBODevType.Tag = "DevType";
            this.comboBoxEditBODevType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditBODevType_QueryPopUp);
            // 
            // textEditBOMinOff
            // 
            resources.ApplyResources(this.textEditBOMinOff, "textEditBOMinOff");
            this.textEditBOMinOff.Name = "textEditBOMinOff";
            this.textEditBOMinOff.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBOMinOff.Tag = "MinOff";

            // 
            // labelControlBOMinOff
            // 
            resources.ApplyResources(this.labelControlBOMinOff, "labelControlBOMinOff");
            this.labelControlBOMinOff.Name = "labelControlBOMinOff";
            // 
            // textEditBOMinOn
            // 
            resources.ApplyResources(this.textEditBOMinOn, "textEditBOMinOn");
            this.textEditBOMinOn.Name = "textEditBOMinOn";
            this.textEditBOMinOn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBOMinOn.Tag = "MinOn";

            // 
            // labelControlBOMinOn
            // 
            resources.ApplyResources(this.labelControlBOMinOn, "labelControlBOMinOn");
            this.labelControlBOMinOn.Name = "labelControlBOMinOn";
            // 
            // textEditBOInactive
            // 
            resources.ApplyResources(this.textEditBOInactive, "textEditBOInactive");
            this.textEditBOInactive.Name = "textEditBOInactive";
            this.textEditBOInactive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBOInactive.Tag = "Inactive";
            // 
            // comboBoxEditBOPolarity
            // 
            resources.ApplyResources(this.comboBoxEditBOPolarity, "comboBoxEditBOPolarity");
            this.comboBoxEditBOPolarity.Name = "comboBoxEditBOPolarity";
            this.comboBoxEditBOPolarity.Properties.AllowFocused = false;
            this.comboBoxEditBOPolarity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBOPolarity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBOPolarity.Properties.Buttons")))),});
            this.comboBoxEditBOPolarity.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBOPolarity.Properties.Items"),
            resources.GetString("comboBoxEditBOPolarity.Properties.Items1")});
            this.comboBoxEditBOPolarity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlBOInactive
            // 
            resources.ApplyResources(this.labelControlBOInactive, "labelControlBOInactive");
            this.labelControlBOInactive.Name = "labelControlBOInactive";
            // 
            // textEditBOActive
            // 
            resources.ApplyResources(this.textEditBOActive, "textEditBOActive");
            this.textEditBOActive.Name = "textEditBOActive";
            this.textEditBOActive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBOActive.Tag = "Active";
            // 
            // labelControlBOActive
            // 
            resources.ApplyResources(this.labelControlBOActive, "labelControlBOActive");
            this.labelControlBOActive.Name = "labelControlBOActive";
            // 
            // labelControlBODesc
            // 
            resources.ApplyResources(this.labelControlBODesc, "labelControlBODesc");
            this.labelControlBODesc.Name = "labelControlBODesc";
            // 
            // comboBoxEditBOOutSer
            // 
            resources.ApplyResources(this.comboBoxEditBOOutSer, "comboBoxEditBOOutSer");
            this.comboBoxEditBOOutSer.Name = "comboBoxEditBOOutSer";
            this.comboBoxEditBOOutSer.Properties.AllowFocused = false;
            this.comboBoxEditBOOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBOOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBOOutSer.Properties.Buttons")))),});
            this.comboBoxEditBOOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBOOutSer.Properties.Items"),
            resources.GetString("comboBoxEditBOOutSer.Properties.Items1")});
            this.comboBoxEditBOOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditBODevBind
            // 
            resources.ApplyResources(this.comboBoxEditBODevBind, "comboBoxEditBODevBind");
            this.comboBoxEditBODevBind.Name = "comboBoxEditBODevBind";
            this.comboBoxEditBODevBind.Properties.AllowFocused = false;
            this.comboBoxEditBODevBind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBODevBind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBODevBind.Properties.Buttons")))),});
            this.comboBoxEditBODevBind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // textEditBOName
            // 
            resources.ApplyResources(this.textEditBOName, "textEditBOName");
            this.textEditBOName.Name = "textEditBOName";
            this.textEditBOName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBOName.Tag = "Name";

            // 
            // labelControlBOPolarity
            // 
            resources.ApplyResources(this.labelControlBOPolarity, "labelControlBOPolarity");
            this.labelControlBOPolarity.Name = "labelControlBOPolarity";
            // 
            // labelControlBOOutSer
            // 
            resources.ApplyResources(this.labelControlBOOutSer, "labelControlBOOutSer");
            this.labelControlBOOutSer.Name = "labelControlBOOutSer";
            // 
            // labelControlBODevBind
            // 
            resources.ApplyResources(this.labelControlBODevBind, "labelControlBODevBind");
            this.labelControlBODevBind.Name = "labelControlBODevBind";
            // 
            // labelControlBODevType
            // 
            resources.ApplyResources(this.labelControlBODevType, "labelControlBODevType");
            this.labelControlBODevType.Name = "labelControlBODevType";
            // 
            // labelControlBOName
            // 
            resources.ApplyResources(this.labelControlBOName, "labelControlBOName");
            this.labelControlBOName.Name = "labelControlBOName";
            // 
            // tabNavigationPageBV
            // 
            resources.ApplyResources(this.tabNavigationPageBV, "tabNavigationPageBV");
            this.tabNavigationPageBV.Controls.Add(this.panelControlBVSet);
            this.tabNavigationPageBV.Name = "tabNavigationPageBV";
            this.tabNavigationPageBV.Tag = "BV";
            // 
            // panelControlBVSet
            // 
            resources.ApplyResources(this.panelControlBVSet, "panelControlBVSet");
            this.panelControlBVSet.Controls.Add(this.memoExEditBVDesc);
            this.panelControlBVSet.Controls.Add(this.comboBoxEditBVDesc);
            this.panelControlBVSet.Controls.Add(this.textEditBVReDft);
            this.panelControlBVSet.Controls.Add(this.labelControlBVReDft);
            this.panelControlBVSet.Controls.Add(this.textEditBVMinOff);
            this.panelControlBVSet.Controls.Add(this.labelControlBVMinOff);
            this.panelControlBVSet.Controls.Add(this.textEditBVMinOn);
            this.panelControlBVSet.Controls.Add(this.labelControlBVMinOn);
            this.panelControlBVSet.Controls.Add(this.comboBoxEditBVDevBind);
            this.panelControlBVSet.Controls.Add(this.labelControlBVDevBind);
            this.panelControlBVSet.Controls.Add(this.textEditBVInactive);
            this.panelControlBVSet.Controls.Add(this.labelControlBVInactive);
            this.panelControlBVSet.Controls.Add(this.textEditBVActive);
            this.panelControlBVSet.Controls.Add(this.labelControlBVActive);
            this.panelControlBVSet.Controls.Add(this.comboBoxEditBVLSave);
            this.panelControlBVSet.Controls.Add(this.labelControlBVLSave);
            this.panelControlBVSet.Controls.Add(this.labelControlBVDesc);
            this.panelControlBVSet.Controls.Add(this.textEditBVName);
            this.panelControlBVSet.Controls.Add(this.labelControlBVName);
            this.panelControlBVSet.Name = "panelControlBVSet";
            // 
            // memoExEditBVDesc
            // 
            resources.ApplyResources(this.memoExEditBVDesc, "memoExEditBVDesc");
            this.memoExEditBVDesc.Name = "memoExEditBVDesc";
            this.memoExEditBVDesc.Properties.AllowFocused = false;
            this.memoExEditBVDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoExEditBVDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditBVDesc.Properties.Buttons"))), resources.GetString("memoExEditBVDesc.Properties.Buttons1"), ((int)(resources.GetObject("memoExEditBVDesc.Properties.Buttons2"))), ((bool)(resources.GetObject("memoExEditBVDesc.Properties.Buttons3"))), ((bool)(resources.GetObject("memoExEditBVDesc.Properties.Buttons4"))), ((bool)(resources.GetObject("memoExEditBVDesc.Properties.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), ((DevExpress.Utils.AppearanceObject)(AppearanceObject3)), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject7)), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject8)), ((DevExpress.Utils.AppearanceObject)(serializableAppearanceObject9)), resources.GetString("memoExEditBVDesc.Properties.Buttons6"), resources.GetObject("memoExEditBVDesc.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("memoExEditBVDesc.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("memoExEditBVDesc.Properties.Buttons9")))),});
            this.memoExEditBVDesc.Properties.ShowIcon = false;
            this.memoExEditBVDesc.Tag = "Desc";
            // 
            // comboBoxEditBVDesc
            // 
            resources.ApplyResources(this.comboBoxEditBVDesc, "comboBoxEditBVDesc");
            this.comboBoxEditBVDesc.Name = "comboBoxEditBVDesc";
            this.comboBoxEditBVDesc.Properties.AllowFocused = false;
            this.comboBoxEditBVDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBVDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBVDesc.Properties.Buttons")))),});
            this.comboBoxEditBVDesc.Properties.DropDownRows = 20;
            this.comboBoxEditBVDesc.Tag = "DevType";
            this.comboBoxEditBVDesc.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditBVDesc_QueryPopUp);
            this.comboBoxEditBVDesc.EditValueChanged += new System.EventHandler(this.comboBoxEditBVDesc_EditValueChanged);
            // 
            // textEditBVReDft
            // 
            resources.ApplyResources(this.textEditBVReDft, "textEditBVReDft");
            this.textEditBVReDft.Name = "textEditBVReDft";
            this.textEditBVReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBVReDft.Tag = "ReDft";
            // 
            // labelControlBVReDft
            // 
            resources.ApplyResources(this.labelControlBVReDft, "labelControlBVReDft");
            this.labelControlBVReDft.Name = "labelControlBVReDft";
            // 
            // textEditBVMinOff
            // 
            resources.ApplyResources(this.textEditBVMinOff, "textEditBVMinOff");
            this.textEditBVMinOff.Name = "textEditBVMinOff";
            this.textEditBVMinOff.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBVMinOff.Tag = "MinOff";

            // 
            // labelControlBVMinOff
            // 
            resources.ApplyResources(this.labelControlBVMinOff, "labelControlBVMinOff");
            this.labelControlBVMinOff.Name = "labelControlBVMinOff";
            // 
            // textEditBVMinOn
            // 
            resources.ApplyResources(this.textEditBVMinOn, "textEditBVMinOn");
            this.textEditBVMinOn.Name = "textEditBVMinOn";
            this.textEditBVMinOn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBVMinOn.Tag = "MinOn";

            // 
            // labelControlBVMinOn
            // 
            resources.ApplyResources(this.labelControlBVMinOn, "labelControlBVMinOn");
            this.labelControlBVMinOn.Name = "labelControlBVMinOn";
            // 
            // comboBoxEditBVDevBind
            // 
            resources.ApplyResources(this.comboBoxEditBVDevBind, "comboBoxEditBVDevBind");
            this.comboBoxEditBVDevBind.Name = "comboBoxEditBVDevBind";
            this.comboBoxEditBVDevBind.Properties.AllowFocused = false;
            this.comboBoxEditBVDevBind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBVDevBind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBVDevBind.Properties.Buttons")))),});
            this.comboBoxEditBVDevBind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlBVDevBind
            // 
            resources.ApplyResources(this.labelControlBVDevBind, "labelControlBVDevBind");
            this.labelControlBVDevBind.Name = "labelControlBVDevBind";
            // 
            // textEditBVInactive
            // 
            resources.ApplyResources(this.textEditBVInactive, "textEditBVInactive");
            this.textEditBVInactive.Name = "textEditBVInactive";
            this.textEditBVInactive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBVInactive.Tag = "Inactive";
            // 
            // labelControlBVInactive
            // 
            resources.ApplyResources(this.labelControlBVInactive, "labelControlBVInactive");
            this.labelControlBVInactive.Name = "labelControlBVInactive";
            // 
            // textEditBVActive
            // 
            resources.ApplyResources(this.textEditBVActive, "textEditBVActive");
            this.textEditBVActive.Name = "textEditBVActive";
            this.textEditBVActive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBVActive.Tag = "Active";
            // 
            // labelControlBVActive
            // 
            resources.ApplyResources(this.labelControlBVActive, "labelControlBVActive");
            this.labelControlBVActive.Name = "labelControlBVActive";
            // 
            // comboBoxEditBVLSave
            // 
            resources.ApplyResources(this.comboBoxEditBVLSave, "comboBoxEditBVLSave");
            this.comboBoxEditBVLSave.Name = "comboBoxEditBVLSave";
            this.comboBoxEditBVLSave.Properties.AllowFocused = false;
            this.comboBoxEditBVLSave.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBVLSave.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBVLSave.Properties.Buttons")))),});
            this.comboBoxEditBVLSave.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBVLSave.Properties.Items"),
            resources.GetString("comboBoxEditBVLSave.Properties.Items1")});
            this.comboBoxEditBVLSave.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlBVLSave
            // 
            resources.ApplyResources(this.labelControlBVLSave, "labelControlBVLSave");
            this.labelControlBVLSave.Name = "labelControlBVLSave";
            // 
            // labelControlBVDesc
            // 
            resources.ApplyResources(this.labelControlBVDesc, "labelControlBVDesc");
            this.labelControlBVDesc.Name = "labelControlBVDesc";
            // 
            // textEditBVName
            // 
            resources.ApplyResources(this.textEditBVName, "textEditBVName");
            this.textEditBVName.Name = "textEditBVName";
            this.textEditBVName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBVName.Tag = "Name";

            // 
            // labelControlBVName
            // 
            resources.ApplyResources(this.labelControlBVName, "labelControlBVName");
            this.labelControlBVName.Name = "labelControlBVName";
            //
            // tabNavigationPageFILE
            // 
            resources.ApplyResources(this.tabNavigationPageFILE, "tabNavigationPageFILE");
            this.tabNavigationPageFILE.Controls.Add(this.panelControlFileSet);
            this.tabNavigationPageFILE.Name = "tabNavigationPageFILE";
            this.tabNavigationPageFILE.Tag = "FILE";
            // 
            // panelControlFileSet
            // 
            resources.ApplyResources(this.panelControlFileSet, "panelControlFileSet");
            this.panelControlFileSet.Controls.Add(this.textEditFileName);
            this.panelControlFileSet.Controls.Add(this.labelControlFileDesc);
            this.panelControlFileSet.Controls.Add(this.memoEditFileContent);
            this.panelControlFileSet.Controls.Add(this.comboBoxEditFileSave);
            this.panelControlFileSet.Controls.Add(this.labelControlFileSave);
            this.panelControlFileSet.Controls.Add(this.comboBoxEditFileType);
            this.panelControlFileSet.Controls.Add(this.labelControlFileType);
            this.panelControlFileSet.Controls.Add(this.memoExEditFileDesc);
            this.panelControlFileSet.Controls.Add(this.labelControlFileName);
            this.panelControlFileSet.Name = "panelControlFileSet";
            //
            // textEditFileName
            // 
            resources.ApplyResources(this.textEditFileName, "textEditFileName");
            this.textEditFileName.Name = "textEditFileName";
            this.textEditFileName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditFileName.Tag = "Name";

            // 
            // labelControlFileDesc
            // 
            resources.ApplyResources(this.labelControlFileDesc, "labelControlFileDesc");
            this.labelControlFileDesc.Name = "labelControlFileDesc";
            // 
            // memoEditFileContent
            // 
            resources.ApplyResources(this.memoEditFileContent, "memoEditFileContent");
            this.memoEditFileContent.Name = "memoEditFileContent";
            this.memoEditFileContent.Properties.AllowFocused = false;
            this.memoEditFileContent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // memoEditFileContent.Properties
            // 
            this.memoEditFileContent.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // comboBoxEditFileSave
            // 
            resources.ApplyResources(this.comboBoxEditFileSave, "comboBoxEditFileSave");
            this.comboBoxEditFileSave.Name = "comboBoxEditFileSave";
            this.comboBoxEditFileSave.Properties.AllowFocused = false;
            this.comboBoxEditFileSave.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditFileSave.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditFileSave.Properties.Buttons")))),});
            // 
            // comboBoxEditFileSave.Properties
            // 
            this.comboBoxEditFileSave.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditFileSave.Properties.Items"),
            resources.GetString("comboBoxEditFileSave.Properties.Items1")});
            this.comboBoxEditFileSave.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlFileSave
            // 
            resources.ApplyResources(this.labelControlFileSave, "labelControlFileSave");
            this.labelControlFileSave.Name = "labelControlFileSave";
            // 
            // comboBoxEditFileType
            // 
            resources.ApplyResources(this.comboBoxEditFileType, "comboBoxEditFileType");
            this.comboBoxEditFileType.Name = "comboBoxEditFileType";
            this.comboBoxEditFileType.Properties.AllowFocused = false;
            this.comboBoxEditFileType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditFileType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditFileType.Properties.Buttons")))),});
        }
    }
}
