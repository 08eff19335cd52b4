#pragma warning disable 1591

namespace NORTANIX
{
    partial class ObjEdit
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjEdit));
            this.panelControlAISet.Controls.Add(this.labelControlAICOVInc);
            this.panelControlAISet.Controls.Add(this.comboBoxEditAIDevType);
            this.panelControlAISet.Controls.Add(this.comboBoxEditAIUnit);
            this.panelControlAISet.Controls.Add(this.labelControlAIDesc);
            this.panelControlAISet.Controls.Add(this.textEditAIResolution);
            this.panelControlAISet.Controls.Add(this.textEditAIMinValue);
            this.panelControlAISet.Controls.Add(this.textEditAIMaxValue);
            this.panelControlAISet.Controls.Add(this.comboBoxEditAIOutSer);
            this.panelControlAISet.Controls.Add(this.comboBoxEditAIDevBind);
            this.panelControlAISet.Controls.Add(this.textEditAIName);
            this.panelControlAISet.Controls.Add(this.labelControlAIUnit);
            this.panelControlAISet.Controls.Add(this.labelControlAIResolution);
            this.panelControlAISet.Controls.Add(this.labelControlAIMax);
            this.panelControlAISet.Controls.Add(this.labelControlAIMin);
            this.panelControlAISet.Controls.Add(this.labelControlAIOutSer);
            this.panelControlAISet.Controls.Add(this.labelControlAIDevBind);
            this.panelControlAISet.Controls.Add(this.labelControlAIDevType);
            this.panelControlAISet.Controls.Add(this.labelControlAIName);
            this.panelControlAISet.Name = "panelControlAISet";
            // 
            // memoExEditAIDesc
            // 
            resources.ApplyResources(this.memoExEditAIDesc, "memoExEditAIDesc");
            this.memoExEditAIDesc.Name = "memoExEditAIDesc";
            this.memoExEditAIDesc.Properties.AllowFocused = false;
            this.memoExEditAIDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoExEditAIDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditAIDesc.Properties.Buttons"))), resources.GetString("memoExEditAIDesc.Properties.Buttons1"), ((int)(resources.GetObject("memoExEditAIDesc.Properties.Buttons2"))), ((bool)(resources.GetObject("memoExEditAIDesc.Properties.Buttons3"))), ((bool)(resources.GetObject("memoExEditAIDesc.Properties.Buttons4"))), ((bool)(resources.GetObject("memoExEditAIDesc.Properties.Buttons5"))), new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), resources.GetString("memoExEditAIDesc.Properties.Buttons6"), resources.GetObject("memoExEditAIDesc.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("memoExEditAIDesc.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("memoExEditAIDesc.Properties.Buttons9"))))});
            this.memoExEditAIDesc.Properties.ShowIcon = false;
            this.memoExEditAIDesc.Tag = "Desc";
            // 
            // comboBoxEditAIDesc
            // 
            resources.ApplyResources(this.comboBoxEditAIDesc, "comboBoxEditAIDesc");
            this.comboBoxEditAIDesc.Name = "comboBoxEditAIDesc";
            this.comboBoxEditAIDesc.Properties.AllowFocused = false;
            this.comboBoxEditAIDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAIDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAIDesc.Properties.Buttons"))))});
            this.comboBoxEditAIDesc.Properties.DropDownRows = 20;
            this.comboBoxEditAIDesc.Tag = "";
            this.comboBoxEditAIDesc.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditAIDesc_QueryPopUp);
            this.comboBoxEditAIDesc.EditValueChanged += new System.EventHandler(this.comboBoxEditAIDesc_EditValueChanged);
            // 
            // textEditAICOVTime
            // 
            resources.ApplyResources(this.textEditAICOVTime, "textEditAICOVTime");
            this.textEditAICOVTime.Name = "textEditAICOVTime";
            this.textEditAICOVTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAICOVTime.Tag = "COVTime";
            // 
            // labelControlAICOVTime
            // 
            resources.ApplyResources(this.labelControlAICOVTime, "labelControlAICOVTime");
            this.labelControlAICOVTime.Name = "labelControlAICOVTime";
            // 
            // textEditAICOVInc
            // 
            resources.ApplyResources(this.textEditAICOVInc, "textEditAICOVInc");
            this.textEditAICOVInc.Name = "textEditAICOVInc";
            this.textEditAICOVInc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAICOVInc.Tag = "COVInc";
            // 
            // labelControlAICOVInc
            // 
            resources.ApplyResources(this.labelControlAICOVInc, "labelControlAICOVInc");
            this.labelControlAICOVInc.Name = "labelControlAICOVInc";
            // 
            // comboBoxEditAIDevType
            // 
            resources.ApplyResources(this.comboBoxEditAIDevType, "comboBoxEditAIDevType");
            this.comboBoxEditAIDevType.Name = "comboBoxEditAIDevType";
            this.comboBoxEditAIDevType.Properties.AllowFocused = false;
            this.comboBoxEditAIDevType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAIDevType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAIDevType.Properties.Buttons"))))});
            this.comboBoxEditAIDevType.Properties.DropDownRows = 20;
            this.comboBoxEditAIDevType.Tag = "DevType";
            this.comboBoxEditAIDevType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditAIDevType_QueryPopUp);
            // 
            // comboBoxEditAIUnit
            // 
            resources.ApplyResources(this.comboBoxEditAIUnit, "comboBoxEditAIUnit");
            this.comboBoxEditAIUnit.Name = "comboBoxEditAIUnit";
            this.comboBoxEditAIUnit.Properties.AllowFocused = false;
            this.comboBoxEditAIUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAIUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAIUnit.Properties.Buttons"))))});
            this.comboBoxEditAIUnit.Properties.DropDownRows = 20;
            this.comboBoxEditAIUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAIUnit.Tag = "Unit";
            this.comboBoxEditAIUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditAIUnit_SelectedIndexChanged);
            // 
            // labelControlAIDesc
            // 
            resources.ApplyResources(this.labelControlAIDesc, "labelControlAIDesc");
            this.labelControlAIDesc.Name = "labelControlAIDesc";
            // 
            // textEditAIResolution
            // 
            resources.ApplyResources(this.textEditAIResolution, "textEditAIResolution");
            this.textEditAIResolution.Name = "textEditAIResolution";
            this.textEditAIResolution.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAIResolution.Properties.MaskSettings.Set("mask", "n3");
            this.textEditAIResolution.Tag = "Resolution";
            // 
            // textEditAIMinValue
            // 
            resources.ApplyResources(this.textEditAIMinValue, "textEditAIMinValue");
            this.textEditAIMinValue.Name = "textEditAIMinValue";
            this.textEditAIMinValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAIMinValue.Tag = "MinValue";
            // 
            // textEditAIMaxValue
            // 
            resources.ApplyResources(this.textEditAIMaxValue, "textEditAIMaxValue");
            this.textEditAIMaxValue.Name = "textEditAIMaxValue";
            this.textEditAIMaxValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAIMaxValue.Tag = "MaxValue";
            // 
            // comboBoxEditAIOutSer
            // 
            resources.ApplyResources(this.comboBoxEditAIOutSer, "comboBoxEditAIOutSer");
            this.comboBoxEditAIOutSer.Name = "comboBoxEditAIOutSer";
            this.comboBoxEditAIOutSer.Properties.AllowFocused = false;
            this.comboBoxEditAIOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAIOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAIOutSer.Properties.Buttons"))))});
            this.comboBoxEditAIOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditAIOutSer.Properties.Items"),
            resources.GetString("comboBoxEditAIOutSer.Properties.Items1")});
            this.comboBoxEditAIOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditAIDevBind
            // 
            resources.ApplyResources(this.comboBoxEditAIDevBind, "comboBoxEditAIDevBind");
            this.comboBoxEditAIDevBind.Name = "comboBoxEditAIDevBind";
            this.comboBoxEditAIDevBind.Properties.AllowFocused = false;
            this.comboBoxEditAIDevBind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAIDevBind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAIDevBind.Properties.Buttons"))))});
            this.comboBoxEditAIDevBind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAIDevBind.Tag = "";
            // 
            // textEditAIName
            // 
            resources.ApplyResources(this.textEditAIName, "textEditAIName");
            this.textEditAIName.Name = "textEditAIName";
            this.textEditAIName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAIName.Tag = "Name";
            // 
            // labelControlAIUnit
            // 
            resources.ApplyResources(this.labelControlAIUnit, "labelControlAIUnit");
            this.labelControlAIUnit.Name = "labelControlAIUnit";
            // 
            // labelControlAIResolution
            // 
            resources.ApplyResources(this.labelControlAIResolution, "labelControlAIResolution");
            this.labelControlAIResolution.Name = "labelControlAIResolution";
            // 
            // labelControlAIMax
            // 
            resources.ApplyResources(this.labelControlAIMax, "labelControlAIMax");
            this.labelControlAIMax.Name = "labelControlAIMax";
            // 
            // labelControlAIMin
            // 
            resources.ApplyResources(this.labelControlAIMin, "labelControlAIMin");
            this.labelControlAIMin.Name = "labelControlAIMin";
            // 
            // labelControlAIOutSer
            // 
            resources.ApplyResources(this.labelControlAIOutSer, "labelControlAIOutSer");
            this.labelControlAIOutSer.Name = "labelControlAIOutSer";
            // 
            // labelControlAIDevBind
            // 
            resources.ApplyResources(this.labelControlAIDevBind, "labelControlAIDevBind");
            this.labelControlAIDevBind.Name = "labelControlAIDevBind";
            // 
            // labelControlAIDevType
            // 
            resources.ApplyResources(this.labelControlAIDevType, "labelControlAIDevType");
            this.labelControlAIDevType.Name = "labelControlAIDevType";
            // 
            // labelControlAIName
            // 
            resources.ApplyResources(this.labelControlAIName, "labelControlAIName");
            this.labelControlAIName.Name = "labelControlAIName";
            // 
            // tabNavigationPageAO
            // 
            resources.ApplyResources(this.tabNavigationPageAO, "tabNavigationPageAO");
            this.tabNavigationPageAO.Controls.Add(this.panelControlAOSet);
            this.tabNavigationPageAO.Name = "tabNavigationPageAO";
            this.tabNavigationPageAO.Tag = "AO";
            // 
            // panelControlAOSet
            // 
            resources.ApplyResources(this.panelControlAOSet, "panelControlAOSet");
            this.panelControlAOSet.Controls.Add(this.memoExEditAODesc);
            this.panelControlAOSet.Controls.Add(this.comboBoxEditAODesc);
            this.panelControlAOSet.Controls.Add(this.textEditAOCOVTime);
            this.panelControlAOSet.Controls.Add(this.labelControlAOCOVTime);
            this.panelControlAOSet.Controls.Add(this.textEditAOCOVInc);
            this.panelControlAOSet.Controls.Add(this.labelControlAOCOVInc);
            this.panelControlAOSet.Controls.Add(this.comboBoxEditAODevType);
            this.panelControlAOSet.Controls.Add(this.comboBoxEditAOUnit);
            this.panelControlAOSet.Controls.Add(this.textEditAOReDft);
            this.panelControlAOSet.Controls.Add(this.labelControlAODesc);
            this.panelControlAOSet.Controls.Add(this.textEditAOResolution);
            this.panelControlAOSet.Controls.Add(this.textEditAOMinValue);
            this.panelControlAOSet.Controls.Add(this.textEditAOMaxValue);
            this.panelControlAOSet.Controls.Add(this.comboBoxEditAOOutSer);
            this.panelControlAOSet.Controls.Add(this.comboBoxEditAODevBind);
            this.panelControlAOSet.Controls.Add(this.textEditAOName);
            this.panelControlAOSet.Controls.Add(this.labelControlAOReDft);
            this.panelControlAOSet.Controls.Add(this.labelControlAOUnit);
            this.panelControlAOSet.Controls.Add(this.labelControlAOResolution);
            this.panelControlAOSet.Controls.Add(this.labelControlAOMax);
            this.panelControlAOSet.Controls.Add(this.labelControlAOMin);
            this.panelControlAOSet.Controls.Add(this.labelControlAOOutSer);
            this.panelControlAOSet.Controls.Add(this.labelControlAODevBind);
            this.panelControlAOSet.Controls.Add(this.labelControlAODevType);
            this.panelControlAOSet.Controls.Add(this.labelControlAOName);
            this.panelControlAOSet.Name = "panelControlAOSet";
            // 
            // memoExEditAODesc
            // 
            resources.ApplyResources(this.memoExEditAODesc, "memoExEditAODesc");
            this.memoExEditAODesc.Name = "memoExEditAODesc";
            this.memoExEditAODesc.Properties.AllowFocused = false;
            this.memoExEditAODesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoExEditAODesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditAODesc.Properties.Buttons"))), resources.GetString("memoExEditAODesc.Properties.Buttons1"), ((int)(resources.GetObject("memoExEditAODesc.Properties.Buttons2"))), ((bool)(resources.GetObject("memoExEditAODesc.Properties.Buttons3"))), ((bool)(resources.GetObject("memoExEditAODesc.Properties.Buttons4"))), ((bool)(resources.GetObject("memoExEditAODesc.Properties.Buttons5"))), new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), resources.GetString("memoExEditAODesc.Properties.Buttons6"), resources.GetObject("memoExEditAODesc.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("memoExEditAODesc.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("memoExEditAODesc.Properties.Buttons9"))))});
            this.memoExEditAODesc.Properties.ShowIcon = false;
            this.memoExEditAODesc.Tag = "Desc";
            // 
            // comboBoxEditAODesc
            // 
            resources.ApplyResources(this.comboBoxEditAODesc, "comboBoxEditAODesc");
            this.comboBoxEditAODesc.Name = "comboBoxEditAODesc";
            this.comboBoxEditAODesc.Properties.AllowFocused = false;
            this.comboBoxEditAODesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAODesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAODesc.Properties.Buttons"))))});
            this.comboBoxEditAODesc.Properties.DropDownRows = 20;
            this.comboBoxEditAODesc.Tag = "";
            this.comboBoxEditAODesc.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditAODesc_QueryPopUp);
            this.comboBoxEditAODesc.EditValueChanged += new System.EventHandler(this.comboBoxEditAODesc_EditValueChanged);
            // 
            // textEditAOCOVTime
            // 
            resources.ApplyResources(this.textEditAOCOVTime, "textEditAOCOVTime");
            this.textEditAOCOVTime.Name = "textEditAOCOVTime";
            this.textEditAOCOVTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAOCOVTime.Tag = "COVTime";
            // 
            // labelControlAOCOVTime
            // 
            resources.ApplyResources(this.labelControlAOCOVTime, "labelControlAOCOVTime");
            this.labelControlAOCOVTime.Name = "labelControlAOCOVTime";
            // 
            // textEditAOCOVInc
            // 
            resources.ApplyResources(this.textEditAOCOVInc, "textEditAOCOVInc");
            this.textEditAOCOVInc.Name = "textEditAOCOVInc";
            this.textEditAOCOVInc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAOCOVInc.Tag = "COVInc";
            // 
            // labelControlAOCOVInc
            // 
            resources.ApplyResources(this.labelControlAOCOVInc, "labelControlAOCOVInc");
            this.labelControlAOCOVInc.Name = "labelControlAOCOVInc";
            // 
            // comboBoxEditAODevType
            // 
            resources.ApplyResources(this.comboBoxEditAODevType, "comboBoxEditAODevType");
            this.comboBoxEditAODevType.Name = "comboBoxEditAODevType";
            this.comboBoxEditAODevType.Properties.AllowFocused = false;
            this.comboBoxEditAODevType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAODevType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAODevType.Properties.Buttons"))))});
            this.comboBoxEditAODevType.Properties.DropDownRows = 20;
            this.comboBoxEditAODevType.Tag = "DevType";
            this.comboBoxEditAODevType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditAODevType_QueryPopUp);
            // 
            // comboBoxEditAOUnit
            // 
            resources.ApplyResources(this.comboBoxEditAOUnit, "comboBoxEditAOUnit");
            this.comboBoxEditAOUnit.Name = "comboBoxEditAOUnit";
            this.comboBoxEditAOUnit.Properties.AllowFocused = false;
            this.comboBoxEditAOUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAOUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAOUnit.Properties.Buttons"))))});
            this.comboBoxEditAOUnit.Properties.DropDownRows = 20;
            this.comboBoxEditAOUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAOUnit.Tag = "Unit";
            this.comboBoxEditAOUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditAOUnit_SelectedIndexChanged);
            // 
            // textEditAOReDft
            // 
            resources.ApplyResources(this.textEditAOReDft, "textEditAOReDft");
            this.textEditAOReDft.Name = "textEditAOReDft";
            this.textEditAOReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAOReDft.Tag = "ReDft";
            // 
            // labelControlAODesc
            // 
            resources.ApplyResources(this.labelControlAODesc, "labelControlAODesc");
            this.labelControlAODesc.Name = "labelControlAODesc";
            // 
            // textEditAOResolution
            // 
            resources.ApplyResources(this.textEditAOResolution, "textEditAOResolution");
            this.textEditAOResolution.Name = "textEditAOResolution";
            this.textEditAOResolution.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAOResolution.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditAOResolution.Properties.MaskSettings.Set("mask", "n3");
            this.textEditAOResolution.Tag = "Resolution";
            // 
            // textEditAOMinValue
            // 
            resources.ApplyResources(this.textEditAOMinValue, "textEditAOMinValue");
            this.textEditAOMinValue.Name = "textEditAOMinValue";
            this.textEditAOMinValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAOMinValue.Tag = "MinValue";
            // 
            // textEditAOMaxValue
            // 
            resources.ApplyResources(this.textEditAOMaxValue, "textEditAOMaxValue");
            this.textEditAOMaxValue.Name = "textEditAOMaxValue";
            this.textEditAOMaxValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAOMaxValue.Tag = "MaxValue";
            // 
            // comboBoxEditAOOutSer
            // 
            resources.ApplyResources(this.comboBoxEditAOOutSer, "comboBoxEditAOOutSer");
            this.comboBoxEditAOOutSer.Name = "comboBoxEditAOOutSer";
            this.comboBoxEditAOOutSer.Properties.AllowFocused = false;
            this.comboBoxEditAOOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAOOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAOOutSer.Properties.Buttons"))))});
            this.comboBoxEditAOOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditAOOutSer.Properties.Items"),
            resources.GetString("comboBoxEditAOOutSer.Properties.Items1")});
            this.comboBoxEditAOOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditAODevBind
            // 
            resources.ApplyResources(this.comboBoxEditAODevBind, "comboBoxEditAODevBind");
            this.comboBoxEditAODevBind.Name = "comboBoxEditAODevBind";
            this.comboBoxEditAODevBind.Properties.AllowFocused = false;
            this.comboBoxEditAODevBind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditAODevBind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAODevBind.Properties.Buttons"))))});
            this.comboBoxEditAODevBind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAODevBind.Tag = "";
            // 
            // textEditAOName
            // 
            resources.ApplyResources(this.textEditAOName, "textEditAOName");
            this.textEditAOName.Name = "textEditAOName";
            this.textEditAOName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAOName.Tag = "Name";
            // 
            // labelControlAOReDft
            // 
            resources.ApplyResources(this.labelControlAOReDft, "labelControlAOReDft");
            this.labelControlAOReDft.Name = "labelControlAOReDft";
            // 
            // labelControlAOUnit
            // 
            resources.ApplyResources(this.labelControlAOUnit, "labelControlAOUnit");
            this.labelControlAOUnit.Name = "labelControlAOUnit";
            // 
            // labelControlAOResolution
            // 
            resources.ApplyResources(this.labelControlAOResolution, "labelControlAOResolution");
            this.labelControlAOResolution.Name = "labelControlAOResolution";
            // 
            // labelControlAOMax
            // 
            resources.ApplyResources(this.labelControlAOMax, "labelControlAOMax");
            this.labelControlAOMax.Name = "labelControlAOMax";
            // 
            // labelControlAOMin
            // 
            resources.ApplyResources(this.labelControlAOMin, "labelControlAOMin");
            this.labelControlAOMin.Name = "labelControlAOMin";
            // 
            // labelControlAOOutSer
            // 
            resources.ApplyResources(this.labelControlAOOutSer, "labelControlAOOutSer");
            this.labelControlAOOutSer.Name = "labelControlAOOutSer";
            // 
            // labelControlAODevBind
            // 
            resources.ApplyResources(this.labelControlAODevBind, "labelControlAODevBind");
            this.labelControlAODevBind.Name = "labelControlAODevBind";
            // 
            // labelControlAODevType
            // 
            resources.ApplyResources(this.labelControlAODevType, "labelControlAODevType");
            this.labelControlAODevType.Name = "labelControlAODevType";
            // 
            // labelControlAOName
            // 
            resources.ApplyResources(this.labelControlAOName, "labelControlAOName");
            this.labelControlAOName.Name = "labelControlAOName";
            // 
            // ObjEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPaneObjs);
            this.Controls.Add(this.splitContainerControl);
            this.Name = "ObjEdit";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).EndInit();
            this.panelControlOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlObjs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewObjs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneObjs)).EndInit();
            this.tabPaneObjs.ResumeLayout(false);
            this.tabNavigationPageSCH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSCHSet)).EndInit();
            this.panelControlSCHSet.ResumeLayout(false);
            this.panelControlSCHSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSCHDftOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSCHRefObjs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditSCHExpect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditExpectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditSCHWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditWeekView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSCHEffDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSCHPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSCHOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditSCHDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSCHName.Properties)).EndInit();
            this.tabNavigationPagePGM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPGMSet)).EndInit();
            this.panelControlPGMSet.ResumeLayout(false);
            this.panelControlPGMSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProgramRefer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPGMInter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditPGMPgm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPGMOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPGMChge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditPGMDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPGMName.Properties)).EndInit();
            this.tabNavigationPageLOOP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLOOP)).EndInit();
            this.panelControlLOOP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLOOPPID)).EndInit();
            this.panelControlLOOPPID.ResumeLayout(false);
            this.panelControlLOOPPID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPOrgObj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPDObj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPIObj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPPObj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPSetObj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPInObj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPOutObj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPBias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLOOPDirect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLOOPSet)).EndInit();
            this.panelControlLOOPSet.ResumeLayout(false);
            this.panelControlLOOPSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPEnbObj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLOOPPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLOOPUpInter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLOOPOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditLOOPDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPName.Properties)).EndInit();
            this.tabNavigationPageAV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAVSet)).EndInit();
            this.panelControlAVSet.ResumeLayout(false);
            this.panelControlAVSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditAVDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAVDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditAVPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditAVTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVCOVTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVCOVInc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAVUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAVDevBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAVLSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVName.Properties)).EndInit();
            this.tabNavigationPageBI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBISet)).EndInit();
            this.panelControlBISet.ResumeLayout(false);
            this.panelControlBISet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditBIDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBIDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBIDevType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIMinOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIMinOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBIPolarity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBIOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBIDevBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIName.Properties)).EndInit();
            this.tabNavigationPageBO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBOSet)).EndInit();
            this.panelControlBOSet.ResumeLayout(false);
            this.panelControlBOSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditBODesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBODesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBODevType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOMinOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOMinOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBOPolarity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBOOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBODevBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOName.Properties)).EndInit();
            this.tabNavigationPageBV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBVSet)).EndInit();
            this.panelControlBVSet.ResumeLayout(false);
            this.panelControlBVSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditBVDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBVDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVMinOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVMinOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBVDevBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBVLSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVName.Properties)).EndInit();
            this.tabNavigationPageFILE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFileSet)).EndInit();
            this.panelControlFileSet.ResumeLayout(false);
            this.panelControlFileSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditFileContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFileSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFileType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditFileDesc.Properties)).EndInit();
            this.tabNavigationPageMV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMVSet)).EndInit();
            this.panelControlMVSet.ResumeLayout(false);
            this.panelControlMVSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditMVDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMVDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMVPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditMVPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditMVTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMVReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMVStates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMVTooltip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMVDevBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMVLSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMVName.Properties)).EndInit();
            this.tabNavigationPageACC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlACCSet)).EndInit();
            this.panelControlACCSet.ResumeLayout(false);
            this.panelControlACCSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditACCDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCLSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCDevType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCDevBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCName.Properties)).EndInit();
            this.tabNavigationPageTrendlog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStop.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIntervalOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrendlogBufferSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrendlogInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStopWF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAlignInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrendlogRefer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrendlogName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditTrendlogDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrendLogDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrendlogEnable.Properties)).EndInit();
            this.tabNavigationPageAI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAISet)).EndInit();
            this.panelControlAISet.ResumeLayout(false);
            this.panelControlAISet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditAIDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAIDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAICOVTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAICOVInc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAIDevType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAIUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAIResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAIMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAIMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAIOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAIDevBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAIName.Properties)).EndInit();
            this.tabNavigationPageAO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAOSet)).EndInit();
            this.panelControlAOSet.ResumeLayout(false);
            this.panelControlAOSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditAODesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAODesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOCOVTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOCOVInc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAODevType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAOUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAOOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAODevBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOName.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

#pragma warning restore 1591
