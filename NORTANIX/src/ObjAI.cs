using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CALTATIA;
using PELNOZA;
using SYLETIX;

namespace NORTANIX
{
    /// <summary>
    /// 模拟量输入对象的属性页
    /// </summary>
    public class ObjAI : ObjModel
    {
        protected LabelControl labelControlType, labelControlTime;
        protected TextEdit textEditBind, textEditName, textEditPresValue, textEditDevType, textEditReliable,
            textEditUnit, textEditMax, textEditEventState;
        protected MemoEdit memoEditDesc;
        protected ComboBoxEdit comboBoxEditOutSer;
        protected SimpleButton simpleButtonReflash, simpleButtonSave;
        private TextEdit textEditMin, textEditResolution, textEditUpInter, textEditCOV;
        private TableLayoutPanel tablePanel;

        public ObjAI(uint devid, uint objid, uint userid, string strBind) : base(devid, objid, userid)
        {
            InitializeComponent();
            AddTypeRows();
            labelControlType.Text = ObjHelper.ObjId2Str(mUserID);
            textEditBind.Text = strBind;
            RefreshProps(false);
        }

        /// <summary>
        /// 本类型特有的属性行
        /// </summary>
        protected virtual void AddTypeRows()
        {
            textEditMin = AddRow("Min Value");
            textEditResolution = AddRow("Resolution");
            textEditUpInter = AddRow("Update Interval");
            textEditCOV = AddRow("COV Increment");
        }

        /// <summary>
        /// 读取属性, 返回 null 时页面不可用
        /// </summary>
        protected virtual Dictionary<string, string> GetProps()
        {
            return DevMgr.GetInstance().GetAiProps(mDevID, mUserID);
        }

        public override void RefreshProps(bool isUpLeft = true)
        {
            Dictionary<string, string> dict = GetProps();
            if (dict == null || dict.Count <= 0)
            {
                Enabled = false;
                return;
            }
            Enabled = true;
            ShowProps(dict);
            labelControlTime.Text = DateTime.Now.ToLongTimeString();
            base.RefreshProps(isUpLeft);
        }

        protected virtual void ShowProps(Dictionary<string, string> dict)
        {
            ShowCommon(dict);
            textEditMin.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MIN_PRES_VALUE)];
            textEditResolution.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RESOLUTION)];
            textEditUpInter.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_UPDATE_INTERVAL)];
            textEditCOV.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_COV_INCREMENT)];
        }

        protected void ShowCommon(Dictionary<string, string> dict)
        {
            textEditName.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            textEditPresValue.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)];
            memoEditDesc.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)];
            textEditDevType.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DEVICE_TYPE)];
            textEditReliable.Text = ObjHelper.Localize(dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY)]);
            textEditUnit.Text = UnitMgr.GetInstance().DftEName2CName(dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_UNITS)]);
            textEditMax.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MAX_PRES_VALUE)];
            textEditEventState.Text = ObjHelper.Localize(dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE)]);
            bool bIsOs = Convert.ToBoolean(dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)]);
            // The handler is unhooked while loading, so showing the device's state writes nothing.
            comboBoxEditOutSer.SelectedIndexChanged -= comboBoxEditOutSer_SelectedIndexChanged;
            comboBoxEditOutSer.SelectedIndex = bIsOs ? 1 : 0;
            comboBoxEditOutSer.SelectedIndexChanged += comboBoxEditOutSer_SelectedIndexChanged;
            // The present value is written only while the object is out of service.
            textEditPresValue.Properties.ReadOnly = !bIsOs;
        }

        private void comboBoxEditOutSer_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevMgr.GetInstance().SetObjOutSer(mDevID, mUserID, comboBoxEditOutSer.SelectedIndex == 1);
            RefreshProps();
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            if (textEditPresValue.Properties.ReadOnly)
            {
                LogHelper.Error(GetType(), "Please enbale the out of service first, and then save the settings", LanguageHelper.Globalization("Property List") + "-" + labelControlType.Text);
                return;
            }
            string strValue = textEditPresValue.Text.Trim();
            if (LibHelper.IsNumeric(strValue) == false)
            {
                LogHelper.Error(GetType(), "The present value must be a number, please try again", LanguageHelper.Globalization("Property List") + "-" + labelControlType.Text);
                return;
            }
            DevMgr.GetInstance().SetPresValue(mDevID, mUserID, Convert.ToDouble(strValue.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture), BacEnum.BACNET_OBJECT_PRIORITY.BACNET_NO_PRIORITY);
            RefreshProps();
        }

        /// <summary>
        /// 增加一行: 标签 + 只读文本框
        /// </summary>
        protected TextEdit AddRow(string caption, TextEdit edit = null)
        {
            edit = edit ?? new TextEdit();
            edit.Properties.ReadOnly = true;
            edit.Dock = DockStyle.Fill;
            tablePanel.Controls.Add(new LabelControl { Text = LanguageHelper.Globalization(caption), AutoSize = true, Anchor = AnchorStyles.Left }, 0, tablePanel.RowCount);
            tablePanel.Controls.Add(edit, 1, tablePanel.RowCount);
            tablePanel.RowCount++;
            return edit;
        }

        private void InitializeComponent()
        {
            tablePanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            tablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            tablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            labelControlType = new LabelControl { AutoSize = true };
            labelControlTime = new LabelControl { AutoSize = true };
            textEditBind = AddRow("Binding");
            tablePanel.Controls.Add(new LabelControl { Text = LanguageHelper.Globalization("Type"), AutoSize = true }, 0, tablePanel.RowCount);
            tablePanel.Controls.Add(labelControlType, 1, tablePanel.RowCount++);
            textEditName = AddRow("Name");
            textEditPresValue = AddRow("Present Value");
            memoEditDesc = (MemoEdit)AddRow("Description", new MemoEdit());
            textEditDevType = AddRow("Device Type");
            textEditReliable = AddRow("Reliability");
            textEditUnit = AddRow("Unit");
            textEditMax = AddRow("Max Value");
            textEditEventState = AddRow("Event State");
            comboBoxEditOutSer = new ComboBoxEdit { Dock = DockStyle.Fill };
            comboBoxEditOutSer.Properties.Items.AddRange(new object[] { LanguageHelper.Globalization("False"), LanguageHelper.Globalization("True") });
            comboBoxEditOutSer.SelectedIndexChanged += comboBoxEditOutSer_SelectedIndexChanged;
            tablePanel.Controls.Add(new LabelControl { Text = LanguageHelper.Globalization("Out Of Service"), AutoSize = true }, 0, tablePanel.RowCount);
            tablePanel.Controls.Add(comboBoxEditOutSer, 1, tablePanel.RowCount++);
            simpleButtonReflash = new SimpleButton { Text = LanguageHelper.Globalization("Refresh") };
            simpleButtonReflash.Click += (s, e) => RefreshProps();
            simpleButtonSave = new SimpleButton { Text = LanguageHelper.Globalization("Save") };
            simpleButtonSave.Click += simpleButtonSave_Click;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            buttons.Controls.AddRange(new Control[] { simpleButtonReflash, simpleButtonSave, labelControlTime });
            Controls.Add(tablePanel);
            Controls.Add(buttons);
            Size = new Size(360, 520);
        }
    }
}
