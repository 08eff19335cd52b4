/*
 * Loads a configuration file in one of two formats into a DataSet, lists its tables with their
 * sizes, shows one table at a time in a read-only grid, and writes the same data in the other
 * format beside the source. Choosing a file through the path editor's button fills DBSet and the
 * three path fields. The convert button reads that shared state, so it only does something after a
 * load that produced at least one table. The loaded file's suffix decides both how it is read and
 * which format is written. The database form is read and written through SQLiteHelper's static
 * ConnectionString, which is set only for the duration of each call.
 */
namespace NORTANIX
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using PELNOZA;
    using SYLETIX;
    using ALSADEX;
    using System.Collections.Generic;

    /// <summary>
    /// Panel that loads a configuration file as a DataSet, lists its tables and writes it back out
    /// in the other format beside the source.
    /// </summary>
    public class SqliteConvert : MyXtraUserControl
    {
        /// <summary>
        /// Null until a file with a recognised suffix is read; both the table list and the convert
        /// button depend on it.
        /// </summary>
        private DataSet DBSet = null;
        public const string caption = "Database Conversion";
        private IContainer components = null;
        private ButtonEdit buttonEditPath;
        private GridControl gridControl;
        private GridView gridView;
        private ListBoxControl listBoxControlTables;
        private SimpleButton simpleButtonConvert;
        private SplitContainerControl splitContainerControl;
        private SplitContainerControl splitContainerControl1;
        /// <summary>
        /// These three fields are set on each file pick and used to build the output path. For
        /// example, C:\cfg\site.xyz gives strPath "C:\cfg", strName "site" and strSuff "xyz".
        /// </summary>
        private string strName = "";
        private string strPath = "";
        private string strSuff = "";

        public SqliteConvert()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Cancelling the dialog leaves the previous file, tables and grid untouched; OK resets and
        /// reloads everything from the chosen file.
        /// </summary>
        private void buttonEditPath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The description text is localised, then both suffix patterns are appended, so a
            // single filter entry matches both formats.
            OpenFileDialog dialog = new OpenFileDialog
            {
                RestoreDirectory = true,
                Filter = LanguageHelper.Globalization("Configure File(*.db;*.ddc)|*.") + SysInfo.GetInstance().GetDBSuffix(false) + ";*." + SysInfo.GetInstance().GetDDCSuffix(false)
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.buttonEditPath.Text = dialog.FileName;
                // Cleared first so that a file with neither suffix leaves nothing loaded, and
                // Convert then refuses it.
                this.DBSet = null;
                this.listBoxControlTables.Items.Clear();
                this.strPath = Path.GetDirectoryName(this.buttonEditPath.Text);
                this.strName = Path.GetFileNameWithoutExtension(this.buttonEditPath.Text);
                // The extension is stored without its dot to match the false form of the suffix
                // getters, while the true form is appended to paths when writing.
                this.strSuff = Path.GetExtension(this.buttonEditPath.Text).Replace(".", "");
                if (this.strSuff == SysInfo.GetInstance().GetDBSuffix(false))
                {
                    // The helper takes its file from the shared ConnectionString, so it is set
                    // only around this read and then cleared.
                    SQLiteHelper.ConnectionString = dialog.FileName;
                    this.DBSet = SQLiteHelper.GetAll2DataSet("");
                    SQLiteHelper.ConnectionString = null;
                }
                if (this.strSuff == SysInfo.GetInstance().GetDDCSuffix(false))
                {
                    CfgConvert convert = new CfgConvert();
                    // The whole file is read into memory and handed over as a byte list.
                    this.DBSet = convert.DDC2Cfg(File.ReadAllBytes(dialog.FileName).ToList<byte>());
                }
                // Only a set with at least one table refreshes the list and grid; otherwise the
                // list stays empty and the grid keeps its previous source.
                if ((this.DBSet != null) && (this.DBSet.Tables.Count > 0))
                {
                    this.listBoxControlTables.Items.Clear();
                    foreach (DataTable table in this.DBSet.Tables)
                    {
                        // The "name (size)" form built here is what the double-click handler
                        // splits to recover the table name.
                        this.listBoxControlTables.Items.Add(table.TableName + " (" + LibHelper.HRFilesize(LibHelper.GetDataTableSize(table)) + ")");
                    }
                    // Columns and source are cleared before rebinding so columns of the previous
                    // table do not carry over.
                    this.gridView.Columns.Clear();
                    this.gridControl.DataSource = null;
                    // The first table is shown by default; BestFitColumns then sizes columns from
                    // at most five rows, the limit set in the designer.
                    this.gridControl.DataSource = this.DBSet.Tables[0];
                    this.gridView.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// Shows the double-clicked table in the grid. IndexFromPoint returns -1 for a click below
        /// the last item, and that click is ignored.
        /// </summary>
        private void listBoxControlTables_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int tableIndex = listBoxControlTables.IndexFromPoint(e.Location);
            if (tableIndex != -1)
            {
                // Items read "name (size)", so the text before the first '(' gives back the table
                // name.
                string tableName = listBoxControlTables.Items[tableIndex].ToString().Split('(')[0].Trim();
                if (!string.IsNullOrEmpty(tableName))
                {
                    gridView.Columns.Clear();
                    gridControl.DataSource = null;
                    // The table is looked up by name in the DataSet, and columns are not
                    // best-fitted here.
                    gridControl.DataSource = DBSet.Tables[tableName];
                }
            }
        }

        /// <summary>
        /// The branch depends on the suffix of the file that was loaded, not on the text now in the
        /// path editor.
        /// </summary>
        private void simpleButtonConvert_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.DBSet != null) && (this.DBSet.Tables.Count > 0))
                {
                    if (this.strSuff == SysInfo.GetInstance().GetDBSuffix(false))
                    {
                        // The output goes in the same folder with the same base name and the other
                        // format's suffix.
                        string fileName = this.strPath + @"\" + this.strName + SysInfo.GetInstance().GetDDCSuffix(true);
                        List<byte> content = new List<byte>();
                        CfgConvert convert = new CfgConvert();
                        content = convert.Cfg2DDC(this.strName, this.DBSet, null, false);
                        // File.WriteAllBytes replaces any file already at that path.
                        File.WriteAllBytes(fileName, content.ToArray());
                    }
                    else if (this.strSuff == SysInfo.GetInstance().GetDDCSuffix(false))
                    {
                        string fileName = this.strPath + @"\" + this.strName + SysInfo.GetInstance().GetDBSuffix(true);
                        // An earlier output at that path is removed before the data set is written
                        // to it.
                        if (File.Exists(fileName))
                            File.Delete(fileName);
                        // The helper writes to whatever ConnectionString holds, so it is pointed
                        // at the new path only for this call.
                        SQLiteHelper.ConnectionString = fileName;
                        SQLiteHelper.UpdateDataSet2DB(this.DBSet, null);
                        SQLiteHelper.ConnectionString = null;
                    }
                    // Reached only when the write finished without throwing.
                    AlnoTor.Show("Conversion successful!");
                }
                else
                    throw new ApplicationException(LanguageHelper.Globalization("Select the correct configuration file."));
            }
            catch (Exception exception)
            {
                // Every failure, including no loaded table, is only logged, and no message box is
                // shown.
                LogHelper.Error(typeof(SqliteConvert), exception, "", "Error");
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a vertical split with the path editor and convert button in a 60-pixel top panel.
        /// The lower panel holds a horizontal split with the table list in 150 pixels on the left
        /// and a non-editable grid on the right.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainerControl1 = new SplitContainerControl();
            simpleButtonConvert = new SimpleButton();
            buttonEditPath = new ButtonEdit();
            splitContainerControl = new SplitContainerControl();
            listBoxControlTables = new ListBoxControl();
            gridControl = new GridControl();
            gridView = new GridView();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            ((ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)buttonEditPath.Properties).BeginInit();
            ((ISupportInitialize)splitContainerControl).BeginInit();
            ((ISupportInitialize)splitContainerControl.Panel1).BeginInit();
            splitContainerControl.Panel1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl.Panel2).BeginInit();
            splitContainerControl.Panel2.SuspendLayout();
            splitContainerControl.SuspendLayout();
            ((ISupportInitialize)listBoxControlTables).BeginInit();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            base.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(simpleButtonConvert);
            splitContainerControl1.Panel1.Controls.Add(buttonEditPath);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(splitContainerControl);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(592, 572);
            splitContainerControl1.SplitterPosition = 60;
            splitContainerControl1.TabIndex = 18;
            // 
            // simpleButtonConvert
            // 
            simpleButtonConvert.AllowFocus = false;
            simpleButtonConvert.Location = new Point(483, 23);
            simpleButtonConvert.Name = "simpleButtonConvert";
            simpleButtonConvert.Size = new Size(55, 23);
            simpleButtonConvert.TabIndex = 19;
            simpleButtonConvert.Text = "转 换";
            simpleButtonConvert.Click += new EventHandler(simpleButtonConvert_Click);
            // 
            // buttonEditPath
            // 
            buttonEditPath.AllowDrop = true;
            buttonEditPath.Location = new Point(25, 24);
            buttonEditPath.Name = "buttonEditPath";
            buttonEditPath.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            buttonEditPath.Properties.Appearance.ForeColor = Color.Green;
            buttonEditPath.Properties.Appearance.Options.UseFont = true;
            buttonEditPath.Properties.Appearance.Options.UseForeColor = true;
            buttonEditPath.Properties.BorderStyle = BorderStyles.Simple;
            buttonEditPath.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            buttonEditPath.Size = new Size(432, 20);
            buttonEditPath.TabIndex = 18;
            buttonEditPath.ButtonClick += new ButtonPressedEventHandler(this.buttonEditPath_ButtonClick);
            // 
            // splitContainerControl
            // 
            splitContainerControl.CollapsePanel = SplitCollapsePanel.Panel1;
            splitContainerControl.Dock = DockStyle.Fill;
            splitContainerControl.Location = new Point(0, 0);
            splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            splitContainerControl.Panel1.Controls.Add(listBoxControlTables);
            splitContainerControl.Panel1.Text = "Panel1";
            // 
            // splitContainerControl.Panel2
            // 
            splitContainerControl.Panel2.Controls.Add(gridControl);
            splitContainerControl.Panel2.Text = "Panel2";
            splitContainerControl.Size = new Size(592, 502);
            splitContainerControl.SplitterPosition = 150;
            splitContainerControl.TabIndex = 1;
            splitContainerControl.Text = "splitContainerControl1";
            // 
            // listBoxControlTables
            // 
            listBoxControlTables.Dock = DockStyle.Fill;
            listBoxControlTables.Location = new Point(0, 0);
            listBoxControlTables.Name = "listBoxControlTables";
            listBoxControlTables.Size = new Size(150, 502);
            listBoxControlTables.TabIndex = 0;
            listBoxControlTables.MouseDoubleClick += new MouseEventHandler(listBoxControlTables_MouseDoubleClick);
            // 
            // gridControl
            // 
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new Point(0, 0);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new Size(432, 502);
            gridControl.TabIndex = 0;
            gridControl.ViewCollection.AddRange(new BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.IndicatorWidth = 0x2d;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.BestFitMaxRowCount = 5;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // SqliteConvert
            // 
            base.AutoScaleDimensions = new SizeF(7F, 14F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(splitContainerControl1);
            base.Name = "SqliteConvert";
            base.Size = new Size(592, 572);
            ((ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)buttonEditPath.Properties).EndInit();
            ((ISupportInitialize)splitContainerControl.Panel1).EndInit();
            splitContainerControl.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl.Panel2).EndInit();
            splitContainerControl.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl).EndInit();
            splitContainerControl.ResumeLayout(false);
            ((ISupportInitialize)listBoxControlTables).EndInit();
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            base.ResumeLayout(false);
        }
    }
}
