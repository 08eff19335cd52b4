/*
 * Shows the properties of one trend-log object in a panel of read-only editors. RefreshProps reads
 * them from DevMgr as a string dictionary keyed by property-name strings, and it runs again after
 * every write. The Save button writes only the record count back to the device. Each handler in
 * the file ends with a refresh, so the panel always shows device values rather than what was
 * typed.
 */
using DevExpress.XtraEditors;
using PELNOZA;
using CALTATIA;
using SYLETIX;
using System;
using System.Collections.Generic;

namespace NORTANIX
{
    public partial class ObjTrendLog : ObjModel
    {
        public ObjTrendLog(uint devid, uint objid, uint userid) : base(devid, objid, userid)
        {
            // The controls must be created before RefreshProps fills them.
            InitializeComponent();

            this.labelControlType.Text = ObjHelper.ObjId2Str(this.mUserID);

            // The first load passes false, while the later calls use the default of true.
            RefreshProps(false);
        }
        #region RefreshProps
        public override void RefreshProps(bool isUpLeft = true)
        {
            Dictionary<string, string> strs = DevMgr.GetInstance().GetTrendLogProps(this.mDevID, this.mUserID);
            // A null or empty dictionary disables the whole panel and leaves the earlier values on
            // screen.
            if (strs == null || !(strs.Count > 0))
            {
                base.Enabled = false;
                return;
            }
            else
            {
                base.Enabled = true;
            }

            // Each key read here must be in the dictionary, because the indexer throws if one is
            // missing.
            this.textEditName.Text = strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            this.memoEditDesc.Text = strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)];

            this.textEditRecordCount.Text = strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RECORD_COUNT)];
            this.textEditTotalReCount.Text = strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_TOTAL_RECORD_COUNT)];
            this.textEditIntervalOffset.Text = strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_INTERVAL_OFFSET)];
            this.textEditStartTime.Text = strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_START_TIME)];
            this.textEditStopTime.Text = strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_STOP_TIME)];
            this.textEditBufferSize.Text = strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_BUFFER_SIZE)];
            this.textEditLogInterval.Text = strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_LOG_INTERVAL)];
            this.textEditLogType.Text = strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_LOGGING_TYPE)];
            // Convert.ToBoolean accepts "True" or "False" in any letter case and maps true to
            // index 1 and false to index 0. A non-boolean string throws FormatException.
            bool objEnable = Convert.ToBoolean(strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ENABLE)]);
            this.comboBoxEditEnable.SelectedIndex = objEnable ? 1 : 0;
            objEnable = Convert.ToBoolean(strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_STOP_WHEN_FULL)]);
            this.comboBoxEditStopWhenFull.SelectedIndex = objEnable ? 1 : 0;
            objEnable = Convert.ToBoolean(strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_TRIGGER)]);
            this.comboBoxEditTrigger.SelectedIndex = objEnable ? 1 : 0;
            objEnable = Convert.ToBoolean(strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ALIGN_INTERVALS)]);
            this.comboBoxEditAlignIntervals.SelectedIndex = objEnable ? 1 : 0;

            // The link text is set only when this value is numeric; otherwise the previous text
            // stays.
            if (LibHelper.IsNumeric(strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_LOG_DEVICE_OBJECT_PROPERTY)]))
            {
                this.textEditLinkObject.Text = DevMgr.GetInstance().GetTrendLogReference(this.mDevID, Convert.ToUInt32(strs[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_LOG_DEVICE_OBJECT_PROPERTY)]));
            }

            // Shows the local time of the last refresh that got data.
            this.labelControlTime.Text = DateTime.Now.ToLongTimeString();
            base.RefreshProps(isUpLeft);
        }
        #endregion

        #region control event function
        private void comboBoxEditOutSer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, so nothing is written.
            if ((sender as ComboBoxEdit).SelectedIndex < 0) return;
            bool ser = (sender as ComboBoxEdit).SelectedIndex == 1;
            DevMgr.GetInstance().SetObjOutSer(this.mDevID, this.mUserID, ser);
            RefreshProps();
        }

        private void comboBoxEditAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBoxEdit).SelectedIndex < 0) return;
            // The selected index is sent as the action value unchanged.
            DevMgr.GetInstance().SetLoopAction(this.mDevID, this.mUserID, (sender as ComboBoxEdit).SelectedIndex);
            RefreshProps();
        }

        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            RefreshProps();
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // Commas become periods and the text is trimmed, so " 100 " is sent as 100.
            string devidPara = this.textEditRecordCount.Text.Replace(',', '.').Trim();
            if (LibHelper.IsNumeric(devidPara))
            {
                DevMgr.GetInstance().SetTrendLogRecordCount(this.mDevID, this.mUserID, Convert.ToUInt32(this.textEditRecordCount.Text.Replace(',', '.').Trim()));
            }
            // The refresh runs even when the text was not numeric, so the box goes back to the
            // device's value.
            RefreshProps();
        }

        private void comboBoxEditPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBoxEdit).SelectedIndex < 0) return;
            // Indexes start at 0 but priorities start at 1, so index 0 writes priority 1.
            DevMgr.GetInstance().SetWritePriority(this.mDevID, this.mUserID, ((sender as ComboBoxEdit).SelectedIndex + 1));
            RefreshProps();
        }
        #endregion
    }
}
