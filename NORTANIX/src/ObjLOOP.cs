/*
 * Shows the properties of one BACnet loop object on a device and writes user edits back to it.
 * RefreshProps reads a map of property-id strings to values from DevMgr, fills the editors, and
 * sets the present-value editor's read-only state from out-of-service. The Save button and the
 * combo handlers write through DevMgr setters and then call RefreshProps to re-read the device.
 * While RefreshProps sets combo indices, it detaches their SelectedIndexChanged handlers so that
 * filling the form does not write back to the device.
 */
using System;
using System.Globalization;
using System.Web;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;

using SYLETIX;
using CALTATIA;
using ALSADEX;
using PELNOZA;

namespace NORTANIX
{
    public partial class ObjLOOP : ObjModel
    {
        /// <summary>
        /// The three ids go to the base constructor; the code here uses mDevID and mUserID for
        /// every device call and for the type label.
        /// </summary>
        public ObjLOOP(uint devid, uint objid, uint userid) : base(devid, objid, userid)
        {
            // Must run first, because the label and RefreshProps below use controls that are
            // created here.
            InitializeComponent();

            labelControlType.Text = ObjHelper.ObjId2Str(mUserID);

            // The first fill passes false to the base refresh, whereas the button and the handlers
            // use the default of true.
            RefreshProps(false);
        }

        // Update in the refresh method
        #region update method

        public override void RefreshProps(bool isUpLeft = true)
        {
            // The select event temporarily logs out and registers the event again
            System.Collections.Generic.Dictionary<string, string> pid2values = DevMgr.GetInstance().GetPidProps(mDevID, mUserID);
            // A null or empty map disables the whole control and returns, so the editors keep
            // whatever text they had before.
            if ((pid2values == null) || (!(pid2values.Count > 0)))
            {
                Enabled = false;
                return;
            }
            else
            {
                Enabled = true;
            }

            // Each lookup uses the dictionary indexer, so a property key missing from the map
            // throws KeyNotFoundException instead of leaving the field blank.
            textEditName.Text = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            textEditPresValue.Text = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)];
            memoEditDesc.Text = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)];
            textEditEventState.Text = ObjHelper.Localize(pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_EVENT_STATE)]);
            textEditReliable.Text = ObjHelper.Localize(pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_RELIABILITY)]);
            textEditBias.Text = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_BIAS)];
            textEditMax.Text = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MAXIMUM_OUTPUT)];
            textEditMin.Text = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MINIMUM_OUTPUT)];
            textEditP.Text = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PROPORTIONAL_CONSTANT)];
            textEditI.Text = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_INTEGRAL_CONSTANT)];
            textEditD.Text = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DERIVATIVE_CONSTANT)];
            textEditInValue.Text = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_CONTROLLED_VARIABLE_VALUE)];
            textEditSetValue.Text = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_SETPOINT)];
            // Unit values are passed through UnitMgr's DftEName2CName before display rather than
            // shown as stored.
            textEditOutputUnit.Text = UnitMgr.GetInstance().DftEName2CName(pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUTPUT_UNITS)]);
            textEditInUnit.Text = UnitMgr.GetInstance().DftEName2CName(pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_CONTROLLED_VARIABLE_UNITS)]);
            textEditPUnit.Text = UnitMgr.GetInstance().DftEName2CName(pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PROPORTIONAL_CONSTANT_UNITS)]);
            textEditIUnit.Text = UnitMgr.GetInstance().DftEName2CName(pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_INTEGRAL_CONSTANT_UNITS)]);
            textEditDUint.Text = UnitMgr.GetInstance().DftEName2CName(pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DERIVATIVE_CONSTANT_UNITS)]);

            // Convert.ToBoolean accepts "True" or "False" in any case and throws FormatException
            // on other text. Index 1 means out of service and index 0 means in service, matching
            // the mapping in comboBoxEditOutSer_SelectedIndexChanged.
            bool isOutSer = Convert.ToBoolean(pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)]);
            // Detaching the handler keeps the assignment below from calling SetObjOutSer, which
            // would call RefreshProps again.
            comboBoxEditOutSer.SelectedIndexChanged -= new System.EventHandler(comboBoxEditOutSer_SelectedIndexChanged);
            comboBoxEditOutSer.SelectedIndex = isOutSer ? 1 : 0;
            comboBoxEditOutSer.SelectedIndexChanged += new System.EventHandler(comboBoxEditOutSer_SelectedIndexChanged);
            // Save checks this flag to decide whether to write the present value, so the value is
            // only sent while the object is out of service.
            textEditPresValue.Properties.ReadOnly = !isOutSer;

            // Update interval, shown in seconds
            double timer = Convert.ToDouble(pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_UPDATE_INTERVAL)].Replace(',', '.'));
            // The device value is in milliseconds and is shown in seconds, e.g. 1500 shows as 1.5;
            // Save multiplies the seconds by 1000.
            textEditUpInter.Text = (timer / 1000d).ToString(CultureInfo.InvariantCulture);

            // Operation
            string action = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ACTION)];
            comboBoxEditAction.SelectedIndexChanged -= new System.EventHandler(comboBoxEditAction_SelectedIndexChanged);
            // The action number is used directly as the list index, so "1" selects the second
            // item. Text that is not unsigned gives -1 (no selection), which the handler ignores.
            comboBoxEditAction.SelectedIndex = LibHelper.IsUnsign(action) ? Convert.ToInt32(action) : -1;
            comboBoxEditAction.SelectedIndexChanged += new System.EventHandler(comboBoxEditAction_SelectedIndexChanged);

            // priority
            string pri = pid2values[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_FOR_WRITING)];
            comboBoxEditPriority.SelectedIndexChanged -= new System.EventHandler(comboBoxEditPriority_SelectedIndexChanged);
            // Priorities run from 1 to 16 and the 16 list items run from 0 to 15, so "16" selects
            // index 15. Text that is not unsigned clears the selection.
            comboBoxEditPriority.SelectedIndex = LibHelper.IsUnsign(pri) ? ((int)Convert.ToUInt32(pri) - 1) : -1;
            comboBoxEditPriority.SelectedIndexChanged += new System.EventHandler(comboBoxEditPriority_SelectedIndexChanged);

            // Get reference value
            textEditOut.Text = DevMgr.GetInstance().GetLoopReference(mDevID, mUserID, BacEnum.BACNET_PROPERTY_ID.PROP_MANIPULATED_VARIABLE_REFERENCE);
            // Each reference is fetched separately from DevMgr rather than read from the property
            // map.
            textEditIn.Text = DevMgr.GetInstance().GetLoopReference(mDevID, mUserID, BacEnum.BACNET_PROPERTY_ID.PROP_CONTROLLED_VARIABLE_REFERENCE);
            textEditSet.Text = DevMgr.GetInstance().GetLoopReference(mDevID, mUserID, BacEnum.BACNET_PROPERTY_ID.PROP_SETPOINT_REFERENCE);

            // Shows when the form was last filled from the device.
            labelControlTime.Text = DateTime.Now.ToLongTimeString();

            // The base refresh runs only after every field is filled, and only when the map was
            // not empty.
            base.RefreshProps(isUpLeft);
        }

        // Modify whether it is out of service
        private void comboBoxEditOutSer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, so no write is made.
            if ((sender as ComboBoxEdit).SelectedIndex < 0) return;

            bool isOut = (sender as ComboBoxEdit).SelectedIndex == 1;
            // The refresh after the write updates the combo and the present-value editability from
            // the device's new state.
            DevMgr.GetInstance().SetObjOutSer(mDevID, mUserID, isOut);

            RefreshProps();
        }

        // Modify the operation
        private void comboBoxEditAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBoxEdit).SelectedIndex < 0) return;

            // The list index is sent as the action value, the reverse of the mapping in
            // RefreshProps.
            DevMgr.GetInstance().SetLoopAction(mDevID, mUserID, (sender as ComboBoxEdit).SelectedIndex);

            RefreshProps();
        }

        // Refresh
        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            RefreshProps();
        }

        // Save
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // Present value is writable only when out of service
            if (!textEditPresValue.Properties.ReadOnly)
            {
                string pv = textEditPresValue.Text.Trim();

                // On bad input this logs and returns before anything else is saved, so the PID,
                // setpoint, interval and bias edits are dropped as well.
                if (!LibHelper.IsNumeric(pv))
                {
                    LogHelper.Error(typeof(ObjLOOP), "The present value format is incorrect, please check", LanguageHelper.Globalization("Property List") + "-" + labelControlType.Text);
                    return;
                }

                // priority of 16 is generally loop, so it is hard code
                DevMgr.GetInstance().SetPresValue(mDevID, mUserID, Convert.ToDouble(pv.Replace(',', '.').Trim(), CultureInfo.InvariantCulture), BacEnum.BACNET_OBJECT_PRIORITY.BACNET_NORMAL_PRIORITY_16);
            }

            // All six fields are checked before any write, so one bad field blocks every write in
            // this block.
            string p = textEditP.Text.Trim();
            string i = textEditI.Text.Trim();
            string d = textEditD.Text.Trim();
            string upInter = textEditUpInter.Text.Trim();
            string setV = textEditSetValue.Text.Trim();
            string biasv = textEditBias.Text.Trim();
            if ((!LibHelper.IsNumeric(p)) ||
                (!LibHelper.IsNumeric(i)) ||
                (!LibHelper.IsNumeric(d)) ||
                (!LibHelper.IsNumeric(upInter)) ||
                (!LibHelper.IsNumeric(setV)) ||
                (!LibHelper.IsNumeric(biasv)))
            {
                LogHelper.Error(typeof(ObjLOOP), "The setting value format is incorrect, please check", LanguageHelper.Globalization("Property List") + "-" + labelControlType.Text);
                return;
            }
            // The update interval cannot be 0
            if (Math.Round(Convert.ToDouble(upInter.Replace(',', '.'), CultureInfo.InvariantCulture) * 1000d) <= 0)
            {
                // For example, 0.0004 seconds times 1000 rounds to 0 ms and is rejected, and so is
                // any negative value.
                LogHelper.Error(typeof(ObjLOOP), "The update interval cannot be 0, please try again", LanguageHelper.Globalization("Property List") + "-" + labelControlType.Text);
                return;
            }
            // A comma is replaced with a period and the text is parsed with the invariant culture,
            // so "1,5" and "1.5" both give 1.5.
            DevMgr.GetInstance().SetLoopPID(mDevID, mUserID, Convert.ToDouble(p.Replace(',', '.').Trim(), CultureInfo.InvariantCulture), Convert.ToDouble(i.Replace(',', '.').Trim(), CultureInfo.InvariantCulture), Convert.ToDouble(d.Replace(',', '.').Trim(), CultureInfo.InvariantCulture));
            DevMgr.GetInstance().SetLoopSPV(mDevID, mUserID, Convert.ToDouble(setV.Replace(',', '.').Trim(), CultureInfo.InvariantCulture));
            // Seconds are written as milliseconds, e.g. 30 becomes 30000 and 1.5 becomes 1500.
            DevMgr.GetInstance().SetObjUpdateInterval(mDevID, mUserID, Convert.ToUInt32(Math.Round(Convert.ToDouble(upInter.Replace(',', '.'), CultureInfo.InvariantCulture) * 1000d)));
            DevMgr.GetInstance().SetLoopBias(mDevID, mUserID, Convert.ToDouble(biasv.Replace(',', '.').Trim(), CultureInfo.InvariantCulture));

            // Re-reads the device so the editors show what was actually stored, not what was
            // typed.
            RefreshProps();
        }

        // Priority
        private void comboBoxEditPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores a cleared selection, including the -1 that RefreshProps sets for priority
            // text that is not unsigned.
            if ((sender as ComboBoxEdit).SelectedIndex < 0) return;

            // Priorities start at 1, the list index at 0
            DevMgr.GetInstance().SetWritePriority(mDevID, mUserID, (sender as ComboBoxEdit).SelectedIndex + 1);

            RefreshProps();
        }

        #endregion
    }
}
