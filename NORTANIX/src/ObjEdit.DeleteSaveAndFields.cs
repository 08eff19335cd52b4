/*
 * Handles the object editor's delete button, its dropdowns and its small field helpers. Deletion
 * reads the selected grid rows, removes each unbound object from ObjMgr by name, then resets the
 * data and syncs mCurTable against a freshly built, localized table from GetShowTable. State
 * table, description and device type dropdowns are refilled from their managers each time they
 * open, and description pickers copy the chosen text into a memo, then clear themselves. Priority
 * editors carry a 16-bit mask between a hex text box and the checked children of a tree built by
 * UpdatePriorityTable. PID loop fields take object names by drag and drop through pidObject_set
 * and are cleared with Delete or Backspace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PELNOZA;
using CALTATIA;
using SYLETIX;
using ALSADEX;
using Newtonsoft.Json;

namespace NORTANIX
{
    /// <summary>
    /// 对象编辑类
    /// </summary>
    public partial class ObjEdit : MyXtraUserControl
    {
        /// <summary>
        /// Deletion needs at least one selected row, the project write permission and a Yes to the
        /// prompt. Each of these early returns happens before the refresh at the end, so the grid
        /// is left exactly as it was.
        /// </summary>
        private void simpleButtonDel_Click(object sender, EventArgs e)
        {
            int[] array = gridViewObjs.GetSelectedRows();
            if (array.Length == 0)
            {
                return;
            }
            // The type is read once before the loop, so every selected row is resolved against the
            // same object type.
            var objType = GetCurObjType();
            try
            {
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    // The dialog is built with the same permission that failed the check, and the
                    // delete ends after it closes whatever its result.
                    var authCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0u, 0u, false);
                    authCheck.ShowDialog();
                    return;
                }
                // A No answer leaves every object in place and skips the refresh below.
                if (AlnoTor.Show("Do you want to delete all objects (yes / no)", "System Prompt", MessageBoxButtons.YesNo) ==
                    DialogResult.No) return;

                // Rows are visited from the last selected handle back to the first, and each
                // DataRow is read before its object is removed from ObjMgr.
                for (int i = array.Length - 1; i >= 0; i--)
                {
                    DataRow dataRow = gridViewObjs.GetDataRow(array[i]);
                    // Column names come localized from GetShowTable, so the lookup key is passed
                    // through ObjHelper.Localize the same way.
                    string text = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                    // An object is removed only when the table has no bind column or its bind cell
                    // is empty. A bound object is logged as an error and skipped, and the loop
                    // goes on with the other rows.
                    if (!dataRow.Table.Columns.Contains(ObjHelper.Localize("ObjectBind")) ||
                        string.IsNullOrEmpty(dataRow[ObjHelper.Localize("ObjectBind")].ToString()))
                    {
                        // The grid holds names, not ids, so the id is found by name within the
                        // current type before removal.
                        uint idByName = ObjMgr.GetInstance().GetIdByName(text, objType);
                        ObjMgr.GetInstance().Remove(objType, idByName);
                    }
                    else
                    {
                        LogHelper.Error(typeof(ObjEdit),
                            string.Format(LanguageHelper.Globalization("Please remove all linkages of object {0} before deleting!"),
                                text), "");
                    }
                }
            }
            catch (Exception arg)
            {
                // An exception ends the loop; objects removed before it stay removed, and the
                // refresh below still runs.
                LogHelper.Error(typeof(ObjEdit), arg, "", "Error");
            }
            // The reset event and the sync run once after the loop, so one refresh covers all
            // removed rows. The result of syncing mCurTable with a new table for the same type is
            // passed to SetPageChge.
            dataChanged(ObjHelper.DATAEVT.RESET);
            SetPageChge(LibHelper.SyncDataTable2(mCurTable, GetShowTable(objType)));
            // The action button text goes back to the add label after each delete that reaches
            // this point.
            simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
        }

        #region Event handling
        /// <summary>
        /// 点击时查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditStates_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The list is rebuilt on every popup, with the GetNameList(true) names in the middle,
            // a (null) entry first, and New Table and Import From File... last. With two tables A
            // and B the items are (null), A, B, New Table, Import From File..., so the special
            // entries sit at indexes 0, 3 and 4.
            var list = PELNOZA.StatesMgr.GetInstance().GetNameList(true);
            list.Insert(0, LanguageHelper.Globalization("(null)"));
            list.Add(LanguageHelper.Globalization("New Table"));
            list.Add(LanguageHelper.Globalization("Import From File..."));

            // The items go into comboBoxEditMVStates, whichever control raised the popup.
            comboBoxEditMVStates.Properties.Items.Clear();
            comboBoxEditMVStates.Properties.Items.AddRange(list.ToArray());
        }

        /// <summary>
        /// 值被改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditStates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The three special entries are found by position: index 0 and the last two. The last
            // two are counted from the end because the number of table names varies.
            var comboBoxEdit = sender as ComboBoxEdit;
            var selectedIndex = comboBoxEdit.SelectedIndex;
                        
            if ((selectedIndex == 0 || selectedIndex == comboBoxEdit.Properties.Items.Count - 2) || 
                selectedIndex == comboBoxEdit.Properties.Items.Count - 1)
            {
                // Clearing the text keeps a command entry from standing as the chosen table name,
                // so UpdateMVReDft below sees no state table. A pick of New Table then opens the
                // state table editor on the FormMain parent.
                comboBoxEdit.Text = "";
            }

            //New table
            if (selectedIndex == comboBoxEdit.Properties.Items.Count - 2)
            {
                ((FormMain)devParent).STabEdit();
            }

            //Import From File...
            if (selectedIndex == comboBoxEdit.Properties.Items.Count - 1)
            {
                // The dialog opens in the states folder, with a filter built from the configured
                // states suffix. Chosen files go to StatesEdit.files_Open, and the StatesList
                // setting is saved whether or not a file was picked.
                var openFileDialog = new OpenFileDialog();
                openFileDialog.RestoreDirectory = true;
                openFileDialog.InitialDirectory = SysInfo.GetInstance().GetStatesPath();
                openFileDialog.Filter = LanguageHelper.Globalization("States Table File(*.scf)|*.") + SysInfo.GetInstance().GetStatesSuffix();
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                    StatesEdit.files_Open(openFileDialog.FileNames);
                SysInfo.GetInstance().Save("StatesList");
            }

            // This runs after every selection, so the readout default list always follows the
            // current states text.
            UpdateMVReDft();
        }

        /// <summary>
        /// A named state table gives a read-only readout default list filled from that table, with
        /// its first entry selected. An empty name turns the field into free text with a default of
        /// 1.
        /// </summary>
        private void UpdateMVReDft()
        {
            if (!string.IsNullOrEmpty(comboBoxEditMVStates.Text))
            {
                comboBoxEditMVReDft.Properties.Items.Clear();
                comboBoxEditMVReDft.Properties.Items.AddRange(PELNOZA.StatesMgr.GetInstance().GetStatesList(comboBoxEditMVStates.Text)); //动态值类型Readout默认值
                comboBoxEditMVReDft.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                comboBoxEditMVReDft.SelectedIndex = 0;
            }
            else
            {
                comboBoxEditMVReDft.Properties.Items.Clear();
                comboBoxEditMVReDft.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                comboBoxEditMVReDft.Text = "1";
            }
        }
        #endregion

        /// <summary>
        /// 获得需要显示的对象列表数据
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private DataTable GetShowTable(ObjHelper.OBJECT_TYPE type)
        {
            // Rows come from ObjMgr for the current configuration. A null table is handed back
            // unchanged and no columns are renamed.
            var dt = ObjMgr.GetInstance().GetShowDataTable(type, SysInfo.GetInstance().CurCfg, uint.MaxValue);
            if (dt == null)
                return dt;
            foreach (DataColumn col in dt.Columns)
            {
                // Columns are renamed in place to their localized names, which is why the delete
                // handler and the row indicator look columns up through ObjHelper.Localize.
                col.ColumnName = ObjHelper.Localize(col.ColumnName);
            }
            return dt;
        }

        /// <summary>
        /// 初始化优先级列表
        /// </summary>
        /// <param name="tupedit"></param>
        /// <param name="map"></param>
        private void UpdatePriorityTable(TreeListLookUpEdit tupedit, ushort map)
        {
            // Builds a two-level tree: one root named Priority and 16 children, Priority01 to
            // Priority16. The key and parent columns use the tree list's own key and parent field
            // names.
            var dataTable = new DataTable();
            dataTable.Columns.Add(tupedit.Properties.TreeList.KeyFieldName, typeof(int));
            dataTable.Columns.Add(tupedit.Properties.TreeList.ParentFieldName, typeof(int));
            dataTable.Columns.Add(ObjHelper.Localize("PriorityList"), typeof(string));
            // Resetting TLIDHelper restarts id generation, so each rebuild numbers the root and
            // the children from the same start.
            TLIDHelper.GetInstance().Reset();
            int param = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
            dataTable.Rows.Add(param, DBNull.Value, LanguageHelper.Globalization("Priority"));
            for (int i = 1; i <= 16; i++)
            {
                dataTable.Rows.Add(TLIDHelper.GetInstance().GetNewID(param), param, LanguageHelper.Globalization("Priority") + i.ToString("00"));
            }
            // The value and display members are cleared and the old nodes dropped before the new
            // table is bound.
            tupedit.Properties.ValueMember = "";
            tupedit.Properties.DisplayMember = "";
            tupedit.Properties.TreeList.ClearNodes();
            tupedit.Properties.TreeList.DataSource = dataTable;
            tupedit.Properties.TreeList.RefreshDataSource();
            // Expanding the tree shows all 16 children under the root when the popup opens.
            tupedit.Properties.TreeList.ExpandAll();
            for (int j = 0; j < 16; j++)
            {
                // Child j is checked when the bit LibHelper.UintBitsValue reads at position j of
                // map is 1. This matches the AfterCheckNode handlers, which put child i at bit i,
                // so a mask of 0x0005 checks Priority01 and Priority03.
                bool flag2 = LibHelper.UintBitsValue(map, j, 1) == 1u;
                TreeListNode node = tupedit.Properties.TreeList.Nodes[0].Nodes[j];
                tupedit.Properties.TreeList.SetNodeCheckState(node, flag2 ? CheckState.Checked : CheckState.Unchecked, true);
            }
        }

        #region PID控制器相关

        /// <summary>
        /// 选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void radioGroupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The interval spinner is enabled only for the first choice. This is set on every
            // change, including changes made from code.
            spinEditPGMInter.Enabled = (radioGroupType.SelectedIndex == 0);

            // The template below is written only while the mouse is over the radio group, so
            // selection changes made from code leave the current script text alone.
            if (!isMouseInRadioGroupType)
                return;

            string sample1 = @"function init_lua_main()

   require(""PUBLIC"")
end

function MBAL_decode(ival, fcode, faddr)

end

function MBAL_encode(fval, fcode, faddr)

end";
            string sample2 = @"function init_lua_main()
   require(""PUBLIC"")
end

function poll_deal()

end";
            // Choice 2 gets the template with MBAL_decode and MBAL_encode. Choices 0 and 1, and
            // any other index, get the poll_deal template.
            string content1 = radioGroupType.SelectedIndex == 0 ? sample2 : (radioGroupType.SelectedIndex == 2 ? sample1 : sample2);

            // The program reference field can be edited only for choice 1.
            if (radioGroupType.SelectedIndex == 1)
            {
                textEditProgramRefer.Enabled = true;
            }
            else
            {
                textEditProgramRefer.Enabled = false;
            }

            // Any script already in the editor is overwritten by the chosen template.
            memoExEditPGMPgm.Text = content1;
        }

        private void radioGroupType_MouseEnter(object sender, EventArgs e)
        {
            // This is set on enter and cleared on leave, and radioGroupType_SelectedIndexChanged
            // reads it to tell user clicks from other changes.
            isMouseInRadioGroupType = true;
        }

        private void radioGroupType_MouseLeave(object sender, EventArgs e)
        {
            isMouseInRadioGroupType = false;
        }

        private void textEditLOOPEnbObj_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData must equal Delete or Backspace exactly, so a key pressed with a modifier is
            // not matched. The whole text is cleared at once because the field holds one dropped
            // object name.
            if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
            {
                textEditLOOPEnbObj.Text = "";
            }
        }

        private void textEditLOOPPObj_KeyUp(object sender, KeyEventArgs e)
        {
            // Same whole-field clearing as the enable field, for the P object.
            if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
            {
                textEditLOOPPObj.Text = "";
            }
        }

        private void textEditLOOPIObj_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
            {
                textEditLOOPIObj.Text = "";
            }
        }

        private void textEditLOOPDObj_KeyUp(object sender, KeyEventArgs e)
        {
            // Same whole-field clearing, for the D object.
            if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
            {
                textEditLOOPDObj.Text = "";
            }
        }

        private void textEditLOOPSetObj_KeyUp(object sender, KeyEventArgs e)
        {
            // Same whole-field clearing, for the setpoint object.
            if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
            {
                textEditLOOPSetObj.Text = "";
            }
        }

        private void textEditLOOPOrgObj_KeyUp(object sender, KeyEventArgs e)
        {
            // Same whole-field clearing, for this loop object field.
            if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
            {
                textEditLOOPOrgObj.Text = "";
            }
        }

        #endregion

        private void gridViewObjs_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only real row indicators with a non-negative row handle get an id. Negative handles
            // keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                var dataRow = gridViewObjs.GetDataRow(e.RowHandle);
                var objName = dataRow[ObjHelper.Localize("ObjectName")].ToString();
                // The name is looked up again on each draw, so the header shows the id ObjMgr
                // holds for that name under the current type, formatted by ObjHelper.ObjId2Str.
                var idByName = ObjMgr.GetInstance().GetIdByName(objName, GetCurObjType());

                e.Info.DisplayText = ObjHelper.ObjId2Str(idByName);
            }
        }

        /// <summary>
        /// Drag data is either a NavBarItemLink whose item Tag holds a numeric id, or a
        /// TreeListNode whose localized 名称 cell is looked up as a DEVICE name. A link is used when
        /// both are present, and with neither the drag is ignored.
        /// </summary>
        private void pidObject_set(object sender, DragEventArgs e, bool analogvalue = true)
        {
            NavBarItemLink tag = (NavBarItemLink)e.Data.GetData(typeof(NavBarItemLink));
            TreeListNode node = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            if (tag == null && node == null)
                return;
            uint objid = tag == null ? ObjMgr.GetInstance().GetIdByName(node[ObjHelper.Localize("名称")].ToString(), ObjHelper.OBJECT_TYPE.DEVICE) :
                Convert.ToUInt32(tag.Item.Tag.ToString());
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            // With analogvalue true only types below BINARY_INPUT are accepted, and with false
            // only BINARY_INPUT and above. A rejected object is logged and the field is left
            // unchanged.
            if (analogvalue && type >= ObjHelper.OBJECT_TYPE.BINARY_INPUT)
            {
                LogHelper.Error(typeof(ObjEdit), "Only AI/AO/AV is supported, please check!", "");
                return;
            }
            if (!analogvalue && type < ObjHelper.OBJECT_TYPE.BINARY_INPUT)
            {
                LogHelper.Error(typeof(ObjEdit), "Only BI/BO/BV are supported. Please check.", "");
                return;
            }

            // The target must be a TextEdit. It gets the name SysInfo maps to the id, not the id
            // itself.
            TextEdit te = sender as TextEdit;
            if (te == null)
                return;
            te.Text = SysInfo.GetInstance().GetObjNameById(objid);
        }

        /// <summary>
        /// 点击时查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditAIDesc_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Descriptions are read from DescMgr each time the list opens, so entries added
            // elsewhere show without reloading the editor.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DescMgr.GetInstance().GetDesc();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        /// <summary>
        /// 点击时查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditTrendLogDesc_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same refresh as the AI description list, for the trend log.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DescMgr.GetInstance().GetDesc();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        /// <summary>
        /// 值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditAIDesc_EditValueChanged(object sender, EventArgs e)
        {
            // The combo works only as a picker: the chosen text is copied into the memo, then the
            // combo is cleared. Clearing raises this handler again, and the empty-text check ends
            // that second call.
            var comboBox = sender as ComboBoxEdit;
            if (string.IsNullOrEmpty(comboBox.Text))
                return;
            memoExEditAIDesc.Text = comboBox.Text;
            comboBox.Text = "";
        }

        private void comboBoxEditTrendLogDesc_EditValueChanged(object sender, EventArgs e)
        {
            // Same picker pattern, writing into the trend log memo.
            var comboBox = sender as ComboBoxEdit;
            if (string.IsNullOrEmpty(comboBox.Text))
                return;
            memoExEditTrendlogDesc.Text = comboBox.Text;
            comboBox.Text = "";
        }

        /// <summary>
        /// 点击时查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditAODesc_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same refresh as the AI description list, for AO.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DescMgr.GetInstance().GetDesc();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        /// <summary>
        /// 值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditAODesc_EditValueChanged(object sender, EventArgs e)
        {
            // Same picker pattern, writing into the AO memo.
            var comboBox = sender as ComboBoxEdit;
            if (string.IsNullOrEmpty(comboBox.Text))
                return;
            memoExEditAODesc.Text = comboBox.Text;
            comboBox.Text = "";
        }

        /// <summary>
        /// 点击时查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditAVDesc_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same refresh, for AV.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DescMgr.GetInstance().GetDesc();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        private void comboBoxEditAVDesc_EditValueChanged(object sender, EventArgs e)
        {
            // Same picker pattern, writing into the AV memo.
            var comboBox = sender as ComboBoxEdit;
            if (string.IsNullOrEmpty(comboBox.Text))
                return;
            memoExEditAVDesc.Text = comboBox.Text;
            comboBox.Text = "";
        }

        /// <summary>
        /// 点击时查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditBIDesc_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same refresh, for BI.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DescMgr.GetInstance().GetDesc();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        private void comboBoxEditBIDesc_EditValueChanged(object sender, EventArgs e)
        {
            // Same picker pattern, writing into the BI memo.
            var comboBox = sender as ComboBoxEdit;
            if (string.IsNullOrEmpty(comboBox.Text))
                return;
            memoExEditBIDesc.Text = comboBox.Text;
            comboBox.Text = "";
        }

        private void comboBoxEditBODesc_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same refresh, for BO.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DescMgr.GetInstance().GetDesc();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        private void comboBoxEditBODesc_EditValueChanged(object sender, EventArgs e)
        {
            // Same picker pattern, writing into the BO memo.
            var comboBox = sender as ComboBoxEdit;
            if (string.IsNullOrEmpty(comboBox.Text))
                return;
            memoExEditBODesc.Text = comboBox.Text;
            comboBox.Text = "";
        }

        private void comboBoxEditBVDesc_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same refresh, for BV.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DescMgr.GetInstance().GetDesc();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        private void comboBoxEditBVDesc_EditValueChanged(object sender, EventArgs e)
        {
            // Same picker pattern, writing into the BV memo.
            var comboBox = sender as ComboBoxEdit;
            if (string.IsNullOrEmpty(comboBox.Text))
                return;
            memoExEditBVDesc.Text = comboBox.Text;
            comboBox.Text = "";
        }

        /// <summary>
        /// 点击时查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditMVDesc_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same refresh, for MV.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DescMgr.GetInstance().GetDesc();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        /// <summary>
        /// 值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditMVDesc_EditValueChanged(object sender, EventArgs e)
        {
            // Same picker pattern, writing into the MV memo.
            var comboBox = sender as ComboBoxEdit;
            if (string.IsNullOrEmpty(comboBox.Text))
                return;
            memoExEditMVDesc.Text = comboBox.Text;
            comboBox.Text = "";
        }

        /// <summary>
        /// 点击时查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditACCDesc_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same refresh, for ACC.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DescMgr.GetInstance().GetDesc();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        /// <summary>
        /// 值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditACCDesc_EditValueChanged(object sender, EventArgs e)
        {
            // Same picker pattern, writing into the ACC memo.
            var comboBox = sender as ComboBoxEdit;
            if (string.IsNullOrEmpty(comboBox.Text))
                return;
            memoExEditACCDesc.Text = comboBox.Text;
            comboBox.Text = "";
        }

        private void comboBoxEditAIDevType_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Device types are reloaded from DevTypeMgr on each popup, replacing the earlier
            // items.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DevTypeMgr.GetInstance().GetDevType();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        private void comboBoxEditAODevType_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same device type reload, for AO.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DevTypeMgr.GetInstance().GetDevType();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        private void comboBoxEditBIDevType_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same device type reload, for BI.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DevTypeMgr.GetInstance().GetDevType();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        private void comboBoxEditBODevType_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same device type reload, for BO.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DevTypeMgr.GetInstance().GetDevType();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        private void comboBoxEditACCDevType_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Same device type reload, for ACC.
            var comboBox = sender as ComboBoxEdit;
            var list = PELNOZA.DevTypeMgr.GetInstance().GetDevType();
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.AddRange(list);
        }

        #region PID控方相关

        private void textEditLOOPEnbObj_DragEnter(object sender, DragEventArgs e)
        {
            // The enable object must be binary, so analogvalue is false here. Every other loop
            // field below uses the default and takes an analog object.
            pidObject_set(sender, e, false);// 非模拟信号
            // The name is written when the drag enters, not on drop. Move is set even when
            // pidObject_set has rejected the object.
            e.Effect = DragDropEffects.Move;
        }

        private void textEditLOOPOutObj_DragEnter(object sender, DragEventArgs e)
        {
            pidObject_set(sender, e);
            e.Effect = DragDropEffects.Move;

        }

        private void textEditLOOPInObj_DragEnter(object sender, DragEventArgs e)
        {
            pidObject_set(sender, e);
            e.Effect = DragDropEffects.Move;
        }

        private void textEditLOOPSetObj_DragEnter(object sender, DragEventArgs e)
        {
            pidObject_set(sender, e);
            e.Effect = DragDropEffects.Move;
        }

        private void textEditLOOPPObj_DragEnter(object sender, DragEventArgs e)
        {
            pidObject_set(sender, e);
            e.Effect = DragDropEffects.Move;
        }

        private void textEditLOOPIObj_DragEnter(object sender, DragEventArgs e)
        {
            pidObject_set(sender, e);
            e.Effect = DragDropEffects.Move;
        }

        private void textEditLOOPDObj_DragEnter(object sender, DragEventArgs e)
        {
            pidObject_set(sender, e);
            e.Effect = DragDropEffects.Move;
        }

        private void textEditLOOPOrgObj_DragEnter(object sender, DragEventArgs e)
        {
            pidObject_set(sender, e);
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// The panel also accepts Move, so the move cursor stays while dragging across it between
        /// fields.
        /// </summary>
        private void panelControlLOOPPID_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        #endregion

        private void gridLookUpEditSCHWeek_EditValueChanged(object sender, EventArgs e)
        {
            // The value is cleared right after each change, so the week lookup never keeps a
            // selection.
            gridLookUpEditSCHWeek.EditValue = null;
        }

        private void gridLookUpEditSCHExpect_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // The value is cleared after each change in the same way as the week lookup.
            gridLookUpEditSCHExpect.EditValue = null;
        }

        private void treeListLookUpEditAVPriority_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                // Base 16 parsing accepts text such as 0x0005 with or without the 0x prefix. Only
                // the low 16 bits are kept, one per priority child.
                uint map = Convert.ToUInt32(textEditAVPriority.Text, 16);
                UpdatePriorityTable(treeListLookUpEditAVPriority, (ushort)(map & 0xFFFF));
            }
            catch (Exception)
            {
                // Empty, non-hex or overflowing text throws. The error is logged and the popup is
                // cancelled, so no tree is shown.
                LogHelper.Error(typeof(ObjEdit), "The format of the priority list is incorrect, please check", "");
                e.Cancel = true;
            }
        }

        private void treeListLookUpEditMVPriority_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                // Same parsing and masking as the AV priority, read from the MV text.
                uint map = Convert.ToUInt32(textEditMVPriority.Text, 16);
                UpdatePriorityTable(treeListLookUpEditMVPriority, (ushort)(map & 0xFFFF));
            }
            catch (Exception)
            {
                // Bad MV text is handled the same way: the error is logged and the popup is
                // cancelled.
                LogHelper.Error(typeof(ObjEdit), "The format of the priority list is incorrect, please check", "");
                e.Cancel = true;
            }
        }

        private void treeListLookUpEditAVTreeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // The mask is rebuilt from all children on every check change, last child first, so
            // child i lands at bit i. With Priority01 and Priority03 checked the loop gives 5,
            // written as 0x0005.
            int num = 0;
            int count = this.treeListLookUpEditAVTreeList.Nodes[0].Nodes.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                TreeListNode node = this.treeListLookUpEditAVTreeList.Nodes[0].Nodes[i];
                num = (num << 1) + (node.Checked ? 1 : 0);
            }
            this.textEditAVPriority.Text = "0x" + num.ToString("X4");
        }

        private void treeListLookUpEditMVTreeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Same rebuild as the AV list, written into the MV priority text.
            int num = 0;
            int count = this.treeListLookUpEditMVTreeList.Nodes[0].Nodes.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                TreeListNode node = this.treeListLookUpEditMVTreeList.Nodes[0].Nodes[i];
                num = (num << 1) + (node.Checked ? 1 : 0);
            }
            this.textEditMVPriority.Text = "0x" + num.ToString("X4");
        }

        /// <summary>
        /// Unit text is expected in the form "name(id)", and the part inside the first pair of
        /// parentheses is returned. For example, "Celsius(62)" gives "62". A null or empty editor
        /// gives the numeric code of no units.
        /// </summary>
        private string getUnitId(ComboBoxEdit edit)
        {
            if (edit == null || string.IsNullOrEmpty(edit.Text))
                return ((int)UnitMgr.UMGR_NO_UNITS).ToString();
            // Text without an opening parenthesis splits into one part, so index 1 throws
            // IndexOutOfRangeException. Text such as A(5)B still gives 5.
            return edit.Text.Split('(', ')')[1];
        }
    }
}
