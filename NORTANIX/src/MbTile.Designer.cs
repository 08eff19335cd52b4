namespace NORTANIX
{
    partial class MbTile
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private MyTreeList treeListObjs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjNum;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnObjVal;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MbTile));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.treeListObjs = new MyTreeList();
            this.treeListColumnObjNum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnObjName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnObjVal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjs)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.labelControlName, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.treeListObjs, 0, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlName.Appearance.Font")));
            this.labelControlName.Appearance.Options.UseFont = true;
            this.labelControlName.Appearance.Options.UseTextOptions = true;
            this.labelControlName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlName.Name = "labelControlName";
            // 
            // treeListObjs
            // 
            resources.ApplyResources(this.treeListObjs, "treeListObjs");
            this.treeListObjs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnObjNum,
            this.treeListColumnObjName,
            this.treeListColumnObjVal});
            this.treeListObjs.Name = "treeListObjs";
            this.treeListObjs.OptionsBehavior.Editable = false;
            this.treeListObjs.OptionsBehavior.ReadOnly = true;
            this.treeListObjs.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListObjs.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListObjs.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListObjs.OptionsView.ShowIndicator = false;
            // 
            // treeListColumnObjNum
            // 
            resources.ApplyResources(this.treeListColumnObjNum, "treeListColumnObjNum");
            this.treeListColumnObjNum.FieldName = "对象编号";
            this.treeListColumnObjNum.Name = "treeListColumnObjNum";
            // 
            // treeListColumnObjName
            // 
            resources.ApplyResources(this.treeListColumnObjName, "treeListColumnObjName");
            this.treeListColumnObjName.FieldName = "对象名称";
            this.treeListColumnObjName.Name = "treeListColumnObjName";
            // 
            // treeListColumnObjVal
            // 
            resources.ApplyResources(this.treeListColumnObjVal, "treeListColumnObjVal");
            this.treeListColumnObjVal.FieldName = "当前值";
            this.treeListColumnObjVal.Name = "treeListColumnObjVal";
            // 
            // MbTile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "MbTile";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
