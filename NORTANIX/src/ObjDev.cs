/*
 * Shows one device's properties in read-only editors. The constructor builds the controls and
 * loads them once; RefreshProps reads a name-to-string dictionary from DevMgr, converts a few
 * values for display, then calls the base refresh; the refresh button repeats the load.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraEditors;

using SYLETIX;
using CALTATIA;

namespace NORTANIX
{
    public partial class ObjDev : ObjModel
    {
        #region IObjView Members

        public ObjDev(UInt32 devid, UInt32 objid) :
            base(devid, objid, objid)
        {
            InitializeComponent();

            // InitializeComponent must run first, because this label only exists after it.
            labelControlType.Text = ObjHelper.ObjId2Str(mUserID);

            // The first load passes false for isUpLeft; the refresh button uses the default true.
            RefreshProps(false);
        }

        public override void RefreshProps(bool isUpLeft = true)
        {
            Dictionary<string, string> props = DevMgr.GetInstance().GetDevProps(mDevID, mUserID);

            // With no properties the whole control is disabled, and the base refresh is skipped.
            if ((props == null) || (props.Count <= 0))
            {
                Enabled = false;
                return;
            }

            Enabled = true;

            // The dictionary indexer throws if a key is missing, so every property read here must
            // be present.
            textEditName.Text = props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            memoEditDesc.Text = props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)];
            textEditModelName.Text = props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MODEL_NAME)];
            textEditSysState.Text = ObjHelper.Localize(props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_SYSTEM_STATUS)]);
            textEditFirmVer.Text = props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_FIRMWARE_REVISION)];
            textEditSoftVer.Text = props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_APPLICATION_SOFTWARE_VERSION)];
            textEditVendID.Text = props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_VENDOR_IDENTIFIER)];
            textEditVendorName.Text = LanguageHelper.Globalization(props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_VENDOR_NAME)]);
            textEditUTC.Text = props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_UTC_OFFSET)];
            dateEdit.EditValue = props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_LOCAL_DATE)];
            // Keeps only the text before the first dot, so "12:30:45.67" becomes "12:30:45".
            timeEdit.EditValue = props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_LOCAL_TIME)].Split(new char[] { '.' })[0];
            textEditAPDURetry.Text = props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_NUMBER_OF_APDU_RETRIES)];
            textEditSegment.Text = ObjHelper.Localize(props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_SEGMEN_SUPPORT)]);
            textEditMaxLen.Text = props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MAX_APDU_LENGTH_ACCEPTED)];

            Boolean b = false;
            try
            {
                // If the value does not parse as a boolean, the exception is swallowed and b stays
                // false.
                b = Convert.ToBoolean(props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DAYLIGHT_SAVINGS_STATUS)]);
            }
            catch (Exception) { }

            // False selects item 0 and true selects item 1.
            comboBoxEditDST.SelectedIndex = b ? 1 : 0;

            // This conversion is not wrapped in try, so a non-numeric value throws.
            int t = Convert.ToInt32(props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_APDU_TIMEOUT)]);
            // Scales the value by 0.001, so 3000 is shown as "3".
            textEditAPDUTO.Text = (t * 0.001).ToString() ?? "";

            // Shows the local clock at the moment of refresh, not a device value.
            labelControlTime.Text = System.DateTime.Now.ToLongTimeString();

            base.RefreshProps(isUpLeft);
        }

        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            RefreshProps();
        }

        #endregion
    }
}
