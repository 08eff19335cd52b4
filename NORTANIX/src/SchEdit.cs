/*
 * Edits one schedule object in a docked panel. The weekly grid shows seven lists of "time value"
 * strings, one per grid row. The exception grid shows entries whose first two strings are a date
 * key and a write priority, followed by the same kind of pairs. The constructor stores the parent
 * and the object id, then RefreshAll loads an existing object through ObjMgr or seeds empty lists;
 * after each change RefreshWeek and RefreshExpect rebuild the grids from those lists. A single
 * grid click records the cell in mWeekCellArgs or mExpCellArgs, and the action, delete, copy,
 * paste and modify paths act on that recorded cell, with mLstDay as a clipboard shared by both
 * grids. Confirm validates the fields, serializes the lists to JSON and adds or modifies the
 * object depending on whether the id is still UInt32.MaxValue, then refreshes the parent and
 * closes the panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PELNOZA;
using SYLETIX;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using ALSADEX;

namespace NORTANIX
{
    public partial class SchEdit : MyXtraUserControl
    {
        public const string caption = "Edit Schedule - ";
        /// <summary>
        /// Button texts, passed through LanguageHelper.Globalization before display; the action
        /// buttons' own text is compared against the localized Modify string to choose between
        /// adding a pair and modifying the selected one.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";
        private uint mObjId = UInt32.MaxValue;//父页面传参过来的schedule序列号，若为UInt32.MaxValue则说明是增加schedule，否则为修改指定id schedule
        /// <summary>
        /// Parent editor; when not null, Confirm casts it to ObjEdit to reload its schedule grid.
        /// </summary>
        private object objParent = null;

        /// <summary>
        /// Clipboard filled by both Copy buttons and read by both Paste buttons: either a single
        /// pair string or all pairs of a day or of an exception entry.
        /// </summary>
        private List<string> mLstDay = new List<string>();
        /// <summary>
        /// Seven lists whose index is both the weekly grid row handle and the day index weekTV_Add
        /// accepts (0..6); each entry is a "HH:mm:ss value" string.
        /// </summary>
        private List<List<string>> mLstWeek = new List<List<string>>();
        /// <summary>
        /// Each inner list is [date key, write priority, pair, pair, ...]; index 0 is the key built
        /// from the date-type controls and index 1 holds 1..16, with new entries starting at 16.
        /// </summary>
        private List<List<string>> mLstExpect = new List<List<string>>();
        /// <summary>
        /// Last cell single-clicked in each grid; delete, copy, paste and modify all target it, and
        /// it is reset after a clear-all or a single-pair delete.
        /// </summary>
        private RowCellClickEventArgs mWeekCellArgs = null;
        private RowCellClickEventArgs mExpCellArgs = null;

        /// <summary>
        /// The DevExpress date editors are hidden and the DateTimePickers are the visible inputs;
        /// handlers copy picker values into the hidden editors before reading their DateTime, so
        /// both sets start at now. RefreshAll runs last because it depends on mObjId.
        /// </summary>
        public SchEdit(object sender, uint objid)
        {
            InitializeComponent();
            dateEditStart.Visible = dateEditEnd.Visible = false;
            dateEditExp1Date.Visible = dateEditExp2Start.Visible = dateEditExp2End.Visible = false;

            dateTime_start.CustomFormat = "yyyy-MM-dd";
            dateTime_end.CustomFormat = "yyyy-MM-dd";
            dateTime_exp_1.CustomFormat = "yyyy-MM-dd";
            dateTime_exp_Start.CustomFormat = "yyyy-MM-dd";
            dateTime_exp_End.CustomFormat = "yyyy-MM-dd";

            dateTime_start.Value = System.DateTime.Now;
            dateTime_end.Value = System.DateTime.Now;
            dateTime_exp_1.Value = System.DateTime.Now;
            dateTime_exp_Start.Value = System.DateTime.Now;
            dateTime_exp_End.Value = System.DateTime.Now;

            dateEditStart.DateTime = System.DateTime.Now;
            dateEditEnd.DateTime = System.DateTime.Now;
            dateEditExp1Date.DateTime = System.DateTime.Now;
            dateEditExp2Start.DateTime = System.DateTime.Now;
            dateEditExp2End.DateTime = System.DateTime.Now;
            // Out-of-service is shown but cannot be changed here; turning off the read-only
            // appearance keeps it looking like a normal editor.
            comboBoxEditOutSer.Properties.ReadOnly = true;
            comboBoxEditOutSer.Properties.UseReadOnlyAppearance = false;
            this.objParent = sender;
            this.mObjId = objid;
            RefreshAll();
        }

        private void RefreshAll()
        {
            if (this.mObjId != UInt32.MaxValue)
            {
                // Edit mode: both lists are replaced by what ObjParse parses from the stored JSON,
                // so the order of the weekly rows comes from wkJson2Lst.
                mLstWeek = ObjParse.wkJson2Lst(ObjMgr.GetInstance().GetObjValue(this.mObjId, "WeeklySchedule").ToString());
                mLstExpect = ObjParse.expJson2Lst(ObjMgr.GetInstance().GetObjValue(this.mObjId, "ExceptionSchedule").ToString());

                labelControlType.Text = ObjHelper.ObjId2Str(ObjMgr.GetInstance().ObjIdTransOrder(this.mObjId));
                textEditName.Text = ObjMgr.GetInstance().GetObjValue(this.mObjId, "ObjectName").ToString();
                memoEditDesc.Text = ObjMgr.GetInstance().GetObjValue(this.mObjId, "Description").ToString();
                textEditDftValue.Text = ObjMgr.GetInstance().GetObjValue(this.mObjId, "DefaultValue").ToString();
                // EffectivePeriod becomes "start~end"; each half is assigned as text to a hidden
                // DateEdit, which parses it, and the parsed DateTime is then copied to the
                // matching picker.
                string[] timeRange = ObjParse.epJson2Str(
                    ObjMgr.GetInstance().GetObjValue(this.mObjId, "EffectivePeriod").ToString()).Split('~');
                dateEditStart.EditValue = timeRange[0];
                dateTime_start.Value = dateEditStart.DateTime;
                dateEditEnd.EditValue = timeRange[1];
                dateTime_end.Value = dateEditEnd.DateTime;
                // References load as display strings; Confirm and DragEnter later read the text
                // before the first '/' of the first item as an object name.
                comboBoxEditRefer.Properties.Items.AddRange(ObjParse.refJson2Lst(ObjMgr.GetInstance().GetObjValue(this.mObjId, "ListOfObjectPropertyReferences").ToString(), true));
                comboBoxEditRefer.SelectedIndex = 0;

                // The stored OutOfService value is used directly as the combo index, while
                // PriorityForWriting 1..16 maps to index 0..15 (a stored 8 selects index 7);
                // Confirm applies the reverse mapping.
                comboBoxEditOutSer.SelectedIndex = Convert.ToInt32(ObjMgr.GetInstance().GetObjValue(this.mObjId, "OutOfService"));
                comboBoxEditPriority.SelectedIndex = Convert.ToInt32(ObjMgr.GetInstance().GetObjValue(this.mObjId, "PriorityForWriting")) - 1;
            }
            else
            {
                // Add mode: seven empty day lists, so every weekly row handle from 0 to 6 has a
                // list to index.
                for (int i = 0; i < 7; i++)
                {
                    mLstWeek.Add(new List<string>());
                }

                textEditName.Text = memoEditDesc.Text = "";
                dateEditStart.EditValue = System.DateTime.Now;
                dateTime_start.Value = dateEditStart.DateTime;
                // New schedules default to running from today up to a fixed distant end date.
                dateEditEnd.EditValue = new DateTime(2099, 12, 31);
                dateTime_end.Value = dateEditEnd.DateTime;
            }
            RefreshWeek();
            RefreshExpect();
        }

        /// <summary>
        /// Columns are cleared and the source is nulled first, so the grid builds its columns anew
        /// from the table ObjParse generates; the grid is then passed to CtrlMgr.gridColumnAdjust.
        /// </summary>
        private void RefreshWeek()
        {
            gridViewWeek.Columns.Clear();
            gridControlWeek.DataSource = null;
            gridControlWeek.DataSource = ObjParse.GenSchShowWeekTable(this.mLstWeek);
            CtrlMgr.gridColumnAdjust(gridControlWeek);
        }

        /// <summary>
        /// Same rebuild as RefreshWeek for the exception grid; it runs after every change to
        /// mLstExpect.
        /// </summary>
        private void RefreshExpect()
        {
            gridViewExpect.Columns.Clear();
            gridControlExpect.DataSource = null;
            gridControlExpect.DataSource = ObjParse.GenSchShowExpectTable(this.mLstExpect);
            CtrlMgr.gridColumnAdjust(gridControlExpect);
        }

        /// <summary>
        /// Checks run in a fixed order, and each failure logs through LogHelper.Error and returns
        /// with nothing saved; a failed permission check shows the AuthCheck dialog instead and
        /// also returns.
        /// </summary>
        private void simpleButtonConfirm_Click(object sender, EventArgs e)
        {
            // 检查权限
            if (!ALSADEX.SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck frm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0u, 0u, false);
                frm.ShowDialog();
                return;
            }

            // The pickers hold what the user chose, so their values are copied into the DateEdits
            // before the date comparison and serialization, which read the DateEdits.
            dateEditStart.DateTime = dateTime_start.Value;
            dateEditEnd.DateTime = dateTime_end.Value;
            if (string.IsNullOrEmpty(textEditName.Text.Trim()))
            {
                LogHelper.Error(typeof(SchEdit), "Empty object name is not legal,please check","");
                return;
            }

            // Trim strips outer spaces, so only inner spaces reach this check: "AB CD" fails,
            // while " ABCD " passes and is saved as "ABCD".
            if (textEditName.Text.Trim().IndexOf(' ') >= 0)
            {
                LogHelper.Error(typeof(SchEdit), "Object name may not contain any space charactor, please sepcify a different name", "");
                return;
            }

            if (!LibHelper.IsObjectCreateNameValid(textEditName.Text.Trim()))
            {
                LogHelper.Error(typeof(SchEdit), LanguageHelper.Globalization("The object name is not legal, please check")
                    + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorObjectStr)),"");
                return;
            }

            if (string.IsNullOrEmpty(memoEditDesc.Text.Trim()))
            {
                LogHelper.Error(typeof(SchEdit), "Empty object description is not legal, please check","");
                return;
            }

            // Only the date parts are compared, so a start and end on the same day pass.
            if (dateEditStart.DateTime.Date > dateEditEnd.DateTime.Date)
            {
                LogHelper.Error(typeof(SchEdit), "Ending date should be always later than start date, please check","");
                return;
            }

            // Commas become periods, so a value typed with a decimal comma such as "2,5" is
            // checked and saved as "2.5"; the literal "null" is the one non-numeric value allowed.
            if (string.IsNullOrEmpty(textEditDftValue.Text.Replace(',', '.').Trim()))
            {
                LogHelper.Error(typeof(SchEdit), "Default value is empty. Verify the settings.","");
                return;
            }

            if (textEditDftValue.Text.Trim() != "null" && !LibHelper.IsNumeric(textEditDftValue.Text.Replace(',', '.').Trim()))
            {
                LogHelper.Error(typeof(SchEdit), "Default value format is invalid. Check the parameters.", "");
                return;
            }

            // A day with no pairs gets the placeholder "00:00:00 null" before serializing; this
            // runs before the reference check, so a later failed check still leaves the
            // placeholder in mLstWeek.
            foreach (List<string> week in this.mLstWeek)
            {
                if (week.Count <= 0)
                    week.Add("00:00:00 null");
            }

            if (comboBoxEditRefer.Properties.Items.Count <= 0)
            {
                LogHelper.Error(typeof(SchEdit), "Empty reference list is not legal, please check","");
                return;
            }

            //先进行schedule参数有效性检查
            try
            {
                // The first reference decides the priority flag passed to both serializers: 1 when
                // it names an analog input, output or value object, otherwise 0. DragEnter rejects
                // references whose type does not match the first item's by ObjHelper.sameObjType.
                string[] str = comboBoxEditRefer.Properties.Items[0].ToString().Split('/');
                uint referid = ObjMgr.GetInstance().GetIdByName(str[0], ObjHelper.OBJECT_TYPE.OT_UNKNOWN, false);
                int priority = (ObjHelper.GetObjType(referid) == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT 
                    || ObjHelper.GetObjType(referid) == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT
                    || ObjHelper.GetObjType(referid) == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE) ? 1 : 0;
                string weekJson = ObjParse.wkLst2Json(this.mLstWeek, priority);
                // Each serialized schedule is limited to 10000 characters.
                if (weekJson.Length > 10000)
                {
                    LogHelper.Error(typeof(SchEdit), "The weekly schedule is too large, please check","");
                    return;
                }

                string expJson = ObjParse.expLst2Json(this.mLstExpect, priority);
                if (expJson.Length > 10000)
                {
                    LogHelper.Error(typeof(SchEdit), "Exception schedule is too large, please check","");
                    return;
                }

                // Every value is written as a string; the NumOf counters are sent as 0 except
                // NumOfRef, which is the number of references in the list.
                var dic = new Dictionary<string, string>();
                dic.Add("ObjectName", textEditName.Text.Trim());
                dic.Add("Description", memoEditDesc.Text.Trim());
                dic.Add("NumOfTv", "0");
                dic.Add("NumOfSptv", "0");
                dic.Add("NumOfWktv", "0");
                dic.Add("NumOfRef", comboBoxEditRefer.Properties.Items.Count.ToString());
                dic.Add("EffectivePeriod", ObjParse.epDate2Json(dateEditStart.DateTime.Date, dateEditEnd.DateTime.Date));
                dic.Add("WeeklySchedule", weekJson);
                dic.Add("ExceptionSchedule", expJson);
                dic.Add("DefaultValue", textEditDftValue.Text.Replace(',', '.').Trim());
                dic.Add("OutOfService", comboBoxEditOutSer.SelectedIndex.ToString());
                dic.Add("PriorityForWriting", (comboBoxEditPriority.SelectedIndex + 1).ToString());//提供列表索引从0为开始，从1开始
                List<string> referObj = new List<string>();
                foreach (object t in comboBoxEditRefer.Properties.Items)
                {
                    referObj.Add(t.ToString());
                }

                dic.Add("ListOfObjectPropertyReferences", ObjParse.refLst2Json(referObj));
                // While mObjId is still at its sentinel the object is added, and Add writes the
                // new id back through ref; otherwise the object is modified at the index derived
                // from its id through ObjIdTransOrder and GetObjIndex.
                if (this.mObjId == UInt32.MaxValue)
                    ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE, dic, ref this.mObjId, false, false);//增加对象
                else
                    ObjMgr.GetInstance().Mod(ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE, (int)ObjHelper.GetObjIndex(ObjMgr.GetInstance().ObjIdTransOrder(this.mObjId)), dic);//修改对象
                // On success the parent's schedule grid is reloaded and the hosting dock panel is
                // closed; the cast expects this control to sit in a DockPanel's ControlContainer.
                if (this.objParent != null)
                    ((ObjEdit)objParent).ResetGridControl(ObjHelper.OBJECT_TYPE.OBJECT_SCHEDULE, true);
                DevExpress.XtraBars.Docking.DockPanel dockpane = (base.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                dockpane.Close(); 
            }
            catch (Exception ex)
            {
                // Any exception from parsing, lookup or saving is logged, and the panel stays
                // open.
                LogHelper.Error(typeof(SchEdit), ex, "", "Error");
            }
        }

        /// <summary>
        /// Inserts or replaces one pair in day week; days outside 0..6 are ignored. Any pair with
        /// the same time as the new one, or with strModTime when modifying, is removed first, so a
        /// day never holds two pairs for one time. Example: the day holds "08:00:00 1" and
        /// "12:00:00 2"; changing the 12:00 pair to "09:00:00 3" passes "12:00:00", which removes
        /// it and leaves "08:00:00 1", "09:00:00 3".
        /// </summary>
        private void weekTV_Add(int week, string strTVs, string strModTime = "")
        {
            if (week < 0 || week > 6)
                return;
            if (string.IsNullOrEmpty(strTVs))
                return;
            List<string> weektvs = mLstWeek[week];
            string tv = strTVs.Split(' ')[0].Trim();
            for (int i = weektvs.Count - 1; i >= 0; i--)
            {
                string temp = weektvs[i].Split(' ')[0].Trim();
                if (temp == tv || temp == strModTime)
                    weektvs.RemoveAt(i);
            }
            weektvs.Add(strTVs);
            // Sorting the strings orders pairs by time, because each begins with a zero-padded
            // HH:mm:ss.
            weektvs.Sort();
        }

        /// <summary>
        /// Paste path: each copied pair goes through the single-pair overload, so a pasted time
        /// overwrites a pair with the same time already in the day.
        /// </summary>
        private void weekTV_Add(int week, List<string> lstDay)
        {
            if (lstDay == null || lstDay.Count <= 0)
                return;

            foreach (string s in lstDay)
            {
                weekTV_Add(week, s, "");
            }
        }

        /// <summary>
        /// Adds a pair to the first exception entry whose date key equals strDate and keeps its two
        /// header strings in front; if no entry matches, a new entry [strDate, "16", pair] is
        /// appended, so a new exception starts at priority 16.
        /// </summary>
        private void expTV_Add(string strDate, string strTVs, string strModTime = "")
        {
            if (string.IsNullOrEmpty(strDate) || string.IsNullOrEmpty(strTVs)) return;

            foreach (List<string> exp in mLstExpect)
            {
                if (exp.Count < 2)
                    continue;
                if (exp[0] != strDate)
                    continue;
                // Example: entry [D, "16", "08:00:00 1", "12:00:00 2"] plus "08:00:00 5" leaves
                // ["08:00:00 5", "12:00:00 2"] after removal, add and sort; the header is then put
                // back in front.
                List<string> tvs = new List<string>(exp.Skip(2));
                string tv = strTVs.Split(' ')[0].Trim();
                for (int i = tvs.Count - 1; i >= 0; i--)
                {
                    string temp = tvs[i].Split(' ')[0].Trim();
                    if (temp == tv || temp == strModTime)
                        tvs.RemoveAt(i);
                }
                tvs.Add(strTVs);
                tvs.Sort();
                tvs.InsertRange(0, exp.Take(2));
                // The existing inner list is refilled rather than replaced, so the entry keeps its
                // place in mLstExpect and its grid row.
                exp.Clear();
                exp.AddRange(tvs);
                return;
            }

            List<string> newExp = new List<string>(new string[] { strDate, "16" });
            newExp.Add(strTVs);
            mLstExpect.Add(newExp);
        }

        /// <summary>
        /// Adds the editor's time and value to the day selected in comboBoxEditWeek, or modifies
        /// the double-clicked pair when the button shows the localized Modify text.
        /// </summary>
        private void simpleButtonWeekAction_Click(object sender, EventArgs e)
        {
            // An empty value is stored as the literal null pair value.
            if (string.IsNullOrEmpty(textEditWeekValue.Text.Replace(',', '.').Trim()))
                textEditWeekValue.Text = "null";
            if (textEditWeekValue.Text.Trim() != "null" && !LibHelper.IsNumeric(textEditWeekValue.Text.Replace(',', '.').Trim()))
            {
                LogHelper.Error(typeof(SchEdit), "Format of the time value pair is incorrect,please check","");
                return;
            }
            string strTime = timeEditWeekTime.Time.ToString("HH:mm:ss");
            string strTemp = "";
            // In modify mode the old pair's time is passed along, so weekTV_Add removes that pair
            // even when its time was changed.
            if (simpleButtonWeekAction.Text == LanguageHelper.Globalization(STR_OPT_MOD) && mWeekCellArgs != null)
                strTemp = mWeekCellArgs.CellValue.ToString().Split(' ')[0].Trim();

            weekTV_Add(comboBoxEditWeek.SelectedIndex, strTime + " " + textEditWeekValue.Text.Replace(',', '.').Trim(), strTemp);
            RefreshWeek();
            // Every action returns the button to add mode; only another double click switches it
            // back to modify.
            simpleButtonWeekAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        private void simpleButtonExpAction_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textEditExpectValue.Text.Replace(',', '.').Trim()))
                textEditExpectValue.Text = "null";
            if (textEditExpectValue.Text.Trim() != "null" && !LibHelper.IsNumeric(textEditExpectValue.Text.Replace(',', '.').Trim()))
            {
                LogHelper.Error(typeof(SchEdit), "Format of the time value pair is incorrect,please check","");
                return;
            }

            string strDate = "";
            // The key format depends on the selected type and must match what
            // gridViewExpect_RowCellClick parses back: a single date, "start~end", or a month, day
            // and weekday pattern. In "yyyy/M/d" the '/' is the culture's date separator, and
            // month and day are not zero-padded.
            if (comboBoxEditDateType.SelectedIndex == 0)//确定月、日、年
            {
                dateEditExp1Date.DateTime = dateTime_exp_1.Value;
                strDate = dateEditExp1Date.DateTime.ToString("yyyy/M/d");
            }

            if (comboBoxEditDateType.SelectedIndex == 1)//区间
            {
                dateEditExp2Start.DateTime = dateTime_exp_Start.Value;
                dateEditExp2End.DateTime = dateTime_exp_End.Value;
                strDate = dateEditExp2Start.DateTime.ToString("yyyy/M/d") + "~" + dateEditExp2End.DateTime.ToString("yyyy/M/d");
            }

            if (comboBoxEditDateType.SelectedIndex == 2)//模糊
            {
                // Names are indexed by comboBoxEditExp3Week.SelectedIndex, so the combo's eight
                // items must follow this order, with the wildcard last.
                string[] week = { "Mon", "Tue", "Wed", "Thur", "Fri", "Sat", "Sun", "Any" };
                strDate = (comboBoxEditExp3Month).EditValue?.ToString()
                    + LanguageHelper.Globalization("months")
                    + (comboBoxEditExp2Day).EditValue?.ToString()
                    + LanguageHelper.Globalization("days")
                    + LanguageHelper.Globalization(week[comboBoxEditExp3Week.SelectedIndex]);
                // Every occurrence of the localized Any text becomes "*", whether it was chosen
                // for the month, the day or the weekday.
                strDate = strDate.Replace(LanguageHelper.Globalization("Any"), "*");
            }
            // With no date type selected no key is built and nothing is added.
            if (string.IsNullOrEmpty(strDate)) return;

            string strTime = timeEditExpectTime.Time.ToString("HH:mm:ss");
            string strTemp = "";
            if (simpleButtonExpAction.Text == LanguageHelper.Globalization(STR_OPT_MOD) && mExpCellArgs != null)
                strTemp = mExpCellArgs.CellValue.ToString().Split(' ')[0].Trim();
            expTV_Add(strDate, strTime + " " + textEditExpectValue.Text.Replace(',', '.').Trim(), strTemp);
            RefreshExpect();
            simpleButtonExpAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        /// <summary>
        /// Deletes according to the recorded cell: on the 星期 column the whole day is emptied, and
        /// its row remains because there are always seven; on other columns one pair is removed
        /// after confirmation.
        /// </summary>
        private void simpleButtonWeekDel_Click(object sender, EventArgs e)
        {
            if (mWeekCellArgs == null) return;
            if (mWeekCellArgs.RowHandle < 0) return;
            if (mWeekCellArgs.RowHandle >= mLstWeek.Count) return;
            if (mWeekCellArgs.Column.GetCaption() == ObjHelper.Localize("星期"))
            {
                DataRow dr = ((gridViewWeek.GetRow(mWeekCellArgs.RowHandle) as DataRowView).Row);

                if (AlnoTor.Show("Do you want to delete the selected time value pair (yes / no)", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                mLstWeek[mWeekCellArgs.RowHandle].Clear();
            }
            else
            {
                if (AlnoTor.Show("Do you want to delete the selected time value pair (yes / no)", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                if (string.IsNullOrEmpty(mWeekCellArgs.CellValue.ToString()))
                    return;
                // Pair columns carry a 1-based number after the localized 时值对 prefix, so caption
                // number 3 removes index 2 of the day list.
                int i = Convert.ToInt32(mWeekCellArgs.Column.GetCaption()
                    .Substring(ObjHelper.Localize("时值对").Length)) - 1;
                if (i >= mLstWeek[mWeekCellArgs.RowHandle].Count)
                    return;
                mLstWeek[mWeekCellArgs.RowHandle].RemoveAt(i);
                mWeekCellArgs = null;
            }
            RefreshWeek();
        }

        /// <summary>
        /// On the 周期 column the whole exception entry is removed, and on a pair column only that
        /// pair; other columns, such as the priority, delete nothing, though the grid is still
        /// rebuilt.
        /// </summary>
        private void simpleButtonExpDel_Click(object sender, EventArgs e)
        {
            if (mExpCellArgs == null) return;
            if (mExpCellArgs.RowHandle < 0) return;
            if (mExpCellArgs.RowHandle >= mLstExpect.Count) return;
            if (mExpCellArgs.Column.GetCaption() == ObjHelper.Localize("周期"))
            {
                DataRow dr = ((gridViewExpect.GetRow(mExpCellArgs.RowHandle) as DataRowView).Row);

                if (AlnoTor.Show("Do you want to delete the selected time value pair (yes / no)", "System Prompt", MessageBoxButtons.YesNo)
                    == DialogResult.No)
                    return;
                mLstExpect.RemoveAt(mExpCellArgs.RowHandle);
            }
            else if (mExpCellArgs.Column.GetCaption().IndexOf(ObjHelper.Localize("时值对")) >= 0)
            {
                if (AlnoTor.Show("Do you want to delete the selected time value pair (yes / no)", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                // The +1 offset skips the date and priority headers: caption number 1 removes
                // index 2, which is the first pair.
                int i = Convert.ToInt32(mExpCellArgs.Column.GetCaption()
                    .Substring(ObjHelper.Localize("时值对").Length)) + 1;
                if (i >= mLstExpect[mExpCellArgs.RowHandle].Count)
                    return;
                mLstExpect[mExpCellArgs.RowHandle].RemoveAt(i);
                mExpCellArgs = null;
            }
            RefreshExpect();
        }

        /// <summary>
        /// Removes the pairs from all seven days but keeps the seven lists.
        /// </summary>
        private void simpleButtonWeekClear_Click(object sender, EventArgs e)
        {
            if (AlnoTor.Show("Do you want to clear all time value pairs (yes / no)", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            foreach (List<string> week in mLstWeek)
            {
                week.Clear();
            }

            mWeekCellArgs = null;
            RefreshWeek();
        }

        /// <summary>
        /// Removes every exception entry, not only their pairs.
        /// </summary>
        private void simpleButtonExpClear_Click(object sender, EventArgs e)
        {
            if (AlnoTor.Show("Do you want to clear all time value pairs (yes / no)", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            mLstExpect.Clear();
            mExpCellArgs = null;
            RefreshExpect();
        }

        /// <summary>
        /// From the 星期 column the clipboard gets all of that day's pairs through
        /// ToArray().ToList(), a separate list, so later edits to the day leave it unchanged; any
        /// other column copies the one cell's text.
        /// </summary>
        private void simpleButtonWeekCopy_Click(object sender, EventArgs e)
        {
            if (mWeekCellArgs == null) return;

            if (mWeekCellArgs.Column.GetCaption() != ObjHelper.Localize("星期"))
            {
                mLstDay.Clear();
                mLstDay.Add(mWeekCellArgs.CellValue.ToString());
            }
            else
                mLstDay = mLstWeek[mWeekCellArgs.RowHandle].ToArray().ToList();
        }

        /// <summary>
        /// From the 周期 column the clipboard gets the entry's pairs without its two headers; from a
        /// pair column it gets that cell; other columns leave the clipboard as it was.
        /// </summary>
        private void simpleButtonExpCopy_Click(object sender, EventArgs e)
        {
            if (mExpCellArgs == null) return;

            if (mExpCellArgs.Column.GetCaption() == ObjHelper.Localize("周期"))
                mLstDay = mLstExpect[mExpCellArgs.RowHandle].Skip(2).ToList<string>();

            if (mExpCellArgs.Column.GetCaption().IndexOf(ObjHelper.Localize("时值对")) >= 0)
            {
                mLstDay.Clear();
                mLstDay.Add(mExpCellArgs.CellValue.ToString());
            }
        }

        /// <summary>
        /// Pastes into the day of the recorded row, which need not be the day that was copied, so a
        /// whole day can be repeated on another.
        /// </summary>
        private void simpleButtonWeekPaste_Click(object sender, EventArgs e)
        {
            if (mWeekCellArgs == null) return;
            if (mLstDay == null || mLstDay.Count <= 0) return;

            weekTV_Add(mWeekCellArgs.RowHandle, mLstDay);
            RefreshWeek();
        }

        /// <summary>
        /// Uses the recorded row's date key, so expTV_Add puts the pairs into the first entry with
        /// that key.
        /// </summary>
        private void simpleButtonExpPaste_Click(object sender, EventArgs e)
        {
            if (mExpCellArgs == null) return;
            if (mLstDay == null || mLstDay.Count <= 0) return;
            if (mExpCellArgs.RowHandle < 0 || mExpCellArgs.RowHandle >= mLstExpect.Count) return;
            string strDate = mLstExpect[mExpCellArgs.RowHandle][0];
            foreach (string s in mLstDay)
            {
                expTV_Add(strDate, s, "");
            }

            RefreshExpect();
        }

        /// <summary>
        /// A single click resets the editors, loads a pair cell's time and value, shows its
        /// position as "n/count" in textEditWeekLoc (for example "2/3" for the second of three
        /// pairs), selects the row's day and records the cell. A click with two or more clicks
        /// enters modify mode only when that position is set, that is when a pair was loaded, and
        /// it locks the day combo so the pair stays in its day.
        /// </summary>
        private void gridViewWeek_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Clicks == 1)
            {
                timeEditWeekTime.EditValue = "00:00:00";
                textEditWeekValue.Text = "";
                textEditWeekLoc.Text = "";
                comboBoxEditWeek.Enabled = true;
                if (e.Column.GetCaption().IndexOf(ObjHelper.Localize("时值对")) >= 0)
                {
                    string[] week = e.CellValue.ToString().Split(' ');
                    if (week.Length >= 2)
                    {
                        timeEditWeekTime.EditValue = week[0].Trim();
                        textEditWeekValue.Text = week[1].Trim();
                        textEditWeekLoc.Text = e.Column.GetCaption()
                            .Substring(ObjHelper.Localize("时值对").Length) 
                            + "/" + mLstWeek[e.RowHandle].Count.ToString();
                    }
                }

                // The row's 星期 value selects the matching item of the day combo by its text.
                DataRow dr = ((gridViewWeek.GetRow(e.RowHandle) as DataRowView).Row);
                comboBoxEditWeek.EditValue = dr[ObjHelper.Localize("星期")].ToString();
                mWeekCellArgs = e;
                simpleButtonWeekAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
            if (e.Clicks >= 2 && !string.IsNullOrEmpty(textEditWeekLoc.Text))
            {
                comboBoxEditWeek.Enabled = false;
                simpleButtonWeekAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
            }
        }

        /// <summary>
        /// Mirrors the weekly handler: a single click loads the pair and the row's date key into
        /// the editors and records the cell, and a double click on a pair switches to modify.
        /// </summary>
        private void gridViewExpect_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Clicks == 1)
            {
                timeEditExpectTime.EditValue = "00:00:00";
                textEditExpectValue.Text = "";
                comboBoxEditDateType.Enabled = true;
                panelControlDate.Enabled = true;
                panelControlDateRange.Enabled = true;
                panelControlWeekNDay.Enabled = true;
                if (e.Column.GetCaption().IndexOf(ObjHelper.Localize("时值对")) >= 0)
                {
                    string[] week = e.CellValue.ToString().Split(' ');
                    if (week.Length >= 2)
                    {
                        timeEditExpectTime.EditValue = week[0].Trim();
                        textEditExpectValue.Text = week[1].Trim();
                    }
                }

                // The row's date key picks the date type and thus the visible panel: text
                // containing the localized months word after its first character is a pattern,
                // text containing '~' is a range, and anything else is a single date.
                DataRow dr = ((gridViewExpect.GetRow(e.RowHandle) as DataRowView).Row);
                string strDate = dr[ObjHelper.Localize("周期")].ToString();
                if (strDate.IndexOf(LanguageHelper.Globalization("months")) > 0)
                {
                    comboBoxEditDateType.SelectedIndex = 2;
                    // Splitting on the localized months and days words yields the month, day and
                    // weekday parts of a key built as month + months + day + days + weekday; a "*"
                    // part is shown as the localized Any.
                    string[] week = strDate.Split(new string[] { LanguageHelper.Globalization("months"), LanguageHelper.Globalization("days") }, StringSplitOptions.RemoveEmptyEntries);
                    if (week.Length == 3)
                    {
                        comboBoxEditExp3Month.EditValue = (week[0] == "*") ? LanguageHelper.Globalization("Any") : week[0];
                        comboBoxEditExp2Day.EditValue = (week[1] == "*") ? LanguageHelper.Globalization("Any") : week[1];
                        if (strDate.IndexOf("Sun") > 0)
                        {
                            comboBoxEditExp3Week.EditValue = (week[2] == "*") ? LanguageHelper.Globalization("Any") : week[2] + "days";
                        }
                        else
                        {
                            comboBoxEditExp3Week.EditValue = (week[2] == "*") ? LanguageHelper.Globalization("Any") : week[2];
                        }
                    }
                }
                else if (strDate.IndexOf('~') > 0)
                {
                    comboBoxEditDateType.SelectedIndex = 1;
                    string[] week = strDate.Split('~');
                    // The hidden DateEdits parse the range halves, and the parsed dates are then
                    // copied to the visible pickers.
                    dateEditExp2Start.EditValue = week[0];
                    dateEditExp2End.EditValue = week[1];
                    dateTime_exp_Start.Value = dateEditExp2Start.DateTime;
                    dateTime_exp_End.Value = dateEditExp2End.DateTime;
                }
                else
                {
                    comboBoxEditDateType.SelectedIndex = 0;
                    dateEditExp1Date.EditValue = strDate;
                    dateTime_exp_1.Value = dateEditExp1Date.DateTime;
                }
                mExpCellArgs = e;
                simpleButtonExpAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
            // Modify mode needs a non-empty pair cell and disables the date controls, so the pair
            // stays under its own date key.
            if (e.Clicks >= 2 && e.Column.GetCaption().IndexOf(ObjHelper.Localize("时值对")) >= 0 && !string.IsNullOrEmpty(e.CellValue.ToString()))
            {
                comboBoxEditDateType.Enabled = false;
                panelControlDate.Enabled = false;
                panelControlDateRange.Enabled = false;
                panelControlWeekNDay.Enabled = false;
                simpleButtonExpAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
            }
        }

        /// <summary>
        /// ShowingEditor leaves only the priority column editable. An unsigned value from 1 to 16
        /// replaces index 1 of the row's entry, and anything else is dropped by the rebuild that
        /// follows. The view is read-only while the grid is rebuilt and editable again afterwards.
        /// </summary>
        private void gridViewExpect_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string data = e.Value.ToString().Trim();
            if (!string.IsNullOrEmpty(data) && LibHelper.IsUnsign(data))
            {
                uint priority = Convert.ToUInt32(data);
                if (priority > 0 && priority <= 16 && e.RowHandle >= 0 && e.RowHandle < mLstExpect.Count)
                    mLstExpect[e.RowHandle][1] = priority.ToString();
            }

            gridViewExpect.OptionsBehavior.ReadOnly = true;
            RefreshExpect();
            gridViewExpect.OptionsBehavior.ReadOnly = false;
        }

        /// <summary>
        /// Removes the selected reference and then selects the first one left.
        /// </summary>
        private void simpleButtonObjDel_Click(object sender, EventArgs e)
        {
            if (comboBoxEditRefer.SelectedIndex >= 0)
                comboBoxEditRefer.Properties.Items.RemoveAt(comboBoxEditRefer.SelectedIndex);
            comboBoxEditRefer.SelectedIndex = 0;
        }

        /// <summary>
        /// Accepts a dragged NavBarItemLink, whose item Tag holds the object id, or a TreeListNode,
        /// whose 名称 column holds a name that is looked up to get an id. The reference is added as
        /// soon as the drag enters; a name already in the list, or an object whose type does not
        /// match the first reference by ObjHelper.sameObjType, is rejected.
        /// </summary>
        private void comboBoxEditRefer_DragEnter(object sender, DragEventArgs e)
        {
            DevExpress.XtraNavBar.NavBarItemLink navLink = e.Data.GetData(
                typeof(DevExpress.XtraNavBar.NavBarItemLink)) as DevExpress.XtraNavBar.NavBarItemLink;
            DevExpress.XtraTreeList.Nodes.TreeListNode node =
                (DevExpress.XtraTreeList.Nodes.TreeListNode)e.Data.GetData(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode));
            if (navLink == null && node == null) return;
            uint id = (navLink == null) ? ObjMgr.GetInstance().GetIdByName((node[ObjHelper.Localize("名称")]).ToString(), ObjHelper.OBJECT_TYPE.OT_UNKNOWN, false) :
                Convert.ToUInt32(((DevExpress.XtraNavBar.NavElement)navLink.Item).Tag.ToString());
            string name = ObjMgr.GetInstance().GetNameById(id, true);

            foreach (object t in comboBoxEditRefer.Properties.Items)
            {
                if (t.ToString() == name)
                    return;
            }

            ObjHelper.OBJECT_TYPE objtype = ObjHelper.GetObjType(id);
            if (comboBoxEditRefer.Properties.Items.Count > 0)
            {
                string[] str = comboBoxEditRefer.Properties.Items[0].ToString().Split('/');
                uint referId = ObjMgr.GetInstance().GetIdByName(str[0], ObjHelper.OBJECT_TYPE.OT_UNKNOWN, false);
                if (!ObjHelper.sameObjType(ObjHelper.GetObjType(referId), objtype))
                {
                    LogHelper.Error(typeof(SchEdit),"Reference list cannot contain objects of different types!","");
                    return;
                }
            }

            comboBoxEditRefer.Properties.Items.Add(name);
            comboBoxEditRefer.EditValue = name;
            e.Effect = DragDropEffects.Move;
        }

        private void gridViewExpect_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the editor on every column except the one captioned 写优先级, so cell edits
            // reach CellValueChanged only for priorities.
            GridColumn column = gridViewExpect.FocusedColumn;
            if (column != null && column.GetCaption() != ObjHelper.Localize("写优先级"))
                e.Cancel = true;
        }

        /// <summary>
        /// Shows only the panel at the selected index (0 single date, 1 range, 2 pattern); with
        /// index -1 all three are hidden.
        /// </summary>
        private void comboBoxEditDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.PanelControl[] panel = new DevExpress.XtraEditors.PanelControl[] { this.panelControlDate, this.panelControlDateRange, this.panelControlWeekNDay};
            for (int i = 0; i < panel.Length; i++)
            {
                panel[i].Visible = (i == comboBoxEditDateType.SelectedIndex);
            }
        }

        /// <summary>
        /// DayOfWeek counts Sunday as 0; adding 6 and taking mod 7 makes Monday 0 and Sunday 6, so
        /// Wednesday (3) gives 2.
        /// </summary>
        private void dateEditExp1Date_DateTimeChanged(object sender, EventArgs e)
        {
            comboBoxEditExp1Week.SelectedIndex = ((int)dateEditExp1Date.DateTime.DayOfWeek + 7 - 1) % 7;
        }

        /// <summary>
        /// Closes the hosting dock panel without saving anything.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel dockpane = (base.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
            dockpane.Close(); 
        }

        /// <summary>
        /// The picker is the visible input, so its value is copied to the hidden DateEdit, and the
        /// weekday is shown with the same Monday-first mapping.
        /// </summary>
        private void dateTime_exp_1_ValueChanged(object sender, EventArgs e)
        {
            dateEditExp1Date.DateTime = dateTime_exp_1.Value;
            comboBoxEditExp1Week.SelectedIndex = ((int)dateEditExp1Date.DateTime.DayOfWeek + 7 - 1) % 7;
        }
    }
}
