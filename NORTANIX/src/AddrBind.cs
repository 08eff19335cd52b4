/*
 * Lists the BACnet device-to-address bindings held by BacAddrMgr in a grid and lets the user add,
 * modify, delete and save them. GetShowTable turns the stored table into display form: the numeric
 * type becomes a localized device label and the columns get localized names. Row clicks, Action
 * and Delete read rows back by those same localized names and turn the label back into type 0 or
 * 1, so the two sides must keep matching. Edits and deletes add "*" to the dock panel caption, and
 * Save removes it.
 */
using PELNOZA;
using CALTATIA;
using SYLETIX;
using ALSADEX;
using System;
using System.Data;
using System.Windows.Forms;

namespace NORTANIX
{
    public partial class AddrBind : MyXtraUserControl
    {
        public const string caption = "Bacnet Address Binding";
        /// <summary>
        /// The Action button's text is the mode switch: Action compares the button text to the
        /// localized form of these strings.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";

        public AddrBind()
        {
            InitializeComponent();
            RefreshAll();
        }

        /// <summary>
        /// Columns are cleared and DataSource set to null first so the grid rebuilds its columns
        /// from the new table's localized names rather than keeping old ones.
        /// </summary>
        private void RefreshAll()
        {
            DataTable dtSource = GetShowTable();

            gridViewAB.Columns.Clear();
            gridControlAB.DataSource = null;
            gridControlAB.DataSource = dtSource;
            gridViewAB.BestFitColumns();
        }

        private DataTable GetShowTable()
        {
            DataTable dt = BacAddrMgr.GetInstance().GetShowTable();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Type 0 shows as the IP label and any other value as the MSTP label, so
                    // reading the label back yields only 0 or 1.
                    int t = Convert.ToInt32(dr["BacnetType"]);
                    dr["BacnetType"] = (t == 0) ? LanguageHelper.Globalization("Bacnet/IP Device") : LanguageHelper.Globalization("Bacnet/MSTP Device");
                }
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.ColumnName == "BacnetType") dc.ColumnName = ObjHelper.Localize("类型");
                    else if (dc.ColumnName == "BacnetAddress") dc.ColumnName = ObjHelper.Localize("地址");
                    else dc.ColumnName = ObjHelper.Localize(dc.ColumnName);
                }
            }
            catch (Exception) { }
            return dt;
        }

        private void gridViewAB_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // One click loads the row into the editors in Add mode; any other click count locks
            // the device id and switches to Modify, since the id is the key that Mod updates.
            if (e.Clicks == 1)  //单击
            {
                DataRow dr = (this.gridViewAB.GetRow(e.RowHandle) as DataRowView).Row;

                // Reverses the label mapping from GetShowTable: the IP label gives index 0,
                // anything else gives 1.
                comboBoxEditABType.SelectedIndex = (dr[ObjHelper.Localize("类型")].ToString() == LanguageHelper.Globalization("Bacnet/IP Device")) ? 0 : 1;
                textEditABDevid.Text = dr[ObjHelper.Localize("DeviceId")].ToString();
                textEditABAddr.Text = dr[ObjHelper.Localize("地址")].ToString();
                textEditABPort.Text = dr[ObjHelper.Localize("BacnetPort")].ToString();

                textEditABDevid.Enabled = true;
                simpleButtonABAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
            else  //双击
            {
                textEditABDevid.Enabled = false;
                simpleButtonABAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
            }
        }

        private void simpleButtonABAction_Click(object sender, EventArgs e)
        {
            // Without write permission the AuthCheck dialog is shown and nothing changes.
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, "")) { AuthCheck aeu = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0); aeu.ShowDialog(); return; };

            // Each failed check only logs an error and returns, so no message box appears for bad
            // input.
            if (!LibHelper.IsUnsign(textEditABDevid.Text.Trim())) { LogHelper.Error(typeof(AddrBind), "The device number is incorrect, please check"); return; }
            if (!LibHelper.IsIP(textEditABAddr.Text)) { LogHelper.Error(typeof(AddrBind), "Please enter the correct address"); return; }
            if (!LibHelper.IsUnsign(textEditABPort.Text.Trim())) { LogHelper.Error(typeof(AddrBind), "The port number format is incorrect, please check"); return; }

            try
            {
                // The mode is read from the button text; after a Modify the button goes back to
                // Add, so a failed Mod keeps Modify mode for a retry.
                if (simpleButtonABAction.Text == LanguageHelper.Globalization(STR_OPT_ADD))
                {
                    BacAddrMgr.GetInstance().Add(comboBoxEditABType.SelectedIndex,Convert.ToInt32(textEditABDevid.Text), textEditABAddr.Text,Convert.ToInt32(textEditABPort.Text));
                    dataChanged(ObjHelper.DATAEVT.BAC_ADDR_ADD);
                }
                if (simpleButtonABAction.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                {
                    BacAddrMgr.GetInstance().Mod(comboBoxEditABType.SelectedIndex, Convert.ToInt32(textEditABDevid.Text), textEditABAddr.Text, Convert.ToInt32(textEditABPort.Text));
                    dataChanged(ObjHelper.DATAEVT.BAC_ADDR_MOD);

                    textEditABDevid.Enabled = true;
                    simpleButtonABAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                }
            }
            catch (Exception ex)
            {
                AlnoTor.Show(ex.Message, "System Prompt", MessageBoxButtons.OK);
            }
            // The grid is reloaded even after an error.
            RefreshAll();


            // The control must be hosted in a dock panel container; the "*" marks changes that are
            // not yet saved.
            DevExpress.XtraBars.Docking.DockPanel panel = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
            panel.Text = LanguageHelper.Globalization(caption) + "*";
        }

        private void simpleButtonABDelete_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, "")) { AuthCheck aeu = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0); aeu.ShowDialog(); return; };

            int[] selectedRows = this.gridViewAB.GetSelectedRows();
            if (selectedRows.Length == 0) return;

            // One confirmation covers every selected row.
            if (AlnoTor.Show("Do you want to delete all rows (yes / no)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No) return;

            // Each row's type and device id are read straight from the grid, and the grid is
            // rebound only once, after all Del calls.
            for (int i = selectedRows.Length - 1; i >= 0; i--)
            {
                DataRow dr = (this.gridViewAB.GetRow(selectedRows[i]) as DataRowView).Row;
                int BacnetType = (dr[ObjHelper.Localize("类型")].ToString() == LanguageHelper.Globalization("Bacnet/IP Device")) ? 0 : 1;
                int DeviceId = Convert.ToInt32(dr[ObjHelper.Localize("DeviceId")].ToString());
                BacAddrMgr.GetInstance().Del(BacnetType, DeviceId);
            }
            RefreshAll();
            dataChanged(ObjHelper.DATAEVT.BAC_ADDR_DEL);

            DevExpress.XtraBars.Docking.DockPanel panel = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
            panel.Text = LanguageHelper.Globalization(caption) + "*";
        }

        private void simpleButtonABReset_Click(object sender, EventArgs e)
        {
            // Resets the editors to defaults but leaves the device id editor in whatever enabled
            // state it had.
            comboBoxEditABType.SelectedIndex = 0;
            textEditABDevid.Text = "";
            textEditABAddr.EditValue = "192.168.1.";
            textEditABPort.Text = "47808";

            simpleButtonABAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        private void simpleButtonABSave_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, "")) { AuthCheck aeu = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0); aeu.ShowDialog(); return; };

            // Saving is what clears the "*" that Action and Delete put on the caption.
            SysInfo.GetInstance().Save("BACnetAddressBind");
            dataChanged(ObjHelper.DATAEVT.BAC_ADDR_SAVE);

            RefreshAll();

            DevExpress.XtraBars.Docking.DockPanel panel = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
            panel.Text = LanguageHelper.Globalization(caption);
        }
        private void simpleButtonABFind_Click(object sender, EventArgs e)
        {
            // Each click toggles the grid's find panel on or off.
            this.gridViewAB.OptionsFind.AlwaysVisible = !this.gridViewAB.OptionsFind.AlwaysVisible;
        }
        private void gridViewAB_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are not data rows and are skipped; data row handle 0 shows as "1".
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
