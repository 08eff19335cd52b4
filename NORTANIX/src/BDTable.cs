/*
 * Shows a table of address, mask and port entries in a grid and lets the user add, modify, delete
 * and save them. The entries come from the BDTRcd given to the constructor or, when none is given,
 * from the BDTMgr singleton, and every edit goes to that same source. The action button's caption
 * holds the current mode: a single row click loads the row into the editors and sets Add, and any
 * other click count sets Modify. Add, modify and delete each rebuild the grid and append "*" to
 * the hosting dock panel's caption. Saving restores the caption without the "*".
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using SYLETIX;
using PELNOZA;
using ALSADEX;
namespace NORTANIX
{
    public partial class BDTable : MyXtraUserControl
    {
        /// <summary>
        /// The dock panel caption is set to this text, localized, with "*" appended after an edit
        /// and without it after a save.
        /// </summary>
        public const string caption = "BBMD BDT";
        /// <summary>
        /// Compared by localized text with the action button's caption, so the button caption is
        /// the only record of the current mode.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";

        /// <summary>
        /// When null, edits go to the global BDTMgr and write permission is checked first; when
        /// set, edits go to this record without that check.
        /// </summary>
        private BDTRcd mBRcd = null;
        public BDTable(BDTRcd brcd = null)
        {
            InitializeComponent();
            mBRcd = brcd;
            RefreshAll();
        }

        /// <summary>
        /// Clearing the columns and the old DataSource first makes the grid build its columns again
        /// from the new table's localized names.
        /// </summary>
        private void RefreshAll()
        {
            DataTable dtDevice = GetShowTable(mBRcd);
            this.gridViewAB.Columns.Clear();
            this.gridControlAB.DataSource = null;
            this.gridControlAB.DataSource = dtDevice;
            this.gridViewAB.BestFitColumns();
        }

        /// <summary>
        /// Renames each column to its localized name, and "BacnetAddress" gets the same name as
        /// Localize("地址"), so the row handlers can read cells by Localize("地址"), Localize("Mask")
        /// and Localize("BacnetPort"). Any exception is swallowed, and the table is returned with
        /// whatever columns had been renamed by then.
        /// </summary>
        public static DataTable GetShowTable(BDTRcd brcd = null)
        {
            DataTable dtDevice = (brcd == null) ? BDTMgr.GetInstance().GetShowTable() : brcd.GetShowTable();
            try
            {
                foreach (DataColumn dc in dtDevice.Columns)
                {
                    if (dc.ColumnName == "BacnetAddress")
                        dc.ColumnName = ObjHelper.Localize("地址");
                    else
                        dc.ColumnName = ObjHelper.Localize(dc.ColumnName);
                }
            }
            catch (Exception)
            {
            }
            return dtDevice;
        }

        private void gridViewAB_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 1)
            {
                // The grid only binds DataTables from GetShowTable, so each row is a DataRowView.
                DataRow dr = (gridViewAB.GetRow(e.RowHandle) as DataRowView).Row;
                this.textEditAddr.Text = dr[ObjHelper.Localize("地址")].ToString();
                this.textEditMask.Text = dr[ObjHelper.Localize("Mask")].ToString();
                this.textEditPort.Text = dr[ObjHelper.Localize("BacnetPort")].ToString();
                this.simpleButtonABAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
            else
            {
                // A click count other than one switches the button to Modify and leaves the
                // editors as they are.
                this.simpleButtonABAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
            }
        }

        private void simpleButtonABAction_Click(object sender, EventArgs e)
        {
            if (mBRcd == null)
            {
                // On failure a permission dialog opens and nothing is changed.
                if (SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, "") == false)
                {
                    var form = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                    form.ShowDialog();
                    return;
                }
            }
            // Invalid input is only logged, and the method returns before the grid refresh and the
            // caption change.
            if (!LibHelper.IsIP(this.textEditAddr.Text)
                || !LibHelper.IsIP(this.textEditMask.Text))
            {
                LogHelper.Error(typeof(AddrBind), "Please enter the correct address", "");
                return;
            }
            if (!LibHelper.IsUnsign(this.textEditPort.Text.Trim()))
            {
                LogHelper.Error(typeof(AddrBind), "The port number format is incorrect, please check", "");
                return;
            }
            try
            {
                if (this.simpleButtonABAction.Text
                    == LanguageHelper.Globalization(STR_OPT_ADD))
                {
                    if (mBRcd == null)
                        BDTMgr.GetInstance().Add(this.textEditAddr.Text, this.textEditMask.Text, int.Parse(this.textEditPort.Text));
                    else
                        mBRcd.Add(this.textEditAddr.Text, this.textEditMask.Text, int.Parse(this.textEditPort.Text));

                    this.dataChanged(ObjHelper.DATAEVT.ADD);
                }
                // An Add leaves the caption as Add, so at most one of these two branches runs per
                // click.
                if (simpleButtonABAction.Text
                    == LanguageHelper.Globalization(STR_OPT_MOD))
                {
                    int[] ints = this.gridViewAB.GetSelectedRows();
                    if (ints.Length == 0)
                        return;
                    // Only the first selected row is modified, and its stored address and port
                    // identify the entry that gets replaced by the editor values.
                    DataRow dr = (gridViewAB.GetRow(ints[0]) as DataRowView).Row;
                    int port = int.Parse(dr[ObjHelper.Localize("BacnetPort")].ToString());
                    if (mBRcd == null)
                        BDTMgr.GetInstance().Mod(this.textEditAddr.Text, 
                            this.textEditMask.Text, int.Parse(this.textEditPort.Text),
                            dr[ObjHelper.Localize("地址")].ToString(), port);
                    else
                        mBRcd.Mod(this.textEditAddr.Text, 
                            this.textEditMask.Text, int.Parse(this.textEditPort.Text),
                            dr[ObjHelper.Localize("地址")].ToString(), port);

                    this.dataChanged(ObjHelper.DATAEVT.MOD);
                    this.simpleButtonABAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                }
            }
            catch (Exception ex)
            {
                // A failed parse or a rejected Add/Mod is shown to the user, and the grid is still
                // refreshed and the caption still marked as changed.
                AlnoTor.Show(ex.Message, "System Prompt", MessageBoxButtons.OK);
            }
            RefreshAll();
            DockPanel panel = (this.Parent as ControlContainer).Panel;
            panel.Text = LanguageHelper.Globalization(caption) + "*";
        }

        private void simpleButtonABDelete_Click(object sender, EventArgs e)
        {
            if (mBRcd == null)
            {
                if (SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, "") == false)
                {
                    var form = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                    form.ShowDialog();
                    return;
                }
            }
            // Each selected row's address and port are read as the key of the entry to delete.
            int[] ints = this.gridViewAB.GetSelectedRows();
            if (ints.Length == 0)
                return;
            // Only an explicit No cancels the deletion.
            if (AlnoTor.Show("Do you want to delete all rows (yes / no)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            for (int i = ints.Length - 1; i >= 0; i--)
            {
                DataRow dr = (gridViewAB.GetRow(ints[i]) as DataRowView).Row;
                int port = int.Parse(dr[ObjHelper.Localize("BacnetPort")].ToString());
                if (mBRcd == null)
                    BDTMgr.GetInstance().Del(dr[ObjHelper.Localize("地址")].ToString(), port);
                else
                    mBRcd.Del(dr[ObjHelper.Localize("地址")].ToString(), port);
            }
            RefreshAll();
            this.dataChanged(ObjHelper.DATAEVT.DEL);
            DockPanel panel = (this.Parent as ControlContainer).Panel;
            panel.Text = LanguageHelper.Globalization(caption) + "*";
        }

        private void simpleButtonABReset_Click(object sender, EventArgs e)
        {
            this.textEditAddr.EditValue = "192.168.1.";
            this.textEditMask.EditValue = "255.255.255.0";
            // 47808 is the standard BACnet/IP UDP port.
            this.textEditPort.Text = "47808";
            this.simpleButtonABAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        private void simpleButtonABSave_Click(object sender, EventArgs e)
        {
            if (mBRcd == null)
            {
                if (SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, "") == false)
                {
                    var form = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                    form.ShowDialog();
                    return;
                }
            }
            // Persists the data under the "BACnetBDTable" key, then drops the "*" from the panel
            // caption.
            SysInfo.GetInstance().Save("BACnetBDTable", false);
            this.dataChanged(ObjHelper.DATAEVT.SAVE);
            RefreshAll();
            DockPanel panel = (this.Parent as ControlContainer).Panel;
            panel.Text = LanguageHelper.Globalization(caption);
        }

        private void simpleButtonABFind_Click(object sender, EventArgs e)
        {
            // Each click shows or hides the grid's find panel.
            this.gridViewAB.OptionsFind.AlwaysVisible = !this.gridViewAB.OptionsFind.AlwaysVisible;
        }

        private void gridViewAB_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1, so handle 0 is shown as "1", and negative handles are left
            // unnumbered.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

    }
}
