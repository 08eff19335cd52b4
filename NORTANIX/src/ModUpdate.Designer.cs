namespace NORTANIX
{
    partial class ModUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModUpdate));
            this.tabPaneUp = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPageHDTPack = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditAutoUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditUpPack = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPackImport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlUpImg = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneUp)).BeginInit();
            this.tabPaneUp.SuspendLayout();
            this.tabNavigationPageHDTPack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditUpPack.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPaneUp
            // 
            resources.ApplyResources(this.tabPaneUp, "tabPaneUp");
            this.tabPaneUp.Controls.Add(this.tabNavigationPageHDTPack);
            this.tabPaneUp.Name = "tabPaneUp";
            this.tabPaneUp.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPageHDTPack});
            this.tabPaneUp.RegularSize = new System.Drawing.Size(513, 184);
            this.tabPaneUp.SelectedPage = this.tabNavigationPageHDTPack;
            // 
            // tabNavigationPageHDTPack
            // 
            resources.ApplyResources(this.tabNavigationPageHDTPack, "tabNavigationPageHDTPack");
            this.tabNavigationPageHDTPack.Controls.Add(this.panelControl2);
            this.tabNavigationPageHDTPack.Name = "tabNavigationPageHDTPack";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.checkEditAutoUpdate);
            this.panelControl2.Controls.Add(this.buttonEditUpPack);
            this.panelControl2.Controls.Add(this.simpleButtonCancel);
            this.panelControl2.Controls.Add(this.simpleButtonPackImport);
            this.panelControl2.Controls.Add(this.labelControlUpImg);
            this.panelControl2.Name = "panelControl2";
            // 
            // checkEditAutoUpdate
            // 
            resources.ApplyResources(this.checkEditAutoUpdate, "checkEditAutoUpdate");
            this.checkEditAutoUpdate.Name = "checkEditAutoUpdate";
            this.checkEditAutoUpdate.Properties.Caption = resources.GetString("checkEditAutoUpdate.Properties.Caption");
            this.checkEditAutoUpdate.Properties.DisplayValueChecked = resources.GetString("checkEditAutoUpdate.Properties.DisplayValueChecked");
            this.checkEditAutoUpdate.Properties.DisplayValueGrayed = resources.GetString("checkEditAutoUpdate.Properties.DisplayValueGrayed");
            this.checkEditAutoUpdate.Properties.DisplayValueUnchecked = resources.GetString("checkEditAutoUpdate.Properties.DisplayValueUnchecked");
            this.checkEditAutoUpdate.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditAutoUpdate.Properties.GlyphVerticalAlignment")));
            this.checkEditAutoUpdate.CheckedChanged += new System.EventHandler(this.checkEditAutoUpdate_CheckedChanged);
            // 
            // buttonEditUpPack
            // 
            resources.ApplyResources(this.buttonEditUpPack, "buttonEditUpPack");
            this.buttonEditUpPack.Name = "buttonEditUpPack";
            this.buttonEditUpPack.Properties.AllowFocused = false;
            this.buttonEditUpPack.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditUpPack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditUpPack.Properties.ReadOnly = true;
            this.buttonEditUpPack.Properties.UseReadOnlyAppearance = false;
            this.buttonEditUpPack.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditUpPack_ButtonClick);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.AllowFocus = false;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonPackImport
            // 
            resources.ApplyResources(this.simpleButtonPackImport, "simpleButtonPackImport");
            this.simpleButtonPackImport.AllowFocus = false;
            this.simpleButtonPackImport.Name = "simpleButtonPackImport";
            this.simpleButtonPackImport.Click += new System.EventHandler(this.simpleButtonPackImport_Click);
            // 
            // labelControlUpImg
            // 
            resources.ApplyResources(this.labelControlUpImg, "labelControlUpImg");
            this.labelControlUpImg.Name = "labelControlUpImg";
            // 
            // ModUpdate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPaneUp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModUpdate";
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneUp)).EndInit();
            this.tabPaneUp.ResumeLayout(false);
            this.tabNavigationPageHDTPack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditUpPack.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Navigation.TabPane tabPaneUp;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageHDTPack;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ButtonEdit buttonEditUpPack;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPackImport;
        private DevExpress.XtraEditors.LabelControl labelControlUpImg;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoUpdate;
    }
}
