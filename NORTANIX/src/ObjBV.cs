/*
 * Shows one object's properties on a settings page and writes changes back through DevMgr.
 * RefreshProps fetches every property for the current device and object IDs as a string
 * dictionary, fills the read-only fields, and rebuilds the present-value list with one line per
 * priority-array slot. The event handlers write the out-of-service flag, the polarity, or a
 * present value (or a null) at a chosen priority, and then call RefreshProps so the page shows
 * what the device now reports. Every call uses mDevID and mUserID, which the base constructor
 * sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CALTATIA;
using SYLETIX;

namespace NORTANIX
{
    public partial class ObjBV : ObjModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="devid"></param>
        /// <param name="objid"></param>
        /// <param name="userid"></param>
        /// <param name="strBind"></param>
        public ObjBV(uint devid, uint objid, uint userid, string strBind)
            : base(devid, objid, userid)
        {
            // The designer builds every control here, so this must run before any control field
            // below is used.
            InitializeComponent();

            //根据对象获得文本类型
            labelControlType.Text = SYLETIX.ObjHelper.ObjId2Str(this.mUserID);
            textEditBind.Text = strBind;
            // Keeps the user from changing polarity on this page, because that combo's handler
            // writes the polarity straight to the device.
            comboBoxEditPolarity.Enabled = false;
            // Passes false for isUpLeft to the base refresh; the button and the handlers use the
            // default of true.
            RefreshProps(false);
        }

        #region 配置页面所有控件改变后调用
        /// <summary>
        /// 数据
        /// </summary>
        public override void RefreshProps(bool isUpLeft = true)
        {
            Dictionary<string, string> Props = DevMgr.GetInstance().GetBovProps(this.mDevID, this.mUserID);

            // A null or empty dictionary disables the whole page and returns before any key
            // lookup. Past this check, every property key read below must exist in the dictionary,
            // or the indexer throws.
            if (Props == null || Props.Count <= 0)
            {
                this.Enabled = false;
                return;
            }

            this.Enabled = true;

            //名称
            textEditName.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            //备注
            memoEditDesc.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)];

            textEditDevType.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DEVICE_TYPE)];//设备类型

            textEditReliable.Text = ObjHelper.Localize(Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY)]);
            //事件状态
            textEditEventState.Text = ObjHelper.Localize(Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE)]);

            // Both state texts are loaded first because the present-value text and every priority
            // line below reuse them.
            textEditActiveText.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT)];//开
            textEditInactiveText.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT)];//关

           

            //状态变化时间
            textEditChgeTime.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_CHANGE_OF_STATE_TIME)].Replace(";", " ");

            //变化次数
            textEditChgeCount.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_CHANGE_OF_STATE_COUNT)];

            //变化复位
            textEditChgeReset.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_TIME_OF_STATE_COUNT_RESET)];
            //持续时间
            textEditActiveElapse.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ELAPSED_ACTIVE_TIME)];

            //活动复位
            textEditActiveReset.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_TIME_OF_ACTIVE_TIME_RESET)];

            //默认值
            textEditReDft.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELINQUISH_DEFAULT)];
            

            //最短开启时间
            textEditActiveMin.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MINIMUM_ON_TIME)];
            //最短关闭时间
            textEditInactiveMin.Text = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MINIMUM_OFF_TIME)];

            //现行值
            string PresValue = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)];

            //当前值
            if (PresValue == LanguageHelper.Globalization("on") || PresValue == "1")
                comboBoxEditPresValue.Text = textEditActiveText.Text;
            else
                comboBoxEditPresValue.Text = textEditInactiveText.Text;

            //获取开关状态
            bool isServer = Convert.ToBoolean(Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)]);
            // Detaches the handler so setting the index from code does not call SetObjOutSer and
            // re-enter RefreshProps.
            comboBoxEditOutSer.SelectedIndexChanged -= new System.EventHandler(this.comboBoxEditOutSer_SelectedIndexChanged);
            // Index 1 means out of service is true and index 0 means false, the same mapping the
            // handler uses.
            comboBoxEditOutSer.SelectedIndex = (isServer ? 1 : 0);
            comboBoxEditOutSer.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditOutSer_SelectedIndexChanged);
            //当out_of_service关闭的情况下，现行值不可以编辑
            comboBoxEditPresValue.Properties.TextEditStyle = isServer ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            string strPolarity = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_POLARITY)];
            //内容
            comboBoxEditPresValue.Properties.Items.Clear();
            // Each ';'-separated piece becomes one slot. For example, "a;b" gives two entries,
            // listed as priorities 01 and 02.
            string[] strNums = Props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_ARRAY)].Replace("],[", " ").Split(';');
            //Boolean类型需要进行值的映射
            for (int i = 0; i < strNums.Length; i++)
            {
                //保存对应的文本
                string strShowText = DevMgr.str2ShowText(ObjHelper.GetObjType(this.mUserID), strNums[i], new List<string>() { textEditActiveText.Text, textEditInactiveText.Text });

                // The slot number is i + 1 shown with two digits, so i = 0 gives "01".
                string strPriorityText = LanguageHelper.Globalization("Priority") + (i + 1).ToString("D2") + "(" + ObjHelper.priority2Str((uint)(i + 1)) + ")";
                // Pads the value text to 24 characters so the priority labels line up. Item i
                // matches priority i + 1, which the index handler relies on.
                comboBoxEditPresValue.Properties.Items.Add(LibHelper.PadRightEx(strShowText, 24) + strPriorityText);

               
            }

            // Shows when the page was last refreshed.
            labelControlTime.Text = DateTime.Now.ToLongTimeString();

            base.RefreshProps(isUpLeft);
        }
        #endregion


        #region 页面控件事件

        /// <summary>
        ///  下拉菜单事件。选中现行值的状态，自动选中优先级，规定直观性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditPresValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 when the text is typed in rather than picked. Otherwise it is copied
            // to the priority combo, because present-value item i matches priority item i.
            if ((sender as ComboBoxEdit).SelectedIndex >= 0)
                comboBoxEditPriority.SelectedIndex = (sender as ComboBoxEdit).SelectedIndex;
        }

        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            RefreshProps();
        }

        private void comboBoxEditOutSer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 means out of service, matching the mapping RefreshProps uses.
            bool isServer = (sender as ComboBoxEdit).SelectedIndex == 1;

            //设备对象的out_serviece为true，则将当前对象的status设置为1
            DevMgr.GetInstance().SetObjOutSer(mDevID, mUserID, isServer);

            // The refresh also switches the present-value editor between editable and locked to
            // match the new flag.
            RefreshProps();
        }
        private void comboBoxEditPolarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            int polarity = (sender as ComboBoxEdit).SelectedIndex;
            // The selected index is sent as the polarity value as it is.
            DevMgr.GetInstance().SetObjPolarity(mDevID, mUserID, polarity);
            RefreshProps();
        }
        /// <summary>
        /// 保存设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // RefreshProps leaves the editor enabled only when out of service is true. Otherwise
            // this logs an error and returns without writing anything.
            if (comboBoxEditPresValue.Properties.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor)
            {
                LogHelper.Error(typeof(ObjBV), "Please enbale the out of service first, and then save the settings", LanguageHelper.Globalization("Property List")
                     + "-" + this.labelControlType.Text);
                return;
            }
            //用户输入的值
            string strPresValue = this.comboBoxEditPresValue.Text.Trim();

            //用户选择的优先级
            var priority = (BacEnum.BACNET_OBJECT_PRIORITY)(this.comboBoxEditPriority.SelectedIndex + 1);

            // Empty text, or any of the listed null spellings, sends a null write at the chosen
            // priority.
            if (string.IsNullOrEmpty(strPresValue) || strPresValue == "空" || strPresValue.ToLower() == "null")
            {
                //写入空值
                DevMgr.GetInstance().SetPresValueNull(mDevID, mUserID, priority);

                //刷新
                this.RefreshProps();
                return;
            }

            // Only these exact strings are accepted as the on value. They are checked after
            // trimming, and case counts here, unlike in the null check.
            if (strPresValue == "on" || strPresValue == "1")
            {
                // The value is sent as a double, with 1 meaning on and 0 meaning off.
                double presValue = 1d;
                DevMgr.GetInstance().SetPresValue(mDevID, mUserID, presValue, priority);

                this.RefreshProps();

                return;
            }

            if (strPresValue == "off" || strPresValue == "0")
            {
                double presValue = 0d;
                DevMgr.GetInstance().SetPresValue(mDevID, mUserID, presValue, priority);

                this.RefreshProps();

                return;
            }

            // Any other text is logged as a format error. Nothing is written and the page is not
            // refreshed.
            LogHelper.Error(typeof(ObjBV), "The present value format is wrong, please try again", LanguageHelper.Globalization("Property List")
                + "-" + this.labelControlType.Text);
        }

        /// <summary>
        /// Picking an item puts the whole padded line in the editor, such as the value text
        /// followed by spaces and "Priority03(...)". Only the part before the first space is kept,
        /// so a value text that contains a space is cut down to its first word.
        /// </summary>
        private void comboBoxEditPresValue_SelectedValueChanged(object sender, EventArgs e)
        {
            string[] strText = (sender as DevExpress.XtraEditors.ComboBoxEdit).Text.Split(' ');
            (sender as DevExpress.XtraEditors.ComboBoxEdit).Text = strText[0];
        }
        #endregion
    }
}
