using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORTANIX
{
    /// <summary>
    /// 等待窗体：长时间操作时显示的进度提示（单例）。
    /// </summary>
    public class WaitFrm : DevExpress.XtraEditors.XtraForm
    {
        private static WaitFrm instance;
        private Label labelCaption;
        private Label labelDescription;
        private ProgressBar progressBar;

        public static WaitFrm Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new WaitFrm();
                }
                return instance;
            }
        }

        private WaitFrm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ControlBox = false;
            ClientSize = new Size(320, 90);
            labelCaption = new Label { Location = new Point(12, 8), Size = new Size(296, 20) };
            labelDescription = new Label { Location = new Point(12, 30), Size = new Size(296, 20) };
            progressBar = new ProgressBar { Location = new Point(12, 58), Size = new Size(296, 18), Style = ProgressBarStyle.Marquee };
            Controls.Add(labelCaption);
            Controls.Add(labelDescription);
            Controls.Add(progressBar);
        }

        /// <summary>
        /// 显示等待窗体
        /// </summary>
        public void ProgressScreen_ShowMe(Control owner, string caption, string description)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => ProgressScreen_ShowMe(owner, caption, description)));
                return;
            }
            labelCaption.Text = String.IsNullOrEmpty(caption) ? LanguageCaption() : caption;
            labelDescription.Text = description;
            if (owner != null && owner.FindForm() != null && owner.FindForm() != this)
            {
                Form f = owner.FindForm();
                Location = new Point(f.Left + (f.Width - Width) / 2, f.Top + (f.Height - Height) / 2);
                StartPosition = FormStartPosition.Manual;
            }
            Show();
            Refresh();
        }

        public void ProgressScreen_ShowMe(string caption, string description)
        {
            ProgressScreen_ShowMe(null, caption, description);
        }

        /// <summary>
        /// 关闭等待窗体
        /// </summary>
        public void ProgressScreen_HideMe(Control owner)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => ProgressScreen_HideMe(owner)));
                return;
            }
            Hide();
        }

        public void ProgressScreen_HideMe()
        {
            ProgressScreen_HideMe(null);
        }

        private static string LanguageCaption()
        {
            return SYLETIX.LanguageHelper.Globalization("Please wait");
        }
    }
}
