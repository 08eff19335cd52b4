/*
 * Event handlers for the port tab of the configuration form. They keep the port combo, the device
 * combo and the parameter panels in step with the `Port` objects in `mPorts`. Picking a port loads
 * that port's settings into the controls. Picking a device type checks it against the device
 * version and port, then writes the driver and port type back to the port. Editing a field writes
 * it straight into the current port. Each user edit bumps the database revision through
 * `BacSerMgr`, except while `mPortGenFlg` is set, which is while the controls are being filled
 * from a stored port.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PELNOZA;
using SYLETIX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace NORTANIX
{
    public partial class NewConfig : XtraForm
    {
        #region 端口设置
        //设备选择项应根据端口、设备版本的要求动态过滤
        private void comboBoxEditDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Device combo indexes are used as codes throughout: 0 none, 1 Modbus master, 2 Modbus
            // local slave, 3 BACnet MS/TP, 4 LoRa gateway.
            ComboBoxEdit ced = sender as ComboBoxEdit;
            // The order here must match those indexes, because panel i is shown exactly when index
            // i is selected.
            PanelControl[] pcArr = { panelControlNone, panelControlMM, panelControlMS, panelControlMSTP, panelControlLora };
            // An empty version box gives `HLDTYPE.INVALID` from `GetDeviceVersion`, which is then
            // compared as an int in the range tests below.
            int deviceVer = (int)GetDeviceVersion();
            // The checks come first and may force the selection back to 0. Everything after them
            // reads `ced.SelectedIndex` again, so a rejected choice ends up applied as "none".
            if (ced.SelectedIndex == 2)
            {
                if (deviceVer >= 0 && deviceVer < 6)
                {
                    // With a page open, every other port is scanned for a Modbus slave driver. The
                    // user either moves the slave here, which clears that port to `PT_MAX` and
                    // NONE, or keeps it there, which drops this choice to none.
                    if (mPage != STR_PAGE_NONE)
                    {
                        for (int i = 0; i < mPorts.Count; i++)
                        {
                            if (i == PortIndex()) continue;
                            if (mPorts[i].drvType == ObjHelper.DRIVER_TYPE.Modbus_Slave)
                            {
                                DialogResult dr = AlnoTor.Show("Modbus local slave device is already bound to another port. Do you want to switch to this port?", "System Prompt", MessageBoxButtons.OKCancel);
                                if (dr == DialogResult.OK)
                                {
                                    mPorts[i].portType = Port.PortType.PT_MAX;
                                    mPorts[i].drvType = ObjHelper.DRIVER_TYPE.NONE;
                                }
                                else
                                {
                                    // The loop goes on after a cancel, but later ports see the
                                    // same question, since `ced` now reads 0 only for the checks
                                    // further down.
                                    ced.SelectedIndex = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no page, `mNewLocalPort` records which port holds the slave. -1
                        // means none, so a different holder blocks the choice.
                        if (mNewLocalPort != -1 && mNewLocalPort != PortIndex())
                        {
                            AlnoTor.Show("Current Modbus device has been bound to another port, please unbound that first");
                            ced.SelectedIndex = 0;
                        }
                    }
                }
                // Router-type devices are refused as local slaves whatever the version range test
                // above gave.
                if (deviceVer == (int)ObjHelper.HLDTYPE.CHPTR)
                {
                    AlnoTor.Show("Router devices cannot function as Modbus local slave devices");
                    ced.SelectedIndex = 0;
                }
            }
            // Network ports accept only none, Modbus master or Modbus slave. MS/TP (3) and LoRa
            // (4) are forced back to none.
            if (isNetPort())
            {
                if (ced.SelectedIndex != 0 && ced.SelectedIndex != 2 && ced.SelectedIndex != 1)
                {
                    AlnoTor.Show("this port is for Modbus device only");
                    ced.SelectedIndex = 0;
                }
            }
            // Outside the router type, MS/TP is allowed only on port index 1, the second entry.
            if (deviceVer != (int)ObjHelper.HLDTYPE.CHPTR && PortIndex() != 1)
            {
                if (ced.SelectedIndex == 3)
                {
                    AlnoTor.Show("Non-port 2 cannot bind MSTP device");
                    ced.SelectedIndex = 0;
                }
            }
            // The serial panel and the LoRa panel are exclusive: LoRa (4) shows only its own
            // parameters.
            panelControlSerial.Visible = ced.SelectedIndex != 4;
            panelControlLoraParam.Visible = (ced.SelectedIndex == 4);

            for (int i = 0; i < pcArr.Length; i++)
            {
                pcArr[i].Visible = ced.SelectedIndex == i;
            }
            // With no valid port index there is no `Port` to write into, so both parameter panels
            // are hidden and nothing is stored.
            if (PortIndex() < 0)
            {
                panelControlSerial.Visible = panelControlLoraParam.Visible = false;
                return;
            }
            Port pt = mPorts[PortIndex()];
            // The baud list is rebuilt for each choice. MS/TP offers only 9600 to 115200, while
            // the other types also offer 1200, 2400 and 4800.
            comboBoxEditBitRate.Properties.Items.Clear();
            if (ced.SelectedIndex == 3)
            {
                comboBoxEditBitRate.Properties.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            }
            else
            {
                comboBoxEditBitRate.Properties.Items.AddRange(new object[]{ "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            }
            // Choosing none unbinds the port by setting `PT_MAX` and NONE. It also frees the slave
            // claim if this port held it.
            if (ced.SelectedIndex == 0)//none
            {
                pt.portType = Port.PortType.PT_MAX;
                pt.drvType = ObjHelper.DRIVER_TYPE.NONE;
                if (mNewLocalPort == PortIndex()) mNewLocalPort = -1;
                // `mPortGenFlg` is true while `comboBoxEditPort_SelectedIndexChanged` is loading a
                // port. Loading therefore does not count as a change.
                if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
                comboBoxEditBitRate.ReadOnly = false;
                comboBoxEditDataBit.ReadOnly = false;
                comboBoxEditStopBit.ReadOnly = false;
                comboBoxEditParityMode.ReadOnly = false;
                // Serial fields stay editable but are enabled only on serial ports.
                comboBoxEditBitRate.Enabled = comboBoxEditDataBit.Enabled = comboBoxEditStopBit.Enabled = comboBoxEditParityMode.Enabled = !isNetPort();
            }
            if (ced.SelectedIndex == 1)
            {
                // As for the slave below, PT_TCP is kept; any other type is reset to UDP for a
                // network port or RS485 for a serial one.
                if (pt.portType != Port.PortType.PT_TCP) pt.portType = isNetPort() ? Port.PortType.PT_UDP : Port.PortType.PT_RS485;
                pt.drvType = ObjHelper.DRIVER_TYPE.Modbus_Master;

                spinEditMinFrameInterval.Value = pt.minRtuTime;
                spinEditMMTimeout.Value = pt.pduTimeout;
                spinEditSamplPeriod.Value = pt.sampPeriod;
                comboBoxEditMMType.Enabled = isNetPort();
                // The transport combo index is the `PortType` value itself.
                // `comboBoxEditMMType_SelectedIndexChanged` casts it back the same way.
                comboBoxEditMMType.SelectedIndex = (int)pt.portType;
                if (mNewLocalPort == PortIndex()) mNewLocalPort = -1;
                if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
                // On a network port the serial settings do not apply, so they are made read-only
                // and disabled.
                comboBoxEditBitRate.ReadOnly = comboBoxEditDataBit.ReadOnly = comboBoxEditStopBit.ReadOnly = comboBoxEditParityMode.ReadOnly = isNetPort();
                comboBoxEditBitRate.Enabled = comboBoxEditDataBit.Enabled = comboBoxEditStopBit.Enabled = comboBoxEditParityMode.Enabled = !isNetPort();
            }
            if (ced.SelectedIndex == 2)
            {
                pt.drvType = ObjHelper.DRIVER_TYPE.Modbus_Slave;
                // This port now holds the single slave claim, which the checks at the top of this
                // handler test for other ports.
                mNewLocalPort = PortIndex();
                // PT_TCP is kept; any other type is reset to UDP for a network port or RS485
                // for a serial one.
                if (pt.portType != Port.PortType.PT_TCP) pt.portType = isNetPort() ? Port.PortType.PT_UDP : Port.PortType.PT_RS485;
                spinEditMSAddr.Value = pt.slaveID;
                comboBoxEditMSType.Enabled = isNetPort();
                comboBoxEditMSType.SelectedIndex = (int)pt.portType;

                if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
                comboBoxEditBitRate.ReadOnly = comboBoxEditDataBit.ReadOnly = comboBoxEditStopBit.ReadOnly = comboBoxEditParityMode.ReadOnly = isNetPort();
                comboBoxEditBitRate.Enabled = comboBoxEditDataBit.Enabled = comboBoxEditStopBit.Enabled = comboBoxEditParityMode.Enabled = !isNetPort();
            }
            if (ced.SelectedIndex == 3)
            {
                pt.portType = Port.PortType.PT_RS485;
                pt.drvType = ObjHelper.DRIVER_TYPE.BAC_MSTP;
                ObjHelper.HLDTYPE dt = GetDeviceVersion();
                // For LSMON, setting the tag to "sync" makes `spinEditMTAddr_ValueChanged` return
                // early, so loading the MAC does not copy it into the device number. The tag goes
                // back to "none" only if it was set here.
                if (dt == ObjHelper.HLDTYPE.LSMON && spinEditDevNum.Tag.ToString() == "none") spinEditDevNum.Tag = "sync";
                spinEditMTAddr.Value = pt.mac;
                if (dt == ObjHelper.HLDTYPE.LSMON && spinEditDevNum.Tag.ToString() == "sync") spinEditDevNum.Tag = "none";
                spinEditMTMaxFrame.Value = pt.maxInfoFrame;
                spinEditMTMaxHost.Value = pt.maxMaster;

                if (mNewLocalPort == PortIndex()) mNewLocalPort = -1;
                if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
                // Router types always use force-open. It is set on the port and locked in the
                // combo.
                if (dt == ObjHelper.HLDTYPE.CHPTR)
                {
                    comboBoxEditMTForceOpen.SelectedIndex = 1;
                    comboBoxEditMTForceOpen.ReadOnly = true;
                    pt.forceOpen = true;
                }
                // `&&` binds tighter than `||`: the test is (no page and no default rate yet) or
                // no bit rate selected. In either case the rate becomes 38400, and `dftRateSet`
                // stops the first case from repeating.
                if (mPage == STR_PAGE_NONE && !pt.dftRateSet || comboBoxEditBitRate.SelectedIndex < 0)
                {
                    comboBoxEditBitRate.Text = BitBaud2String(Port.BitBaud.BB_38400);
                    pt.dftRateSet = true;
                }
                // MS/TP is fixed to 8 data bits, 1 stop bit and parity index 0, and these boxes
                // are locked; the bit rate stays open.
                comboBoxEditDataBit.SelectedIndex = DataBit2Index(Port.DataBit.DB_8BITS);
                comboBoxEditStopBit.SelectedIndex = StopBit2Index(Port.StopBit.SB_1BIT);
                comboBoxEditParityMode.SelectedIndex = 0;
                comboBoxEditDataBit.ReadOnly = comboBoxEditStopBit.ReadOnly = comboBoxEditParityMode.ReadOnly = true;
                comboBoxEditBitRate.ReadOnly = false;
                comboBoxEditBitRate.Enabled = comboBoxEditDataBit.Enabled = comboBoxEditStopBit.Enabled = comboBoxEditParityMode.Enabled = true;
            }
            // LoRa uses its own panel, so the serial settings are locked and disabled. The factor
            // and bandwidth boxes are cleared rather than loaded from the port.
            if (ced.SelectedIndex == 4)//lora
            {
                pt.portType = Port.PortType.PT_LORA;
                pt.drvType = ObjHelper.DRIVER_TYPE.Lora_Gateway;

                if (mNewLocalPort == PortIndex()) mNewLocalPort = -1;
                if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
                spinEditLoraChannel.Value = pt.channel;
                comboBoxEditLoraFactor.Text = "";
                comboBoxEditLoraBandwidth.Text = "";
                spinEditLoraNetID.Value = pt.netID;
                spinEditLoraReport.Value = pt.reportTime;
                spinEditLoraRelink.Value = pt.relinkTime;
                comboBoxEditLoraModel.SelectedIndex = (int)pt.loraMode;
                comboBoxEditBitRate.ReadOnly = comboBoxEditDataBit.ReadOnly = comboBoxEditStopBit.ReadOnly = comboBoxEditParityMode.ReadOnly = true;
                comboBoxEditBitRate.Enabled = comboBoxEditDataBit.Enabled = comboBoxEditStopBit.Enabled = comboBoxEditParityMode.Enabled = false;
            }

        }
        /// <summary>
        /// Get Device Version
        /// </summary>
        /// <returns>device version</returns>
        private ObjHelper.HLDTYPE GetDeviceVersion()
        {

            // The version box text is cut at the first '(' and trimmed before lookup. For example,
            // "Name (detail)" is looked up as "Name".
            if (string.IsNullOrEmpty(comboBoxEditDevVer.Text)) return ObjHelper.HLDTYPE.INVALID;
            else return ObjHelper.str2hld(comboBoxEditDevVer.Text.Split('(')[0].Trim());
        }
        /// <summary>
        /// Obtaining Device Index
        /// </summary>
        /// <param name="type">device type</param>        
        /// <returns>device index</returns>
        private int DeviceIndex(ObjHelper.HLDTYPE type)
        {
            // Returns the first version-list entry whose text contains the type's string from
            // `talnotix2Str`. It returns -1 for an empty list, for INVALID or NONE, or when no
            // entry matches.
            int ret = -1;
            if (comboBoxEditDevVer.Properties.Items.Count <= 0) return -1;
            if (type == ObjHelper.HLDTYPE.INVALID || type == ObjHelper.HLDTYPE.NONE) return -1;
            string strDev = ObjHelper.talnotix2Str(type, false);
            for (int i = 0; i < comboBoxEditDevVer.Properties.Items.Count; i++)
            {
                if (comboBoxEditDevVer.Properties.Items[i].ToString().Contains(strDev))
                    return i;
            }
            return ret;
        }

        /// <summary>
        /// Commits a port number typed after choosing "New" when the combo loses focus. It only
        /// acts while the combo is in free-text (Standard) mode.
        /// </summary>
        private void comboBoxEditPort_Leave(object sender, EventArgs e)
        {
            if (comboBoxEditPort.Properties.TextEditStyle == TextEditStyles.Standard)
            {
                comboBoxEditPort.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                // Text that is not an unsigned number discards the entry and falls back to the
                // first port.
                if (LibHelper.IsUnsign(comboBoxEditPort.Text))
                {
                    uint port = Convert.ToUInt32(comboBoxEditPort.Text);
                    // An unknown number becomes a new `Port` with no type (`PT_MAX`). The list is
                    // then rebuilt by `comboBoxEditPort_QueryPopUp`, which reads `mPorts`, so the
                    // add must come first.
                    if (!comboBoxEditPort.Properties.Items.Contains(port.ToString()))
                    {
                        comboBoxEditPort.Properties.Items.Add(port);

                        mPorts.Add(new Port(Port.PortType.PT_MAX, port));

                        comboBoxEditPort_QueryPopUp(comboBoxEditPort, null);
                    }
                    // Editing was switched off above, so the direct call below passes its
                    // Standard-mode guard and loads the port.
                    comboBoxEditPort.Text = port.ToString();
                    comboBoxEditPort_SelectedIndexChanged(comboBoxEditPort, null);
                }
                else comboBoxEditPort.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Clicking elsewhere on the tab commits a pending typed port the same way leaving the
        /// combo does. An empty combo then falls back to the first port.
        /// </summary>
        private void tabNavigationPagePort_MouseClick(object sender, MouseEventArgs e)
        {
            if (comboBoxEditPort.Properties.TextEditStyle == TextEditStyles.Standard)
                comboBoxEditPort_Leave(comboBoxEditPort, null);
            if (comboBoxEditPort.Properties.TextEditStyle == TextEditStyles.DisableTextEditor && string.IsNullOrEmpty(comboBoxEditPort.Text))
                comboBoxEditPort.SelectedIndex = 0;
        }

        private void comboBoxEditPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Prohibit changing the port number while the comboBoxEditPort is changing
            if (string.IsNullOrEmpty(comboBoxEditPort.Text) || comboBoxEditPort.Properties.TextEditStyle == TextEditStyles.Standard) return;

            // "New" clears the text and opens the combo for typing, with the device reset to none
            // until `comboBoxEditPort_Leave` commits a number.
            if (comboBoxEditPort.Text == LanguageHelper.Globalization("New"))
            {
                comboBoxEditPort.Text = "";
                comboBoxEditPort.Properties.TextEditStyle = TextEditStyles.Standard;
                comboBoxEditDevice.SelectedIndex = 0;
                comboBoxEditDevice_SelectedIndexChanged(comboBoxEditDevice, null);
            }
            else
            {
                // Fills the controls from the stored port. Any device-combo change below triggers
                // `comboBoxEditDevice_SelectedIndexChanged`, which may rewrite the port's type and
                // driver.
                int i = PortIndex();
                if (i == -1 || i >= mPorts.Count) return;
                Port pt = mPorts[i];
                ObjHelper.HLDTYPE ver = GetDeviceVersion();

                // Set for the whole load so that the field handlers fired by these assignments
                // skip the revision bump. It is cleared only at the end.
                mPortGenFlg = true;
                panelControlSerial.Visible = true;
                comboBoxEditBitRate.Text = BitBaud2String(pt.bitBaud);
                comboBoxEditDataBit.SelectedIndex = DataBit2Index(pt.dataBit);
                comboBoxEditStopBit.SelectedIndex = StopBit2Index(pt.stopBit);
                comboBoxEditParityMode.SelectedIndex = (int)pt.parityCheck;
                // Serial fields are locked for network ports and LoRa gateways.
                comboBoxEditBitRate.ReadOnly = comboBoxEditDataBit.ReadOnly = comboBoxEditStopBit.ReadOnly = comboBoxEditParityMode.ReadOnly = isNetPort() || pt.drvType == ObjHelper.DRIVER_TYPE.Lora_Gateway;
                comboBoxEditBitRate.Enabled = comboBoxEditDataBit.Enabled = comboBoxEditStopBit.Enabled = comboBoxEditParityMode.Enabled = !isNetPort() && pt.drvType != ObjHelper.DRIVER_TYPE.Lora_Gateway;
                // An unbound port (`PT_MAX`) shows device none and re-enables the slave transport
                // combo.
                if (pt.portType == Port.PortType.PT_MAX)
                {
                    comboBoxEditMSType.Enabled = true;
                    comboBoxEditDevice.SelectedIndex = 0;
                }
                // On RS485 the driver picks the device entry and its panel values. MS/TP also
                // forces 8 data bits, 1 stop bit and parity 0 and locks them.
                if (pt.portType == Port.PortType.PT_RS485)
                {
                    if (pt.drvType == ObjHelper.DRIVER_TYPE.Modbus_Master)
                    {
                        comboBoxEditDevice.SelectedIndex = 1;

                        spinEditMinFrameInterval.Value = pt.minRtuTime;
                        spinEditMMTimeout.Value = pt.pduTimeout;
                        spinEditSamplPeriod.Value = pt.sampPeriod;

                        comboBoxEditMMType.SelectedIndex = (int)pt.portType;
                        comboBoxEditMMType.Enabled = isNetPort();
                    }
                    if (pt.drvType == ObjHelper.DRIVER_TYPE.Modbus_Slave)
                    {
                        comboBoxEditDevice.SelectedIndex = 2;

                        spinEditMSAddr.Value = pt.slaveID;

                        comboBoxEditMSType.SelectedIndex = (int)pt.portType;
                        comboBoxEditMSType.Enabled = isNetPort();
                    }
                    if (pt.drvType == ObjHelper.DRIVER_TYPE.BAC_MSTP)
                    {
                        comboBoxEditDevice.SelectedIndex = 3;

                        // The same "sync" tag guard as in the device handler keeps the loaded MAC
                        // from being copied into the LSMON device number.
                        if (ver == ObjHelper.HLDTYPE.LSMON && spinEditDevNum.Tag.ToString() == "none") spinEditDevNum.Tag = "sync";
                        spinEditMTAddr.Value = pt.mac;
                        if (ver == ObjHelper.HLDTYPE.LSMON && spinEditDevNum.Tag.ToString() == "sync") spinEditDevNum.Tag = "none";

                        spinEditMTMaxFrame.Value = pt.maxInfoFrame;
                        spinEditMTMaxHost.Value = pt.maxMaster;

                        comboBoxEditMTForceOpen.SelectedIndex = pt.forceOpen ? 1 : 0;
                        if (ver == ObjHelper.HLDTYPE.CHPTR) comboBoxEditMTForceOpen.ReadOnly = true;
                        comboBoxEditDataBit.SelectedIndex = DataBit2Index(Port.DataBit.DB_8BITS);
                        comboBoxEditStopBit.SelectedIndex = StopBit2Index(Port.StopBit.SB_1BIT);
                        comboBoxEditParityMode.SelectedIndex = 0;
                        comboBoxEditDataBit.ReadOnly = comboBoxEditStopBit.ReadOnly = comboBoxEditParityMode.ReadOnly = true;
                    }
                }

                // UDP and TCP ports can only hold a Modbus master or slave.
                if (pt.portType == Port.PortType.PT_UDP || pt.portType == Port.PortType.PT_TCP)
                {
                    if (pt.drvType == ObjHelper.DRIVER_TYPE.Modbus_Master)
                    {
                        comboBoxEditDevice.SelectedIndex = 1;

                        spinEditMinFrameInterval.Value = pt.minRtuTime;
                        spinEditMMTimeout.Value = pt.pduTimeout;
                        spinEditSamplPeriod.Value = pt.sampPeriod;

                        comboBoxEditMMType.SelectedIndex = (int)pt.portType;
                        comboBoxEditMMType.Enabled = isNetPort();
                    }
                    if (pt.drvType == ObjHelper.DRIVER_TYPE.Modbus_Slave)
                    {
                        comboBoxEditDevice.SelectedIndex = 2;

                        spinEditMSAddr.Value = pt.slaveID;

                        comboBoxEditMSType.SelectedIndex = (int)pt.portType;
                        comboBoxEditMSType.Enabled = isNetPort();
                    }
                }

                // LoRa ports just select device 4. Its panel values are filled by the device
                // handler.
                if (pt.portType == Port.PortType.PT_LORA)
                {
                    comboBoxEditDevice.SelectedIndex = 4;

                }

                mPortGenFlg = false;
            }
        }

        private void comboBoxEditPort_QueryPopUp(object sender, CancelEventArgs e)
        {

            // Rebuilds the port list from the device version each time it opens. LSMON and router
            // types get two ports, LSXM and CHPTRLT add "502", and any other version gets three
            // ports plus "502".
            ObjHelper.HLDTYPE ver = GetDeviceVersion();
            comboBoxEditPort.Properties.Items.Clear();
            comboBoxEditPort.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            if (ver == ObjHelper.HLDTYPE.LSMON || ver == ObjHelper.HLDTYPE.CHPTR)
                comboBoxEditPort.Properties.Items.AddRange(new object[] { LanguageHelper.Globalization("Port1"), LanguageHelper.Globalization("Port2") });
            else if (ver == ObjHelper.HLDTYPE.LSXM || ver == ObjHelper.HLDTYPE.CHPTRLT)
                comboBoxEditPort.Properties.Items.AddRange(new object[] { LanguageHelper.Globalization("Port1"), LanguageHelper.Globalization("Port2"), "502" });
            else
                comboBoxEditPort.Properties.Items.AddRange(new object[] { LanguageHelper.Globalization("Port1"), LanguageHelper.Globalization("Port2"), LanguageHelper.Globalization("Port3"), "502" });

            // Only LSCON, LSXM and CHPTRLT list user-added ports, which are any port number above
            // 3 other than 502.
            if (ver == ObjHelper.HLDTYPE.LSCON || ver == ObjHelper.HLDTYPE.LSXM || ver == ObjHelper.HLDTYPE.CHPTRLT)
            {
                // `cnt` starts at 1 and counts the extra ports. "New" is offered while fewer than
                // three exist: with two extras `cnt` is 3 and "New" shows, with three it is 4 and
                // "New" is hidden.
                int cnt = 1;
                foreach (var item in mPorts)
                {
                    if (item.portNum <= 3 || item.portNum == 502) continue;
                    cnt++;
                    comboBoxEditPort.Properties.Items.Add(item.portNum.ToString());
                }
                if (cnt < 4) comboBoxEditPort.Properties.Items.Add(LanguageHelper.Globalization("New"));
            }


            // The list was cleared, so an empty combo defaults to the first port's label.
            if (string.IsNullOrEmpty(comboBoxEditPort.Text))
                comboBoxEditPort.Text = LanguageHelper.Globalization("Port1");
        }

        /// <summary>
        /// This and the field handlers below write one control straight into `mPorts[PortIndex()]`,
        /// then bump the revision unless a port is being loaded.
        /// </summary>
        private void comboBoxEditBitRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            pt.bitBaud = String2BitBaud(comboBoxEditBitRate.Text);

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        private void comboBoxEditDataBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            pt.dataBit = Index2DataBit(comboBoxEditDataBit.SelectedIndex);

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        private void comboBoxEditStopBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            pt.stopBit = Index2StopBit(comboBoxEditStopBit.SelectedIndex);

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        private void comboBoxEditParityMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            pt.parityCheck = (Port.ParityCheck)comboBoxEditParityMode.SelectedIndex;

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        private void spinEditMinFrameInterval_ValueChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            pt.minRtuTime = (uint)spinEditMinFrameInterval.Value;

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        private void spinEditMMTimeout_ValueChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            pt.pduTimeout = (uint)spinEditMMTimeout.Value;

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        private void spinEditSamplPeriod_ValueChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            pt.sampPeriod = (uint)spinEditSamplPeriod.Value;

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        private void spinEditMSAddr_ValueChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            pt.slaveID = (uint)spinEditMSAddr.Value;

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// Network ports cannot use Modbus RTU (index 0), so that choice is switched to index 1
        /// before it is stored as the port type.
        /// </summary>
        private void comboBoxEditMMType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            if (isNetPort() && comboBoxEditMMType.SelectedIndex == 0)
            {
                AlnoTor.Show("In this situation, ModBus RTU bus cannot be selected");
                comboBoxEditMMType.SelectedIndex = 1;
            }
            // The combo index is cast straight to `PortType`, matching how the handlers above fill
            // this combo from `pt.portType`.
            pt.portType = (Port.PortType)comboBoxEditMMType.SelectedIndex;

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// The slave transport follows the same rule as the master combo: no RTU on a network port.
        /// </summary>
        private void comboBoxEditMSType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            if (isNetPort() && comboBoxEditMSType.SelectedIndex == 0)
            {
                AlnoTor.Show("In this situation, ModBus RTU bus cannot be selected");
                comboBoxEditMSType.SelectedIndex = 1;
            }
            pt.portType = (Port.PortType)comboBoxEditMSType.SelectedIndex;

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// For LSMON the MS/TP MAC is mirrored into the device number. The "sync" tag marks the
        /// copy so that it is not repeated, and it also suppresses the copy while other code sets
        /// the MAC.
        /// </summary>
        private void spinEditMTAddr_ValueChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            pt.mac = (uint)spinEditMTAddr.Value;

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
            if (GetDeviceVersion() == ObjHelper.HLDTYPE.LSMON)
            {
                // Any tag other than "none" means a synchronised update is already in progress, so
                // the mirror is skipped.
                if (spinEditDevNum.Tag.ToString() != "none") return;
                spinEditDevNum.Tag = "sync";
                spinEditDevNum.Value = pt.mac;
                spinEditDevNum.Tag = "none";
            }
        }

        /// <summary>
        /// Stores the MS/TP max info frames value for the current port, with the same revision rule
        /// as the other fields.
        /// </summary>
        private void spinEditMTMaxFrame_ValueChanged(object sender, EventArgs e)
        {
            Port pt = mPorts[PortIndex()];
            pt.maxInfoFrame = (uint)spinEditMTMaxFrame.Value;

            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        #endregion
    }
}
