/*
 * A DevExpress panel that shows the properties of one device object and writes changes back
 * through the DevMgr singleton, using the device and object ids held by the base class.
 * RefreshProps reads all properties as a string dictionary keyed by property name and fills the
 * controls. The Out Of Service, polarity and Save handlers each send one change and then call
 * RefreshProps again, so the panel always shows what the device returns. A present value can be
 * saved only while Out Of Service is on, because only then does RefreshProps make the
 * present-value box editable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using CALTATIA;
using SYLETIX;

namespace NORTANIX
{
    public partial class ObjMV : ObjModel
    {
        /// <summary>
        /// InitializeComponent has to run first, because the lines after it write to controls that
        /// it creates. The first load passes false on to the base RefreshProps.
        /// </summary>
        public ObjMV(uint devid, uint objid, uint userid, string strBind)
             : base(devid, objid, userid)
        {
            InitializeComponent();
            labelControlType.Text = ObjHelper.ObjId2Str(mUserID);

            textEditBind.Text = strBind;
            RefreshProps(false);
        }

        public override void RefreshProps(bool isUpLeft = true)
        {
            // A null or empty result disables the whole panel and returns early, so the controls
            // keep their previous contents. Every key read below must be present in the
            // dictionary, because the indexer throws when a key is missing.
            Dictionary<string, string> propsValue = DevMgr.GetInstance().GetMvProps(mDevID, mUserID);
            if (propsValue == null || propsValue.Count <= 0)
            {
                Enabled = false;
                return;
            }
            else
                Enabled = true;

            //基本属性刷新
            textEditName.Text = propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            // This raw value is overwritten further down when state texts exist.
            comboBoxEditPresValue.Text = propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)];
            memoEditDesc.Text = propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)];
            textEditReliable.Text = ObjHelper.Localize(propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY)]);
            textEditEventState.Text = ObjHelper.Localize(propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE)]);

            
            textEditReDft.Text = propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELINQUISH_DEFAULT)]; 

            bool isOutSer = Convert.ToBoolean(propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)]);
            // The handler is detached while the index is set from device data. Otherwise this
            // programmatic change would call SetObjOutSer and start a new RefreshProps.
            comboBoxEditOutSer.SelectedIndexChanged -= new EventHandler(comboBoxEditOutSer_SelectedIndexChanged);
            comboBoxEditOutSer.SelectedIndex = (isOutSer ? 1 : 0);
            comboBoxEditOutSer.SelectedIndexChanged += new EventHandler(comboBoxEditOutSer_SelectedIndexChanged);
            // The present value can be typed only while out of service. The Save handler checks
            // this same style to decide whether to refuse.
            comboBoxEditPresValue.Properties.TextEditStyle = (isOutSer ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor);

            comboBoxEditPresValue.Properties.Items.Clear();
            // Each ';'-separated entry becomes one row, and row i stands for priority i+1. A row
            // is the shown value padded to 24 characters followed by the localized word
            // "Priority", the two-digit number and its name, for example "Priority03(...)" for i =
            // 2.
            string[] priority = propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_ARRAY)].Replace("],[", " ").Split(';');
            for (int i = 0; i < priority.Length; i++)
            {
                string str = DevMgr.str2ShowText(ObjHelper.GetObjType(mUserID), priority[i], null);
                string num = LanguageHelper.Globalization("Priority") + (i + 1).ToString("D2") + "(" + ObjHelper.priority2Str((uint)(i + 1)) + ")";
                comboBoxEditPresValue.Properties.Items.Add(LibHelper.PadRightEx(str, 24) + num);
            }

            // State texts are used only when the device reports something other than the localized
            // "null".
            if (propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_STATE_TEXT)] != LanguageHelper.Globalization("null"))
            {
                string[] texts = propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_STATE_TEXT)].Split(';');

                textEditStateNum.Text = propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_NUMBER_OF_STATES)];
                comboBoxEditStateText.Properties.Items.Clear();
                comboBoxEditStateText.Properties.Items.AddRange(texts);
                comboBoxEditStateText.SelectedIndex = 0;

                List<string> stateText = texts.ToList();
                // Inserting an empty entry at index 0 shifts the list by one, so the first state
                // text sits at index 1 when the present value is turned into its text.
                stateText.Insert(0, "");
                comboBoxEditPresValue.Text = DevMgr.str2ShowText(ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE, propsValue[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)], stateText);
            }

            // Shows the time of this refresh.
            labelControlTime.Text = DateTime.Now.ToLongTimeString();

            base.RefreshProps(isUpLeft);
        }
        #region 需要自己加的函数
        /// <summary>
        /// Both lists are in priority order, so picking a row in the value list selects the same
        /// slot in the priority box.
        /// </summary>
        private void comboBoxEditPresValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBoxEdit).SelectedIndex >= 0)
                comboBoxEditPriority.SelectedIndex = (sender as ComboBoxEdit).SelectedIndex;
        }

        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            RefreshProps();
        }

        private void comboBoxEditOutSer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 means out of service, the same mapping RefreshProps uses when it sets this
            // box.
            bool isOutSer = (sender as ComboBoxEdit).SelectedIndex == 1;
            DevMgr.GetInstance().SetObjOutSer(mDevID, mUserID, isOutSer);
            RefreshProps();
        }

        private void comboBoxEditPolarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            int polarity = (sender as ComboBoxEdit).SelectedIndex;
            DevMgr.GetInstance().SetObjPolarity(mDevID, mUserID, polarity);
            RefreshProps();
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // Refuses to save while the value box is read-only, that is, while the object is in
            // service.
            if (comboBoxEditPresValue.Properties.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor)
            {
                LogHelper.Error(typeof(ObjMV), "Please enbale the out of service first, and then save the settings", LanguageHelper.Globalization("Property List") + "-" + labelControlType.Text);
                return;
            }

            string val = comboBoxEditPresValue.Text.Trim();
            // The priority is the selected index plus one. With no selection the index is -1 and
            // the cast gives 0.
            BacEnum.BACNET_OBJECT_PRIORITY priority = (BacEnum.BACNET_OBJECT_PRIORITY)(comboBoxEditPriority.SelectedIndex + 1);
            // An empty entry, or the word "null" (localized or in any letter case), clears the
            // value at the chosen priority instead of writing a number.
            if (string.IsNullOrEmpty(val) || val == LanguageHelper.Globalization("null") || val.ToLower() == "null")
            {
                DevMgr.GetInstance().SetPresValueNull(mDevID, mUserID, priority);
                RefreshProps();
            }
            else
            {
                // Any other entry must pass the unsigned check before it is converted and written
                // at the chosen priority.
                if (!LibHelper.IsUnsign(val))
                {
                    LogHelper.Error(typeof(ObjMV), LanguageHelper.Globalization("The current value must be a positive integer, please try again"), LanguageHelper.Globalization("Property List") + "-" + labelControlType.Text);
                    return;
                }

                DevMgr.GetInstance().SetPresValue(mDevID, mUserID, Convert.ToUInt32(val.Replace(',', '.').Trim()), priority);
                RefreshProps();
            }
        }

        /// <summary>
        /// After a row is picked, only the text before the first space is kept, which removes the
        /// padding and the priority label. For example, "3" followed by spaces and
        /// "Priority03(...)" becomes "3", so Save reads only the value.
        /// </summary>
        private void comboBoxEditPresValue_SelectedValueChanged(object sender, EventArgs e)
        {
            string strText = (sender as ComboBoxEdit).Text.Split(' ')[0];
            (sender as ComboBoxEdit).Text = strText;
        }

        #endregion

        /// <summary>
        /// Disposes the designer components before the base class is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 自动生成

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjMV));
            this.labelControlReDft = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEventEnable = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTimeDelay = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNotifyClass = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReflash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlOutSer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlReliable = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEventState = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBind = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPresValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlList = new DevExpress.XtraEditors.LabelControl();
            this.textEditReDft = new DevExpress.XtraEditors.TextEdit();
            this.radioGroupChoose = new DevExpress.XtraEditors.RadioGroup();
            this.textEditTimedelay = new DevExpress.XtraEditors.TextEdit();
            this.textEditNotifyClass = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditPresValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditReliable = new DevExpress.XtraEditors.TextEdit();
            this.textEditEventState = new DevExpress.XtraEditors.TextEdit();
            this.textEditBind = new DevExpress.XtraEditors.TextEdit();
            this.memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlStateText = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditStateText = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditStateNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControlStateNum = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChoose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTimedelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotifyClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPresValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReliable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEventState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStateNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlReDft
            // 
            resources.ApplyResources(this.labelControlReDft, "labelControlReDft");
            this.labelControlReDft.Name = "labelControlReDft";
            // 
            // labelControlEventEnable
            // 
            resources.ApplyResources(this.labelControlEventEnable, "labelControlEventEnable");
            this.labelControlEventEnable.Name = "labelControlEventEnable";
            // 
            // labelControlTimeDelay
            // 
            resources.ApplyResources(this.labelControlTimeDelay, "labelControlTimeDelay");
            this.labelControlTimeDelay.Name = "labelControlTimeDelay";
            // 
            // labelControlNotifyClass
            // 
            resources.ApplyResources(this.labelControlNotifyClass, "labelControlNotifyClass");
            this.labelControlNotifyClass.Name = "labelControlNotifyClass";
            // 
            // labelControlTime
            // 
            resources.ApplyResources(this.labelControlTime, "labelControlTime");
            this.labelControlTime.Name = "labelControlTime";
            // 
            // simpleButtonSave
            // 
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonReflash
            // 
            resources.ApplyResources(this.simpleButtonReflash, "simpleButtonReflash");
            this.simpleButtonReflash.AllowFocus = false;
            this.simpleButtonReflash.Name = "simpleButtonReflash";
            this.simpleButtonReflash.Click += new System.EventHandler(this.simpleButtonReflash_Click);
            // 
            // labelControlOutSer
            // 
            resources.ApplyResources(this.labelControlOutSer, "labelControlOutSer");
            this.labelControlOutSer.Name = "labelControlOutSer";
            // 
            // labelControlReliable
            // 
            resources.ApplyResources(this.labelControlReliable, "labelControlReliable");
            this.labelControlReliable.Name = "labelControlReliable";
            // 
            // labelControlEventState
            // 
            resources.ApplyResources(this.labelControlEventState, "labelControlEventState");
            this.labelControlEventState.Name = "labelControlEventState";
            // 
            // labelControlBind
            // 
            resources.ApplyResources(this.labelControlBind, "labelControlBind");
            this.labelControlBind.Name = "labelControlBind";
            // 
            // labelControlDesc
            // 
            resources.ApplyResources(this.labelControlDesc, "labelControlDesc");
            this.labelControlDesc.Name = "labelControlDesc";
            // 
            // labelControlPresValue
            // 
            resources.ApplyResources(this.labelControlPresValue, "labelControlPresValue");
            this.labelControlPresValue.Name = "labelControlPresValue";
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
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlList
            // 
            resources.ApplyResources(this.labelControlList, "labelControlList");
            this.labelControlList.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlList.Appearance.Font")));
            this.labelControlList.Appearance.Options.UseFont = true;
            this.labelControlList.Name = "labelControlList";
            // 
            // textEditReDft
            // 
            resources.ApplyResources(this.textEditReDft, "textEditReDft");
            this.textEditReDft.Name = "textEditReDft";
            this.textEditReDft.Properties.AllowFocused = false;
            this.textEditReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditReDft.Properties.ReadOnly = true;
            this.textEditReDft.Properties.UseReadOnlyAppearance = false;
            // 
            // radioGroupChoose
            // 
            resources.ApplyResources(this.radioGroupChoose, "radioGroupChoose");
            this.radioGroupChoose.Name = "radioGroupChoose";
            this.radioGroupChoose.Properties.AllowFocused = false;
            this.radioGroupChoose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupChoose.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupChoose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.radioGroupChoose.Properties.Columns = 3;
            this.radioGroupChoose.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupChoose.Properties.Items"))), resources.GetString("radioGroupChoose.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupChoose.Properties.Items2"))), resources.GetString("radioGroupChoose.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupChoose.Properties.Items4"))), resources.GetString("radioGroupChoose.Properties.Items5"))});
            // 
            // textEditTimedelay
            // 
            resources.ApplyResources(this.textEditTimedelay, "textEditTimedelay");
            this.textEditTimedelay.Name = "textEditTimedelay";
            this.textEditTimedelay.Properties.AllowFocused = false;
            this.textEditTimedelay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditTimedelay.Properties.ReadOnly = true;
            this.textEditTimedelay.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditNotifyClass
            // 
            resources.ApplyResources(this.textEditNotifyClass, "textEditNotifyClass");
            this.textEditNotifyClass.Name = "textEditNotifyClass";
            this.textEditNotifyClass.Properties.AllowFocused = false;
            this.textEditNotifyClass.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditNotifyClass.Properties.ReadOnly = true;
            this.textEditNotifyClass.Properties.UseReadOnlyAppearance = false;
            // 
            // comboBoxEditPresValue
            // 
            resources.ApplyResources(this.comboBoxEditPresValue, "comboBoxEditPresValue");
            this.comboBoxEditPresValue.Name = "comboBoxEditPresValue";
            this.comboBoxEditPresValue.Properties.AllowFocused = false;
            this.comboBoxEditPresValue.Properties.AutoComplete = false;
            this.comboBoxEditPresValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.comboBoxEditPresValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPresValue.Properties.Buttons"))))});
            this.comboBoxEditPresValue.Properties.DropDownRows = 16;
            this.comboBoxEditPresValue.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPresValue_SelectedIndexChanged);
            this.comboBoxEditPresValue.SelectedValueChanged += new System.EventHandler(this.comboBoxEditPresValue_SelectedValueChanged);
            // 
            // comboBoxEditPriority
            // 
            resources.ApplyResources(this.comboBoxEditPriority, "comboBoxEditPriority");
            this.comboBoxEditPriority.Name = "comboBoxEditPriority";
            this.comboBoxEditPriority.Properties.AllowFocused = false;
            this.comboBoxEditPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.comboBoxEditPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPriority.Properties.Buttons"))))});
            this.comboBoxEditPriority.Properties.DropDownRows = 16;
            this.comboBoxEditPriority.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPriority.Properties.Items"),
            resources.GetString("comboBoxEditPriority.Properties.Items1"),
            resources.GetString("comboBoxEditPriority.Properties.Items2"),
            resources.GetString("comboBoxEditPriority.Properties.Items3"),
            resources.GetString("comboBoxEditPriority.Properties.Items4"),
            resources.GetString("comboBoxEditPriority.Properties.Items5"),
            resources.GetString("comboBoxEditPriority.Properties.Items6"),
            resources.GetString("comboBoxEditPriority.Properties.Items7"),
            resources.GetString("comboBoxEditPriority.Properties.Items8"),
            resources.GetString("comboBoxEditPriority.Properties.Items9"),
            resources.GetString("comboBoxEditPriority.Properties.Items10"),
            resources.GetString("comboBoxEditPriority.Properties.Items11"),
            resources.GetString("comboBoxEditPriority.Properties.Items12"),
            resources.GetString("comboBoxEditPriority.Properties.Items13"),
            resources.GetString("comboBoxEditPriority.Properties.Items14"),
            resources.GetString("comboBoxEditPriority.Properties.Items15")});
            this.comboBoxEditPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditOutSer
            // 
            resources.ApplyResources(this.comboBoxEditOutSer, "comboBoxEditOutSer");
            this.comboBoxEditOutSer.Name = "comboBoxEditOutSer";
            this.comboBoxEditOutSer.Properties.AllowFocused = false;
            this.comboBoxEditOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.comboBoxEditOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditOutSer.Properties.Buttons"))))});
            this.comboBoxEditOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditOutSer.Properties.Items"),
            resources.GetString("comboBoxEditOutSer.Properties.Items1")});
            this.comboBoxEditOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditOutSer.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditOutSer.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditOutSer_SelectedIndexChanged);
            // 
            // textEditReliable
            // 
            resources.ApplyResources(this.textEditReliable, "textEditReliable");
            this.textEditReliable.Name = "textEditReliable";
            this.textEditReliable.Properties.AllowFocused = false;
            this.textEditReliable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditReliable.Properties.ReadOnly = true;
            this.textEditReliable.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditEventState
            // 
            resources.ApplyResources(this.textEditEventState, "textEditEventState");
            this.textEditEventState.Name = "textEditEventState";
            this.textEditEventState.Properties.AllowFocused = false;
            this.textEditEventState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditEventState.Properties.ReadOnly = true;
            this.textEditEventState.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditBind
            // 
            resources.ApplyResources(this.textEditBind, "textEditBind");
            this.textEditBind.Name = "textEditBind";
            this.textEditBind.Properties.AllowFocused = false;
            this.textEditBind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditBind.Properties.ReadOnly = true;
            this.textEditBind.Properties.UseReadOnlyAppearance = false;
            // 
            // memoEditDesc
            // 
            resources.ApplyResources(this.memoEditDesc, "memoEditDesc");
            this.memoEditDesc.Name = "memoEditDesc";
            this.memoEditDesc.Properties.AllowFocused = false;
            this.memoEditDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEditDesc.Properties.ReadOnly = true;
            this.memoEditDesc.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowFocused = false;
            this.textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditName.Properties.ReadOnly = true;
            this.textEditName.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlStateText
            // 
            resources.ApplyResources(this.labelControlStateText, "labelControlStateText");
            this.labelControlStateText.Name = "labelControlStateText";
            // 
            // comboBoxEditStateText
            // 
            resources.ApplyResources(this.comboBoxEditStateText, "comboBoxEditStateText");
            this.comboBoxEditStateText.Name = "comboBoxEditStateText";
            this.comboBoxEditStateText.Properties.AllowFocused = false;
            this.comboBoxEditStateText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.comboBoxEditStateText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditStateText.Properties.Buttons"))))});
            this.comboBoxEditStateText.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditStateText.Properties.UseReadOnlyAppearance = false;
            // 
            // textEditStateNum
            // 
            resources.ApplyResources(this.textEditStateNum, "textEditStateNum");
            this.textEditStateNum.Name = "textEditStateNum";
            this.textEditStateNum.Properties.AllowFocused = false;
            this.textEditStateNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditStateNum.Properties.ReadOnly = true;
            this.textEditStateNum.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlStateNum
            // 
            resources.ApplyResources(this.labelControlStateNum, "labelControlStateNum");
            this.labelControlStateNum.Name = "labelControlStateNum";
            // 
            // ObjMV
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditStateNum);
            this.Controls.Add(this.labelControlStateNum);
            this.Controls.Add(this.labelControlStateText);
            this.Controls.Add(this.comboBoxEditStateText);
            this.Controls.Add(this.textEditReDft);
            this.Controls.Add(this.labelControlReDft);
            this.Controls.Add(this.radioGroupChoose);
            this.Controls.Add(this.labelControlEventEnable);
            this.Controls.Add(this.textEditTimedelay);
            this.Controls.Add(this.labelControlTimeDelay);
            this.Controls.Add(this.textEditNotifyClass);
            this.Controls.Add(this.labelControlNotifyClass);
            this.Controls.Add(this.labelControlTime);
            this.Controls.Add(this.comboBoxEditPresValue);
            this.Controls.Add(this.comboBoxEditPriority);
            this.Controls.Add(this.simpleButtonSave);
            this.Controls.Add(this.simpleButtonReflash);
            this.Controls.Add(this.labelControlOutSer);
            this.Controls.Add(this.comboBoxEditOutSer);
            this.Controls.Add(this.textEditReliable);
            this.Controls.Add(this.textEditEventState);
            this.Controls.Add(this.labelControlReliable);
            this.Controls.Add(this.labelControlEventState);
            this.Controls.Add(this.textEditBind);
            this.Controls.Add(this.labelControlBind);
            this.Controls.Add(this.memoEditDesc);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlDesc);
            this.Controls.Add(this.labelControlPresValue);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.labelControlType);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.labelControlList);
            this.Name = "ObjMV";
            ((System.ComponentModel.ISupportInitialize)(this.textEditReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChoose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTimedelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNotifyClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPresValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReliable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEventState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStateNum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEditReDft;
        private DevExpress.XtraEditors.LabelControl labelControlReDft;
        private DevExpress.XtraEditors.RadioGroup radioGroupChoose;
        private DevExpress.XtraEditors.LabelControl labelControlEventEnable;
        private DevExpress.XtraEditors.TextEdit textEditTimedelay;
        private DevExpress.XtraEditors.LabelControl labelControlTimeDelay;
        private DevExpress.XtraEditors.TextEdit textEditNotifyClass;
        private DevExpress.XtraEditors.LabelControl labelControlNotifyClass;
        private DevExpress.XtraEditors.LabelControl labelControlTime;
        /// <summary>
        /// Holds one row per priority slot and also serves as the value input while out of service.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPresValue;
        /// <summary>
        /// Holds 16 fixed items from the resources; the selected index plus one is the priority
        /// used by Save.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReflash;
        private DevExpress.XtraEditors.LabelControl labelControlOutSer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOutSer;
        private DevExpress.XtraEditors.TextEdit textEditReliable;
        private DevExpress.XtraEditors.TextEdit textEditEventState;
        private DevExpress.XtraEditors.LabelControl labelControlReliable;
        private DevExpress.XtraEditors.LabelControl labelControlEventState;
        private DevExpress.XtraEditors.TextEdit textEditBind;
        private DevExpress.XtraEditors.LabelControl labelControlBind;
        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.LabelControl labelControlPresValue;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlList;
        private DevExpress.XtraEditors.LabelControl labelControlStateText;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStateText;
        private DevExpress.XtraEditors.TextEdit textEditStateNum;
        private DevExpress.XtraEditors.LabelControl labelControlStateNum;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
