namespace NORTANIX
{
    partial class QemuCfg
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QemuCfg));
            this.labelControlSimuPath = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.myXtraUserControlDir = new MyXtraUserControl();
            this.checkEditDftPath = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditSimuPath = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDftPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSimuPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlSimuPath
            // 
            resources.ApplyResources(this.labelControlSimuPath, "labelControlSimuPath");
            this.labelControlSimuPath.Name = "labelControlSimuPath";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.AllowFocus = false;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonConfirm
            // 
            resources.ApplyResources(this.simpleButtonConfirm, "simpleButtonConfirm");
            this.simpleButtonConfirm.AllowFocus = false;
            this.simpleButtonConfirm.Name = "simpleButtonConfirm";
            this.simpleButtonConfirm.Click += new System.EventHandler(this.simpleButtonConfirm_Click);
            // 
            // myXtraUserControlDir
            // 
            resources.ApplyResources(this.myXtraUserControlDir, "myXtraUserControlDir");
            this.myXtraUserControlDir.AppProcess = null;
            this.myXtraUserControlDir.Name = "myXtraUserControlDir";
            // 
            // checkEditDftPath
            // 
            resources.ApplyResources(this.checkEditDftPath, "checkEditDftPath");
            this.checkEditDftPath.Name = "checkEditDftPath";
            this.checkEditDftPath.Properties.Caption = resources.GetString("checkEditDftPath.Properties.Caption");
            this.checkEditDftPath.Properties.DisplayValueChecked = resources.GetString("checkEditDftPath.Properties.DisplayValueChecked");
            this.checkEditDftPath.Properties.DisplayValueGrayed = resources.GetString("checkEditDftPath.Properties.DisplayValueGrayed");
            this.checkEditDftPath.Properties.DisplayValueUnchecked = resources.GetString("checkEditDftPath.Properties.DisplayValueUnchecked");
            this.checkEditDftPath.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditDftPath.Properties.GlyphVerticalAlignment")));
            // 
            // buttonEditSimuPath
            // 
            resources.ApplyResources(this.buttonEditSimuPath, "buttonEditSimuPath");
            this.buttonEditSimuPath.Name = "buttonEditSimuPath";
            this.buttonEditSimuPath.Properties.AllowFocused = false;
            this.buttonEditSimuPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditSimuPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditSimuPath.Properties.ReadOnly = true;
            this.buttonEditSimuPath.Properties.UseReadOnlyAppearance = false;
            this.buttonEditSimuPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditUpPath_ButtonClick);
            // 
            // QemuCfg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonConfirm);
            this.Controls.Add(this.checkEditDftPath);
            this.Controls.Add(this.buttonEditSimuPath);
            this.Controls.Add(this.labelControlSimuPath);
            this.Controls.Add(this.myXtraUserControlDir);
            this.Name = "QemuCfg";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDftPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSimuPath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEditDftPath;
        private DevExpress.XtraEditors.ButtonEdit buttonEditSimuPath;
        private DevExpress.XtraEditors.LabelControl labelControlSimuPath;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConfirm;
        private MyXtraUserControl myXtraUserControlDir;
    }
}
