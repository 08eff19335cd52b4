namespace NORTANIX
{
    partial class IDMod
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IDMod));
            this.simpleButtonConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlObjType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditObjIdx = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObjIdx.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonConfirm
            // 
            resources.ApplyResources(this.simpleButtonConfirm, "simpleButtonConfirm");
            this.simpleButtonConfirm.AllowFocus = false;
            this.simpleButtonConfirm.Name = "simpleButtonConfirm";
            this.simpleButtonConfirm.Click += new System.EventHandler(this.simpleButtonConfirm_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.AllowFocus = false;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // labelControlTo
            // 
            resources.ApplyResources(this.labelControlTo, "labelControlTo");
            this.labelControlTo.Name = "labelControlTo";
            // 
            // labelControlObjType
            // 
            resources.ApplyResources(this.labelControlObjType, "labelControlObjType");
            this.labelControlObjType.Name = "labelControlObjType";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textEditObjIdx
            // 
            resources.ApplyResources(this.textEditObjIdx, "textEditObjIdx");
            this.textEditObjIdx.Name = "textEditObjIdx";
            this.textEditObjIdx.Properties.BeepOnError = ((bool)(resources.GetObject("textEditObjIdx.Properties.BeepOnError")));
            this.textEditObjIdx.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditObjIdx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textEditObjIdx.Properties.Buttons"))))});
            this.textEditObjIdx.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.textEditObjIdx.Properties.IsFloatValue = false;
            this.textEditObjIdx.Properties.MaskSettings.Set("mask", "d");
            this.textEditObjIdx.Properties.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.textEditObjIdx.Tag = "BufferSize";
            // 
            // IDMod
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEditObjIdx);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlObjType);
            this.Controls.Add(this.labelControlTo);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonConfirm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IDMod";
            ((System.ComponentModel.ISupportInitialize)(this.textEditObjIdx.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonConfirm;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelControlTo;
        private DevExpress.XtraEditors.LabelControl labelControlObjType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit textEditObjIdx;
    }
}
