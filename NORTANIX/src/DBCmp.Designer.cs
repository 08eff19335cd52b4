namespace NORTANIX
{
    partial class DBCmp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBCmp));
            this.splitContainerControlUD = new DevExpress.XtraEditors.SplitContainerControl();
            this.radioGroupChoose = new DevExpress.XtraEditors.RadioGroup();
            this.buttonEditRight = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditLeft = new DevExpress.XtraEditors.ButtonEdit();
            this.splitContainerControlLR = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlHeader = new DevExpress.XtraGrid.GridControl();
            this.gridViewHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControlCmp = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridSplitContainerLeft = new DevExpress.XtraGrid.GridSplitContainer();
            this.gridControlLeft = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridSplitContainerRight = new DevExpress.XtraGrid.GridSplitContainer();
            this.gridControlRight = new DevExpress.XtraGrid.GridControl();
            this.gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlUD.Panel1)).BeginInit();
            this.splitContainerControlUD.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlUD.Panel2)).BeginInit();
            this.splitContainerControlUD.Panel2.SuspendLayout();
            this.splitContainerControlUD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChoose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlLR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlLR.Panel1)).BeginInit();
            this.splitContainerControlLR.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlLR.Panel2)).BeginInit();
            this.splitContainerControlLR.Panel2.SuspendLayout();
            this.splitContainerControlLR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlCmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlCmp.Panel1)).BeginInit();
            this.splitContainerControlCmp.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlCmp.Panel2)).BeginInit();
            this.splitContainerControlCmp.Panel2.SuspendLayout();
            this.splitContainerControlCmp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerLeft.Panel1)).BeginInit();
            this.gridSplitContainerLeft.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerLeft.Panel2)).BeginInit();
            this.gridSplitContainerLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerRight.Panel1)).BeginInit();
            this.gridSplitContainerRight.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerRight.Panel2)).BeginInit();
            this.gridSplitContainerRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlUD
            // 
            resources.ApplyResources(this.splitContainerControlUD, "splitContainerControlUD");
            this.splitContainerControlUD.Horizontal = false;
            this.splitContainerControlUD.IsSplitterFixed = true;
            this.splitContainerControlUD.Name = "splitContainerControlUD";
            this.splitContainerControlUD.Panel1.Controls.Add(this.radioGroupChoose);
            this.splitContainerControlUD.Panel1.Controls.Add(this.buttonEditRight);
            this.splitContainerControlUD.Panel1.Controls.Add(this.buttonEditLeft);
            resources.ApplyResources(this.splitContainerControlUD.Panel1, "splitContainerControlUD.Panel1");
            this.splitContainerControlUD.Panel2.Controls.Add(this.splitContainerControlLR);
            resources.ApplyResources(this.splitContainerControlUD.Panel2, "splitContainerControlUD.Panel2");
            this.splitContainerControlUD.SplitterPosition = 50;
            // 
            // radioGroupChoose
            // 
            resources.ApplyResources(this.radioGroupChoose, "radioGroupChoose");
            this.radioGroupChoose.Name = "radioGroupChoose";
            this.radioGroupChoose.Properties.AllowFocused = false;
            this.radioGroupChoose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupChoose.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupChoose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupChoose.Properties.Columns = 2;
            this.radioGroupChoose.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupChoose.Properties.Items"), resources.GetString("radioGroupChoose.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupChoose.Properties.Items2"), resources.GetString("radioGroupChoose.Properties.Items3"))});
            this.radioGroupChoose.SelectedIndexChanged += new System.EventHandler(this.radioGroupChoose_SelectedIndexChanged);
            // 
            // buttonEditRight
            // 
            this.buttonEditRight.AllowDrop = true;
            resources.ApplyResources(this.buttonEditRight, "buttonEditRight");
            this.buttonEditRight.Name = "buttonEditRight";
            this.buttonEditRight.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("buttonEditRight.Properties.Appearance.Font")));
            this.buttonEditRight.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.buttonEditRight.Properties.Appearance.Options.UseFont = true;
            this.buttonEditRight.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEditRight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditRight.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditRight_ButtonClick);
            this.buttonEditRight.DragEnter += new System.Windows.Forms.DragEventHandler(this.buttonEditRight_DragEnter);
            // 
            // buttonEditLeft
            // 
            this.buttonEditLeft.AllowDrop = true;
            resources.ApplyResources(this.buttonEditLeft, "buttonEditLeft");
            this.buttonEditLeft.Name = "buttonEditLeft";
            this.buttonEditLeft.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("buttonEditLeft.Properties.Appearance.Font")));
            this.buttonEditLeft.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.buttonEditLeft.Properties.Appearance.Options.UseFont = true;
            this.buttonEditLeft.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEditLeft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditLeft.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditLeft_ButtonClick);
            this.buttonEditLeft.DragEnter += new System.Windows.Forms.DragEventHandler(this.buttonEditLeft_DragEnter);
            // 
            // splitContainerControlLR
            // 
            resources.ApplyResources(this.splitContainerControlLR, "splitContainerControlLR");
            this.splitContainerControlLR.IsSplitterFixed = true;
            this.splitContainerControlLR.Name = "splitContainerControlLR";
            this.splitContainerControlLR.Panel1.Controls.Add(this.gridControlHeader);
            resources.ApplyResources(this.splitContainerControlLR.Panel1, "splitContainerControlLR.Panel1");
            this.splitContainerControlLR.Panel2.Controls.Add(this.splitContainerControlCmp);
            resources.ApplyResources(this.splitContainerControlLR.Panel2, "splitContainerControlLR.Panel2");
            this.splitContainerControlLR.SplitterPosition = 200;
            // 
            // gridControlHeader
            // 
            resources.ApplyResources(this.gridControlHeader, "gridControlHeader");
            this.gridControlHeader.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControlHeader.EmbeddedNavigator.Appearance.Font")));
            this.gridControlHeader.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControlHeader.MainView = this.gridViewHeader;
            this.gridControlHeader.Name = "gridControlHeader";
            this.gridControlHeader.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHeader});
            // 
            // gridViewHeader
            // 
            this.gridViewHeader.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.gridViewHeader.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewHeader.Appearance.FocusedRow.Font")));
            this.gridViewHeader.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewHeader.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName});
            this.gridViewHeader.GridControl = this.gridControlHeader;
            this.gridViewHeader.Name = "gridViewHeader";
            this.gridViewHeader.OptionsBehavior.Editable = false;
            this.gridViewHeader.OptionsBehavior.ReadOnly = true;
            this.gridViewHeader.OptionsView.ShowGroupPanel = false;
            this.gridViewHeader.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewHeader_RowClick);
            this.gridViewHeader.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewHeader_RowStyle);
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.Name = "gridColumnName";
            // 
            // splitContainerControlCmp
            // 
            resources.ApplyResources(this.splitContainerControlCmp, "splitContainerControlCmp");
            this.splitContainerControlCmp.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControlCmp.Name = "splitContainerControlCmp";
            this.splitContainerControlCmp.Panel1.Controls.Add(this.gridSplitContainerLeft);
            resources.ApplyResources(this.splitContainerControlCmp.Panel1, "splitContainerControlCmp.Panel1");
            this.splitContainerControlCmp.Panel2.Controls.Add(this.gridSplitContainerRight);
            resources.ApplyResources(this.splitContainerControlCmp.Panel2, "splitContainerControlCmp.Panel2");
            this.splitContainerControlCmp.SplitterPosition = 296;
            // 
            // gridSplitContainerLeft
            // 
            resources.ApplyResources(this.gridSplitContainerLeft, "gridSplitContainerLeft");
            this.gridSplitContainerLeft.Grid = this.gridControlLeft;
            this.gridSplitContainerLeft.Name = "gridSplitContainerLeft";
            this.gridSplitContainerLeft.Panel1.Controls.Add(this.gridControlLeft);
            resources.ApplyResources(this.gridSplitContainerLeft.Panel1, "gridSplitContainerLeft.Panel1");
            resources.ApplyResources(this.gridSplitContainerLeft.Panel2, "gridSplitContainerLeft.Panel2");
            // 
            // gridControlLeft
            // 
            resources.ApplyResources(this.gridControlLeft, "gridControlLeft");
            this.gridControlLeft.MainView = this.gridViewLeft;
            this.gridControlLeft.Name = "gridControlLeft";
            this.gridControlLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeft});
            // 
            // gridViewLeft
            // 
            this.gridViewLeft.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.gridViewLeft.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewLeft.GridControl = this.gridControlLeft;
            this.gridViewLeft.Name = "gridViewLeft";
            this.gridViewLeft.OptionsBehavior.Editable = false;
            this.gridViewLeft.OptionsBehavior.ReadOnly = true;
            this.gridViewLeft.OptionsView.ShowGroupPanel = false;
            this.gridViewLeft.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewLeft_RowCellStyle);
            this.gridViewLeft.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewLeft_RowStyle);
            // 
            // gridSplitContainerRight
            // 
            resources.ApplyResources(this.gridSplitContainerRight, "gridSplitContainerRight");
            this.gridSplitContainerRight.Grid = this.gridControlRight;
            this.gridSplitContainerRight.Name = "gridSplitContainerRight";
            this.gridSplitContainerRight.Panel1.Controls.Add(this.gridControlRight);
            resources.ApplyResources(this.gridSplitContainerRight.Panel1, "gridSplitContainerRight.Panel1");
            resources.ApplyResources(this.gridSplitContainerRight.Panel2, "gridSplitContainerRight.Panel2");
            // 
            // gridControlRight
            // 
            resources.ApplyResources(this.gridControlRight, "gridControlRight");
            this.gridControlRight.MainView = this.gridViewRight;
            this.gridControlRight.Name = "gridControlRight";
            this.gridControlRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRight});
            // 
            // gridViewRight
            // 
            this.gridViewRight.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.gridViewRight.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewRight.GridControl = this.gridControlRight;
            this.gridViewRight.Name = "gridViewRight";
            this.gridViewRight.OptionsBehavior.Editable = false;
            this.gridViewRight.OptionsBehavior.ReadOnly = true;
            this.gridViewRight.OptionsView.ShowGroupPanel = false;
            this.gridViewRight.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewRight_RowCellStyle);
            this.gridViewRight.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewRight_RowStyle);
            // 
            // DBCmp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControlUD);
            this.Name = "DBCmp";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlUD.Panel1)).EndInit();
            this.splitContainerControlUD.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlUD.Panel2)).EndInit();
            this.splitContainerControlUD.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlUD)).EndInit();
            this.splitContainerControlUD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChoose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlLR.Panel1)).EndInit();
            this.splitContainerControlLR.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlLR.Panel2)).EndInit();
            this.splitContainerControlLR.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlLR)).EndInit();
            this.splitContainerControlLR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlCmp.Panel1)).EndInit();
            this.splitContainerControlCmp.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlCmp.Panel2)).EndInit();
            this.splitContainerControlCmp.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlCmp)).EndInit();
            this.splitContainerControlCmp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerLeft.Panel1)).EndInit();
            this.gridSplitContainerLeft.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerLeft.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerLeft)).EndInit();
            this.gridSplitContainerLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerRight.Panel1)).EndInit();
            this.gridSplitContainerRight.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerRight.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainerRight)).EndInit();
            this.gridSplitContainerRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlUD;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlLR;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlCmp;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainerLeft;
        private DevExpress.XtraGrid.GridControl gridControlLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeft;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainerRight;
        private DevExpress.XtraGrid.GridControl gridControlRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRight;
        private DevExpress.XtraGrid.GridControl gridControlHeader;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHeader;
        private DevExpress.XtraEditors.ButtonEdit buttonEditLeft;
        private DevExpress.XtraEditors.ButtonEdit buttonEditRight;
        private DevExpress.XtraEditors.RadioGroup radioGroupChoose;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
    }
}
