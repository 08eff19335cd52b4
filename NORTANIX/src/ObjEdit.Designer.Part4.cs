using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;

namespace NORTANIX
{ 
    partial class ObjEdit
    { 
        private void InitializeComponentPart4()
        { 
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjEdit));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
			this.comboBoxEditFileType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditFileType.Properties.Items"),
            resources.GetString("comboBoxEditFileType.Properties.Items1")});
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditFileType.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			resources.ApplyResources(this.labelControlFileType, "labelControlFileType");
			this.labelControlFileType.Name = "labelControlFileType";
			resources.ApplyResources(this.memoExEditFileDesc, "memoExEditFileDesc");
			this.memoExEditFileDesc.Name = "memoExEditFileDesc";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoExEditFileDesc.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoExEditFileDesc.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.memoExEditFileDesc.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditFileDesc.Properties.Buttons")))),});
			((DevExpress.XtraEditors.Repository.RepositoryItemBlobBaseEdit)(this.memoExEditFileDesc.Properties)).ShowIcon = false;
			this.memoExEditFileDesc.Tag = "Desc";
			resources.ApplyResources(this.labelControlFileName, "labelControlFileName");
			this.labelControlFileName.Name = "labelControlFileName";
			resources.ApplyResources(this.tabNavigationPageMV, "tabNavigationPageMV");
			this.tabNavigationPageMV.Controls.Add(this.panelControlMVSet);
			this.tabNavigationPageMV.Name = "tabNavigationPageMV";
			this.tabNavigationPageMV.Tag = "MSV";
			resources.ApplyResources(this.panelControlMVSet, "panelControlMVSet");
			this.panelControlMVSet.Controls.Add(this.memoExEditMVDesc);
			this.panelControlMVSet.Controls.Add(this.comboBoxEditMVDesc);
			this.panelControlMVSet.Controls.Add(this.textEditMVPriority);
			this.panelControlMVSet.Controls.Add(this.treeListLookUpEditMVPriority);
			this.panelControlMVSet.Controls.Add(this.labelControlMVPriority);
			this.panelControlMVSet.Controls.Add(this.comboBoxEditMVReDft);
			this.panelControlMVSet.Controls.Add(this.comboBoxEditMVStates);
			this.panelControlMVSet.Controls.Add(this.labelControlMVStates);
			this.panelControlMVSet.Controls.Add(this.memoEditMVTooltip);
			this.panelControlMVSet.Controls.Add(this.labelControlMVReDft);
			this.panelControlMVSet.Controls.Add(this.comboBoxEditMVDevBind);
			this.panelControlMVSet.Controls.Add(this.labelControlMVDevBind);
			this.panelControlMVSet.Controls.Add(this.comboBoxEditMVLSave);
			this.panelControlMVSet.Controls.Add(this.labelControlMVLSave);
			this.panelControlMVSet.Controls.Add(this.labelControlMVDesc);
			this.panelControlMVSet.Controls.Add(this.textEditMVName);
			this.panelControlMVSet.Controls.Add(this.labelControlMVName);
			this.panelControlMVSet.Name = "panelControlMVSet";
			resources.ApplyResources(this.memoExEditMVDesc, "memoExEditMVDesc");
			this.memoExEditMVDesc.Name = "memoExEditMVDesc";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoExEditMVDesc.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoExEditMVDesc.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.memoExEditMVDesc.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditMVDesc.Properties.Buttons"))), resources.GetString("memoExEditMVDesc.Properties.Buttons1"), (int)(resources.GetObject("memoExEditMVDesc.Properties.Buttons2")), ((bool)(resources.GetObject("memoExEditMVDesc.Properties.Buttons3"))), ((bool)(resources.GetObject("memoExEditMVDesc.Properties.Buttons4"))), ((bool)(resources.GetObject("memoExEditMVDesc.Properties.Buttons5"))), editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, resources.GetString("memoExEditMVDesc.Properties.Buttons6"), resources.GetObject("memoExEditMVDesc.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("memoExEditMVDesc.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("memoExEditMVDesc.Properties.Buttons9")))),});
			((DevExpress.XtraEditors.Repository.RepositoryItemBlobBaseEdit)(this.memoExEditMVDesc.Properties)).ShowIcon = false;
			this.memoExEditMVDesc.Tag = "Desc";
			resources.ApplyResources(this.comboBoxEditMVDesc, "comboBoxEditMVDesc");
			this.comboBoxEditMVDesc.Name = "comboBoxEditMVDesc";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditMVDesc.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditMVDesc.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditMVDesc.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMVDesc.Properties.Buttons"))))});
			this.comboBoxEditMVDesc.Properties.DropDownRows = 20;
			this.comboBoxEditMVDesc.Tag = "DevType";
			this.comboBoxEditMVDesc.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditMVDesc_QueryPopUp);
			this.comboBoxEditMVDesc.EditValueChanged += new System.EventHandler(this.comboBoxEditMVDesc_EditValueChanged);
			resources.ApplyResources(this.textEditMVPriority, "textEditMVPriority");
			this.textEditMVPriority.Name = "textEditMVPriority";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditMVPriority.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.textEditMVPriority.Tag = "PriList";
			resources.ApplyResources(this.treeListLookUpEditMVPriority, "treeListLookUpEditMVPriority");
			this.treeListLookUpEditMVPriority.Name = "treeListLookUpEditMVPriority";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.treeListLookUpEditMVPriority.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.treeListLookUpEditMVPriority.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.treeListLookUpEditMVPriority.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("treeListLookUpEditMVPriority.Properties.Buttons"))))});
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.treeListLookUpEditMVPriority.Properties)).NullText = resources.GetString("treeListLookUpEditMVPriority.Properties.NullText");
			((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)(this.treeListLookUpEditMVPriority.Properties)).PopupFormSize = new System.Drawing.Size(100, 350);
			this.treeListLookUpEditMVPriority.Properties.TreeList = this.treeListLookUpEditMVTreeList;
			this.treeListLookUpEditMVPriority.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.treeListLookUpEditMVPriority_QueryPopUp);
			resources.ApplyResources(this.treeListLookUpEditMVTreeList, "treeListLookUpEditMVTreeList");
			this.treeListLookUpEditMVTreeList.FixedLineWidth = 1;
			this.treeListLookUpEditMVTreeList.HorzScrollStep = 2;
			this.treeListLookUpEditMVTreeList.MinWidth = 16;
			this.treeListLookUpEditMVTreeList.Name = "treeListLookUpEditMVTreeList";
			this.treeListLookUpEditMVTreeList.OptionsBehavior.AllowRecursiveNodeChecking = true;
			this.treeListLookUpEditMVTreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
			this.treeListLookUpEditMVTreeList.OptionsView.ShowIndentAsRowStyle = true;
			this.treeListLookUpEditMVTreeList.TreeLevelWidth = 13;
			this.treeListLookUpEditMVTreeList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListLookUpEditMVTreeList_AfterCheckNode);
			resources.ApplyResources(this.labelControlMVPriority, "labelControlMVPriority");
			this.labelControlMVPriority.Name = "labelControlMVPriority";
			resources.ApplyResources(this.comboBoxEditMVReDft, "comboBoxEditMVReDft");
			this.comboBoxEditMVReDft.Name = "comboBoxEditMVReDft";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditMVReDft.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditMVReDft.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditMVReDft.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMVReDft.Properties.Buttons"))))});
			this.comboBoxEditMVReDft.Properties.DropDownRows = 8;
			this.comboBoxEditMVReDft.Tag = "ReDft";
			resources.ApplyResources(this.comboBoxEditMVStates, "comboBoxEditMVStates");
			this.comboBoxEditMVStates.Name = "comboBoxEditMVStates";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditMVStates.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditMVStates.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditMVStates.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMVStates.Properties.Buttons"))))});
			this.comboBoxEditMVStates.Properties.DropDownRows = 8;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditMVStates.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditMVStates.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditStates_SelectedIndexChanged);
			this.comboBoxEditMVStates.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditStates_QueryPopUp);
			resources.ApplyResources(this.labelControlMVStates, "labelControlMVStates");
			this.labelControlMVStates.Name = "labelControlMVStates";
			resources.ApplyResources(this.memoEditMVTooltip, "memoEditMVTooltip");
			this.memoEditMVTooltip.Name = "memoEditMVTooltip";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoEditMVTooltip.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoEditMVTooltip.Properties)).ReadOnly = true;
			this.memoEditMVTooltip.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			resources.ApplyResources(this.labelControlMVReDft, "labelControlMVReDft");
			this.labelControlMVReDft.Name = "labelControlMVReDft";
			resources.ApplyResources(this.comboBoxEditMVDevBind, "comboBoxEditMVDevBind");
			this.comboBoxEditMVDevBind.Name = "comboBoxEditMVDevBind";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditMVDevBind.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditMVDevBind.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditMVDevBind.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMVDevBind.Properties.Buttons"))))});
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditMVDevBind.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			resources.ApplyResources(this.labelControlMVDevBind, "labelControlMVDevBind");
			this.labelControlMVDevBind.Name = "labelControlMVDevBind";
			resources.ApplyResources(this.comboBoxEditMVLSave, "comboBoxEditMVLSave");
			this.comboBoxEditMVLSave.Name = "comboBoxEditMVLSave";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditMVLSave.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditMVLSave.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditMVLSave.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMVLSave.Properties.Buttons"))))});
			this.comboBoxEditMVLSave.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMVLSave.Properties.Items"),
            resources.GetString("comboBoxEditMVLSave.Properties.Items1")});
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditMVLSave.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			resources.ApplyResources(this.labelControlMVLSave, "labelControlMVLSave");
			this.labelControlMVLSave.Name = "labelControlMVLSave";
			resources.ApplyResources(this.labelControlMVDesc, "labelControlMVDesc");
			this.labelControlMVDesc.Name = "labelControlMVDesc";
			resources.ApplyResources(this.textEditMVName, "textEditMVName");
			this.textEditMVName.Name = "textEditMVName";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditMVName.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.textEditMVName.Tag = "Name";
			resources.ApplyResources(this.labelControlMVName, "labelControlMVName");
			this.labelControlMVName.Name = "labelControlMVName";
			resources.ApplyResources(this.tabNavigationPageACC, "tabNavigationPageACC");
			this.tabNavigationPageACC.Controls.Add(this.panelControlACCSet);
			this.tabNavigationPageACC.Name = "tabNavigationPageACC";
			this.tabNavigationPageACC.Tag = "ACC";
			resources.ApplyResources(this.panelControlACCSet, "panelControlACCSet");
			this.panelControlACCSet.Controls.Add(this.memoExEditACCDesc);
			this.panelControlACCSet.Controls.Add(this.comboBoxEditACCDesc);
			this.panelControlACCSet.Controls.Add(this.comboBoxEditACCLSave);
			this.panelControlACCSet.Controls.Add(this.labelControlACCLSave);
			this.panelControlACCSet.Controls.Add(this.textEditACCScale);
			this.panelControlACCSet.Controls.Add(this.labelControlACCScale);
			this.panelControlACCSet.Controls.Add(this.textEditACCMaxValue);
			this.panelControlACCSet.Controls.Add(this.labelControlACCMaxValue);
			this.panelControlACCSet.Controls.Add(this.comboBoxEditACCOutSer);
			this.panelControlACCSet.Controls.Add(this.labelControlACCOutSer);
			this.panelControlACCSet.Controls.Add(this.comboBoxEditACCDevType);
			this.panelControlACCSet.Controls.Add(this.labelControlACCDevType);
			this.panelControlACCSet.Controls.Add(this.comboBoxEditACCUnit);
			this.panelControlACCSet.Controls.Add(this.labelControlACCUnit);
			this.panelControlACCSet.Controls.Add(this.comboBoxEditACCDevBind);
			this.panelControlACCSet.Controls.Add(this.labelControlACCDevBind);
			this.panelControlACCSet.Controls.Add(this.labelControlACCDesc);
			this.panelControlACCSet.Controls.Add(this.textEditACCName);
			this.panelControlACCSet.Controls.Add(this.labelControlACCName);
			this.panelControlACCSet.Name = "panelControlACCSet";
			resources.ApplyResources(this.memoExEditACCDesc, "memoExEditACCDesc");
			this.memoExEditACCDesc.Name = "memoExEditACCDesc";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoExEditACCDesc.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoExEditACCDesc.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.memoExEditACCDesc.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditACCDesc.Properties.Buttons"))), resources.GetString("memoExEditACCDesc.Properties.Buttons1"), (int)(resources.GetObject("memoExEditACCDesc.Properties.Buttons2")), ((bool)(resources.GetObject("memoExEditACCDesc.Properties.Buttons3"))), ((bool)(resources.GetObject("memoExEditACCDesc.Properties.Buttons4"))), ((bool)(resources.GetObject("memoExEditACCDesc.Properties.Buttons5"))), editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, resources.GetString("memoExEditACCDesc.Properties.Buttons6"), resources.GetObject("memoExEditACCDesc.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("memoExEditACCDesc.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("memoExEditACCDesc.Properties.Buttons9")))),});
			((DevExpress.XtraEditors.Repository.RepositoryItemBlobBaseEdit)(this.memoExEditACCDesc.Properties)).ShowIcon = false;
			this.memoExEditACCDesc.Tag = "Desc";
			resources.ApplyResources(this.comboBoxEditACCDesc, "comboBoxEditACCDesc");
			this.comboBoxEditACCDesc.Name = "comboBoxEditACCDesc";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCDesc.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCDesc.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditACCDesc.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditACCDesc.Properties.Buttons"))))});
			this.comboBoxEditACCDesc.Properties.DropDownRows = 20;
			this.comboBoxEditACCDesc.Tag = "DevType";
			this.comboBoxEditACCDesc.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditACCDesc_QueryPopUp);
			this.comboBoxEditACCDesc.EditValueChanged += new System.EventHandler(this.comboBoxEditACCDesc_EditValueChanged);
			resources.ApplyResources(this.comboBoxEditACCLSave, "comboBoxEditACCLSave");
			this.comboBoxEditACCLSave.Name = "comboBoxEditACCLSave";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCLSave.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCLSave.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditACCLSave.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditACCLSave.Properties.Buttons"))))});
			this.comboBoxEditACCLSave.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditACCLSave.Properties.Items"),
            resources.GetString("comboBoxEditACCLSave.Properties.Items1")});
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditACCLSave.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			resources.ApplyResources(this.labelControlACCLSave, "labelControlACCLSave");
			this.labelControlACCLSave.Name = "labelControlACCLSave";
			resources.ApplyResources(this.textEditACCScale, "textEditACCScale");
			this.textEditACCScale.Name = "textEditACCScale";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditACCScale.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.textEditACCScale.Tag = "Scale";
			resources.ApplyResources(this.labelControlACCScale, "labelControlACCScale");
			this.labelControlACCScale.Name = "labelControlACCScale";
			resources.ApplyResources(this.textEditACCMaxValue, "textEditACCMaxValue");
			this.textEditACCMaxValue.Name = "textEditACCMaxValue";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditACCMaxValue.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.textEditACCMaxValue.Tag = "ACCMaxValue";
			resources.ApplyResources(this.labelControlACCMaxValue, "labelControlACCMaxValue");
			this.labelControlACCMaxValue.Name = "labelControlACCMaxValue";
			resources.ApplyResources(this.comboBoxEditACCOutSer, "comboBoxEditACCOutSer");
			this.comboBoxEditACCOutSer.Name = "comboBoxEditACCOutSer";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCOutSer.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCOutSer.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditACCOutSer.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditACCOutSer.Properties.Buttons"))))});
			this.comboBoxEditACCOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditACCOutSer.Properties.Items"),
            resources.GetString("comboBoxEditACCOutSer.Properties.Items1")});
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditACCOutSer.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			resources.ApplyResources(this.labelControlACCOutSer, "labelControlACCOutSer");
			this.labelControlACCOutSer.Name = "labelControlACCOutSer";
			resources.ApplyResources(this.comboBoxEditACCDevType, "comboBoxEditACCDevType");
			this.comboBoxEditACCDevType.Name = "comboBoxEditACCDevType";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCDevType.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCDevType.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditACCDevType.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditACCDevType.Properties.Buttons"))))});
			this.comboBoxEditACCDevType.Properties.DropDownRows = 20;
			this.comboBoxEditACCDevType.Tag = "DevType";
			this.comboBoxEditACCDevType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditACCDevType_QueryPopUp);
			resources.ApplyResources(this.labelControlACCDevType, "labelControlACCDevType");
			this.labelControlACCDevType.Name = "labelControlACCDevType";
			resources.ApplyResources(this.comboBoxEditACCUnit, "comboBoxEditACCUnit");
			this.comboBoxEditACCUnit.Name = "comboBoxEditACCUnit";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCUnit.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCUnit.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditACCUnit.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditACCUnit.Properties.Buttons"))))});
			this.comboBoxEditACCUnit.Properties.DropDownRows = 20;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditACCUnit.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditACCUnit.Tag = "Unit";
			this.comboBoxEditACCUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditACCUnit_SelectedIndexChanged);
			resources.ApplyResources(this.labelControlACCUnit, "labelControlACCUnit");
			this.labelControlACCUnit.Name = "labelControlACCUnit";
			resources.ApplyResources(this.comboBoxEditACCDevBind, "comboBoxEditACCDevBind");
			this.comboBoxEditACCDevBind.Name = "comboBoxEditACCDevBind";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCDevBind.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditACCDevBind.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditACCDevBind.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditACCDevBind.Properties.Buttons"))))});
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditACCDevBind.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			resources.ApplyResources(this.labelControlACCDevBind, "labelControlACCDevBind");
			this.labelControlACCDevBind.Name = "labelControlACCDevBind";
			resources.ApplyResources(this.labelControlACCDesc, "labelControlACCDesc");
			this.labelControlACCDesc.Name = "labelControlACCDesc";
			resources.ApplyResources(this.textEditACCName, "textEditACCName");
			this.textEditACCName.Name = "textEditACCName";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditACCName.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.textEditACCName.Tag = "Name";
			resources.ApplyResources(this.labelControlACCName, "labelControlACCName");
			this.labelControlACCName.Name = "labelControlACCName";
			resources.ApplyResources(this.tabNavigationPageTrendlog, "tabNavigationPageTrendlog");
			this.tabNavigationPageTrendlog.Controls.Add(this.panelControl1);
			this.tabNavigationPageTrendlog.Name = "tabNavigationPageTrendlog";
			this.tabNavigationPageTrendlog.Tag = "TRENDLOG";
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Controls.Add(this.dateEditStop);
			this.panelControl1.Controls.Add(this.textEditIntervalOffset);
			this.panelControl1.Controls.Add(this.textEditTrendlogBufferSize);
			this.panelControl1.Controls.Add(this.textEditTrendlogInterval);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.dateEditStart);
			this.panelControl1.Controls.Add(this.comboBoxEditStopWF);
			this.panelControl1.Controls.Add(this.comboBoxEditAlignInterval);
			this.panelControl1.Controls.Add(this.textEditTrendlogRefer);
			this.panelControl1.Controls.Add(this.labelTrendlogRefer);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.textEditTrendlogName);
			this.panelControl1.Controls.Add(this.labelTrendlogName);
			this.panelControl1.Controls.Add(this.labelStoptime);
			this.panelControl1.Controls.Add(this.labelStarttime);
			this.panelControl1.Controls.Add(this.memoExEditTrendlogDesc);
			this.panelControl1.Controls.Add(this.comboBoxEditTrendLogDesc);
			this.panelControl1.Controls.Add(this.labelControlTrendlogDesc);
			this.panelControl1.Controls.Add(this.labelControlTrendlogBfSize);
			this.panelControl1.Controls.Add(this.labelControlTrendlogStopWF);
			this.panelControl1.Controls.Add(this.comboBoxEditTrendlogEnable);
			this.panelControl1.Controls.Add(this.labelControlTrendlogEnable);
			this.panelControl1.Name = "panelControl1";
			resources.ApplyResources(this.dateEditStop, "dateEditStop");
			this.dateEditStop.Name = "dateEditStop";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStop.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditStop.Properties)).BeepOnError = ((bool)(resources.GetObject("dateEditStop.Properties.BeepOnError")));
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStop.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.dateEditStop.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStop.Properties.Buttons"))), resources.GetString("dateEditStop.Properties.Buttons1"), (int)(resources.GetObject("dateEditStop.Properties.Buttons2")), ((bool)(resources.GetObject("dateEditStop.Properties.Buttons3"))), ((bool)(resources.GetObject("dateEditStop.Properties.Buttons4"))), ((bool)(resources.GetObject("dateEditStop.Properties.Buttons5"))), editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, resources.GetString("dateEditStop.Properties.Buttons6"), resources.GetObject("dateEditStop.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dateEditStop.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("dateEditStop.Properties.Buttons9")))),});
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.dateEditStop.Properties.CalendarTimeProperties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStop.Properties.CalendarTimeProperties.Buttons"))))});
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStop.Properties)).DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStop.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStop.Properties)).EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStop.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditStop.Properties)).Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditStop.Properties.Mask.UseMaskAsDisplayFormat")));
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditStop.Properties)).MaskSettings)).Set("mask", "yyyy-MM-dd HH:mm:ss");
			resources.ApplyResources(this.textEditIntervalOffset, "textEditIntervalOffset");
			this.textEditIntervalOffset.Name = "textEditIntervalOffset";
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditIntervalOffset.Properties)).BeepOnError = ((bool)(resources.GetObject("textEditIntervalOffset.Properties.BeepOnError")));
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditIntervalOffset.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.textEditIntervalOffset.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textEditIntervalOffset.Properties.Buttons"))))});
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditIntervalOffset.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.textEditIntervalOffset.Properties.IsFloatValue = false;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditIntervalOffset.Properties)).MaskSettings)).Set("mask", "d");
			this.textEditIntervalOffset.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.textEditIntervalOffset.Tag = "IntervalOffset";
			resources.ApplyResources(this.textEditTrendlogBufferSize, "textEditTrendlogBufferSize");
			this.textEditTrendlogBufferSize.Name = "textEditTrendlogBufferSize";
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditTrendlogBufferSize.Properties)).BeepOnError = ((bool)(resources.GetObject("textEditTrendlogBufferSize.Properties.BeepOnError")));
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditTrendlogBufferSize.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.textEditTrendlogBufferSize.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textEditTrendlogBufferSize.Properties.Buttons"))))});
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditTrendlogBufferSize.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.textEditTrendlogBufferSize.Properties.IsFloatValue = false;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditTrendlogBufferSize.Properties)).MaskSettings)).Set("mask", "d");
			this.textEditTrendlogBufferSize.Properties.MaxValue = new decimal(new int[] {
            3600,
            0,
            0,
            0});
			this.textEditTrendlogBufferSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.textEditTrendlogBufferSize.Tag = "BufferSize";
			resources.ApplyResources(this.textEditTrendlogInterval, "textEditTrendlogInterval");
			this.textEditTrendlogInterval.Name = "textEditTrendlogInterval";
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditTrendlogInterval.Properties)).BeepOnError = ((bool)(resources.GetObject("textEditTrendlogInterval.Properties.BeepOnError")));
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditTrendlogInterval.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.textEditTrendlogInterval.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textEditTrendlogInterval.Properties.Buttons"))))});
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditTrendlogInterval.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.textEditTrendlogInterval.Properties.IsFloatValue = false;
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.textEditTrendlogInterval.Properties)).MaskSettings)).Set("mask", "d");
			this.textEditTrendlogInterval.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.textEditTrendlogInterval.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.textEditTrendlogInterval.Tag = "TrendlogInterval";
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			resources.ApplyResources(this.dateEditStart, "dateEditStart");
			this.dateEditStart.Name = "dateEditStart";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStart.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditStart.Properties)).BeepOnError = ((bool)(resources.GetObject("dateEditStart.Properties.BeepOnError")));
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStart.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.dateEditStart.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStart.Properties.Buttons"))), resources.GetString("dateEditStart.Properties.Buttons1"), (int)(resources.GetObject("dateEditStart.Properties.Buttons2")), ((bool)(resources.GetObject("dateEditStart.Properties.Buttons3"))), ((bool)(resources.GetObject("dateEditStart.Properties.Buttons4"))), ((bool)(resources.GetObject("dateEditStart.Properties.Buttons5"))), editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, resources.GetString("dateEditStart.Properties.Buttons6"), resources.GetObject("dateEditStart.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dateEditStart.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("dateEditStart.Properties.Buttons9")))),});
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.dateEditStart.Properties.CalendarTimeProperties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStart.Properties.CalendarTimeProperties.Buttons"))))});
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStart.Properties)).DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStart.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStart.Properties)).EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.dateEditStart.Properties)).EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditStart.Properties)).Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditStart.Properties.Mask.UseMaskAsDisplayFormat")));
			((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditStart.Properties)).MaskSettings)).Set("mask", "yyyy-MM-dd HH:mm:ss");
			resources.ApplyResources(this.comboBoxEditStopWF, "comboBoxEditStopWF");
			this.comboBoxEditStopWF.Name = "comboBoxEditStopWF";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditStopWF.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditStopWF.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditStopWF.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditStopWF.Properties.Buttons"))))});
			this.comboBoxEditStopWF.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditStopWF.Properties.Items"),
            resources.GetString("comboBoxEditStopWF.Properties.Items1")});
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditStopWF.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditStopWF.Tag = "StopWF";
			resources.ApplyResources(this.comboBoxEditAlignInterval, "comboBoxEditAlignInterval");
			this.comboBoxEditAlignInterval.Name = "comboBoxEditAlignInterval";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditAlignInterval.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditAlignInterval.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditAlignInterval.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAlignInterval.Properties.Buttons"))))});
			this.comboBoxEditAlignInterval.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditAlignInterval.Properties.Items"),
            resources.GetString("comboBoxEditAlignInterval.Properties.Items1")});
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditAlignInterval.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditAlignInterval.Tag = "AlignIntervals";
			this.textEditTrendlogRefer.AllowDrop = true;
			resources.ApplyResources(this.textEditTrendlogRefer, "textEditTrendlogRefer");
			this.textEditTrendlogRefer.Name = "textEditTrendlogRefer";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditTrendlogRefer.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditTrendlogRefer.Properties)).ReadOnly = true;
			this.textEditTrendlogRefer.Properties.UseReadOnlyAppearance = false;
			this.textEditTrendlogRefer.Tag = "TrendlogRefer";
			this.textEditTrendlogRefer.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditTrendlogRefer_DragEnter);
			this.textEditTrendlogRefer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditTrendlogRefer_KeyUp);
			resources.ApplyResources(this.labelTrendlogRefer, "labelTrendlogRefer");
			this.labelTrendlogRefer.Name = "labelTrendlogRefer";
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			resources.ApplyResources(this.textEditTrendlogName, "textEditTrendlogName");
			this.textEditTrendlogName.Name = "textEditTrendlogName";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.textEditTrendlogName.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.textEditTrendlogName.Tag = "Name";
			resources.ApplyResources(this.labelTrendlogName, "labelTrendlogName");
			this.labelTrendlogName.Name = "labelTrendlogName";
			resources.ApplyResources(this.labelStoptime, "labelStoptime");
			this.labelStoptime.Name = "labelStoptime";
			resources.ApplyResources(this.labelStarttime, "labelStarttime");
			this.labelStarttime.Name = "labelStarttime";
			resources.ApplyResources(this.memoExEditTrendlogDesc, "memoExEditTrendlogDesc");
			this.memoExEditTrendlogDesc.Name = "memoExEditTrendlogDesc";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoExEditTrendlogDesc.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.memoExEditTrendlogDesc.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.memoExEditTrendlogDesc.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditTrendlogDesc.Properties.Buttons"))), resources.GetString("memoExEditTrendlogDesc.Properties.Buttons1"), (int)(resources.GetObject("memoExEditTrendlogDesc.Properties.Buttons2")), ((bool)(resources.GetObject("memoExEditTrendlogDesc.Properties.Buttons3"))), ((bool)(resources.GetObject("memoExEditTrendlogDesc.Properties.Buttons4"))), ((bool)(resources.GetObject("memoExEditTrendlogDesc.Properties.Buttons5"))), editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, resources.GetString("memoExEditTrendlogDesc.Properties.Buttons6"), resources.GetObject("memoExEditTrendlogDesc.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("memoExEditTrendlogDesc.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("memoExEditTrendlogDesc.Properties.Buttons9")))),});
			((DevExpress.XtraEditors.Repository.RepositoryItemBlobBaseEdit)(this.memoExEditTrendlogDesc.Properties)).ShowIcon = false;
			this.memoExEditTrendlogDesc.Tag = "Desc";
			resources.ApplyResources(this.comboBoxEditTrendLogDesc, "comboBoxEditTrendLogDesc");
			this.comboBoxEditTrendLogDesc.Name = "comboBoxEditTrendLogDesc";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditTrendLogDesc.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditTrendLogDesc.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditTrendLogDesc.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTrendLogDesc.Properties.Buttons"))))});
			this.comboBoxEditTrendLogDesc.Properties.DropDownRows = 20;
			this.comboBoxEditTrendLogDesc.Tag = "";
			this.comboBoxEditTrendLogDesc.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditTrendLogDesc_QueryPopUp);
			this.comboBoxEditTrendLogDesc.EditValueChanged += new System.EventHandler(this.comboBoxEditTrendLogDesc_EditValueChanged);
			resources.ApplyResources(this.labelControlTrendlogDesc, "labelControlTrendlogDesc");
			this.labelControlTrendlogDesc.Name = "labelControlTrendlogDesc";
			resources.ApplyResources(this.labelControlTrendlogBfSize, "labelControlTrendlogBfSize");
			this.labelControlTrendlogBfSize.Name = "labelControlTrendlogBfSize";
			resources.ApplyResources(this.labelControlTrendlogStopWF, "labelControlTrendlogStopWF");
			this.labelControlTrendlogStopWF.Name = "labelControlTrendlogStopWF";
			resources.ApplyResources(this.comboBoxEditTrendlogEnable, "comboBoxEditTrendlogEnable");
			this.comboBoxEditTrendlogEnable.Name = "comboBoxEditTrendlogEnable";
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditTrendlogEnable.Properties)).AllowFocused = false;
			((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEditTrendlogEnable.Properties)).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditTrendlogEnable.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTrendlogEnable.Properties.Buttons"))))});
			this.comboBoxEditTrendlogEnable.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditTrendlogEnable.Properties.Items"),
            resources.GetString("comboBoxEditTrendlogEnable.Properties.Items1")});
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditTrendlogEnable.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditTrendlogEnable.Tag = "Enable";
			resources.ApplyResources(this.labelControlTrendlogEnable, "labelControlTrendlogEnable");
			this.labelControlTrendlogEnable.Name = "labelControlTrendlogEnable";
			resources.ApplyResources(this.tabNavigationPageAI, "tabNavigationPageAI");
			this.tabNavigationPageAI.Controls.Add(this.panelControlAISet);
			this.tabNavigationPageAI.Name = "tabNavigationPageAI";
			this.tabNavigationPageAI.Tag = "AI";
			resources.ApplyResources(this.panelControlAISet, "panelControlAISet");
			this.panelControlAISet.Controls.Add(this.memoExEditAIDesc);
			this.panelControlAISet.Controls.Add(this.comboBoxEditAIDesc);
			this.panelControlAISet.Controls.Add(this.textEditAICOVTime);
			this.panelControlAISet.Controls.Add(this.labelControlAICOVTime);
			this.panelControlAISet.Controls.Add(this.textEditAICOVInc);
        } 
    } 
} 
