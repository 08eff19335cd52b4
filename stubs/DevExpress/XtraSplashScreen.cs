// Stands in for DevExpress.XtraSplashScreen (DevExpress WinForms): splash screen shown while the main form starts.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraSplashScreen
{
    public enum ShowMode { Form, Image }

    public class SplashFormBase : XtraEditors.XtraForm
    {
        public SplashFormBase() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public class SplashScreen : SplashFormBase
    {
        public ShowMode ShowMode { get; set; }
        public bool AllowControlsInImageMode { get; set; }
        public Color ActiveGlowColor { get; set; }
        public Color InactiveGlowColor { get; set; }
        public ImageOptions SplashImageOptions { get; } = new ImageOptions();
        protected override void OnLoad(EventArgs e)
        {
            if (ShowMode == ShowMode.Image && SplashImageOptions.Image != null) { BackgroundImage = SplashImageOptions.Image; ClientSize = SplashImageOptions.Image.Size; }
            base.OnLoad(e);
        }
    }

    // Shows the splash form at once; it closes ClosingDelay ms after the parent form is shown.
    public class SplashScreenManager : IDisposable
    {
        private Form splash;
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            ParentForm = parentForm;
            SplashFormType = splashFormType;
            ShowWaitForm2();
            if (parentForm != null) parentForm.Shown += (s, e) => CloseLater();
        }
        public SplashScreenManager(Form parentForm, Type splashFormType) : this(parentForm, splashFormType, true, true, false) { }
        public Form ParentForm { get; private set; }
        public Type SplashFormType { get; private set; }
        public int ClosingDelay { get; set; }
        private void ShowWaitForm2()
        {
            if (SplashFormType == null || !typeof(Form).IsAssignableFrom(SplashFormType)) return;
            try
            {
                splash = (Form)Activator.CreateInstance(SplashFormType);
                splash.Show();
                splash.Refresh();
            }
            catch (Exception) { splash = null; }
        }
        private void CloseLater()
        {
            if (splash == null) return;
            if (ClosingDelay <= 0) { CloseSplash(); return; }
            var t = new Timer { Interval = ClosingDelay };
            t.Tick += (s, e) => { t.Stop(); t.Dispose(); CloseSplash(); };
            t.Start();
        }
        private void CloseSplash() { if (splash != null && !splash.IsDisposed) splash.Close(); splash = null; }
        public void Dispose() => CloseSplash();
    }
}
