/*
 * Shows an error dialog: the constructor fills the message label and, given an exception, the
 * read-only trace box, which it also copies to the clipboard. Collapsing the trace panel shrinks
 * the form; each button closes it.
 */
using DevExpress.XtraEditors;
using SYLETIX;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORTANIX
{
    public partial class ErrorBox : XtraForm
    {
        /// <param name="caption">窗体标题</param>
        /// <param name="strErr">错误提示</param>
        /// <param name="ex">异常信息</param>
        public ErrorBox(string caption, string strErr, Exception ex = null)
        {
            InitializeComponent();

            labelControlError.Text = strErr;

            // A null or empty caption keeps the title from the form's resources.
            if (!string.IsNullOrEmpty(caption)) this.Text = caption;

            //错误追踪
            if (ex != null)
            {
                // Trace is the exception type, a colon and its message, then the stack trace on
                // the next line.
                memoEditTrack.Text = ex.GetType() + ":" + ex.Message + "\r\n" +
                         ex.StackTrace;

                Clipboard.SetText(memoEditTrack.Text);
            }
        }

        private void simpleButtonUpload_Click(object sender, EventArgs e)
        {
            WaitFrm waitFrm = WaitFrm.Instance;
            try
            {
                waitFrm.ProgressScreen_ShowMe(this, "", LanguageHelper.Globalization("Uploading Log"));

                waitFrm.ProgressScreen_HideMe(this);
            }
            catch (Exception)
            {
                waitFrm.ProgressScreen_HideMe(this);
            }

            this.Close();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Panel2, holding the trace, is the collapsible panel: collapsed sets height 145, expanded
        /// 300, width unchanged.
        /// </summary>
        private void splitContainerControl_SplitGroupPanelCollapsed(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsedEventArgs e)
        {
            if (splitContainerControl.Collapsed)
                this.Size = new Size(this.Width, 145);
            else
                this.Size = new Size(this.Width, 300);
        }
    }
}
