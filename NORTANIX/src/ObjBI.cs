/*
 * Shows and edits one binary-input object's properties on a panel. RefreshProps reads a property
 * dictionary from the DevMgr singleton, fills the read-only fields and rebuilds the present-value
 * choices from the inactive and active texts. Changing out-of-service or polarity writes to the
 * device through DevMgr and then re-reads everything. The present value can be saved only after
 * the object is put out of service, because RefreshProps keeps that combo read-only otherwise.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CALTATIA;
using SYLETIX;

namespace NORTANIX
{
    public partial class ObjBI : ObjModel
    {
        public ObjBI(UInt32 devid, UInt32 objid, UInt32 userid, string strBind)
            :base(devid, objid, userid)
        {
            InitializeComponent();
            // This label text is also used as the log context in simpleButtonSave_Click.
            labelControlType.Text = ObjHelper.ObjId2Str(mUserID);
            
            textEditBind.Text = strBind;

            comboBoxEditPolarity.Enabled = false;

            // The first load passes false, while the refresh button and the change handlers use
            // the default true.
            RefreshProps(false);
        }

        public override void RefreshProps(bool isUpLeft = true)
        {
            Dictionary<string,string> dict = DevMgr.GetInstance().GetBiProps(mDevID, mUserID);
            // On a null or empty dictionary the whole panel is disabled, and the fields keep
            // whatever they showed before.
            if (dict == null || dict.Count <= 0)
            {
                Enabled = false;
                return;
            }
            else
            {
                Enabled = true;
            }

            // The indexer throws KeyNotFoundException if the dictionary lacks any of these
            // property keys.
            textEditName.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            memoEditDesc.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)];
            textEditDevType.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DEVICE_TYPE)];
            textEditReliable.Text = ObjHelper.Localize(dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY)]);
            textEditEventState.Text = ObjHelper.Localize(dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE)]);
            textEditActiveText.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ACTIVE_TEXT)];
            textEditInactiveText.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_INACTIVE_TEXT)];
            textEditChgeTime.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_CHANGE_OF_STATE_TIME)].Replace(";", " ");
            textEditChgeCount.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_CHANGE_OF_STATE_COUNT)];
            textEditChgeReset.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_TIME_OF_STATE_COUNT_RESET)];
            textEditActiveElapse.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ELAPSED_ACTIVE_TIME)];
            textEditActiveReset.Text = dict[ObjHelper.prop2Str((BacEnum.BACNET_PROPERTY_ID.PROP_TIME_OF_ACTIVE_TIME_RESET))];

            comboBoxEditPresValue.Properties.Items.Clear();
            // Item order matters: index 0 is the inactive text and index 1 the active text, and
            // the save handler writes that index as the value.
            comboBoxEditPresValue.Properties.Items.Add(textEditInactiveText.Text + "(0)");
            comboBoxEditPresValue.Properties.Items.Add(textEditActiveText.Text + "(1)");
            string strPresValue = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)];
            // For example, "1" or the localized "on" selects the active text, and anything else
            // selects the inactive text.
            if (strPresValue == LanguageHelper.Globalization("on") || strPresValue == "1")
                comboBoxEditPresValue.Text = textEditActiveText.Text;
            else
                comboBoxEditPresValue.Text = textEditInactiveText.Text;
                
            // Convert.ToBoolean accepts only "True" or "False", in any case, and throws
            // FormatException otherwise.
            bool isOutOfServer = Convert.ToBoolean(dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)]);
            // The handler is detached so that setting the index here does not write back to the
            // device and start another refresh.
            comboBoxEditOutSer.SelectedIndexChanged -= comboBoxEditOutSer_SelectedIndexChanged;
            if (isOutOfServer)
                comboBoxEditOutSer.SelectedIndex = 1;
            else
                comboBoxEditOutSer.SelectedIndex = 0;
            comboBoxEditOutSer.SelectedIndexChanged += comboBoxEditOutSer_SelectedIndexChanged;

            // The present value is editable only while the object is out of service.
            comboBoxEditPresValue.Properties.ReadOnly = !isOutOfServer;

            string strPolarity = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_POLARITY)];
            comboBoxEditPolarity.SelectedIndexChanged -= comboBoxEditPolarity_SelectedIndexChanged;
            if (strPolarity == "0")
                comboBoxEditPolarity.SelectedIndex = 0;
            else
                comboBoxEditPolarity.SelectedIndex = 1;
            comboBoxEditPolarity.SelectedIndexChanged += comboBoxEditPolarity_SelectedIndexChanged;

            labelControlTime.Text = DateTime.Now.ToLongTimeString();

            base.RefreshProps(isUpLeft);
        }

        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            RefreshProps();
        }

        private void comboBoxEditOutSer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 means out of service, matching the mapping used in RefreshProps.
            bool isOut = (sender as ComboBoxEdit).SelectedIndex == 1;
            DevMgr.GetInstance().SetObjOutSer(mDevID, mUserID, isOut);
            RefreshProps();
        }

        private void comboBoxEditPolarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The raw index is sent as the polarity, so index 0 matches the "0" that RefreshProps
            // maps back to index 0.
            int selectIndex = (sender as ComboBoxEdit).SelectedIndex;
            DevMgr.GetInstance().SetObjPolarity(mDevID, mUserID, selectIndex);
            RefreshProps();
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // ReadOnly mirrors "not out of service" as of the last refresh.
            if(comboBoxEditPresValue.Properties.ReadOnly)
            {
                LogHelper.Error(typeof(ObjBI),
                "Please enbale the out of service first, and then save the settings",
                LanguageHelper.Globalization("Property List") + "-" + labelControlType.Text); 
            }
            else
            {
                if(comboBoxEditPresValue.SelectedIndex < 0)
                {
                    LogHelper.Error(typeof(ObjBI),
                    "The present value must exist, please try again",
                    LanguageHelper.Globalization("Property List") + "-" + labelControlType.Text);
                }
                else
                {
                    // The index becomes the value, so 0 gives 0.0 (inactive) and 1 gives 1.0
                    // (active), written at priority 16 before the panel re-reads.
                    DevMgr.GetInstance().SetPresValue(mDevID, mUserID, Convert.ToDouble(comboBoxEditPresValue.SelectedIndex), BacEnum.BACNET_OBJECT_PRIORITY.AO_PRIORITY_16);
                    RefreshProps();
                }
               
            }
        }
    }
}
