namespace NORTANIX
{
    partial class ErrorBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorBox));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButtonUpload = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEditError = new DevExpress.XtraEditors.PictureEdit();
            this.memoEditTrack = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTrack.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.IsSplitterFixed = true;
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            this.splitContainerControl.Panel1.Controls.Add(this.simpleButtonUpload);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlError);
            this.splitContainerControl.Panel1.Controls.Add(this.simpleButtonOK);
            this.splitContainerControl.Panel1.Controls.Add(this.pictureEditError);
            // 
            // splitContainerControl.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.Panel2.Controls.Add(this.memoEditTrack);
            this.splitContainerControl.SplitterPosition = 105;
            this.splitContainerControl.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(this.splitContainerControl_SplitGroupPanelCollapsed);
            // 
            // simpleButtonUpload
            // 
            resources.ApplyResources(this.simpleButtonUpload, "simpleButtonUpload");
            this.simpleButtonUpload.AllowFocus = false;
            this.simpleButtonUpload.Name = "simpleButtonUpload";
            this.simpleButtonUpload.Click += new System.EventHandler(this.simpleButtonUpload_Click);
            // 
            // labelControlError
            // 
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Name = "labelControlError";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.AllowFocus = false;
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // pictureEditError
            // 
            resources.ApplyResources(this.pictureEditError, "pictureEditError");
            this.pictureEditError.Name = "pictureEditError";
            this.pictureEditError.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditError.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditError.Properties.ErrorImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pictureEditError.Properties.ErrorImageOptions.Image")));
            this.pictureEditError.Properties.InitialImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pictureEditError.Properties.InitialImageOptions.Image")));
            this.pictureEditError.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // 
            // memoEditTrack
            // 
            resources.ApplyResources(this.memoEditTrack, "memoEditTrack");
            this.memoEditTrack.Name = "memoEditTrack";
            this.memoEditTrack.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.memoEditTrack.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditTrack.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditTrack.Properties.ReadOnly = true;
            this.memoEditTrack.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEditTrack.Properties.WordWrap = false;
            // 
            // ErrorBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorBox";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            this.splitContainerControl.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTrack.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.PictureEdit pictureEditError;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.MemoEdit memoEditTrack;
        private DevExpress.XtraEditors.LabelControl labelControlError;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpload;
    }
}
