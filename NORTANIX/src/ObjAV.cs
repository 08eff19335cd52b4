/*
 * Shows and edits one analog-value object of a device, whose properties DevMgr returns as a string
 * dictionary keyed by property name. RefreshProps fills the fields, the out-of-service combo and a
 * drop-down listing the priority array, then calls the base refresh; the constructor, the refresh
 * button, the out-of-service change and a successful save all go through it. Saving the present
 * value needs the object out of service, which RefreshProps marks by making the value combo
 * editable; the write priority is the index of comboBoxEditPriority plus one.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CALTATIA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELNOZA;
using SYLETIX;

namespace NORTANIX
{
    public partial class ObjAV : ObjModel
    {
        public ObjAV(uint devid, uint objid, uint userid, string strBind) : base(devid, objid, userid)
        {
            InitializeComponent();
            this.labelControlType.Text = ObjHelper.ObjId2Str(this.mUserID);
            this.textEditBind.Text = strBind;
            // Passes false to the base refresh, where the refresh button passes the default true.
            this.RefreshProps(false);
        }
        public override void RefreshProps(bool isUpLeft = true)
        {
            Dictionary<string, string> dstProps = DevMgr.GetInstance().GetAvProps(this.mDevID, this.mUserID);
            // Null or empty data disables the whole control and keeps the texts from the last
            // successful refresh.
            if(dstProps == null || dstProps.Count <= 0)
            {
                this.Enabled = false;
                return;
            }
            this.Enabled = true;
            // Each lookup below expects its key to be present; a missing key throws
            // KeyNotFoundException.
            this.textEditName.Text = dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            this.comboBoxEditPresValue.Text = dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)];
            this.memoEditDesc.Text = dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)];
            this.textEditReliable.Text = ObjHelper.Localize(dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY)]);
            this.textEditMax.Text = dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MAX_PRES_VALUE)];
            this.textEditMin.Text = dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MIN_PRES_VALUE)];
            this.textEditEventState.Text = ObjHelper.Localize(dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE)]);
            this.textEditReDft.Text = dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELINQUISH_DEFAULT)];
            this.textEditCOV.Text = dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_COV_INCREMENT)];
            this.textEditUnit.Text = UnitMgr.GetInstance().DftEName2CName(dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_UNITS)]);

            bool bIsOs = Convert.ToBoolean(dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)]);
            // The handler is detached so that setting the index here does not write out-of-service
            // back to the device and start another refresh.
            this.comboBoxEditOutSer.SelectedIndexChanged -= new EventHandler(comboBoxEditOutSer_SelectedIndexChanged);
            this.comboBoxEditOutSer.SelectedIndex = bIsOs ? 1 : 0;
            this.comboBoxEditOutSer.SelectedIndexChanged += new EventHandler(comboBoxEditOutSer_SelectedIndexChanged);

            (this.comboBoxEditPresValue.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).TextEditStyle = bIsOs ? TextEditStyles.Standard : TextEditStyles.DisableTextEditor;
            this.comboBoxEditPresValue.Properties.Items.Clear();
            // Entries split on ';' are priority slots in order: entry i is priority i+1, so the
            // third entry is shown as "Priority03(...)" after its value padded to 24 characters.
            string[] arr = dstProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_ARRAY)].Replace("],[", " ").Split(';');
            for (int i = 0; i < arr.Length; i++)
            {
                string strValue = DevMgr.str2ShowText(ObjHelper.GetObjType(mUserID), arr[i], null);
                string strPri = LanguageHelper.Globalization("Priority") + (i + 1).ToString("D2") + "(" + ObjHelper.priority2Str(Convert.ToUInt32(i + 1)) + ")";
                this.comboBoxEditPresValue.Properties.Items.Add(LibHelper.PadRightEx(strValue, 24) + strPri);
            }
            this.labelControlTime.Text = DateTime.Now.ToLongTimeString();
            base.RefreshProps(isUpLeft);
        }

        private void comboBoxEditPresValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBoxEdit).SelectedIndex < 0) return;
            // Drop-down rows and priority items share indices, so picking row 4 selects item 4,
            // which save turns into priority 5.
            this.comboBoxEditPriority.SelectedIndex = (sender as ComboBoxEdit).SelectedIndex;
        }
        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            this.RefreshProps();
        }
        private void comboBoxEditOutSer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is out of service, matching the index RefreshProps sets from the property.
            bool bIsOs = (sender as ComboBoxEdit).SelectedIndex == 1;
            DevMgr.GetInstance().SetObjOutSer(mDevID, mUserID, bIsOs);
            this.RefreshProps();
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // RefreshProps leaves the text editor disabled unless the object is out of service, so
            // this check stands for the out-of-service state.
            if ((this.comboBoxEditPresValue.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).TextEditStyle == TextEditStyles.DisableTextEditor)
            {
                LogHelper.Error(typeof(ObjAV), "Please enbale the out of service first, and then save the settings", LanguageHelper.Globalization("Property List") + "-" + this.labelControlType.Text);
                return;
            }
            string strValue = this.comboBoxEditPresValue.Text.Trim();
            BacEnum.BACNET_OBJECT_PRIORITY priority = (BacEnum.BACNET_OBJECT_PRIORITY)(this.comboBoxEditPriority.SelectedIndex + 1);  
            // An empty value, "空" or "null" in any case relinquishes the selected priority slot
            // instead of writing a number.
            if (string.IsNullOrEmpty(strValue) || strValue == "空" || strValue.ToLower() == "null")
            {
                DevMgr.GetInstance().SetPresValueNull(mDevID, mUserID, priority);
            }
            else 
            {
                if (LibHelper.IsNumeric(strValue) == false)
                {
                    LogHelper.Error(typeof(ObjAV), "The present value must be a number, please try again", LanguageHelper.Globalization("Property List") + "-" + this.labelControlType.Text);
                    return;
                }
                // Commas become dots and parsing uses the invariant culture, so "21,5" is written
                // as 21.5.
                DevMgr.GetInstance().SetPresValue(this.mDevID, this.mUserID, Convert.ToDouble(strValue.Replace(',', '.').Trim(), System.Globalization.CultureInfo.InvariantCulture), priority);
            }
            this.RefreshProps();
        }
        private void comboBoxEditPresValue_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps only the text before the first space, which drops the padding and priority
            // label of a picked row; a value containing a space keeps just its first word.
            string[] vals = (sender as ComboBoxEdit).Text.Split(new char[] { ' ' });
            (sender as ComboBoxEdit).Text = vals[0];
        }
    }
}
