using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PELNOZA;
using SYLETIX;
using ALSADEX;

namespace NORTANIX
{
    /// <summary>
    /// 配置文件(.db 或打包的 .ddc)的原始数据查看: 左侧表列表, 右侧选中表的内容
    /// </summary>
    public class DBEdit : MyXtraUserControl
    {
        private ListBoxControl listBoxControlTables;
        private GridControl gridControl;
        private GridView gridView;
        private DataSet DBSet;

        public DBEdit(string strPath)
        {
            InitializeComponent();
            if (string.IsNullOrEmpty(strPath) || !File.Exists(strPath))
                throw new ApplicationException(LanguageHelper.Globalization("Failed to read the file, please try again"));
            if (Path.GetExtension(strPath).Replace(".", "") == SysInfo.GetInstance().GetDDCSuffix(false))
            {
                DBSet = new CfgConvert().DDC2Cfg(File.ReadAllBytes(strPath).ToList<byte>());
            }
            else
            {
                // The helper reads the file named by the shared ConnectionString, which is put
                // back afterwards.
                string orgConn = SQLiteHelper.ConnectionString;
                SQLiteHelper.ConnectionString = strPath;
                try { DBSet = SQLiteHelper.GetAll2DataSet(""); }
                finally { SQLiteHelper.ConnectionString = orgConn; }
            }
            foreach (DataTable table in DBSet.Tables)
                listBoxControlTables.Items.Add(table.TableName);
            if (DBSet.Tables.Count > 0)
                listBoxControlTables.SelectedIndex = 0;
        }

        private void listBoxControlTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxControlTables.SelectedIndex < 0) return;
            gridView.Columns.Clear();
            gridControl.DataSource = null;
            gridControl.DataSource = DBSet.Tables[listBoxControlTables.SelectedIndex];
            gridView.BestFitColumns();
        }

        private void InitializeComponent()
        {
            listBoxControlTables = new ListBoxControl();
            gridControl = new GridControl();
            gridView = new GridView();
            SuspendLayout();
            listBoxControlTables.Dock = DockStyle.Left;
            listBoxControlTables.Width = 180;
            listBoxControlTables.SelectedIndexChanged += listBoxControlTables_SelectedIndexChanged;
            gridControl.Dock = DockStyle.Fill;
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowGroupPanel = false;
            Controls.Add(gridControl);
            Controls.Add(listBoxControlTables);
            Name = "DBEdit";
            Size = new System.Drawing.Size(800, 500);
            ResumeLayout(false);
        }
    }
}
