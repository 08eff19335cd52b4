/*
 * Shows a read-only snapshot of one device's runtime statistics in a DevExpress navigation bar,
 * with one group per data source: basic resource usage, each serial port running Modbus or Lora,
 * the MSTP port, and the Modbus TCP/UDP server and client sides. Every refresh asks the DevMgr
 * singleton for a hex string, turns it into a byte list with LibHelper.str2HexBytes and decodes
 * fixed offsets, reading multi-byte values big-endian. Each group's integer Tag names its source
 * (0 basic, 1-3 serial port number, 4 MSTP, 5-8 network sides), and the click and expand handlers
 * use that tag to re-query only the matching source. The constructor builds the groups once and
 * later refreshes update them in place, with syncLinkCount resizing a group's links before they
 * are overwritten by index.
 */
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Zip;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using CALTATIA;
using SYLETIX;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORTANIX
{
    public partial class DevInfo : DevExpress.XtraEditors.XtraForm
    {
        //设备ID
        uint mDevId = 0;
        /// <summary>
        /// Takes the id of the device whose statistics the form shows; all groups are built at
        /// once, so the form opens already filled.
        /// </summary>
        public DevInfo(uint devid)
        {
            // Must run before RefreshInfo, because the refresh methods write into
            // navBarControlInfo, which this call creates.
            InitializeComponent();
            mDevId = devid;
            RefreshInfo();
        }
        /// <summary>
        /// Rebuilds every group from scratch. The order matters: RefreshDDCInfo treats the first
        /// group as the basic-information group, and the later calls use their default arguments,
        /// which append new groups rather than search for existing ones.
        /// </summary>
        void RefreshInfo()
        {
            navBarControlInfo.Groups.Clear();
            RefreshDDCInfo();
            RefreshPortInfo();
            RefreshMSTPPortInfo();
            RefreshModbusNetInfo();
        }
        //刷新网关信息
        void RefreshDDCInfo()
        {
            // Fetches the basic-information record; an empty reply leaves the form without this
            // group.
            string ddchex = DevMgr.GetInstance().GetDDCInfo(mDevId);
            if (string.IsNullOrEmpty(ddchex)) return;
            var ddc = LibHelper.str2HexBytes(ddchex).ToList();
            // Byte 0 must be a positive status and the record must reach index 42, the last byte
            // read below, so any shorter reply is dropped without changing the display.
            if (ddc.Count < 1 || ddc[0] < 1) return;
            if (ddc.Count < 43) return;
            NavBarGroup group = null;
            // On a later refresh the existing first group is reused and its items are cleared. If
            // the first group carries another tag, the basic group was never created (for example,
            // because the first reply was too short), and nothing is shown.
            if (navBarControlInfo.Groups.Count > 0)
            {
                if ((int)navBarControlInfo.Groups[0].Tag != 0) return;//非法设备
                group = navBarControlInfo.Groups[0];
                group.ItemLinks.Clear();
            }
            else
            {
                // On the first call a new group is appended and tagged 0, the tag the click and
                // expand handlers route back to this method.
                group = navBarControlInfo.Groups.Add();
                group.Caption = LanguageHelper.Globalization("Basic Information");
                group.Tag = 0;
            }
            // CPU load arrives as a 16-bit value in tenths of a percent: bytes 0x01,0x2C give 300,
            // which is shown as 30%.
            int cpu = (ddc[1] << 8) + ddc[2];
            group.AddItem().Item.Caption = "CPU: " + (cpu / 10.0).ToString() + "%";
            // Memory sizes are 32-bit big-endian values. SRAM1, SDRAM and FLASH are multiplied by
            // 1024 before formatting, so they are counted in kilobytes, and free space is printed
            // before the total.
            int sram1 = (ddc[11] << 24) + (ddc[12] << 16) + (ddc[13] << 8) + ddc[14];
            int sram1free = (ddc[15] << 24) + (ddc[16] << 16) + (ddc[17] << 8) + ddc[18];
            group.AddItem().Item.Caption = "SRAM1: " + LibHelper.HRFilesize(sram1free * 1024) + "/" + LibHelper.HRFilesize(sram1 * 1024);
            // SRAM2 values are passed to HRFilesize unscaled, that is, as bytes.
            int sram2 = (ddc[19] << 24) + (ddc[20] << 16) + (ddc[21] << 8) + ddc[22];
            int sram2free = (ddc[23] << 24) + (ddc[24] << 16) + (ddc[25] << 8) + ddc[26];
            // Totals above 4096 bytes use the human-readable formatter, while smaller totals print
            // raw byte counts, so a total of 2048 with 512 free shows 512B/2048B.
            if (sram2 > 4096)
                group.AddItem().Item.Caption = "SRAM2: " + LibHelper.HRFilesize(sram2free) + "/" + LibHelper.HRFilesize(sram2);
            else
                group.AddItem().Item.Caption = "SRAM2: " + sram2free.ToString() + "B/" + sram2.ToString() + "B";
            // SDRAM fields sit at bytes 3-10, before the SRAM fields, even though they are
            // displayed after them.
            int sdram = (ddc[3] << 24) + (ddc[4] << 16) + (ddc[5] << 8) + ddc[6];
            int sdramfree = (ddc[7] << 24) + (ddc[8] << 16) + (ddc[9] << 8) + ddc[10];
            group.AddItem().Item.Caption = "SDRAM: " + LibHelper.HRFilesize(sdramfree * 1024) + "/" + LibHelper.HRFilesize(sdram * 1024);
            int flash = (ddc[27] << 24) + (ddc[28] << 16) + (ddc[29] << 8) + ddc[30];
            int flashfree = (ddc[31] << 24) + (ddc[32] << 16) + (ddc[33] << 8) + ddc[34];
            group.AddItem().Item.Caption = "FLASH: " + LibHelper.HRFilesize(flashfree * 1024) + "/" + LibHelper.HRFilesize(flash * 1024);
            // Packet counters occupy bytes 35-42, which is why the record must be at least 43
            // bytes long.
            int sendpack = (ddc[35] << 24) + (ddc[36] << 16) + (ddc[37] << 8) + ddc[38];
            int receivepack = (ddc[39] << 24) + (ddc[40] << 16) + (ddc[41] << 8) + ddc[42];
            group.AddItem().Item.Caption = "NET: TX " + sendpack.ToString() + "packs  RX " + receivepack.ToString() + "packs";
        }
        //刷新MSTP信息
        void RefreshMSTPPortInfo(bool addGroup = true)
        {
            //等待提示
            WaitFrm frm = WaitFrm.Instance;
            // Queries the MSTP data with the fixed port value 3; the first byte of the reply
            // selects the record layout.
            int port = 3;
            string modbase = DevMgr.GetInstance().GetMSTPPortInfo(mDevId, port);
            var mod = LibHelper.str2HexBytes(modbase).ToList();
            // A missing or zero status byte ends the refresh and hides any wait screen still
            // showing.
            if (mod.Count < 1 || mod[0] < 1)
            {
                frm.ProgressScreen_HideMe();
                return;
            }
            // A reply of ten bytes or fewer cannot hold a header plus any device data.
            if (mod.Count <= 10) return;//错误数据
            // Master records have a 10-byte header and 10 bytes per device. Client records use a
            // 14-byte header and 13 bytes per device, because the device id is 32-bit.
            int headLen = 10;
            int devLen = 10;
            int protocol = mod[0];//1：主站 3：客户端
            switch (protocol)
            {
                case 1://MSTP主站
                    headLen = 10;
                    devLen = 10;
                    break;
                case 3://MSTP客户端
                    headLen = 14;
                    devLen = 13;
                    break;
                default:
                    return;//错误数据
            }
            if (mod.Count <= devLen) return;//错误数据
            // The payload after the header must split into whole device records. A client reply of
            // 40 bytes gives (40-14)/13 = 2 devices with no remainder; 41 bytes would be rejected.
            int num = (mod.Count - headLen) / devLen;//设备数量
            if (((mod.Count - headLen) % devLen) != 0) return;
            // Master header: send count at bytes 1-4, receive count at 5-8 and device count at
            // byte 9. The client case below reads the counters at 5-8 and 9-12 and the device
            // count at byte 13.
            int deviceCount = mod[9];
            int recvCount = (mod[5] << 24) + (mod[6] << 16) + (mod[7] << 8) + mod[8];
            int sendCount = (mod[1] << 24) + (mod[2] << 16) + (mod[3] << 8) + mod[4];
            switch (protocol)
            {
                case 1://MSTP主站
                    break;
                case 3://MSTP客户端
                    deviceCount = mod[13];
                    sendCount = (mod[5] << 24) + (mod[6] << 16) + (mod[7] << 8) + mod[8];
                    recvCount = (mod[9] << 24) + (mod[10] << 16) + (mod[11] << 8) + mod[12];
                    break;
                default:
                    return;//错误数据
            }
            // With addGroup false, the existing group tagged 4 is found and updated in place,
            // which is how the handlers refresh it. With the default true, a new group is
            // appended.
            NavBarGroup group = new NavBarGroup();
            if (!addGroup)
            {
                foreach (NavBarGroup tmp in navBarControlInfo.Groups)
                {
                    if ((int)tmp.Tag == 4)
                    {
                        group = tmp;
                        break;
                    }
                }
            }
            else
                group = navBarControlInfo.Groups.Add();
            // The wait screen appears only when five or more device rows are built.
            if (num >= 5)
                frm.ProgressScreen_ShowMe("", LanguageHelper.Globalization("Device refreshing in progress"));
            // Resizes the group to exactly num links so every index used in the loop exists.
            syncLinkCount(group, num);
            group.Caption = LanguageHelper.Globalization("Comm Port:") + 2/*串口号*/.ToString() + " " + LanguageHelper.Globalization("Num of Devices") + ":" + deviceCount.ToString() + " " + LanguageHelper.Globalization("Sent Total:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Total:") + recvCount.ToString();
            // Tag 4 marks the MSTP group for the click and expand handlers.
            group.Tag = 4;
            for (int i = 0; i < num; i++)
            {
                // Each device record is cut out of the payload at offset headLen + i * devLen.
                var dev = mod.GetRange(headLen + i * devLen, devLen);
                // Master record: one-byte id, state byte 1, send count at bytes 2-5 and receive
                // count at 6-9.
                int deviceId = dev[0];
                int deviceState = dev[1];
                recvCount = (dev[6] << 24) + (dev[7] << 16) + (dev[8] << 8) + dev[9];
                sendCount = (dev[2] << 24) + (dev[3] << 16) + (dev[4] << 8) + dev[5];
                switch (protocol)
                {
                    case 1://MSTP主站
                        break;
                    case 3://MSTP客户端
                        // Client record: 32-bit id at bytes 0-3, state byte 4, send count at 5-8
                        // and receive count at 9-12.
                        deviceId = (dev[0] << 24) + (dev[1] << 16) + (dev[2] << 8) + dev[3];
                        deviceState = dev[4];
                        sendCount = (dev[5] << 24) + (dev[6] << 16) + (dev[7] << 8) + dev[8];
                        recvCount = (dev[9] << 24) + (dev[10] << 16) + (dev[11] << 8) + dev[12];
                        break;
                    default:
                        return;//错误数据
                }
                NavBarItemLink link = group.ItemLinks[i];
                string devState = LanguageHelper.Globalization("Disabled");
                // State decoding is shared by all device rows. A zero high nibble means disabled;
                // otherwise a low nibble of 2 means online and any other value offline, so 0x12 is
                // online, 0x11 offline and 0x02 disabled.
                if ((deviceState & 0xF0) != 0)
                    devState = (deviceState & 0x0F) == 2 ? LanguageHelper.Globalization("Online") : LanguageHelper.Globalization("Offline");
                link.Item.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
                link.Item.Caption = LanguageHelper.Globalization("Device Id:") + deviceId.ToString() + " " + LanguageHelper.Globalization("State:") + devState + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString();
                link.Item.Tag = deviceId;
            }
            frm.ProgressScreen_HideMe();
        }
        //刷新MODBUS厂站设备信息
        void RefreshModbusDeviceInfo(List<byte> lstByte, int port, int slave, NavBarItemLink link)
        {
            // Fills one serial-port slave row from a per-slave reply: the caption gets the slave's
            // counters and the hint gets one line per polled register block.
            if (lstByte == null || link == null) return;
            if (lstByte.Count < 1 || lstByte[0] < 1) return;
            // Type 1 replies have a 13-byte header. Any other type uses 17 bytes, the extra four
            // holding a CRC error count at bytes 12-15.
            int headLen = 13;
            switch (lstByte[0])
            {
                case 1://通讯
                    headLen = 13;
                    break;
                case 2://统计
                    headLen = 17;
                    break;
                default:
                    headLen = 17;
                    break;
            }
            if (lstByte.Count <= headLen) return;
            int num = 0;
            // The rest of the reply is split into 14-byte blocks, so a type 1 reply of 41 bytes
            // holds (41-13)/14 = 2 blocks.
            int protocolNumber = (lstByte.Count - headLen) / 14;
            var protocol = lstByte.GetRange(0, headLen);
            // The reply is ignored unless bytes 1 and 2 echo the requested zero-based port and
            // slave address.
            if (port != protocol[1] || slave != protocol[2]) return;
            // The last byte of the header must equal the computed block count, so a truncated or
            // padded reply is rejected before anything on the row changes.
            if (protocolNumber != protocol[protocol.Count - 1]) return;
            // The hint is reset only after validation and then rebuilt by appending below.
            link.Item.Hint = "";
            int deviceState = protocol[3];
            string state = LanguageHelper.Globalization("Disabled");
            // Header counters: state byte 3, send count at bytes 4-7 and receive count at 8-11.
            int sendCount = (protocol[4] << 24) + (protocol[5] << 16) + (protocol[6] << 8) + protocol[7];
            int recvCount = (protocol[8] << 24) + (protocol[9] << 16) + (protocol[10] << 8) + protocol[11];

            if ((deviceState & 0xF0) != 0)
                state = (deviceState & 0x0F) == 2 ? LanguageHelper.Globalization("Online") : LanguageHelper.Globalization("Offline");
            switch (lstByte[0])
            {
                case 1://通讯
                    {
                        link.Item.Caption = LanguageHelper.Globalization("Modbus Address:") + slave.ToString() + " " + LanguageHelper.Globalization("State:") + state + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString();
                    }
                    break;
                case 2://统计
                    {
                        num = (protocol[12] << 24) + (protocol[13] << 16) + (protocol[14] << 8) + protocol[15];
                        link.Item.Caption = LanguageHelper.Globalization("Modbus Address:") + slave.ToString() + " " + LanguageHelper.Globalization("State:") + state + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString() + " " + LanguageHelper.Globalization("CRC Error Quantity:") + num.ToString();
                    }
                    break;
                default:
                    num = (protocol[12] << 24) + (protocol[13] << 16) + (protocol[14] << 8) + protocol[15];
                    link.Item.Caption = LanguageHelper.Globalization("Modbus Address:") + slave.ToString() + " " + LanguageHelper.Globalization("State:") + state + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString() + " " + LanguageHelper.Globalization("CRC Error Quantity:") + num.ToString();
                    break;
            }
            // Each 14-byte block supplies the values shown after F and R (bytes 0-1 and 2-3) and
            // 32-bit send and receive counts (bytes 6-9 and 10-13).
            for (int i = 0; i < protocolNumber; i++)
            {
                var protocolFunc = lstByte.GetRange(i * 14 + headLen, 14);
                int startRgCount = (protocolFunc[0] << 8) + protocolFunc[1];
                int regCount = (protocolFunc[2] << 8) + protocolFunc[3];
                int funcCode = (protocolFunc[4] << 8) + protocolFunc[5];
                sendCount = (protocolFunc[6] << 24) + (protocolFunc[7] << 16) + (protocolFunc[8] << 8) + protocolFunc[9];
                recvCount = (protocolFunc[10] << 24) + (protocolFunc[11] << 16) + (protocolFunc[12] << 8) + protocolFunc[13];
                link.Item.Hint += "F" + startRgCount.ToString() + "R" + regCount.ToString() + " " + LanguageHelper.Globalization("Sent Total:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString();
                // Lines are joined with newlines, with no newline after the last block.
                if (i != protocolNumber - 1)
                    link.Item.Hint += "\n";
            }
        }
        //刷新Modbus统计信息（包括串口号+设备）
        void RefreshModbusInfo(List<byte> lstByte, int p, int port)
        {
            // Builds or updates the group for serial port p from a Modbus port reply. A port value
            // of 0 means the initial build, which appends a new group; any other value names the
            // existing group whose tag equals that port.
            if (lstByte == null) return;
            // Here headLen is the size of each device record: 10 bytes for type 1, and 14 bytes
            // (adding a CRC error count) for any other type. The port header itself is always 10
            // bytes.
            int headLen = 10;
            switch (lstByte[0])
            {
                case 1:
                    headLen = 10;
                    break;
                case 2:
                    headLen = 14;
                    break;
                default:
                    headLen = 14;
                    break;
            }
            if (lstByte.Count <= headLen) return;
            //等待提示
            WaitFrm frm = WaitFrm.Instance;
            NavBarGroup group = new NavBarGroup();
            if (port != 0)
            {
                foreach (NavBarGroup tmp in navBarControlInfo.Groups)
                {
                    if ((int)tmp.Tag == port)
                    {
                        group = tmp;
                        break;
                    }
                }
            }
            else
                group = navBarControlInfo.Groups.Add();
            int num = 0;
            // A type 2 reply of 38 bytes gives (38-10)/14 = 2 device rows; leftover bytes that
            // don't fill a record are ignored.
            int deviceNumber = (lstByte.Count - 10) / headLen;
            // Header: send count at bytes 1-4, receive count at 5-8, and the device count reported
            // by the device at byte 9. The caption shows that reported count, which is separate
            // from the number of rows decoded.
            int deviceCount = lstByte[9];
            int recvCount = (lstByte[5] << 24) + (lstByte[6] << 16) + (lstByte[7] << 8) + lstByte[8];
            int sendCount = (lstByte[1] << 24) + (lstByte[2] << 16) + (lstByte[3] << 8) + lstByte[4];
            if (deviceNumber >= 5)
                frm.ProgressScreen_ShowMe("", LanguageHelper.Globalization("Device refreshing in progress"));
            syncLinkCount(group, deviceNumber);
            group.Caption = LanguageHelper.Globalization("Comm Port:") + p.ToString() + " " + LanguageHelper.Globalization("Num of Devices") + ":" + deviceCount.ToString() + " " + LanguageHelper.Globalization("Sent Total:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Total:") + recvCount.ToString();
            // The tag is the one-based port number, which the handlers use to re-query this port.
            group.Tag = p;
            for (int i = 0; i < deviceNumber; i++)
            {
                // Device record: address at byte 0, state at byte 1, send count at 2-5, receive
                // count at 6-9 and, for replies other than type 1, CRC errors at 10-13.
                var dev = lstByte.GetRange(10 + i * headLen, headLen);
                int devaddr = dev[0];
                int state = dev[1];
                sendCount = (dev[2] << 24) + (dev[3] << 16) + (dev[4] << 8) + dev[5];
                recvCount = (dev[6] << 24) + (dev[7] << 16) + (dev[8] << 8) + dev[9];
                NavBarItemLink link = group.ItemLinks[i];
                string devState = LanguageHelper.Globalization("Disabled");
                if ((state & 0xF0) != 0)
                    devState = (state & 0x0F) == 2 ? LanguageHelper.Globalization("Online") : LanguageHelper.Globalization("Offline");
                link.Item.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
                switch (lstByte[0])
                {
                    case 1:
                        link.Item.Caption = LanguageHelper.Globalization("Modbus Address:") + devaddr.ToString() + " " + LanguageHelper.Globalization("State:") + devState + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString();
                        break;
                    case 2:
                        num = (dev[10] << 24) + (dev[11] << 16) + (dev[12] << 8) + dev[13];
                        link.Item.Caption = LanguageHelper.Globalization("Modbus Address:") + devaddr.ToString() + " " + LanguageHelper.Globalization("State:") + devState + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString() + " " + LanguageHelper.Globalization("CRC Error Quantity:") + num.ToString();
                        break;
                    default:
                        num = (dev[10] << 24) + (dev[11] << 16) + (dev[12] << 8) + dev[13];
                        link.Item.Caption = LanguageHelper.Globalization("Modbus Address:") + devaddr.ToString() + " " + LanguageHelper.Globalization("State:") + devState + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString() + " " + LanguageHelper.Globalization("CRC Error Quantity:") + num.ToString();
                        break;
                }
                // The Modbus address is stored on the item, and the click handler passes it to
                // GetSlaveInfo as the slave.
                link.Item.Tag = devaddr;
            }
            frm.ProgressScreen_HideMe();
        }
        //刷新Lora统计信息（包括串口号+设备）
        void RefreshLoraInfo(List<byte> lstByte, int p, int port)
        {
            // Builds or updates a serial-port group from a Lora reply, with the same group lookup
            // as the Modbus version: port 0 appends a group, and any other value reuses the group
            // tagged with that port.
            if (lstByte == null) return;
            // Lora uses a 16-byte header and 14-byte device records. Here headLen is the record
            // size, and the reply must be longer than 14 bytes.
            int headLen = 14;
            if (lstByte.Count <= headLen) return;
            //等待提示
            WaitFrm frm = WaitFrm.Instance;
            NavBarGroup group = new NavBarGroup();
            if (port != 0)
            {
                foreach (NavBarGroup tmp in navBarControlInfo.Groups)
                {
                    if ((int)tmp.Tag == port)
                    {
                        group = tmp;
                        break;
                    }
                }
            }
            else
                group = navBarControlInfo.Groups.Add();
            // A reply of 44 bytes gives (44-16)/14 = 2 device rows.
            int deviceNumber = (lstByte.Count - 16) / headLen;
            int deviceCount = lstByte[15];
            // Header: channel at byte 1, spreading factor at byte 2, 16-bit bandwidth at 3-4,
            // 16-bit network id at 5-6, 32-bit counters at 7-10 and 11-14, and device count at
            // byte 15.
            int channel = lstByte[1];
            int sf = lstByte[2];
            int bw = (lstByte[3] << 8) + lstByte[4];
            int netid = (lstByte[5] << 8) + lstByte[6];
            int recvCount = (lstByte[7] << 24) + (lstByte[8] << 16) + (lstByte[9] << 8) + lstByte[10];
            int sendCount = (lstByte[11] << 24) + (lstByte[12] << 16) + (lstByte[13] << 8) + lstByte[14];
            if (deviceNumber >= 5)
                frm.ProgressScreen_ShowMe("", LanguageHelper.Globalization("Device refreshing in progress"));
            syncLinkCount(group, deviceNumber);
            group.Caption = LanguageHelper.Globalization("Comm Port:") + p.ToString() + " " + LanguageHelper.Globalization("Num of Devices") + ":" + deviceCount.ToString() + " " + LanguageHelper.Globalization("信道:") + channel.ToString() + " " + 
                LanguageHelper.Globalization("扩频因子:") + sf.ToString() + " " + LanguageHelper.Globalization("带宽:") + bw.ToString() + " " + LanguageHelper.Globalization("网络ID:") + netid.ToString() + " " +
                LanguageHelper.Globalization("Sent Total:") + recvCount.ToString() + " " + LanguageHelper.Globalization("Receive Total:") + sendCount.ToString();
            group.Tag = p;
            for (int i = 0; i < deviceNumber; i++)
            {
                var dev = lstByte.GetRange(16 + i * headLen, headLen);
                int devaddr = dev[0];
                int state = dev[1];
                int recvCount1 = (dev[2] << 24) + (dev[3] << 16) + (dev[4] << 8) + dev[5];
                int sendCount1 = (dev[6] << 24) + (dev[7] << 16) + (dev[8] << 8) + dev[9];
                // Signal fields are reinterpreted as signed bytes, so 0xB0 (176) becomes -80 while
                // values below 128 stay positive.
                sbyte mRssi = (sbyte)dev[10];
                sbyte mSnr = (sbyte)dev[11];
                sbyte sRssi = (sbyte)dev[12];
                sbyte sSnr = (sbyte)dev[13];

                NavBarItemLink link = group.ItemLinks[i];
                string devState = LanguageHelper.Globalization("Disabled");
                if ((state & 0xF0) != 0)
                    devState = (state & 0x0F) == 2 ? LanguageHelper.Globalization("Online") : LanguageHelper.Globalization("Offline");
                link.Item.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
                link.Item.Caption = LanguageHelper.Globalization("Modbus Address:") + devaddr.ToString() + " " + LanguageHelper.Globalization("State:") + devState + " " + LanguageHelper.Globalization("Send Quantity:") + recvCount1.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + sendCount1.ToString() +
                    " M-RSSI:" + mRssi.ToString() + "dBm M-SNR:" + mSnr.ToString() + "dB S-RSSI:" + sRssi.ToString() + "dBm S-SNR:" + sSnr.ToString() + "dB";
                link.Item.Tag = devaddr;
            }
            frm.ProgressScreen_HideMe();
        }
        //刷新串口
        void RefreshPortInfo(int port = 0)
        {
            // Serial ports are numbered 1-3 in the UI and in group tags, but are passed to DevMgr
            // as zero-based indexes together with the device's version. A port value of 0
            // refreshes all three.
            for (int i = 1; i <= 3; i++)
            {
                if (port != 0 && i != port) continue;
                string hex = DevMgr.GetInstance().GetPortInfo(mDevId, i - 1, DevMgr.GetInstance().GetVerByDevId(mDevId));
                if (string.IsNullOrEmpty(hex)) continue;
                var bytelst = LibHelper.str2HexBytes(hex).ToList();
                if (bytelst.Count <= 0) continue;
                // The first byte picks the decoder: values below 16 are Modbus, 16-31 are Lora,
                // and higher values are skipped.
                if (bytelst[0] < 16)
                {//modbus
                    // Passing port through lets the initial build (0) append groups while a
                    // targeted refresh updates the existing one.
                    RefreshModbusInfo(bytelst, i, port);
                }
                else if (bytelst[0] < 32)
                {//Lora
                    RefreshLoraInfo(bytelst, i, port);
                }
            }
        }
        //Modbus TCP服务侧
        void RefreshModbusTCPSlaveInfo(List<byte> lstByte)
        {
            // Decodes the Modbus TCP server-side reply into the group tagged 5, listing each
            // listening port's live connections followed by its history entries.
            if (lstByte == null || lstByte.Count <= 6) return;
            // Bytes 1-2 hold a 16-bit length that must not exceed the bytes received. The port
            // count is byte 3, and port blocks start at byte 4.
            int len = (lstByte[1] << 8) + lstByte[2];
            if (len > lstByte.Count) return;
            //等待提示
            WaitFrm frm = WaitFrm.Instance;
            // The group tagged 5 is reused when present and appended otherwise. Its links are then
            // cleared and recreated, because the number of rows depends on the per-port entry
            // counts rather than on a single count.
            NavBarGroup group = null;
            foreach (NavBarGroup tmp in navBarControlInfo.Groups)
            {
                if ((int)tmp.Tag == 5)
                {
                    group = tmp;
                    break;
                }
            }
            if (group == null)
                group = navBarControlInfo.Groups.Add();
            int portCount = lstByte[3];
            // This method shows the wait screen whatever the row count.
            frm.ProgressScreen_ShowMe("", LanguageHelper.Globalization("Device refreshing in progress"));
            group.Caption = "Modbus TCP Slave " + LanguageHelper.Globalization("Port Count") + ":" + lstByte[3].ToString();
            group.ItemLinks.Clear();
            group.Tag = 5;
            int iPos = 4;
            for (int i = 0; i < portCount; i++)
            {
                // Each port block starts with a 16-bit port number and a one-byte count of live
                // connections.
                int port = (lstByte[iPos] << 8) + lstByte[iPos + 1];
                int statisticsCount = lstByte[iPos + 2];
                iPos += 3;
                //正在通讯的统计
                string ip = string.Empty;
                for (int k = 0; k < statisticsCount; k++)
                {
                    // An address starts with a family byte. A value of 6 means 16 IPv6 bytes
                    // follow (17 bytes in total); any other value means four IPv4 bytes stored
                    // last octet first, so bytes 1,0,168,192 print as 192.168.0.1.
                    if (lstByte[iPos] == 6)//IPV6
                    {
                        ip = LibHelper.ConvertToIPv6String(lstByte.GetRange(iPos + 1, 16).ToArray());
                        iPos += 17;
                    }
                    else
                    {
                        ip = lstByte[iPos + 4].ToString() + "." + lstByte[iPos + 3].ToString() + "." + lstByte[iPos + 2].ToString() + "." + lstByte[iPos + 1].ToString();
                        iPos += 5;
                    }
                    // After the address come a 16-bit remote port and 32-bit seconds since the
                    // Unix epoch, then 32-bit receive and send counters.
                    int riPort = (lstByte[iPos] << 8) + lstByte[iPos + 1];
                    int time = (lstByte[iPos + 2] << 24) + (lstByte[iPos + 3] << 16) + (lstByte[iPos + 4] << 8) + lstByte[iPos + 5];
                    // The seconds are added to the UTC epoch, and DateTime takes the clock time at
                    // offset zero, so the caption shows UTC rather than local time; a value of
                    // 3600 gives one hour past the epoch.
                    DateTimeOffset startTime = new DateTimeOffset(1970, 1, 1, 0, 0, 0, new TimeSpan(0));
                    DateTimeOffset time2 = startTime.AddSeconds(time);
                    DateTime createTime = time2.DateTime;
                    iPos += 6;
                    int recvCount = (lstByte[iPos] << 24) + (lstByte[iPos + 1] << 16) + (lstByte[iPos + 2] << 8) + lstByte[iPos + 3];
                    int sendCount = (lstByte[iPos + 4] << 24) + (lstByte[iPos + 5] << 16) + (lstByte[iPos + 6] << 8) + lstByte[iPos + 7];
                    NavBarItemLink link = group.AddItem();
                    link.Item.Caption = LanguageHelper.Globalization("Comm Port:") + port.ToString() + " <-> " + ip + ":" + riPort.ToString() + " " + LanguageHelper.Globalization("State:") + LanguageHelper.Globalization("Online") + " " + LanguageHelper.Globalization("Creation time") + ":" + createTime.ToString() + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString();
                    // With IPv4, one live-connection entry spans 5 + 6 + 8 + 8 = 27 bytes.
                    iPos += 8;//预留8个字节
                }
                //历史统计
                int historyCount = lstByte[iPos];
                // After the live entries comes a one-byte history count. Each history entry has an
                // address followed by 32-bit receive, send and connection counts.
                iPos++;
                for (int k = 0; k < historyCount; k++)
                {
                    if (lstByte[iPos] == 6)//IPV6
                    {
                        ip = LibHelper.ConvertToIPv6String(lstByte.GetRange(iPos + 1, 16).ToArray());
                        iPos += 17;
                    }
                    else
                    {
                        ip = lstByte[iPos + 4].ToString() + "." + lstByte[iPos + 3].ToString() + "." + lstByte[iPos + 2].ToString() + "." + lstByte[iPos + 1].ToString();
                        iPos += 5;
                    }
                    int recvCount = (lstByte[iPos] << 24) + (lstByte[iPos + 1] << 16) + (lstByte[iPos + 2] << 8) + lstByte[iPos + 3];
                    int sendCount = (lstByte[iPos + 4] << 24) + (lstByte[iPos + 5] << 16) + (lstByte[iPos + 6] << 8) + lstByte[iPos + 7];
                    int num = (lstByte[iPos + 8] << 24) + (lstByte[iPos + 9] << 16) + (lstByte[iPos + 10] << 8) + lstByte[iPos + 11];
                    NavBarItemLink link = group.AddItem();
                    link.Item.Caption = LanguageHelper.Globalization("Historical Statistics") + " " + LanguageHelper.Globalization("Comm Port:") + port.ToString() + " <-> " + ip + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString() + " " + LanguageHelper.Globalization("Connection Count:") + num.ToString();
                    // With IPv4, a history entry spans 5 + 12 = 17 bytes. Every offset depends on
                    // the previous entry's family byte, so the layout can only be walked in order.
                    iPos += 12;//预留12个字节
                }
                // A blank link separates one port's rows from the next, with none after the last
                // port.
                if (i != portCount - 1)
                {
                    NavBarItemLink link = group.AddItem();
                    link.Item.Caption = "";
                }
            }
            frm.ProgressScreen_HideMe();
        }
        //Modbus TCP客户侧
        void RefreshModbusTCPMasterInfo(List<byte> lstByte)
        {
            // Decodes the Modbus TCP client-side reply into the group tagged 6, one row per remote
            // device. The same length check applies, and byte 3 is the device count.
            if (lstByte == null || lstByte.Count <= 6) return;
            int len = (lstByte[1] << 8) + lstByte[2];
            if (len > lstByte.Count) return;
            //等待提示
            WaitFrm frm = WaitFrm.Instance;
            NavBarGroup group = null;
            foreach (NavBarGroup tmp in navBarControlInfo.Groups)
            {
                if ((int)tmp.Tag == 6)
                {
                    group = tmp;
                    break;
                }
            }
            if (group == null)
                group = navBarControlInfo.Groups.Add();
            // The device count drives both syncLinkCount and the loop, so existing rows are
            // overwritten in place.
            int deviceCount = lstByte[3];
            if (deviceCount >= 5)
                frm.ProgressScreen_ShowMe("", LanguageHelper.Globalization("Device refreshing in progress"));
            syncLinkCount(group, deviceCount);
            group.Caption = "Modbus TCP Master " + LanguageHelper.Globalization("Num of Devices") + ":" + lstByte[3].ToString();
            group.Tag = 6;
            int iPos = 4;
            for (int i = 0; i < deviceCount; i++)
            {
                string ip = string.Empty;
                if (lstByte[iPos] == 6)//IPV6
                {
                    ip = LibHelper.ConvertToIPv6String(lstByte.GetRange(iPos + 1, 16).ToArray());
                    iPos += 17;
                }
                else
                {
                    ip = lstByte[iPos + 4].ToString() + "." + lstByte[iPos + 3].ToString() + "." + lstByte[iPos + 2].ToString() + "." + lstByte[iPos + 1].ToString();
                    iPos += 5;
                }
                // After the address come a 16-bit remote port, a one-byte Modbus address, a status
                // byte and 32-bit epoch seconds.
                int riPort = (lstByte[iPos] << 8) + lstByte[iPos + 1];
                int devId = lstByte[iPos + 2];
                int deviceStatus = lstByte[iPos + 3];
                int time = (lstByte[iPos + 4] << 24) + (lstByte[iPos + 5] << 16) + (lstByte[iPos + 6] << 8) + lstByte[iPos + 7];
                DateTimeOffset startTime = new DateTimeOffset(1970, 1, 1, 0, 0, 0, new TimeSpan(0));
                DateTimeOffset time2 = startTime.AddSeconds(time);
                DateTime createTime = time2.DateTime;
                iPos += 8;
                // The counters here are send first, then receive, the reverse order of the
                // server-side entries. With IPv4, a device entry spans 5 + 8 + 8 + 8 = 29 bytes.
                int sendCount = (lstByte[iPos] << 24) + (lstByte[iPos + 1] << 16) + (lstByte[iPos + 2] << 8) + lstByte[iPos + 3];
                int recvCount = (lstByte[iPos + 4] << 24) + (lstByte[iPos + 5] << 16) + (lstByte[iPos + 6] << 8) + lstByte[iPos + 7];
                NavBarItemLink link = group.ItemLinks[i];
                string devState = LanguageHelper.Globalization("Disabled");
                if ((deviceStatus & 0xF0) != 0)
                    devState = (deviceStatus & 0x0F) == 2 ? LanguageHelper.Globalization("Online") : LanguageHelper.Globalization("Offline");
                link.Item.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
                // The timestamp label follows the low nibble of the status: 2 labels it as the
                // creation time, and any other value as the disconnect time.
                link.Item.Caption = ip + ":" + riPort.ToString() + " " + LanguageHelper.Globalization("Modbus Address:") + devId.ToString() + " " + LanguageHelper.Globalization("State:") + devState + " " + ((deviceStatus & 0x0F) == 2 ? LanguageHelper.Globalization("Creation time") : LanguageHelper.Globalization("Disconnect time")) + ":" + createTime.ToString() + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString();
                iPos += 8;//预留8个字节
            }
            frm.ProgressScreen_HideMe();
        }
        //Modbus UDP服务侧
        void RefreshModbusUDPSlaveInfo(List<byte> lstByte)
        {
            // Walks the same layout as the TCP server side into the group tagged 7, with each live
            // entry's timestamp shown as the last receive time.
            if (lstByte == null || lstByte.Count <= 6) return;
            int len = (lstByte[1] << 8) + lstByte[2];
            if (len > lstByte.Count) return;
            //等待提示
            WaitFrm frm = WaitFrm.Instance;
            NavBarGroup group = null;
            foreach (NavBarGroup tmp in navBarControlInfo.Groups)
            {
                if ((int)tmp.Tag == 7)
                {
                    group = tmp;
                    break;
                }
            }
            if (group == null)
                group = navBarControlInfo.Groups.Add();
            int portCount = lstByte[3];
            frm.ProgressScreen_ShowMe("", LanguageHelper.Globalization("Device refreshing in progress"));
            group.Caption = "Modbus UDP Slave " + LanguageHelper.Globalization("Port Count") + ":" + lstByte[3].ToString();
            group.ItemLinks.Clear();
            group.Tag = 7;
            int iPos = 4;
            for (int i = 0; i < portCount; i++)
            {
                int port = (lstByte[iPos] << 8) + lstByte[iPos + 1];
                int statisticsCount = lstByte[iPos + 2];
                iPos += 3;
                //正在通讯的统计
                string ip = string.Empty;
                for (int k = 0; k < statisticsCount; k++)
                {
                    if (lstByte[iPos] == 6)//IPV6
                    {
                        ip = LibHelper.ConvertToIPv6String(lstByte.GetRange(iPos + 1, 16).ToArray());
                        iPos += 17;
                    }
                    else
                    {
                        ip = lstByte[iPos + 4].ToString() + "." + lstByte[iPos + 3].ToString() + "." + lstByte[iPos + 2].ToString() + "." + lstByte[iPos + 1].ToString();
                        iPos += 5;
                    }
                    int riPort = (lstByte[iPos] << 8) + lstByte[iPos + 1];
                    int time = (lstByte[iPos + 2] << 24) + (lstByte[iPos + 3] << 16) + (lstByte[iPos + 4] << 8) + lstByte[iPos + 5];
                    DateTimeOffset startTime = new DateTimeOffset(1970, 1, 1, 0, 0, 0, new TimeSpan(0));
                    DateTimeOffset time2 = startTime.AddSeconds(time);
                    DateTime lastRecTime = time2.DateTime;
                    iPos += 6;
                    int recvCount = (lstByte[iPos] << 24) + (lstByte[iPos + 1] << 16) + (lstByte[iPos + 2] << 8) + lstByte[iPos + 3];
                    int sendCount = (lstByte[iPos + 4] << 24) + (lstByte[iPos + 5] << 16) + (lstByte[iPos + 6] << 8) + lstByte[iPos + 7];
                    NavBarItemLink link = group.AddItem();
                    link.Item.Caption = LanguageHelper.Globalization("Comm Port:") + port.ToString() + " <-> " + ip + ":" + riPort.ToString() + "  " + LanguageHelper.Globalization("Last Received Time") + ":" + lastRecTime.ToString() + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString();
                    iPos += 8;//预留8个字节
                }
                //历史统计
                int historyCount = lstByte[iPos];
                iPos++;
                // UDP history entries carry only receive and send counters, so with IPv4 each
                // entry spans 5 + 8 = 13 bytes, four fewer than the TCP form.
                for (int k = 0; k < historyCount; k++)
                {
                    if (lstByte[iPos] == 6)//IPV6
                    {
                        ip = LibHelper.ConvertToIPv6String(lstByte.GetRange(iPos + 1, 16).ToArray());
                        iPos += 17;
                    }
                    else
                    {
                        ip = lstByte[iPos + 4].ToString() + "." + lstByte[iPos + 3].ToString() + "." + lstByte[iPos + 2].ToString() + "." + lstByte[iPos + 1].ToString();
                        iPos += 5;
                    }
                    int recvCount = (lstByte[iPos] << 24) + (lstByte[iPos + 1] << 16) + (lstByte[iPos + 2] << 8) + lstByte[iPos + 3];
                    int sendCount = (lstByte[iPos + 4] << 24) + (lstByte[iPos + 5] << 16) + (lstByte[iPos + 6] << 8) + lstByte[iPos + 7];
                    NavBarItemLink link = group.AddItem();
                    link.Item.Caption = LanguageHelper.Globalization("Historical Statistics") + " " + LanguageHelper.Globalization("Comm Port:") + port.ToString() + " <-> " + ip + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString();
                    iPos += 8;//预留8个字节
                }
                if (i != portCount - 1)
                {
                    NavBarItemLink link = group.AddItem();
                    link.Item.Caption = "";
                }
            }
            frm.ProgressScreen_HideMe();
        }
        //Modbus UDP客户侧
        void RefreshModbusUDPMasterInfo(List<byte> lstByte)
        {
            // Uses the same record layout as the TCP client side, writing into the group tagged 8,
            // and labels the timestamp as the last receive time whatever the status.
            if (lstByte == null || lstByte.Count <= 6) return;
            int len = (lstByte[1] << 8) + lstByte[2];
            if (len > lstByte.Count) return;
            //等待提示
            WaitFrm frm = WaitFrm.Instance;
            NavBarGroup group = null;
            foreach (NavBarGroup tmp in navBarControlInfo.Groups)
            {
                if ((int)tmp.Tag == 8)
                {
                    group = tmp;
                    break;
                }
            }
            if (group == null)
                group = navBarControlInfo.Groups.Add();
            int deviceCount = lstByte[3];
            if (deviceCount >= 5)
                frm.ProgressScreen_ShowMe("", LanguageHelper.Globalization("Device refreshing in progress"));
            syncLinkCount(group, deviceCount);
            group.Caption = "Modbus UDP Master " + LanguageHelper.Globalization("Num of Devices") + ":" + lstByte[3].ToString();
            group.Tag = 8;
            int iPos = 4;
            for (int i = 0; i < deviceCount; i++)
            {
                string ip = string.Empty;
                if (lstByte[iPos] == 6)//IPV6
                {
                    ip = LibHelper.ConvertToIPv6String(lstByte.GetRange(iPos + 1, 16).ToArray());
                    iPos += 17;
                }
                else
                {
                    ip = lstByte[iPos + 4].ToString() + "." + lstByte[iPos + 3].ToString() + "." + lstByte[iPos + 2].ToString() + "." + lstByte[iPos + 1].ToString();
                    iPos += 5;
                }
                int riPort = (lstByte[iPos] << 8) + lstByte[iPos + 1];
                int devId = lstByte[iPos + 2];
                int deviceStatus = lstByte[iPos + 3];
                int time = (lstByte[iPos + 4] << 24) + (lstByte[iPos + 5] << 16) + (lstByte[iPos + 6] << 8) + lstByte[iPos + 7];
                DateTimeOffset startTime = new DateTimeOffset(1970, 1, 1, 0, 0, 0, new TimeSpan(0));
                DateTimeOffset time2 = startTime.AddSeconds(time);
                DateTime lastRecTime = time2.DateTime;
                iPos += 8;
                int sendCount = (lstByte[iPos] << 24) + (lstByte[iPos + 1] << 16) + (lstByte[iPos + 2] << 8) + lstByte[iPos + 3];
                int recvCount = (lstByte[iPos + 4] << 24) + (lstByte[iPos + 5] << 16) + (lstByte[iPos + 6] << 8) + lstByte[iPos + 7];
                NavBarItemLink link = group.ItemLinks[i];
                string devState = LanguageHelper.Globalization("Disabled");
                if ((deviceStatus & 0xF0) != 0)
                    devState = (deviceStatus & 0x0F) == 2 ? LanguageHelper.Globalization("Online") : LanguageHelper.Globalization("Offline");
                link.Item.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
                link.Item.Caption = ip + ":" + riPort.ToString() + " " + LanguageHelper.Globalization("Modbus Address:") + devId.ToString() + " " + LanguageHelper.Globalization("State:") + devState + " " + LanguageHelper.Globalization("Last Received Time") + ":" + lastRecTime.ToString() + " " + LanguageHelper.Globalization("Send Quantity:") + sendCount.ToString() + " " + LanguageHelper.Globalization("Receive Quantity:") + recvCount.ToString();
                iPos += 8;//预留8个字节
            }
            frm.ProgressScreen_HideMe();
        }
        /// <summary>
        /// Network types 1-4 map to group tags 5-8 (TCP server, TCP client, UDP server, UDP
        /// client). A type of 0 refreshes all four; any other value refreshes only the matching
        /// one.
        /// </summary>
        public void RefreshModbusNetInfo(int type = 0)
        {
            for (int i = 1; i <= 4; i++)
            {
                if (type != 0 && i != type) continue;
                string hex = DevMgr.GetInstance().GetModbusNetInfo(mDevId, i);
                // A type with no reply keeps its previous group, or gets no group on the first
                // build.
                if (string.IsNullOrEmpty(hex)) continue;
                var bytelst = LibHelper.str2HexBytes(hex).ToList();
                switch (i)
                {
                    case 1://TCP服务侧
                        RefreshModbusTCPSlaveInfo(bytelst);
                        break;
                    case 2://TCP客户侧
                        RefreshModbusTCPMasterInfo(bytelst);
                        break;
                    case 3://UDP服务侧
                        RefreshModbusUDPSlaveInfo(bytelst);
                        break;
                    case 4://UDP客户侧
                        RefreshModbusUDPMasterInfo(bytelst);
                        break;
                }
            }
        }
        /// <summary>
        /// Clicking a row re-queries the source its group's tag names; the basic, MSTP and network
        /// groups are refreshed as a whole.
        /// </summary>
        private void navBarControlInfo_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            int groupType = (int)e.Link.Group.Tag;
            if (groupType == 0)
            {
                RefreshDDCInfo();
            }
            else if (groupType == 4)
            {
                RefreshMSTPPortInfo(false);
            }
            else if (groupType < 4)
            {
                // Serial group tags are one-based port numbers, so subtracting 1 gives the
                // zero-based index that DevMgr and RefreshModbusDeviceInfo expect.
                int port = (int)e.Link.Group.Tag - 1;
                // The item tag holds the Modbus address stored by RefreshModbusInfo.
                int slave = (int)e.Link.Item.Tag;
                var ver = DevMgr.GetInstance().GetVerByDevId(mDevId);
                // For the third port on an HLD20 device, the whole port is refreshed instead of
                // asking for one slave's details.
                if (port == 2 && ver == ObjHelper.HLDTYPE.HLD20)
                {
                    RefreshPortInfo(3);
                }
                else
                {
                    string devinfo = DevMgr.GetInstance().GetSlaveInfo(mDevId, port, slave);
                    if (string.IsNullOrEmpty(devinfo))
                    {
                        // With no per-slave reply, the hint explains why no command list is shown.
                        e.Link.Item.Hint = LanguageHelper.Globalization("No command or too many commands to display");
                    }
                    else
                    {
                        var lst = LibHelper.str2HexBytes(devinfo).ToList();
                        RefreshModbusDeviceInfo(lst, port, slave, e.Link);
                    }
                }
            }
            else if (groupType <= 8)
            {
                // Tags 5-8 become network types 1-4.
                RefreshModbusNetInfo(groupType - 4);
            }
        }

        /// <summary>
        /// Expanding a group refreshes it the same way as a click, except that serial-port groups
        /// reload the whole port rather than one slave.
        /// </summary>
        private void navBarControlInfo_GroupExpanded(object sender, NavBarGroupEventArgs e)
        {
            int groupType = (int)e.Group.Tag;
            if (groupType == 0)
                RefreshDDCInfo();
            else if (groupType == 4)
                RefreshMSTPPortInfo(false);
            else if (groupType < 4)
                RefreshPortInfo(groupType);
            else if (groupType <= 8)
                RefreshModbusNetInfo(groupType - 4);
        }
        /// <summary>
        /// Makes a group hold exactly count links by removing from the end or appending blank
        /// items, keeping the existing links so callers can overwrite them by index; with 5 links
        /// and a count of 3, the last two are removed.
        /// </summary>
        void syncLinkCount(NavBarGroup group, int count)
        {
            // A null group, a negative count or an already matching count leaves the group
            // untouched.
            if (group == null || count < 0 || group.ItemLinks.Count == count) return;
            if (group.ItemLinks.Count > count)
            {
                int num = group.ItemLinks.Count - count;
                for (int i = 0; i < num; i++)
                {
                    group.ItemLinks.RemoveAt(group.ItemLinks.Count - 1);
                }
            }
            else if (group.ItemLinks.Count < count)
            {
                int num = count - group.ItemLinks.Count;
                for (int i = 0; i < num; i++)
                {
                    group.AddItem();
                }
            }
        }
    }
}
