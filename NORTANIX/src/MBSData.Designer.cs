namespace NORTANIX
{
    partial class MBSData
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MBSData));
            Dart.Telnet.Option option1 = new Dart.Telnet.Option();
            Dart.Telnet.Option option2 = new Dart.Telnet.Option();
            Dart.Telnet.Option option3 = new Dart.Telnet.Option();
            Dart.Telnet.Option option4 = new Dart.Telnet.Option();
            Dart.Telnet.Option option5 = new Dart.Telnet.Option();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControlData = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAddr = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPort = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditData = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditSlave = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonClear = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButtonStop = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.memoEditData = new DevExpress.XtraEditors.MemoEdit();
            this.telnet = new Dart.Telnet.Telnet(this.components);
            this.timerRecv = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSlave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlData);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlAddr);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlPort);
            this.splitContainerControl.Panel1.Controls.Add(this.simpleButtonDel);
            this.splitContainerControl.Panel1.Controls.Add(this.simpleButtonAdd);
            this.splitContainerControl.Panel1.Controls.Add(this.comboBoxEditData);
            this.splitContainerControl.Panel1.Controls.Add(this.textEditSlave);
            this.splitContainerControl.Panel1.Controls.Add(this.comboBoxEditPort);
            this.splitContainerControl.Panel1.Controls.Add(this.simpleButtonClear);
            this.splitContainerControl.Panel1.Controls.Add(this.listBoxControl);
            this.splitContainerControl.Panel1.Controls.Add(this.simpleButtonStop);
            this.splitContainerControl.Panel1.Controls.Add(this.simpleButtonStart);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlTitle);
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            this.splitContainerControl.Panel2.Controls.Add(this.memoEditData);
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 150;
            // 
            // labelControlData
            // 
            resources.ApplyResources(this.labelControlData, "labelControlData");
            this.labelControlData.Name = "labelControlData";
            // 
            // labelControlAddr
            // 
            resources.ApplyResources(this.labelControlAddr, "labelControlAddr");
            this.labelControlAddr.Name = "labelControlAddr";
            // 
            // labelControlPort
            // 
            resources.ApplyResources(this.labelControlPort, "labelControlPort");
            this.labelControlPort.Name = "labelControlPort";
            // 
            // simpleButtonDel
            // 
            this.simpleButtonDel.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonDel, "simpleButtonDel");
            this.simpleButtonDel.Name = "simpleButtonDel";
            this.simpleButtonDel.Click += new System.EventHandler(this.simpleButtonDel_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // comboBoxEditData
            // 
            resources.ApplyResources(this.comboBoxEditData, "comboBoxEditData");
            this.comboBoxEditData.Name = "comboBoxEditData";
            this.comboBoxEditData.Properties.AllowFocused = false;
            this.comboBoxEditData.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditData.Properties.Buttons"))))});
            this.comboBoxEditData.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditData.Properties.Items"),
            resources.GetString("comboBoxEditData.Properties.Items1"),
            resources.GetString("comboBoxEditData.Properties.Items2")});
            this.comboBoxEditData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditData.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditSlave
            // 
            resources.ApplyResources(this.textEditSlave, "textEditSlave");
            this.textEditSlave.Name = "textEditSlave";
            this.textEditSlave.Properties.AllowFocused = false;
            this.textEditSlave.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // comboBoxEditPort
            // 
            resources.ApplyResources(this.comboBoxEditPort, "comboBoxEditPort");
            this.comboBoxEditPort.Name = "comboBoxEditPort";
            this.comboBoxEditPort.Properties.AllowFocused = false;
            this.comboBoxEditPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPort.Properties.Buttons"))))});
            this.comboBoxEditPort.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPort.Properties.Items"),
            resources.GetString("comboBoxEditPort.Properties.Items1"),
            resources.GetString("comboBoxEditPort.Properties.Items2")});
            this.comboBoxEditPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditPort.Properties.UseReadOnlyAppearance = false;
            // 
            // simpleButtonClear
            // 
            this.simpleButtonClear.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonClear, "simpleButtonClear");
            this.simpleButtonClear.Name = "simpleButtonClear";
            this.simpleButtonClear.Click += new System.EventHandler(this.simpleButtonClear_Click);
            // 
            // listBoxControl
            // 
            this.listBoxControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.listBoxControl, "listBoxControl");
            this.listBoxControl.Name = "listBoxControl";
            this.listBoxControl.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBoxControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxControl_MouseDoubleClick);
            // 
            // simpleButtonStop
            // 
            this.simpleButtonStop.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonStop, "simpleButtonStop");
            this.simpleButtonStop.Name = "simpleButtonStop";
            this.simpleButtonStop.Click += new System.EventHandler(this.simpleButtonStop_Click);
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonStart, "simpleButtonStart");
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // memoEditData
            // 
            resources.ApplyResources(this.memoEditData, "memoEditData");
            this.memoEditData.Name = "memoEditData";
            this.memoEditData.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditData.Properties.Appearance.Font")));
            this.memoEditData.Properties.Appearance.Options.UseFont = true;
            this.memoEditData.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditData.Properties.ReadOnly = true;
            // 
            // telnet
            // 
            option1.Code = Dart.Telnet.OptionCode.SuppressGoAhead;
            option2.Code = Dart.Telnet.OptionCode.WindowSize;
            option2.SubOption = new byte[] {
        ((byte)(0)),
        ((byte)(80)),
        ((byte)(0)),
        ((byte)(24))};
            option3.Code = Dart.Telnet.OptionCode.TerminalType;
            option3.SubOption = new byte[] {
        ((byte)(0)),
        ((byte)(116)),
        ((byte)(116)),
        ((byte)(121))};
            this.telnet.ClientOptions.AddRange(new Dart.Telnet.Option[] {
            option1,
            option2,
            option3});
            option4.Code = Dart.Telnet.OptionCode.SuppressGoAhead;
            option5.Code = Dart.Telnet.OptionCode.Echo;
            this.telnet.ServerOptions.AddRange(new Dart.Telnet.Option[] {
            option4,
            option5});
            this.telnet.SynchronizingObject = this;
            // 
            // timerRecv
            // 
            this.timerRecv.Tick += new System.EventHandler(this.timerRecv_Tick);
            // 
            // MBSData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "MBSData";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            this.splitContainerControl.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSlave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditData.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private Dart.Telnet.Telnet telnet;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.MemoEdit memoEditData;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStop;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClear;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPort;
        private DevExpress.XtraEditors.TextEdit textEditSlave;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditData;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDel;
        private DevExpress.XtraEditors.LabelControl labelControlData;
        private DevExpress.XtraEditors.LabelControl labelControlAddr;
        private DevExpress.XtraEditors.LabelControl labelControlPort;
        private System.Windows.Forms.Timer timerRecv;
    }
}
