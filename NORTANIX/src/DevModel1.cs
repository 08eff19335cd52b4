/*
 * Lets the user list, add, change and delete the Modbus read commands of one MSDevice: a form of
 * function code, register address, register count and access type sits above a grid of that
 * device's commands. Every change goes through MSlaveMgr and is followed by RefreshAll, which
 * rebinds the grid to a fresh table with localized column names, and Save persists through
 * SysInfo. The Action button's caption carries the mode: a single row click fills the form in Add
 * mode, and a double click switches to Modify. Writes and deletes add a star to the parent dock
 * panel's title, and Save removes it. comboBoxEditRFunc_SelectedIndexChanged keeps the access-type
 * combo in line with the function code and controller model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SYLETIX;
using PELNOZA;
using ALSADEX;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace NORTANIX {
    /// <summary>
    /// Editor for one device's Modbus read commands: a form above a grid, with add, modify, delete
    /// and save behind a DETAIL_MODIFY permission check.
    /// </summary>
    public class DevModel1 : MyXtraUserControl {
        /// <summary>
        /// Prefix of the dock panel title, passed through LanguageHelper.Globalization and followed
        /// by the device name and, while unsaved, a star.
        /// </summary>
        public const string caption = "Edit Cmd  - ";
        /// <summary>
        /// The device every MSlaveMgr call here is made for, set once in the constructor.
        /// </summary>
        private MSDevice MDev = null;
        /// <summary>
        /// Add and Modify are compared with the action button's localized caption, so they serve as
        /// mode keys as well as display text.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.PanelControl panelControlSet;
        private DevExpress.XtraEditors.TextEdit textEditRegCount;
        private DevExpress.XtraEditors.TextEdit textEditRegAddr;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRFunc;
        private DevExpress.XtraEditors.LabelControl labelControlRFunc;
        private DevExpress.XtraEditors.LabelControl labelControlRegCount;
        private DevExpress.XtraEditors.LabelControl labelControlRegAddr;
        private DevExpress.XtraEditors.PanelControl panelControlOpt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAction;
        private DevExpress.XtraGrid.GridControl gridControlModel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewModel;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRWType;
        private DevExpress.XtraEditors.LabelControl labelControlRWType;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// MDev must be set before RefreshAll and the access-type rules, because both read it.
        /// </summary>
        public DevModel1(MSDevice dev) {
            InitializeComponent();
            MDev = dev;
            RefreshAll();
            // Applies the access-type rules once for the function code shown at start-up.
            comboBoxEditRFunc_SelectedIndexChanged(comboBoxEditRFunc, new EventArgs());
        }

        /// <summary>
        /// Re-applies the access-type rules for the current function code and controller model.
        /// </summary>
        public void ResetState() {
            comboBoxEditRFunc_SelectedIndexChanged(comboBoxEditRFunc, new EventArgs());
        }

        /// <summary>
        /// Rebuilds the grid from a new table that MSlaveMgr builds for MDev, so edits appear only
        /// after this runs. It is called after each add, modify, delete and save.
        /// </summary>
        private void RefreshAll() {
            DataTable dt = MSlaveMgr.GetInstance().GetModelShowTable(MDev);
            foreach (DataColumn dc in dt.Columns) {
                // Columns are renamed to their localized names, so every later column lookup must
                // also go through Localize.
                dc.ColumnName = ObjHelper.Localize(dc.ColumnName);
            }
            // Columns are cleared and the source set to null before rebinding, so the view builds
            // its columns again from the new table.
            gridViewModel.Columns.Clear();
            gridControlModel.DataSource = null;
            gridControlModel.DataSource = dt;
            // Widens the indicator for the row-number digits, e.g. 150 rows give 3 digits and a
            // width of 40 + 3*6 = 58.
            gridViewModel.IndicatorWidth = 40 + dt.Rows.Count.ToString().Length * 6;
            // CommandIndex stays in the table as the key for modify and delete, but is hidden from
            // view.
            gridViewModel.Columns[ObjHelper.Localize("CommandIndex")].Visible = false;
            CtrlMgr.gridColumnAdjust(gridControlModel);
        }

        /// <summary>
        /// Checks run in order: permission, then address and count each for empty and for an
        /// unsigned number, then a count above 125. Each failure logs and returns before anything
        /// is written.
        /// </summary>
        private void simpleButtonAction_Click(object sender, EventArgs e) {
            // After the dialog closes, the handler returns whatever its result, so the user must
            // click again.
            if (!SysInfo.GetInstance().AuthCheck("",PermissionEnum.PermissionProjectWriteAndCopy,"")) {
                AuthCheck ac = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                ac.ShowDialog();
                return;
            }

            if (string.IsNullOrEmpty(textEditRegAddr.Text.Trim())) {
                LogHelper.Error(typeof(DevModel), "Empty register address is not legal, please check", "");
                return;
            }

            if (!LibHelper.IsUnsign(textEditRegAddr.Text.Trim())) {
                LogHelper.Error(typeof(DevModel), "The register address is incorrect, please check", "");
                return;
            }

            if (string.IsNullOrEmpty(textEditRegCount.Text.Trim())) {
                LogHelper.Error(typeof(DevModel), "Empty register number is not legal, please check", "");
                return;
            }

            if (!LibHelper.IsUnsign(textEditRegCount.Text.Trim())) {
                LogHelper.Error(typeof(DevModel), "The register number is incorrect, please check", "");
                return;
            }

            // A single Modbus read request returns at most 125 registers.
            if (Convert.ToUInt32(textEditRegCount.Text.Trim()) > 125) {
                LogHelper.Error(typeof(DevModel), "The number of register should not be larger than 125, please check", "");
                return;
            }

            try {
                // The function code is the text before the first '-', e.g. an item starting "3-"
                // gives 3.
                uint rfunc = Convert.ToUInt32(comboBoxEditRFunc.Text.Split('-')[0]);
                uint regaddr = Convert.ToUInt32(textEditRegAddr.Text.Trim());
                uint regcount = Convert.ToUInt32(textEditRegCount.Text.Trim());
                // The access type is passed as the combo index, 0 or 1, with the same meaning the
                // function-code rules use.
                uint rwtype = (uint)comboBoxEditRWType.SelectedIndex;

                // The button caption holds the mode, so it must match the localized Add or Modify
                // text exactly, or nothing is written.
                if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_ADD)) {
                    // Only MSlaveMgr changes here. The grid shows the new command after RefreshAll
                    // below.
                    MSlaveMgr.GetInstance().AddReadCmd(MDev, rfunc, regaddr, regcount, rwtype);

                    // dataChanged is raised only after the MSlaveMgr call returns. If that call
                    // throws, the catch skips it.
                    dataChanged(ObjHelper.DATAEVT.ADD);
                }//Add

                if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_MOD)) {
                    // With multi-select on, Modify changes only the first selected row.
                    System.Data.DataRow dr = (gridViewModel.GetRow(gridViewModel.GetSelectedRows()[0]) as DataRowView).Row;
                    // The hidden CommandIndex column, read under its localized name, identifies
                    // the command to ModReadCmd. With no row selected, indexing [0] throws and the
                    // catch logs it.
                    uint cmdIndex = Convert.ToUInt32(dr[ObjHelper.Localize("CommandIndex")]);

                    MSlaveMgr.GetInstance().ModReadCmd(MDev, rfunc, regaddr, regcount, rwtype, cmdIndex);

                    dataChanged(ObjHelper.DATAEVT.MOD);
                }//Modify

                // Reached only if neither call threw. A failure leaves the grid, title and mode as
                // they were.
                RefreshAll();

                // The trailing "*" in the panel title marks unsaved changes, and Save removes it.
                // This assumes the control sits inside a dock panel's ControlContainer.
                DevExpress.XtraBars.Docking.DockPanel dp = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                dp.Text = LanguageHelper.Globalization(caption) + MDev.DevName + "*";

                // After a successful add or modify, the form goes back to Add mode.
                this.simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            } catch (Exception ex) {
                LogHelper.Error(typeof(DevModel1), ex, "", "Error");
            }
        }

        /// <summary>
        /// Deletes every selected command after the permission check and a Yes answer. With nothing
        /// selected it returns before the permission check.
        /// </summary>
        private void simpleButtonDelete_Click(object sender, EventArgs e) {
            int[] seldrs = this.gridViewModel.GetSelectedRows();
            if (seldrs.Length == 0) {
                return;
            }

            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, "")) {
                AuthCheck ac = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                ac.ShowDialog();
                return;
            }


            // Deleting also removes the objects tied to these commands, so the user must confirm
            // first.
            if (AlnoTor.Show("Do you want to delete all the rows (yes / no) \n\n  note: the associated objects will be deleted together", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No) {
                return;
            }

            // A failed row is logged and the loop goes on. The refresh and the DEL event still run
            // after partial failures.
            for (int i = seldrs.Length - 1; i >= 0; i--) {
                try {
                    // Row handles were taken before the loop, and the grid is rebound only after
                    // it, so each handle still refers to its row.
                    DataRow dr = (gridViewModel.GetRow(seldrs[i]) as DataRowView).Row;
                    uint cmdIndex = Convert.ToUInt32(dr[ObjHelper.Localize("CommandIndex")]);
                    // Each command is deleted by its CommandIndex, together with the current
                    // configuration.
                    MSlaveMgr.GetInstance().DelReadCmd(MDev, cmdIndex, SysInfo.GetInstance().CurCfg, true);
                } catch (Exception ex) {
                    LogHelper.Error(typeof(DevModel1), ex, "", "Error");
                }
            }

            RefreshAll();

            dataChanged(ObjHelper.DATAEVT.DEL);

            DevExpress.XtraBars.Docking.DockPanel dp = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
            dp.Text = LanguageHelper.Globalization(caption) + MDev.DevName + "*";
        }

        /// <summary>
        /// Clears the form but leaves the access type and the button's Add or Modify mode as they
        /// are.
        /// </summary>
        private void simpleButtonReset_Click(object sender, EventArgs e) {
            // Setting the index fires the function-code rules only if the index actually changes.
            comboBoxEditRFunc.SelectedIndex = 0;
            textEditRegAddr.Text = "";
            textEditRegCount.Text = "";
        }

        /// <summary>
        /// Persists under "ModbusReadList" after the same permission check that add and delete use.
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e) {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, "")) {
                AuthCheck ac = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                ac.ShowDialog();
                return;
            }
            SysInfo.GetInstance().Save("ModbusReadList");

            DevExpress.XtraBars.Docking.DockPanel dp = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;

            // The grid is reloaded before the unsaved-changes marker is cleared.
            RefreshAll();
            dp.Text = LanguageHelper.Globalization(caption) + MDev.DevName;
        }

        /// <summary>
        /// 单击选中,双击编辑
        /// </summary>
        private void gridViewModel_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            // A single click loads the row into the form in Add mode, so it can be copied. A
            // double click switches to Modify for the selected row.
            if (e.Clicks == 1) {
                // The clicked row is read by its handle, so this uses the row under the cursor
                // even when several rows are selected.
                DataRow dr = (gridViewModel.GetRow(e.RowHandle) as DataRowView).Row;
                // This relies on the sorted items holding function codes 1 to 4 at indexes 0 to 3.
                comboBoxEditRFunc.SelectedIndex = Convert.ToInt32(dr[ObjHelper.Localize("Function")]) - 1;
                // Setting the function index above has already run the access-type rules, so the
                // row's own access type set below replaces what they chose.
                textEditRegAddr.Text = dr[ObjHelper.Localize("RegAddr")].ToString();
                textEditRegCount.Text = dr[ObjHelper.Localize("RegCount")].ToString();
                // Index 1 means read-only and index 0 means the other access type, the same
                // meaning used by the function-code rules.
                comboBoxEditRWType.SelectedIndex = dr[ObjHelper.Localize("RWType")].ToString() == LanguageHelper.Globalization("Read Only") ? 1 : 0;
                simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            } else {
                // Any click count other than one only switches the mode, and the form keeps the
                // values it holds.
                simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
            }
        }

        private void gridViewModel_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            // Negative handles are not data rows. Data rows are shown numbered from 1.
            if (e.Info.IsRowIndicator && e.RowHandle > -1) {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void comboBoxEditRFunc_SelectedIndexChanged(object sender, EventArgs e) {
            // Empty text, as before any item is chosen, leaves the access type untouched.
            if (string.IsNullOrEmpty(comboBoxEditRFunc.Text))
                return;
            // The number before the first '-' is cast straight to MODBUS_FC, so each item's text
            // must start with its numeric function code.
            ObjHelper.MODBUS_FC func = (ObjHelper.MODBUS_FC)Convert.ToInt32(comboBoxEditRFunc.Text.Split('-')[0]);

            // CurCfg may be null. In that case only the function-code rules below apply.
            CfgInfo cfg = SysInfo.GetInstance().CurCfg;
            // On EVPT2, if any write devices exist and this device is not one of them, access is
            // forced to read-only. The function-code rules are then skipped. An empty list leaves
            // the choice open.
            if (null != cfg && cfg.CfgModel == ObjHelper.HLDTYPE.EVPT2) {
                List<MSDevice> wrmssList = MSlaveMgr.GetInstance().GetWDevList();
                // For example, with two write devices and MDev not among them, Enabled becomes
                // false. With none, or with MDev in the list, it stays enabled and the switch
                // decides.
                this.comboBoxEditRWType.Enabled = wrmssList.Count <= 0 || wrmssList.Contains(MDev);
                if (!this.comboBoxEditRWType.Enabled) {
                    this.comboBoxEditRWType.SelectedIndex = 1;
                    return;
                }
            }

            // Codes other than these four leave the access type as it is.
            switch (func) {
                case ObjHelper.MODBUS_FC.MB_FC_READ_COILS:
                case ObjHelper.MODBUS_FC.MB_FC_READ_HOLDING_REGISTERS:
                    // Read coils and holding registers allow either access type and default to
                    // index 0.
                    this.comboBoxEditRWType.Enabled = true;
                    this.comboBoxEditRWType.SelectedIndex = 0;
                    break;

                case ObjHelper.MODBUS_FC.MB_FC_READ_DISCRETE_INPUTS:
                case ObjHelper.MODBUS_FC.MB_FC_READ_INPUT_REGISTERS:
                    // Discrete inputs and input registers are read-only in Modbus, so the combo is
                    // locked at index 1.
                    this.comboBoxEditRWType.Enabled = false;
                    this.comboBoxEditRWType.SelectedIndex = 1;
                    break;
            }
        }

        /// <summary>
        /// Designer components are released only on explicit disposal, and then the base class
        /// disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: texts, sizes and the function-code and access-type items come from
        /// resources, and the function list is sorted. The grid is read-only with multi-select, and
        /// its click, row and index-change events are wired to the handlers above. IndicatorWidth
        /// set here is replaced by RefreshAll.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevModel1));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlSet = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditRWType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlRWType = new DevExpress.XtraEditors.LabelControl();
            this.textEditRegCount = new DevExpress.XtraEditors.TextEdit();
            this.textEditRegAddr = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditRFunc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlRFunc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRegCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRegAddr = new DevExpress.XtraEditors.LabelControl();
            this.panelControlOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAction = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlModel = new DevExpress.XtraGrid.GridControl();
            this.gridViewModel = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).BeginInit();
            this.panelControlSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRWType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRFunc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).BeginInit();
            this.panelControlOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModel)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlSet);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlOpt);
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.gridControlModel);
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 210;
            // 
            // panelControlSet
            // 
            this.panelControlSet.Controls.Add(this.comboBoxEditRWType);
            this.panelControlSet.Controls.Add(this.labelControlRWType);
            this.panelControlSet.Controls.Add(this.textEditRegCount);
            this.panelControlSet.Controls.Add(this.textEditRegAddr);
            this.panelControlSet.Controls.Add(this.comboBoxEditRFunc);
            this.panelControlSet.Controls.Add(this.labelControlRFunc);
            this.panelControlSet.Controls.Add(this.labelControlRegCount);
            this.panelControlSet.Controls.Add(this.labelControlRegAddr);
            resources.ApplyResources(this.panelControlSet, "panelControlSet");
            this.panelControlSet.Name = "panelControlSet";
            // 
            // comboBoxEditRWType
            // 
            resources.ApplyResources(this.comboBoxEditRWType, "comboBoxEditRWType");
            this.comboBoxEditRWType.Name = "comboBoxEditRWType";
            this.comboBoxEditRWType.Properties.AllowFocused = false;
            this.comboBoxEditRWType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditRWType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRWType.Properties.Buttons"))))});
            this.comboBoxEditRWType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditRWType.Properties.Items"),
            resources.GetString("comboBoxEditRWType.Properties.Items1")});
            this.comboBoxEditRWType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlRWType
            // 
            resources.ApplyResources(this.labelControlRWType, "labelControlRWType");
            this.labelControlRWType.Name = "labelControlRWType";
            // 
            // textEditRegCount
            // 
            resources.ApplyResources(this.textEditRegCount, "textEditRegCount");
            this.textEditRegCount.Name = "textEditRegCount";
            this.textEditRegCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditRegAddr
            // 
            resources.ApplyResources(this.textEditRegAddr, "textEditRegAddr");
            this.textEditRegAddr.Name = "textEditRegAddr";
            this.textEditRegAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // comboBoxEditRFunc
            // 
            resources.ApplyResources(this.comboBoxEditRFunc, "comboBoxEditRFunc");
            this.comboBoxEditRFunc.Name = "comboBoxEditRFunc";
            this.comboBoxEditRFunc.Properties.AllowFocused = false;
            this.comboBoxEditRFunc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditRFunc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRFunc.Properties.Buttons"))))});
            this.comboBoxEditRFunc.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditRFunc.Properties.Items"),
            resources.GetString("comboBoxEditRFunc.Properties.Items1"),
            resources.GetString("comboBoxEditRFunc.Properties.Items2"),
            resources.GetString("comboBoxEditRFunc.Properties.Items3")});
            this.comboBoxEditRFunc.Properties.Sorted = true;
            this.comboBoxEditRFunc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditRFunc.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditRFunc_SelectedIndexChanged);
            // 
            // labelControlRFunc
            // 
            resources.ApplyResources(this.labelControlRFunc, "labelControlRFunc");
            this.labelControlRFunc.Name = "labelControlRFunc";
            // 
            // labelControlRegCount
            // 
            resources.ApplyResources(this.labelControlRegCount, "labelControlRegCount");
            this.labelControlRegCount.Name = "labelControlRegCount";
            // 
            // labelControlRegAddr
            // 
            resources.ApplyResources(this.labelControlRegAddr, "labelControlRegAddr");
            this.labelControlRegAddr.Name = "labelControlRegAddr";
            // 
            // panelControlOpt
            // 
            this.panelControlOpt.Controls.Add(this.simpleButtonSave);
            this.panelControlOpt.Controls.Add(this.simpleButtonReset);
            this.panelControlOpt.Controls.Add(this.simpleButtonDelete);
            this.panelControlOpt.Controls.Add(this.simpleButtonAction);
            resources.ApplyResources(this.panelControlOpt, "panelControlOpt");
            this.panelControlOpt.Name = "panelControlOpt";
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSave.Appearance.Font")));
            this.simpleButtonSave.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonReset
            // 
            this.simpleButtonReset.AllowFocus = false;
            this.simpleButtonReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReset.Appearance.Font")));
            this.simpleButtonReset.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonReset, "simpleButtonReset");
            this.simpleButtonReset.Name = "simpleButtonReset";
            this.simpleButtonReset.Click += new System.EventHandler(this.simpleButtonReset_Click);
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.AllowFocus = false;
            this.simpleButtonDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDelete.Appearance.Font")));
            this.simpleButtonDelete.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonAction
            // 
            this.simpleButtonAction.AllowFocus = false;
            this.simpleButtonAction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAction.Appearance.Font")));
            this.simpleButtonAction.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonAction, "simpleButtonAction");
            this.simpleButtonAction.Name = "simpleButtonAction";
            this.simpleButtonAction.Click += new System.EventHandler(this.simpleButtonAction_Click);
            // 
            // gridControlModel
            // 
            resources.ApplyResources(this.gridControlModel, "gridControlModel");
            this.gridControlModel.MainView = this.gridViewModel;
            this.gridControlModel.Name = "gridControlModel";
            this.gridControlModel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewModel});
            // 
            // gridViewModel
            // 
            this.gridViewModel.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewModel.AppearancePrint.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewModel.AppearancePrint.OddRow.BackColor2")));
            this.gridViewModel.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewModel.AppearancePrint.OddRow.ForeColor = System.Drawing.Color.LightGray;
            this.gridViewModel.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewModel.GridControl = this.gridControlModel;
            this.gridViewModel.IndicatorWidth = 60;
            this.gridViewModel.Name = "gridViewModel";
            this.gridViewModel.OptionsBehavior.Editable = false;
            this.gridViewModel.OptionsFind.FindNullPrompt = "";
            this.gridViewModel.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewModel.OptionsSelection.MultiSelect = true;
            this.gridViewModel.OptionsView.ColumnAutoWidth = false;
            this.gridViewModel.OptionsView.ShowGroupPanel = false;
            this.gridViewModel.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewModel_RowClick);
            this.gridViewModel.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewModel_CustomDrawRowIndicator);
            // 
            // DevModel1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "DevModel1";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).EndInit();
            this.panelControlSet.ResumeLayout(false);
            this.panelControlSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRWType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRFunc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).EndInit();
            this.panelControlOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewModel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
