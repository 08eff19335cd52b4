/*
 * Fills the object editor from the grid row the user clicks, and handles clicks with a count other
 * than one. On a single click, the row's cells are read by the column captions that
 * ObjHelper.Localize returns. They are copied into the editor controls for the object type that
 * GetCurObjType reports, and then the action button gets the add caption. On any other click
 * count, a click where the hit test reports no column opens an IDMod dialog for the object's id;
 * on OK it raises OBJID_CHANGED and rebuilds the grid. A click on a column instead sets which
 * radioGroupType items are enabled and gives the button the modify caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using SYLETIX;
using PELNOZA;

namespace NORTANIX
{
    public partial class ObjEdit : MyXtraUserControl
    {
        /// <summary>
        /// Both branches read the clicked row through gridViewObjs.GetDataRow with the event's row
        /// handle. Every cell is addressed by its localized caption, so the lookups only work while
        /// the grid's column names match what ObjHelper.Localize returns for each key.
        /// </summary>
        private void gridViewObjs_RowClick(object sender, RowClickEventArgs e)
        {
            // One click loads the row into the editor. Any other click count, such as a double
            // click, goes to the id-dialog or modify-mode branch below.
            if (e.Clicks == 1)
            {
                DataRow dataRow = gridViewObjs.GetDataRow(e.RowHandle);
                // The current object type picks which panel's controls get filled. A type with no
                // case here fills nothing, but the button caption and radio-group state below are
                // still set.
                ObjHelper.OBJECT_TYPE objType = this.GetCurObjType();
                switch (objType)
                {
                    case ObjHelper.OBJECT_TYPE.AI:
                        this.textEditAIName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditAIDesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.comboBoxEditAIDevType.Text = dataRow[ObjHelper.Localize("DeviceType")].ToString();
                        this.textEditAIMinValue.Text = dataRow[ObjHelper.Localize("MinPresValue")].ToString();
                        this.textEditAIMaxValue.Text = dataRow[ObjHelper.Localize("MaxPresValue")].ToString();
                        // Convert.ToInt32 turns the OutOfService cell into a list position, so a
                        // stored 0 selects the first item and 1 the second. A cell that cannot be
                        // converted to an integer, such as DBNull, makes Convert throw, and the
                        // rest of the handler does not run.
                        this.comboBoxEditAIOutSer.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("OutOfService")]);
                        this.textEditAIResolution.Text = dataRow[ObjHelper.Localize("Resolution")].ToString();
                        this.textEditAICOVInc.Text = dataRow[ObjHelper.Localize("COVIncrement")].ToString();
                        this.textEditAICOVTime.Text = dataRow[ObjHelper.Localize("COVCycle")].ToString();
                        // Units goes through EditValue as a string rather than through
                        // SelectedIndex, so the combo box is matched by value instead of by
                        // position.
                        this.comboBoxEditAIUnit.EditValue = dataRow[ObjHelper.Localize("Units")].ToString();

                        // The ObjectBind cell holds a ';'-separated list. The old items are
                        // cleared so bindings from the previously clicked row do not linger.
                        this.comboBoxEditAIDevBind.Properties.Items.Clear();
                        // For example, "a;b" becomes two items, "a" and "b". An empty cell still
                        // splits into one empty item, so selecting index 0 on the next line always
                        // has an item to select.
                        this.comboBoxEditAIDevBind.Properties.Items.AddRange(dataRow[ObjHelper.Localize("ObjectBind")].ToString().Split(';'));
                        comboBoxEditAIDevBind.SelectedIndex = 0;
                        break;
                    case ObjHelper.OBJECT_TYPE.AO:
                        this.textEditAOName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditAODesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.comboBoxEditAODevType.Text = dataRow[ObjHelper.Localize("DeviceType")].ToString();
                        this.textEditAOMinValue.Text = dataRow[ObjHelper.Localize("MinPresValue")].ToString();
                        this.textEditAOMaxValue.Text = dataRow[ObjHelper.Localize("MaxPresValue")].ToString();
                        this.comboBoxEditAOOutSer.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("OutOfService")]);
                        this.textEditAOResolution.Text = dataRow[ObjHelper.Localize("Resolution")].ToString();
                        this.textEditAOCOVInc.Text = dataRow[ObjHelper.Localize("COVIncrement")].ToString();
                        this.textEditAOCOVTime.Text = dataRow[ObjHelper.Localize("COVCycle")].ToString();
                        // AO differs from AI only in also loading RelinquishDefault; the remaining
                        // fields follow the AI pattern exactly.
                        this.textEditAOReDft.Text = dataRow[ObjHelper.Localize("RelinquishDefault")].ToString();
                        this.comboBoxEditAOUnit.EditValue = dataRow[ObjHelper.Localize("Units")].ToString();

                        this.comboBoxEditAODevBind.Properties.Items.Clear();
                        this.comboBoxEditAODevBind.Properties.Items.AddRange(dataRow[ObjHelper.Localize("ObjectBind")].ToString().Split(';'));
                        comboBoxEditAODevBind.SelectedIndex = 0;
                        break;
                    case ObjHelper.OBJECT_TYPE.AV:
                        this.textEditAVName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditAVDesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        // ObjectSave is used as a position in comboBoxEditAVLSave, in the same way
                        // OutOfService is used for the input and output types.
                        this.comboBoxEditAVLSave.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("ObjectSave")]);
                        this.textEditAVPriority.Text = dataRow[ObjHelper.Localize("PriorityList")].ToString();
                        this.textEditAVMinValue.Text = dataRow[ObjHelper.Localize("MinPresValue")].ToString();
                        this.textEditAVMaxValue.Text = dataRow[ObjHelper.Localize("MaxPresValue")].ToString();
                        this.textEditAVReDft.Text = dataRow[ObjHelper.Localize("RelinquishDefault")].ToString();
                        this.textEditAVCOVInc.Text = dataRow[ObjHelper.Localize("COVIncrement")].ToString();
                        this.textEditAVCOVTime.Text = dataRow[ObjHelper.Localize("COVCycle")].ToString();
                        this.comboBoxEditAVUnit.EditValue = dataRow[ObjHelper.Localize("Units")].ToString();

                        this.comboBoxEditAVDevBind.Properties.Items.Clear();
                        this.comboBoxEditAVDevBind.Properties.Items.AddRange(dataRow[ObjHelper.Localize("ObjectBind")].ToString().Split(';'));
                        comboBoxEditAVDevBind.SelectedIndex = 0;
                        break;
                    case ObjHelper.OBJECT_TYPE.BI:
                        this.textEditBIName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditBIDesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.comboBoxEditBIDevType.Text = dataRow[ObjHelper.Localize("DeviceType")].ToString();
                        this.textEditBIMinOn.Text = dataRow[ObjHelper.Localize("MinimumOnTime")].ToString();
                        this.textEditBIMinOff.Text = dataRow[ObjHelper.Localize("MinimumOffTime")].ToString();
                        this.textEditBIActive.Text = dataRow[ObjHelper.Localize("ActiveText")].ToString();
                        this.textEditBIInactive.Text = dataRow[ObjHelper.Localize("InactiveText")].ToString();
                        this.comboBoxEditBIOutSer.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("OutOfService")]);
                        // Polarity is stored as display text. It is compared with the globalized
                        // "Active" string: a match selects item 0, and any other text, including
                        // an empty cell, selects item 1.
                        this.comboBoxEditBIPolarity.SelectedIndex = dataRow[ObjHelper.Localize("Polarity")].ToString() == LanguageHelper.Globalization("Active") ? 0 : 1;

                        this.comboBoxEditBIDevBind.Properties.Items.Clear();
                        this.comboBoxEditBIDevBind.Properties.Items.AddRange(dataRow[ObjHelper.Localize("ObjectBind")].ToString().Split(';'));
                        comboBoxEditBIDevBind.SelectedIndex = 0;
                        break;
                    case ObjHelper.OBJECT_TYPE.BO:
                        this.textEditBOName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditBODesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.comboBoxEditBODevType.Text = dataRow[ObjHelper.Localize("DeviceType")].ToString();
                        this.textEditBOMinOn.Text = dataRow[ObjHelper.Localize("MinimumOnTime")].ToString();
                        this.textEditBOMinOff.Text = dataRow[ObjHelper.Localize("MinimumOffTime")].ToString();
                        this.textEditBOActive.Text = dataRow[ObjHelper.Localize("ActiveText")].ToString();
                        this.textEditBOInactive.Text = dataRow[ObjHelper.Localize("InactiveText")].ToString();
                        this.comboBoxEditBOOutSer.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("OutOfService")]);
                        // BO uses the same Polarity rule as BI: text equal to the globalized
                        // "Active" selects 0, and everything else selects 1.
                        this.comboBoxEditBOPolarity.SelectedIndex = dataRow[ObjHelper.Localize("Polarity")].ToString() == LanguageHelper.Globalization("Active") ? 0 : 1;
                        this.textEditBOReDft.Text = dataRow[ObjHelper.Localize("RelinquishDefault")].ToString();

                        this.comboBoxEditBODevBind.Properties.Items.Clear();
                        this.comboBoxEditBODevBind.Properties.Items.AddRange(dataRow[ObjHelper.Localize("ObjectBind")].ToString().Split(';'));
                        comboBoxEditBODevBind.SelectedIndex = 0;
                        break;
                    case ObjHelper.OBJECT_TYPE.BV:
                        this.textEditBVName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditBVDesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.textEditBVReDft.Text = dataRow[ObjHelper.Localize("RelinquishDefault")].ToString();
                        this.textEditBVMinOn.Text = dataRow[ObjHelper.Localize("MinimumOnTime")].ToString();
                        this.textEditBVMinOff.Text = dataRow[ObjHelper.Localize("MinimumOffTime")].ToString();
                        this.textEditBVActive.Text = dataRow[ObjHelper.Localize("ActiveText")].ToString();
                        this.textEditBVInactive.Text = dataRow[ObjHelper.Localize("InactiveText")].ToString();
                        // BV has no DeviceType or OutOfService field. Its save setting is taken
                        // from ObjectSave as a position.
                        this.comboBoxEditBVLSave.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("ObjectSave")]);

                        this.comboBoxEditBVDevBind.Properties.Items.Clear();
                        this.comboBoxEditBVDevBind.Properties.Items.AddRange(dataRow[ObjHelper.Localize("ObjectBind")].ToString().Split(';'));
                        comboBoxEditBVDevBind.SelectedIndex = 0;
                        break;
                    case ObjHelper.OBJECT_TYPE.MV:
                        this.textEditMVName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditMVDesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.comboBoxEditMVLSave.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("ObjectSave")]);
                        this.textEditMVPriority.Text = dataRow[ObjHelper.Localize("PriorityList")].ToString();
                        // StateId is written before UpdateMVReDft runs, so that call sees the
                        // state chosen for this row.
                        this.comboBoxEditMVStates.Text = dataRow[ObjHelper.Localize("StateId")].ToString();
                        UpdateMVReDft();
                        // The row's RelinquishDefault text is applied only after UpdateMVReDft, so
                        // anything that call does to comboBoxEditMVReDft happens before this value
                        // is set.
                        this.comboBoxEditMVReDft.Text = dataRow[ObjHelper.Localize("RelinquishDefault")].ToString();

                        this.comboBoxEditMVDevBind.Properties.Items.Clear();
                        this.comboBoxEditMVDevBind.Properties.Items.AddRange(dataRow[ObjHelper.Localize("ObjectBind")].ToString().Split(';'));
                        comboBoxEditMVDevBind.SelectedIndex = 0;
                        break;
                    case ObjHelper.OBJECT_TYPE.ACC:
                        this.textEditACCName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditACCDesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.comboBoxEditACCDevType.Text = dataRow[ObjHelper.Localize("DeviceType")].ToString();
                        this.textEditACCMaxValue.Text = dataRow[ObjHelper.Localize("MaxPresValue")].ToString();
                        this.comboBoxEditACCOutSer.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("OutOfService")]);
                        this.textEditACCScale.Text = dataRow[ObjHelper.Localize("Scale")].ToString();
                        // An empty Scale cell is shown as "0", so the field never stays blank
                        // after loading an ACC row.
                        if(string.IsNullOrEmpty(this.textEditACCScale.Text))    
                            this.textEditACCScale.Text = "0";
                        this.comboBoxEditACCLSave.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("ObjectSave")]);
                        this.comboBoxEditACCUnit.EditValue = dataRow[ObjHelper.Localize("Units")].ToString();

                        this.comboBoxEditACCDevBind.Properties.Items.Clear();
                        this.comboBoxEditACCDevBind.Properties.Items.AddRange(dataRow[ObjHelper.Localize("ObjectBind")].ToString().Split(';'));
                        comboBoxEditACCDevBind.SelectedIndex = 0;
                        break;
                    case ObjHelper.OBJECT_TYPE.TRENDLOG:
                        this.textEditTrendlogName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditTrendlogDesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.textEditTrendlogInterval.Text = dataRow[ObjHelper.Localize("LogInterval")].ToString();
                        this.textEditTrendlogBufferSize.Text = dataRow[ObjHelper.Localize("BufferSize")].ToString();
                        // Start and stop times are assigned as text to the date editors, so the
                        // cell's string form is left for the editor to parse.
                        this.dateEditStart.Text = dataRow[ObjHelper.Localize("StartTime")].ToString();
                        this.dateEditStop.Text = dataRow[ObjHelper.Localize("StopTime")].ToString();
                        // TrendlogEnable, AlignInterval and StopWhenFull are each converted to an
                        // integer and used directly as the selected position in their combo boxes.
                        this.comboBoxEditTrendlogEnable.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("TrendlogEnable")]);
                        this.comboBoxEditAlignInterval.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("AlignInterval")]);
                        this.comboBoxEditStopWF.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("StopWhenFull")]);
                        this.textEditIntervalOffset.Text = dataRow[ObjHelper.Localize("IntervalOffset")].ToString();
                        // Only the part before the first '/' of LogObjectIdentifier is shown, so
                        // "X/Y" displays "X". An empty cell gives "".
                        this.textEditTrendlogRefer.Text = string.IsNullOrEmpty(dataRow[ObjHelper.Localize("LogObjectIdentifier")].ToString()) ? "" : dataRow[ObjHelper.Localize("LogObjectIdentifier")].ToString().Split('/')[0];
                        break;
                    case ObjHelper.OBJECT_TYPE.PROGRAM:
                        this.textEditPGMName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditPGMDesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.comboBoxEditPGMOutSer.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("OutOfService")]);
                        // Str2PGMChge converts the ProgramChange text into its enum, and the
                        // enum's integer value is used as the combo box position.
                        this.comboBoxEditPGMChge.SelectedIndex = (int)ObjHelper.Str2PGMChge(dataRow[ObjHelper.Localize("ProgramChange")].ToString());
                        this.memoExEditPGMPgm.Text = dataRow[ObjHelper.Localize("Instance")].ToString();
                        // UpdateInterval is converted with Convert.ToInt32 and assigned to the
                        // spin editor's Value.
                        this.spinEditPGMInter.Value = Convert.ToInt32(dataRow[ObjHelper.Localize("UpdateInterval")]);
                        // ProgramType text is mapped to a radio position: the globalized "Loop"
                        // gives 0, the globalized "Convert" gives 2, and any other text gives 1.
                        this.radioGroupType.SelectedIndex = dataRow[ObjHelper.Localize("ProgramType")].ToString() == LanguageHelper.Globalization("Loop") ? 0 : dataRow[ObjHelper.Localize("ProgramType")].ToString() == LanguageHelper.Globalization("Convert") ? 2 : 1;
                        // The trigger object reference keeps only the text before the first '/',
                        // and is empty when the cell is empty.
                        this.textEditProgramRefer.Text = string.IsNullOrEmpty(dataRow[ObjHelper.Localize("ProgramTriggerObject")].ToString()) ? "" : dataRow[ObjHelper.Localize("ProgramTriggerObject")].ToString().Split('/')[0];
                        // All three program types are re-enabled here, because the multi-click
                        // branch below may have disabled some of them while an earlier row was
                        // shown.
                        radioGroupType.Properties.Items[0].Enabled = true;
                        radioGroupType.Properties.Items[1].Enabled = true;
                        radioGroupType.Properties.Items[2].Enabled = true;
                        // The trigger-object field is editable only when the program type at
                        // position 1 is selected. Loop and Convert programs leave it disabled.
                        if (this.radioGroupType.SelectedIndex == 1)
                            this.textEditProgramRefer.Enabled = true;
                        else
                            this.textEditProgramRefer.Enabled = false;
                        break;
                    case ObjHelper.OBJECT_TYPE.SCHEDULE:
                        this.textEditSCHName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditSCHDesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.textEditSCHEffDate.Text = dataRow[ObjHelper.Localize("EffectivePeriod")].ToString();
                        this.textEditSCHDftOut.Text = dataRow[ObjHelper.Localize("DefaultValue")].ToString();
                        this.comboBoxEditSCHOutSer.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("OutOfService")]);
                        // PriorityForWriting is stored starting at 1 while list positions start at
                        // 0, so a stored 8 selects index 7.
                        this.comboBoxEditSCHPriority.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("PriorityForWriting")]) - 1;
                        this.comboBoxEditSCHRefObjs.Properties.Items.Clear();
                        // Referenced objects are ','-separated here, unlike the ';' used for
                        // ObjectBind. An empty cell still produces one empty item, so index 0
                        // exists on the next line.
                        this.comboBoxEditSCHRefObjs.Properties.Items.AddRange(dataRow[ObjHelper.Localize("ListOfObjectPropertyReferences")].ToString().Split(','));
                        comboBoxEditSCHRefObjs.SelectedIndex = 0;
                        // The lookup view's columns are cleared before the new week table is
                        // assigned, so column definitions from the previous row's table are not
                        // kept.
                        gridLookUpEditSCHWeek.Properties.View.Columns.Clear();
                        // GenSchShowWeekTable builds the table to display from the WeeklySchedule
                        // cell text, and BestFitColumns then sizes the columns to that content.
                        this.gridLookUpEditSCHWeek.Properties.DataSource = PELNOZA.ObjParse.GenSchShowWeekTable(dataRow[ObjHelper.Localize("WeeklySchedule")].ToString());
                        this.gridLookUpEditSCHWeek.Properties.View.BestFitColumns();

                        // The exception schedule is reloaded the same way: clear the columns,
                        // build a table from the ExceptionSchedule text, then fit the column
                        // widths.
                        gridLookUpEditSCHExpect.Properties.View.Columns.Clear();
                        this.gridLookUpEditSCHExpect.Properties.DataSource = PELNOZA.ObjParse.GenSchShowExpectTable(dataRow[ObjHelper.Localize("ExceptionSchedule")].ToString());
                        this.gridLookUpEditSCHExpect.Properties.View.BestFitColumns();
                        break;
                    case ObjHelper.OBJECT_TYPE.LOOP:
                        this.textEditLOOPName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditLOOPDesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.textEditLOOPMin.Text = dataRow[ObjHelper.Localize("MinimumOutput")].ToString();
                        this.textEditLOOPMax.Text = dataRow[ObjHelper.Localize("MaximumOutput")].ToString();
                        this.comboBoxEditLOOPOutSer.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("OutOfService")]);
                        this.spinEditLOOPUpInter.Text = dataRow[ObjHelper.Localize("UpdateInterval")].ToString();
                        // Loop priority uses the same 1-based to 0-based shift as the schedule, so
                        // a stored 1 selects the first item.
                        this.comboBoxEditLOOPPriority.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("PriorityForWriting")]) - 1;     
                        // For the enable object, only the text before the first '/' is shown. An
                        // empty cell splits into one empty element, so the field shows "".
                        this.textEditLOOPEnbObj.Text = dataRow[ObjHelper.Localize("Enable")].ToString().Split('/')[0];
                        this.textEditLOOPP.Text = dataRow[ObjHelper.Localize("ProportionalConstant")].ToString();
                        this.textEditLOOPI.Text = dataRow[ObjHelper.Localize("IntegralConstant")].ToString();
                        this.textEditLOOPD.Text = dataRow[ObjHelper.Localize("DerivativeConstant")].ToString();

                        this.textEditLOOPPObj.Text = string.IsNullOrEmpty(dataRow[ObjHelper.Localize("ProportionalConstantRefId")].ToString()) ? "" : dataRow[ObjHelper.Localize("ProportionalConstantRefId")].ToString().Split('/')[0];
                        this.textEditLOOPIObj.Text = string.IsNullOrEmpty(dataRow[ObjHelper.Localize("IntegralConstantRefId")].ToString()) ? "" : dataRow[ObjHelper.Localize("IntegralConstantRefId")].ToString().Split('/')[0];
                        this.textEditLOOPDObj.Text = string.IsNullOrEmpty(dataRow[ObjHelper.Localize("DerivativeConstantRefId")].ToString()) ? "" : dataRow[ObjHelper.Localize("DerivativeConstantRefId")].ToString().Split('/')[0];
                        // The manipulated, controlled, setpoint and original variable references
                        // are split without an emptiness test. An empty cell still yields ""
                        // because Split returns one empty element.
                        this.textEditLOOPOutObj.Text = dataRow[ObjHelper.Localize("ManipulatedVariableRefId")].ToString().Split('/')[0];
                        this.textEditLOOPInObj.Text = dataRow[ObjHelper.Localize("ControlledVariableRefId")].ToString().Split('/')[0];
                        this.textEditLOOPSetObj.Text = dataRow[ObjHelper.Localize("SetpointReferenceId")].ToString().Split('/')[0];
                        this.textEditLOOPOrgObj.Text = dataRow[ObjHelper.Localize("OriginalVariableRefId")].ToString().Split('/')[0];

                        // Action is matched by EditValue, so the cell's text has to equal one of
                        // the combo box values for it to be selected.
                        this.comboBoxEditLOOPDirect.EditValue = dataRow[ObjHelper.Localize("Action")].ToString();
                        this.textEditLOOPBias.Text = dataRow[ObjHelper.Localize("Bias")].ToString();
                        break;
                    case ObjHelper.OBJECT_TYPE.FILE:
                        this.textEditFileName.Text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                        this.memoExEditFileDesc.Text = dataRow[ObjHelper.Localize("Description")].ToString();
                        this.memoEditFileContent.Text = dataRow[ObjHelper.Localize("FileContent")].ToString();
                        // FileType text equal to the globalized "Read Only" selects 0, and any
                        // other text selects 1.
                        this.comboBoxEditFileType.SelectedIndex = dataRow[ObjHelper.Localize("FileType")].ToString() == LanguageHelper.Globalization("Read Only") ? 0 : 1;
                        // Archive is converted to an integer and used as the position in
                        // comboBoxEditFileSave.
                        this.comboBoxEditFileSave.SelectedIndex = Convert.ToInt32(dataRow[ObjHelper.Localize("Archive")]);
                        break;
                 }
                // After any single click, whatever the object type, the button shows the add
                // caption and the program-type radio group is enabled.
                this.simpleButtonAction.Text = LanguageHelper.Globalization(ObjEdit.STR_OPT_ADD);
                this.radioGroupType.Enabled = true;
            }
            else
            {
                // When the hit test finds no column under the click, the click is taken as a
                // request to change the object's id. Otherwise the editor is switched to modify
                // mode.
                if (e.HitInfo.Column == null)
                {
                    DataRow dataRow = gridViewObjs.GetDataRow(e.RowHandle);
                    string objName = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                    // Both ids are looked up by object name and the current type, and differ only
                    // in the last argument. The second result is passed through
                    // ObjHelper.GetObjIndex before use.
                    uint id1 = ObjMgr.GetInstance().GetIdByName(objName, GetCurObjType(), false);
                    uint uiObjIndex = ObjHelper.GetObjIndex(ObjMgr.GetInstance().GetIdByName(objName, GetCurObjType(), true));
                    // IDMod receives the index first and the id second, and is shown modally with
                    // the containing form as owner.
                    IDMod idMod = new IDMod(uiObjIndex, id1);
                    DialogResult ret = idMod.ShowDialog(base.FindForm());
                    if (ret == DialogResult.OK)
                    {
                        // Only when the dialog returns OK is OBJID_CHANGED raised and the grid for
                        // the current type rebuilt. Cancelling leaves both untouched.
                        dataChanged(ObjHelper.DATAEVT.OBJID_CHANGED);
                        this.ResetGridControl(GetCurObjType(), false);
                    }
                }
                else
                {
                    // When the selected program type is at position 0 or 1, those two stay
                    // selectable and position 2 is disabled. When position 2 is selected, all
                    // three are disabled, so the type cannot be changed while modifying.
                    if (radioGroupType.SelectedIndex == 0 || radioGroupType.SelectedIndex == 1)
                    {
                        radioGroupType.Properties.Items[0].Enabled = true;
                        radioGroupType.Properties.Items[1].Enabled = true;
                        radioGroupType.Properties.Items[2].Enabled = false;
                    }
                    else
                    {
                        radioGroupType.Properties.Items[0].Enabled = false;
                        radioGroupType.Properties.Items[1].Enabled = false;
                        radioGroupType.Properties.Items[2].Enabled = false;
                    }
                    // The button takes the modify caption here. The single-click branch sets it
                    // back to the add caption.
                    this.simpleButtonAction.Text = LanguageHelper.Globalization(ObjEdit.STR_OPT_MOD);
                }
            }
        }
    }
}
