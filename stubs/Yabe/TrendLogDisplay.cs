// Stand-in for Yabe's TrendLogDisplay form: lists the records of a device's trend log object.
using System;
using System.Collections.Generic;
using System.IO.BACnet;
using System.Windows.Forms;
using CALTATIA;
using SYLETIX;

namespace Yabe
{
    /// <summary>Reads the trend log's buffer (Log_Buffer) from the device once and lists its records.</summary>
    public class TrendLogDisplay : Form
    {
        private const int PROP_LOG_BUFFER = 131;
        private readonly ListBox mList = new ListBox();

        public TrendLogDisplay(uint devId, uint objId)
        {
            Text = "Trend Log " + objId + " @ " + devId;
            StartPosition = FormStartPosition.Manual;
            Width = 480;
            Height = 360;
            mList.Dock = DockStyle.Fill;
            Controls.Add(mList);

            IList<BacnetValue> records = BacdllUtil.bacrp(devId, objId, (BacEnum.BACNET_PROPERTY_ID)PROP_LOG_BUFFER);
            if (records == null || records.Count == 0)
                mList.Items.Add("no records");
            else
                foreach (BacnetValue v in records)
                    mList.Items.Add(v.ToString());
        }
    }
}
