/*
 * Handles the action button of the object editor: it either creates new objects or changes the
 * object selected in the grid, depending on whether the button shows the localized add text or the
 * modify text. Schedule objects go straight to the main form's schedule editor. Every other type
 * reads its own group of editors, validates them and fills a string-to-string dictionary keyed by
 * property name. That dictionary goes to ObjMgr's Mod for the selected row, or to Add once per
 * parsed name. A data-change event is then raised and the grid is rebuilt at the same scroll
 * position, after which programs open in the Lua or block editor and any exception puts the button
 * back into add mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PELNOZA;
using SYLETIX;
using ALSADEX;
using DevExpress.Utils;

namespace NORTANIX
{
    // 编辑接口
    public partial class ObjEdit : MyXtraUserControl
    {

        // 增加对象
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // The button text is the mode flag: when it equals the localized STR_OPT_MOD, the
            // selected grid row is being edited, and any other text means new objects are created.
            // Validation failures return without changing that text, so the user stays in the same
            // mode and can correct the input. Only the outer catch and the save paths switch the
            // button back to add.
            try
            {
                // 判断是否具有权限
                ObjHelper.OBJECT_TYPE type = GetCurObjType();

                // The permission check is skipped only when the button is not in add mode and the
                // object is a schedule or a program. In every other case a failed
                // PermissionProjectWriteAndCopy check shows the AuthCheck dialog and aborts.
                // Example: adding an AI without the permission stops here, while modifying an
                // existing program passes through, and its save is checked for permission again
                // further down.
                if (!(simpleButtonAction.Text != LanguageHelper.Globalization(STR_OPT_ADD) && 
                    (type == ObjHelper.OBJECT_TYPE.OT_SC || type == ObjHelper.OBJECT_TYPE.OT_PGM)) && 
                    !SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
                {
                    AuthCheck onlineForm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                    onlineForm.ShowDialog();
                    return;
                }

                // 添加要分开
                if(type == ObjHelper.OBJECT_TYPE.OT_SC)
                {
                    // In modify mode the first selected row's name is turned into a schedule id
                    // and handed to the main form's schedule editor. The button then goes back to
                    // add mode even if no row was selected.
                    if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                    {
                        int[] rows = this.gridViewObjs.GetSelectedRows();
                        if (rows.Length > 0)
                        {
                            DataRow row = gridViewObjs.GetDataRow(rows[0]);

                            if (row != null)
                                ((FormMain)devParent).SCHEdit(this, ObjMgr.GetInstance().GetIdByName(row[ObjHelper.Localize("ObjectName")].ToString(),
                                    ObjHelper.OBJECT_TYPE.OT_SC));
                        }

                        simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                    }
                    else
                        ((FormMain)devParent).SCHEdit(this, uint.MaxValue);
                    // Schedules return here, so none of the dictionary building or saving below
                    // applies to them.
                    return;
                }

                // 普通对象
                UInt32 uiPri = 0;
                bool ram = false;
                bool mod = false;

                double min = 0;
                double max = 0;

                // Each case fills this dictionary with property-name keys. Dictionary.Add throws
                // on a repeated key, so each key can be added only once per case.
                Dictionary<string, string> parameters = new Dictionary<string, string>();

                switch (type)
                {
                    case ObjHelper.OBJECT_TYPE.OT_AI:

                        // The AI case stops without saving when paramCheck rejects any of the
                        // listed editors. The unit and out-of-service combos are read below
                        // without being passed to it.
                        if (!paramCheck(new BaseEdit[] {
                            this.textEditAIName, this.memoExEditAIDesc, this.comboBoxEditAIDevType,
                            this.textEditAIMinValue, this.textEditAIMaxValue,
                            this.textEditAIResolution, this.textEditAICOVInc, this.textEditAICOVTime }))
                            return;

                        // Commas are turned into points before parsing, so "1,5" becomes "1.5".
                        // The same normalized text is what gets stored below, so the checked value
                        // and the stored value match.
                        min = Convert.ToDouble(this.textEditAIMinValue.Text.Replace(',', '.').Trim());
                        max = Convert.ToDouble(this.textEditAIMaxValue.Text.Replace(',', '.').Trim());

                        // The minimum must be strictly below the maximum: 0 and 0 is rejected,
                        // while 0 and 100 passes.
                        if (min >= max)
                        {
                            LogHelper.Error(this.GetType(), "The minimum value is greater than or equal to the maximum value, please check");
                            return;
                        }
                        // The values are parsed as double but must also fit the float range of
                        // about ±3.4e38. A maximum of 1e39 parses without error yet is rejected
                        // here.
                        if (min < float.MinValue || max > float.MaxValue)
                        {
                            LogHelper.Error(this.GetType(), "The maximum or minimum value is out of range, please check");
                            return;
                        }

                        // ObjectName is the key both save paths read back, for name validation and
                        // for the add loop that creates one object per name.
                        parameters.Add("ObjectName", this.textEditAIName.Text.Trim());
                        parameters.Add("Description", this.memoExEditAIDesc.Text.Trim());
                        parameters.Add("DeviceType", this.comboBoxEditAIDevType.Text.Trim());
                        parameters.Add("MaxPresValue", this.textEditAIMaxValue.Text.Replace(',', '.').Trim());
                        parameters.Add("MinPresValue", this.textEditAIMinValue.Text.Replace(',', '.').Trim());
                        // Combo boxes store their SelectedIndex, not their text, so the stored
                        // number depends on the order of each combo's items.
                        parameters.Add("OutOfService", this.comboBoxEditAIOutSer.SelectedIndex.ToString());
                        parameters.Add("Resolution", this.textEditAIResolution.Text.Replace(',', '.').Trim());

                        parameters.Add("COVIncrement", this.textEditAICOVInc.Text.Replace(',', '.').Trim());
                        parameters.Add("COVCycle", this.textEditAICOVTime.Text.Replace(',', '.').Trim());
                        // Units are stored as the result of getUnitId on the unit combo, not as
                        // its display text.
                        parameters.Add("Units", getUnitId(this.comboBoxEditAIUnit));
                        break;

                    case ObjHelper.OBJECT_TYPE.OT_AO:

                        if (!paramCheck(new BaseEdit[] {
                            this.textEditAOName, this.memoExEditAODesc, this.comboBoxEditAODevType,
                            this.textEditAOMinValue, this.textEditAOMaxValue,
                            this.textEditAOResolution, this.textEditAOCOVInc, this.textEditAOCOVTime,this.textEditAOReDft}))
                            return;

                        // The AO case applies the same parse, order and float-range checks as AI;
                        // beyond the AI fields it also stores RelinquishDefault.
                        min = Convert.ToDouble(this.textEditAOMinValue.Text.Replace(',', '.').Trim());
                        max = Convert.ToDouble(this.textEditAOMaxValue.Text.Replace(',', '.').Trim());

                        if (min >= max)
                        {
                            LogHelper.Error(this.GetType(), "The minimum value is greater than or equal to the maximum value, please check");
                            return;
                        }
                        if (min < float.MinValue || max > float.MaxValue)
                        {
                            LogHelper.Error(this.GetType(), "The maximum or minimum value is out of range, please check");
                            return;
                        }

                        parameters.Add("ObjectName", this.textEditAOName.Text.Trim());
                        parameters.Add("Description", this.memoExEditAODesc.Text.Trim());
                        parameters.Add("DeviceType", this.comboBoxEditAODevType.Text.Trim());
                        parameters.Add("MaxPresValue", this.textEditAOMaxValue.Text.Replace(',', '.').Trim());
                        parameters.Add("MinPresValue", this.textEditAOMinValue.Text.Replace(',', '.').Trim());
                        parameters.Add("OutOfService", this.comboBoxEditAOOutSer.SelectedIndex.ToString());
                        parameters.Add("Resolution", this.textEditAOResolution.Text.Replace(',', '.').Trim());
                        parameters.Add("RelinquishDefault", this.textEditAOReDft.Text.Trim());

                        parameters.Add("COVIncrement", this.textEditAOCOVInc.Text.Replace(',', '.').Trim());
                        parameters.Add("COVCycle", this.textEditAOCOVTime.Text.Replace(',', '.').Trim());
                        parameters.Add("Units", getUnitId(this.comboBoxEditAOUnit));

                        break;

                    case ObjHelper.OBJECT_TYPE.OT_AV:

                        if (!paramCheck(new BaseEdit[] {
                            this.textEditAVName, this.memoExEditAVDesc, this.textEditAVReDft,
                            this.textEditAVReDft, this.textEditAVCOVInc,this.textEditAVCOVTime,
                        this.textEditAVPriority}))
                            return;

                        // Index 1 of the save combo counts as ram. The same index is stored as
                        // ObjectSave below, and ram decides whether ramCheck runs when saving.
                        ram = this.comboBoxEditAVLSave.SelectedIndex == 1;
                        // The priority text is read as hexadecimal and masked to its low 16 bits:
                        // "00FF" gives 255, "1FFFF" gives 0xFFFF and "10000" gives 0. Text that is
                        // not hex makes Convert throw, and the outer catch logs it.
                        uiPri = Convert.ToUInt32(this.textEditAVPriority.Text.Trim(), 16) & 0xFFFF;

                        // A zero priority list is allowed only when the object is not ram. With
                        // "10000" and ram selected, the mask leaves 0 and this check rejects it.
                        if (uiPri == 0 && ram)
                        {
                            LogHelper.Error(this.GetType(), "The priority list cannot be 0, please check");
                            return;
                        }

                        // Min and max start at the float limits, so either field may be left blank
                        // or hold text that is not numeric. Example: a blank minimum with a
                        // maximum of 50 compares float.MinValue against 50 and passes.
                        min = float.MinValue;
                        max = float.MaxValue;

                        if (LibHelper.IsNumeric(this.textEditAVMinValue.Text.Replace(',', '.').Trim()))
                            min = Convert.ToDouble(this.textEditAVMinValue.Text.Replace(',', '.').Trim());

                        if (LibHelper.IsNumeric(this.textEditAVMaxValue.Text.Replace(',', '.').Trim()))
                            max = Convert.ToDouble(this.textEditAVMaxValue.Text.Replace(',', '.').Trim());


                        // Here the range is checked before the order, the reverse of the AI and AO
                        // cases. Text that is not numeric never reaches these checks, because it
                        // keeps the float defaults.
                        if (min < float.MinValue || max > float.MaxValue)
                        {
                            LogHelper.Error(this.GetType(), "The maximum or minimum value is out of range, please check");
                            return;
                        }
                        if (min >= max)
                        {
                            LogHelper.Error(this.GetType(), "The minimum value is greater than or equal to the maximum value, please check");
                            return;
                        }

                        parameters.Add("ObjectName", this.textEditAVName.Text.Trim());
                        parameters.Add("Description", this.memoExEditAVDesc.Text.Trim());
                        parameters.Add("ObjectSave", this.comboBoxEditAVLSave.SelectedIndex.ToString());
                        parameters.Add("PriorityList", uiPri.ToString());
                        parameters.Add("RelinquishDefault", this.textEditAVReDft.Text.Replace(',', '.').Trim());

                        // Bounds that are not numeric are stored as empty strings, not as the
                        // float limits used for the checks above.
                        parameters.Add("MaxPresValue", LibHelper.IsNumeric(this.textEditAVMaxValue.Text.Replace(',', '.').Trim()) ? this.textEditAVMaxValue.Text.Replace(',', '.').Trim() : "");
                        parameters.Add("MinPresValue", LibHelper.IsNumeric(this.textEditAVMinValue.Text.Replace(',', '.').Trim()) ? this.textEditAVMinValue.Text.Replace(',', '.').Trim() : "");
                        parameters.Add("COVIncrement", this.textEditAVCOVInc.Text.Replace(',', '.').Trim());
                        parameters.Add("COVCycle", this.textEditAVCOVTime.Text.Replace(',', '.').Trim());
                        parameters.Add("Units", getUnitId(this.comboBoxEditAVUnit));
                        break;

                    case ObjHelper.OBJECT_TYPE.OT_BI:

                        if (!paramCheck(new BaseEdit[] {
                            this.textEditBIName, this.memoExEditBIDesc, this.comboBoxEditBIDevType,
                            this.textEditBIMinOn, this.textEditBIMinOff,this.textEditBIActive,
                        this.textEditBIInactive}))
                            return;

                        // Binary input times and texts are stored trimmed, without comma
                        // conversion, and polarity is stored as the combo index.
                        parameters.Add("ObjectName", this.textEditBIName.Text.Trim());
                        parameters.Add("Description", this.memoExEditBIDesc.Text.Trim());
                        parameters.Add("DeviceType", this.comboBoxEditBIDevType.Text.Trim());
                        parameters.Add("MinimumOnTime", this.textEditBIMinOn.Text.Trim());
                        parameters.Add("MinimumOffTime", this.textEditBIMinOff.Text.Trim());
                        parameters.Add("OutOfService", this.comboBoxEditBIOutSer.SelectedIndex.ToString());
                        parameters.Add("ActiveText", this.textEditBIActive.Text.Trim());
                        parameters.Add("InactiveText", this.textEditBIInactive.Text.Trim());
                        parameters.Add("Polarity", this.comboBoxEditBIPolarity.SelectedIndex.ToString());

                        break;

                    case ObjHelper.OBJECT_TYPE.OT_BO:

                        if (!paramCheck(new BaseEdit[] {
                            this.textEditBOName, this.memoExEditBODesc, this.textEditBOReDft,
                            this.comboBoxEditBODevType, this.textEditBOMinOn, this.textEditBOMinOff,
                        this.textEditBOActive, this.textEditBOInactive}))
                            return;

                        parameters.Add("ObjectName", this.textEditBOName.Text.Trim());
                        parameters.Add("Description", this.memoExEditBODesc.Text.Trim());
                        parameters.Add("DeviceType", this.comboBoxEditBODevType.Text.Trim());
                        parameters.Add("MinimumOnTime", this.textEditBOMinOn.Text.Trim());
                        parameters.Add("MinimumOffTime", this.textEditBOMinOff.Text.Trim());
                        parameters.Add("OutOfService", this.comboBoxEditBOOutSer.SelectedIndex.ToString());
                        parameters.Add("ActiveText", this.textEditBOActive.Text.Trim());
                        parameters.Add("InactiveText", this.textEditBOInactive.Text.Trim());
                        parameters.Add("RelinquishDefault", this.textEditBOReDft.Text.Replace(',', '.').Trim());
                        parameters.Add("Polarity", this.comboBoxEditBOPolarity.SelectedIndex.ToString());
                        break;

                    case ObjHelper.OBJECT_TYPE.OT_BV:

                        if (!paramCheck(new BaseEdit[] {
                            this.textEditBVName, this.memoExEditBVDesc, this.textEditBVReDft,
                            this.textEditBVMinOn, this.textEditBVMinOff,this.textEditBVActive,
                        this.textEditBVInactive}))
                            return;
                        // BV sets no priority, so a ramCheck for a ram BV in the add loop is
                        // called with uiPri still 0.
                        ram = this.comboBoxEditBVLSave.SelectedIndex == 1;

                        parameters.Add("ObjectName", this.textEditBVName.Text.Trim());
                        parameters.Add("Description", this.memoExEditBVDesc.Text.Trim());
                        parameters.Add("MinimumOnTime", this.textEditBVMinOn.Text.Replace(',', '.').Trim());
                        parameters.Add("MinimumOffTime", this.textEditBVMinOff.Text.Replace(',', '.').Trim());
                        parameters.Add("RelinquishDefault", this.textEditBVReDft.Text.Replace(',', '.').Trim());
                        parameters.Add("ObjectSave", this.comboBoxEditBVLSave.SelectedIndex.ToString());
                        parameters.Add("ActiveText", this.textEditBVActive.Text.Trim());
                        parameters.Add("InactiveText", this.textEditBVInactive.Text.Trim());

                        break;

                    case ObjHelper.OBJECT_TYPE.OT_MV:

                        if (!paramCheck(new BaseEdit[] {
                            this.textEditMVName, this.memoExEditMVDesc, this.textEditMVPriority}))
                            return;
                        ram = this.comboBoxEditMVLSave.SelectedIndex == 1;
                        // As for AV, the priority is parsed as hex with only the low 16 bits kept,
                        // and zero is rejected only when ram is set.
                        uiPri = Convert.ToUInt32(this.textEditMVPriority.Text.Trim(), 16) & 0xFFFF;


                        if (uiPri == 0 && ram)
                        {
                            LogHelper.Error(this.GetType(), "The priority list cannot be 0, please check");
                            return;
                        }
                        // With no state set, the relinquish default is typed as a number and must
                        // be an unsigned integer from 1 to 65535: "0" fails the second check,
                        // "70000" fails the third and "2" is stored as "2". With a state set, the
                        // combo text is a state name, and StatesMgr turns it into the stored value
                        // without these checks.
                        if (String.IsNullOrEmpty(this.comboBoxEditMVStates.Text))
                        {
                            if (!paramCheck(new BaseEdit[] {
                            this.comboBoxEditMVReDft}))
                                return;

                            if (!LibHelper.IsUnsign(this.comboBoxEditMVReDft.Text.Replace(',', '.').Trim()))
                            {
                                LogHelper.Error(this.GetType(), "The default value must be a positive integer, please try again");
                                return;
                            }

                            if (Convert.ToInt32(this.comboBoxEditMVReDft.Text.Replace(',', '.').Trim()) < 1)
                            {
                                LogHelper.Error(this.GetType(), "The default value must be greater than 0, please try again");
                                return;
                            }

                            if (Convert.ToInt32(this.comboBoxEditMVReDft.Text.Replace(',', '.').Trim()) > 65535)
                            {
                                LogHelper.Error(this.GetType(), "The default value must be less than 65536, please try again");
                                return;
                            }

                            parameters.Add("RelinquishDefault", this.comboBoxEditMVReDft.Text.Replace(',', '.').Trim());
                        }
                        else
                        {
                            parameters.Add("RelinquishDefault", StatesMgr.GetInstance().
                                GetValueByName(this.comboBoxEditMVStates.Text, this.comboBoxEditMVReDft.Text).ToString());
                        }

                        parameters.Add("ObjectName", this.textEditMVName.Text.Trim());
                        parameters.Add("Description", this.memoExEditMVDesc.Text.Trim());
                        parameters.Add("ObjectSave", this.comboBoxEditMVLSave.SelectedIndex.ToString());
                        parameters.Add("PriorityList", uiPri.ToString());
                        // A StateId of "0" means no state set is chosen; otherwise the id comes
                        // from StatesMgr by the state set's name.
                        parameters.Add("StateId", string.IsNullOrEmpty(this.comboBoxEditMVStates.Text) ? "0" :
                            StatesMgr.GetInstance().GetIdByName(this.comboBoxEditMVStates.Text).ToString());

                        break;

                    case ObjHelper.OBJECT_TYPE.OT_ACC:

                        if (!paramCheck(new BaseEdit[] {
                            this.textEditACCName, this.memoExEditACCDesc, this.comboBoxEditACCDevType,
                            this.textEditACCMaxValue,this.textEditACCScale}))
                            return;

                        // ACC takes ram from its save combo but sets no priority, so its ramCheck
                        // in the add loop also receives uiPri 0.
                        ram = this.comboBoxEditACCLSave.SelectedIndex == 1;

                        parameters.Add("ObjectName", this.textEditACCName.Text.Trim());
                        parameters.Add("Description", this.memoExEditACCDesc.Text.Trim());
                        parameters.Add("DeviceType", this.comboBoxEditACCDevType.Text.Trim());
                        parameters.Add("MaxPresValue", this.textEditACCMaxValue.Text.Trim());
                        parameters.Add("Scale", this.textEditACCScale.Text.Trim());
                        parameters.Add("OutOfService", this.comboBoxEditACCOutSer.SelectedIndex.ToString());
                        parameters.Add("ObjectSave", this.comboBoxEditACCLSave.SelectedIndex.ToString());
                        parameters.Add("Units", getUnitId(this.comboBoxEditACCUnit));
                        break;

                    case ObjHelper.OBJECT_TYPE.OT_TRENDLOG:

                        if (!paramCheck(new BaseEdit[] {
                            this.textEditTrendlogName, this.memoExEditTrendlogDesc, this.textEditTrendlogBufferSize,
                            this.textEditTrendlogInterval, this.textEditIntervalOffset,this.textEditTrendlogRefer}))
                            return;

                        parameters.Add("ObjectName", this.textEditTrendlogName.Text.Trim());
                        parameters.Add("Description", this.memoExEditTrendlogDesc.Text.Trim());
                        parameters.Add("LogInterval", this.textEditTrendlogInterval.Text.Trim());
                        parameters.Add("BufferSize", this.textEditTrendlogBufferSize.Text.Trim());

                        // Start and stop times are stored as the date editors' display text, not
                        // as parsed dates.
                        parameters.Add("StartTime", this.dateEditStart.Text.Trim());
                        parameters.Add("StopTime", this.dateEditStop.Text.Trim());
                        parameters.Add("TrendlogEnable", this.comboBoxEditTrendlogEnable.SelectedIndex.ToString());
                        parameters.Add("AlignInterval", this.comboBoxEditAlignInterval.SelectedIndex.ToString());
                        parameters.Add("StopWhenFull", this.comboBoxEditStopWF.SelectedIndex.ToString());
                        parameters.Add("IntervalOffset", this.textEditIntervalOffset.Text.Trim());
                        // The referenced object is looked up by name across all object types, and
                        // its id, not its name, is stored.
                        parameters.Add("LogObjectIdentifier", ObjMgr.GetInstance().GetIdByName(this.textEditTrendlogRefer.Text,
                            ObjHelper.OBJECT_TYPE.OT_ALL).ToString());
                        // Outside modify mode the reference box is cleared once its id has been
                        // captured, so the next add starts without a reference. In modify mode it
                        // keeps showing the edited object's reference.
                        if (this.simpleButtonAction.Text != LanguageHelper.Globalization(STR_OPT_MOD))
                        {
                            this.textEditTrendlogRefer.Text = "";
                        }
                        break;

                    case ObjHelper.OBJECT_TYPE.OT_PGM:

                        if (!paramCheck(new BaseEdit[] {
                            this.textEditPGMName, this.memoExEditPGMDesc}))
                            return;

                        parameters.Add("ObjectName", this.textEditPGMName.Text.Trim());
                        parameters.Add("Description", this.memoExEditPGMDesc.Text.Trim());

                        // The spin value becomes two numbers: interval is the value divided by
                        // 1000 and rounded up, and update is rounded up to a multiple of 100.
                        // Example: 1250 gives interval 2 and update 1300; 1000 gives 1 and 1000; 0
                        // is first raised to 1, which gives 1 and 100.
                        int update = (int)spinEditPGMInter.Value;
                        if (update < 1) update = 1;
                        int interval = update % 1000 > 0 ? update / 1000 + 1 : update / 1000;
                        if (update % 100 > 0) update = (update / 100) * 100 + 100;

                        parameters.Add("UpdateInterval", interval.ToString());
                        parameters.Add("UpdateIntervalMS", update.ToString());
                        parameters.Add("ProgramChange", this.comboBoxEditPGMChge.SelectedIndex.ToString());
                        parameters.Add("OutOfService", this.comboBoxEditPGMOutSer.SelectedIndex.ToString());
                        // The program body is stored exactly as typed, without trimming.
                        parameters.Add("Instance", this.memoExEditPGMPgm.Text);
                        parameters.Add("ProgramType", this.radioGroupType.SelectedIndex.ToString());

                        // For program type index 1 with a trigger named, the trigger's id is
                        // stored and every program row in the table is scanned. If another program
                        // already holds the same id in ProgramTriggerObject, saving stops, so a
                        // trigger object is bound to at most one program. The row whose ObjectName
                        // equals this program's name is skipped, so a program keeps its own
                        // binding when modified.
                        if (this.radioGroupType.SelectedIndex == 1 && this.textEditProgramRefer.Text.Length > 0)
                        {
                            uint id = ObjMgr.GetInstance().GetIdByName(this.textEditProgramRefer.Text, ObjHelper.OBJECT_TYPE.OT_ALL);

                            parameters.Add("ProgramTriggerObject", id.ToString());

                            DataTable dataSource = ObjMgr.GetInstance().GetObjsDataTable(ObjHelper.OBJECT_TYPE.OT_PGM);

                            if (dataSource.Columns.Contains("ProgramTriggerObject"))
                            {
                                foreach (DataRow row in dataSource.Rows)
                                {
                                    object value = row["ProgramTriggerObject"];

                                    // Null cells and values that fail IsUnsign are skipped before
                                    // Convert.ToUInt32 is reached.
                                    if (row["ObjectName"].ToString() != this.textEditPGMName.Text.Trim() &&
                                        value != System.DBNull.Value && LibHelper.IsUnsign(value.ToString()) && id == Convert.ToUInt32(value.ToString()))
                                    {
                                        LogHelper.Error(this.GetType(), "Each BI object can only be bound once.\u200B");
                                        return;
                                    }
                                }
                            }
                        }
                        break;

                    case ObjHelper.OBJECT_TYPE.OT_LOOP:

                        if (!paramCheck(new BaseEdit[] {
                            this.textEditLOOPName, this.memoExEditLOOPDesc, this.textEditLOOPMin,
                            this.textEditLOOPMax, this.textEditLOOPBias, this.textEditLOOPOutObj,
                        this.textEditLOOPInObj, this.textEditLOOPEnbObj, this.textEditLOOPOrgObj}))
                            return;

                        if (string.IsNullOrEmpty(this.textEditLOOPPObj.Text.Replace(',', '.').Trim()))
                        {
                            if (string.IsNullOrEmpty(this.textEditLOOPP.Text.Replace(',', '.').Trim()))
                            {
                                LogHelper.Error(this.GetType(), "Empty proportion is not legal, please check");
                                return;
                            }
                            if (!LibHelper.IsNumeric(this.textEditLOOPP.Text.Replace(',', '.').Trim()))
                            {
                                LogHelper.Error(this.GetType(), "The proportion is incorrect, please check");
                                return;
                            }
                        }

                        if (string.IsNullOrEmpty(this.textEditLOOPIObj.Text.Replace(',', '.').Trim()))
                        {
                            if (string.IsNullOrEmpty(this.textEditLOOPI.Text.Replace(',', '.').Trim()))
                            {
                                LogHelper.Error(this.GetType(), "Empty integral time is not legal, please check");
                                return;
                            }
                            if (!LibHelper.IsNumeric(this.textEditLOOPI.Text.Replace(',', '.').Trim()))
                            {
                                LogHelper.Error(this.GetType(), "The integral time format is incorrect, please check");
                                return;
                            }
                        }

                        if (string.IsNullOrEmpty(this.textEditLOOPDObj.Text.Replace(',', '.').Trim()))
                        {
                            if (string.IsNullOrEmpty(this.textEditLOOPD.Text.Replace(',', '.').Trim()))
                            {
                                LogHelper.Error(this.GetType(), "Empty differential time is not legal, please check");
                                return;
                            }
                            if (!LibHelper.IsNumeric(this.textEditLOOPD.Text.Replace(',', '.').Trim()))
                            {
                                LogHelper.Error(this.GetType(), "The differential time format is incorrect, please check");
                                return;
                            }
                        }

                        parameters.Add("ObjectName", this.textEditLOOPName.Text.Trim());
                        parameters.Add("Description", this.memoExEditLOOPDesc.Text.Trim());
                        parameters.Add("MinimumOutput", this.textEditLOOPMin.Text.Replace(',', '.').Trim());
                        parameters.Add("MaximumOutput", this.textEditLOOPMax.Text.Replace(',', '.').Trim());
                        parameters.Add("OutOfService", this.comboBoxEditLOOPOutSer.SelectedIndex.ToString());
                        // The spin value is multiplied by 1000000 before it is stored, so 3
                        // becomes "3000000".
                        parameters.Add("UpdateInterval", (Convert.ToInt32(this.spinEditLOOPUpInter.Value.ToString()) * 1000000).ToString());
                        // The priority combo is zero-based while the stored value starts at 1, so
                        // index 0 stores "1".
                        parameters.Add("PriorityForWriting", (this.comboBoxEditLOOPPriority.SelectedIndex + 1).ToString());
                        parameters.Add("Action", this.comboBoxEditLOOPDirect.SelectedIndex.ToString());
                        parameters.Add("Bias", this.textEditLOOPBias.Text.Replace(',', '.').Trim());

                        // Each referenced variable is looked up by name across all object types
                        // and stored as an id.
                        parameters.Add("ManipulatedVariableRefId", ObjMgr.GetInstance().
                            GetIdByName(this.textEditLOOPOutObj.Text, ObjHelper.OBJECT_TYPE.OT_ALL).ToString());

                        parameters.Add("ControlledVariableRefId", ObjMgr.GetInstance().
                            GetIdByName(this.textEditLOOPInObj.Text, ObjHelper.OBJECT_TYPE.OT_ALL).ToString());

                        parameters.Add("SetpointReferenceId", ObjMgr.GetInstance().
                            GetIdByName(this.textEditLOOPSetObj.Text, ObjHelper.OBJECT_TYPE.OT_ALL).ToString());

                        parameters.Add("OriginalVariableRefId", ObjMgr.GetInstance().
                            GetIdByName(this.textEditLOOPOrgObj.Text, ObjHelper.OBJECT_TYPE.OT_ALL).ToString());

                        parameters.Add("Enable", ObjMgr.GetInstance().GetIdByName(this.textEditLOOPEnbObj.Text, ObjHelper.OBJECT_TYPE.OT_ALL).ToString());


                        if (string.IsNullOrEmpty(this.textEditLOOPPObj.Text.Replace(',', '.').Trim()))
                        {
                            parameters.Add("ProportionalConstantRefId", "-1");
                            parameters.Add("ProportionalConstant", this.textEditLOOPP.Text.Replace(',', '.').Trim());
                        }
                        else
                        {
                            parameters.Add("ProportionalConstantRefId", ObjMgr.GetInstance().
                                GetIdByName(this.textEditLOOPPObj.Text, ObjHelper.OBJECT_TYPE.OT_ALL).ToString());
                            parameters.Add("ProportionalConstant", LibHelper.IsNumeric(this.textEditLOOPP.Text.Replace(',', '.').Trim()) ?
                                this.textEditLOOPP.Text.Replace(',', '.').Trim() : "16");
                        }

                        if (string.IsNullOrEmpty(this.textEditLOOPIObj.Text.Trim()))
                        {
                            parameters.Add("IntegralConstantRefId", "-1");
                            parameters.Add("IntegralConstant", this.textEditLOOPI.Text.Replace(',', '.').Trim());
                        }
                        else
                        {
                            parameters.Add("IntegralConstantRefId", ObjMgr.GetInstance().
                                GetIdByName(this.textEditLOOPIObj.Text, ObjHelper.OBJECT_TYPE.OT_ALL).ToString());
                            parameters.Add("IntegralConstant", LibHelper.IsNumeric(this.textEditLOOPI.Text.Replace(',', '.').Trim()) ?
                                this.textEditLOOPI.Text.Replace(',', '.').Trim() : "720");
                        }

                        if (string.IsNullOrEmpty(this.textEditLOOPDObj.Text.Trim()))
                        {
                            parameters.Add("DerivativeConstantRefId", "-1");
                            parameters.Add("DerivativeConstant", this.textEditLOOPD.Text.Replace(',', '.').Trim());
                        }
                        else
                        {
                            parameters.Add("DerivativeConstantRefId", ObjMgr.GetInstance().
                                GetIdByName(this.textEditLOOPDObj.Text, ObjHelper.OBJECT_TYPE.OT_ALL).ToString());
                            parameters.Add("DerivativeConstant", LibHelper.IsNumeric(this.textEditLOOPD.Text.Replace(',', '.').Trim()) ?
                                this.textEditLOOPD.Text.Replace(',', '.').Trim() : "0");
                        }

                        // The setpoint value, every unit field and the three reference properties
                        // are fixed values: no units and present value.
                        parameters.Add("SetpointValue", "0");
                        parameters.Add("ProportionalConstantUnits", ((int)UnitMgr.UMGR_NO_UNITS).ToString());
                        parameters.Add("IntegralConstantUnits", ((int)UnitMgr.UMGR_NO_UNITS).ToString());
                        parameters.Add("DerivativeConstantUnits", ((int)UnitMgr.UMGR_NO_UNITS).ToString());
                        parameters.Add("OutputUnits", ((int)UnitMgr.UMGR_NO_UNITS).ToString());
                        parameters.Add("ControlledVariableUnits", ((int)UnitMgr.UMGR_NO_UNITS).ToString());
                        parameters.Add("ManipulatedVariableRefProp", ((int)BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE).ToString());
                        parameters.Add("SetpointReferenceProp", ((int)BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE).ToString());
                        parameters.Add("ControlledVariableRefProp", ((int)BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE).ToString());
                        break;
                    case ObjHelper.OBJECT_TYPE.OT_FILE:

                        if (!paramCheck(new BaseEdit[] {
                            this.textEditFileName, this.memoExEditFileDesc}))
                            return;

                        parameters.Add("ObjectName", this.textEditFileName.Text.Trim());
                        parameters.Add("Description", this.memoExEditFileDesc.Text.Trim());
                        parameters.Add("FileType", this.comboBoxEditFileType.SelectedIndex.ToString());
                        parameters.Add("Archive", this.comboBoxEditFileSave.SelectedIndex.ToString());
                        // The file content is stored trimmed, and the type and archive fields are
                        // stored as combo indexes.
                        parameters.Add("FileContent", this.memoEditFileContent.Text.Trim());
                        break;

                    // 不能添加和删除
                    case ObjHelper.OBJECT_TYPE.OT_LIFESAFETYPOINT:
                    // These types fall through to default and add no parameters. In either save
                    // path, the later lookup of "ObjectName" then throws KeyNotFoundException, and
                    // the outer catch logs it after putting the button back into add mode.
                    case ObjHelper.OBJECT_TYPE.OT_DEVICE:
                    case ObjHelper.OBJECT_TYPE.OT_EVENT_LOG:
                    case ObjHelper.OBJECT_TYPE.OT_GROUP:
                    case ObjHelper.OBJECT_TYPE.OT_NOTIFCLASS:
                    case ObjHelper.OBJECT_TYPE.OT_PULSECONVERTER:
                    case ObjHelper.OBJECT_TYPE.OT_SCHEDULE:
                    case ObjHelper.OBJECT_TYPE.OT_TRENDLOGMULTIPLE:

                    default:
                        break;
                }

                // Modify mode works on the first selected grid row. With nothing selected it
                // returns and leaves the button in modify mode.
                if (this.simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                {
                    int[] rows = this.gridViewObjs.GetSelectedRows();
                    if (rows.Length == 0) return;
                    DataRow row = gridViewObjs.GetDataRow(rows[0]);
                    string name = row[ObjHelper.Localize("ObjectName")].ToString();

                    // The row's displayed name is turned back into an id for the current type, and
                    // ObjMgr.Mod addresses the object index taken from that id.
                    uint id = ObjMgr.GetInstance().GetIdByName(name, GetCurObjType(), true);

                    // Unlike the add path, only the single entered name is checked here; it is
                    // never expanded by ParseFormatName.
                    if (!LibHelper.IsObjectCreateNameValid(parameters["ObjectName"]))
                    {
                        LogHelper.Error(this.GetType(), LanguageHelper.Globalization("The object name is not legal, please check") +
                            String.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), String.Join(" ", LibHelper.errorNameStr)));
                        return;
                    }

                    // For programs, mod becomes true when any compared field differs from the grid
                    // row. Name and trigger are always compared, then description, out-of-service,
                    // change, type and update interval in turn. Only the trigger text before '/'
                    // is compared, and the type cell maps Loop to 0, Convert to 2 and anything
                    // else to 1. A true mod keeps the program editor closed afterwards.
                    if (type == ObjHelper.OBJECT_TYPE.OT_PGM)
                    {
                        if (this.textEditPGMName.Text.Trim() != row[ObjHelper.Localize("ObjectName")].ToString()) mod = true;
                        if (this.textEditProgramRefer.Text.Trim() != row[ObjHelper.Localize("ProgramTriggerObject")].ToString().Split('/')[0]) mod = true;
                        else if (this.memoExEditPGMDesc.Text.Trim() != row[ObjHelper.Localize("Description")].ToString()) mod = true;
                        else if (this.comboBoxEditPGMOutSer.SelectedIndex != Convert.ToInt32(row[ObjHelper.Localize("OutOfService")])) mod = true;
                        else if (this.comboBoxEditPGMChge.SelectedIndex != (int)ObjHelper.Str2PGMChge(row[ObjHelper.Localize("ProgramChange")].ToString())) mod = true;
                        else if (this.radioGroupType.SelectedIndex != (row[ObjHelper.Localize("ProgramType")].ToString() == LanguageHelper.Globalization("Loop") ? 0 :
                            (row[ObjHelper.Localize("ProgramType")].ToString() == LanguageHelper.Globalization("Convert")) ? 2 : 1)) mod = true;
                        else if (parameters["UpdateIntervalMS"] != row[ObjHelper.Localize("UpdateInterval")].ToString()) mod = true;
                    }

                    // 编程对象只有在权限符合的情况下才能修改描述，编程内容
                    if (type != ObjHelper.OBJECT_TYPE.OT_PGM ||
                        SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
                    {
                        // Other types are always saved, but a program is saved only when the write
                        // permission passes; without it nothing is stored, though the button still
                        // returns to add mode. For AV and MV, ramCheck runs when the object
                        // becomes ram (old ObjectSave false) with previous priority 0. It also
                        // runs when the object stays ram and its priority changes; for example,
                        // old 0x0F and new 0xF0 calls ramCheck(type, 0xF0, 0x0F). Turning ram off
                        // or keeping the same priority saves without a check.
                        if (type == ObjHelper.OBJECT_TYPE.OT_AV || type == ObjHelper.OBJECT_TYPE.OT_MV)
                        {
                            bool tmp = Convert.ToBoolean(row[ObjHelper.Localize("ObjectSave")]);
                            // The stored priority is parsed as hex, the same way uiPri was, so the
                            // two are compared as numbers.
                            uint pri = Convert.ToUInt32(row[ObjHelper.Localize("PriorityList")].ToString(), 16);
                            bool fits = true;

                            if (ram && !tmp) fits = this.ramCheck(type, uiPri, 0);

                            if (fits && ram && tmp)
                                if (pri != uiPri)
                                    fits = this.ramCheck(type, uiPri, pri);

                            // If ramCheck refuses, Mod is skipped, but the update event below
                            // still fires and the button still leaves modify mode.
                            if (fits) ObjMgr.GetInstance().Mod(type, (int)ObjHelper.GetObjIndex(id), parameters);
                        }
                        else
                            ObjMgr.GetInstance().Mod(type, (int)ObjHelper.GetObjIndex(id), parameters);

                        this.dataChanged(ObjHelper.DATAEVT.DTE_UPDATE_OBJECTVIEW);
                    }

                    this.simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                }
                else
                {
                    uint devId = 0;
                    // Program, loop and file names are used as entered. Other types go through
                    // ParseFormatName, which returns a list of names, and one object is added for
                    // each entry.
                    List<string> names = ((type == ObjHelper.OBJECT_TYPE.OT_PGM || type == ObjHelper.OBJECT_TYPE.OT_LOOP || type == ObjHelper.OBJECT_TYPE.OT_FILE) ?
                        new List<string> { parameters["ObjectName"] } : LibHelper.ParseFormatName(parameters["ObjectName"]));

                    // The same dictionary is reused for every name; only ObjectName and
                    // ProgramType are overwritten, and devId is passed by reference to every Add
                    // call. An invalid name or an exception returns at once, which keeps the
                    // objects already added but skips the insert event.
                    foreach (string name in names)
                    {
                        try
                        {
                            if (!LibHelper.IsObjectCreateNameValid(name))
                            {
                                LogHelper.Error(this.GetType(), LanguageHelper.Globalization("The object name is not legal, please check") +
                                                String.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), String.Join(" ", LibHelper.errorNameStr)));
                                return;
                            }

                            // Empty names are skipped without any message.
                            if (!String.IsNullOrEmpty(name))
                            {
                                // For ram AV, MV, BV and ACC objects, ramCheck runs before each
                                // add with previous priority 0. A refusal ends the loop but,
                                // unlike a return, still lets the insert event and grid refresh
                                // run for the names added so far.
                                if ((type == ObjHelper.OBJECT_TYPE.OT_AV || type == ObjHelper.OBJECT_TYPE.OT_MV || type == ObjHelper.OBJECT_TYPE.OT_BV || type == ObjHelper.OBJECT_TYPE.OT_ACC) &&
                                    ram && !this.ramCheck(type, uiPri, 0)) break;
                                parameters["ObjectName"] = name;
                                // For programs this repeats the value set in the switch; for every
                                // other type it adds a ProgramType key to the dictionary.
                                parameters["ProgramType"] = this.radioGroupType.SelectedIndex.ToString();
                                ObjMgr.GetInstance().Add(type, parameters, ref devId);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(this.GetType(), ex);
                            return;
                        }
                    }

                    this.dataChanged(ObjHelper.DATAEVT.DTE_INSERT_OBJECT);
                }

                // The grid is rebuilt for the current type, and TopRowIndex is saved and restored
                // around it so the user's scroll position stays the same.
                int top = gridViewObjs.TopRowIndex;
                ResetGridControl(GetCurObjType(), false);
                gridViewObjs.TopRowIndex = top;

                // 编辑状态下修改功能模块
                if (!mod && type == ObjHelper.OBJECT_TYPE.OT_PGM)
                {
                    uint pgmId = ObjMgr.GetInstance().GetIdByName(parameters["ObjectName"], ObjHelper.OBJECT_TYPE.OT_PGM);
                    if (pgmId == uint.MaxValue) return;

                    // An empty BlockyXML value opens the Lua text editor; any other value opens
                    // the main form's block editor for the same id.
                    String blockyXml = ObjMgr.GetInstance().GetObjValue(pgmId, "BlockyXML").ToString();
                    if (String.IsNullOrEmpty(blockyXml))
                    {

                        LuaEditor frm = new LuaEditor();

                        // Unless the editor is set to open maximized, the saved EditorLS string is
                        // turned into a rectangle and applied only when its width is not zero. A
                        // zero-width rectangle leaves the form at its default placement.
                        if (!SysInfo.GetInstance().EditorMax)
                        {
                            Rectangle rect = LibHelper.Str2Rect(SysInfo.GetInstance().EditorLS);
                            if (rect.Width != 0)
                            {
                                frm.WindowState = FormWindowState.Normal;
                                frm.Location = rect.Location;
                                frm.Size = rect.Size;
                            }
                        }
                        else
                            frm.WindowState = FormWindowState.Maximized;
                        // AddPGM receives this control and the program id before Show is called
                        // with the main form as owner.
                        frm.AddPGM(this, pgmId);
                        frm.Show(((FormMain)this.devParent));
                    }
                    else
                        ((FormMain)devParent).BlockyEdit(pgmId);
                }

            }
            catch (Exception exp)
            {
                // Any exception, including format errors from the hex and number conversions
                // above, puts the button back into add mode, so the next click after a failure
                // adds rather than modifies.
                this.simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                LogHelper.Error(this.GetType(), exp);
            }
        }
    }
}
