/*
 * Shows an analog-output object's properties, read from DevMgr as a dictionary keyed by
 * property-name strings, in mostly read-only editors, and lets the user write or relinquish its
 * present value at a chosen priority. The out-of-service setting decides whether the present-value
 * box accepts typing, and saving is refused while it does not. Each write (out-of-service, value
 * or null) is followed by RefreshProps, so the panel always re-reads the device state instead of
 * trusting what was typed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELNOZA;
using CALTATIA;
using SYLETIX;
using LogHelper = SYLETIX.LogHelper;
using ObjHelper = SYLETIX.ObjHelper;

namespace NORTANIX
{
    public partial class ObjAO : ObjModel
    {
        /// <summary>
        /// Builds the controls, shows the text derived from mUserID and the bind string, then loads
        /// the properties once with isUpLeft set to false.
        /// </summary>
        public ObjAO(uint devid, uint objid, uint userid, string strBind) : base(devid, objid, userid)
        {
            this.InitializeComponent();

            this.labelControlType.Text = ObjHelper.ObjId2Str(mUserID);
            this.textEditBind.Text = strBind;

            this.RefreshProps(false);
        }

        public override void RefreshProps(bool isUpLeft = true)
        {
            // An empty or null result disables the whole panel and returns early, so the values
            // from the previous load stay on screen.
            var dictPro = DevMgr.GetInstance().GetAoProps(mDevID, mUserID);
            if (null == dictPro || dictPro.Count <= 0)
            {
                Enabled = false;
                return;
            }

            Enabled = true;

            this.textEditName.Text = dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            this.comboBoxEditPresValue.Text = dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)];
            this.memoEditDesc.Text = dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)];
            this.textEditDevType.Text = dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DEVICE_TYPE)];

            this.textEditReliable.Text = ObjHelper.Localize(dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY)]);

            this.textEditMax.Text = dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MAX_PRES_VALUE)];
            this.textEditMin.Text = dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MIN_PRES_VALUE)];
            this.textEditResolution.Text = dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RESOLUTION)];
            this.textEditCOV.Text = dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_COV_INCREMENT)];

            this.textEditEventState.Text = ObjHelper.Localize(dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE)]);

            this.textEditReDft.Text = dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELINQUISH_DEFAULT)];
            this.textEditUnit.Text = UnitMgr.GetInstance().DftEName2CName(dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_UNITS)]);

            // Convert.ToBoolean on a string accepts true or false in any letter case.
            var state = Convert.ToBoolean(dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)]);//忽略大小写
            // The handler is detached while the index is set here; otherwise this programmatic
            // change would call SetObjOutSer and then RefreshProps again.
            this.comboBoxEditOutSer.SelectedIndexChanged -= comboBoxEditOutSer_SelectedIndexChanged;
            this.comboBoxEditOutSer.SelectedIndex = state ? 1 : 0;
            this.comboBoxEditOutSer.SelectedIndexChanged += comboBoxEditOutSer_SelectedIndexChanged;
            // Only an out-of-service object gets a typeable present-value box;
            // simpleButtonSave_Click relies on this style as its gate.
            this.comboBoxEditPresValue.Properties.TextEditStyle = state ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard : DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.comboBoxEditPresValue.Properties.Items.Clear();

            // Each ';'-separated part becomes one priority slot, with "],[" turned into spaces
            // first. Slot i is labelled priority i+1 in two digits, so i = 0 gives "01".
            var szPri = dictPro[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_ARRAY)];
            szPri = szPri.Replace("],[", " ");
            var szPriArray = szPri.Split(';');
            for (var i = 0; i < szPriArray.Length; i++)
            {

                var szTmepInfo = DevMgr.str2ShowText(ObjHelper.GetObjType(mUserID), szPriArray[i], null);
                var szPriInfo = LanguageHelper.Globalization("Priority") + (i + 1).ToString("D2") + "(" + ObjHelper.priority2Str((uint)i + 1) + ")";
                // The value is padded to 24 characters and the label is appended after it, so the
                // value is always the first space-separated token of the item.
                this.comboBoxEditPresValue.Properties.Items.Add(LibHelper.PadRightEx(szTmepInfo, 24) + szPriInfo);
            }

            this.labelControlTime.Text = DateTime.Now.ToLongTimeString();
            
            base.RefreshProps(isUpLeft);
        }

        /// <summary>
        /// Keeps the priority combo on the same row as the picked slot: item index 3 selects
        /// priority index 3, which is priority 4. A negative index, as when text is typed, changes
        /// nothing.
        /// </summary>
        private void comboBoxEditPresValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex < 0) return;
            this.comboBoxEditPriority.SelectedIndex = (sender as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex;
        }

        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            RefreshProps();
        }

        private void comboBoxEditOutSer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 means out of service, the same mapping that RefreshProps uses when it sets
            // the index.
            var state = ((sender as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex == 1);
            DevMgr.GetInstance().SetObjOutSer(mDevID, mUserID, state);
            RefreshProps();
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            if (this.comboBoxEditPresValue.Properties.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor)
            {
                LogHelper.Error(typeof(ObjAO), "Please enbale the out of service first, and then save the settings", LanguageHelper.Globalization("Property List") + "-" + this.labelControlType.Text);
                return;
            }

            // A comma becomes a dot, so "12,5" is read as 12.5 once parsed with the invariant
            // culture. Priority index 0 maps to enum value 1.
            var strPresValue = this.comboBoxEditPresValue.Text.Replace(',', '.').Trim();
            var ePriority = (BacEnum.BACNET_OBJECT_PRIORITY)(this.comboBoxEditPriority.SelectedIndex + 1);

            // Empty text, "空" or "null" in any case relinquishes the slot at that priority instead
            // of writing a number.
            if ((string.IsNullOrEmpty(strPresValue) || strPresValue == "空") || strPresValue.ToLower() == "null")
            {
                DevMgr.GetInstance().SetPresValueNull(mDevID, mUserID, ePriority);
                this.RefreshProps();
                return;
            }

            if (!LibHelper.IsNumeric(strPresValue))
            {
                LogHelper.Error(typeof(ObjAO), "The present value must be a number, please try again", LanguageHelper.Globalization("Property List") + "-" + this.labelControlType.Text);
                return;
            }
            DevMgr.GetInstance().SetPresValue(mDevID, mUserID, Convert.ToDouble(strPresValue.Replace(',', '.').Trim(), System.Globalization.CultureInfo.InvariantCulture), ePriority);
            this.RefreshProps();
        }

        private void comboBoxEditPresValue_SelectedValueChanged(object sender, EventArgs e)
        {
            // Leaves only the first space-separated token, the value, in the box. For example
            // "12.5" followed by its priority label becomes "12.5".
            var szValue = (sender as DevExpress.XtraEditors.ComboBoxEdit).Text.Split(' ');
            (sender as DevExpress.XtraEditors.ComboBoxEdit).Text = szValue[0];
        }
    }
}
