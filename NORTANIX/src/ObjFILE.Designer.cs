namespace NORTANIX
{
    partial class ObjFILE
    {
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReflash;
        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlList;
        private DevExpress.XtraEditors.TextEdit textEditFileType;
        private DevExpress.XtraEditors.LabelControl labelControlFileType;
        private DevExpress.XtraEditors.TextEdit textEditSize;
        private DevExpress.XtraEditors.LabelControl labelControlSize;
        private DevExpress.XtraEditors.LabelControl labelControlDate;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditArchive;
        private DevExpress.XtraEditors.LabelControl labelControlArchive;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditReadOnly;
        private DevExpress.XtraEditors.LabelControl labelControlReadOnly;
        private DevExpress.XtraEditors.TextEdit textEditAccess;
        private DevExpress.XtraEditors.LabelControl labelControlAccess;
        private DevExpress.XtraEditors.LabelControl labelControlContent;
        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.TextEdit textEditData;
        private DevExpress.XtraEditors.LabelControl labelControlTime;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjFILE));
            splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            labelControlList = new DevExpress.XtraEditors.LabelControl();
            labelControlTime = new DevExpress.XtraEditors.LabelControl();
            labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            textEditData = new DevExpress.XtraEditors.TextEdit();
            labelControlType = new DevExpress.XtraEditors.LabelControl();
            labelControlName = new DevExpress.XtraEditors.LabelControl();
            labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            textEditAccess = new DevExpress.XtraEditors.TextEdit();
            textEditName = new DevExpress.XtraEditors.TextEdit();
            labelControlAccess = new DevExpress.XtraEditors.LabelControl();
            memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            comboBoxEditReadOnly = new DevExpress.XtraEditors.ComboBoxEdit();
            simpleButtonReflash = new DevExpress.XtraEditors.SimpleButton();
            labelControlReadOnly = new DevExpress.XtraEditors.LabelControl();
            simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            comboBoxEditArchive = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControlFileType = new DevExpress.XtraEditors.LabelControl();
            labelControlArchive = new DevExpress.XtraEditors.LabelControl();
            textEditFileType = new DevExpress.XtraEditors.TextEdit();
            labelControlDate = new DevExpress.XtraEditors.LabelControl();
            labelControlSize = new DevExpress.XtraEditors.LabelControl();
            textEditSize = new DevExpress.XtraEditors.TextEdit();
            panelControlContent = new DevExpress.XtraEditors.PanelControl();
            labelControlContent = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl.Panel1).BeginInit();
            splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl.Panel2).BeginInit();
            splitContainerControl.Panel2.SuspendLayout();
            splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditData.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditAccess.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditDesc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditReadOnly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditArchive.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFileType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSize.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlContent).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(splitContainerControl, "splitContainerControl");
            splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            splitContainerControl.Horizontal = false;
            splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            resources.ApplyResources(splitContainerControl.Panel1, "splitContainerControl.Panel1");
            splitContainerControl.Panel1.Controls.Add(labelControlList);
            splitContainerControl.Panel1.Controls.Add(labelControlTime);
            splitContainerControl.Panel1.Controls.Add(labelControlTitle);
            splitContainerControl.Panel1.Controls.Add(textEditData);
            splitContainerControl.Panel1.Controls.Add(labelControlType);
            splitContainerControl.Panel1.Controls.Add(labelControlName);
            splitContainerControl.Panel1.Controls.Add(labelControlDesc);
            splitContainerControl.Panel1.Controls.Add(textEditAccess);
            splitContainerControl.Panel1.Controls.Add(textEditName);
            splitContainerControl.Panel1.Controls.Add(labelControlAccess);
            splitContainerControl.Panel1.Controls.Add(memoEditDesc);
            splitContainerControl.Panel1.Controls.Add(comboBoxEditReadOnly);
            splitContainerControl.Panel1.Controls.Add(simpleButtonReflash);
            splitContainerControl.Panel1.Controls.Add(labelControlReadOnly);
            splitContainerControl.Panel1.Controls.Add(simpleButtonSave);
            splitContainerControl.Panel1.Controls.Add(comboBoxEditArchive);
            splitContainerControl.Panel1.Controls.Add(labelControlFileType);
            splitContainerControl.Panel1.Controls.Add(labelControlArchive);
            splitContainerControl.Panel1.Controls.Add(textEditFileType);
            splitContainerControl.Panel1.Controls.Add(labelControlDate);
            splitContainerControl.Panel1.Controls.Add(labelControlSize);
            splitContainerControl.Panel1.Controls.Add(textEditSize);
            // 
            // splitContainerControl.Panel2
            // 
            resources.ApplyResources(splitContainerControl.Panel2, "splitContainerControl.Panel2");
            splitContainerControl.Panel2.Controls.Add(panelControlContent);
            splitContainerControl.Panel2.Controls.Add(labelControlContent);
            splitContainerControl.SplitterPosition = 270;
            splitContainerControl.SplitGroupPanelCollapsing += splitContainerControl_SplitGroupPanelCollapsing;
            // 
            // labelControlList
            // 
            resources.ApplyResources(labelControlList, "labelControlList");
            labelControlList.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlList.Appearance.Font");
            labelControlList.Appearance.Options.UseFont = true;
            labelControlList.Name = "labelControlList";
            // 
            // labelControlTime
            // 
            resources.ApplyResources(labelControlTime, "labelControlTime");
            labelControlTime.Name = "labelControlTime";
            // 
            // labelControlTitle
            // 
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font");
            labelControlTitle.Appearance.Options.UseFont = true;
            labelControlTitle.Name = "labelControlTitle";
            // 
            // textEditData
            // 
            resources.ApplyResources(textEditData, "textEditData");
            textEditData.Name = "textEditData";
            textEditData.Properties.AllowFocused = false;
            textEditData.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditData.Properties.ReadOnly = true;
            textEditData.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlType
            // 
            resources.ApplyResources(labelControlType, "labelControlType");
            labelControlType.Name = "labelControlType";
            // 
            // labelControlName
            // 
            resources.ApplyResources(labelControlName, "labelControlName");
            labelControlName.Name = "labelControlName";
            // 
            // labelControlDesc
            // 
            resources.ApplyResources(labelControlDesc, "labelControlDesc");
            labelControlDesc.Name = "labelControlDesc";
            // 
            // textEditAccess
            // 
            resources.ApplyResources(textEditAccess, "textEditAccess");
            textEditAccess.Name = "textEditAccess";
            textEditAccess.Properties.AllowFocused = false;
            textEditAccess.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditAccess.Properties.ReadOnly = true;
            textEditAccess.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditName
            // 
            resources.ApplyResources(textEditName, "textEditName");
            textEditName.Name = "textEditName";
            textEditName.Properties.AllowFocused = false;
            textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditName.Properties.ReadOnly = true;
            textEditName.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlAccess
            // 
            resources.ApplyResources(labelControlAccess, "labelControlAccess");
            labelControlAccess.Name = "labelControlAccess";
            // 
            // memoEditDesc
            // 
            resources.ApplyResources(memoEditDesc, "memoEditDesc");
            memoEditDesc.Name = "memoEditDesc";
            memoEditDesc.Properties.AllowFocused = false;
            memoEditDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            memoEditDesc.Properties.ReadOnly = true;
            memoEditDesc.Properties.UseReadOnlyAppearance = false;
            // 
            // comboBoxEditReadOnly
            // 
            resources.ApplyResources(comboBoxEditReadOnly, "comboBoxEditReadOnly");
            comboBoxEditReadOnly.Name = "comboBoxEditReadOnly";
            comboBoxEditReadOnly.Properties.AllowFocused = false;
            comboBoxEditReadOnly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            comboBoxEditReadOnly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditReadOnly.Properties.Buttons")) });
            comboBoxEditReadOnly.Properties.Items.AddRange(new object[] { resources.GetString("comboBoxEditReadOnly.Properties.Items"), resources.GetString("comboBoxEditReadOnly.Properties.Items1") });
            comboBoxEditReadOnly.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditReadOnly.Properties.UseReadOnlyAppearance = false;
            // 
            // simpleButtonReflash
            // 
            resources.ApplyResources(simpleButtonReflash, "simpleButtonReflash");
            simpleButtonReflash.AllowFocus = false;
            simpleButtonReflash.Name = "simpleButtonReflash";
            simpleButtonReflash.Click += simpleButtonReflash_Click;
            // 
            // labelControlReadOnly
            // 
            resources.ApplyResources(labelControlReadOnly, "labelControlReadOnly");
            labelControlReadOnly.Name = "labelControlReadOnly";
            // 
            // simpleButtonSave
            // 
            resources.ApplyResources(simpleButtonSave, "simpleButtonSave");
            simpleButtonSave.AllowFocus = false;
            simpleButtonSave.Name = "simpleButtonSave";
            // 
            // comboBoxEditArchive
            // 
            resources.ApplyResources(comboBoxEditArchive, "comboBoxEditArchive");
            comboBoxEditArchive.Name = "comboBoxEditArchive";
            comboBoxEditArchive.Properties.AllowFocused = false;
            comboBoxEditArchive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            comboBoxEditArchive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditArchive.Properties.Buttons")) });
            comboBoxEditArchive.Properties.Items.AddRange(new object[] { resources.GetString("comboBoxEditArchive.Properties.Items"), resources.GetString("comboBoxEditArchive.Properties.Items1") });
            comboBoxEditArchive.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditArchive.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlFileType
            // 
            resources.ApplyResources(labelControlFileType, "labelControlFileType");
            labelControlFileType.Name = "labelControlFileType";
            // 
            // labelControlArchive
            // 
            resources.ApplyResources(labelControlArchive, "labelControlArchive");
            labelControlArchive.Name = "labelControlArchive";
            // 
            // textEditFileType
            // 
            resources.ApplyResources(textEditFileType, "textEditFileType");
            textEditFileType.Name = "textEditFileType";
            textEditFileType.Properties.AllowFocused = false;
            textEditFileType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditFileType.Properties.ReadOnly = true;
            textEditFileType.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlDate
            // 
            resources.ApplyResources(labelControlDate, "labelControlDate");
            labelControlDate.Name = "labelControlDate";
            // 
            // labelControlSize
            // 
            resources.ApplyResources(labelControlSize, "labelControlSize");
            labelControlSize.Name = "labelControlSize";
            // 
            // textEditSize
            // 
            resources.ApplyResources(textEditSize, "textEditSize");
            textEditSize.Name = "textEditSize";
            textEditSize.Properties.AllowFocused = false;
            textEditSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEditSize.Properties.ReadOnly = true;
            textEditSize.Properties.UseReadOnlyAppearance = false;
            // 
            // panelControlContent
            // 
            resources.ApplyResources(panelControlContent, "panelControlContent");
            panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlContent.Name = "panelControlContent";
            // 
            // labelControlContent
            // 
            resources.ApplyResources(labelControlContent, "labelControlContent");
            labelControlContent.Name = "labelControlContent";
            // 
            // ObjFILE
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(splitContainerControl);
            Name = "ObjFILE";
            ((System.ComponentModel.ISupportInitialize)splitContainerControl.Panel1).EndInit();
            splitContainerControl.Panel1.ResumeLayout(false);
            splitContainerControl.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl.Panel2).EndInit();
            splitContainerControl.Panel2.ResumeLayout(false);
            splitContainerControl.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl).EndInit();
            splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEditData.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditAccess.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditDesc.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditReadOnly.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditArchive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditFileType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSize.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlContent).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
