/*
 * Builds a DevExpress splash screen in image mode, with a marquee progress bar and labels laid out
 * from the form's resources. It also fills the version label from the running assembly's version.
 * The constructor must run InitializeComponent first, because that creates labelControlVersion
 * before it is written to.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace NORTANIX {
    public class Splash_selrevo : DevExpress.XtraSplashScreen.SplashScreen
    {
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlVersion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.ComponentModel.IContainer components = null;

        public Splash_selrevo()
        {
            this.InitializeComponent();


            string verson = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string versiontemp = "";
            string[] s = verson.Split('.');
            foreach (string ss in s)
            {
                int x = int.Parse(ss);
                if(x > 0)
                {
                    versiontemp += ss.PadLeft(2, '0') + ".";
                }
                
            }
            // Strips the trailing dot. If every part is zero the string is empty, LastIndexOf
            // returns -1, and Remove throws.
            versiontemp = versiontemp.Remove(versiontemp.LastIndexOf('.'), 1);
            labelControlVersion.Text = "V" + versiontemp;
           
        }

        #region Overrides

        /// <summary>
        /// Commands are only passed on to the base splash screen, with no handling of their own.
        /// </summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }

        #endregion

        /// <summary>
        /// Returns a fixed string that is not read from the assembly, so it can differ from the
        /// splash label.
        /// </summary>
        public static string AssemblyVersion
        {
            get
            {
                return "25.04.30";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is checked because it stays null unless the designer adds a container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash_selrevo));
            this.marqueeProgressBarControl = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // marqueeProgressBarControl
            // 
            resources.ApplyResources(this.marqueeProgressBarControl, "marqueeProgressBarControl");
            this.marqueeProgressBarControl.Name = "marqueeProgressBarControl";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlVersion
            // 
            this.labelControlVersion.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlVersion.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlVersion.Appearance.Font")));
            this.labelControlVersion.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(137)))), ((int)(((byte)(137)))));
            this.labelControlVersion.Appearance.Options.UseBackColor = true;
            this.labelControlVersion.Appearance.Options.UseFont = true;
            this.labelControlVersion.Appearance.Options.UseForeColor = true;
            this.labelControlVersion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.labelControlVersion, "labelControlVersion");
            this.labelControlVersion.Name = "labelControlVersion";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // Splash_selrevo
            // 
            this.ActiveGlowColor = System.Drawing.Color.Transparent;
            this.AllowControlsInImageMode = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.marqueeProgressBarControl);
            this.Controls.Add(this.labelControlVersion);
            this.InactiveGlowColor = System.Drawing.Color.Transparent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Splash_selrevo";
            this.ShowIcon = false;
            this.ShowMode = DevExpress.XtraSplashScreen.ShowMode.Image;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.SplashImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Splash_selrevo.SplashImageOptions.Image")));
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Transparent;
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
