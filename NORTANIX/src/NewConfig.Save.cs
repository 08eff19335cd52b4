/*
 * Validates and commits the new-or-edit configuration dialog, and reacts to changes of device
 * model and communication driver. simpleButtonOK_Click runs its checks in order; the first failure
 * shows a message, may switch tabs, and returns before anything is written. For a new
 * configuration (mPage equals STR_PAGE_NONE) it copies the template database, registers the file
 * and makes it current. Otherwise it renames the current configuration if needed. saveConfig then
 * copies control values into SysInfo.CurCfg and the manager singletons, so for new configurations
 * it must run after SetCurCfg.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using PELNOZA;
using SYLETIX;
using ALSADEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace NORTANIX
{
    public partial class NewConfig : DevExpress.XtraEditors.XtraForm
    {
        private void saveConfig()
        {
            PELNOZA.CfgInfo info = SysInfo.GetInstance().CurCfg;
            if (info == null)
                return;
            // Trimmed the same way as in the OK handler's checks, so the stored name matches the
            // name that was validated.
            info.CfgName = textEditCfgName.Text.Trim();
            info.CfgLoc = memoExEditCfgLoc.Text;
            info.CfgDesc = memoExEditCfgDesc.Text;
            info.CfgModel = GetDeviceVersion(); ;
            if (tabNavigationPageNet.PageVisible)
            {
                // Only the selected address family is written, so the other family's manager
                // values stay as they were. IPType records the choice: 1 for IPv6, 0 for IPv4.
                if (bPanelIPV6)
                {
                    NetMgr.GetInstance().IPv6 = textEditIPv6Addr.Text;
                    NetMgr.GetInstance().Dns = textEditDNS6.Text;
                    NetMgr.GetInstance().BDCastv6 = textEditBCAddr.Text;
                    BacSerMgr.GetInstance().BBMDIPv6 = textEditBBMDIPV6.Text;
                    NetMgr.GetInstance().IPType = 1;
                }
                else
                {
                    NetMgr.GetInstance().IP = textEditIPAddr.Text;
                    NetMgr.GetInstance().Mask = textEditMask.Text;
                    NetMgr.GetInstance().Gateway = textEditGateway.Text;
                    NetMgr.GetInstance().Dns = textEditDNS.Text;
                    NetMgr.GetInstance().Dns2 = textEditDNS2.Text;
                    NetMgr.GetInstance().CypherIP = textEditCypherIP.Text;
                    // The cipher flag is stored as false for every model except BCU, even when the
                    // checkbox is ticked.
                    NetMgr.GetInstance().CypherEnable = info.CfgModel== ObjHelper.HLDTYPE.TALNOTIX_TYPE_BCU? checkEditCypherIP.Checked:false;
                    BacSerMgr.GetInstance().BBMDIP = textEditBBMDIP.Text;
                    NetMgr.GetInstance().IPType = 0;
                }
            }

            // The spin editor values are cast to int, which truncates any fractional part.
            BacSerMgr.GetInstance().DevNum = (int)spinEditDevNum.Value;
            BacSerMgr.GetInstance().NetNum = (int)spinEditNetNum.Value;
            BacSerMgr.GetInstance().APDUInterval = (int)spinEditLoopInterval.Value;
            BacSerMgr.GetInstance().Port = (int)spinEditPort.Value;
            BacSerMgr.GetInstance().APDUTimeout = (int)spinEditBNTimeout.Value;
            BacSerMgr.GetInstance().RetryTimes = (int)spinEditRetries.Value;
            BacSerMgr.GetInstance().UTCOffset = (int)spinEditUTC.Value;
            BacSerMgr.GetInstance().DST = (int)spinEditDST.Value;

            if (tabNavigationPageServer.PageVisible)
            {
                SrvMgr.GetInstance().ServerAddr = textEditSerAddr.Text;
                SrvMgr.GetInstance().IntervalTime = (int)spinEditUploadInterval.Value;
                SrvMgr.GetInstance().Timeout = (int)spinEditSerTimeout.Value;
                SrvMgr.GetInstance().Enable = checkEditIfEnable.Checked;
            }
            if(tabNavigationPageMqtt.PageVisible)
            {
                MqttMgr.GetInstance().HostAddr= textEditHost.Text;
                MqttMgr.GetInstance().Port=(int)spinEditMqttPort.Value;
                MqttMgr.GetInstance().UserName= textEditUserName.Text;
                MqttMgr.GetInstance().Password= textEditPwd.Text;
                MqttMgr.GetInstance().KeepAlive = (int)spinEditKeepAlive.Value;
                MqttMgr.GetInstance().Enable= checkEditMqttEnable.Checked;
            }
            if(tabNavigationPageBBMD.PageVisible)
            {
                BacSerMgr.GetInstance().BBMDEnable = checkEditBBMD.Checked;
                BacSerMgr.GetInstance().BSvrEnable = checkEditServer.Checked;
                // The TTL is cast to uint here; the OK handler rejects values outside 0–65535
                // before this point.
                BacSerMgr.GetInstance().BBMDPort = (uint)spinEditBBMDPort.Value;
                BacSerMgr.GetInstance().BBMDTtl = (uint)spinEditBBMDTTL.Value;
            }
            if (tabNavigationPageRouter.PageVisible)
            {
                // These values are saved whenever the page is visible, even with the router
                // disabled, but the OK handler validates them only when the router is enabled.
                // spinEditRouterMSTPNN1 goes to RouterMSTPNum1 and spinEditRouterMSTPNN2 goes to
                // RouterMSTPNum.
                BacSerMgr.GetInstance().RouterEnable = checkEditRouter.Checked;
                BacSerMgr.GetInstance().RouterIPNum = (uint)spinEditRouterIPNN.Value;
                BacSerMgr.GetInstance().RouterMSTPNum1= (uint)spinEditRouterMSTPNN1.Value;
                BacSerMgr.GetInstance().RouterMSTPNum= (uint)spinEditRouterMSTPNN2.Value;
            }
            // The port manager is reloaded from an array copy of the form's mPorts list.
            PELNOZA.PortMgr.GetInstance().Reload(mPorts.ToArray());
            // Standard tables and models are imported only when creating a configuration. The COM
            // model skips the two linear table files but still gets the model files.
            if (mPage == NewConfig.STR_PAGE_NONE)
            {
                if (info.CfgModel != ObjHelper.HLDTYPE.TALNOTIX_TYPE_COM)
                {
                    List<string> files = new List<string>();
                    files.Add(SysInfo.GetInstance().GetLinearPath() + "\\NTC10K.lcf");
                    files.Add(SysInfo.GetInstance().GetLinearPath() + "\\PT1000.lcf");
                    LinearTable.files_Open(files.ToArray());
                }
                //导入标准的模型
                List<string> modelfiles = new List<string>();
                // The model list is fixed: each path is the model directory plus a backslash plus
                // the file name, and the whole list is opened in one call.
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\HM0800[12].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\HM0004[13].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\HM0008[15].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\HM1405[16].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\HM0704[17].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\HM0004A[18].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\RCFSRHQT[152].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\SRHTM[201].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\SOTHM[202].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\SGCM[203].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\SDHVTVM180[204].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\SDCD20M[205].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\SPT2VMxxx[206].mcf");
                modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\SystemeRT[251].mcf");
                DevModel.files_Open(modelfiles.ToArray());
            }
            // Unlike the block above, this runs for both new and edited configurations. It applies
            // when the model is BCU and the port entry at index 2 uses the LoRa driver. Each
            // DevExist check keeps an already-registered model from being imported again. If all
            // three already exist, files_Open receives an empty array.
            if(info.CfgModel==ObjHelper.HLDTYPE.TALNOTIX_TYPE_BCU &&
                mPorts[2]!=null && mPorts[2].drvType==ObjHelper.DRIVER_TYPE.DRIVER_LORA)
            {
                //导入LoRa标准的模型
                List<string> modelfiles = new List<string>();
                if(!DevModelMgr.GetInstance().DevExist("HM0301-LoRa",521))
                    modelfiles.Add(SysInfo.GetInstance().GetModelPath()+"\\HM0301-LoRa[521].mcf");
                if(!DevModelMgr.GetInstance().DevExist("HM0400-LoRa", 522))
                    modelfiles.Add(SysInfo.GetInstance().GetModelPath()+"\\HM0400-LoRa[522].mcf");
                if (!DevModelMgr.GetInstance().DevExist("HM-X4-LoRa", 523))
                    modelfiles.Add(SysInfo.GetInstance().GetModelPath() + "\\HM-X4-LoRa[523].mcf");
                DevModel.files_Open(modelfiles.ToArray());
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // When permission is missing, the AuthCheck dialog is shown and nothing is saved.
            // DialogResult stays unset, so the form remains open.
            if (SysInfo.GetInstance().AuthCheck(mProName, PermissionEnum.PermissionProjectWriteAndCopy) == false)
            {
                AuthCheck dlg = new AuthCheck(mProName,PermissionEnum.PermissionProjectWriteAndCopy);
                dlg.ShowDialog();
                return;
            }
            // Comparing the trimmed text means a name made only of spaces is rejected too.
            if (textEditCfgName.Text.Trim() == "")
            {
                AlnoTor.Show("Configuration name cannot be empty!!!");
                return;
            }
            if (!LibHelper.IsFileNameValid(textEditCfgName.Text.Trim()))
            {
                // The message lists every entry of LibHelper.errorFileStr, joined with single
                // spaces, after the localized text.
                AlnoTor.Show(LanguageHelper.Globalization("The configuration name is illegal!!!") + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorFileStr)));
                return;
            }
            if (tabNavigationPageBBMD.PageVisible)
            {
                // The TTL is checked only while the BBMD tab is visible, matching when saveConfig
                // writes it.
                if ((spinEditBBMDTTL.Value < 0) || (spinEditBBMDTTL.Value > 65535))
                {
                    AlnoTor.Show("BBMD activity time is out of range, please check!");
                    return ;
                }
            }
            if (tabNavigationPageNet.PageVisible)
            {
                if(bPanelIPV6==false)
                {
                    // For IPv4, the address, mask, gateway and both DNS fields must all pass IsIP.
                    // The cipher IP is checked only when its checkbox is ticked. On failure the
                    // pane switches to the tab at index 1 before the message.
                    if(LibHelper.IsIP(textEditIPAddr.Text)==false||LibHelper.IsIP(textEditMask.Text)==false||LibHelper.IsIP(textEditGateway.Text)==false
                        ||LibHelper.IsIP(textEditDNS.Text)==false||LibHelper.IsIP(textEditDNS2.Text)==false
                        ||(checkEditCypherIP.Checked==true&&LibHelper.IsIP(textEditCypherIP.Text)==false))
                    {
                        tabPaneNewCfg.SelectedPageIndex = 1;
                        AlnoTor.Show("IP format is illegal!!!");
                        return;
                    }
                    // The BBMD address is checked only when BBMD is enabled; on failure the pane
                    // moves to the tab at index 4.
                    if (checkEditBBMD.Checked)
                        if (!LibHelper.IsIP(textEditBBMDIP.Text))
                        {
                            tabPaneNewCfg.SelectedPageIndex = 4;
                            AlnoTor.Show("IP format is illegal!!!");
                            return;
                        }
                }
                if(bPanelIPV6)
                {
                    // The IPv6 branch checks the address and broadcast fields with IsIPv6 and the
                    // DNS field with IsIP, then applies the same BBMD rule with the IPv6 BBMD
                    // field.
                    if (LibHelper.IsIPv6(textEditIPv6Addr.Text) == false || LibHelper.IsIPv6(textEditBCAddr.Text) == false || LibHelper.IsIP(textEditDNS6.Text)==false)
                    {
                        tabPaneNewCfg.SelectedPageIndex = 1;
                        AlnoTor.Show("IP format is illegal!!!");
                        return;
                    }
                    if (checkEditBBMD.Checked)
                        if (!LibHelper.IsIPv6(textEditBBMDIPV6.Text))
                        {
                            tabPaneNewCfg.SelectedPageIndex = 4;
                            AlnoTor.Show("IP format is illegal!!!");
                            return;
                        }
                }
            }
            // Router network numbers are validated only when the router page is visible and the
            // router is enabled.
            if (tabNavigationPageRouter.PageVisible && checkEditRouter.Checked)
            {
                int ipNetNum = (int)spinEditRouterIPNN.Value;
                int mstp1NetNum = (int)spinEditRouterMSTPNN1.Value;
                int mstp2NetNum = (int)spinEditRouterMSTPNN2.Value;
                bool bIsRange = (ipNetNum >= 0 && ipNetNum <= 65535 && mstp1NetNum >= 0 && mstp1NetNum <= 65535 && mstp2NetNum >= 0 && mstp2NetNum <= 65535);
                // bIsEqual is true when any two of the three numbers match. For example, IP 5,
                // MSTP1 7, MSTP2 5 gives true, and the save is rejected on tab 7.
                bool bIsEqual = (ipNetNum != mstp1NetNum && ipNetNum != mstp2NetNum && mstp1NetNum != mstp2NetNum)?false:true;
                if(bIsRange==false)
                {
                    tabPaneNewCfg.SelectedPageIndex = 7;
                    AlnoTor.Show("The range of IP network number or MSTP network number is 0~65535!!!");
                    return;
                }    
                if(bIsEqual==true)
                {
                    tabPaneNewCfg.SelectedPageIndex = 7;
                    AlnoTor.Show("The IP network number and MSTP network number cannot be duplicated!!!");
                    return;
                }
            }
            // Any exception from file work, registration or saving is shown as a message.
            // DialogResult stays unset, so the user can correct the input and retry.
            try
            {
                string strName = textEditCfgName.Text.Trim();
                if (mPage == NewConfig.STR_PAGE_NONE)
                {
                    string saveFilename;
                    // In "Single Configs" mode the user picks the target file, and the comparison
                    // uses the localized label. Cancelling the dialog returns without saving. An
                    // existing file at that path is deleted before the template is copied.
                    if (mProName == LanguageHelper.Globalization("Single Configs"))
                    {
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.FileName = strName;
                        dlg.InitialDirectory = SysInfo.GetInstance().DftProPath;
                        dlg.CheckFileExists = false;
                        // The filter pattern is "*." followed by GetDBSuffix(false), while project
                        // mode builds its file name with GetDBSuffix(true).
                        dlg.Filter = "Configure File(*.db)|*." + SysInfo.GetInstance().GetDBSuffix(false);
                        if (dlg.ShowDialog() != DialogResult.OK)
                            return;
                        saveFilename = dlg.FileName;
                        if (string.IsNullOrEmpty(saveFilename))
                        {
                            AlnoTor.Show("The path is empty, please select the configuration file path first", "System Prompt", MessageBoxButtons.OK);
                            return;
                        }
                        if (File.Exists(saveFilename)) File.Delete(saveFilename);
                    }
                    else
                    {
                        //new config
                        saveFilename = SysInfo.GetInstance().GetTmpPath(false)+ '\\'+strName + SysInfo.GetInstance().GetDBSuffix(true);
                    }
                    // The copy overwrites any existing file, so project mode also replaces a temp
                    // file with the same name.
                    File.Copy(SysInfo.GetInstance().GetCurTempletPath(), saveFilename, true);
                    //增加配置
                    string tmp = SysInfo.GetInstance().AddNewCfg(mProName, saveFilename);
                    // AddNewCfg can return a name different from the typed one. In project mode
                    // that returned name is used for SetCurCfg so the lookup matches the stored
                    // entry; in "Single Configs" mode the typed name is kept.
                    if (tmp != strName && mProName != LanguageHelper.Globalization("Single Configs"))
                    {
                        strName = tmp;
                    }
                    SysInfo.GetInstance().SetCurCfg(mProName, strName);
                }
                else
                {
                    PELNOZA.CfgInfo info = SysInfo.GetInstance().CurCfg;
                    // When editing, the configuration is renamed only if the trimmed name differs
                    // from DbName. The arguments are new name, old name, then project.
                    if (strName != info.DbName)
                        SysInfo.GetInstance().RenameConfig(strName, info.DbName, mProName);
                }

                //保存配置
                saveConfig();
                // Set only after every check and the save have succeeded; this is what reports
                // success to whoever showed the dialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                AlnoTor.Show(ex.Message, "System Prompt", MessageBoxButtons.OK);
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written on cancel; only saveConfig changes the managers.
            DialogResult = DialogResult.Cancel;
        }

        private void comboBoxEditDevVer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hardware warning appears only for an existing configuration outside of loading.
            // The rest of this handler still runs while mIsLoading is set.
            if (!mIsLoading && mPage != NewConfig.STR_PAGE_NONE)
                AlnoTor.Show("Detected changes in device model.\nPlease note the hardware differences between different models, such as the 3rd communication port/local IO configuration, etc");
            ObjHelper.HLDTYPE hlVer = GetDeviceVersion();
            // The port combo is refreshed through its QueryPopUp handler and then reset to its
            // first entry, discarding the previous port selection.
            comboBoxEditPort_QueryPopUp(comboBoxEditPort, null);
            comboBoxEditPort.SelectedIndex = 0;
            // Changing the model always overwrites the user's polling values: COM gets interval
            // 1000, timeout 3000 and 2 retries; every other model gets 200, 500 and 2.
            if (hlVer == ObjHelper.HLDTYPE.TALNOTIX_TYPE_COM)
            {
                spinEditLoopInterval.Value = 1000;
                spinEditBNTimeout.Value = 3000;
                spinEditRetries.Value = 2;
            }
            else
            {
                spinEditLoopInterval.Value = 200;
                spinEditBNTimeout.Value = 500;
                spinEditRetries.Value = 2;
            }
            // For the HLT model the IPv6 checkbox is cleared and the IPv4 checkbox is hidden;
            // every other model shows the IPv4 checkbox again.
            if(hlVer == ObjHelper.HLDTYPE.TALNOTIX_TYPE_HLT)
            {
                if (checkEditNet6.Checked)
                    checkEditNet6.Checked = false;
                checkEditNet4.Visible = false;
            }
            else
            {
                checkEditNet4.Visible = true;
            }
            //刷新配置界面
            updateConfig(false);
        }

        /// <summary>
        /// 检查通信端口后需要删除后才能修改通信方式
        /// </summary>
        private void comboBoxEditDevice_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The checks apply only when editing an existing configuration. Setting e.Cancel keeps
            // the popup closed, so the driver selection cannot change.
            if (mPage != NewConfig.STR_PAGE_NONE)
            {
                // For index 3, a change is blocked only when MSTP devices exist and the BACnet
                // port found by GetPortByType has the same port number as the port being edited.
                if (comboBoxEditDevice.SelectedIndex == 3 &&
                        BacnetMgr.GetInstance().GetDevCount(ObjHelper.BACNET_TYPE.BACNET_TYPE_MSTP) > 0)
                {
                    PELNOZA.Port p = PELNOZA.PortMgr.GetInstance().GetPortByType(ObjHelper.DRIVER_TYPE.DRIVER_BACNET, 0);
                    if (p != null)
                    {
                        if (p.portNum == mPorts[PortIndex()].portNum)
                        {
                            AlnoTor.Show("This port has associated MSTP devices, please choose again after delete all the devices.");
                            e.Cancel = true;
                        }
                    }

                }
                // For indices 1 and 4, MSlaveMgr counts devices by port index plus one, so port
                // index 0 is looked up as 1.
                if (comboBoxEditDevice.SelectedIndex == 1 &&
                    PELNOZA.MSlaveMgr.GetInstance().portCount(PortIndex() + 1) > 0)
                {
                    AlnoTor.Show("This port has associated devices, please choose again after delete all the devices.");
                    e.Cancel = true;
                }
                if (comboBoxEditDevice.SelectedIndex == 2 &&
                    PELNOZA.MLSlaveMgr.GetInstance().Count > 0)
                {
                    // For index 2, the device version cast to int decides the lookup. Values 0
                    // through 5 compare the MLSLAVE port's number with the edited port; any other
                    // value counts devices on PortNumber().
                    int index1 = (int)GetDeviceVersion();
                    if (index1 >= 0 && index1 < 6)
                    {
                        PELNOZA.Port p = PELNOZA.PortMgr.GetInstance().GetPortByType(ObjHelper.DRIVER_TYPE.DRIVER_MLSLAVE, 0);
                        if(p!=null)
                        {
                            if(p.portNum==mPorts[PortIndex()].portNum)
                            {
                                AlnoTor.Show("This port has associated Modbus local slave device, please choose again after delete all the devices.");
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (PELNOZA.MLSlaveMgr.GetInstance().portCount(PortNumber()) > 0)
                    {
                        AlnoTor.Show("This port has associated Modbus local slave device, please choose again after delete all the devices.");
                        e.Cancel = true;
                    }

                }
                if (comboBoxEditDevice.SelectedIndex == 4 &&
                    PELNOZA.MSlaveMgr.GetInstance().portCount(PortIndex() + 1) > 0)
                {
                    AlnoTor.Show("This port has associated devices, please choose again after delete all the devices.");
                    e.Cancel = true;
                }
            }
        }
    }
}
