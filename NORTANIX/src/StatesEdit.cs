/*
 * Edits named state lists, each holding entries with an unsigned value and a name, and shows them
 * as a two-level tree inside a dock panel. RefreshAll reads every list from StatesMgr, flattens it
 * into a parent/child table and binds that table to the tree. Clicks on the tree fill the form
 * below it, and the action button's text records whether the next click adds an entry or modifies
 * the selected list or entry. Every add, modify, delete or save goes through StatesMgr and is
 * followed by RefreshAll. Edits stay in StatesMgr, with "*" on the panel caption, until Save or
 * Import persists "StatesList". Single lists can be exported to XML files and read back in.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using PELNOZA;
using SYLETIX;
using ALSADEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace NORTANIX
{
    public class StatesEdit : MyXtraUserControl
    {
        /// <summary>
        /// Members must stay in the same order as treeListStas.Columns, because RefreshAll maps
        /// each index to the column at that position.
        /// </summary>
        public enum TREECOLIDX : int
        {
            /// <summary>
            /// Value 0 is the first column. RefreshAll casts each loop index to this enum, so a
            /// column added at the end is mapped under the next number even without a matching
            /// member.
            /// </summary>
            TREECOLIDX_STAVALUE = 0,
            TREECOLIDX_STANAME,
            TREECOLIDX_STAID,
            TREECOLIDX_STASNAME,
        }

        private SplitContainerControl splitContainerControlBasic;
        private PanelControl panelControlSet;
        private PanelControl panelControlOpt;
        private LabelControl labelControlName;
        private LabelControl labelControlStaName;
        private LabelControl labelControlStaValue;
        private TextEdit textEditStaName;
        private TextEdit textEditStaValue;
        private SimpleButton simpleButtonDelete;
        private SimpleButton simpleButtonAction;
        private SimpleButton simpleButtonReset;
        private SimpleButton simpleButtonSave;
        /// <summary>
        /// Its KeyFieldName and ParentFieldName name the two Int32 columns that RefreshAll creates,
        /// which is how the flat table becomes a two-level tree.
        /// </summary>
        private MyTreeList treeListStas;
        private TreeListColumn treeListColumnStaValue;
        private TreeListColumn treeListColumnStaName;
        private TreeListColumn treeListColumnStaId;
        private TreeListColumn treeListColumnStasName;
        /// <summary>
        /// Holds the list name for every operation. Its ReadOnly flag doubles as a marker that a
        /// row click has locked the list.
        /// </summary>
        private ComboBoxEdit comboBoxEditStasName;
        private SimpleButton simpleButtonOutport;
        private SimpleButton simpleButtonImport;

        /// <summary>
        /// Cached list names for the combo box and for value suggestions. They are reloaded after
        /// each add, modify or delete.
        /// </summary>
        private List<string> mLstStatesName = new List<string>();
        /// <summary>
        /// Maps each TREECOLIDX to the FieldName of its column. Every handler reads node cells
        /// through this map, so none of them depends on the column captions.
        /// </summary>
        private Dictionary<TREECOLIDX, string> dicTreeColName = new Dictionary<TREECOLIDX, string>();
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Title of the hosting dock panel; "*" is appended while changes are unsaved.
        /// </summary>
        public const string caption = "States Table";
        /// <summary>
        /// The action button's text is compared with the globalized form of these constants, so the
        /// text shown and the text compared must come from the same LanguageHelper call.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";

        /// <summary>
        /// InitializeComponent must run first, because RefreshAll reads the tree's columns. The
        /// name cache is loaded before the first refresh so that the combo box has items as soon as
        /// it opens.
        /// </summary>
        public StatesEdit()
        {
            InitializeComponent();
            mLstStatesName = StatesMgr.GetInstance().GetNameList(false);
            RefreshAll();
        }

        /// <summary>
        /// Rebuilds the whole tree from StatesMgr. For example, with list "A" holding two entries
        /// and list "B" holding one, the table gets five rows: the A row, its two entries, the B
        /// row and its entry. The A row shows "A" in the value column and "2" in the name column.
        /// </summary>
        private void RefreshAll()
        {
            DataTable dt = new DataTable();
            // The key and parent columns are Int32, but the four display columns are strings, so
            // handlers must parse values back with Convert.ToUInt32.
            dt.Columns.Add(treeListStas.KeyFieldName, typeof(Int32));
            dt.Columns.Add(treeListStas.ParentFieldName, typeof(Int32));
            dicTreeColName.Clear();
            for (int i = 0; i < treeListStas.Columns.Count; i++)
            {
                // The map is rebuilt from the live columns on every refresh.
                dicTreeColName.Add((TREECOLIDX)i, treeListStas.Columns[i].FieldName);
                dt.Columns.Add(treeListStas.Columns[i].FieldName, typeof(string));
            }
            // IDs are reset so that each rebuild numbers the nodes afresh. A child ID is requested
            // with its parent's ID, and a root ID with DBNull.
            TLIDHelper.GetInstance().Reset();
            // An empty name passed to GetTreeSet returns every list, one DataTable per list, named
            // after it. Outport passes a single list name.
            DataSet ds = StatesMgr.GetInstance().GetTreeSet("");
            foreach (DataTable dataTable in ds.Tables)
            {
                // Passing DBNull asks for a root ID. The same ID is the parent of every entry row
                // of this list.
                Int32 nParentId = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                // List rows put the list name in the value column and the entry count in the name
                // column, so code that reads a list row takes its name from TREECOLIDX_STAVALUE.
                // The values go in by position: key, parent, then the four columns in TREECOLIDX
                // order.
                dt.Rows.Add(nParentId, DBNull.Value, dataTable.TableName, dataTable.Rows.Count.ToString(), DBNull.Value, dataTable.TableName);
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // The source tables use the column names StateValue, StateName, StateId and
                    // statesname. The values are stored as text to match the string display
                    // columns.
                    dt.Rows.Add(TLIDHelper.GetInstance().GetNewID(nParentId), nParentId, dataRow["StateValue"].ToString(), dataRow["StateName"].ToString(),
                        dataRow["StateId"].ToString(), dataRow["statesname"].ToString());
                }
            }
            // Once a table is bound, new contents are synced into it instead of binding a new
            // table.
            DataTable dtOld = treeListStas.DataSource as DataTable;
            if (dtOld != null)
                LibHelper.SyncDataTable(dtOld, dt);
            else
                treeListStas.DataSource = dt;
            // The refresh and best-fit run after either path, so the column widths follow the new
            // contents.
            treeListStas.RefreshDataSource();
            treeListStas.BestFitColumns();
        }

        /// <summary>
        /// Routes by mode. In Modify mode on a row with children, it renames the list; in Add mode,
        /// it appends an entry to the list named in the combo box; in Modify mode on an entry row,
        /// it changes that entry. Any exception is caught at the end and logged, so the form keeps
        /// whatever state it had reached.
        /// </summary>
        private void simpleButtonAction_Click(object sender, EventArgs e)
        {
            try
            {
                // If the write permission is missing, the permission dialog is shown and nothing
                // is changed.
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck authCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                    authCheck.ShowDialog();
                    return;
                }
                // The first selected node decides between renaming a list and modifying an entry.
                // It also supplies the old value for an entry modify.
                TreeListNode treeListNode = treeListStas.Selection[0];
                // Commas are turned into dots in every field before it is checked or stored.
                if (string.IsNullOrEmpty(comboBoxEditStasName.Text.Replace(',', '.').Trim()))
                {
                    LogHelper.Error(typeof(StatesEdit), "Name is empty, please check");
                    return;
                }
                // The validity check runs on the trimmed text before commas are replaced. The
                // stored name is the replaced form built on the next lines.
                if (!LibHelper.IsStateNameValid(comboBoxEditStasName.Text.Trim()))
                {
                    LogHelper.Error(typeof(ObjEdit), LanguageHelper.Globalization("The name is not legal, please check")
                       + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorStateStr)));
                    return;
                }
                string states_name = comboBoxEditStasName.Text.Replace(',', '.').Trim();
                // Names on the reserved default list cannot be used for a user list.
                if (StatesMgr.GetInstance().GetDftNameList().Contains(states_name))
                {
                    LogHelper.Error(typeof(StatesEdit), "The newly modified name is the same as the reserved list. Please check");
                    return;
                }
                if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_MOD) && treeListNode.HasChildren)
                {
                    // On a list row the value column holds the list's current name (see
                    // RefreshAll), while states_name is the text typed in the combo box.
                    string newStatesName = treeListNode[dicTreeColName[TREECOLIDX.TREECOLIDX_STAVALUE]].ToString();
                    StatesMgr.GetInstance().Mod(states_name, newStatesName);
                    dataChanged(ObjHelper.DATAEVT.CHGSTATES);
                }
                else
                {
                    // Empty value, unsigned format, empty name and illegal characters are checked
                    // in that order, and the first failure logs and stops.
                    if (string.IsNullOrEmpty(textEditStaValue.Text.Replace(',', '.').Trim()))
                    {
                        LogHelper.Error(typeof(StatesEdit), "The state value is empty, please check");
                        return;
                    }
                    if (!LibHelper.IsUnsign(textEditStaValue.Text.Replace(',', '.').Trim()))
                    {
                        LogHelper.Error(typeof(StatesEdit), "The format of the state value is incorrect, please check");
                        return;
                    }
                    if (string.IsNullOrEmpty(textEditStaName.Text.Replace(',', '.').Trim()))
                    {
                        LogHelper.Error(typeof(StatesEdit), "The state name is empty, please check");
                        return;
                    }
                    if (!LibHelper.IsStateNameValid(textEditStaName.Text.Trim()))
                    {
                        LogHelper.Error(typeof(ObjEdit), LanguageHelper.Globalization("The status name contains illegal characters, please check")
                           + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorStateStr)));
                        return;
                    }
                    // Text that passes IsUnsign but exceeds UInt32.MaxValue throws here, and the
                    // catch below only logs it.
                    UInt32 value = Convert.ToUInt32(textEditStaValue.Text.Replace(',', '.').Trim());
                    string name = textEditStaName.Text.Replace(',', '.').Trim();
                    // Add and Modify are separate checks on the button text. Only one can match,
                    // because the text is either STR_OPT_ADD or STR_OPT_MOD.
                    if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_ADD))
                    {
                        // The duplicate check is per list. The same entry name may exist in
                        // another list.
                        if (StatesMgr.GetInstance().NameExist(states_name, name))
                        {
                            LogHelper.Error(typeof(StatesEdit), "The status name already exists, please check");
                            return;
                        }
                        // The list name, the value parsed above and the entry name are all passed,
                        // and StatesMgr keeps the change in memory until Save.
                        StatesMgr.GetInstance().Add(states_name, value, name);
                        dataChanged(ObjHelper.DATAEVT.ADDSTATES);
                    }
                    if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_MOD) && !treeListNode.HasChildren)
                    {
                        // The entry's current value comes from the selected row. It is passed to
                        // the duplicate check and to Mod so that the entry being changed can be
                        // identified.
                        UInt32 oldValue = Convert.ToUInt32(treeListNode[dicTreeColName[TREECOLIDX.TREECOLIDX_STAVALUE]].ToString());
                        if (StatesMgr.GetInstance().NameExist(states_name, name, oldValue))
                        {
                            LogHelper.Error(typeof(StatesEdit), "The status name already exists, please check");
                            return;
                        }
                        StatesMgr.GetInstance().Mod(states_name, value, name, oldValue);
                        dataChanged(ObjHelper.DATAEVT.CHGSTATES);
                    }
                }
                // The tree is rebuilt before the next value is suggested, so the count already
                // includes the entry just added.
                RefreshAll();
                // Suggests the next value as count + 1 to keep the numbering gapless. After adding
                // a third entry, the field shows 4.
                textEditStaValue.Text = (StatesMgr.GetInstance().GetValueCountByName(comboBoxEditStasName.Text) + 1).ToString();
                textEditStaName.Enabled = true;
                textEditStaName.Text = "";
                // The cache is reloaded so that the combo popup and EditValueChanged see a newly
                // created or renamed list.
                mLstStatesName = StatesMgr.GetInstance().GetNameList(false);
                // The control must be hosted in a DockPanel's ControlContainer; otherwise the cast
                // yields null and this line throws. The "*" marks unsaved changes until Save
                // clears it.
                DockPanel dp = (Parent as ControlContainer).Panel;
                dp.Text = LanguageHelper.Globalization(caption) + "*";
                // Every successful action returns the form to Add mode. A following click on the
                // button appends to the same list unless a row is clicked first.
                simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(typeof(StatesEdit), ex, "", "Error");
                return;
            }
        }

        /// <summary>
        /// Requires exactly one selected row, the write permission and a confirmation. It then
        /// deletes either one entry or one whole list, rebuilds the tree and marks the caption as
        /// unsaved.
        /// </summary>
        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            // With nothing selected the handler returns silently, without a message.
            if (!(treeListStas.Selection.Count > 0))
                return;
            if (!(treeListStas.Selection.Count == 1))
            {
                LogHelper.Error(typeof(StatesEdit), "Only one can be deleted at a time, please check");
                return;
            }
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                authCheck.ShowDialog();
                return;
            }
            if (DialogResult.Cancel == AlnoTor.Show("Are you sure you want to delete the selected item?", "System Prompt", MessageBoxButtons.OKCancel))
                return;

            // Entries (level 1) are handled before lists (level 0). An entry row carries its list
            // name in the STASNAME column, but a list row carries it in the value column.
            foreach (TreeListNode treeListNode in treeListStas.Selection)
            {
                if (!(treeListNode.Level == 1))
                    continue;
                try
                {
                    string states_name = treeListNode[dicTreeColName[TREECOLIDX.TREECOLIDX_STASNAME]].ToString();
                    // The cell text is parsed as UInt32 so that it can be compared with the list's
                    // entry count below.
                    UInt32 value = Convert.ToUInt32(treeListNode[dicTreeColName[TREECOLIDX.TREECOLIDX_STAVALUE]].ToString());
                    List<string> values = StatesMgr.GetInstance().GetStatesList(states_name);
                    //只有最后一个值才允许被删除
                    if ((value) != values.Count)
                    {
                        LogHelper.Error(typeof(StatesEdit), "Only the last one can be deleted at a time, please check");
                        // Returning here skips the refresh, the DELSTATES event and the form reset
                        // below.
                        return;
                    }
                    // The list name and value together identify the entry to remove.
                    StatesMgr.GetInstance().Del(states_name, value);
                }
                catch (System.Exception ex)
                {
                    // A failure on this row is logged, and the loop goes on to the next selected
                    // row.
                    LogHelper.Error(typeof(StatesEdit), ex, "", "Error");
                }
            }
            foreach (TreeListNode treeListNode in treeListStas.Selection)
            {
                if (treeListNode.Level != 0)
                    continue;
                try
                {
                    string states_name = treeListNode[dicTreeColName[TREECOLIDX.TREECOLIDX_STAVALUE]].ToString();
                    // The one-argument Del takes only the list name and removes the list together
                    // with its entries.
                    StatesMgr.GetInstance().Del(states_name);
                }
                catch (System.Exception ex)
                {
                    LogHelper.Error(typeof(StatesEdit), ex, "", "Error");
                }
            }
            // The refresh, the reload of the name cache and the DELSTATES event happen once, after
            // both loops.
            RefreshAll();
            mLstStatesName = StatesMgr.GetInstance().GetNameList(false);
            dataChanged(ObjHelper.DATAEVT.DELSTATES);
            // The selected row may no longer exist, so the form is cleared.
            simpleButtonReset_Click(simpleButtonReset, new EventArgs());
            DockPanel dp = (Parent as ControlContainer).Panel;
            dp.Text = LanguageHelper.Globalization(caption) + "*";
        }

        /// <summary>
        /// Unlocks the list name and empties the form. Clearing the combo text raises
        /// EditValueChanged, which sets the value field to "1" because an empty name is not in the
        /// cache. The next line clears the field again.
        /// </summary>
        private void simpleButtonReset_Click(object sender, EventArgs e)
        {
            comboBoxEditStasName.ReadOnly = false;
            comboBoxEditStasName.Text = "";
            textEditStaValue.Text = "";
            textEditStaName.Enabled = true;
            textEditStaName.Text = "";
        }

        /// <summary>
        /// Persists every pending change under "StatesList" and raises SAVED before the tree is
        /// rebuilt.
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                authCheck.ShowDialog();
                return;
            }
            // After saving, the caption is shown without the "*".
            SysInfo.GetInstance().Save("StatesList");
            // The panel is looked up before the save event, and its caption is reset to the plain
            // title last.
            DockPanel dp = (Parent as ControlContainer).Panel;
            dataChanged(ObjHelper.DATAEVT.SAVED);
            RefreshAll();
            dp.Text = LanguageHelper.Globalization(caption);
        }

        /// <summary>
        /// Lets the user pick a state-table file and loads it through files_Open. It then saves
        /// "StatesList" and rebuilds the tree.
        /// </summary>
        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                authCheck.ShowDialog();
                return;
            }
            System.Windows.Forms.OpenFileDialog OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            OpenFileDialog.RestoreDirectory = true;
            OpenFileDialog.InitialDirectory = SysInfo.GetInstance().GetStatesPath();
            // The filter is the globalized label followed by the suffix from SysInfo, so only
            // files with that extension are listed.
            OpenFileDialog.Filter = LanguageHelper.Globalization("States Table File(*.scf)|*.") + SysInfo.GetInstance().GetStatesSuffix(false);
            if (OpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Multiselect keeps its default of false, so FileNames holds the single chosen
                // path.
                files_Open(OpenFileDialog.FileNames);
            }
            // Runs whether or not a file was chosen in the dialog.
            SysInfo.GetInstance().Save("StatesList");
            RefreshAll();
        }

        /// <summary>
        /// Writes the focused list to an XML file through XmlHelper. The default file name is the
        /// list name, and the starting folder is the states folder.
        /// </summary>
        private void simpleButtonOutport_Click(object sender, EventArgs e)
        {
            TreeListNode treeListNode = treeListStas.FocusedNode;
            // Only list rows (level 0) can be exported.
            if (treeListNode == null || treeListNode.Level != 0)
                return;
            // On a list row, the value column holds the list name (see RefreshAll).
            string statesName = treeListNode[dicTreeColName[TREECOLIDX.TREECOLIDX_STAVALUE]].ToString();
            if (string.IsNullOrEmpty(statesName))
            {
                AlnoTor.Show("Select a status list first.", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            // Passing a list name returns a set with only that list's table, in the same shape
            // that Import reads back through files_Open.
            DataSet thisDataSet = StatesMgr.GetInstance().GetTreeSet(statesName);
            System.Windows.Forms.SaveFileDialog SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            SaveFileDialog.FileName = statesName;
            SaveFileDialog.InitialDirectory = SysInfo.GetInstance().GetStatesPath();
            // Lets the user type a new file name. An existing file is handled by the Yes/No prompt
            // below.
            SaveFileDialog.CheckFileExists = false;
            SaveFileDialog.Filter = LanguageHelper.Globalization("States Table File(*.scf)|*.") + SysInfo.GetInstance().GetStatesSuffix(false);
            if (SaveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            string ExportModelPath = SaveFileDialog.FileName;
            if (string.IsNullOrEmpty(ExportModelPath))
            {
                AlnoTor.Show("The path is empty, please select the model file path first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            if (System.IO.File.Exists(ExportModelPath))
            {
                if (System.Windows.Forms.DialogResult.No == AlnoTor.Show("The file is already exist. Do you want to overwrite it (yes / no)", "System Prompt", MessageBoxButtons.YesNo))
                    return;
            }
            // Writes only after every check above has passed, so cancelling at any prompt leaves
            // the disk unchanged.
            XmlHelper.SaveSetToFile(thisDataSet, ExportModelPath);
        }

        /// <summary>
        /// Static, so the loader can be called without an instance of the control. Each file is
        /// read into a fresh DataSet, and its first table is handed to StatesMgr.SetDataTable.
        /// </summary>
        public static void files_Open(string[] strFiles)
        {
            try
            {
                // One try wraps the whole loop, so a failure on one file stops the remaining
                // files. Only the first table of each file is used, and files with no tables are
                // skipped.
                foreach (string modelFilePath in strFiles)
                {
                    DataSet objDataSet = new DataSet();
                    XmlHelper.GetXmlValueDataSet(modelFilePath, ref objDataSet);
                    if (objDataSet.Tables.Count >= 1)
                    {
                        DataTable dt = objDataSet.Tables[0];
                        StatesMgr.GetInstance().SetDataTable(dt);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(typeof(DevModel), ex, "", "Error");
            }
        }

        /// <summary>
        /// Suggests the next entry value whenever the list name changes. For example, for a list
        /// "Door" with two entries the field shows 3. Because the empty case falls through to the
        /// else branch, an empty name ends with "1" in the field.
        /// </summary>
        private void comboBoxEditStasName_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBoxEditStasName.Text))
                textEditStaValue.Text = "";
            // For an existing list the next value is count + 1. A name not in the cached list is
            // treated as a new list starting at 1.
            if (mLstStatesName.Contains(comboBoxEditStasName.Text))
            {
                List<string> values = StatesMgr.GetInstance().GetStatesList(comboBoxEditStasName.Text);
                textEditStaValue.Text = (values.Count + 1).ToString();
            }
            else
                textEditStaValue.Text = "1";
        }

        /// <summary>
        /// Fills the drop-down from mLstStatesName only. Names that exist in StatesMgr but are not
        /// yet in the cache do not appear.
        /// </summary>
        private void comboBoxEditTabName_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Items are refilled from the cached name list each time the popup opens, because
            // other handlers clear or change them.
            comboBoxEditStasName.Properties.Items.Clear();
            comboBoxEditStasName.Properties.Items.AddRange(mLstStatesName);
        }

        /// <summary>
        /// Puts the form into Modify mode for the double-clicked row. The action handler later uses
        /// HasChildren to tell a list rename from an entry change.
        /// </summary>
        private void treeListTabs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeList tl = sender as TreeList;
            // The hit test uses the current cursor position rather than the event's coordinates,
            // converted to tree coordinates.
            TreeListHitInfo hitInfo = tl.CalcHitInfo(tl.PointToClient(Control.MousePosition));
            TreeListNode node = hitInfo.Node;
            // Acts only on the focused node, which the preceding single click has just set up.
            if (node == null || (tl.FocusedNode != node))
                return;
            // A list row enters rename mode: the entry name is disabled, and the combo becomes
            // editable so it can take the new list name.
            if (node.HasChildren)
            {
                textEditStaValue.Text = "";
                textEditStaName.Text = "";
                // Disabling the entry name leaves only the combo text as input, which the action
                // handler treats as the list's new name.
                textEditStaName.Enabled = false;
                string states_name = node[dicTreeColName[TREECOLIDX.TREECOLIDX_STAVALUE]].ToString();
                comboBoxEditStasName.ReadOnly = false;
                // Clearing the items keeps the drop-down from offering other list names while a
                // list is being renamed. QueryPopUp refills them the next time it opens.
                comboBoxEditStasName.Properties.Items.Clear();
                comboBoxEditStasName.Text = states_name;
            }
            else
            {
                // An entry row keeps the list name set by the single click and loads this entry's
                // value and name for Modify.
                textEditStaValue.Text = node[dicTreeColName[TREECOLIDX.TREECOLIDX_STAVALUE]].ToString();
                textEditStaName.Enabled = true;
                textEditStaName.Text = node[dicTreeColName[TREECOLIDX.TREECOLIDX_STANAME]].ToString();
            }
            // Modify mode stays until a single click, a successful action or another double-click
            // changes it.
            simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
        }

        /// <summary>
        /// A single click on the focused row selects its list for adding. A click on empty space
        /// undoes a previous lock.
        /// </summary>
        private void treeListTabs_MouseClick(object sender, MouseEventArgs e)
        {
            TreeList tl = sender as TreeList;
            TreeListHitInfo hitInfo = tl.CalcHitInfo(tl.PointToClient(Control.MousePosition));
            TreeListNode node = hitInfo.Node;
            if (node == null)
            {
                // A click on empty space clears the form, but only if a row had locked the list
                // name.
                if (comboBoxEditStasName.ReadOnly)
                    simpleButtonReset_Click(simpleButtonReset, new EventArgs());
                return;
            }
            // Clicks on a row other than the focused one are ignored.
            if (tl.FocusedNode != node)
                return;
            // A double-click also delivers a click with Clicks of 1 first, so this block prepares
            // the list name that the double-click handler keeps for entry rows.
            if (e.Clicks == 1)
            {
                // Both row kinds carry the list name in STASNAME, so the same read serves list
                // rows and entry rows.
                comboBoxEditStasName.Text = node[dicTreeColName[TREECOLIDX.TREECOLIDX_STASNAME]].ToString();
                // Locks the list name so that Add goes into the clicked row's list. On a list row,
                // STASNAME also holds the list's own name.
                comboBoxEditStasName.ReadOnly = true;
                // Overrides the value that EditValueChanged set when the combo text changed.
                textEditStaValue.Text = (StatesMgr.GetInstance().GetValueCountByName(comboBoxEditStasName.Text) + 1).ToString();
                textEditStaName.Enabled = true;
                textEditStaName.Text = "";
                simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
        }

        /// <summary>
        /// Disposes the component container when it exists, and then lets the base class release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a fixed vertical splitter with the form and buttons above and the
        /// tree below. The column order in AddRange (value, name, ID, list name) is the order that
        /// TREECOLIDX depends on, and each column's FieldName becomes a DataTable column name in
        /// RefreshAll. The tree is read-only and allows multi-select, and its MouseClick and
        /// MouseDoubleClick events are wired to the treeListTabs handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatesEdit));
            this.splitContainerControlBasic = new SplitContainerControl();
            this.panelControlOpt = new PanelControl();
            this.simpleButtonOutport = new SimpleButton();
            this.simpleButtonImport = new SimpleButton();
            this.simpleButtonReset = new SimpleButton();
            this.simpleButtonSave = new SimpleButton();
            this.simpleButtonDelete = new SimpleButton();
            this.simpleButtonAction = new SimpleButton();
            this.panelControlSet = new PanelControl();
            this.comboBoxEditStasName = new ComboBoxEdit();
            this.textEditStaName = new TextEdit();
            this.textEditStaValue = new TextEdit();
            this.labelControlStaName = new LabelControl();
            this.labelControlStaValue = new LabelControl();
            this.labelControlName = new LabelControl();
            this.treeListStas = new MyTreeList();
            this.treeListColumnStaValue = new TreeListColumn();
            this.treeListColumnStaName = new TreeListColumn();
            this.treeListColumnStaId = new TreeListColumn();
            this.treeListColumnStasName = new TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic.Panel1)).BeginInit();
            this.splitContainerControlBasic.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic.Panel2)).BeginInit();
            this.splitContainerControlBasic.Panel2.SuspendLayout();
            this.splitContainerControlBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).BeginInit();
            this.panelControlOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).BeginInit();
            this.panelControlSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStasName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStaName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStaValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListStas)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlBasic
            // 
            resources.ApplyResources(this.splitContainerControlBasic, "splitContainerControlBasic");
            this.splitContainerControlBasic.Horizontal = false;
            this.splitContainerControlBasic.IsSplitterFixed = true;
            this.splitContainerControlBasic.Name = "splitContainerControlBasic";
            resources.ApplyResources(this.splitContainerControlBasic.Panel1, "splitContainerControlBasic.Panel1");
            this.splitContainerControlBasic.Panel1.Controls.Add(this.panelControlOpt);
            this.splitContainerControlBasic.Panel1.Controls.Add(this.panelControlSet);
            resources.ApplyResources(this.splitContainerControlBasic.Panel2, "splitContainerControlBasic.Panel2");
            this.splitContainerControlBasic.Panel2.Controls.Add(this.treeListStas);
            this.splitContainerControlBasic.SplitterPosition = 346;
            // 
            // panelControlOpt
            // 
            resources.ApplyResources(this.panelControlOpt, "panelControlOpt");
            this.panelControlOpt.BorderStyle = BorderStyles.NoBorder;
            this.panelControlOpt.Controls.Add(this.simpleButtonOutport);
            this.panelControlOpt.Controls.Add(this.simpleButtonImport);
            this.panelControlOpt.Controls.Add(this.simpleButtonReset);
            this.panelControlOpt.Controls.Add(this.simpleButtonSave);
            this.panelControlOpt.Controls.Add(this.simpleButtonDelete);
            this.panelControlOpt.Controls.Add(this.simpleButtonAction);
            this.panelControlOpt.Name = "panelControlOpt";
            // 
            // simpleButtonOutport
            // 
            resources.ApplyResources(this.simpleButtonOutport, "simpleButtonOutport");
            this.simpleButtonOutport.AllowFocus = false;
            this.simpleButtonOutport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOutport.Appearance.Font")));
            this.simpleButtonOutport.Appearance.Options.UseFont = true;
            this.simpleButtonOutport.Name = "simpleButtonOutport";
            this.simpleButtonOutport.Click += new System.EventHandler(this.simpleButtonOutport_Click);
            // 
            // simpleButtonImport
            // 
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.AllowFocus = false;
            this.simpleButtonImport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonImport.Appearance.Font")));
            this.simpleButtonImport.Appearance.Options.UseFont = true;
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonReset
            // 
            resources.ApplyResources(this.simpleButtonReset, "simpleButtonReset");
            this.simpleButtonReset.AllowFocus = false;
            this.simpleButtonReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReset.Appearance.Font")));
            this.simpleButtonReset.Appearance.Options.UseFont = true;
            this.simpleButtonReset.Name = "simpleButtonReset";
            this.simpleButtonReset.Click += new System.EventHandler(this.simpleButtonReset_Click);
            // 
            // simpleButtonSave
            // 
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSave.Appearance.Font")));
            this.simpleButtonSave.Appearance.Options.UseFont = true;
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonDelete
            // 
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.AllowFocus = false;
            this.simpleButtonDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDelete.Appearance.Font")));
            this.simpleButtonDelete.Appearance.Options.UseFont = true;
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonAction
            // 
            resources.ApplyResources(this.simpleButtonAction, "simpleButtonAction");
            this.simpleButtonAction.AllowFocus = false;
            this.simpleButtonAction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAction.Appearance.Font")));
            this.simpleButtonAction.Appearance.Options.UseFont = true;
            this.simpleButtonAction.Name = "simpleButtonAction";
            this.simpleButtonAction.Click += new System.EventHandler(this.simpleButtonAction_Click);
            // 
            // panelControlSet
            // 
            resources.ApplyResources(this.panelControlSet, "panelControlSet");
            this.panelControlSet.BorderStyle = BorderStyles.NoBorder;
            this.panelControlSet.Controls.Add(this.comboBoxEditStasName);
            this.panelControlSet.Controls.Add(this.textEditStaName);
            this.panelControlSet.Controls.Add(this.textEditStaValue);
            this.panelControlSet.Controls.Add(this.labelControlStaName);
            this.panelControlSet.Controls.Add(this.labelControlStaValue);
            this.panelControlSet.Controls.Add(this.labelControlName);
            this.panelControlSet.Name = "panelControlSet";
            // 
            // comboBoxEditStasName
            // 
            resources.ApplyResources(this.comboBoxEditStasName, "comboBoxEditStasName");
            this.comboBoxEditStasName.Name = "comboBoxEditStasName";
            this.comboBoxEditStasName.Properties.AutoComplete = false;
            this.comboBoxEditStasName.Properties.BorderStyle = BorderStyles.Simple;
            this.comboBoxEditStasName.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEditStasName.Properties.Buttons"))))});
            this.comboBoxEditStasName.Properties.DropDownRows = 10;
            this.comboBoxEditStasName.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditStasName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditTabName_QueryPopUp);
            this.comboBoxEditStasName.EditValueChanged += new System.EventHandler(this.comboBoxEditStasName_EditValueChanged);
            // 
            // textEditStaName
            // 
            resources.ApplyResources(this.textEditStaName, "textEditStaName");
            this.textEditStaName.Name = "textEditStaName";
            this.textEditStaName.Properties.BorderStyle = BorderStyles.Simple;
            // 
            // textEditStaValue
            // 
            resources.ApplyResources(this.textEditStaValue, "textEditStaValue");
            this.textEditStaValue.Name = "textEditStaValue";
            this.textEditStaValue.Properties.BorderStyle = BorderStyles.Simple;
            // 
            // labelControlStaName
            // 
            resources.ApplyResources(this.labelControlStaName, "labelControlStaName");
            this.labelControlStaName.Name = "labelControlStaName";
            // 
            // labelControlStaValue
            // 
            resources.ApplyResources(this.labelControlStaValue, "labelControlStaValue");
            this.labelControlStaValue.Name = "labelControlStaValue";
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // treeListStas
            // 
            resources.ApplyResources(this.treeListStas, "treeListStas");
            this.treeListStas.Columns.AddRange(new TreeListColumn[] {
            this.treeListColumnStaValue,
            this.treeListColumnStaName,
            this.treeListColumnStaId,
            this.treeListColumnStasName});
            this.treeListStas.FixedLineWidth = 3;
            this.treeListStas.HorzScrollStep = 4;
            this.treeListStas.MinWidth = 29;
            this.treeListStas.Name = "treeListStas";
            this.treeListStas.OptionsBehavior.Editable = false;
            this.treeListStas.OptionsClipboard.AllowCopy = DefaultBoolean.True;
            this.treeListStas.OptionsClipboard.CopyNodeHierarchy = DefaultBoolean.True;
            this.treeListStas.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListStas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListStas.OptionsSelection.MultiSelect = true;
            this.treeListStas.TreeLevelWidth = 26;
            this.treeListStas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListTabs_MouseClick);
            this.treeListStas.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListTabs_MouseDoubleClick);
            // 
            // treeListColumnStaValue
            // 
            resources.ApplyResources(this.treeListColumnStaValue, "treeListColumnStaValue");
            this.treeListColumnStaValue.FieldName = "State Value";
            this.treeListColumnStaValue.Name = "treeListColumnStaValue";
            // 
            // treeListColumnStaName
            // 
            resources.ApplyResources(this.treeListColumnStaName, "treeListColumnStaName");
            this.treeListColumnStaName.FieldName = "State Name";
            this.treeListColumnStaName.Name = "treeListColumnStaName";
            // 
            // treeListColumnStaId
            // 
            resources.ApplyResources(this.treeListColumnStaId, "treeListColumnStaId");
            this.treeListColumnStaId.FieldName = "State ID";
            this.treeListColumnStaId.Name = "treeListColumnStaId";
            // 
            // treeListColumnStasName
            // 
            resources.ApplyResources(this.treeListColumnStasName, "treeListColumnStasName");
            this.treeListColumnStasName.FieldName = "States Name";
            this.treeListColumnStasName.Name = "treeListColumnStasName";
            // 
            // StatesEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControlBasic);
            this.Name = "StatesEdit";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic.Panel1)).EndInit();
            this.splitContainerControlBasic.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic.Panel2)).EndInit();
            this.splitContainerControlBasic.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBasic)).EndInit();
            this.splitContainerControlBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).EndInit();
            this.panelControlOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).EndInit();
            this.panelControlSet.ResumeLayout(false);
            this.panelControlSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStasName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStaName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStaValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListStas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
