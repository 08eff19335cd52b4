/*
 * Drives the object editor's grid and its editing panel. It highlights grid rows by the content of
 * their bind column, puts the panel's controls for the current object type back to their defaults,
 * and intercepts attempts to edit two boolean grid columns. Instead of letting the grid edit those
 * cells, it checks permission, flips the stored value through ObjMgr and rebuilds the shown table.
 * GetCurObjType decides which per-type controls are reset and how a toggle is handled. Edit
 * attempts on every other column are simply refused.
 */
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using PELNOZA;
using CALTATIA;
using SYLETIX;
using ALSADEX;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NORTANIX
{
    public partial class ObjEdit : MyXtraUserControl
    {
        /// <summary>
        /// Sets a row's background from its localized "ObjectBind" value: an empty value, or one
        /// with more than one valid bind, gets highlighted. A non-empty value with at most one
        /// valid bind keeps the default look.
        /// </summary>
        private void gridViewObjs_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                // Group rows and other special grid rows have negative handles and no backing
                // DataRow.
                if (e.RowHandle < 0)
                    return;

                System.Data.DataRow row = gridViewObjs.GetDataRow(e.RowHandle);
                if (row == null || row.Table == null)
                    return;

                // Column names are localized, so the lookup uses the same localized name. Tables
                // without this column are left unstyled.
                if (!row.Table.Columns.Contains(ObjHelper.Localize("ObjectBind")))
                    return;

                string valBinds = row[ObjHelper.Localize("ObjectBind")].ToString();
                if (string.IsNullOrEmpty(valBinds) ||
                    ObjParse.GetValidObjBindCount(valBinds) > 1)
                {
                    Color foreColor = e.Appearance.ForeColor;
                    // Averages the current text colour to pick a contrasting highlight. White text
                    // (255+255+255)/3 = 255 > 120 gives DarkGray; black text gives 0, so
                    // LightGoldenrodYellow.
                    int gray = (foreColor.R + foreColor.G + foreColor.B) / 3;
                    var bkColor = gray > 120 ? Color.DarkGray : Color.LightGoldenrodYellow;
                    e.Appearance.BackColor = bkColor;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so one bad row does not stop the grid from painting.
                LogHelper.Error(typeof(ObjEdit), ex);
            }
        }

        private void simpleButtonReset_Click(object sender, EventArgs e)
        {
            this.ResetGridControlPanel();
        }

        /// <summary>
        /// Only the panel for the object type returned by GetCurObjType is reset. A type with no
        /// case here leaves the controls untouched, but the action button text is still switched.
        /// </summary>
        private void ResetGridControlPanel()
        {
            var curHld = GetCurObjType();
            var curCfg = SysInfo.GetInstance().CurCfg;
            switch (curHld)
            {
                case ObjHelper.OBJECT_TYPE.AI:
                    // BaseEditReset clears the listed editors. The lines after it set the defaults
                    // that differ from a plain clear.
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditAIName, this.memoExEditAIDesc, this.comboBoxEditAIDevType,
                                                          this.textEditAIMinValue, this.textEditAIMaxValue, this.textEditAICOVInc,
                                                          this.textEditAICOVTime, this.comboBoxEditAIUnit});
                    // The default resolution depends on the configured model: PS210 gives "0.5",
                    // any other model gives "0.1".
                    this.textEditAIResolution.Text = (curCfg.CfgModel == ObjHelper.HLDTYPE.PS210) ?
                        "0.5" : "0.1";
                    this.comboBoxEditAIOutSer.SelectedIndex = 0;
                    // The bind list loses both its choices and its current value, so no stale
                    // binding stays from the previous object.
                    this.comboBoxEditAIDevBind.Properties.Items.Clear();
                    this.comboBoxEditAIDevBind.EditValue = "";
                    break;
                case ObjHelper.OBJECT_TYPE.AO:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditAOName, this.memoExEditAODesc, this.comboBoxEditAODevType,
                                                          this.textEditAOMinValue, this.textEditAOMaxValue, this.textEditAOResolution,this.textEditAOReDft,
                                                          this.textEditAOCOVInc,this.textEditAOCOVTime, this.comboBoxEditAOUnit});
                    this.comboBoxEditAOOutSer.SelectedIndex = 0;
                    this.comboBoxEditAODevBind.Properties.Items.Clear();
                    this.comboBoxEditAODevBind.EditValue = "";
                    break;
                case ObjHelper.OBJECT_TYPE.AV:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditAVName, this.memoExEditAVDesc,
                                                         this.textEditAVReDft,this.textEditAVCOVInc,this.textEditAVCOVTime, this.comboBoxEditAVUnit});
                    this.comboBoxEditAVLSave.SelectedIndex = 0;
                    this.comboBoxEditAVDevBind.Properties.Items.Clear();
                    this.comboBoxEditAVDevBind.EditValue = "";
                    // The priority is written in "0x" hex form. ShowingEditor parses this same
                    // form with base 16 and uses 0x8000 when the column is absent.
                    this.textEditAVPriority.Text = "0x8000";
                    // Min and max are not in the reset array, so they are emptied here.
                    this.textEditAVMinValue.Text = this.textEditAVMaxValue.Text = "";
                    break;
                case ObjHelper.OBJECT_TYPE.BI:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditBIName, this.memoExEditBIDesc, this.comboBoxEditBIDevType,
                                                          this.textEditBIMinOn, this.textEditBIMinOff, this.textEditBIActive,this.textEditBIInactive,});
                    this.comboBoxEditBIOutSer.SelectedIndex = 0;
                    this.comboBoxEditBIPolarity.SelectedIndex = 0;
                    this.comboBoxEditBIDevBind.Properties.Items.Clear();
                    this.comboBoxEditBIDevBind.EditValue = "";
                    break;
                case ObjHelper.OBJECT_TYPE.BO:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditBOName, this.memoExEditBODesc, this.comboBoxEditBODevType,
                                                          this.textEditBOMinOn, this.textEditBOMinOff, this.textEditBOActive,this.textEditBOInactive,this.textEditBOReDft});
                    this.comboBoxEditBOOutSer.SelectedIndex = 0;
                    this.comboBoxEditBOPolarity.SelectedIndex = 0;
                    this.comboBoxEditBODevBind.Properties.Items.Clear();
                    this.comboBoxEditBODevBind.EditValue = "";
                    break;
                case ObjHelper.OBJECT_TYPE.BV:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditBVName, this.memoExEditBVDesc,
                                                         this.textEditBVReDft, this.textEditBVMinOn, this.textEditBVMinOff, this.textEditBVActive, this.textEditBVInactive});
                    this.comboBoxEditBVLSave.SelectedIndex = 0;
                    this.comboBoxEditBVDevBind.Properties.Items.Clear();
                    this.comboBoxEditBVDevBind.EditValue = "";
                    break;
                case ObjHelper.OBJECT_TYPE.MV:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditMVName, this.memoExEditMVDesc });
                    // The default state text is set and the state lists are emptied. The Standard
                    // text style lets the user type freely into this combo.
                    this.comboBoxEditMVReDft.Text = "1";
                    this.comboBoxEditMVReDft.Properties.Items.Clear();
                    this.comboBoxEditMVReDft.Properties.TextEditStyle = TextEditStyles.Standard;
                    this.comboBoxEditMVLSave.SelectedIndex = 0;
                    this.comboBoxEditMVDevBind.Properties.Items.Clear();
                    this.comboBoxEditMVDevBind.EditValue = "";
                    this.comboBoxEditMVStates.Text = "";
                    this.comboBoxEditMVStates.Properties.Items.Clear();
                    this.textEditMVPriority.Text = "0x8000";
                    break;
                case ObjHelper.OBJECT_TYPE.ACCM:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditACCName, this.memoExEditACCDesc, this.comboBoxEditACCDevType,
                                                          this.textEditACCMaxValue,this.textEditACCScale, this.comboBoxEditACCUnit});
                    this.comboBoxEditACCLSave.SelectedIndex = 0;
                    this.comboBoxEditACCOutSer.SelectedIndex = 0;
                    break;
                case ObjHelper.OBJECT_TYPE.PGM:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditPGMName, this.memoExEditPGMDesc });
                    this.comboBoxEditPGMOutSer.SelectedIndex = 0;
                    this.comboBoxEditPGMChge.SelectedIndex = 2;
                    this.spinEditPGMInter.Value = 1000;
                    this.radioGroupType.SelectedIndex = 0;
                    // Loads a template Lua program with an init_lua_main function that requires
                    // PUBLIC and an empty poll_deal function.
                    memoExEditPGMPgm.Text = "function init_lua_main()\r\n   require(\"PUBLIC\")\r\nend\r\n\r\nfunction poll_deal()\r\n\r\nend";
                    // Makes all three program-type choices and the group selectable again. The
                    // reference field is disabled and emptied to match the first choice selected
                    // above.
                    radioGroupType.Properties.Items[0].Enabled = true;
                    radioGroupType.Properties.Items[1].Enabled = true;
                    this.radioGroupType.Properties.Items[2].Enabled = true;
                    this.radioGroupType.Enabled = true;
                    this.textEditProgramRefer.Enabled = false;
                    this.textEditProgramRefer.Text = "";
                    break;
                case ObjHelper.OBJECT_TYPE.LOOP:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditLOOPName, this.memoExEditLOOPDesc, this.textEditLOOPMin,
                                                           this.textEditLOOPMax,this.textEditLOOPEnbObj });
                    // A second reset clears the bias and the object-reference editors.
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditLOOPBias, this.textEditLOOPOutObj, this.textEditLOOPInObj,
                                                           this.textEditLOOPSetObj,this.textEditLOOPOrgObj,
                                                           this.textEditLOOPPObj,this.textEditLOOPIObj,this.textEditLOOPDObj});
                    this.comboBoxEditLOOPOutSer.SelectedIndex = 0;
                    // Selects the sixteenth priority entry. The same index is used for schedules.
                    this.comboBoxEditLOOPPriority.SelectedIndex = 15;
                    this.spinEditLOOPUpInter.Value = 1;
                    this.comboBoxEditLOOPDirect.SelectedIndex = 0;
                    this.textEditLOOPP.Text = "16";
                    this.textEditLOOPI.Text = "720";
                    this.textEditLOOPD.Text = "0";
                    break;
                case ObjHelper.OBJECT_TYPE.SCH:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditSCHName, this.memoExEditSCHDesc, this.textEditSCHEffDate});
                    this.comboBoxEditSCHOutSer.SelectedIndex = 0;
                    this.comboBoxEditSCHPriority.SelectedIndex = 15;
                    this.comboBoxEditSCHRefObjs.Properties.Items.Clear();
                    // Lookups are set to null rather than to an empty string, so no week or
                    // exception row stays selected.
                    this.gridLookUpEditSCHWeek.EditValue = null;
                    this.gridLookUpEditSCHExpect.EditValue = null;
                    this.textEditSCHDftOut.Text = "0";
                    break;
                case ObjHelper.OBJECT_TYPE.FILE:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditFileName, this.memoExEditFileDesc, this.memoEditFileContent});
                    this.comboBoxEditFileType.SelectedIndex = 0;
                    this.comboBoxEditFileSave.SelectedIndex = 0;
                    break;
                case ObjHelper.OBJECT_TYPE.TRENDLOG:
                    CtrlMgr.BaseEditReset(new BaseEdit[] { this.textEditTrendlogName, this.memoExEditTrendlogDesc });
                    this.comboBoxEditAlignInterval.SelectedIndex = 0;
                    this.comboBoxEditStopWF.SelectedIndex = 0;
                    this.comboBoxEditTrendlogEnable.SelectedIndex = 1;
                    // Buffer size, interval and offset defaults are stored as text. The start and
                    // stop dates are fixed strings that the date editors parse.
                    this.textEditTrendlogBufferSize.Text = "500";
                    this.textEditTrendlogInterval.Text = "60";
                    this.textEditIntervalOffset.Text = "0";
                    this.dateEditStart.Text = "2025-01-01 00:00:00";
                    this.dateEditStop.Text = "2099-12-31 00:00:00";
                    this.textEditTrendlogRefer.Text = "";
                    break;

            }
            // After a reset the action button is back in add mode, with the localized add label.
            this.simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        /// <summary>
        /// Never lets the grid open an inline editor: e.Cancel is set on every path. For the
        /// out-of-service and save columns, the value is changed through ObjMgr and the grid is
        /// refreshed from rebuilt data.
        /// </summary>
        private void gridViewObjs_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // If sender is not a GridView, the null dereference below is caught and logged,
                // and the edit is cancelled.
                var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridView.FocusedColumn.FieldName == ObjHelper.Localize("OutOfService") ||
                    gridView.FocusedColumn.FieldName == ObjHelper.Localize("ObjectSave"))
                {// check auth
                    // Both toggle columns need project write permission. Without it the permission
                    // dialog is shown modally and nothing changes.
                    if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
                    {
                        AuthCheck freg = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                        freg.ShowDialog();
                        e.Cancel = true;
                        return;
                    }
                }

                if (gridView.FocusedColumn.FieldName == ObjHelper.Localize("OutOfService"))
                {
                    // The target is the first selected row. If no row is selected, the index
                    // throws and only the log records it.
                    var viewRow = this.gridViewObjs.GetSelectedRows()[0];
                    var row = this.gridViewObjs.GetDataRow(viewRow);
                    // The new value is the inverse of the stored one, so each click toggles it.
                    var oos = !Convert.ToBoolean(row[ObjHelper.Localize("OutOfService")]);
                    var objHld = this.GetCurObjType();
                    // Program, loop and schedule rows are not toggled here; for them the click
                    // only cancels the editor.
                    if (objHld != ObjHelper.OBJECT_TYPE.PGM && objHld != ObjHelper.OBJECT_TYPE.LOOP
                        && objHld != ObjHelper.OBJECT_TYPE.SCH)
                    {
                        String objName = row[ObjHelper.Localize("ObjectName")].ToString();
                        // Looks up the object id by its displayed name, then sets the flag on the
                        // managed object rather than in the grid table.
                        ObjMgr.GetInstance().SetOutSer(ObjMgr.GetInstance().GetIdByName(
                            objName, ObjHelper.OBJECT_TYPE.OBJECT_NONE, false), oos);
                        // Syncs mCurTable with a freshly built display table for this type and
                        // passes the sync result to SetPageChge.
                        this.SetPageChge(LibHelper.SyncDataTable2(this.mCurTable, this.GetShowTable(objHld)));
                    }
                }
                if (gridView.FocusedColumn.FieldName == ObjHelper.Localize("ObjectSave"))
                {
                    var objHld = this.GetCurObjType();
                    var viewRow = this.gridViewObjs.GetSelectedRows()[0];
                    var row = this.gridViewObjs.GetDataRow(viewRow);
                    var objSave = !Convert.ToBoolean(row[ObjHelper.Localize("ObjectSave")]);
                    // The RAM check runs only when saving is being switched on. Switching it off
                    // is always allowed.
                    if (objSave)
                    {// check if over ram
                        uint priority = 0;
                        // The priority column holds hex text: "0x8000" parses to 32768. Types
                        // without the column fall back to 0x8000.
                        if(row.Table.Columns.Contains(ObjHelper.Localize("PriorityList")))
                            priority = Convert.ToUInt32(row[ObjHelper.Localize("PriorityList")].ToString(), 16);
                        else
                            priority = 0x8000;
                        // If ramCheck rejects the object, the flag is left unchanged.
                        if (!this.ramCheck(objHld, priority))
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    String objName = row[ObjHelper.Localize("ObjectName")].ToString();
                    ObjMgr.GetInstance().SetObjSave(ObjMgr.GetInstance().GetIdByName(
                            objName, ObjHelper.OBJECT_TYPE.OBJECT_NONE, false), objSave);
                    this.SetPageChge(LibHelper.SyncDataTable2(this.mCurTable, this.GetShowTable(objHld)));
                    // Only the save toggle raises PROP_CHANGED. The out-of-service toggle does
                    // not.
                    this.dataChanged(ObjHelper.DATAEVT.PROP_CHANGED);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(ObjEdit), ex);
            }
            // Cancels the editor after every handled or failed edit, so the grid never changes a
            // cell value itself.
            e.Cancel = true;
        }
    }
}
