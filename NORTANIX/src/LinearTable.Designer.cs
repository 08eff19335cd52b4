namespace NORTANIX
{
    partial class LinearTable
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinearTable));
            this.splitContainerControlBasic = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOutport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAction = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlSet = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditTabName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditTransfor = new DevExpress.XtraEditors.TextEdit();
            this.textEditCollect = new DevExpress.XtraEditors.TextEdit();
            this.labelControlTransfor = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCollect = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.treeListTabs = new NORTANIX.MyTreeList();
            this.treeListColumnCollectValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnConvertValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnTabId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnTabName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic.Panel1)).BeginInit();
            this.splitContainerControlBasic.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic.Panel2)).BeginInit();
            this.splitContainerControlBasic.Panel2.SuspendLayout();
            this.splitContainerControlBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).BeginInit();
            this.panelControlOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).BeginInit();
            this.panelControlSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTabName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransfor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCollect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListTabs)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlBasic
            // 
            resources.ApplyResources(this.splitContainerControlBasic, "splitContainerControlBasic");
            this.splitContainerControlBasic.Horizontal = false;
            this.splitContainerControlBasic.IsSplitterFixed = true;
            this.splitContainerControlBasic.Name = "splitContainerControlBasic";
            // 
            // splitContainerControlBasic.Panel1
            // 
            this.splitContainerControlBasic.Panel1.Controls.Add(this.panelControlOpt);
            this.splitContainerControlBasic.Panel1.Controls.Add(this.panelControlSet);
            resources.ApplyResources(this.splitContainerControlBasic.Panel1, "splitContainerControlBasic.Panel1");
            // 
            // splitContainerControlBasic.Panel2
            // 
            this.splitContainerControlBasic.Panel2.Controls.Add(this.treeListTabs);
            resources.ApplyResources(this.splitContainerControlBasic.Panel2, "splitContainerControlBasic.Panel2");
            this.splitContainerControlBasic.SplitterPosition = 346;
            // 
            // panelControlOpt
            // 
            resources.ApplyResources(this.panelControlOpt, "panelControlOpt");
            this.panelControlOpt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlOpt.Controls.Add(this.simpleButtonOutport);
            this.panelControlOpt.Controls.Add(this.simpleButtonImport);
            this.panelControlOpt.Controls.Add(this.simpleButtonReset);
            this.panelControlOpt.Controls.Add(this.simpleButtonSave);
            this.panelControlOpt.Controls.Add(this.simpleButtonDelete);
            this.panelControlOpt.Controls.Add(this.simpleButtonAction);
            this.panelControlOpt.Name = "panelControlOpt";
            // 
            // simpleButtonOutport
            // 
            this.simpleButtonOutport.AllowFocus = false;
            this.simpleButtonOutport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOutport.Appearance.Font")));
            this.simpleButtonOutport.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonOutport, "simpleButtonOutport");
            this.simpleButtonOutport.Name = "simpleButtonOutport";
            this.simpleButtonOutport.Click += new System.EventHandler(this.simpleButtonOutport_Click);
            // 
            // simpleButtonImport
            // 
            this.simpleButtonImport.AllowFocus = false;
            this.simpleButtonImport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonImport.Appearance.Font")));
            this.simpleButtonImport.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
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
            // simpleButtonSave
            // 
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSave.Appearance.Font")));
            this.simpleButtonSave.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.AllowFocus = false;
            this.simpleButtonDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDelete.Appearance.Font")));
            this.simpleButtonDelete.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonAction
            // 
            this.simpleButtonAction.AllowFocus = false;
            this.simpleButtonAction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAction.Appearance.Font")));
            this.simpleButtonAction.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonAction, "simpleButtonAction");
            this.simpleButtonAction.Name = "simpleButtonAction";
            this.simpleButtonAction.Click += new System.EventHandler(this.simpleButtonAction_Click);
            // 
            // panelControlSet
            // 
            this.panelControlSet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSet.Controls.Add(this.comboBoxEditTabName);
            this.panelControlSet.Controls.Add(this.textEditTransfor);
            this.panelControlSet.Controls.Add(this.textEditCollect);
            this.panelControlSet.Controls.Add(this.labelControlTransfor);
            this.panelControlSet.Controls.Add(this.labelControlCollect);
            this.panelControlSet.Controls.Add(this.labelControlName);
            resources.ApplyResources(this.panelControlSet, "panelControlSet");
            this.panelControlSet.Name = "panelControlSet";
            // 
            // comboBoxEditTabName
            // 
            resources.ApplyResources(this.comboBoxEditTabName, "comboBoxEditTabName");
            this.comboBoxEditTabName.Name = "comboBoxEditTabName";
            this.comboBoxEditTabName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditTabName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTabName.Properties.Buttons"))))});
            this.comboBoxEditTabName.Properties.DropDownRows = 10;
            this.comboBoxEditTabName.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditTabName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditTabName_QueryPopUp);
            // 
            // textEditTransfor
            // 
            resources.ApplyResources(this.textEditTransfor, "textEditTransfor");
            this.textEditTransfor.Name = "textEditTransfor";
            this.textEditTransfor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditCollect
            // 
            resources.ApplyResources(this.textEditCollect, "textEditCollect");
            this.textEditCollect.Name = "textEditCollect";
            this.textEditCollect.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlTransfor
            // 
            resources.ApplyResources(this.labelControlTransfor, "labelControlTransfor");
            this.labelControlTransfor.Name = "labelControlTransfor";
            // 
            // labelControlCollect
            // 
            resources.ApplyResources(this.labelControlCollect, "labelControlCollect");
            this.labelControlCollect.Name = "labelControlCollect";
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // treeListTabs
            // 
            this.treeListTabs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnCollectValue,
            this.treeListColumnConvertValue,
            this.treeListColumnTabId,
            this.treeListColumnTabName});
            resources.ApplyResources(this.treeListTabs, "treeListTabs");
            this.treeListTabs.FixedLineWidth = 3;
            this.treeListTabs.HorzScrollStep = 4;
            this.treeListTabs.MinWidth = 29;
            this.treeListTabs.Name = "treeListTabs";
            this.treeListTabs.OptionsBehavior.Editable = false;
            this.treeListTabs.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            this.treeListTabs.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.False;
            this.treeListTabs.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListTabs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListTabs.OptionsSelection.MultiSelect = true;
            this.treeListTabs.TreeLevelWidth = 26;
            this.treeListTabs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListTabs_MouseClick);
            this.treeListTabs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListTabs_MouseDoubleClick);
            // 
            // treeListColumnCollectValue
            // 
            resources.ApplyResources(this.treeListColumnCollectValue, "treeListColumnCollectValue");
            this.treeListColumnCollectValue.FieldName = "采集值";
            this.treeListColumnCollectValue.Name = "treeListColumnCollectValue";
            // 
            // treeListColumnConvertValue
            // 
            resources.ApplyResources(this.treeListColumnConvertValue, "treeListColumnConvertValue");
            this.treeListColumnConvertValue.FieldName = "转换值";
            this.treeListColumnConvertValue.Name = "treeListColumnConvertValue";
            // 
            // treeListColumnTabId
            // 
            resources.ApplyResources(this.treeListColumnTabId, "treeListColumnTabId");
            this.treeListColumnTabId.FieldName = "索引序号";
            this.treeListColumnTabId.Name = "treeListColumnTabId";
            // 
            // treeListColumnTabName
            // 
            resources.ApplyResources(this.treeListColumnTabName, "treeListColumnTabName");
            this.treeListColumnTabName.FieldName = "列表名称";
            this.treeListColumnTabName.Name = "treeListColumnTabName";
            // 
            // LinearTable
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControlBasic);
            this.Name = "LinearTable";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic.Panel1)).EndInit();
            this.splitContainerControlBasic.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic.Panel2)).EndInit();
            this.splitContainerControlBasic.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic)).EndInit();
            this.splitContainerControlBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).EndInit();
            this.panelControlOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).EndInit();
            this.panelControlSet.ResumeLayout(false);
            this.panelControlSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTabName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransfor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCollect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListTabs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlBasic;
        private DevExpress.XtraEditors.PanelControl panelControlSet;
        private DevExpress.XtraEditors.PanelControl panelControlOpt;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlTransfor;
        private DevExpress.XtraEditors.LabelControl labelControlCollect;
        private DevExpress.XtraEditors.TextEdit textEditTransfor;
        private DevExpress.XtraEditors.TextEdit textEditCollect;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAction;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        public enum TREECOLIDX
        {
            TREECOLIDX_COLLECTVALUE = 0,
            TREECOLIDX_CONVERTVALUE,
            TREECOLIDX_TABID,
            TREECOLIDX_TABNAME
        }
        private MyTreeList treeListTabs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCollectValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnConvertValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTabId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTabName;
        private System.Collections.Generic.Dictionary<TREECOLIDX, string> dicTreeColName = new System.Collections.Generic.Dictionary<TREECOLIDX, string>();
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTabName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOutport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
    }
}
