namespace NORTANIX {
    partial class ParamSet {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamSet));
            this.labelControlTmOut = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRFInter = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.textEditTmOut = new DevExpress.XtraEditors.TextEdit();
            this.textEditRFInter = new DevExpress.XtraEditors.TextEdit();
            this.textEditFoundRange1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFoundRange = new DevExpress.XtraEditors.LabelControl();
            this.textEditFoundRange2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFoundTo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDevLstSort = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlIP = new DevExpress.XtraEditors.PanelControl();
            this.textEditFoundIP = new DevExpress.XtraEditors.TextEdit();
            this.textEditFoundIPV6 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIPMask = new DevExpress.XtraEditors.TextEdit();
            this.labelControlIPMask = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFoundAddr = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditIPAddr = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditPortNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPortNum = new DevExpress.XtraEditors.LabelControl();
            this.labelControlIPAddr = new DevExpress.XtraEditors.LabelControl();
            this.checkEditType = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlMSTP = new DevExpress.XtraEditors.PanelControl();
            this.spinEditMTMaxHost = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlMaxHost = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMac = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMTAddr = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditBaudrate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBitrate = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPortName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPort = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDevUnknowShow = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTmOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRFInter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFoundRange1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFoundRange2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDevLstSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIP)).BeginInit();
            this.panelControlIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFoundIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFoundIPV6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIPAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPortNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMSTP)).BeginInit();
            this.panelControlMSTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMTMaxHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMTAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBaudrate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDevUnknowShow.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTmOut
            // 
            resources.ApplyResources(this.labelControlTmOut, "labelControlTmOut");
            this.labelControlTmOut.Name = "labelControlTmOut";
            // 
            // labelControlRFInter
            // 
            resources.ApplyResources(this.labelControlRFInter, "labelControlRFInter");
            this.labelControlRFInter.Name = "labelControlRFInter";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // textEditTmOut
            // 
            resources.ApplyResources(this.textEditTmOut, "textEditTmOut");
            this.textEditTmOut.Name = "textEditTmOut";
            this.textEditTmOut.Properties.AllowFocused = false;
            this.textEditTmOut.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditTmOut.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditTmOut.Properties.MaskSettings.Set("mask", "\\d+");
            // 
            // textEditRFInter
            // 
            resources.ApplyResources(this.textEditRFInter, "textEditRFInter");
            this.textEditRFInter.Name = "textEditRFInter";
            this.textEditRFInter.Properties.AllowFocused = false;
            this.textEditRFInter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditRFInter.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditRFInter.Properties.MaskSettings.Set("mask", "\\d+");
            // 
            // textEditFoundRange1
            // 
            resources.ApplyResources(this.textEditFoundRange1, "textEditFoundRange1");
            this.textEditFoundRange1.Name = "textEditFoundRange1";
            this.textEditFoundRange1.Properties.AllowFocused = false;
            this.textEditFoundRange1.Properties.BeepOnError = ((bool)(resources.GetObject("textEditFoundRange1.Properties.BeepOnError")));
            this.textEditFoundRange1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlFoundRange
            // 
            resources.ApplyResources(this.labelControlFoundRange, "labelControlFoundRange");
            this.labelControlFoundRange.Name = "labelControlFoundRange";
            // 
            // textEditFoundRange2
            // 
            resources.ApplyResources(this.textEditFoundRange2, "textEditFoundRange2");
            this.textEditFoundRange2.Name = "textEditFoundRange2";
            this.textEditFoundRange2.Properties.AllowFocused = false;
            this.textEditFoundRange2.Properties.BeepOnError = ((bool)(resources.GetObject("textEditFoundRange2.Properties.BeepOnError")));
            this.textEditFoundRange2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlFoundTo
            // 
            resources.ApplyResources(this.labelControlFoundTo, "labelControlFoundTo");
            this.labelControlFoundTo.Name = "labelControlFoundTo";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // checkEditDevLstSort
            // 
            resources.ApplyResources(this.checkEditDevLstSort, "checkEditDevLstSort");
            this.checkEditDevLstSort.Name = "checkEditDevLstSort";
            this.checkEditDevLstSort.Properties.Caption = resources.GetString("checkEditDevLstSort.Properties.Caption");
            this.checkEditDevLstSort.CheckedChanged += new System.EventHandler(this.checkEditDevSplit_CheckedChanged);
            // 
            // panelControlIP
            // 
            this.panelControlIP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlIP.Controls.Add(this.textEditFoundIP);
            this.panelControlIP.Controls.Add(this.textEditFoundIPV6);
            this.panelControlIP.Controls.Add(this.textEditIPMask);
            this.panelControlIP.Controls.Add(this.labelControlIPMask);
            this.panelControlIP.Controls.Add(this.labelControlFoundAddr);
            this.panelControlIP.Controls.Add(this.lookUpEditIPAddr);
            this.panelControlIP.Controls.Add(this.textEditPortNum);
            this.panelControlIP.Controls.Add(this.labelControlPortNum);
            this.panelControlIP.Controls.Add(this.labelControlIPAddr);
            resources.ApplyResources(this.panelControlIP, "panelControlIP");
            this.panelControlIP.Name = "panelControlIP";
            // 
            // textEditFoundIP
            // 
            resources.ApplyResources(this.textEditFoundIP, "textEditFoundIP");
            this.textEditFoundIP.Name = "textEditFoundIP";
            this.textEditFoundIP.Properties.AllowFocused = false;
            this.textEditFoundIP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditFoundIP.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditFoundIP.Properties.MaskSettings.Set("mask", "((([1-9]?|1\\d)\\d|2([0-4]\\d|5[0-5]))\\.){3}(([1-9]?|1\\d)\\d|2([0-4]\\d|5[0-5]))");
            // 
            // textEditFoundIPV6
            // 
            resources.ApplyResources(this.textEditFoundIPV6, "textEditFoundIPV6");
            this.textEditFoundIPV6.Name = "textEditFoundIPV6";
            this.textEditFoundIPV6.Properties.BeepOnError = ((bool)(resources.GetObject("textEditFoundIPV6.Properties.BeepOnError")));
            this.textEditFoundIPV6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditFoundIPV6.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditFoundIPV6.Properties.MaskSettings.Set("mask", resources.GetString("textEditFoundIPV6.Properties.MaskSettings"));
            this.textEditFoundIPV6.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditFoundIPV6.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // textEditIPMask
            // 
            resources.ApplyResources(this.textEditIPMask, "textEditIPMask");
            this.textEditIPMask.Name = "textEditIPMask";
            this.textEditIPMask.Properties.AllowFocused = false;
            this.textEditIPMask.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditIPMask.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditIPMask.Properties.MaskSettings.Set("mask", "((([1-9]?|1\\d)\\d|2([0-4]\\d|5[0-5]))\\.){3}(([1-9]?|1\\d)\\d|2([0-4]\\d|5[0-5]))");
            // 
            // labelControlIPMask
            // 
            resources.ApplyResources(this.labelControlIPMask, "labelControlIPMask");
            this.labelControlIPMask.Name = "labelControlIPMask";
            // 
            // labelControlFoundAddr
            // 
            resources.ApplyResources(this.labelControlFoundAddr, "labelControlFoundAddr");
            this.labelControlFoundAddr.Name = "labelControlFoundAddr";
            // 
            // lookUpEditIPAddr
            // 
            resources.ApplyResources(this.lookUpEditIPAddr, "lookUpEditIPAddr");
            this.lookUpEditIPAddr.Name = "lookUpEditIPAddr";
            this.lookUpEditIPAddr.Properties.AllowFocused = false;
            this.lookUpEditIPAddr.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lookUpEditIPAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUpEditIPAddr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditIPAddr.Properties.Buttons"))))});
            this.lookUpEditIPAddr.Properties.NullText = resources.GetString("lookUpEditIPAddr.Properties.NullText");
            this.lookUpEditIPAddr.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.lookUpEditIPAddr.Properties.PopupWidth = 30;
            this.lookUpEditIPAddr.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.lookUpEditIPAddr.Properties.ShowHeader = false;
            this.lookUpEditIPAddr.TextChanged += new System.EventHandler(this.lookUpEditIPAddr_TextChanged);
            // 
            // textEditPortNum
            // 
            resources.ApplyResources(this.textEditPortNum, "textEditPortNum");
            this.textEditPortNum.Name = "textEditPortNum";
            this.textEditPortNum.Properties.AllowFocused = false;
            this.textEditPortNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditPortNum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditPortNum.Properties.MaskSettings.Set("mask", "\\d+");
            // 
            // labelControlPortNum
            // 
            resources.ApplyResources(this.labelControlPortNum, "labelControlPortNum");
            this.labelControlPortNum.Name = "labelControlPortNum";
            // 
            // labelControlIPAddr
            // 
            resources.ApplyResources(this.labelControlIPAddr, "labelControlIPAddr");
            this.labelControlIPAddr.Name = "labelControlIPAddr";
            // 
            // checkEditType
            // 
            resources.ApplyResources(this.checkEditType, "checkEditType");
            this.checkEditType.Name = "checkEditType";
            this.checkEditType.Properties.Caption = resources.GetString("checkEditType.Properties.Caption");
            this.checkEditType.CheckedChanged += new System.EventHandler(this.checkEditType_CheckedChanged);
            // 
            // panelControlMSTP
            // 
            this.panelControlMSTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMSTP.Controls.Add(this.spinEditMTMaxHost);
            this.panelControlMSTP.Controls.Add(this.labelControlMaxHost);
            this.panelControlMSTP.Controls.Add(this.labelControlMac);
            this.panelControlMSTP.Controls.Add(this.spinEditMTAddr);
            this.panelControlMSTP.Controls.Add(this.comboBoxEditBaudrate);
            this.panelControlMSTP.Controls.Add(this.labelControlBitrate);
            this.panelControlMSTP.Controls.Add(this.comboBoxEditPortName);
            this.panelControlMSTP.Controls.Add(this.labelControlPort);
            resources.ApplyResources(this.panelControlMSTP, "panelControlMSTP");
            this.panelControlMSTP.Name = "panelControlMSTP";
            // 
            // spinEditMTMaxHost
            // 
            resources.ApplyResources(this.spinEditMTMaxHost, "spinEditMTMaxHost");
            this.spinEditMTMaxHost.Name = "spinEditMTMaxHost";
            this.spinEditMTMaxHost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditMTMaxHost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMTMaxHost.Properties.Buttons"))))});
            this.spinEditMTMaxHost.Properties.IsFloatValue = false;
            this.spinEditMTMaxHost.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditMTMaxHost.Properties.MaxValue = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.spinEditMTMaxHost.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControlMaxHost
            // 
            resources.ApplyResources(this.labelControlMaxHost, "labelControlMaxHost");
            this.labelControlMaxHost.Name = "labelControlMaxHost";
            // 
            // labelControlMac
            // 
            resources.ApplyResources(this.labelControlMac, "labelControlMac");
            this.labelControlMac.Name = "labelControlMac";
            // 
            // spinEditMTAddr
            // 
            resources.ApplyResources(this.spinEditMTAddr, "spinEditMTAddr");
            this.spinEditMTAddr.Name = "spinEditMTAddr";
            this.spinEditMTAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditMTAddr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMTAddr.Properties.Buttons"))))});
            this.spinEditMTAddr.Properties.IsFloatValue = false;
            this.spinEditMTAddr.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditMTAddr.Properties.MaxValue = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.spinEditMTAddr.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxEditBaudrate
            // 
            resources.ApplyResources(this.comboBoxEditBaudrate, "comboBoxEditBaudrate");
            this.comboBoxEditBaudrate.Name = "comboBoxEditBaudrate";
            this.comboBoxEditBaudrate.Properties.AllowFocused = false;
            this.comboBoxEditBaudrate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBaudrate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBaudrate.Properties.Buttons"))))});
            this.comboBoxEditBaudrate.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBaudrate.Properties.Items"),
            resources.GetString("comboBoxEditBaudrate.Properties.Items1"),
            resources.GetString("comboBoxEditBaudrate.Properties.Items2"),
            resources.GetString("comboBoxEditBaudrate.Properties.Items3"),
            resources.GetString("comboBoxEditBaudrate.Properties.Items4"),
            resources.GetString("comboBoxEditBaudrate.Properties.Items5"),
            resources.GetString("comboBoxEditBaudrate.Properties.Items6"),
            resources.GetString("comboBoxEditBaudrate.Properties.Items7"),
            resources.GetString("comboBoxEditBaudrate.Properties.Items8"),
            resources.GetString("comboBoxEditBaudrate.Properties.Items9"),
            resources.GetString("comboBoxEditBaudrate.Properties.Items10")});
            this.comboBoxEditBaudrate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlBitrate
            // 
            resources.ApplyResources(this.labelControlBitrate, "labelControlBitrate");
            this.labelControlBitrate.Name = "labelControlBitrate";
            // 
            // comboBoxEditPortName
            // 
            resources.ApplyResources(this.comboBoxEditPortName, "comboBoxEditPortName");
            this.comboBoxEditPortName.Name = "comboBoxEditPortName";
            this.comboBoxEditPortName.Properties.AllowFocused = false;
            this.comboBoxEditPortName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPortName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPortName.Properties.Buttons"))))});
            this.comboBoxEditPortName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlPort
            // 
            resources.ApplyResources(this.labelControlPort, "labelControlPort");
            this.labelControlPort.Name = "labelControlPort";
            // 
            // checkEditDevUnknowShow
            // 
            resources.ApplyResources(this.checkEditDevUnknowShow, "checkEditDevUnknowShow");
            this.checkEditDevUnknowShow.Name = "checkEditDevUnknowShow";
            this.checkEditDevUnknowShow.Properties.Caption = resources.GetString("checkEditDevUnknowShow.Properties.Caption");
            this.checkEditDevUnknowShow.CheckedChanged += new System.EventHandler(this.checkEditDevUnknowShow_CheckedChanged);
            // 
            // ParamSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditDevUnknowShow);
            this.Controls.Add(this.checkEditType);
            this.Controls.Add(this.panelControlMSTP);
            this.Controls.Add(this.panelControlIP);
            this.Controls.Add(this.checkEditDevLstSort);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditFoundRange1);
            this.Controls.Add(this.labelControlFoundRange);
            this.Controls.Add(this.textEditFoundRange2);
            this.Controls.Add(this.labelControlFoundTo);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.textEditRFInter);
            this.Controls.Add(this.textEditTmOut);
            this.Controls.Add(this.labelControlRFInter);
            this.Controls.Add(this.labelControlTmOut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParamSet";
            ((System.ComponentModel.ISupportInitialize)(this.textEditTmOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRFInter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFoundRange1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFoundRange2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDevLstSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIP)).EndInit();
            this.panelControlIP.ResumeLayout(false);
            this.panelControlIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFoundIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFoundIPV6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIPAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPortNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMSTP)).EndInit();
            this.panelControlMSTP.ResumeLayout(false);
            this.panelControlMSTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMTMaxHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMTAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBaudrate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDevUnknowShow.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControlTmOut;
        private DevExpress.XtraEditors.LabelControl labelControlRFInter;
        private DevExpress.XtraEditors.TextEdit textEditTmOut;
        private DevExpress.XtraEditors.TextEdit textEditRFInter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.TextEdit textEditFoundRange1;
        private DevExpress.XtraEditors.LabelControl labelControlFoundRange;
        private DevExpress.XtraEditors.TextEdit textEditFoundRange2;
        private DevExpress.XtraEditors.LabelControl labelControlFoundTo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditDevLstSort;
        private DevExpress.XtraEditors.PanelControl panelControlIP;
        private DevExpress.XtraEditors.CheckEdit checkEditType;
        private DevExpress.XtraEditors.TextEdit textEditFoundIPV6;
        private DevExpress.XtraEditors.TextEdit textEditFoundIP;
        private DevExpress.XtraEditors.TextEdit textEditIPMask;
        private DevExpress.XtraEditors.LabelControl labelControlIPMask;
        private DevExpress.XtraEditors.LabelControl labelControlFoundAddr;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditIPAddr;
        private DevExpress.XtraEditors.TextEdit textEditPortNum;
        private DevExpress.XtraEditors.LabelControl labelControlPortNum;
        private DevExpress.XtraEditors.LabelControl labelControlIPAddr;
        private DevExpress.XtraEditors.PanelControl panelControlMSTP;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBaudrate;
        private DevExpress.XtraEditors.LabelControl labelControlBitrate;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPortName;
        private DevExpress.XtraEditors.LabelControl labelControlPort;
        private DevExpress.XtraEditors.SpinEdit spinEditMTMaxHost;
        private DevExpress.XtraEditors.SpinEdit spinEditMTAddr;
        private DevExpress.XtraEditors.LabelControl labelControlMaxHost;
        private DevExpress.XtraEditors.LabelControl labelControlMac;
        private DevExpress.XtraEditors.CheckEdit checkEditDevUnknowShow;
    }
}
