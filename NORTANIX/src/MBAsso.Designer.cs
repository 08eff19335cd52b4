using DevExpress.XtraEditors;
namespace NORTANIX
{
    partial class MBAsso
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MBAsso));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFind = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlSet = new DevExpress.XtraEditors.PanelControl();
            this.textEditBitOpt = new DevExpress.XtraEditors.TextEdit();
            this.treeListLookUpEditBitOpt = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEditBitTreeList = new DevExpress.XtraTreeList.TreeList();
            this.labelControlBitOpt = new DevExpress.XtraEditors.LabelControl();
            this.textEditOffset2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOffset1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlOffset = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditObjType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditSignalType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlSignalType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditLinear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlLinear = new DevExpress.XtraEditors.LabelControl();
            this.textEditObjAsso = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditDataType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPriority = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditRegAddr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditFunc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlFunc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDataType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRegAddr = new DevExpress.XtraEditors.LabelControl();
            this.labelControlObjAsso = new DevExpress.XtraEditors.LabelControl();
            this.gridControlMB = new DevExpress.XtraGrid.GridControl();
            this.gridViewMB = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).BeginInit();
            this.panelControlOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).BeginInit();
            this.panelControlSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBitOpt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditBitOpt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditBitTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffset2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffset1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditObjType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSignalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLinear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObjAsso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRegAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFunc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMB)).BeginInit();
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
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlOpt);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlSet);
            // 
            // splitContainerControl.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.Panel2.Controls.Add(this.gridControlMB);
            this.splitContainerControl.SplitterPosition = 150;
            // 
            // panelControlOpt
            // 
            resources.ApplyResources(this.panelControlOpt, "panelControlOpt");
            this.panelControlOpt.Controls.Add(this.simpleButtonSave);
            this.panelControlOpt.Controls.Add(this.simpleButtonReset);
            this.panelControlOpt.Controls.Add(this.simpleButtonFind);
            this.panelControlOpt.Controls.Add(this.simpleButtonDel);
            this.panelControlOpt.Controls.Add(this.simpleButtonAdd);
            this.panelControlOpt.Name = "panelControlOpt";
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSave.Appearance.Font")));
            this.simpleButtonSave.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonReset
            // 
            this.simpleButtonReset.AllowFocus = false;
            this.simpleButtonReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReset.Appearance.Font")));
            this.simpleButtonReset.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonReset, "simpleButtonReset");
            this.simpleButtonReset.Name = "simpleButtonReset";
            this.simpleButtonReset.Click += new System.EventHandler(this.simpleButtonReset_Click);
            // 
            // simpleButtonFind
            // 
            this.simpleButtonFind.AllowFocus = false;
            this.simpleButtonFind.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFind.Appearance.Font")));
            this.simpleButtonFind.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonFind, "simpleButtonFind");
            this.simpleButtonFind.Name = "simpleButtonFind";
            this.simpleButtonFind.Click += new System.EventHandler(this.simpleButtonFind_Click);
            // 
            // simpleButtonDel
            // 
            this.simpleButtonDel.AllowFocus = false;
            this.simpleButtonDel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDel.Appearance.Font")));
            this.simpleButtonDel.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonDel, "simpleButtonDel");
            this.simpleButtonDel.Name = "simpleButtonDel";
            this.simpleButtonDel.Click += new System.EventHandler(this.simpleButtonDel_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.AllowFocus = false;
            this.simpleButtonAdd.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAdd.Appearance.Font")));
            this.simpleButtonAdd.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // panelControlSet
            // 
            resources.ApplyResources(this.panelControlSet, "panelControlSet");
            this.panelControlSet.AllowDrop = true;
            this.panelControlSet.Controls.Add(this.textEditBitOpt);
            this.panelControlSet.Controls.Add(this.treeListLookUpEditBitOpt);
            this.panelControlSet.Controls.Add(this.labelControlBitOpt);
            this.panelControlSet.Controls.Add(this.textEditOffset2);
            this.panelControlSet.Controls.Add(this.textEditOffset1);
            this.panelControlSet.Controls.Add(this.labelControlOffset);
            this.panelControlSet.Controls.Add(this.memoExEditDesc);
            this.panelControlSet.Controls.Add(this.comboBoxEditObjType);
            this.panelControlSet.Controls.Add(this.comboBoxEditSignalType);
            this.panelControlSet.Controls.Add(this.labelControlSignalType);
            this.panelControlSet.Controls.Add(this.labelControlDesc);
            this.panelControlSet.Controls.Add(this.comboBoxEditLinear);
            this.panelControlSet.Controls.Add(this.labelControlLinear);
            this.panelControlSet.Controls.Add(this.textEditObjAsso);
            this.panelControlSet.Controls.Add(this.comboBoxEditDataType);
            this.panelControlSet.Controls.Add(this.comboBoxEditPriority);
            this.panelControlSet.Controls.Add(this.labelControlPriority);
            this.panelControlSet.Controls.Add(this.comboBoxEditRegAddr);
            this.panelControlSet.Controls.Add(this.comboBoxEditFunc);
            this.panelControlSet.Controls.Add(this.labelControlFunc);
            this.panelControlSet.Controls.Add(this.labelControlDataType);
            this.panelControlSet.Controls.Add(this.labelControlRegAddr);
            this.panelControlSet.Controls.Add(this.labelControlObjAsso);
            this.panelControlSet.Name = "panelControlSet";
            this.panelControlSet.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelControlSet_DragEnter);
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
            // textEditOffset2
            // 
            resources.ApplyResources(this.textEditOffset2, "textEditOffset2");
            this.textEditOffset2.AllowDrop = true;
            this.textEditOffset2.Name = "textEditOffset2";
            this.textEditOffset2.Properties.AllowFocused = false;
            this.textEditOffset2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditOffset1
            // 
            resources.ApplyResources(this.textEditOffset1, "textEditOffset1");
            this.textEditOffset1.AllowDrop = true;
            this.textEditOffset1.Name = "textEditOffset1";
            this.textEditOffset1.Properties.AllowFocused = false;
            this.textEditOffset1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlOffset
            // 
            resources.ApplyResources(this.labelControlOffset, "labelControlOffset");
            this.labelControlOffset.Name = "labelControlOffset";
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
            // comboBoxEditObjType
            // 
            resources.ApplyResources(this.comboBoxEditObjType, "comboBoxEditObjType");
            this.comboBoxEditObjType.Name = "comboBoxEditObjType";
            this.comboBoxEditObjType.Properties.AllowFocused = false;
            this.comboBoxEditObjType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditObjType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditObjType.Properties.Buttons"))))});
            this.comboBoxEditObjType.Properties.DropDownRows = 8;
            this.comboBoxEditObjType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditObjType.Properties.Items"),
            resources.GetString("comboBoxEditObjType.Properties.Items1"),
            resources.GetString("comboBoxEditObjType.Properties.Items2"),
            resources.GetString("comboBoxEditObjType.Properties.Items3"),
            resources.GetString("comboBoxEditObjType.Properties.Items4"),
            resources.GetString("comboBoxEditObjType.Properties.Items5")});
            this.comboBoxEditObjType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditObjType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditObjType_SelectedIndexChanged);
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
            // comboBoxEditLinear
            // 
            resources.ApplyResources(this.comboBoxEditLinear, "comboBoxEditLinear");
            this.comboBoxEditLinear.Name = "comboBoxEditLinear";
            this.comboBoxEditLinear.Properties.AllowFocused = false;
            this.comboBoxEditLinear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditLinear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLinear.Properties.Buttons"))))});
            this.comboBoxEditLinear.Properties.DropDownRows = 8;
            this.comboBoxEditLinear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLinear.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditLinear_QueryPopUp);
            this.comboBoxEditLinear.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLinear_SelectedIndexChanged);
            // 
            // labelControlLinear
            // 
            resources.ApplyResources(this.labelControlLinear, "labelControlLinear");
            this.labelControlLinear.Name = "labelControlLinear";
            // 
            // textEditObjAsso
            // 
            resources.ApplyResources(this.textEditObjAsso, "textEditObjAsso");
            this.textEditObjAsso.AllowDrop = true;
            this.textEditObjAsso.Name = "textEditObjAsso";
            this.textEditObjAsso.Properties.AllowFocused = false;
            this.textEditObjAsso.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditObjAsso.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditObjAsso_DragEnter);
            this.textEditObjAsso.EditValueChanged += new System.EventHandler(this.textEditObjAsso_EditValueChanged);
            this.textEditObjAsso.Modified += new System.EventHandler(this.textEditObjAsso_Modified);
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
            this.comboBoxEditRegAddr.EditValueChanged += new System.EventHandler(this.comboBoxEditRegAddr_EditValueChanged);
            this.comboBoxEditRegAddr.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditRegAddr_SelectedIndexChanged);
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
            // labelControlObjAsso
            // 
            resources.ApplyResources(this.labelControlObjAsso, "labelControlObjAsso");
            this.labelControlObjAsso.Name = "labelControlObjAsso";
            // 
            // gridControlMB
            // 
            resources.ApplyResources(this.gridControlMB, "gridControlMB");
            this.gridControlMB.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlMB.EmbeddedNavigator.AccessibleDescription");
            this.gridControlMB.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlMB.EmbeddedNavigator.AccessibleName");
            this.gridControlMB.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlMB.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlMB.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlMB.EmbeddedNavigator.Anchor")));
            this.gridControlMB.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlMB.EmbeddedNavigator.BackgroundImage")));
            this.gridControlMB.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlMB.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlMB.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlMB.EmbeddedNavigator.ImeMode")));
            this.gridControlMB.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlMB.EmbeddedNavigator.MaximumSize")));
            this.gridControlMB.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlMB.EmbeddedNavigator.TextLocation")));
            this.gridControlMB.EmbeddedNavigator.ToolTip = resources.GetString("gridControlMB.EmbeddedNavigator.ToolTip");
            this.gridControlMB.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlMB.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlMB.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlMB.EmbeddedNavigator.ToolTipTitle");
            this.gridControlMB.MainView = this.gridViewMB;
            this.gridControlMB.Name = "gridControlMB";
            this.gridControlMB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMB});
            // 
            // gridViewMB
            // 
            this.gridViewMB.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewMB.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewMB.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewMB.AppearancePrint.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewMB.AppearancePrint.OddRow.BackColor2")));
            this.gridViewMB.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewMB.AppearancePrint.OddRow.ForeColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.gridViewMB, "gridViewMB");
            this.gridViewMB.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewMB.GridControl = this.gridControlMB;
            this.gridViewMB.IndicatorWidth = 35;
            this.gridViewMB.Name = "gridViewMB";
            this.gridViewMB.OptionsBehavior.Editable = false;
            this.gridViewMB.OptionsFind.FindNullPrompt = "";
            this.gridViewMB.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMB.OptionsSelection.MultiSelect = true;
            this.gridViewMB.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewMB.OptionsView.ShowGroupPanel = false;
            this.gridViewMB.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewMB_RowClick);
            this.gridViewMB.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewMB_CustomDrawRowIndicator);
            // 
            // MBAsso
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "MBAsso";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).EndInit();
            this.panelControlOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).EndInit();
            this.panelControlSet.ResumeLayout(false);
            this.panelControlSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBitOpt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditBitOpt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditBitTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffset2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffset1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditObjType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSignalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLinear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObjAsso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRegAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFunc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private SplitContainerControl splitContainerControl;
        private PanelControl panelControlSet;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDataType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraEditors.LabelControl labelControlPriority;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRegAddr;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFunc;
        private DevExpress.XtraEditors.LabelControl labelControlFunc;
        private DevExpress.XtraEditors.LabelControl labelControlDataType;
        private DevExpress.XtraEditors.LabelControl labelControlRegAddr;
        private DevExpress.XtraEditors.LabelControl labelControlObjAsso;
        private PanelControl panelControlOpt;
        private SimpleButton simpleButtonSave;
        private SimpleButton simpleButtonReset;
        private SimpleButton simpleButtonFind;
        private SimpleButton simpleButtonDel;
        private SimpleButton simpleButtonAdd;
        private DevExpress.XtraGrid.GridControl gridControlMB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMB;
        private DevExpress.XtraEditors.TextEdit textEditObjAsso;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLinear;
        private DevExpress.XtraEditors.LabelControl labelControlLinear;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSignalType;
        private DevExpress.XtraEditors.LabelControl labelControlSignalType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditObjType;
        private DevExpress.XtraEditors.MemoExEdit memoExEditDesc;
        private TextEdit textEditOffset2;
        private TextEdit textEditOffset1;
        private LabelControl labelControlOffset;
        private DevExpress.XtraEditors.TextEdit textEditBitOpt;
        private TreeListLookUpEdit treeListLookUpEditBitOpt;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditBitTreeList;
        private LabelControl labelControlBitOpt;
    }
}
