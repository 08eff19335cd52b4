namespace NORTANIX
{
    partial class PDevList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDevList));
            this.treeListDevs = new MyTreeList();
            this.treeListColumnType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnVersion = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnState = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnUpgrade = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxState = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDevs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxState)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListDevs
            // 
            resources.ApplyResources(this.treeListDevs, "treeListDevs");
            this.treeListDevs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnType,
            this.treeListColumnVersion,
            this.treeListColumnState,
            this.treeListColumnUpgrade});
            this.treeListDevs.Name = "treeListDevs";
            this.treeListDevs.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeListDevs.OptionsBehavior.Editable = false;
            this.treeListDevs.OptionsBehavior.ReadOnly = true;
            this.treeListDevs.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListDevs.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListDevs.OptionsFind.FindNullPrompt = "";
            this.treeListDevs.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListDevs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListDevs.OptionsSelection.MultiSelect = true;
            this.treeListDevs.OptionsView.ShowIndicator = false;
            this.treeListDevs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxState});
            this.treeListDevs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListDevs_MouseDoubleClick);
            // 
            // treeListColumnType
            // 
            resources.ApplyResources(this.treeListColumnType, "treeListColumnType");
            this.treeListColumnType.FieldName = "型号";
            this.treeListColumnType.Name = "treeListColumnType";
            // 
            // treeListColumnVersion
            // 
            resources.ApplyResources(this.treeListColumnVersion, "treeListColumnVersion");
            this.treeListColumnVersion.FieldName = "版本";
            this.treeListColumnVersion.Name = "treeListColumnVersion";
            // 
            // treeListColumnState
            // 
            resources.ApplyResources(this.treeListColumnState, "treeListColumnState");
            this.treeListColumnState.FieldName = "状态";
            this.treeListColumnState.Name = "treeListColumnState";
            // 
            // treeListColumnUpgrade
            // 
            resources.ApplyResources(this.treeListColumnUpgrade, "treeListColumnUpgrade");
            this.treeListColumnUpgrade.FieldName = "升级";
            this.treeListColumnUpgrade.Name = "treeListColumnUpgrade";
            // 
            // repositoryItemComboBoxState
            // 
            this.repositoryItemComboBoxState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxState.Buttons"))))});
            this.repositoryItemComboBoxState.Name = "repositoryItemComboBoxState";
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 5000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // PDevList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListDevs);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PDevList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PDevList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDevs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxState)).EndInit();
            this.ResumeLayout(false);
        }

        public MyTreeList treeListDevs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnVersion;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnState;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxState;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnUpgrade;
        private System.Windows.Forms.Timer timerUpdate;
    }
}
