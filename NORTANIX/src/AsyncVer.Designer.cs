namespace NORTANIX
{
    partial class AsyncVer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsyncVer));
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.treeListLookUpEdit = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEditTreeList = new DevExpress.XtraTreeList.TreeList();
            this.checkEditDftPath = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditDwPath = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDownload = new DevExpress.XtraEditors.SimpleButton();
            this.checkedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.comboBoxEditDevVer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlDevVer = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDftPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDwPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.treeListLookUpEdit);
            this.panelControl.Controls.Add(this.checkEditDftPath);
            this.panelControl.Controls.Add(this.buttonEditDwPath);
            this.panelControl.Controls.Add(this.simpleButtonCancel);
            this.panelControl.Controls.Add(this.simpleButtonDownload);
            this.panelControl.Controls.Add(this.checkedListBoxControl);
            this.panelControl.Controls.Add(this.comboBoxEditDevVer);
            this.panelControl.Controls.Add(this.labelControlDevVer);
            resources.ApplyResources(this.panelControl, "panelControl");
            this.panelControl.Name = "panelControl";
            // 
            // treeListLookUpEdit
            // 
            resources.ApplyResources(this.treeListLookUpEdit, "treeListLookUpEdit");
            this.treeListLookUpEdit.Name = "treeListLookUpEdit";
            this.treeListLookUpEdit.Properties.AllowFocused = false;
            this.treeListLookUpEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeListLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("treeListLookUpEdit.Properties.Buttons"))))});
            this.treeListLookUpEdit.Properties.PopupFormSize = new System.Drawing.Size(250, 250);
            this.treeListLookUpEdit.Properties.TreeList = this.treeListLookUpEditTreeList;
            this.treeListLookUpEdit.Properties.UseReadOnlyAppearance = false;
            this.treeListLookUpEdit.EditValueChanged += new System.EventHandler(this.treeListLookUpEdit_EditValueChanged);
            // 
            // treeListLookUpEditTreeList
            // 
            resources.ApplyResources(this.treeListLookUpEditTreeList, "treeListLookUpEditTreeList");
            this.treeListLookUpEditTreeList.Name = "treeListLookUpEditTreeList";
            this.treeListLookUpEditTreeList.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListLookUpEditTreeList.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListLookUpEditTreeList.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowColumns = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowHorzLines = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowIndicator = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowVertLines = false;
            // 
            // checkEditDftPath
            // 
            resources.ApplyResources(this.checkEditDftPath, "checkEditDftPath");
            this.checkEditDftPath.Name = "checkEditDftPath";
            this.checkEditDftPath.Properties.Caption = resources.GetString("checkEditDftPath.Properties.Caption");
            // 
            // buttonEditDwPath
            // 
            resources.ApplyResources(this.buttonEditDwPath, "buttonEditDwPath");
            this.buttonEditDwPath.Name = "buttonEditDwPath";
            this.buttonEditDwPath.Properties.AllowFocused = false;
            this.buttonEditDwPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditDwPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditDwPath.Properties.ReadOnly = true;
            this.buttonEditDwPath.Properties.UseReadOnlyAppearance = false;
            this.buttonEditDwPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditDwPath_ButtonClick);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonDownload
            // 
            this.simpleButtonDownload.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonDownload, "simpleButtonDownload");
            this.simpleButtonDownload.Name = "simpleButtonDownload";
            this.simpleButtonDownload.Click += new System.EventHandler(this.simpleButtonDownload_Click);
            // 
            // checkedListBoxControl
            // 
            resources.ApplyResources(this.checkedListBoxControl, "checkedListBoxControl");
            this.checkedListBoxControl.Name = "checkedListBoxControl";
            // 
            // comboBoxEditDevVer
            // 
            resources.ApplyResources(this.comboBoxEditDevVer, "comboBoxEditDevVer");
            this.comboBoxEditDevVer.Name = "comboBoxEditDevVer";
            this.comboBoxEditDevVer.Properties.AllowFocused = false;
            this.comboBoxEditDevVer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDevVer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDevVer.Properties.Buttons"))))});
            this.comboBoxEditDevVer.Properties.DropDownRows = 12;
            this.comboBoxEditDevVer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditDevVer.Properties.Items"),
            resources.GetString("comboBoxEditDevVer.Properties.Items1"),
            resources.GetString("comboBoxEditDevVer.Properties.Items2"),
            resources.GetString("comboBoxEditDevVer.Properties.Items3"),
            resources.GetString("comboBoxEditDevVer.Properties.Items4"),
            resources.GetString("comboBoxEditDevVer.Properties.Items5"),
            resources.GetString("comboBoxEditDevVer.Properties.Items6"),
            resources.GetString("comboBoxEditDevVer.Properties.Items7"),
            resources.GetString("comboBoxEditDevVer.Properties.Items8"),
            resources.GetString("comboBoxEditDevVer.Properties.Items9"),
            resources.GetString("comboBoxEditDevVer.Properties.Items10"),
            resources.GetString("comboBoxEditDevVer.Properties.Items11")});
            this.comboBoxEditDevVer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDevVer.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditDevVer.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDevVer_SelectedIndexChanged);
            // 
            // labelControlDevVer
            // 
            resources.ApplyResources(this.labelControlDevVer, "labelControlDevVer");
            this.labelControlDevVer.Name = "labelControlDevVer";
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("progressBarControl.Properties.Appearance.BackColor")));
            this.progressBarControl.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("progressBarControl.Properties.Appearance.Font")));
            this.progressBarControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.progressBarControl.Properties.Step = 1;
            // 
            // AsyncVer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.panelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsyncVer";
            this.Shown += new System.EventHandler(this.AsyncVer_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDftPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDwPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.CheckEdit checkEditDftPath;
        private DevExpress.XtraEditors.ButtonEdit buttonEditDwPath;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDownload;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDevVer;
        private DevExpress.XtraEditors.LabelControl labelControlDevVer;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEdit;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditTreeList;
    }
}
