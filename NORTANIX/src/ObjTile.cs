/*
 * Shows one device object's live value, choosing at construction between a linear gauge for
 * analog-type objects and a two-state indicator for binary-type objects. The constructor loads
 * scale limits or active/inactive texts from DevMgr, runs one refresh at once and starts the
 * timer. Each tick reads the value from the parent, used as an ObjUpdate, and feeds the label and
 * whichever gauge is visible.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using CALTATIA;
using SYLETIX;
using DevExpress.XtraSpreadsheet.Bar;
using System.Drawing;
using ALSADEX;

namespace NORTANIX
{
    public partial class ObjTile : MyXtraUserControl
    {
        private uint mDevId = 0, mObjId = 0, mUserId = 0;
        /// <summary>
        /// Texts shown in place of the raw on/off value on binary tiles; they stay empty for other
        /// types.
        /// </summary>
        private string mActxt = "", mInactxt = "";
        private object mParent = null;
        private static Color positiveColor = Color.FromArgb(70, 158, 165);
        private static Color negativeColor = Color.FromArgb(165, 70, 113);

        public ObjTile(uint devid, uint objid, uint userid, string objName, object parent)
        {
            InitializeComponent();

            mDevId = devid;
            mObjId = objid;
            mUserId = userid;
            ObjectNameText = objName;
            mParent = parent;

            labelControlDevice.Text = ObjHelper.ObjId2Str(mObjId);

            // Types not listed here leave both gauges hidden, so only the text value shows.
            switch (ObjHelper.GetObjType(mObjId))
            {
                case ObjHelper.OBJECT_TYPE.OBJ_TYPE_AI:
                case ObjHelper.OBJECT_TYPE.OBJ_TYPE_AO:
                    {
                        var _max_min = DevMgr.GetInstance().GetMaxMinPresValue(mDevId, mUserId);

                        // Index 0 is the maximum and 1 the minimum; with fewer entries the
                        // designer's maximum of 100 stays. Commas become dots so "12,5" parses as
                        // 12.5.
                        if (_max_min.Length >= 2)
                        {
                            linearScaleComponentValue.MaxValue = (float)Convert.ToDouble(_max_min[0].Replace(',', '.'), CultureInfo.InvariantCulture);
                            linearScaleComponentValue.MinValue = (float)Convert.ToDouble(_max_min[1].Replace(',', '.'), CultureInfo.InvariantCulture);
                        }

                        gaugeControlValue.Visible = true;

                        break;
                    }
                case ObjHelper.OBJECT_TYPE.OBJ_TYPE_BI:
                case ObjHelper.OBJECT_TYPE.OBJ_TYPE_BO:
                case ObjHelper.OBJECT_TYPE.OBJ_TYPE_BV:
                    {
                        mActxt = DevMgr.GetInstance().GetObjActiveText(mDevId, mUserId);
                        mInactxt = DevMgr.GetInstance().GetObjInactiveText(mDevId, mUserId);
                        gaugeControlSwitch.Visible = true;
                        break;
                    }
            }

            updateTimer.Start();

            // The first refresh runs now, not after the first interval; the interval is then set
            // in seconds, so a setting of 5 gives 5000 ms.
            OnTimerTick(this, EventArgs.Empty);

            updateTimer.Interval = SysInfo.GetInstance().RFInterval * 1000;
        }

        /// <summary>
        /// Setting the name also copies it into the label's tooltip.
        /// </summary>
        public string ObjectNameText { get => this.labelControlName.Text; set => (this.labelControlName.Text) = (this.labelControlName.ToolTip) = value; }

        private void OnTimerTick(object sender, EventArgs e)
        {
            if (IsDisposed || mParent == null)
            {
                updateTimer.Stop();
                return;
            }

            var _valList = (mParent as ObjUpdate).GetObjectValues(mDevId, new List<uint>() { mUserId });
            if ((_valList == null) || (_valList.Length == 0))
            {
                (mParent as ObjUpdate).RegisterObject(mDevId, new List<uint>() { mUserId });
                return;
            }

            labelControlValue.Text = _valList[0];

            // A value matching the localized "null" text stops refreshing and disables the tile.
            if (labelControlValue.Text == LanguageHelper.Globalization("null"))
            {
                updateTimer.Stop();
                Enabled = false;
                return;
            }

            if (gaugeControlSwitch.Visible)
            {
                // Text matching neither "off" nor "on" keeps the previous indicator state.
                if (labelControlValue.Text == LanguageHelper.Globalization("off"))
                    stateIndicatorComponentSwitch.StateIndex = 0;
                if (labelControlValue.Text == LanguageHelper.Globalization("on"))
                    stateIndicatorComponentSwitch.StateIndex = 1;

                // Any value other than "on" shows the inactive text.
                labelControlValue.Text = (labelControlValue.Text == LanguageHelper.Globalization("on")) ? mActxt : mInactxt;
            }

            if (gaugeControlValue.Visible)
            {
                // Non-numeric text leaves the bar at its last value.
                if (LibHelper.IsNumeric(labelControlValue.Text))
                    linearScaleComponentValue.Value = (float)Convert.ToDouble(labelControlValue.Text.Replace(',', '.'), CultureInfo.InvariantCulture);
            }

            // Re-read each tick, so a changed refresh setting applies without recreating the tile.
            updateTimer.Interval = SysInfo.GetInstance().RFInterval * 1000;
        }
    }
}
