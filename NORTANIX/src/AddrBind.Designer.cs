namespace NORTANIX
{
    partial class AddrBind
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddrBind));
            this.splitContainerControlAB = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlABOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonABSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonABReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonABFind = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonABDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonABAction = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlABValue = new DevExpress.XtraEditors.PanelControl();
            this.textEditABAddr = new DevExpress.XtraEditors.TextEdit();
            this.textEditABPort = new DevExpress.XtraEditors.TextEdit();
            this.labelControlABPort = new DevExpress.XtraEditors.LabelControl();
            this.textEditABDevid = new DevExpress.XtraEditors.TextEdit();
            this.labelControlABDevid = new DevExpress.XtraEditors.LabelControl();
            this.labelControlABAddr = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditABType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlABType = new DevExpress.XtraEditors.LabelControl();
            this.gridControlAB = new DevExpress.XtraGrid.GridControl();
            this.gridViewAB = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlAB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlAB.Panel1)).BeginInit();
            this.splitContainerControlAB.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlAB.Panel2)).BeginInit();
            this.splitContainerControlAB.Panel2.SuspendLayout();
            this.splitContainerControlAB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlABOpt)).BeginInit();
            this.panelControlABOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlABValue)).BeginInit();
            this.panelControlABValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditABAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditABPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditABDevid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditABType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAB)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlAB
            // 
            resources.ApplyResources(this.splitContainerControlAB, "splitContainerControlAB");
            this.splitContainerControlAB.Horizontal = false;
            this.splitContainerControlAB.IsSplitterFixed = true;
            this.splitContainerControlAB.Name = "splitContainerControlAB";
            // 
            // splitContainerControlAB.Panel1
            // 
            resources.ApplyResources(this.splitContainerControlAB.Panel1, "splitContainerControlAB.Panel1");
            this.splitContainerControlAB.Panel1.Controls.Add(this.panelControlABOpt);
            this.splitContainerControlAB.Panel1.Controls.Add(this.panelControlABValue);
            // 
            // splitContainerControlAB.Panel2
            // 
            resources.ApplyResources(this.splitContainerControlAB.Panel2, "splitContainerControlAB.Panel2");
            this.splitContainerControlAB.Panel2.Controls.Add(this.gridControlAB);
            this.splitContainerControlAB.SplitterPosition = 150;
            // 
            // panelControlABOpt
            // 
            resources.ApplyResources(this.panelControlABOpt, "panelControlABOpt");
            this.panelControlABOpt.Controls.Add(this.simpleButtonABSave);
            this.panelControlABOpt.Controls.Add(this.simpleButtonABReset);
            this.panelControlABOpt.Controls.Add(this.simpleButtonABFind);
            this.panelControlABOpt.Controls.Add(this.simpleButtonABDelete);
            this.panelControlABOpt.Controls.Add(this.simpleButtonABAction);
            this.panelControlABOpt.Name = "panelControlABOpt";
            // 
            // simpleButtonABSave
            // 
            resources.ApplyResources(this.simpleButtonABSave, "simpleButtonABSave");
            this.simpleButtonABSave.AllowFocus = false;
            this.simpleButtonABSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonABSave.Appearance.Font")));
            this.simpleButtonABSave.Appearance.Options.UseFont = true;
            this.simpleButtonABSave.Name = "simpleButtonABSave";
            this.simpleButtonABSave.Click += new System.EventHandler(this.simpleButtonABSave_Click);
            // 
            // simpleButtonABReset
            // 
            resources.ApplyResources(this.simpleButtonABReset, "simpleButtonABReset");
            this.simpleButtonABReset.AllowFocus = false;
            this.simpleButtonABReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonABReset.Appearance.Font")));
            this.simpleButtonABReset.Appearance.Options.UseFont = true;
            this.simpleButtonABReset.Name = "simpleButtonABReset";
            this.simpleButtonABReset.Click += new System.EventHandler(this.simpleButtonABReset_Click);
            // 
            // simpleButtonABFind
            // 
            resources.ApplyResources(this.simpleButtonABFind, "simpleButtonABFind");
            this.simpleButtonABFind.AllowFocus = false;
            this.simpleButtonABFind.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonABFind.Appearance.Font")));
            this.simpleButtonABFind.Appearance.Options.UseFont = true;
            this.simpleButtonABFind.Name = "simpleButtonABFind";
            this.simpleButtonABFind.Click += new System.EventHandler(this.simpleButtonABFind_Click);
            // 
            // simpleButtonABDelete
            // 
            resources.ApplyResources(this.simpleButtonABDelete, "simpleButtonABDelete");
            this.simpleButtonABDelete.AllowFocus = false;
            this.simpleButtonABDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonABDelete.Appearance.Font")));
            this.simpleButtonABDelete.Appearance.Options.UseFont = true;
            this.simpleButtonABDelete.Name = "simpleButtonABDelete";
            this.simpleButtonABDelete.Click += new System.EventHandler(this.simpleButtonABDelete_Click);
            // 
            // simpleButtonABAction
            // 
            resources.ApplyResources(this.simpleButtonABAction, "simpleButtonABAction");
            this.simpleButtonABAction.AllowFocus = false;
            this.simpleButtonABAction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonABAction.Appearance.Font")));
            this.simpleButtonABAction.Appearance.Options.UseFont = true;
            this.simpleButtonABAction.Name = "simpleButtonABAction";
            this.simpleButtonABAction.Click += new System.EventHandler(this.simpleButtonABAction_Click);
            // 
            // panelControlABValue
            // 
            resources.ApplyResources(this.panelControlABValue, "panelControlABValue");
            this.panelControlABValue.AllowDrop = true;
            this.panelControlABValue.Controls.Add(this.textEditABAddr);
            this.panelControlABValue.Controls.Add(this.textEditABPort);
            this.panelControlABValue.Controls.Add(this.labelControlABPort);
            this.panelControlABValue.Controls.Add(this.textEditABDevid);
            this.panelControlABValue.Controls.Add(this.labelControlABDevid);
            this.panelControlABValue.Controls.Add(this.labelControlABAddr);
            this.panelControlABValue.Controls.Add(this.comboBoxEditABType);
            this.panelControlABValue.Controls.Add(this.labelControlABType);
            this.panelControlABValue.Name = "panelControlABValue";
            // 
            // textEditABAddr
            // 
            resources.ApplyResources(this.textEditABAddr, "textEditABAddr");
            this.textEditABAddr.Name = "textEditABAddr";
            this.textEditABAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditABAddr.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditABAddr.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.textEditABAddr.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditABAddr.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // textEditABPort
            // 
            this.textEditABPort.AllowDrop = true;
            resources.ApplyResources(this.textEditABPort, "textEditABPort");
            this.textEditABPort.Name = "textEditABPort";
            this.textEditABPort.Properties.AllowFocused = false;
            this.textEditABPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlABPort
            // 
            resources.ApplyResources(this.labelControlABPort, "labelControlABPort");
            this.labelControlABPort.Name = "labelControlABPort";
            // 
            // textEditABDevid
            // 
            this.textEditABDevid.AllowDrop = true;
            resources.ApplyResources(this.textEditABDevid, "textEditABDevid");
            this.textEditABDevid.Name = "textEditABDevid";
            this.textEditABDevid.Properties.AllowFocused = false;
            this.textEditABDevid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlABDevid
            // 
            resources.ApplyResources(this.labelControlABDevid, "labelControlABDevid");
            this.labelControlABDevid.Name = "labelControlABDevid";
            // 
            // labelControlABAddr
            // 
            resources.ApplyResources(this.labelControlABAddr, "labelControlABAddr");
            this.labelControlABAddr.Name = "labelControlABAddr";
            // 
            // comboBoxEditABType
            // 
            resources.ApplyResources(this.comboBoxEditABType, "comboBoxEditABType");
            this.comboBoxEditABType.Name = "comboBoxEditABType";
            this.comboBoxEditABType.Properties.AllowFocused = false;
            this.comboBoxEditABType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditABType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditABType.Properties.Buttons"))))});
            this.comboBoxEditABType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditABType.Properties.Items"),
            resources.GetString("comboBoxEditABType.Properties.Items1")});
            this.comboBoxEditABType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlABType
            // 
            resources.ApplyResources(this.labelControlABType, "labelControlABType");
            this.labelControlABType.Name = "labelControlABType";
            // 
            // gridControlAB
            // 
            resources.ApplyResources(this.gridControlAB, "gridControlAB");
            this.gridControlAB.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAB.EmbeddedNavigator.AccessibleDescription");
            this.gridControlAB.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAB.EmbeddedNavigator.AccessibleName");
            this.gridControlAB.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAB.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAB.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAB.EmbeddedNavigator.Anchor")));
            this.gridControlAB.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAB.EmbeddedNavigator.BackgroundImage")));
            this.gridControlAB.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAB.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAB.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAB.EmbeddedNavigator.ImeMode")));
            this.gridControlAB.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlAB.EmbeddedNavigator.MaximumSize")));
            this.gridControlAB.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAB.EmbeddedNavigator.TextLocation")));
            this.gridControlAB.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAB.EmbeddedNavigator.ToolTip");
            this.gridControlAB.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAB.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAB.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAB.EmbeddedNavigator.ToolTipTitle");
            this.gridControlAB.MainView = this.gridViewAB;
            this.gridControlAB.Name = "gridControlAB";
            this.gridControlAB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAB});
            // 
            // gridViewAB
            // 
            this.gridViewAB.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewAB.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewAB.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewAB.AppearancePrint.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewAB.AppearancePrint.OddRow.BackColor2")));
            this.gridViewAB.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewAB.AppearancePrint.OddRow.ForeColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.gridViewAB, "gridViewAB");
            this.gridViewAB.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewAB.GridControl = this.gridControlAB;
            this.gridViewAB.IndicatorWidth = 35;
            this.gridViewAB.Name = "gridViewAB";
            this.gridViewAB.OptionsBehavior.Editable = false;
            this.gridViewAB.OptionsFind.FindNullPrompt = "";
            this.gridViewAB.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAB.OptionsSelection.MultiSelect = true;
            this.gridViewAB.OptionsView.ShowGroupPanel = false;
            this.gridViewAB.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewAB_RowClick);
            this.gridViewAB.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewAB_CustomDrawRowIndicator);
            // 
            // AddrBind
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControlAB);
            this.Name = "AddrBind";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlAB.Panel1)).EndInit();
            this.splitContainerControlAB.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlAB.Panel2)).EndInit();
            this.splitContainerControlAB.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlAB)).EndInit();
            this.splitContainerControlAB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlABOpt)).EndInit();
            this.panelControlABOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlABValue)).EndInit();
            this.panelControlABValue.ResumeLayout(false);
            this.panelControlABValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditABAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditABPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditABDevid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditABType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAB)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlAB;
        private DevExpress.XtraEditors.PanelControl panelControlABOpt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonABSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonABReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonABFind;
        private DevExpress.XtraEditors.SimpleButton simpleButtonABDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonABAction;
        private DevExpress.XtraEditors.PanelControl panelControlABValue;
        private DevExpress.XtraEditors.LabelControl labelControlABPort;
        private DevExpress.XtraEditors.TextEdit textEditABDevid;
        private DevExpress.XtraEditors.LabelControl labelControlABDevid;
        private DevExpress.XtraEditors.LabelControl labelControlABAddr;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditABType;
        private DevExpress.XtraEditors.LabelControl labelControlABType;
        private DevExpress.XtraGrid.GridControl gridControlAB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAB;
        private DevExpress.XtraEditors.TextEdit textEditABPort;
        private DevExpress.XtraEditors.TextEdit textEditABAddr;
    }
}
