namespace NORTANIX
{
    partial class ObjTile
    {
        private DevExpress.XtraEditors.PanelControl panelControlName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.PanelControl panelControlValue;
        public DevExpress.XtraEditors.LabelControl labelControlValue;
        private DevExpress.XtraEditors.PanelControl panelControlDevice;
        public DevExpress.XtraEditors.LabelControl labelControlDevice;
        private DevExpress.XtraEditors.PanelControl panelControlIndicator;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlSwitch;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGaugeSwitch;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponentSwitch;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControlValue;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge linearGaugeValue;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarComponentValue;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponentValue;
        private System.Windows.Forms.Timer updateTimer;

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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            this.panelControlName = new DevExpress.XtraEditors.PanelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelControlValue = new DevExpress.XtraEditors.PanelControl();
            this.labelControlValue = new DevExpress.XtraEditors.LabelControl();
            this.panelControlDevice = new DevExpress.XtraEditors.PanelControl();
            this.labelControlDevice = new DevExpress.XtraEditors.LabelControl();
            this.panelControlIndicator = new DevExpress.XtraEditors.PanelControl();
            this.gaugeControlValue = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGaugeValue = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleRangeBarComponentValue = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.linearScaleComponentValue = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.gaugeControlSwitch = new DevExpress.XtraGauges.Win.GaugeControl();
            this.stateIndicatorGaugeSwitch = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponentSwitch = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlName)).BeginInit();
            this.panelControlName.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlValue)).BeginInit();
            this.panelControlValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDevice)).BeginInit();
            this.panelControlDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIndicator)).BeginInit();
            this.panelControlIndicator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linearGaugeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponentValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponentValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGaugeSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponentSwitch)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlName
            // 
            this.panelControlName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlName.Controls.Add(this.labelControlName);
            this.panelControlName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlName.Location = new System.Drawing.Point(3, 3);
            this.panelControlName.Name = "panelControlName";
            this.panelControlName.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.panelControlName.Size = new System.Drawing.Size(121, 50);
            this.panelControlName.TabIndex = 1;
            // 
            // labelControlName
            // 
            this.labelControlName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControlName.Appearance.Options.UseFont = true;
            this.labelControlName.Appearance.Options.UseTextOptions = true;
            this.labelControlName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlName.Location = new System.Drawing.Point(6, 0);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(109, 44);
            this.labelControlName.TabIndex = 0;
            this.labelControlName.Text = "Name";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.63636F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.36364F));
            this.tableLayoutPanel.Controls.Add(this.panelControlValue, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.panelControlDevice, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.panelControlIndicator, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.panelControlName, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(200, 110);
            this.tableLayoutPanel.TabIndex = 20;
            // 
            // panelControlValue
            // 
            this.panelControlValue.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlValue.Controls.Add(this.labelControlValue);
            this.panelControlValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlValue.Location = new System.Drawing.Point(130, 59);
            this.panelControlValue.Name = "panelControlValue";
            this.panelControlValue.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panelControlValue.Size = new System.Drawing.Size(67, 48);
            this.panelControlValue.TabIndex = 1;
            // 
            // labelControlValue
            // 
            this.labelControlValue.Appearance.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlValue.Appearance.Options.UseFont = true;
            this.labelControlValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlValue.Location = new System.Drawing.Point(52, 6);
            this.labelControlValue.Name = "labelControlValue";
            this.labelControlValue.Size = new System.Drawing.Size(15, 37);
            this.labelControlValue.TabIndex = 17;
            this.labelControlValue.Text = "0";
            // 
            // panelControlDevice
            // 
            this.panelControlDevice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDevice.Controls.Add(this.labelControlDevice);
            this.panelControlDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlDevice.Location = new System.Drawing.Point(130, 3);
            this.panelControlDevice.Name = "panelControlDevice";
            this.panelControlDevice.Size = new System.Drawing.Size(67, 50);
            this.panelControlDevice.TabIndex = 1;
            // 
            // labelControlDevice
            // 
            this.labelControlDevice.AllowHtmlString = true;
            this.labelControlDevice.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlDevice.Appearance.Options.UseFont = true;
            this.labelControlDevice.Appearance.Options.UseTextOptions = true;
            this.labelControlDevice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlDevice.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlDevice.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlDevice.Location = new System.Drawing.Point(49, 0);
            this.labelControlDevice.Name = "labelControlDevice";
            this.labelControlDevice.Size = new System.Drawing.Size(18, 17);
            this.labelControlDevice.TabIndex = 20;
            this.labelControlDevice.Text = "AI0";
            // 
            // panelControlIndicator
            // 
            this.panelControlIndicator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlIndicator.Controls.Add(this.gaugeControlValue);
            this.panelControlIndicator.Controls.Add(this.gaugeControlSwitch);
            this.panelControlIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlIndicator.Location = new System.Drawing.Point(3, 59);
            this.panelControlIndicator.Name = "panelControlIndicator";
            this.panelControlIndicator.Size = new System.Drawing.Size(121, 48);
            this.panelControlIndicator.TabIndex = 0;
            // 
            // gaugeControlValue
            // 
            this.gaugeControlValue.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControlValue.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControlValue.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.linearGaugeValue});
            this.gaugeControlValue.Location = new System.Drawing.Point(-12, -16);
            this.gaugeControlValue.Name = "gaugeControlValue";
            this.gaugeControlValue.Size = new System.Drawing.Size(141, 85);
            this.gaugeControlValue.TabIndex = 1;
            this.gaugeControlValue.Visible = false;
            // 
            // linearGaugeValue
            // 
            this.linearGaugeValue.AutoSize = DevExpress.Utils.DefaultBoolean.False;
            this.linearGaugeValue.Bounds = new System.Drawing.Rectangle(6, 6, 129, 73);
            this.linearGaugeValue.Name = "linearGaugeValue";
            this.linearGaugeValue.Orientation = DevExpress.XtraGauges.Core.Model.ScaleOrientation.Horizontal;
            this.linearGaugeValue.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponentValue});
            this.linearGaugeValue.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponentValue});
            // 
            // linearScaleRangeBarComponentValue
            // 
            this.linearScaleRangeBarComponentValue.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#E73141");
            this.linearScaleRangeBarComponentValue.EndOffset = 8F;
            this.linearScaleRangeBarComponentValue.LinearScale = this.linearScaleComponentValue;
            this.linearScaleRangeBarComponentValue.Name = "linearGauge2_RangeBar1";
            this.linearScaleRangeBarComponentValue.StartOffset = 4F;
            this.linearScaleRangeBarComponentValue.ZOrder = -100;
            // 
            // linearScaleComponentValue
            // 
            this.linearScaleComponentValue.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.linearScaleComponentValue.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.linearScaleComponentValue.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.linearScaleComponentValue.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.linearScaleComponentValue.AppearanceScale.Brush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#999999");
            this.linearScaleComponentValue.AppearanceScale.Width = 4F;
            this.linearScaleComponentValue.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#999999");
            this.linearScaleComponentValue.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 20F);
            this.linearScaleComponentValue.MajorTickCount = 6;
            this.linearScaleComponentValue.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponentValue.MajorTickmark.ShapeOffset = -7F;
            this.linearScaleComponentValue.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.1F, 1F);
            this.linearScaleComponentValue.MajorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)89;
            this.linearScaleComponentValue.MajorTickmark.TextOffset = -20F;
            this.linearScaleComponentValue.MajorTickmark.TextOrientation = (DevExpress.XtraGauges.Core.Model.LabelOrientation)4;
            this.linearScaleComponentValue.MaxValue = 100F;
            this.linearScaleComponentValue.MinorTickCount = 4;
            this.linearScaleComponentValue.MinorTickmark.ShapeOffset = -14F;
            this.linearScaleComponentValue.MinorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)89;
            this.linearScaleComponentValue.MinorTickmark.ShowTick = false;
            this.linearScaleComponentValue.Name = "scale2";
            this.linearScaleComponentValue.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 230F);
            this.linearScaleComponentValue.Value = 50F;
            // 
            // gaugeControlSwitch
            // 
            this.gaugeControlSwitch.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControlSwitch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControlSwitch.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGaugeSwitch});
            this.gaugeControlSwitch.Location = new System.Drawing.Point(0, -12);
            this.gaugeControlSwitch.Name = "gaugeControlSwitch";
            this.gaugeControlSwitch.Size = new System.Drawing.Size(70, 70);
            this.gaugeControlSwitch.TabIndex = 0;
            this.gaugeControlSwitch.Visible = false;
            // 
            // stateIndicatorGaugeSwitch
            // 
            this.stateIndicatorGaugeSwitch.Bounds = new System.Drawing.Rectangle(6, 6, 58, 58);
            this.stateIndicatorGaugeSwitch.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponentSwitch});
            this.stateIndicatorGaugeSwitch.Name = "stateIndicatorGaugeSwitch";
            // 
            // stateIndicatorComponentSwitch
            // 
            this.stateIndicatorComponentSwitch.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponentSwitch.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponentSwitch.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponentSwitch.StateIndex = 0;
            indicatorState1.Name = "State1";
            indicatorState1.ShapeType = (DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType)1;
            indicatorState2.Name = "State2";
            indicatorState2.ShapeType = (DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType)4;
            this.stateIndicatorComponentSwitch.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState2});
            // 
            // updateTimer
            // 
            this.updateTimer.Interval = 1000;
            this.updateTimer.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // ObjTile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ObjTile";
            this.Size = new System.Drawing.Size(200, 110);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlName)).EndInit();
            this.panelControlName.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlValue)).EndInit();
            this.panelControlValue.ResumeLayout(false);
            this.panelControlValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDevice)).EndInit();
            this.panelControlDevice.ResumeLayout(false);
            this.panelControlDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIndicator)).EndInit();
            this.panelControlIndicator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.linearGaugeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponentValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponentValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGaugeSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponentSwitch)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
