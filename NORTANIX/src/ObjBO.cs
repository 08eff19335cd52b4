/*
 * Shows and edits one object's properties, read as a string-keyed set of values from DevMgr and
 * written back through DevMgr calls. The constructor sets the header and bind text and then calls
 * RefreshProps, which fills the read-only fields, selects the combo boxes with their change
 * handlers detached, and rebuilds the present-value drop-down with one entry per priority-array
 * slot. Every write path (out of service, polarity, save) calls DevMgr and then RefreshProps, so
 * the UI always shows what the device reports back. Saving a present value is only allowed while
 * out of service is on, because that is what switches the present-value box to an editable style.
 */
using DevExpress.XtraEditors;
using CALTATIA;
using SYLETIX;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using BACNET_PROPERTY_ID = SYLETIX.BacEnum.BACNET_PROPERTY_ID;
using BACNET_OBJECT_PRIORITY = SYLETIX.BacEnum.BACNET_OBJECT_PRIORITY;

namespace NORTANIX
{
    /// <summary>
    /// 二进制输出设备表
    /// </summary>
    public partial class ObjBO : ObjModel
    {
        /// <summary>
        /// userid is the object id used for the type label and all DevMgr lookups; strBind is only
        /// displayed. RefreshProps(false) passes false through to the base refresh.
        /// </summary>
        public ObjBO(uint devid, uint objid, uint userid, string strBind)
            : base(devid, objid, userid)
        {
            InitializeComponent();

            labelControlType.Text = ObjHelper.ObjId2Str(this.mUserID);
            textEditBind.Text = strBind;
            RefreshProps(false);
        }

        /// <summary>
        /// 刷新属性
        /// </summary>
        public override void RefreshProps(bool isUpLeft = true)
        {
            var props = DevMgr.GetInstance().GetBovProps(mDevID, this.mUserID);
            // With no properties returned, the whole control is disabled, so every editor and
            // button is inert until a later refresh succeeds.
            if (props == null || props.Count <= 0)
            {
                this.Enabled = false;
                return;
            }
            this.Enabled = true;

            this.textEditName.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            this.memoEditDesc.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_DESCRIPTION)];
            this.textEditDevType.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_DEVICE_TYPE)];
            this.textEditReliable.Text = ObjHelper.Localize(props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_RELIABILITY)]);
            this.textEditEventState.Text = ObjHelper.Localize(props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_EVENT_STATE)]);
            this.textEditActiveText.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT)];
            this.textEditInactiveText.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT)];
            // The change-of-state time is stored with ';' between its parts; replacing it with a
            // space shows it as one line.
            this.textEditChgeTime.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_CHANGE_OF_STATE_TIME)].Replace(";", " ");
            this.textEditChgeCount.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_CHANGE_OF_STATE_COUNT)];
            this.textEditChgeReset.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_TIME_OF_STATE_COUNT_RESET)];
            this.textEditActiveElapse.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_ELAPSED_ACTIVE_TIME)];
            this.textEditActiveReset.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_TIME_OF_ACTIVE_TIME_RESET)];
            this.textEditReDft.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_RELINQUISH_DEFAULT)];
            this.textEditActiveMin.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_MINIMUM_ON_TIME)];
            this.textEditInactiveMin.Text = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_MINIMUM_OFF_TIME)];

            // 数据节点：状态显示
            var presentValue = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)];
            // 根据设备当前状态，写入 UI控件-显示当前值
            if (presentValue == LanguageHelper.Globalization("on") || presentValue == "1")
                comboBoxEditPresValue.Text = textEditActiveText.Text;
            else
                comboBoxEditPresValue.Text = textEditInactiveText.Text;

            // 数据节点：基础属性 --> 手动控制使能
            bool outOfServe = Convert.ToBoolean(props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)]);
            // 根据设备当前状态，写入 UI控件-手动控制使能
            this.comboBoxEditOutSer.SelectedIndexChanged -= new System.EventHandler(this.comboBoxEditOutSer_SelectedIndexChanged);
            // Handlers are detached around this assignment. Otherwise setting the index would fire
            // comboBoxEditOutSer_SelectedIndexChanged, which writes to the device and calls
            // RefreshProps again. Index 1 means out of service.
            this.comboBoxEditOutSer.SelectedIndex = outOfServe ? 1 : 0;
            this.comboBoxEditOutSer.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditOutSer_SelectedIndexChanged);
            // 根据 手动调控使能 当前状态，打开/禁用 UI控件-显示值
            this.comboBoxEditPresValue.Properties.TextEditStyle = outOfServe ? TextEditStyles.Standard : TextEditStyles.DisableTextEditor;

            // 数据节点：基础属性 --> 极性
            var polarity = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_POLARITY)];
            // 根据设备当前状态，写入 UI控件-显示值极性
            this.comboBoxEditPolarity.SelectedIndexChanged -= new System.EventHandler(this.comboBoxEditPolarity_SelectedIndexChanged);
            // Any polarity other than "0" selects index 1.
            this.comboBoxEditPolarity.SelectedIndex = (polarity == "0" ? 0 : 1);
            this.comboBoxEditPolarity.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPolarity_SelectedIndexChanged);

            // 清空 下拉选项
            comboBoxEditPresValue.Properties.Items.Clear();

            // 数据节点：优先级列表
            var priorityArray = props[ObjHelper.prop2Str(BACNET_PROPERTY_ID.PROP_PRIORITY_ARRAY)];
            // Bracket pairs "],[" become spaces before splitting on ';', so each element is one
            // slot. For example, three ';'-separated slots give three drop-down items.
            var bieArray = priorityArray.Replace("],[", " ").Split(new char[] { ';' });
            for (int i = 0; i < bieArray.Length; i++)
            {
                // 根据不同的设备类型，转译不同的数值乱码
                var showText = DevMgr.str2ShowText(ObjHelper.GetObjType(mUserID), bieArray[i],
                    new List<string>() { textEditActiveText.Text, textEditInactiveText.Text });

                // 添加 对应优先级的下拉选项
                var pri = $@"{LanguageHelper.Globalization("Priority")}{(i + 1).ToString("D2")}({ObjHelper.priority2Str((uint)(i + 1))})";
                // Each item is the show text padded to 24 columns, then the label for its
                // priority. For example, slot i=2 gives priority 3, written "03", followed by the
                // priority2Str name in brackets.
                comboBoxEditPresValue.Properties.Items.Add(
                    $@"{LibHelper.PadRightEx(showText, 24)}{pri}"
                );
            }

            // Records the local time of the last successful refresh.
            this.labelControlTime.Text = DateTime.Now.ToLongTimeString();

            base.RefreshProps(isUpLeft);
        }

        /// <summary>
        /// 01-当前值-下拉选项
        /// </summary>
        private void comboBoxEditPresValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Typing in the box or clearing it leaves SelectedIndex at -1. Only a real selection
            // copies its index to comboBoxEditPriority, whose items are in the same 1-based
            // priority order.
            if ((sender as ComboBoxEdit).SelectedIndex < 0) return;
            // 根据选择的显示项的序号，写入对应优先级选项
            this.comboBoxEditPriority.SelectedIndex = (sender as ComboBoxEdit).SelectedIndex;
        }

        /// <summary>
        /// 刷新选择事件
        /// </summary>
        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            RefreshProps();
        }

        /// <summary>
        /// 进入/退出 设备对象测试执行模式
        /// </summary>
        private void comboBoxEditOutSer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 enters out of service and index 0 leaves it. The refresh that follows
            // re-reads the state and enables or disables typing in the present-value box.
            bool outOfServe = (sender as ComboBoxEdit).SelectedIndex == 1;
            DevMgr.GetInstance().SetObjOutSer(this.mDevID, this.mUserID, outOfServe);

            RefreshProps();
        }

        /// <summary>
        /// 设备对象，设置极性
        /// </summary>
        private void comboBoxEditPolarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index (0 or 1) is sent as the polarity value itself.
            int polarity = (sender as ComboBoxEdit).SelectedIndex;
            DevMgr.GetInstance().SetObjPolarity(this.mDevID, this.mUserID, polarity);

            RefreshProps();
        }

        /// <summary>
        /// 保存-手动输入 的设备值
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // RefreshProps sets DisableTextEditor whenever out of service is off, so this style
            // check is what blocks a save in that case.
            if (comboBoxEditPresValue.Properties.TextEditStyle == TextEditStyles.DisableTextEditor)
            {
                LogHelper.Error(typeof(ObjBO),
                    $"Please enbale the out of service first, and then save the settings",
                    $@"{LanguageHelper.Globalization("Property List")}-{this.labelControlType.Text}");
                return;
            }

            // After a drop-down pick, the SelectedValueChanged handler has already cut the text
            // down to its first word.
            var presValue = this.comboBoxEditPresValue.Text.Trim();
            // Priority is the 0-based selection plus one. For example, index 7 writes at priority
            // 8. With nothing selected, the index is -1, which gives 0.
            var prioritySel = (BACNET_OBJECT_PRIORITY)(comboBoxEditPriority.SelectedIndex + 1);

            // An empty text, the "空" literal, or "null" in any letter case clears the value at the
            // chosen priority instead of writing one.
            if(string.IsNullOrEmpty(presValue) || presValue=="空" || presValue.ToLower() == "null")
            {
                DevMgr.GetInstance().SetPresValueNull(this.mDevID,
                    this.mUserID, prioritySel);
                RefreshProps();
            }
            else if (presValue == LanguageHelper.Globalization("on") || presValue == "1")
            {
                // Both "1" and the localized "on" write 1.0 at the chosen priority.
                DevMgr.GetInstance().SetPresValue(this.mDevID,
                    this.mUserID, 1d, prioritySel);
                RefreshProps();
            }
            else if (presValue == LanguageHelper.Globalization("off") || presValue == "0")
            {
                // Both "0" and the localized "off" write 0.0.
                DevMgr.GetInstance().SetPresValue(this.mDevID,
                    this.mUserID, 0d, prioritySel);
                RefreshProps();
            }
            else
            {
                // Any other text is only logged. No refresh runs, so the typed text stays in the
                // box.
                LogHelper.Error(typeof(ObjBO), 
                    $"The present value format is wrong, please try again", 
                    $@"{LanguageHelper.Globalization("Property List")}-{this.labelControlType.Text}");
            }
        }

        /// <summary>
        /// 解决-中文双字符占用2个字符 导致显示效果错位的问题
        /// </summary>
        private void comboBoxEditPresValue_SelectedValueChanged(object sender, EventArgs e)
        {
            // Items are "show text + padding + priority label". Keeping only the text before the
            // first space leaves just the value in the box. For example, "On      Priority08(...)"
            // becomes "On".
            var showTexts = (sender as ComboBoxEdit).Text.Split(new char[] { ' ' });
            (sender as ComboBoxEdit).Text = showTexts[0];
        }
    }
}
