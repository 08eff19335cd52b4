using System;

namespace NORTANIX
{
    partial class ObjTrendLog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjTrendLog));
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReflash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlList = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEnable = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStopWhenFull = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTotalReCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLogInterval = new DevExpress.XtraEditors.LabelControl();
            this.labelControlIntervalOffset = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLogType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBufferSize = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
            this.memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.textEditLogInterval = new DevExpress.XtraEditors.TextEdit();
            this.textEditTotalReCount = new DevExpress.XtraEditors.TextEdit();
            this.textEditLogType = new DevExpress.XtraEditors.TextEdit();
            this.textEditIntervalOffset = new DevExpress.XtraEditors.TextEdit();
            this.textEditBufferSize = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditStopWhenFull = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditAlignIntervals = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTrigger = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRecordCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControlRecordCount = new DevExpress.XtraEditors.LabelControl();
            this.textEditStopTime = new DevExpress.XtraEditors.TextEdit();
            this.textEditStartTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStopTime = new DevExpress.XtraEditors.LabelControl();
            this.textEditLinkObject = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLinkObject = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditEnable = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalReCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIntervalOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBufferSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStopWhenFull.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAlignIntervals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrigger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRecordCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStopTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLinkObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEnable.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonReflash
            // 
            this.simpleButtonReflash.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonReflash, "simpleButtonReflash");
            this.simpleButtonReflash.Name = "simpleButtonReflash";
            this.simpleButtonReflash.Click += new System.EventHandler(this.simpleButtonReflash_Click);
            // 
            // labelControlDesc
            // 
            resources.ApplyResources(this.labelControlDesc, "labelControlDesc");
            this.labelControlDesc.Name = "labelControlDesc";
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlType
            // 
            resources.ApplyResources(this.labelControlType, "labelControlType");
            this.labelControlType.Name = "labelControlType";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlList
            // 
            this.labelControlList.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlList.Appearance.Font")));
            this.labelControlList.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlList, "labelControlList");
            this.labelControlList.Name = "labelControlList";
            // 
            // labelControlEnable
            // 
            resources.ApplyResources(this.labelControlEnable, "labelControlEnable");
            this.labelControlEnable.Name = "labelControlEnable";
            // 
            // labelControlStopWhenFull
            // 
            resources.ApplyResources(this.labelControlStopWhenFull, "labelControlStopWhenFull");
            this.labelControlStopWhenFull.Name = "labelControlStopWhenFull";
            // 
            // labelControlTotalReCount
            // 
            resources.ApplyResources(this.labelControlTotalReCount, "labelControlTotalReCount");
            this.labelControlTotalReCount.Name = "labelControlTotalReCount";
            // 
            // labelControlLogInterval
            // 
            resources.ApplyResources(this.labelControlLogInterval, "labelControlLogInterval");
            this.labelControlLogInterval.Name = "labelControlLogInterval";
            // 
            // labelControlIntervalOffset
            // 
            resources.ApplyResources(this.labelControlIntervalOffset, "labelControlIntervalOffset");
            this.labelControlIntervalOffset.Name = "labelControlIntervalOffset";
            // 
            // labelControlLogType
            // 
            resources.ApplyResources(this.labelControlLogType, "labelControlLogType");
            this.labelControlLogType.Name = "labelControlLogType";
            // 
            // labelControlBufferSize
            // 
            resources.ApplyResources(this.labelControlBufferSize, "labelControlBufferSize");
            this.labelControlBufferSize.Name = "labelControlBufferSize";
            // 
            // labelControlTime
            // 
            resources.ApplyResources(this.labelControlTime, "labelControlTime");
            this.labelControlTime.Name = "labelControlTime";
            // 
            // memoEditDesc
            // 
            resources.ApplyResources(this.memoEditDesc, "memoEditDesc");
            this.memoEditDesc.Name = "memoEditDesc";
            this.memoEditDesc.Properties.AllowFocused = false;
            this.memoEditDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoEditDesc.Properties.ReadOnly = true;
            this.memoEditDesc.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowFocused = false;
            this.textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditName.Properties.ReadOnly = true;
            this.textEditName.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditLogInterval
            // 
            resources.ApplyResources(this.textEditLogInterval, "textEditLogInterval");
            this.textEditLogInterval.Name = "textEditLogInterval";
            this.textEditLogInterval.Properties.AllowFocused = false;
            this.textEditLogInterval.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLogInterval.Properties.ReadOnly = true;
            this.textEditLogInterval.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditTotalReCount
            // 
            resources.ApplyResources(this.textEditTotalReCount, "textEditTotalReCount");
            this.textEditTotalReCount.Name = "textEditTotalReCount";
            this.textEditTotalReCount.Properties.AllowFocused = false;
            this.textEditTotalReCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditTotalReCount.Properties.ReadOnly = true;
            // 
            // textEditLogType
            // 
            resources.ApplyResources(this.textEditLogType, "textEditLogType");
            this.textEditLogType.Name = "textEditLogType";
            this.textEditLogType.Properties.AllowFocused = false;
            this.textEditLogType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLogType.Properties.ReadOnly = true;
            this.textEditLogType.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditIntervalOffset
            // 
            resources.ApplyResources(this.textEditIntervalOffset, "textEditIntervalOffset");
            this.textEditIntervalOffset.Name = "textEditIntervalOffset";
            this.textEditIntervalOffset.Properties.AllowFocused = false;
            this.textEditIntervalOffset.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditIntervalOffset.Properties.ReadOnly = true;
            // 
            // textEditBufferSize
            // 
            resources.ApplyResources(this.textEditBufferSize, "textEditBufferSize");
            this.textEditBufferSize.Name = "textEditBufferSize";
            this.textEditBufferSize.Properties.AllowFocused = false;
            this.textEditBufferSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBufferSize.Properties.ReadOnly = true;
            // 
            // comboBoxEditStopWhenFull
            // 
            resources.ApplyResources(this.comboBoxEditStopWhenFull, "comboBoxEditStopWhenFull");
            this.comboBoxEditStopWhenFull.Name = "comboBoxEditStopWhenFull";
            this.comboBoxEditStopWhenFull.Properties.AllowFocused = false;
            this.comboBoxEditStopWhenFull.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditStopWhenFull.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditStopWhenFull.Properties.Buttons"))))});
            this.comboBoxEditStopWhenFull.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditStopWhenFull.Properties.Items"),
            resources.GetString("comboBoxEditStopWhenFull.Properties.Items1")});
            this.comboBoxEditStopWhenFull.Properties.ReadOnly = true;
            this.comboBoxEditStopWhenFull.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditStopWhenFull.Properties.UseReadOnlyAppearance = false;
            // 
            // comboBoxEditAlignIntervals
            // 
            resources.ApplyResources(this.comboBoxEditAlignIntervals, "comboBoxEditAlignIntervals");
            this.comboBoxEditAlignIntervals.Name = "comboBoxEditAlignIntervals";
            this.comboBoxEditAlignIntervals.Properties.AllowFocused = false;
            this.comboBoxEditAlignIntervals.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAlignIntervals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAlignIntervals.Properties.Buttons"))))});
            this.comboBoxEditAlignIntervals.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditAlignIntervals.Properties.Items"),
            resources.GetString("comboBoxEditAlignIntervals.Properties.Items1")});
            this.comboBoxEditAlignIntervals.Properties.ReadOnly = true;
            this.comboBoxEditAlignIntervals.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAlignIntervals.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // comboBoxEditTrigger
            // 
            resources.ApplyResources(this.comboBoxEditTrigger, "comboBoxEditTrigger");
            this.comboBoxEditTrigger.Name = "comboBoxEditTrigger";
            this.comboBoxEditTrigger.Properties.AllowFocused = false;
            this.comboBoxEditTrigger.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditTrigger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTrigger.Properties.Buttons"))))});
            this.comboBoxEditTrigger.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditTrigger.Properties.Items"),
            resources.GetString("comboBoxEditTrigger.Properties.Items1")});
            this.comboBoxEditTrigger.Properties.ReadOnly = true;
            this.comboBoxEditTrigger.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTrigger.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // textEditRecordCount
            // 
            resources.ApplyResources(this.textEditRecordCount, "textEditRecordCount");
            this.textEditRecordCount.Name = "textEditRecordCount";
            this.textEditRecordCount.Properties.AllowFocused = false;
            this.textEditRecordCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlRecordCount
            // 
            resources.ApplyResources(this.labelControlRecordCount, "labelControlRecordCount");
            this.labelControlRecordCount.Name = "labelControlRecordCount";
            // 
            // textEditStopTime
            // 
            resources.ApplyResources(this.textEditStopTime, "textEditStopTime");
            this.textEditStopTime.Name = "textEditStopTime";
            this.textEditStopTime.Properties.AllowFocused = false;
            this.textEditStopTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditStopTime.Properties.ReadOnly = true;
            this.textEditStopTime.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditStartTime
            // 
            resources.ApplyResources(this.textEditStartTime, "textEditStartTime");
            this.textEditStartTime.Name = "textEditStartTime";
            this.textEditStartTime.Properties.AllowFocused = false;
            this.textEditStartTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditStartTime.Properties.ReadOnly = true;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControlStopTime
            // 
            resources.ApplyResources(this.labelControlStopTime, "labelControlStopTime");
            this.labelControlStopTime.Name = "labelControlStopTime";
            // 
            // textEditLinkObject
            // 
            resources.ApplyResources(this.textEditLinkObject, "textEditLinkObject");
            this.textEditLinkObject.Name = "textEditLinkObject";
            this.textEditLinkObject.Properties.AllowFocused = false;
            this.textEditLinkObject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLinkObject.Properties.ReadOnly = true;
            // 
            // labelControlLinkObject
            // 
            resources.ApplyResources(this.labelControlLinkObject, "labelControlLinkObject");
            this.labelControlLinkObject.Name = "labelControlLinkObject";
            // 
            // comboBoxEditEnable
            // 
            resources.ApplyResources(this.comboBoxEditEnable, "comboBoxEditEnable");
            this.comboBoxEditEnable.Name = "comboBoxEditEnable";
            this.comboBoxEditEnable.Properties.AllowFocused = false;
            this.comboBoxEditEnable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditEnable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditEnable.Properties.Buttons"))))});
            this.comboBoxEditEnable.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditEnable.Properties.Items"),
            resources.GetString("comboBoxEditEnable.Properties.Items1")});
            this.comboBoxEditEnable.Properties.ReadOnly = true;
            this.comboBoxEditEnable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditEnable.Properties.UseReadOnlyAppearance = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEditEnable);
            this.Controls.Add(this.textEditLinkObject);
            this.Controls.Add(this.labelControlLinkObject);
            this.Controls.Add(this.textEditStopTime);
            this.Controls.Add(this.textEditStartTime);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControlStopTime);
            this.Controls.Add(this.textEditRecordCount);
            this.Controls.Add(this.labelControlRecordCount);
            this.Controls.Add(this.comboBoxEditTrigger);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBoxEditAlignIntervals);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEditStopWhenFull);
            this.Controls.Add(this.labelControlTime);
            this.Controls.Add(this.textEditBufferSize);
            this.Controls.Add(this.labelControlBufferSize);
            this.Controls.Add(this.textEditLogType);
            this.Controls.Add(this.textEditIntervalOffset);
            this.Controls.Add(this.labelControlIntervalOffset);
            this.Controls.Add(this.labelControlLogType);
            this.Controls.Add(this.textEditLogInterval);
            this.Controls.Add(this.textEditTotalReCount);
            this.Controls.Add(this.labelControlTotalReCount);
            this.Controls.Add(this.labelControlLogInterval);
            this.Controls.Add(this.labelControlStopWhenFull);
            this.Controls.Add(this.labelControlEnable);
            this.Controls.Add(this.simpleButtonSave);
            this.Controls.Add(this.simpleButtonReflash);
            this.Controls.Add(this.memoEditDesc);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlDesc);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.labelControlType);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.labelControlList);
            this.Name = "ObjTrendLog";
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalReCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIntervalOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBufferSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStopWhenFull.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAlignIntervals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrigger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRecordCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStopTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLinkObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEnable.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReflash;
        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlList;
        private DevExpress.XtraEditors.LabelControl labelControlEnable;
        private DevExpress.XtraEditors.LabelControl labelControlStopWhenFull;
        private DevExpress.XtraEditors.TextEdit textEditLogInterval;
        private DevExpress.XtraEditors.TextEdit textEditTotalReCount;
        private DevExpress.XtraEditors.LabelControl labelControlTotalReCount;
        private DevExpress.XtraEditors.LabelControl labelControlLogInterval;
        private DevExpress.XtraEditors.TextEdit textEditLogType;
        private DevExpress.XtraEditors.TextEdit textEditIntervalOffset;
        private DevExpress.XtraEditors.LabelControl labelControlIntervalOffset;
        private DevExpress.XtraEditors.LabelControl labelControlLogType;
        private DevExpress.XtraEditors.TextEdit textEditBufferSize;
        private DevExpress.XtraEditors.LabelControl labelControlBufferSize;
        private DevExpress.XtraEditors.LabelControl labelControlTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStopWhenFull;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAlignIntervals;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTrigger;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditRecordCount;
        private DevExpress.XtraEditors.LabelControl labelControlRecordCount;
        private DevExpress.XtraEditors.TextEdit textEditStopTime;
        private DevExpress.XtraEditors.TextEdit textEditStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControlStopTime;
        private DevExpress.XtraEditors.TextEdit textEditLinkObject;
        private DevExpress.XtraEditors.LabelControl labelControlLinkObject;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditEnable;
    }
}
