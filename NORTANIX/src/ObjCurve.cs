/*
 * Plots the values of objects dragged from a tree onto the combo box as chart lines against
 * seconds elapsed since mStartSecs. The drag handler checks the node, stores "name/objid" under
 * its device id in dicObjs, adds a "name/devid" combo entry and a series named after the object,
 * and on the first object stamps mStartSecs and starts bgWorker. The worker loops while
 * bgWorker_CanContinueRun is set. Each pass copies dicObjs on the UI thread, asks DevMgr for each
 * device's values, converts them to doubles and adds the points back on the UI thread. The buttons
 * set axis ranges, delete or recolour an entry, pause, restart the clock or reset everything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using SYLETIX;
using ALSADEX;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.Utils;
using System.Threading;
using System.Globalization;
using CALTATIA;

namespace NORTANIX
{
    /// <summary>
    /// Panel that samples the present values of dropped objects and plots each as a line, with X in
    /// seconds since mStartSecs.
    /// </summary>
    public class ObjCurve : MyXtraUserControl
    {
        public const string caption = "Object change trend (Debug)";
        /// <summary>
        /// Zero means sampling has not started; the first accepted drop sets it and starts the
        /// worker.
        /// </summary>
        int mStartSecs = 0;//开始计算控件时间

        /// <summary>
        /// Keyed by device id; each entry is "name/objid", which the worker splits back apart.
        /// </summary>
        Dictionary<uint, List<string>> dicObjs = new Dictionary<uint, List<string>>();

        public ObjCurve()
        {
            // This must come first: the lines below read the diagram and text boxes built there,
            // and the cast to XYDiagram depends on the diagram set there.
            InitializeComponent();

            XYDiagram xy = chartControlData.Diagram as XYDiagram;
            // Seed the range boxes from the axis ranges set in the designer.
            textEditSRX.Text = xy.AxisX.VisualRange.MaxValue.ToString();
            textEditWRX.Text = xy.AxisX.WholeRange.MaxValue.ToString();
            textEditSMinY.Text = xy.AxisY.VisualRange.MinValue.ToString();
            textEditSMaxY.Text = xy.AxisY.VisualRange.MaxValue.ToString();
            textEditWMinY.Text = xy.AxisY.WholeRange.MinValue.ToString();
            textEditWMaxY.Text = xy.AxisY.WholeRange.MaxValue.ToString();

            // DoWork is attached here, not in the designer. RunWorkerAsync is called only from the
            // drag handler and the pause/start button, and the loop ends when
            // bgWorker_CanContinueRun is false.
            bgWorker.WorkerSupportsCancellation = true;
            bgWorker.DoWork += BgWorker_DoWork;
        }

        private void simpleButtonSetXS_Click(object sender, EventArgs e)
        {
            // IsUnsign rejects negative or non-numeric width text, so the axis is left unchanged
            // and only a log entry is written.
            if (!LibHelper.IsUnsign(textEditSRX.Text))
            {
                LogHelper.Error(typeof(ObjCurve), "The format is incorrect, please check", "");
                return;
            }

            try
            {
                XYDiagram xy = chartControlData.Diagram as XYDiagram;
                // mStartSecs is zero until the first object is added, so before that nowsec is the
                // raw timestamp and not an elapsed time.
                int nowsec = LibHelper.Timestamp() - mStartSecs;
                // Convert.ToInt32 throws on text above the int range even when IsUnsign accepts
                // it, and the catch below logs that. Odd widths lose a second to integer division:
                // 601 gives 300 on each side.
                int xdiff = Convert.ToInt32(textEditSRX.Text);
                // Centres the visible window on the current elapsed time, e.g. width 600 at 1000 s
                // gives 700 to 1300.
                xy.AxisX.VisualRange.MinValue = nowsec - xdiff / 2;
                xy.AxisX.VisualRange.MaxValue = nowsec + xdiff / 2;
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(ObjCurve), ex, "", "Error");
            }
        }

        private void simpleButtonSetXW_Click(object sender, EventArgs e)
        {
            if (!LibHelper.IsUnsign(textEditWRX.Text))
            {
                LogHelper.Error(typeof(ObjCurve), "The format is incorrect, please check", "");
                return;
            }

            try
            {
                XYDiagram xy = chartControlData.Diagram as XYDiagram;
                // The whole X range always starts at 0, the moment sampling started.
                xy.AxisX.WholeRange.MinValue = 0;
                // The worker skips points whose elapsed time is above this maximum, so this value
                // also caps how long new samples keep appearing.
                xy.AxisX.WholeRange.MaxValue = Convert.ToInt32(textEditWRX.Text);

            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(ObjCurve), ex, "", "Error");
            }
        }

        private void simpleButtonSetYS_Click(object sender, EventArgs e)
        {
            // IsInt is checked instead of IsUnsign, so negative Y bounds are accepted.
            if (!LibHelper.IsInt(textEditSMinY.Text) || !LibHelper.IsInt(textEditSMaxY.Text))
            {
                LogHelper.Error(typeof(ObjCurve), "The format is incorrect, please check", "");
                return;
            }
            try
            {
                XYDiagram xy = chartControlData.Diagram as XYDiagram;
                // Only the primary Y axis changes; binary objects drawn on the secondary axis keep
                // its designer range of 0 to 10.
                xy.AxisY.VisualRange.SetMinMaxValues(Convert.ToInt32(textEditSMinY.Text), Convert.ToInt32(textEditSMaxY.Text));
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(ObjCurve), ex, "", "Error");
            }
        }

        private void simpleButtonSetYW_Click(object sender, EventArgs e)
        {
            if (!LibHelper.IsInt(textEditWMinY.Text) || !LibHelper.IsInt(textEditWMaxY.Text))
            {
                LogHelper.Error(typeof(ObjCurve), "The format is incorrect, please check", "");
                return;
            }
            try
            {
                XYDiagram xy = chartControlData.Diagram as XYDiagram;
                // As with the visible range, only the primary axis is set; the whole range bounds
                // how far Y can be scrolled or zoomed.
                xy.AxisY.WholeRange.SetMinMaxValues(Convert.ToInt32(textEditWMinY.Text), Convert.ToInt32(textEditWMaxY.Text));
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(ObjCurve), ex, "", "Error");
            }
        }

        private void comboBoxEditObjList_DragEnter(object sender, DragEventArgs e)
        {
            // Registration happens on DragEnter, the only drag event wired for the combo box, so
            // an object is added as soon as a node is dragged over it. Data that is not a tree
            // node is ignored, and so are nodes with children.
            DevExpress.XtraTreeList.Nodes.TreeListNode node = e.Data.GetData(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode)) as DevExpress.XtraTreeList.Nodes.TreeListNode;
            if (node == null || node.HasChildren)
                return;

            // Tree columns 3, 4 and 1 hold device id, object id and name.
            uint devid = Convert.ToUInt32(node.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_DEVID).Trim());
            uint objid = Convert.ToUInt32(node.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_OBJID).Trim());
            string objname = node.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_OBJNAME).Trim();
            // OBJ_AA, OBJ_AV and OBJ_C types are refused with a message box before anything is
            // recorded.
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(objid);
            if (type == ObjHelper.OBJECT_TYPE.OBJ_AA ||
                type == ObjHelper.OBJECT_TYPE.OBJ_AV ||
                type == ObjHelper.OBJECT_TYPE.OBJ_C)
            {
                AlnoTor.Show("Incompatible object!", "System Prompt", MessageBoxButtons.OK);
                return;
            }

            // The combo list is checked for the same name and device first, because ObjectAdd only
            // compares the name with the object id.
            foreach (var item in comboBoxEditObjList.Properties.Items)
            {
                // List entries are "name/devid", while dicObjs entries are "name/objid".
                if (item.ToString() == objname + "/" + devid) return;
            }

            // When ObjectAdd returns false, for an empty name or a repeated name/objid, the list,
            // series and clock updates are skipped, but the code still reaches the Effect line
            // below.
            if (ObjectAdd(devid, objid, objname))
            {
                string the = objname + "/" + devid;
                comboBoxEditObjList.Properties.Items.Add(the);
                comboBoxEditObjList.EditValue = the;
                if (comboBoxEditObjList.Properties.Items.Count > 0)
                {
                    Series series = null;
                    // The first object takes over the designer's series; later ones get a new
                    // series. Series are looked up by object name.
                    if (comboBoxEditObjList.Properties.Items.Count > 1)
                    {
                        series = new Series(objname, ViewType.Line);
                        chartControlData.Series.Add(series);
                    }
                    else
                    {
                        series = chartControlData.Series[0];
                        chartControlData.Series[0].Name = objname;
                    }
                    if (series != null)
                    {
                        // Types 3 to 5 are drawn against the secondary Y axis (0 to 10 in the
                        // designer); all others use the primary axis (0 to 100).
                        LineSeriesView lineView = series.View as LineSeriesView;
                        XYDiagram xy = chartControlData.Diagram as XYDiagram;

                        ((XYDiagramSeriesViewBase)lineView).AxisY = type >= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT && type <= ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE ? xy.SecondaryAxesY[0] : xy.AxisY;
                    }
                    //field timestamp
                    if (mStartSecs == 0)
                    {
                        // Only the first accepted object starts the clock and the worker; Restart
                        // and Reset change it later.
                        mStartSecs = LibHelper.Timestamp();
                        // RunWorkerAsync throws while the worker is busy, so it is called only
                        // after the previous loop has ended.
                        if (!bgWorker.IsBusy) bgWorker.RunWorkerAsync();
                    }
                }
            }

            // Early returns leave Effect unchanged, so rejected or duplicate nodes are not
            // accepted as a drop.
            e.Effect = DragDropEffects.Move;
        }

        private void simpleButtonObjDel_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after Reset clears the
            // list, and then nothing is removed.
            if (comboBoxEditObjList.SelectedIndex >= 0)
            {
                // The list text is "name/devid", so punit[1] is the device id.
                string[] punit = comboBoxEditObjList.Text.Split('/');
                if (punit.Length >= 2)
                {
                    // ObjectDel matches by name only, so punit[0] is enough; the device id only
                    // picks which dicObjs list is searched.
                    ObjectDel(Convert.ToUInt32(punit[1]), punit[0]);

                    // The last remaining series is blanked, not removed, so the next drop can
                    // reuse Series[0].
                    if (comboBoxEditObjList.Properties.Items.Count > 1)
                    {
                        chartControlData.Series.Remove(chartControlData.Series[punit[0]]);
                    }
                    else
                    {
                        chartControlData.Series[0].Name = " ";
                        chartControlData.Series[0].Points.Clear();
                    }
                    // RemoveAt comes after the series step because the branch above counts the
                    // entry as still present.
                    comboBoxEditObjList.Properties.Items.RemoveAt(comboBoxEditObjList.SelectedIndex);
                }
            }

            // Index 0 is selected so the combo box shows the first remaining entry.
            comboBoxEditObjList.SelectedIndex = 0;
        }
        #region Background worker
        /// <summary>
        /// Cleared by Pause, Reset, an empty read or an error; the worker finishes its current pass
        /// and sleep before it sees the change.
        /// </summary>
        bool bgWorker_CanContinueRun;
        BackgroundWorker bgWorker = new BackgroundWorker();
        private void BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The flag is set at the start of every run, so a loop started after Pause or Reset
            // samples even though the flag was cleared.
            bgWorker_CanContinueRun = true;
            while (bgWorker_CanContinueRun)
            {
                try
                {
                    // Copies the dictionary and its lists on the UI thread, so objects added or
                    // removed there do not break this enumeration. A closed panel ends the worker
                    // quietly.
                    if (this.IsDisposed) return;
                    Dictionary<uint, List<string>> dic = (Dictionary<uint, List<string>>)this.Invoke((Func<object>)(() => dicObjs.ToDictionary(kv => kv.Key, kv => new List<string>(kv.Value))));
                    foreach (var item in dic)
                    {
                        uint devid = item.Key;
                        List<string> objnames = item.Value;
                        List<uint> objs = new List<uint>();
                        List<string> lstObjNames = new List<string>();
                        // Entries with no slash or a non-numeric id are skipped. lstObjNames and
                        // objs are filled together, so index i names the object whose id is
                        // objs[i].
                        foreach (string obj in objnames)
                        {
                            string[] jname = obj.Split('/');
                            if (jname.Length >= 2 && LibHelper.IsUnsign(jname[1]))
                            {
                                lstObjNames.Add(jname[0]);
                                objs.Add(Convert.ToUInt32(jname[1]));
                            }
                        }

                        if (objs.Count > 0)
                        {
                            // One request per device carries all of that device's object ids.
                            // dt[i] is plotted on the series for lstObjNames[i], so the reply must
                            // keep the order of the request.
                            string[] dt = DevMgr.GetInstance().GetPresvalue(devid, objs.ToArray());
                            // An empty read or a disposed control stops sampling for good and
                            // disables the panel.
                            if (dt.Length == 0 || this.IsDisposed)
                            {
                                bgWorker_CanContinueRun = this.Enabled = false;
                                return;
                            }

                            // One timestamp is used for every value read from this device in this
                            // pass.
                            int time = LibHelper.Timestamp() - mStartSecs;
                            for (int i = 0; i < dt.Length; i++)
                            {
                                // The localized "on" maps to 1, numeric text is parsed with commas
                                // turned into dots, and anything else plots as 0.
                                double dval = 0f;
                                if (dt[i] == LanguageHelper.Globalization("on")) dval = 1.0f;
                                else if (LibHelper.IsNumeric(dt[i])) dval = Convert.ToDouble(dt[i].Replace(',', '.'), CultureInfo.InvariantCulture);
                                // Invoke blocks until the UI thread runs the lambda, so it sees
                                // the current i; an asynchronous call could see a later value.
                                this.Invoke((Action)(() =>
                                {
                                    // The series is looked up by name on the UI thread; the null
                                    // check skips the point when no series has that name.
                                    Series series = chartControlData.Series[lstObjNames[i]];
                                    XYDiagram xy = chartControlData.Diagram as XYDiagram;
                                    // Points past the whole X range maximum are dropped instead of
                                    // stretching the axis.
                                    if (series != null && !(Convert.ToInt32(xy.AxisX.WholeRange.MaxValue) < time))
                                        chartControlData.Series[lstObjNames[i]].Points.Add(new SeriesPoint(time, dval));
                                }));
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any exception, including a failed Invoke after the panel closes, stops the
                    // loop after the sleep below.
                    bgWorker_CanContinueRun = false;
                    LogHelper.Error(typeof(ObjCurve), ex, "", "Error");
                }
                // Waits RFInterval seconds between passes, including after an error.
                Thread.Sleep(SysInfo.GetInstance().RFInterval * 1000);
            }
        }
        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Nothing happens when no entry is shown.
            if (string.IsNullOrEmpty(comboBoxEditObjList.Text)) return;
            string[] jname = comboBoxEditObjList.Text.Split('/');
            if (jname.Length == 0) return;
            // Series are named after the object, which is the text before the slash.
            Series series = chartControlData.Series[jname[0]];
            // The colour goes to the view of the series named by the selected entry.
            if (series != null) series.View.Color = colorPickEdit.Color;
        }

        /// <summary>
        /// Returns true only when this name/objid pair is new for the device; the device list is
        /// created on first use.
        /// </summary>
        bool ObjectAdd(uint devid, uint objid, string objname)
        {
            // An empty name is rejected before the device list is created, so no empty device
            // entry is added for it.
            if (string.IsNullOrEmpty(objname)) return false;
            List<string> objnames = dicObjs.ContainsKey(devid) ? dicObjs[devid] : new List<string>();
            if (!dicObjs.ContainsKey(devid)) dicObjs.Add(devid, objnames);
            // Example: name "T1" with object id 7 is stored as "T1/7"; adding the same pair again
            // returns false.
            string jname = objname + "/" + objid.ToString();
            if (!objnames.Contains(jname))
            {
                objnames.Add(jname);
                return true;
            }
            return false;
        }

        void ObjectDel(uint devid, string objname)
        {
            // Removes the first entry with a matching name, whatever its object id.
            if (!dicObjs.ContainsKey(devid) || string.IsNullOrEmpty(objname)) return;
            List<string> objnames = dicObjs[devid];
            foreach (string item in objnames)
            {
                string[] jname = item.Split('/');
                if (jname.Length > 0 && jname[0] == objname)
                {
                    // The break is required: the list changes here, so continuing the foreach
                    // would throw.
                    objnames.Remove(item);
                    // Empty device lists are dropped so the worker does not query that device.
                    if (objnames.Count <= 0) dicObjs.Remove(devid);
                    break;
                }
            }
        }

        private void splitContainerControl_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e)
        {
            // Collapsing the parameter panel shrinks the control by the splitter position (150)
            // and expanding grows it back, so the chart keeps its height.
            int nH = e.Collapsed ? this.Size.Height - splitContainerControl.SplitterPosition : this.Size.Height + splitContainerControl.SplitterPosition;
            this.Size = new System.Drawing.Size(this.Size.Width, nH);
        }

        private void simpleButtonHS_Click(object sender, EventArgs e)
        {
            // The pause state is held only in the localized button text.
            if (simpleButtonHS.Text == LanguageHelper.Globalization("Pause"))
            {
                bgWorker_CanContinueRun = false;
                simpleButtonHS.Text = LanguageHelper.Globalization("Start");
            }
            else
            {
                bgWorker_CanContinueRun = true;
                // If the paused loop is still sleeping, IsBusy is true. Setting the flag back to
                // true lets that loop carry on, and no second worker is started.
                if (!bgWorker.IsBusy) bgWorker.RunWorkerAsync();
                simpleButtonHS.Text = LanguageHelper.Globalization("Pause");
            }
        }

        private void simpleButtonRestart_Click(object sender, EventArgs e)
        {
            // Restart keeps the objects and series and only moves time zero and clears points.
            mStartSecs = LibHelper.Timestamp();
            foreach (Series item in chartControlData.Series)
            {
                item.Points.Clear();
            }
        }

        private void simpleButtonReset_Click(object sender, EventArgs e)
        {
            // Zero lets the next drop restart the clock and the worker.
            mStartSecs = 0;
            bgWorker_CanContinueRun = false;
            // Count is read once because the loop removes from the same collection. With 3 series
            // the loop runs twice, each time removing the last one, which leaves Series[0].
            var seriesCount = chartControlData.Series.Count;
            // Removes every series except the first, which the add and remove code expects to
            // keep.
            for (int i = 0; i < seriesCount - 1; i++)
            {
                chartControlData.Series.RemoveAt(chartControlData.Series.Count - 1);
            }
            dicObjs.Clear();
            comboBoxEditObjList.Properties.Items.Clear();
            comboBoxEditObjList.Text = "";
            // Series[0] gets a blank name, as after the last delete, and the drag handler renames
            // it for the next object.
            chartControlData.Series[0].Name = " ";
            chartControlData.Series[0].Points.Clear();
        }

        private void simpleButtonDefault_Click(object sender, EventArgs e)
        {
            // These match the designer defaults: 600 s visible, 86400 s whole, Y 0 to 100.
            textEditSRX.Text = "600";
            textEditWRX.Text = "86400";
            textEditWMinY.Text = textEditSMinY.Text = "0";
            textEditWMaxY.Text = textEditSMaxY.Text = "100";
            // The whole X range is applied before the visible X range, so the visible window is
            // set against the new whole range.
            simpleButtonSetXW_Click(simpleButtonSetXW, null);
            // The visible X window is centred on the current elapsed time, so Default gives 0 to
            // 600 only at time 300.
            simpleButtonSetXS_Click(simpleButtonSetXS, null);
            simpleButtonSetYW_Click(simpleButtonSetYW, null);
            simpleButtonSetYS_Click(simpleButtonSetYS, null);
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Panel2 holds the parameter group and is the fixed, collapsible panel. Its splitter
        /// position of 150 is what the collapse handler adds or subtracts.
        /// </summary>
        private SplitContainerControl splitContainerControl;
        private ChartControl chartControlData;
        private GroupControl groupControlParams;
        private System.Windows.Forms.GroupBox groupBoxY;
        private System.Windows.Forms.GroupBox groupBoxX;
        private SimpleButton simpleButtonSetXW;
        private SimpleButton simpleButtonSetXS;
        private TextEdit textEditWRX;
        private TextEdit textEditSRX;
        private SimpleButton simpleButtonSetYW;
        private SimpleButton simpleButtonSetYS;
        private TextEdit textEditWMaxY;
        private TextEdit textEditWMinY;
        private TextEdit textEditSMaxY;
        private TextEdit textEditSMinY;
        private LabelControl labelControlSeparator1;
        private LabelControl labelControlSeparator;
        private System.Windows.Forms.GroupBox groupBoxObjList;
        private ColorPickEdit colorPickEdit;
        private SimpleButton simpleButtonSetColor;
        private SimpleButton simpleButtonObjDel;
        private ComboBoxEdit comboBoxEditObjList;
        private System.Windows.Forms.GroupBox groupBoxOpt;
        private SimpleButton simpleButtonHS;
        private SimpleButton simpleButtonRestart;
        private SimpleButton simpleButtonReset;
        private SimpleButton simpleButtonDefault;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, with the chart in the top panel and the parameter group in the bottom
        /// panel. The X ranges are 0 to 600 visible and 0 to 86400 whole, Y runs 0 to 100, and a
        /// secondary Y axis runs 0 to 10. The designer series is bound to the secondary axis, which
        /// the drag handler overrides when it reuses that series. DragEnter is the only drag event
        /// wired for the combo box, and both the combo box and the control allow drops.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjCurve));
            XYDiagram xyDiagram1 = new XYDiagram();
            SecondaryAxisY secondaryAxisY1 = new SecondaryAxisY();
            Series series1 = new Series();
            LineSeriesView lineSeriesView1 = new LineSeriesView();
            this.splitContainerControl = new SplitContainerControl();
            this.chartControlData = new ChartControl();
            this.groupControlParams = new GroupControl();
            this.groupBoxOpt = new System.Windows.Forms.GroupBox();
            this.simpleButtonDefault = new SimpleButton();
            this.simpleButtonReset = new SimpleButton();
            this.simpleButtonHS = new SimpleButton();
            this.simpleButtonRestart = new SimpleButton();
            this.groupBoxObjList = new System.Windows.Forms.GroupBox();
            this.simpleButtonSetColor = new SimpleButton();
            this.simpleButtonObjDel = new SimpleButton();
            this.comboBoxEditObjList = new ComboBoxEdit();
            this.colorPickEdit = new ColorPickEdit();
            this.groupBoxY = new System.Windows.Forms.GroupBox();
            this.labelControlSeparator1 = new LabelControl();
            this.labelControlSeparator = new LabelControl();
            this.simpleButtonSetYW = new SimpleButton();
            this.simpleButtonSetYS = new SimpleButton();
            this.textEditWMaxY = new TextEdit();
            this.textEditWMinY = new TextEdit();
            this.textEditSMaxY = new TextEdit();
            this.textEditSMinY = new TextEdit();
            this.groupBoxX = new System.Windows.Forms.GroupBox();
            this.simpleButtonSetXW = new SimpleButton();
            this.simpleButtonSetXS = new SimpleButton();
            this.textEditWRX = new TextEdit();
            this.textEditSRX = new TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParams)).BeginInit();
            this.groupControlParams.SuspendLayout();
            this.groupBoxOpt.SuspendLayout();
            this.groupBoxObjList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditObjList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).BeginInit();
            this.groupBoxY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWMaxY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWMinY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSMaxY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSMinY.Properties)).BeginInit();
            this.groupBoxX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWRX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSRX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.CollapsePanel = SplitCollapsePanel.Panel2;
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.FixedPanel = SplitFixedPanel.Panel2;
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.IsSplitterFixed = true;
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.chartControlData);
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            this.splitContainerControl.Panel2.Controls.Add(this.groupControlParams);
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 150;
            this.splitContainerControl.SplitGroupPanelCollapsed += new SplitGroupPanelCollapsedEventHandler(this.splitContainerControl_SplitGroupPanelCollapsed);
            // 
            // chartControlData
            // 
            this.chartControlData.BackColor = System.Drawing.Color.Transparent;
            this.chartControlData.BorderOptions.Visibility = DefaultBoolean.False;
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.MinorCount = 1;
            xyDiagram1.AxisX.Visibility = DefaultBoolean.True;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.VisualRange.Auto = false;
            xyDiagram1.AxisX.VisualRange.MaxValueSerializable = "600";
            xyDiagram1.AxisX.VisualRange.MinValueSerializable = "0";
            xyDiagram1.AxisX.WholeRange.Auto = false;
            xyDiagram1.AxisX.WholeRange.MaxValueSerializable = "86400";
            xyDiagram1.AxisX.WholeRange.MinValueSerializable = "0";
            xyDiagram1.AxisY.MinorCount = 1;
            xyDiagram1.AxisY.Title.Alignment = System.Drawing.StringAlignment.Near;
            xyDiagram1.AxisY.Title.Position = AxisTitlePosition.Inside;
            xyDiagram1.AxisY.Title.Text = resources.GetString("resource.Text");
            xyDiagram1.AxisY.Title.Visibility = DefaultBoolean.True;
            xyDiagram1.AxisY.Visibility = DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisualRange.Auto = false;
            xyDiagram1.AxisY.VisualRange.MaxValueSerializable = "100";
            xyDiagram1.AxisY.VisualRange.MinValueSerializable = "0";
            xyDiagram1.AxisY.WholeRange.Auto = false;
            xyDiagram1.AxisY.WholeRange.MaxValueSerializable = "100";
            xyDiagram1.AxisY.WholeRange.MinValueSerializable = "0";
            xyDiagram1.DefaultPane.EnableAxisXScrolling = DefaultBoolean.True;
            xyDiagram1.DefaultPane.EnableAxisXZooming = DefaultBoolean.True;
            xyDiagram1.DefaultPane.EnableAxisYScrolling = DefaultBoolean.True;
            xyDiagram1.DefaultPane.EnableAxisYZooming = DefaultBoolean.True;
            xyDiagram1.EnableAxisXScrolling = true;
            xyDiagram1.EnableAxisXZooming = true;
            xyDiagram1.EnableAxisYScrolling = true;
            xyDiagram1.EnableAxisYZooming = true;
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Name = "Secondary AxisY 1";
            secondaryAxisY1.Title.Alignment = System.Drawing.StringAlignment.Near;
            secondaryAxisY1.Title.Position = AxisTitlePosition.Inside;
            secondaryAxisY1.Title.Text = resources.GetString("resource.Text1");
            secondaryAxisY1.Title.Visibility = DefaultBoolean.True;
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            secondaryAxisY1.VisualRange.Auto = false;
            secondaryAxisY1.VisualRange.MaxValueSerializable = "10";
            secondaryAxisY1.VisualRange.MinValueSerializable = "0";
            secondaryAxisY1.WholeRange.Auto = false;
            secondaryAxisY1.WholeRange.MaxValueSerializable = "10";
            secondaryAxisY1.WholeRange.MinValueSerializable = "0";
            xyDiagram1.SecondaryAxesY.AddRange(new SecondaryAxisY[] { secondaryAxisY1 });
            this.chartControlData.Diagram = xyDiagram1;
            resources.ApplyResources(this.chartControlData, "chartControlData");
            this.chartControlData.Legend.AlignmentHorizontal = ((LegendAlignmentHorizontal)(resources.GetObject("chartControlData.Legend.AlignmentHorizontal")));
            this.chartControlData.Legend.BackColor = System.Drawing.Color.Transparent;
            this.chartControlData.Legend.Border.Color = System.Drawing.Color.Transparent;
            this.chartControlData.Legend.Border.Visibility = DefaultBoolean.False;
            this.chartControlData.Legend.MarkerMode = LegendMarkerMode.Marker;
            this.chartControlData.Legend.MarkerSize = new System.Drawing.Size(24, 20);
            this.chartControlData.Legend.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chartControlData.Legend.Visibility = DefaultBoolean.True;
            this.chartControlData.Name = "chartControlData";
            series1.LabelsVisibility = DefaultBoolean.False;
            resources.ApplyResources(series1, "series1");
            lineSeriesView1.AxisYName = "Secondary AxisY 1";
            series1.View = lineSeriesView1;
            this.chartControlData.SeriesSerializable = new Series[] { series1 };
            // 
            // groupControlParams
            // 
            this.groupControlParams.Controls.Add(this.groupBoxOpt);
            this.groupControlParams.Controls.Add(this.groupBoxObjList);
            this.groupControlParams.Controls.Add(this.groupBoxY);
            this.groupControlParams.Controls.Add(this.groupBoxX);
            resources.ApplyResources(this.groupControlParams, "groupControlParams");
            this.groupControlParams.Name = "groupControlParams";
            // 
            // groupBoxOpt
            // 
            this.groupBoxOpt.Controls.Add(this.simpleButtonDefault);
            this.groupBoxOpt.Controls.Add(this.simpleButtonReset);
            this.groupBoxOpt.Controls.Add(this.simpleButtonHS);
            this.groupBoxOpt.Controls.Add(this.simpleButtonRestart);
            resources.ApplyResources(this.groupBoxOpt, "groupBoxOpt");
            this.groupBoxOpt.Name = "groupBoxOpt";
            this.groupBoxOpt.TabStop = false;
            // 
            // simpleButtonDefault
            // 
            this.simpleButtonDefault.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonDefault, "simpleButtonDefault");
            this.simpleButtonDefault.Name = "simpleButtonDefault";
            this.simpleButtonDefault.Click += new System.EventHandler(this.simpleButtonDefault_Click);
            // 
            // simpleButtonReset
            // 
            this.simpleButtonReset.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonReset, "simpleButtonReset");
            this.simpleButtonReset.Name = "simpleButtonReset";
            this.simpleButtonReset.Click += new System.EventHandler(this.simpleButtonReset_Click);
            // 
            // simpleButtonHS
            // 
            this.simpleButtonHS.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonHS, "simpleButtonHS");
            this.simpleButtonHS.Name = "simpleButtonHS";
            this.simpleButtonHS.Click += new System.EventHandler(this.simpleButtonHS_Click);
            // 
            // simpleButtonRestart
            // 
            this.simpleButtonRestart.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonRestart, "simpleButtonRestart");
            this.simpleButtonRestart.Name = "simpleButtonRestart";
            this.simpleButtonRestart.Click += new System.EventHandler(this.simpleButtonRestart_Click);
            // 
            // groupBoxObjList
            // 
            this.groupBoxObjList.Controls.Add(this.simpleButtonSetColor);
            this.groupBoxObjList.Controls.Add(this.simpleButtonObjDel);
            this.groupBoxObjList.Controls.Add(this.comboBoxEditObjList);
            this.groupBoxObjList.Controls.Add(this.colorPickEdit);
            resources.ApplyResources(this.groupBoxObjList, "groupBoxObjList");
            this.groupBoxObjList.Name = "groupBoxObjList";
            this.groupBoxObjList.TabStop = false;
            // 
            // simpleButtonSetColor
            // 
            resources.ApplyResources(this.simpleButtonSetColor, "simpleButtonSetColor");
            this.simpleButtonSetColor.Name = "simpleButtonSetColor";
            this.simpleButtonSetColor.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButtonObjDel
            // 
            this.simpleButtonObjDel.AllowFocus = false;
            resources.ApplyResources(this.simpleButtonObjDel, "simpleButtonObjDel");
            this.simpleButtonObjDel.Name = "simpleButtonObjDel";
            this.simpleButtonObjDel.Click += new System.EventHandler(this.simpleButtonObjDel_Click);
            // 
            // comboBoxEditObjList
            // 
            this.comboBoxEditObjList.AllowDrop = true;
            resources.ApplyResources(this.comboBoxEditObjList, "comboBoxEditObjList");
            this.comboBoxEditObjList.Name = "comboBoxEditObjList";
            this.comboBoxEditObjList.Properties.AllowFocused = false;
            this.comboBoxEditObjList.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditObjList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditObjList.Properties.Buttons"))))});
            this.comboBoxEditObjList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditObjList.DragEnter += new System.Windows.Forms.DragEventHandler(this.comboBoxEditObjList_DragEnter);
            // 
            // colorPickEdit
            // 
            resources.ApplyResources(this.colorPickEdit, "colorPickEdit");
            this.colorPickEdit.Name = "colorPickEdit";
            this.colorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.colorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorPickEdit.Properties.Buttons"))))});
            // 
            // groupBoxY
            // 
            this.groupBoxY.Controls.Add(this.labelControlSeparator1);
            this.groupBoxY.Controls.Add(this.labelControlSeparator);
            this.groupBoxY.Controls.Add(this.simpleButtonSetYW);
            this.groupBoxY.Controls.Add(this.simpleButtonSetYS);
            this.groupBoxY.Controls.Add(this.textEditWMaxY);
            this.groupBoxY.Controls.Add(this.textEditWMinY);
            this.groupBoxY.Controls.Add(this.textEditSMaxY);
            this.groupBoxY.Controls.Add(this.textEditSMinY);
            resources.ApplyResources(this.groupBoxY, "groupBoxY");
            this.groupBoxY.Name = "groupBoxY";
            this.groupBoxY.TabStop = false;
            // 
            // labelControlSeparator1
            // 
            resources.ApplyResources(this.labelControlSeparator1, "labelControlSeparator1");
            this.labelControlSeparator1.Name = "labelControlSeparator1";
            // 
            // labelControlSeparator
            // 
            resources.ApplyResources(this.labelControlSeparator, "labelControlSeparator");
            this.labelControlSeparator.Name = "labelControlSeparator";
            // 
            // simpleButtonSetYW
            // 
            resources.ApplyResources(this.simpleButtonSetYW, "simpleButtonSetYW");
            this.simpleButtonSetYW.Name = "simpleButtonSetYW";
            this.simpleButtonSetYW.Click += new System.EventHandler(this.simpleButtonSetYW_Click);
            // 
            // simpleButtonSetYS
            // 
            resources.ApplyResources(this.simpleButtonSetYS, "simpleButtonSetYS");
            this.simpleButtonSetYS.Name = "simpleButtonSetYS";
            this.simpleButtonSetYS.Click += new System.EventHandler(this.simpleButtonSetYS_Click);
            // 
            // textEditWMaxY
            // 
            resources.ApplyResources(this.textEditWMaxY, "textEditWMaxY");
            this.textEditWMaxY.Name = "textEditWMaxY";
            this.textEditWMaxY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditWMinY
            // 
            resources.ApplyResources(this.textEditWMinY, "textEditWMinY");
            this.textEditWMinY.Name = "textEditWMinY";
            this.textEditWMinY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditSMaxY
            // 
            resources.ApplyResources(this.textEditSMaxY, "textEditSMaxY");
            this.textEditSMaxY.Name = "textEditSMaxY";
            this.textEditSMaxY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditSMinY
            // 
            resources.ApplyResources(this.textEditSMinY, "textEditSMinY");
            this.textEditSMinY.Name = "textEditSMinY";
            this.textEditSMinY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // groupBoxX
            // 
            this.groupBoxX.Controls.Add(this.simpleButtonSetXW);
            this.groupBoxX.Controls.Add(this.simpleButtonSetXS);
            this.groupBoxX.Controls.Add(this.textEditWRX);
            this.groupBoxX.Controls.Add(this.textEditSRX);
            resources.ApplyResources(this.groupBoxX, "groupBoxX");
            this.groupBoxX.Name = "groupBoxX";
            this.groupBoxX.TabStop = false;
            // 
            // simpleButtonSetXW
            // 
            resources.ApplyResources(this.simpleButtonSetXW, "simpleButtonSetXW");
            this.simpleButtonSetXW.Name = "simpleButtonSetXW";
            this.simpleButtonSetXW.Click += new System.EventHandler(this.simpleButtonSetXW_Click);
            // 
            // simpleButtonSetXS
            // 
            resources.ApplyResources(this.simpleButtonSetXS, "simpleButtonSetXS");
            this.simpleButtonSetXS.Name = "simpleButtonSetXS";
            this.simpleButtonSetXS.Click += new System.EventHandler(this.simpleButtonSetXS_Click);
            // 
            // textEditWRX
            // 
            resources.ApplyResources(this.textEditWRX, "textEditWRX");
            this.textEditWRX.Name = "textEditWRX";
            this.textEditWRX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditSRX
            // 
            resources.ApplyResources(this.textEditSRX, "textEditSRX");
            this.textEditSRX.Name = "textEditSRX";
            this.textEditSRX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // ObjCurve
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "ObjCurve";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParams)).EndInit();
            this.groupControlParams.ResumeLayout(false);
            this.groupBoxOpt.ResumeLayout(false);
            this.groupBoxObjList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditObjList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).EndInit();
            this.groupBoxY.ResumeLayout(false);
            this.groupBoxY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWMaxY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWMinY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSMaxY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSMinY.Properties)).EndInit();
            this.groupBoxX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditWRX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSRX.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
