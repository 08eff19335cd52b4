using System;
using System.Windows.Forms;
using SYLETIX;
using PELNOZA;

namespace NORTANIX
{
    /// <summary>
    /// Edits one instance program of a Modbus device instance (its conversion or control Lua
    /// program): name, description, update interval, out-of-service and the script. OK writes
    /// the values into the unit; DevInst's Save stores them with the "ProgramInst" table.
    /// </summary>
    public class PgmInst : DevExpress.XtraEditors.XtraForm
    {
        private PgmInstUnit mUnit;

        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.TextEdit textEditDesc;
        private DevExpress.XtraEditors.LabelControl labelControlInterval;
        private DevExpress.XtraEditors.TextEdit textEditInterval;
        private DevExpress.XtraEditors.CheckEdit checkEditOutSer;
        private DevExpress.XtraEditors.MemoEdit memoEditInstance;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private System.ComponentModel.IContainer components = null;

        public PgmInst(PgmInstUnit unit)
        {
            InitializeComponent();
            mUnit = unit;
            this.Text = LanguageHelper.Globalization("Instance Program") + " - " + unit.DevName;
            textEditName.Text = unit.Name;
            textEditDesc.Text = unit.Desc;
            textEditInterval.Text = unit.Interval.ToString();
            checkEditOutSer.Checked = unit.OutSer;
            memoEditInstance.Text = unit.Instance;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            string name = textEditName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                LogHelper.Error(typeof(PgmInst), "Empty object name is not legal, please check", "");
                return;
            }
            if (!LibHelper.IsObjectNameValid(name))
            {
                LogHelper.Error(typeof(PgmInst), "The object name is not legal, please check", "");
                return;
            }
            // Program names are unique over all devices; the unit itself does not count.
            if (DevInstMgr.GetInstance().IsPgmNameExist(name, mUnit))
            {
                LogHelper.Error(typeof(PgmInst), "Object name already exists, please specify another name", "");
                return;
            }
            if (!LibHelper.IsUnsign(textEditInterval.Text.Trim()))
            {
                LogHelper.Error(typeof(PgmInst), "The update interval is incorrect, please check", "");
                return;
            }
            mUnit.SetValue("ObjectName", name);
            mUnit.Desc = textEditDesc.Text.Trim();
            mUnit.SetValue("UpdateInterval", textEditInterval.Text.Trim());
            mUnit.OutSer = checkEditOutSer.Checked;
            mUnit.Instance = memoEditInstance.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.textEditDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInterval = new DevExpress.XtraEditors.LabelControl();
            this.textEditInterval = new DevExpress.XtraEditors.TextEdit();
            this.checkEditOutSer = new DevExpress.XtraEditors.CheckEdit();
            this.memoEditInstance = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            this.labelControlName.Location = new System.Drawing.Point(12, 15);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Text = "Object Name";
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(100, 12);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControlDesc
            // 
            this.labelControlDesc.Location = new System.Drawing.Point(12, 43);
            this.labelControlDesc.Name = "labelControlDesc";
            this.labelControlDesc.Text = "Description";
            // 
            // textEditDesc
            // 
            this.textEditDesc.Location = new System.Drawing.Point(100, 40);
            this.textEditDesc.Name = "textEditDesc";
            this.textEditDesc.Size = new System.Drawing.Size(460, 20);
            // 
            // labelControlInterval
            // 
            this.labelControlInterval.Location = new System.Drawing.Point(320, 15);
            this.labelControlInterval.Name = "labelControlInterval";
            this.labelControlInterval.Text = "Update Interval";
            // 
            // textEditInterval
            // 
            this.textEditInterval.Location = new System.Drawing.Point(410, 12);
            this.textEditInterval.Name = "textEditInterval";
            this.textEditInterval.Size = new System.Drawing.Size(60, 20);
            // 
            // checkEditOutSer
            // 
            this.checkEditOutSer.Location = new System.Drawing.Point(480, 12);
            this.checkEditOutSer.Name = "checkEditOutSer";
            this.checkEditOutSer.Properties.Caption = "Out Of Service";
            this.checkEditOutSer.Size = new System.Drawing.Size(100, 20);
            // 
            // memoEditInstance
            // 
            this.memoEditInstance.Location = new System.Drawing.Point(12, 70);
            this.memoEditInstance.Name = "memoEditInstance";
            this.memoEditInstance.Size = new System.Drawing.Size(568, 300);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(410, 380);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(80, 25);
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Location = new System.Drawing.Point(500, 380);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(80, 25);
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // PgmInst
            // 
            this.ClientSize = new System.Drawing.Size(592, 415);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlDesc);
            this.Controls.Add(this.textEditDesc);
            this.Controls.Add(this.labelControlInterval);
            this.Controls.Add(this.textEditInterval);
            this.Controls.Add(this.checkEditOutSer);
            this.Controls.Add(this.memoEditInstance);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PgmInst";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
