namespace NORTANIX
{
    partial class DevList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevList));
            this.treeListDevs = new MyTreeList();
            this.treeListColumnDevIdx = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDevModel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDevName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDevNum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnNetAddr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnNetNum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSVer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnHDTVer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDBVer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCurState = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxState = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDevs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxState)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListDevs
            // 
            resources.ApplyResources(this.treeListDevs, "treeListDevs");
            this.treeListDevs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnDevIdx,
            this.treeListColumnDevModel,
            this.treeListColumnDevName,
            this.treeListColumnDevNum,
            this.treeListColumnNetAddr,
            this.treeListColumnNetNum,
            this.treeListColumnSVer,
            this.treeListColumnHDTVer,
            this.treeListColumnDBVer,
            this.treeListColumnSTime,
            this.treeListColumnCurState});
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
            this.treeListDevs.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListDevs_CustomDrawNodeCell);
            this.treeListDevs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListDevs_MouseDoubleClick);
            // 
            // treeListColumnDevIdx
            // 
            resources.ApplyResources(this.treeListColumnDevIdx, "treeListColumnDevIdx");
            this.treeListColumnDevIdx.FieldName = "номер устройства";
            this.treeListColumnDevIdx.Name = "treeListColumnDevIdx";
            // 
            // treeListColumnDevModel
            // 
            resources.ApplyResources(this.treeListColumnDevModel, "treeListColumnDevModel");
            this.treeListColumnDevModel.FieldName = "Тип оборудования";
            this.treeListColumnDevModel.Name = "treeListColumnDevModel";
            // 
            // treeListColumnDevName
            // 
            resources.ApplyResources(this.treeListColumnDevName, "treeListColumnDevName");
            this.treeListColumnDevName.FieldName = "имя устройства";
            this.treeListColumnDevName.Name = "treeListColumnDevName";
            // 
            // treeListColumnDevNum
            // 
            resources.ApplyResources(this.treeListColumnDevNum, "treeListColumnDevNum");
            this.treeListColumnDevNum.FieldName = "номер устройства в BACnet";
            this.treeListColumnDevNum.Name = "treeListColumnDevNum";
            // 
            // treeListColumnNetAddr
            // 
            resources.ApplyResources(this.treeListColumnNetAddr, "treeListColumnNetAddr");
            this.treeListColumnNetAddr.FieldName = "IP адрес";
            this.treeListColumnNetAddr.Name = "treeListColumnNetAddr";
            // 
            // treeListColumnNetNum
            // 
            resources.ApplyResources(this.treeListColumnNetNum, "treeListColumnNetNum");
            this.treeListColumnNetNum.FieldName = "Адрес сети BACnet";
            this.treeListColumnNetNum.Name = "treeListColumnNetNum";
            // 
            // treeListColumnSVer
            // 
            resources.ApplyResources(this.treeListColumnSVer, "treeListColumnSVer");
            this.treeListColumnSVer.FieldName = "Версия прошивки";
            this.treeListColumnSVer.Name = "treeListColumnSVer";
            // 
            // treeListColumnHDTVer
            // 
            resources.ApplyResources(this.treeListColumnHDTVer, "treeListColumnHDTVer");
            this.treeListColumnHDTVer.FieldName = "MOD Version";
            this.treeListColumnHDTVer.Name = "treeListColumnHDTVer";
            // 
            // treeListColumnDBVer
            // 
            resources.ApplyResources(this.treeListColumnDBVer, "treeListColumnDBVer");
            this.treeListColumnDBVer.FieldName = "DB Version";
            this.treeListColumnDBVer.Name = "treeListColumnDBVer";
            // 
            // treeListColumnSTime
            // 
            resources.ApplyResources(this.treeListColumnSTime, "treeListColumnSTime");
            this.treeListColumnSTime.FieldName = "Время старта";
            this.treeListColumnSTime.Name = "treeListColumnSTime";
            // 
            // treeListColumnCurState
            // 
            resources.ApplyResources(this.treeListColumnCurState, "treeListColumnCurState");
            this.treeListColumnCurState.FieldName = "состояние";
            this.treeListColumnCurState.Name = "treeListColumnCurState";
            // 
            // repositoryItemComboBoxState
            // 
            this.repositoryItemComboBoxState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxState.Buttons"))))});
            this.repositoryItemComboBoxState.Name = "repositoryItemComboBoxState";
            // 
            // DevList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListDevs);
            this.Name = "DevList";
            ((System.ComponentModel.ISupportInitialize)(this.treeListDevs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxState)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
