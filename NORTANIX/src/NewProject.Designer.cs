namespace NORTANIX
{
    partial class NewProject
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewProject));
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tabPaneNewPro = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPageNew = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.checkEditDftPath = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditProPath = new DevExpress.XtraEditors.ButtonEdit();
            this.textEditProName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlProName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlProPath = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPagePro = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.memoExEditNote = new DevExpress.XtraEditors.MemoExEdit();
            this.textEditAddr = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAddr = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNote = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPagePerson = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.checkEditEncrypt = new DevExpress.XtraEditors.CheckEdit();
            this.textEditPerson = new DevExpress.XtraEditors.TextEdit();
            this.memoExEditContract = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControlContract = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPerson = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupBoxDevPass = new System.Windows.Forms.GroupBox();
            this.checkEditAuthProjectUpload = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonAuthProjectDownload = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAuthProjectDownload = new DevExpress.XtraEditors.CheckEdit();
            this.textEditAuthProjectUpload = new DevExpress.XtraEditors.TextEdit();
            this.textEditAuthProjectDownload = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonAuthProjectUpload = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxProPass = new System.Windows.Forms.GroupBox();
            this.checkEditAuthProjectRead = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAuthProjectRead = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonAuthProjectRead = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAuthProjectWriteAndCopy = new DevExpress.XtraEditors.SimpleButton();
            this.textEditAuthProjectWriteAndCopy = new DevExpress.XtraEditors.TextEdit();
            this.checkEditAuthProjectWriteAndCopy = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneNewPro)).BeginInit();
            this.tabPaneNewPro.SuspendLayout();
            this.tabNavigationPageNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDftPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditProPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProName.Properties)).BeginInit();
            this.tabNavigationPagePro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddr.Properties)).BeginInit();
            this.tabNavigationPagePerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEncrypt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditContract.Properties)).BeginInit();
            this.tabNavigationPage1.SuspendLayout();
            this.groupBoxDevPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuthProjectUpload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuthProjectDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthProjectUpload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthProjectDownload.Properties)).BeginInit();
            this.groupBoxProPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuthProjectRead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthProjectRead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthProjectWriteAndCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuthProjectWriteAndCopy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // tabPaneNewPro
            // 
            this.tabPaneNewPro.Controls.Add(this.tabNavigationPageNew);
            this.tabPaneNewPro.Controls.Add(this.tabNavigationPagePro);
            this.tabPaneNewPro.Controls.Add(this.tabNavigationPagePerson);
            this.tabPaneNewPro.Controls.Add(this.tabNavigationPage1);
            resources.ApplyResources(this.tabPaneNewPro, "tabPaneNewPro");
            this.tabPaneNewPro.Name = "tabPaneNewPro";
            this.tabPaneNewPro.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPageNew,
            this.tabNavigationPagePro,
            this.tabNavigationPagePerson,
            this.tabNavigationPage1});
            this.tabPaneNewPro.RegularSize = new System.Drawing.Size(534, 171);
            this.tabPaneNewPro.SelectedPage = this.tabNavigationPageNew;
            // 
            // tabNavigationPageNew
            // 
            resources.ApplyResources(this.tabNavigationPageNew, "tabNavigationPageNew");
            this.tabNavigationPageNew.Controls.Add(this.checkEditDftPath);
            this.tabNavigationPageNew.Controls.Add(this.buttonEditProPath);
            this.tabNavigationPageNew.Controls.Add(this.textEditProName);
            this.tabNavigationPageNew.Controls.Add(this.labelControlProName);
            this.tabNavigationPageNew.Controls.Add(this.labelControlProPath);
            this.tabNavigationPageNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPageNew.ImageOptions.Image")));
            this.tabNavigationPageNew.Name = "tabNavigationPageNew";
            // 
            // checkEditDftPath
            // 
            resources.ApplyResources(this.checkEditDftPath, "checkEditDftPath");
            this.checkEditDftPath.Name = "checkEditDftPath";
            this.checkEditDftPath.Properties.Caption = resources.GetString("checkEditDftPath.Properties.Caption");
            // 
            // buttonEditProPath
            // 
            resources.ApplyResources(this.buttonEditProPath, "buttonEditProPath");
            this.buttonEditProPath.Name = "buttonEditProPath";
            this.buttonEditProPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditProPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditProPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditProPath_ButtonClick);
            // 
            // textEditProName
            // 
            resources.ApplyResources(this.textEditProName, "textEditProName");
            this.textEditProName.Name = "textEditProName";
            this.textEditProName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlProName
            // 
            resources.ApplyResources(this.labelControlProName, "labelControlProName");
            this.labelControlProName.Name = "labelControlProName";
            // 
            // labelControlProPath
            // 
            resources.ApplyResources(this.labelControlProPath, "labelControlProPath");
            this.labelControlProPath.Name = "labelControlProPath";
            // 
            // tabNavigationPagePro
            // 
            resources.ApplyResources(this.tabNavigationPagePro, "tabNavigationPagePro");
            this.tabNavigationPagePro.Controls.Add(this.memoExEditNote);
            this.tabNavigationPagePro.Controls.Add(this.textEditAddr);
            this.tabNavigationPagePro.Controls.Add(this.labelControlAddr);
            this.tabNavigationPagePro.Controls.Add(this.labelControlNote);
            this.tabNavigationPagePro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPagePro.ImageOptions.Image")));
            this.tabNavigationPagePro.Name = "tabNavigationPagePro";
            // 
            // memoExEditNote
            // 
            resources.ApplyResources(this.memoExEditNote, "memoExEditNote");
            this.memoExEditNote.Name = "memoExEditNote";
            this.memoExEditNote.Properties.AllowFocused = false;
            this.memoExEditNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditNote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditNote.Properties.Buttons"))))});
            this.memoExEditNote.Properties.ShowIcon = false;
            // 
            // textEditAddr
            // 
            resources.ApplyResources(this.textEditAddr, "textEditAddr");
            this.textEditAddr.Name = "textEditAddr";
            this.textEditAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlAddr
            // 
            resources.ApplyResources(this.labelControlAddr, "labelControlAddr");
            this.labelControlAddr.Name = "labelControlAddr";
            // 
            // labelControlNote
            // 
            resources.ApplyResources(this.labelControlNote, "labelControlNote");
            this.labelControlNote.Name = "labelControlNote";
            // 
            // tabNavigationPagePerson
            // 
            resources.ApplyResources(this.tabNavigationPagePerson, "tabNavigationPagePerson");
            this.tabNavigationPagePerson.Controls.Add(this.checkEditEncrypt);
            this.tabNavigationPagePerson.Controls.Add(this.textEditPerson);
            this.tabNavigationPagePerson.Controls.Add(this.memoExEditContract);
            this.tabNavigationPagePerson.Controls.Add(this.labelControlContract);
            this.tabNavigationPagePerson.Controls.Add(this.labelControlPerson);
            this.tabNavigationPagePerson.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPagePerson.ImageOptions.Image")));
            this.tabNavigationPagePerson.Name = "tabNavigationPagePerson";
            // 
            // checkEditEncrypt
            // 
            resources.ApplyResources(this.checkEditEncrypt, "checkEditEncrypt");
            this.checkEditEncrypt.Name = "checkEditEncrypt";
            this.checkEditEncrypt.Properties.AllowFocused = false;
            this.checkEditEncrypt.Properties.AutoWidth = true;
            this.checkEditEncrypt.Properties.Caption = resources.GetString("checkEditEncrypt.Properties.Caption");
            // 
            // textEditPerson
            // 
            resources.ApplyResources(this.textEditPerson, "textEditPerson");
            this.textEditPerson.Name = "textEditPerson";
            this.textEditPerson.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // memoExEditContract
            // 
            resources.ApplyResources(this.memoExEditContract, "memoExEditContract");
            this.memoExEditContract.Name = "memoExEditContract";
            this.memoExEditContract.Properties.AllowFocused = false;
            this.memoExEditContract.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditContract.Properties.Buttons"))))});
            this.memoExEditContract.Properties.ShowIcon = false;
            // 
            // labelControlContract
            // 
            resources.ApplyResources(this.labelControlContract, "labelControlContract");
            this.labelControlContract.Name = "labelControlContract";
            // 
            // labelControlPerson
            // 
            resources.ApplyResources(this.labelControlPerson, "labelControlPerson");
            this.labelControlPerson.Name = "labelControlPerson";
            // 
            // tabNavigationPage1
            // 
            resources.ApplyResources(this.tabNavigationPage1, "tabNavigationPage1");
            this.tabNavigationPage1.Controls.Add(this.groupBoxDevPass);
            this.tabNavigationPage1.Controls.Add(this.groupBoxProPass);
            this.tabNavigationPage1.ImageOptions.Image = global::NORTANIX.Properties.Resources.editrangepermission_32x32;
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            // 
            // groupBoxDevPass
            // 
            this.groupBoxDevPass.Controls.Add(this.checkEditAuthProjectUpload);
            this.groupBoxDevPass.Controls.Add(this.simpleButtonAuthProjectDownload);
            this.groupBoxDevPass.Controls.Add(this.labelControl2);
            this.groupBoxDevPass.Controls.Add(this.checkEditAuthProjectDownload);
            this.groupBoxDevPass.Controls.Add(this.textEditAuthProjectUpload);
            this.groupBoxDevPass.Controls.Add(this.textEditAuthProjectDownload);
            this.groupBoxDevPass.Controls.Add(this.simpleButtonAuthProjectUpload);
            this.groupBoxDevPass.Controls.Add(this.labelControl4);
            resources.ApplyResources(this.groupBoxDevPass, "groupBoxDevPass");
            this.groupBoxDevPass.Name = "groupBoxDevPass";
            this.groupBoxDevPass.TabStop = false;
            // 
            // checkEditAuthProjectUpload
            // 
            resources.ApplyResources(this.checkEditAuthProjectUpload, "checkEditAuthProjectUpload");
            this.checkEditAuthProjectUpload.Name = "checkEditAuthProjectUpload";
            this.checkEditAuthProjectUpload.Properties.AllowFocused = false;
            this.checkEditAuthProjectUpload.Properties.Caption = resources.GetString("checkEditAuthProjectUpload.Properties.Caption");
            // 
            // simpleButtonAuthProjectDownload
            // 
            this.simpleButtonAuthProjectDownload.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonAuthProjectDownload, "simpleButtonAuthProjectDownload");
            this.simpleButtonAuthProjectDownload.ImageOptions.Image = global::NORTANIX.Properties.Resources.hide_16x16;
            this.simpleButtonAuthProjectDownload.Name = "simpleButtonAuthProjectDownload";
            this.simpleButtonAuthProjectDownload.Click += new System.EventHandler(this.simpleButtonAuthProjectDownload_Click);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // checkEditAuthProjectDownload
            // 
            resources.ApplyResources(this.checkEditAuthProjectDownload, "checkEditAuthProjectDownload");
            this.checkEditAuthProjectDownload.Name = "checkEditAuthProjectDownload";
            this.checkEditAuthProjectDownload.Properties.AllowFocused = false;
            this.checkEditAuthProjectDownload.Properties.Caption = resources.GetString("checkEditAuthProjectDownload.Properties.Caption");
            // 
            // textEditAuthProjectUpload
            // 
            resources.ApplyResources(this.textEditAuthProjectUpload, "textEditAuthProjectUpload");
            this.textEditAuthProjectUpload.Name = "textEditAuthProjectUpload";
            this.textEditAuthProjectUpload.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditAuthProjectUpload.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAuthProjectUpload.Properties.PasswordChar = '*';
            // 
            // textEditAuthProjectDownload
            // 
            resources.ApplyResources(this.textEditAuthProjectDownload, "textEditAuthProjectDownload");
            this.textEditAuthProjectDownload.Name = "textEditAuthProjectDownload";
            this.textEditAuthProjectDownload.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditAuthProjectDownload.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAuthProjectDownload.Properties.PasswordChar = '*';
            // 
            // simpleButtonAuthProjectUpload
            // 
            this.simpleButtonAuthProjectUpload.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonAuthProjectUpload, "simpleButtonAuthProjectUpload");
            this.simpleButtonAuthProjectUpload.ImageOptions.Image = global::NORTANIX.Properties.Resources.hide_16x16;
            this.simpleButtonAuthProjectUpload.Name = "simpleButtonAuthProjectUpload";
            this.simpleButtonAuthProjectUpload.Click += new System.EventHandler(this.simpleButtonAuthProjectUpload_Click);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // groupBoxProPass
            // 
            this.groupBoxProPass.Controls.Add(this.checkEditAuthProjectRead);
            this.groupBoxProPass.Controls.Add(this.labelControl1);
            this.groupBoxProPass.Controls.Add(this.textEditAuthProjectRead);
            this.groupBoxProPass.Controls.Add(this.simpleButtonAuthProjectRead);
            this.groupBoxProPass.Controls.Add(this.labelControl3);
            this.groupBoxProPass.Controls.Add(this.simpleButtonAuthProjectWriteAndCopy);
            this.groupBoxProPass.Controls.Add(this.textEditAuthProjectWriteAndCopy);
            this.groupBoxProPass.Controls.Add(this.checkEditAuthProjectWriteAndCopy);
            resources.ApplyResources(this.groupBoxProPass, "groupBoxProPass");
            this.groupBoxProPass.Name = "groupBoxProPass";
            this.groupBoxProPass.TabStop = false;
            // 
            // checkEditAuthProjectRead
            // 
            resources.ApplyResources(this.checkEditAuthProjectRead, "checkEditAuthProjectRead");
            this.checkEditAuthProjectRead.Name = "checkEditAuthProjectRead";
            this.checkEditAuthProjectRead.Properties.AllowFocused = false;
            this.checkEditAuthProjectRead.Properties.Caption = resources.GetString("checkEditAuthProjectRead.Properties.Caption");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textEditAuthProjectRead
            // 
            resources.ApplyResources(this.textEditAuthProjectRead, "textEditAuthProjectRead");
            this.textEditAuthProjectRead.Name = "textEditAuthProjectRead";
            this.textEditAuthProjectRead.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditAuthProjectRead.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAuthProjectRead.Properties.PasswordChar = '*';
            // 
            // simpleButtonAuthProjectRead
            // 
            this.simpleButtonAuthProjectRead.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonAuthProjectRead, "simpleButtonAuthProjectRead");
            this.simpleButtonAuthProjectRead.ImageOptions.Image = global::NORTANIX.Properties.Resources.hide_16x16;
            this.simpleButtonAuthProjectRead.Name = "simpleButtonAuthProjectRead";
            this.simpleButtonAuthProjectRead.Click += new System.EventHandler(this.simpleButtonAuthProjectRead_Click);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // simpleButtonAuthProjectWriteAndCopy
            // 
            this.simpleButtonAuthProjectWriteAndCopy.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonAuthProjectWriteAndCopy, "simpleButtonAuthProjectWriteAndCopy");
            this.simpleButtonAuthProjectWriteAndCopy.ImageOptions.Image = global::NORTANIX.Properties.Resources.hide_16x16;
            this.simpleButtonAuthProjectWriteAndCopy.Name = "simpleButtonAuthProjectWriteAndCopy";
            this.simpleButtonAuthProjectWriteAndCopy.Click += new System.EventHandler(this.simpleButtonAuthProjectWriteAndCopy_Click);
            // 
            // textEditAuthProjectWriteAndCopy
            // 
            resources.ApplyResources(this.textEditAuthProjectWriteAndCopy, "textEditAuthProjectWriteAndCopy");
            this.textEditAuthProjectWriteAndCopy.Name = "textEditAuthProjectWriteAndCopy";
            this.textEditAuthProjectWriteAndCopy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditAuthProjectWriteAndCopy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAuthProjectWriteAndCopy.Properties.PasswordChar = '*';
            // 
            // checkEditAuthProjectWriteAndCopy
            // 
            resources.ApplyResources(this.checkEditAuthProjectWriteAndCopy, "checkEditAuthProjectWriteAndCopy");
            this.checkEditAuthProjectWriteAndCopy.Name = "checkEditAuthProjectWriteAndCopy";
            this.checkEditAuthProjectWriteAndCopy.Properties.AllowFocused = false;
            this.checkEditAuthProjectWriteAndCopy.Properties.Caption = resources.GetString("checkEditAuthProjectWriteAndCopy.Properties.Caption");
            // 
            // NewProject
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPaneNewPro);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewProject";
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneNewPro)).EndInit();
            this.tabPaneNewPro.ResumeLayout(false);
            this.tabNavigationPageNew.ResumeLayout(false);
            this.tabNavigationPageNew.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDftPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditProPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProName.Properties)).EndInit();
            this.tabNavigationPagePro.ResumeLayout(false);
            this.tabNavigationPagePro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddr.Properties)).EndInit();
            this.tabNavigationPagePerson.ResumeLayout(false);
            this.tabNavigationPagePerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEncrypt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditContract.Properties)).EndInit();
            this.tabNavigationPage1.ResumeLayout(false);
            this.groupBoxDevPass.ResumeLayout(false);
            this.groupBoxDevPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuthProjectUpload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuthProjectDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthProjectUpload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthProjectDownload.Properties)).EndInit();
            this.groupBoxProPass.ResumeLayout(false);
            this.groupBoxProPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuthProjectRead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthProjectRead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuthProjectWriteAndCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuthProjectWriteAndCopy.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraBars.Navigation.TabPane tabPaneNewPro;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageNew;
        private DevExpress.XtraEditors.ButtonEdit buttonEditProPath;
        private DevExpress.XtraEditors.TextEdit textEditProName;
        private DevExpress.XtraEditors.LabelControl labelControlProName;
        private DevExpress.XtraEditors.LabelControl labelControlProPath;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPagePro;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPagePerson;
        private DevExpress.XtraEditors.TextEdit textEditAddr;
        private DevExpress.XtraEditors.LabelControl labelControlAddr;
        private DevExpress.XtraEditors.LabelControl labelControlNote;
        private DevExpress.XtraEditors.LabelControl labelControlContract;
        private DevExpress.XtraEditors.LabelControl labelControlPerson;
        private DevExpress.XtraEditors.MemoExEdit memoExEditNote;
        private DevExpress.XtraEditors.CheckEdit checkEditDftPath;
        private DevExpress.XtraEditors.MemoExEdit memoExEditContract;
        private DevExpress.XtraEditors.TextEdit textEditPerson;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAuthProjectRead;
        private DevExpress.XtraEditors.CheckEdit checkEditAuthProjectRead;
        private DevExpress.XtraEditors.TextEdit textEditAuthProjectRead;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAuthProjectDownload;
        private DevExpress.XtraEditors.CheckEdit checkEditAuthProjectDownload;
        private DevExpress.XtraEditors.TextEdit textEditAuthProjectDownload;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAuthProjectWriteAndCopy;
        private DevExpress.XtraEditors.CheckEdit checkEditAuthProjectWriteAndCopy;
        private DevExpress.XtraEditors.TextEdit textEditAuthProjectWriteAndCopy;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAuthProjectUpload;
        private DevExpress.XtraEditors.CheckEdit checkEditAuthProjectUpload;
        private DevExpress.XtraEditors.TextEdit textEditAuthProjectUpload;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEditEncrypt;
        private System.Windows.Forms.GroupBox groupBoxDevPass;
        private System.Windows.Forms.GroupBox groupBoxProPass;
    }
}
