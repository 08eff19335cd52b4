/*
 * Compares two configuration data sets and colours their differences; each side is picked with a
 * file dialog or by dragging a level-1 project tree node. Every source change or mode change leads
 * to ResetDbCompare, which loads both sets (from a SQLite database or from DDC bytes), classifies
 * each table into dicTabType and fills the header grid. Clicking a header row then fills the left
 * and right grids, either with per-column classifications (mode 0) or with the raw tables (mode
 * 1). The RowStyle and RowCellStyle handlers read the same dictionaries and grid sources to choose
 * background colours, so they depend on grid rows staying in dictionary order.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using PELNOZA;
using SYLETIX;
using DevExpress.XtraEditors;
using ALSADEX;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace NORTANIX
{
    public partial class DBCmp : MyXtraUserControl
    {
        /// <summary>
        /// Public title constant for this control; nothing in this class reads it.
        /// </summary>
        public const string caption = "Config Comparation";

        //存储数据集
        DataSet mDSet1, mDSet2;
        /// <summary>
        /// Classification used both for whole tables (dicTabType) and for single columns
        /// (dicLeftType, dicRightType); Same rows keep the default look, and the other three values
        /// map to colours in type2Color.
        /// </summary>
        enum CmpType
        {
            CmpType_OnlySet1,
            CmpType_OnlySet2,
            CmpType_Same,
            CmpType_Diff
        }

        //存储数据集比较差异的头信息
        Dictionary<string, CmpType> dicTabType = new Dictionary<string, CmpType>();

        //左列与右列信息
        Dictionary<string, CmpType> dicLeftType = new Dictionary<string, CmpType>();
        /// <summary>
        /// Left and right column classifications for the table last clicked in column mode; keys
        /// are column names in table order, so each grid row handle indexes the same position in
        /// Keys.
        /// </summary>
        Dictionary<string, CmpType> dicRightType = new Dictionary<string, CmpType>();

        public DBCmp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the file name is shown, while the full path goes into Tag, which ResetDbCompare
        /// reads to load the data set; nothing is compared until both sides have text.
        /// </summary>
        private void buttonEditLeft_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.RestoreDirectory = true;
                // The database and DDC suffixes are requested without a leading dot because they
                // are appended after "*.".
                openFileDialog.Filter = LanguageHelper.Globalization("Configure File(*.db;*.ddc)|*.") + SysInfo.GetInstance().GetDBSuffix(false) + ";*." + SysInfo.GetInstance().GetDDCSuffix(false);
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    buttonEditLeft.Text = System.IO.Path.GetFileName(openFileDialog.FileName);
                    buttonEditLeft.Tag = openFileDialog.FileName;

                    ResetDbCompare();
                }
            }
        }

        private void buttonEditRight_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Filter = LanguageHelper.Globalization("Configure File(*.db;*.ddc)|*.") + SysInfo.GetInstance().GetDBSuffix(false) + ";*." + SysInfo.GetInstance().GetDDCSuffix(false);
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    buttonEditRight.Text = System.IO.Path.GetFileName(openFileDialog.FileName);
                    buttonEditRight.Tag = openFileDialog.FileName;

                    ResetDbCompare();
                }
            }
        }

        /// <summary>
        /// The dropped configuration is taken as soon as the drag enters the editor.
        /// </summary>
        private void buttonEditLeft_DragEnter(object sender, DragEventArgs e)
        {
            NavBarItemLink link = e.Data.GetData(typeof(NavBarItemLink)) as NavBarItemLink;
            TreeListNode node = (TreeListNode)e.Data.GetData(typeof(TreeListNode));

            // Only level-1 nodes are accepted: the node's name column gives the configuration, and
            // its parent node's name column gives the project.
            if (node == null || node.Level != 1)
                return;
            string cfgName = node[ObjHelper.Localize("名称")].ToString();
            string proName = node.ParentNode[ObjHelper.Localize("名称")].ToString();
            if (!string.IsNullOrEmpty(proName))
            {
                // The project is opened before GetCfgFullPath builds the path from the project and
                // configuration names.
                SysInfo.GetInstance().OpenPro(proName);
                buttonEditLeft.Text = cfgName;
                buttonEditLeft.Tag = SysInfo.GetInstance().GetCfgFullPath(proName, cfgName);

                ResetDbCompare();
            }
        }

        private void buttonEditRight_DragEnter(object sender, DragEventArgs e)
        {
            NavBarItemLink link = e.Data.GetData(typeof(NavBarItemLink)) as NavBarItemLink;
            TreeListNode node = (TreeListNode)e.Data.GetData(typeof(TreeListNode));

            if (node == null || node.Level != 1)
                return;
            string cfgName = node[ObjHelper.Localize("名称")].ToString();
            string proName = node.ParentNode[ObjHelper.Localize("名称")].ToString();
            if (!string.IsNullOrEmpty(proName))
            {
                SysInfo.GetInstance().OpenPro(proName);
                buttonEditRight.Text = cfgName;
                buttonEditRight.Tag = SysInfo.GetInstance().GetCfgFullPath(proName, cfgName);

                ResetDbCompare();
            }
        }

        /// <summary>
        /// Switching mode passes false, so the loaded data sets are reused and only the
        /// classification and the views are rebuilt.
        /// </summary>
        private void radioGroupChoose_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetDbCompare(false);
        }

        /// <summary>
        /// Header row handles are used as positions into dicTabType.Keys, matching the order in
        /// which dicType2Table wrote the rows.
        /// </summary>
        private void gridViewHeader_RowClick(object sender, RowClickEventArgs e)
        {
            int index = radioGroupChoose.SelectedIndex;
            
            // Clearing the columns before assigning a new DataSource lets each grid build columns
            // for the new table instead of keeping those of the previous one.
            ResetShowViews();
            //根据列名来比较表
            if (index == 0)
            {
                string[] key_Array = dicTabType.Keys.ToArray();
                string key = key_Array[e.RowHandle];
                DataTable dt1 = mDSet1.Tables[key];
                DataTable dt2 = mDSet2.Tables[key];

                dicLeftType.Clear();
                dicRightType.Clear();
                //情况1,表存在在两个库中且字段相同
                if (dicTabType[key] == CmpType.CmpType_Same)
                {
                    // The two tables have equal column sets, so every column on both sides is
                    // marked Same.
                    foreach (DataColumn dc in dt1.Columns)
                        dicLeftType.Add(dc.ColumnName, CmpType.CmpType_Same);
                    foreach (DataColumn dc in dt2.Columns)
                        dicRightType.Add(dc.ColumnName, CmpType.CmpType_Same);
                }
                //情况2,表存在在两个库中但字段不同
                if (dicTabType[key] == CmpType.CmpType_Diff)
                {
                    // A column is Same when the other table has a column of that name; otherwise
                    // it exists only on its own side. For example, left (Id, Name, Age) against
                    // right (Id, Name, City) marks Age as OnlySet1 and City as OnlySet2.
                    foreach (DataColumn dc in dt1.Columns)
                        dicLeftType.Add(dc.ColumnName, dt2.Columns.Contains(dc.ColumnName) ? CmpType.CmpType_Same : CmpType.CmpType_OnlySet1);
                    foreach (DataColumn dc in dt2.Columns)
                        dicRightType.Add(dc.ColumnName, dt1.Columns.Contains(dc.ColumnName) ? CmpType.CmpType_Same : CmpType.CmpType_OnlySet2);
                }
                //情况3,表只存在在左库中
                if (dicTabType[key] == CmpType.CmpType_OnlySet1)
                {
                    // For a table on one side only, the other DataSet indexer yields null, so only
                    // that side is filled and the other grid gets an empty one-column table.
                    foreach (DataColumn dc in dt1.Columns)
                        dicLeftType.Add(dc.ColumnName, CmpType.CmpType_OnlySet1);
                }
                //情况4,表只存在在右库中
                if (dicTabType[key] == CmpType.CmpType_OnlySet2)
                {
                    foreach (DataColumn dc in dt2.Columns)
                        dicRightType.Add(dc.ColumnName, CmpType.CmpType_OnlySet2);
                }

                // The grids show only column names; the colours come from the RowStyle handlers
                // reading dicLeftType and dicRightType.
                gridControlLeft.DataSource = dicType2Table(dicLeftType, "Column Name");
                gridControlRight.DataSource = dicType2Table(dicRightType, "Column Name");
            }
            //根据数据来比较表
            if (index == 1)
            {
                string[] key_Array = dicTabType.Keys.ToArray();
                string key = key_Array[e.RowHandle];
                DataTable dt1 = mDSet1.Tables[key];
                DataTable dt2 = mDSet2.Tables[key];

                // Data mode shows the raw tables; a table absent from one side leaves that grid's
                // source null, which the cell style handlers check for.
                gridControlLeft.DataSource = dt1;
                gridControlRight.DataSource = dt2;

                CtrlMgr.gridColumnAdjust(gridControlLeft);
                CtrlMgr.gridColumnAdjust(gridControlRight);
            }
        }

        /// <summary>
        /// IsReLoad true rereads both files from their Tag paths, while false reuses the loaded
        /// sets unless either is missing. The method returns early until both sides are chosen and
        /// a mode is selected.
        /// </summary>
        void ResetDbCompare(bool IsReLoad = true)
        {
            //如果文件加载未完成
            if (string.IsNullOrEmpty(buttonEditLeft.Text) || string.IsNullOrEmpty(buttonEditRight.Text))
                return;
            if (radioGroupChoose.SelectedIndex < 0)
                return;
            //如果要求重新加载或者数据未加载
            if (IsReLoad || (mDSet1 == null || mDSet2 == null))
            {
                // Both sets are cleared before loading, so data from earlier files is never paired
                // with the new ones.
                mDSet1 = mDSet2 = null;

                string path1 = buttonEditLeft.Tag as string;
                // GetExtension returns the extension with its dot, so it is compared against the
                // dotted database suffix; any other extension is treated as a DDC file.
                if (System.IO.Path.GetExtension(path1) == SysInfo.GetInstance().GetDBSuffix(true))
                {
                    // SQLiteHelper is configured through a static connection string, so it is set
                    // just before reading all tables and reset to null right after.
                    SQLiteHelper.ConnectionString = path1;
                    mDSet1 = SQLiteHelper.GetAll2DataSet("");
                    SQLiteHelper.ConnectionString = null;
                }
                else
                {
                    // DDC files are read whole into a byte list, which CfgConvert turns into a
                    // DataSet.
                    CfgConvert cfgConvert = new CfgConvert();
                    mDSet1 = cfgConvert.DDC2Cfg(System.IO.File.ReadAllBytes(path1).ToList());
                }

                string path2 = buttonEditRight.Tag as string;
                if (System.IO.Path.GetExtension(path2) == SysInfo.GetInstance().GetDBSuffix(true))
                {
                    SQLiteHelper.ConnectionString = path2;
                    mDSet2 = SQLiteHelper.GetAll2DataSet("");
                    SQLiteHelper.ConnectionString = null;
                }
                else
                {
                    CfgConvert cfgConvert = new CfgConvert();
                    mDSet2 = cfgConvert.DDC2Cfg(System.IO.File.ReadAllBytes(path2).ToList());
                }
            }
            // If either loader returned null, the previous views are left as they were.
            if (mDSet1 == null || mDSet2 == null)
                return;

            //重置对比数据集
            dicTabType.Clear();
            int index = radioGroupChoose.SelectedIndex;
            //依靠列名对比
            if (index == 0)
                ResetDbColumn();
            //依靠数据对比
            if (index == 1)
                ResetDbAll();

            ResetAllViews();
            // The header grid is filled after the views are cleared, so its rows follow the
            // current enumeration order of dicTabType.
            gridControlHeader.DataSource = dicType2Table(dicTabType, gridColumnName.Caption);
        }

        /// <summary>
        /// Tables from the left set are added first, in their order, then tables found only on the
        /// right. For left {A, B} and right {B, C}: A is OnlySet1, B is Same or Diff by column
        /// comparison, and C is OnlySet2.
        /// </summary>
        private void ResetDbColumn()
        {
            //添加比较数据集差异信息
            foreach (DataTable tab1 in mDSet1.Tables)
            {
                if (mDSet2.Tables.Contains(tab1.TableName))
                {
                    DataTable tab2 = mDSet2.Tables[tab1.TableName];
                    dicTabType.Add(tab1.TableName, LibHelper.CompareDataTableColumn(tab1, tab2, false) ? CmpType.CmpType_Same : CmpType.CmpType_Diff);
                }
                else dicTabType.Add(tab1.TableName, CmpType.CmpType_OnlySet1);
            }
            foreach (DataTable tab2 in mDSet2.Tables)
            {
                if (!mDSet1.Tables.Contains(tab2.TableName))
                    dicTabType.Add(tab2.TableName, CmpType.CmpType_OnlySet2);
            }
        }

        private void ResetDbAll()
        {
            //添加比较数据集差异信息
            ResetDbColumn();

            //优化比较字段相同但是数据不同的表
            string[] key_Array = dicTabType.Keys.ToArray();
            // The loop runs over a snapshot of the keys because its body modifies dicTabType,
            // which would break a live enumeration.
            foreach (string key in key_Array)
            {
                if (dicTabType[key] == CmpType.CmpType_Same)
                {
                    DataTable tab1 = mDSet1.Tables[key];
                    DataTable tab2 = mDSet2.Tables[key];
                    if (!LibHelper.CompareDataTable(tab1, tab2, false))
                    {
                        // Tables with equal columns but differing data are reclassified as Diff;
                        // OnlySet entries and column-level Diff entries stay as they are.
                        dicTabType.Remove(key);
                        dicTabType.Add(key, CmpType.CmpType_Diff);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a one-column table of the dictionary keys for display. colName is only checked
        /// for emptiness, and the column itself is named by gridColumnName.Caption. A null
        /// dictionary or an empty name yields a table with no columns.
        /// </summary>
        DataTable dicType2Table(Dictionary<string, CmpType> dicType, string colName)
        {
            DataTable tab = new DataTable();
            if (dicType == null || string.IsNullOrEmpty(colName))
                return tab;

            tab.Columns.Add(gridColumnName.Caption);
            foreach (var v in dicType)
            {
                tab.Rows.Add(new object[] { v.Key });
            }

            return tab;
        }

        /// <summary>
        /// Negative row handles belong to special grid rows and are skipped; data rows map by
        /// position to dicTabType keys.
        /// </summary>
        private void gridViewHeader_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (dicTabType.Count <= 0)
                return;
            if (e.RowHandle < 0)
                return;
            string[] key_Array = dicTabType.Keys.ToArray();
            CmpType cmpType = dicTabType[key_Array[e.RowHandle]];
            if (cmpType != CmpType.CmpType_Same)
                e.Appearance.BackColor = type2Color(cmpType);

        }

        private void gridViewLeft_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            // In data mode the row colour is left to the RowCellStyle handlers, which colour
            // single cells.
            if (radioGroupChoose.SelectedIndex == 1)
                return;
            if (dicLeftType.Count <= 0)
                return;
            string[] key_Array = dicLeftType.Keys.ToArray();
            CmpType cmpType = dicLeftType[key_Array[e.RowHandle]];
            if (cmpType != CmpType.CmpType_Same)
                e.Appearance.BackColor = type2Color(cmpType);
        }

        private void gridViewRight_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            if (radioGroupChoose.SelectedIndex == 1)
                return;

            if (dicRightType.Count <= 0)
                return;
            string[] key_Array = dicRightType.Keys.ToArray();
            CmpType cmpType = dicRightType[key_Array[e.RowHandle]];
            if (cmpType != CmpType.CmpType_Same)
                e.Appearance.BackColor = type2Color(cmpType);
        }

        /// <summary>
        /// Data mode only: each left cell is compared, as strings, with the cell at the same row
        /// position and column name in the right grid's table.
        /// </summary>
        private void gridViewLeft_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            if (radioGroupChoose.SelectedIndex == 0)
                return;
            if (gridControlRight.DataSource == null)
                return;

            //如果右表没有此值为左侧照绿
            DataTable dt = (DataTable)gridControlRight.DataSource;
            // The cell turns light green when the right table has too few rows or lacks the
            // column. For example, 5 left rows against 3 right rows colour row handles 3 and 4
            // entirely green.
            if (dt.Rows.Count <= 0 || dt.Rows.Count <= e.RowHandle ||
                !dt.Columns.Contains(e.Column.FieldName))
            {
                e.Appearance.BackColor = type2Color(CmpType.CmpType_OnlySet1);
                return;
            }

            //如果右表有此值但不同为左侧照红
            if (e.CellValue.ToString() != dt.Rows[e.RowHandle][e.Column.FieldName].ToString())
            {
                // The cell turns light pink when both sides have it but the text differs; equal
                // cells keep the default colour.
                e.Appearance.BackColor = type2Color(CmpType.CmpType_Diff);
                return;
            }
        }

        /// <summary>
        /// Mirrors the left handler: right cells missing on the left turn light blue, and differing
        /// cells turn light pink.
        /// </summary>
        private void gridViewRight_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            if (radioGroupChoose.SelectedIndex == 0)
                return;
            if (gridControlLeft.DataSource == null)
                return;

            //如果左表没有此值为右侧照蓝
            DataTable dt = (DataTable)gridControlLeft.DataSource;
            if (dt.Rows.Count <= 0 || dt.Rows.Count <= e.RowHandle ||
                !dt.Columns.Contains(e.Column.FieldName))
            {
                e.Appearance.BackColor = type2Color(CmpType.CmpType_OnlySet2);
                return;
            }
            //如果左表有此值但不同为右侧照红
            if (e.CellValue.ToString() != dt.Rows[e.RowHandle][e.Column.FieldName].ToString())
            {
                e.Appearance.BackColor = type2Color(CmpType.CmpType_Diff);
                return;
            }
        }

        private Color type2Color(CmpType type)
        {
            switch (type)
            {
                case CmpType.CmpType_Diff: //表存在两库中，字段不同，用粉红色显示
                    return Color.LightPink;
                case CmpType.CmpType_OnlySet1://表或列只存在于左库，用浅绿色显示
                    return Color.LightGreen;
                case CmpType.CmpType_OnlySet2://表或列只存在于右库，用浅蓝色显示
                    return Color.LightBlue;
            }
            // Same, and any other value, falls back to white; the RowStyle handlers never pass
            // Same, so matching rows keep the grid's own colour.
            return Color.White;
        }

        /// <summary>
        /// Clears only the left and right grids, as each header click does.
        /// </summary>
        void ResetShowViews()
        {
            gridViewLeft.Columns.Clear();
            gridControlLeft.DataSource = null;
            gridViewRight.Columns.Clear();
            gridControlRight.DataSource = null;
        }

        /// <summary>
        /// Clears all three grids before ResetDbCompare refills the header.
        /// </summary>
        void ResetAllViews()
        {
            gridViewHeader.Columns.Clear();
            gridControlHeader.DataSource = null;
            ResetShowViews();
        }
    }
}
