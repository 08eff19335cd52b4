namespace NORTANIX
{
    partial class BDTable
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BDTable));
            this.splitContainerControlAB = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlABOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonABSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonABReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonABFind = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonABDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonABAction = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlABValue = new DevExpress.XtraEditors.PanelControl();
            this.memoEditTooltip = new DevExpress.XtraEditors.MemoEdit();
            this.textEditMask = new DevExpress.XtraEditors.TextEdit();
            this.labelControlIPMask = new DevExpress.XtraEditors.LabelControl();
            this.textEditAddr = new DevExpress.XtraEditors.TextEdit();
            this.textEditPort = new DevExpress.XtraEditors.TextEdit();
            this.labelControlABPort = new DevExpress.XtraEditors.LabelControl();
            this.labelControlABAddr = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTooltip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPort.Properties)).BeginInit();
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
            this.splitContainerControlAB.Panel1.Controls.Add(this.panelControlABOpt);
            this.splitContainerControlAB.Panel1.Controls.Add(this.panelControlABValue);
            resources.ApplyResources(this.splitContainerControlAB.Panel1, "splitContainerControlAB.Panel1");
            // 
            // splitContainerControlAB.Panel2
            // 
            this.splitContainerControlAB.Panel2.Controls.Add(this.gridControlAB);
            resources.ApplyResources(this.splitContainerControlAB.Panel2, "splitContainerControlAB.Panel2");
            this.splitContainerControlAB.SplitterPosition = 150;
            // 
            // panelControlABOpt
            // 
            this.panelControlABOpt.Controls.Add(this.simpleButtonABSave);
            this.panelControlABOpt.Controls.Add(this.simpleButtonABReset);
            this.panelControlABOpt.Controls.Add(this.simpleButtonABFind);
            this.panelControlABOpt.Controls.Add(this.simpleButtonABDelete);
            this.panelControlABOpt.Controls.Add(this.simpleButtonABAction);
            resources.ApplyResources(this.panelControlABOpt, "panelControlABOpt");
            this.panelControlABOpt.Name = "panelControlABOpt";
            // 
            // simpleButtonABSave
            // 
            this.simpleButtonABSave.AllowFocus = false;
            this.simpleButtonABSave.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButtonABSave.Appearance.Font");
            this.simpleButtonABSave.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonABSave, "simpleButtonABSave");
            this.simpleButtonABSave.Name = "simpleButtonABSave";
            this.simpleButtonABSave.Click += new System.EventHandler(this.simpleButtonABSave_Click);
            // 
            // simpleButtonABReset
            // 
            this.simpleButtonABReset.AllowFocus = false;
            this.simpleButtonABReset.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButtonABReset.Appearance.Font");
            this.simpleButtonABReset.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonABReset, "simpleButtonABReset");
            this.simpleButtonABReset.Name = "simpleButtonABReset";
            this.simpleButtonABReset.Click += new System.EventHandler(this.simpleButtonABReset_Click);
            // 
            // simpleButtonABFind
            // 
            this.simpleButtonABFind.AllowFocus = false;
            this.simpleButtonABFind.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButtonABFind.Appearance.Font");
            this.simpleButtonABFind.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonABFind, "simpleButtonABFind");
            this.simpleButtonABFind.Name = "simpleButtonABFind";
            this.simpleButtonABFind.Click += new System.EventHandler(this.simpleButtonABFind_Click);
            // 
            // simpleButtonABDelete
            // 
            this.simpleButtonABDelete.AllowFocus = false;
            this.simpleButtonABDelete.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButtonABDelete.Appearance.Font");
            this.simpleButtonABDelete.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonABDelete, "simpleButtonABDelete");
            this.simpleButtonABDelete.Name = "simpleButtonABDelete";
            this.simpleButtonABDelete.Click += new System.EventHandler(this.simpleButtonABDelete_Click);
            // 
            // simpleButtonABAction
            // 
            this.simpleButtonABAction.AllowFocus = false;
            this.simpleButtonABAction.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButtonABAction.Appearance.Font");
            this.simpleButtonABAction.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonABAction, "simpleButtonABAction");
            this.simpleButtonABAction.Name = "simpleButtonABAction";
            this.simpleButtonABAction.Click += new System.EventHandler(this.simpleButtonABAction_Click);
            // 
            // panelControlABValue
            // 
            this.panelControlABValue.AllowDrop = true;
            this.panelControlABValue.Controls.Add(this.memoEditTooltip);
            this.panelControlABValue.Controls.Add(this.textEditMask);
            this.panelControlABValue.Controls.Add(this.labelControlIPMask);
            this.panelControlABValue.Controls.Add(this.textEditAddr);
            this.panelControlABValue.Controls.Add(this.textEditPort);
            this.panelControlABValue.Controls.Add(this.labelControlABPort);
            this.panelControlABValue.Controls.Add(this.labelControlABAddr);
            resources.ApplyResources(this.panelControlABValue, "panelControlABValue");
            this.panelControlABValue.Name = "panelControlABValue";
            // 
            // memoEditTooltip
            // 
            resources.ApplyResources(this.memoEditTooltip, "memoEditTooltip");
            this.memoEditTooltip.Name = "memoEditTooltip";
            this.memoEditTooltip.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditTooltip.Properties.ReadOnly = true;
            this.memoEditTooltip.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // textEditMask
            // 
            resources.ApplyResources(this.textEditMask, "textEditMask");
            this.textEditMask.Name = "textEditMask";
            this.textEditMask.Properties.AllowFocused = false;
            this.textEditMask.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMask.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditMask.Properties.MaskSettings.Set("mask", "((([1-9]?|1\\d)\\d|2([0-4]\\d|5[0-5]))\\.){3}(([1-9]?|1\\d)\\d|2([0-4]\\d|5[0-5]))");
            // 
            // labelControlIPMask
            // 
            resources.ApplyResources(this.labelControlIPMask, "labelControlIPMask");
            this.labelControlIPMask.Name = "labelControlIPMask";
            // 
            // textEditAddr
            // 
            resources.ApplyResources(this.textEditAddr, "textEditAddr");
            this.textEditAddr.Name = "textEditAddr";
            this.textEditAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAddr.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditAddr.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5" +
        "]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.textEditAddr.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditAddr.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // textEditPort
            // 
            this.textEditPort.AllowDrop = true;
            resources.ApplyResources(this.textEditPort, "textEditPort");
            this.textEditPort.Name = "textEditPort";
            this.textEditPort.Properties.AllowFocused = false;
            this.textEditPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlABPort
            // 
            resources.ApplyResources(this.labelControlABPort, "labelControlABPort");
            this.labelControlABPort.Name = "labelControlABPort";
            // 
            // labelControlABAddr
            // 
            resources.ApplyResources(this.labelControlABAddr, "labelControlABAddr");
            this.labelControlABAddr.Name = "labelControlABAddr";
            // 
            // gridControlAB
            // 
            resources.ApplyResources(this.gridControlAB, "gridControlAB");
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControlAB);
            this.Name = "BDTable";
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
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTooltip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlAB;
        private DevExpress.XtraEditors.PanelControl panelControlABOpt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonABSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonABReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonABFind;
        private DevExpress.XtraEditors.SimpleButton simpleButtonABDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonABAction;
        private DevExpress.XtraEditors.PanelControl panelControlABValue;
        private DevExpress.XtraEditors.LabelControl labelControlABPort;
        private DevExpress.XtraEditors.LabelControl labelControlABAddr;
        private DevExpress.XtraGrid.GridControl gridControlAB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAB;
        private DevExpress.XtraEditors.TextEdit textEditPort;
        private DevExpress.XtraEditors.TextEdit textEditAddr;
        private DevExpress.XtraEditors.TextEdit textEditMask;
        private DevExpress.XtraEditors.LabelControl labelControlIPMask;
        private DevExpress.XtraEditors.MemoEdit memoEditTooltip;
    }
}
