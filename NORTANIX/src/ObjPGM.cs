/*
 * Shows a program object of a device as a WinForms user control, with its BACnet properties in a
 * read-only upper panel and, when mMyDev is set, a downloaded text file listed line by line in a
 * grid below. RefreshProps fills the fields from DevMgr, downloads the file, scans each line for
 * quoted object names and starts a one-second timer. The timer polls the program state and the
 * line numbers the device reports. The grid's style and draw handlers read two shared pieces of
 * state, mLstLN with 1-based line numbers and dicNameLoc keyed by 0-based row, to tint reported
 * lines and colour names. Changing the request combo sends a request and then calls RefreshProps
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CALTATIA;
using SYLETIX;
using ALSADEX;

namespace NORTANIX
{
    public class ObjPGM : ObjModel
    {
        /// <summary>
        /// Cast with "as" from the constructor argument; the tick handler reads and writes the
        /// disconnect counter kept on this parent, and parseObjName asks it whether a name exists.
        /// </summary>
        private ObjShow mParent;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.LabelControl labelControlTime;
        private DevExpress.XtraEditors.LabelControl labelControlHaltDesc;
        private DevExpress.XtraEditors.TextEdit textEditLocation;
        private DevExpress.XtraEditors.LabelControl labelControlLocation;
        private DevExpress.XtraEditors.TextEdit textEditReason;
        private DevExpress.XtraEditors.LabelControl labelControlReason;
        private DevExpress.XtraEditors.TextEdit textEditState;
        private DevExpress.XtraEditors.LabelControl labelControlState;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditChange;
        private DevExpress.XtraEditors.LabelControl labelControlChange;
        private DevExpress.XtraEditors.TextEdit textEditReliable;
        private DevExpress.XtraEditors.LabelControl labelControlReliable;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOutSer;
        private DevExpress.XtraEditors.LabelControl labelControlOutSer;
        private DevExpress.XtraEditors.MemoEdit memoEditDesc;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFind;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReflash;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlList;
        private DevExpress.XtraGrid.GridControl gridControlInstant;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInstant;
        private DevExpress.XtraEditors.LabelControl labelControlInstant;
        private System.Windows.Forms.Timer updateTimer;
        private DevExpress.XtraEditors.MemoExEdit memoExEditHaltDesc;
        private uint mDbgID = 0;
        private bool mMyDev = false;
        /// <summary>
        /// 1-based line numbers last reported by the device; the tick handler replaces the whole
        /// list rather than editing it, and the grid handlers compare it with RowHandle + 1.
        /// </summary>
        private List<int> mLstLN = new List<int>();
        /// <summary>
        /// Set by RefreshProps when the downloaded file has fewer than 3 lines; it then routes
        /// combo changes to SetPgmState instead of SetPgmChge.
        /// </summary>
        private bool mIsHDT = false;
        /// <summary>
        /// Names found by parseObjName, keyed by 0-based line index, which is also the grid row
        /// handle because rows are added in file order and never filtered out.
        /// </summary>
        private Dictionary<int, List<ObjPGMNameLoc>> dicNameLoc = new Dictionary<int, List<ObjPGMNameLoc>>();
        private BackgroundWorker bgWorker = new BackgroundWorker();
        private XPaint paint = new XPaint();
        private System.ComponentModel.IContainer components = null;

        public ObjPGM(object parent, uint devid, uint objid, uint userid, uint dbgid, bool myDev)
            : base(devid, objid, userid)
        {
            InitializeComponent();
            // Sizes the halt-description popup to the editor's own width.
            memoExEditHaltDesc.Properties.PopupFormSize = new Size(memoExEditHaltDesc.Width, 0);
            mDbgID = dbgid;
            mMyDev = myDev;
            mParent = parent as ObjShow;
            labelControlType.Text = ObjHelper.ObjId2Str(mUserID);
            RefreshProps(false);
        }

        /// <summary>
        /// Any exception from the file download propagates to the caller; a missing property key in
        /// dicProps also throws, so every key read below must be present.
        /// </summary>
        public override void RefreshProps(bool isUpLeft = true)
        {
            Dictionary<string, string> dicProps = DevMgr.GetInstance().GetPgmProps(mDevID, mUserID);
            if (dicProps == null || dicProps.Count <= 0)
            {
                this.Enabled = false;
            }
            else
            {
                this.Enabled = true;
                textEditName.Text = dicProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.OBJECT_OBJECT_NAME)];
                textEditReliable.Text = ObjHelper.Localize(dicProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.OBJECT_RELIABILITY)]);
                memoEditDesc.Text = dicProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.OBJECT_DESCRIPTION)];
                memoExEditHaltDesc.Text = DevMgr.GetInstance().GetPgmDescHalt(mDevID, mUserID);
                textEditLocation.Text = dicProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.OBJECT_PROGRAM_LOCATION)];
                bool bOutSer = Convert.ToBoolean(dicProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.OBJECT_OUT_OF_SERVICE)]);
                comboBoxEditOutSer.SelectedIndex = bOutSer ? 1 : 0;
                string sReq = dicProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.OBJECT_PROGRAM_CHANGE)];
                // The handler is detached while the index is set from the device value, so a
                // refresh does not send the same request back and call RefreshProps again.
                comboBoxEditChange.SelectedIndexChanged -= comboBoxEditChange_SelectedIndexChanged;
                // The stored program-change value is used directly as the combo index, so the six
                // combo items must follow the enum order.
                comboBoxEditChange.SelectedIndex = Convert.ToInt32(sReq);
                comboBoxEditChange.SelectedIndexChanged += comboBoxEditChange_SelectedIndexChanged;
                string sState = dicProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.OBJECT_PROGRAM_STATE)];
                textEditState.Text = ObjHelper.Localize(DevMgr.progstate2str((BacEnum.BACNET_PROGRAM_STATE)Convert.ToInt32(sState)));
                string sReason = dicProps[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.OBJECT_REASON_FOR_HALT)];
                this.textEditReason.Text = ObjHelper.Localize(DevMgr.proghalt2str((BacEnum.BACNET_PROGRAM_ERROR)Convert.ToInt32(sReason)));
                // Stopped before the file is downloaded again; it restarts only if the new file
                // has at least 3 lines.
                updateTimer.Stop();
                if (mMyDev)
                {
                    DevMgr.GetInstance().SetProgramDebug(mDevID, mUserID);
                    string folder = SysInfo.GetInstance().GetTmpPath(true) + "\\file" + ObjHelper.GetObjIndex(mDbgID);
                    // One retry after a 250 ms pause; a second failure throws with a localized
                    // message.
                    if (!DevMgr.GetInstance().GetFile(mDevID, mDbgID, folder))
                    {
                        System.Threading.Thread.Sleep(250);
                    }
                    if (DevMgr.GetInstance().GetFile(mDevID, mDbgID, folder))
                    {
                        // Cleared first so Add in parseObjName never sees a key left over from the
                        // previous download.
                        dicNameLoc.Clear();
                        // The path built above is read as a single text file; carriage returns are
                        // dropped so both CRLF and LF files split into the same lines.
                        string newTxt = System.IO.File.ReadAllText(folder).Trim();
                        string[] words = newTxt.Replace("\r", "").Split('\n');
                        DataTable dt = new DataTable();
                        dt.Columns.Add("lua", typeof(string));
                        if (words.Length >= 3)
                        {
                            for (int i = 0; i < words.Length; i++)
                            {
                                parseObjName(words[i], i);
                                dt.Rows.Add(words[i]);
                            }
                        }
                        else
                            mIsHDT = true;
                        this.gridViewInstant.Columns.Clear();
                        // Setting DataSource to null before the new table, with columns cleared,
                        // makes the grid rebuild its columns for the fresh single-column table.
                        this.gridControlInstant.DataSource = null;
                        this.gridControlInstant.DataSource = dt;
                        CtrlMgr.gridColumnAdjust(this.gridControlInstant);
                        if (words.Length >= 3)
                        {
                            updateTimer.Start();
                            // Called once directly so lines are tinted at once instead of after
                            // the first 1000 ms interval.
                            updateTimer_Tick(updateTimer, new EventArgs());
                        }
                        if (mIsHDT)
                            textEditName.Text = textEditName.Text + " HDT";
                    }
                    else
                        throw new ApplicationException(LanguageHelper.Globalization("Failed to download debugging file, please try again"));
                }
                labelControlTime.Text = DateTime.Now.ToLongTimeString();
                base.RefreshProps(isUpLeft);
            }
        }

        /// <summary>
        /// Example: the text foo ( "Temp" matches, loses quotes and spaces to become foo(Temp, and
        /// splits into foo and Temp; the pair is kept only if foo maps to a known object type and
        /// the parent knows Temp as a name of that type. Quoted text containing another '(' splits
        /// into more than two parts and is skipped.
        /// </summary>
        private void parseObjName(string strLine, int lineNum)
        {
            if (string.IsNullOrEmpty(strLine))
                return;
            try
            {
                System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex(@"[a-zA-Z]*[0-9]*\s*\(\s*""[^""]*""");
                System.Text.RegularExpressions.MatchCollection mc = pattern.Matches(strLine);
                if (mc.Count > 0)
                {
                    List<ObjPGMNameLoc> lst = new List<ObjPGMNameLoc>();
                    foreach (System.Text.RegularExpressions.Match m in mc)
                    {
                        string strItem = m.Value.Replace("\"", "").Replace(" ", "");
                        if (string.IsNullOrEmpty(strItem))
                            continue;
                        string[] words = strItem.Split('(');
                        if (words.Length == 2)
                        {
                            ObjHelper.OBJECT_TYPE type = ObjHelper.Str2ObjType(words[0]);
                            if (type == ObjHelper.OBJECT_TYPE.OBJECT_UNKNOWN)
                                continue;
                            if (!mParent.isObjName(words[1], ObjHelper.ObjType2Str(type, false)))
                                continue;

                            // Start is the match position shifted by 4 and Length is the name's
                            // length; CustomDrawCell uses both as character positions in the row
                            // text.
                            lst.Add(new ObjPGMNameLoc(m.Index + 1 + 3, words[1].Length, words[1], lineNum));
                        }
                    }
                    if (lst.Count > 0)
                        dicNameLoc.Add(lineNum, lst);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(ObjPGM), ex, "", "Error");
            }
        }

        private void updateTimer_Tick(object sender, EventArgs e)
        {
            if (this.IsDisposed)
            {
                updateTimer.Stop();
                return;
            }
            BacEnum.BACNET_PROGRAM_STATE state;
            if (!DevMgr.GetInstance().GetProgramState(mDevID, mUserID, out state))
            {
                // Post-increment: counts 0, 1 and 2 just return, and the fourth consecutive
                // failure (count 3) clears highlights, disables the control and reports the
                // failure to the parent. Any successful read resets the shared counter to 0.
                if (mParent.showDisconnectInfoCount++ > 2)
                {
                    mLstLN = new List<int>();
                    gridViewInstant.LayoutChanged();
                    this.Enabled = false;
                    updateTimer.Stop();
                    mParent.CommunicationFailure();
                }
                else
                    return;
            }
            else
                mParent.showDisconnectInfoCount = 0;
            // Idle clears highlighting and stops polling; states other than idle and running leave
            // everything unchanged.
            if (state == BacEnum.BACNET_PROGRAM_STATE.PROGRAM_STATE_IDLE)
            {
                mLstLN = new List<int>();
                gridViewInstant.LayoutChanged();
                this.Enabled = false;
                updateTimer.Stop();
            }
            else if (state == BacEnum.BACNET_PROGRAM_STATE.PROGRAM_STATE_RUNNING)
            {
                var lstTemp = DevMgr.GetInstance().GetDebugLine(mDevID, mUserID);
                // Compares the lists as sets: old [3,5] against new [5,3] causes no repaint, while
                // new [3,7] replaces the list and repaints. LayoutChanged makes the style and draw
                // handlers run again.
                if (!lstTemp.All(mLstLN.Contains) || lstTemp.Count != mLstLN.Count)
                {
                    mLstLN = lstTemp;
                    gridViewInstant.LayoutChanged();
                }
            }
        }

        private void gridViewInstant_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles belong to non-data rows; data rows show 1-based numbers that match
            // the line numbers in mLstLN.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gridViewInstant_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            Color color = e.Appearance.ForeColor;
            // Average brightness of the current text colour picks a palette: white text (255) gets
            // a DarkGray background on reported lines, black text (0) gets LightGoldenrodYellow.
            int avgColor = (color.R + color.G + color.B) / 3;
            if (this.mLstLN.Contains(e.RowHandle + 1))
            {
                e.Appearance.BackColor = avgColor > 120 ? Color.DarkGray : Color.LightGoldenrodYellow;
                e.Appearance.ForeColor = Color.Green;
            }
            else
            {
                e.Appearance.ForeColor = avgColor > 120 ? Color.LightGray : Color.Gray;
                e.Appearance.BackColor = e.Appearance.BackColor;
            }
        }

        /// <summary>
        /// Splits the row text into consecutive ranges. Example: text of length 30 with names at
        /// (4,5) and (15,3) yields plain 0–4, name 4–9, plain 9–15, name 15–18, plain 18–30. This
        /// relies on names being stored left to right without overlap, as regex matches are.
        /// </summary>
        private void gridViewInstant_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!dicNameLoc.ContainsKey(e.RowHandle))
                return;
            MultiColorDrawStringParams p = new MultiColorDrawStringParams(e.Appearance);
            p.Appearance.Assign(e.Appearance);
            // Handled is set at the end, which suppresses default painting, so the background has
            // to be filled here.
            e.Appearance.FillRectangle(e.Cache, e.Bounds);
            p.Bounds = e.Bounds;
            p.Text = e.DisplayText;
            int lastRow = 0, index = 0;
            CharacterRangeWithFormat r = new CharacterRangeWithFormat();
            List<CharacterRangeWithFormat> lstCR = new List<CharacterRangeWithFormat>();
            List<ObjPGMNameLoc> lstNameLoc = dicNameLoc[e.RowHandle];
            foreach (var nameLoc in lstNameLoc)
            {
                if (nameLoc.Start > lastRow)
                {
                    r = new CharacterRangeWithFormat(lastRow, nameLoc.Start - lastRow, e.Appearance.ForeColor, e.Appearance.BackColor);
                    lstCR.Add(r);
                }
                // Names on a reported line are drawn red, elsewhere MediumVioletRed.
                r = new CharacterRangeWithFormat(nameLoc.Start, nameLoc.Length, this.mLstLN.Contains(e.RowHandle + 1) ? Color.Red : Color.MediumVioletRed, e.Appearance.BackColor);
                lstCR.Add(r);
                lastRow = nameLoc.Start + nameLoc.Length;
                if (++index >= 15) // 一行最多显示15个device，多的不用处理
                    break;
            }
            // Text after the last handled name, including any names beyond the 15th, is drawn in
            // plain colours.
            if (e.DisplayText.Length > lastRow)
            {
                r = new CharacterRangeWithFormat(lastRow, e.DisplayText.Length - lastRow, e.Appearance.ForeColor, e.Appearance.BackColor);
                lstCR.Add(r);
            }
            p.Ranges = lstCR.ToArray();
            paint.MultiColorDrawString(e.Cache, p);
            e.Handled = true;
        }

        private void comboBoxEditChange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is cast straight to the request enum. In the mIsHDT case, choosing
            // run sets the debug status inactive and any other choice sets it active.
            BacEnum.BACNET_PROGRAM_REQUEST req = (BacEnum.BACNET_PROGRAM_REQUEST)(sender as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex;
            if (mIsHDT)
                DevMgr.GetInstance().SetPgmState(mDevID, mUserID, req == BacEnum.BACNET_PROGRAM_REQUEST.PROGRAM_REQUEST_RUN ? BacEnum.BACNET_CCT_DEBUG_SETUP.DBG_STATUS_INACTIVE : BacEnum.BACNET_CCT_DEBUG_SETUP.DBG_STATUS_ACTIVE);
            else
                DevMgr.GetInstance().SetPgmChge(mDevID, mUserID, req);
            // Reloads everything, including downloading the file again when mMyDev is set.
            RefreshProps();
        }

        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            this.RefreshProps();
        }

        private void splitContainerControl_SplitGroupPanelCollapsing(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsingEventArgs e)
        {
            // Reads Collapsed as it stands when the event fires, so the grid fills its panel only
            // when that flag is false.
            if (splitContainerControl.Collapsed)
                gridControlInstant.Dock = DockStyle.None;
            else
                gridControlInstant.Dock = DockStyle.Fill;
        }

        private void simpleButtonFind_Click(object sender, EventArgs e)
        {
            gridViewInstant.OptionsFind.AlwaysVisible = !gridViewInstant.OptionsFind.AlwaysVisible;
        }

        private void gridViewInstant_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Keeps every row visible while the find panel is used, so row handles stay equal to
            // file line indexes that dicNameLoc and mLstLN depend on.
            e.Handled = true;
            e.Visible = true;
        }

        private void gridViewInstant_DoubleClick(object sender, EventArgs e)
        {
            Point pt = ((sender as GridView).GridControl as DevExpress.XtraGrid.GridControl).PointToClient(Control.MousePosition);
            GridHitInfo info = (sender as GridView).CalcHitInfo(pt);
            // Editing turns on only for a hit on a row; the view stays ReadOnly, so the opened
            // editor cannot change the value.
            if (info.InRow || info.InRowCell)
            {
                (sender as GridView).OptionsBehavior.Editable = true;
            }
        }

        /// <summary>
        /// Switches editing off again, so each double-click enables it for one row only.
        /// </summary>
        private void gridViewInstant_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            (sender as GridView).OptionsBehavior.Editable = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires all event handlers, including the combo handler that RefreshProps detaches for a
        /// moment, and sets the timer interval to 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjPGM));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.memoExEditHaltDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHaltDesc = new DevExpress.XtraEditors.LabelControl();
            this.textEditLocation = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLocation = new DevExpress.XtraEditors.LabelControl();
            this.textEditReason = new DevExpress.XtraEditors.TextEdit();
            this.labelControlReason = new DevExpress.XtraEditors.LabelControl();
            this.textEditState = new DevExpress.XtraEditors.TextEdit();
            this.labelControlState = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditChange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlChange = new DevExpress.XtraEditors.LabelControl();
            this.textEditReliable = new DevExpress.XtraEditors.TextEdit();
            this.labelControlReliable = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlOutSer = new DevExpress.XtraEditors.LabelControl();
            this.memoEditDesc = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonFind = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReflash = new DevExpress.XtraEditors.SimpleButton();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlList = new DevExpress.XtraEditors.LabelControl();
            this.gridControlInstant = new DevExpress.XtraGrid.GridControl();
            this.gridViewInstant = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControlInstant = new DevExpress.XtraEditors.LabelControl();
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditHaltDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReliable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInstant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInstant)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.memoExEditHaltDesc);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlTime);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlHaltDesc);
            this.splitContainerControl.Panel1.Controls.Add(this.textEditLocation);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlLocation);
            this.splitContainerControl.Panel1.Controls.Add(this.textEditReason);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlReason);
            this.splitContainerControl.Panel1.Controls.Add(this.textEditState);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlState);
            this.splitContainerControl.Panel1.Controls.Add(this.comboBoxEditChange);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlChange);
            this.splitContainerControl.Panel1.Controls.Add(this.textEditReliable);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlReliable);
            this.splitContainerControl.Panel1.Controls.Add(this.comboBoxEditOutSer);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlOutSer);
            this.splitContainerControl.Panel1.Controls.Add(this.memoEditDesc);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlDesc);
            this.splitContainerControl.Panel1.Controls.Add(this.simpleButtonFind);
            this.splitContainerControl.Panel1.Controls.Add(this.simpleButtonReflash);
            this.splitContainerControl.Panel1.Controls.Add(this.textEditName);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlName);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlType);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlTitle);
            this.splitContainerControl.Panel1.Controls.Add(this.labelControlList);
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            this.splitContainerControl.Panel2.Controls.Add(this.gridControlInstant);
            this.splitContainerControl.Panel2.Controls.Add(this.labelControlInstant);
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 305;
            this.splitContainerControl.SplitGroupPanelCollapsing += new DevExpress.XtraEditors.SplitGroupPanelCollapsingEventHandler(this.splitContainerControl_SplitGroupPanelCollapsing);
            // 
            // memoExEditHaltDesc
            // 
            resources.ApplyResources(this.memoExEditHaltDesc, "memoExEditHaltDesc");
            this.memoExEditHaltDesc.Name = "memoExEditHaltDesc";
            this.memoExEditHaltDesc.Properties.AllowFocused = false;
            this.memoExEditHaltDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditHaltDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditHaltDesc.Properties.Buttons"))))});
            this.memoExEditHaltDesc.Properties.ReadOnly = true;
            this.memoExEditHaltDesc.Properties.ShowIcon = false;
            this.memoExEditHaltDesc.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlTime
            // 
            resources.ApplyResources(this.labelControlTime, "labelControlTime");
            this.labelControlTime.Name = "labelControlTime";
            // 
            // labelControlHaltDesc
            // 
            resources.ApplyResources(this.labelControlHaltDesc, "labelControlHaltDesc");
            this.labelControlHaltDesc.Name = "labelControlHaltDesc";
            // 
            // textEditLocation
            // 
            resources.ApplyResources(this.textEditLocation, "textEditLocation");
            this.textEditLocation.Name = "textEditLocation";
            this.textEditLocation.Properties.AllowFocused = false;
            this.textEditLocation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLocation.Properties.ReadOnly = true;
            this.textEditLocation.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlLocation
            // 
            resources.ApplyResources(this.labelControlLocation, "labelControlLocation");
            this.labelControlLocation.Name = "labelControlLocation";
            // 
            // textEditReason
            // 
            resources.ApplyResources(this.textEditReason, "textEditReason");
            this.textEditReason.Name = "textEditReason";
            this.textEditReason.Properties.AllowFocused = false;
            this.textEditReason.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditReason.Properties.ReadOnly = true;
            this.textEditReason.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlReason
            // 
            resources.ApplyResources(this.labelControlReason, "labelControlReason");
            this.labelControlReason.Name = "labelControlReason";
            // 
            // textEditState
            // 
            resources.ApplyResources(this.textEditState, "textEditState");
            this.textEditState.Name = "textEditState";
            this.textEditState.Properties.AllowFocused = false;
            this.textEditState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditState.Properties.ReadOnly = true;
            this.textEditState.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlState
            // 
            resources.ApplyResources(this.labelControlState, "labelControlState");
            this.labelControlState.Name = "labelControlState";
            // 
            // comboBoxEditChange
            // 
            resources.ApplyResources(this.comboBoxEditChange, "comboBoxEditChange");
            this.comboBoxEditChange.Name = "comboBoxEditChange";
            this.comboBoxEditChange.Properties.AllowFocused = false;
            this.comboBoxEditChange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditChange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditChange.Properties.Buttons"))))});
            this.comboBoxEditChange.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditChange.Properties.Items"),
            resources.GetString("comboBoxEditChange.Properties.Items1"),
            resources.GetString("comboBoxEditChange.Properties.Items2"),
            resources.GetString("comboBoxEditChange.Properties.Items3"),
            resources.GetString("comboBoxEditChange.Properties.Items4"),
            resources.GetString("comboBoxEditChange.Properties.Items5")});
            this.comboBoxEditChange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditChange.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditChange.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditChange_SelectedIndexChanged);
            // 
            // labelControlChange
            // 
            resources.ApplyResources(this.labelControlChange, "labelControlChange");
            this.labelControlChange.Name = "labelControlChange";
            // 
            // textEditReliable
            // 
            resources.ApplyResources(this.textEditReliable, "textEditReliable");
            this.textEditReliable.Name = "textEditReliable";
            this.textEditReliable.Properties.AllowFocused = false;
            this.textEditReliable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditReliable.Properties.ReadOnly = true;
            this.textEditReliable.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlReliable
            // 
            resources.ApplyResources(this.labelControlReliable, "labelControlReliable");
            this.labelControlReliable.Name = "labelControlReliable";
            // 
            // comboBoxEditOutSer
            // 
            resources.ApplyResources(this.comboBoxEditOutSer, "comboBoxEditOutSer");
            this.comboBoxEditOutSer.Name = "comboBoxEditOutSer";
            this.comboBoxEditOutSer.Properties.AllowFocused = false;
            this.comboBoxEditOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditOutSer.Properties.Buttons"))))});
            this.comboBoxEditOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditOutSer.Properties.Items"),
            resources.GetString("comboBoxEditOutSer.Properties.Items1")});
            this.comboBoxEditOutSer.Properties.ReadOnly = true;
            this.comboBoxEditOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditOutSer.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlOutSer
            // 
            resources.ApplyResources(this.labelControlOutSer, "labelControlOutSer");
            this.labelControlOutSer.Name = "labelControlOutSer";
            // 
            // memoEditDesc
            // 
            resources.ApplyResources(this.memoEditDesc, "memoEditDesc");
            this.memoEditDesc.Name = "memoEditDesc";
            this.memoEditDesc.Properties.AllowFocused = false;
            this.memoEditDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoEditDesc.Properties.ReadOnly = true;
            this.memoEditDesc.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlDesc
            // 
            resources.ApplyResources(this.labelControlDesc, "labelControlDesc");
            this.labelControlDesc.Name = "labelControlDesc";
            // 
            // simpleButtonFind
            // 
            this.simpleButtonFind.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonFind, "simpleButtonFind");
            this.simpleButtonFind.Name = "simpleButtonFind";
            this.simpleButtonFind.Click += new System.EventHandler(this.simpleButtonFind_Click);
            // 
            // simpleButtonReflash
            // 
            this.simpleButtonReflash.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonReflash, "simpleButtonReflash");
            this.simpleButtonReflash.Name = "simpleButtonReflash";
            this.simpleButtonReflash.Click += new System.EventHandler(this.simpleButtonReflash_Click);
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowFocused = false;
            this.textEditName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditName.Properties.ReadOnly = true;
            this.textEditName.Properties.UseReadOnlyAppearance = false;
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlType
            // 
            resources.ApplyResources(this.labelControlType, "labelControlType");
            this.labelControlType.Name = "labelControlType";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlList
            // 
            this.labelControlList.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlList.Appearance.Font")));
            this.labelControlList.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlList, "labelControlList");
            this.labelControlList.Name = "labelControlList";
            // 
            // gridControlInstant
            // 
            resources.ApplyResources(this.gridControlInstant, "gridControlInstant");
            this.gridControlInstant.MainView = this.gridViewInstant;
            this.gridControlInstant.Name = "gridControlInstant";
            this.gridControlInstant.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInstant});
            // 
            // gridViewInstant
            // 
            this.gridViewInstant.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewInstant.Appearance.Row.Font")));
            this.gridViewInstant.Appearance.Row.Options.UseFont = true;
            this.gridViewInstant.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridViewInstant.GridControl = this.gridControlInstant;
            this.gridViewInstant.IndicatorWidth = 40;
            this.gridViewInstant.Name = "gridViewInstant";
            this.gridViewInstant.OptionsBehavior.Editable = false;
            this.gridViewInstant.OptionsBehavior.ReadOnly = true;
            this.gridViewInstant.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewInstant.OptionsFind.FindNullPrompt = "";
            this.gridViewInstant.OptionsView.ShowColumnHeaders = false;
            this.gridViewInstant.OptionsView.ShowGroupPanel = false;
            this.gridViewInstant.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewInstant_CustomDrawRowIndicator);
            this.gridViewInstant.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewInstant_CustomDrawCell);
            this.gridViewInstant.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewInstant_RowCellStyle);
            this.gridViewInstant.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewInstant_BeforeLeaveRow);
            this.gridViewInstant.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridViewInstant_CustomRowFilter);
            this.gridViewInstant.DoubleClick += new System.EventHandler(this.gridViewInstant_DoubleClick);
            // 
            // labelControlInstant
            // 
            resources.ApplyResources(this.labelControlInstant, "labelControlInstant");
            this.labelControlInstant.Name = "labelControlInstant";
            // 
            // updateTimer
            // 
            this.updateTimer.Interval = 1000;
            this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
            // 
            // ObjPGM
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "ObjPGM";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            this.splitContainerControl.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            this.splitContainerControl.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditHaltDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReliable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutSer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInstant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInstant)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
