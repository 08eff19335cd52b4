namespace NORTANIX
{
    partial class UpdateOnline
    {
        private DevExpress.XtraBars.Navigation.TabPane tabPaneUp;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditDftPath;
        private DevExpress.XtraEditors.ButtonEdit buttonEditUpPath;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpgrade;
        private DevExpress.XtraEditors.LabelControl labelControlUpPath;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ButtonEdit buttonEditUpImg;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpImg;
        private DevExpress.XtraEditors.LabelControl labelControlUpImg;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.ButtonEdit buttonEditUpImg1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpImg1;
        private DevExpress.XtraEditors.LabelControl labelControlUpImg1;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateOnline));
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            this.tabPaneUp = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditDftPath = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditUpPath = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUpgrade = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlUpPath = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.buttonEditUpImg = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonCancel2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUpImg = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlUpImg = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.buttonEditUpImg1 = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonCancel3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUpImg1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlUpImg1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneUp)).BeginInit();
            this.tabPaneUp.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDftPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditUpPath.Properties)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditUpImg.Properties)).BeginInit();
            this.tabNavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditUpImg1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPaneUp
            // 
            this.tabPaneUp.Controls.Add(this.tabNavigationPage1);
            this.tabPaneUp.Controls.Add(this.tabNavigationPage2);
            this.tabPaneUp.Controls.Add(this.tabNavigationPage3);
            resources.ApplyResources(this.tabPaneUp, "tabPaneUp");
            this.tabPaneUp.Name = "tabPaneUp";
            this.tabPaneUp.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3});
            this.tabPaneUp.RegularSize = new System.Drawing.Size(513, 184);
            this.tabPaneUp.SelectedPage = this.tabNavigationPage1;
            // 
            // tabNavigationPage1
            // 
            resources.ApplyResources(this.tabNavigationPage1, "tabNavigationPage1");
            this.tabNavigationPage1.Controls.Add(this.panelControl1);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.checkEditDftPath);
            this.panelControl1.Controls.Add(this.buttonEditUpPath);
            this.panelControl1.Controls.Add(this.simpleButtonCancel);
            this.panelControl1.Controls.Add(this.simpleButtonUpgrade);
            this.panelControl1.Controls.Add(this.labelControlUpPath);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // checkEditDftPath
            // 
            resources.ApplyResources(this.checkEditDftPath, "checkEditDftPath");
            this.checkEditDftPath.Name = "checkEditDftPath";
            this.checkEditDftPath.Properties.Caption = resources.GetString("checkEditDftPath.Properties.Caption");
            // 
            // buttonEditUpPath
            // 
            resources.ApplyResources(this.buttonEditUpPath, "buttonEditUpPath");
            this.buttonEditUpPath.Name = "buttonEditUpPath";
            this.buttonEditUpPath.Properties.AllowFocused = false;
            this.buttonEditUpPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditUpPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditUpPath.Properties.ReadOnly = true;
            this.buttonEditUpPath.Properties.UseReadOnlyAppearance = false;
            this.buttonEditUpPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditUpPath_ButtonClick);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonUpgrade
            // 
            this.simpleButtonUpgrade.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonUpgrade, "simpleButtonUpgrade");
            this.simpleButtonUpgrade.Name = "simpleButtonUpgrade";
            this.simpleButtonUpgrade.Click += new System.EventHandler(this.simpleButtonUpgrade_Click);
            // 
            // labelControlUpPath
            // 
            resources.ApplyResources(this.labelControlUpPath, "labelControlUpPath");
            this.labelControlUpPath.Name = "labelControlUpPath";
            // 
            // tabNavigationPage2
            // 
            resources.ApplyResources(this.tabNavigationPage2, "tabNavigationPage2");
            this.tabNavigationPage2.Controls.Add(this.panelControl2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.buttonEditUpImg);
            this.panelControl2.Controls.Add(this.simpleButtonCancel2);
            this.panelControl2.Controls.Add(this.simpleButtonUpImg);
            this.panelControl2.Controls.Add(this.labelControlUpImg);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // buttonEditUpImg
            // 
            resources.ApplyResources(this.buttonEditUpImg, "buttonEditUpImg");
            this.buttonEditUpImg.Name = "buttonEditUpImg";
            this.buttonEditUpImg.Properties.AllowFocused = false;
            this.buttonEditUpImg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditUpImg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditUpImg.Properties.ReadOnly = true;
            this.buttonEditUpImg.Properties.UseReadOnlyAppearance = false;
            this.buttonEditUpImg.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditUpImg_ButtonClick);
            // 
            // simpleButtonCancel2
            // 
            this.simpleButtonCancel2.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonCancel2, "simpleButtonCancel2");
            this.simpleButtonCancel2.Name = "simpleButtonCancel2";
            this.simpleButtonCancel2.Click += new System.EventHandler(this.simpleButtonCancel2_Click);
            // 
            // simpleButtonUpImg
            // 
            this.simpleButtonUpImg.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonUpImg, "simpleButtonUpImg");
            this.simpleButtonUpImg.Name = "simpleButtonUpImg";
            this.simpleButtonUpImg.Click += new System.EventHandler(this.simpleButtonUpImg_Click);
            // 
            // labelControlUpImg
            // 
            resources.ApplyResources(this.labelControlUpImg, "labelControlUpImg");
            this.labelControlUpImg.Name = "labelControlUpImg";
            // 
            // tabNavigationPage3
            // 
            resources.ApplyResources(this.tabNavigationPage3, "tabNavigationPage3");
            this.tabNavigationPage3.Controls.Add(this.panelControl3);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.buttonEditUpImg1);
            this.panelControl3.Controls.Add(this.simpleButtonCancel3);
            this.panelControl3.Controls.Add(this.simpleButtonUpImg1);
            this.panelControl3.Controls.Add(this.labelControlUpImg1);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // buttonEditUpImg1
            // 
            resources.ApplyResources(this.buttonEditUpImg1, "buttonEditUpImg1");
            this.buttonEditUpImg1.Name = "buttonEditUpImg1";
            this.buttonEditUpImg1.Properties.AllowFocused = false;
            this.buttonEditUpImg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditUpImg1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditUpImg1.Properties.ReadOnly = true;
            this.buttonEditUpImg1.Properties.UseReadOnlyAppearance = false;
            this.buttonEditUpImg1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditUpImg1_ButtonClick);
            // 
            // simpleButtonCancel3
            // 
            this.simpleButtonCancel3.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonCancel3, "simpleButtonCancel3");
            this.simpleButtonCancel3.Name = "simpleButtonCancel3";
            this.simpleButtonCancel3.Click += new System.EventHandler(this.simpleButtonCancel3_Click);
            // 
            // simpleButtonUpImg1
            // 
            this.simpleButtonUpImg1.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonUpImg1, "simpleButtonUpImg1");
            this.simpleButtonUpImg1.Name = "simpleButtonUpImg1";
            this.simpleButtonUpImg1.Click += new System.EventHandler(this.simpleButtonUpImg1_Click);
            // 
            // labelControlUpImg1
            // 
            resources.ApplyResources(this.labelControlUpImg1, "labelControlUpImg1");
            this.labelControlUpImg1.Name = "labelControlUpImg1";
            // 
            // UpdateOnline
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPaneUp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateOnline";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UpdateOnline_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneUp)).EndInit();
            this.tabPaneUp.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDftPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditUpPath.Properties)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditUpImg.Properties)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditUpImg1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
