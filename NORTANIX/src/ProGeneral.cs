using System.Collections.Generic;
using System.Windows.Forms;
using ALSADEX;
using SYLETIX;

namespace NORTANIX
{
    /// <summary>
    /// 工程概况：工程的基本信息和它的配置列表。
    /// </summary>
    public class ProGeneral : MyXtraUserControl
    {
        private ListBox listBoxInfo;

        public ProGeneral()
        {
            listBoxInfo = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            Controls.Add(listBoxInfo);
            Size = new System.Drawing.Size(600, 300);
        }

        /// <summary>
        /// 工程概况的内容
        /// </summary>
        public List<string> Lines
        {
            get
            {
                List<string> lines = new List<string>();
                foreach (object o in listBoxInfo.Items) lines.Add(o.ToString());
                return lines;
            }
        }

        /// <summary>
        /// 刷新工程概况
        /// </summary>
        public void RefreshAll(FormMain owner, string proName)
        {
            listBoxInfo.Items.Clear();
            ProInfo pi = SysInfo.GetInstance().GetPro(proName);
            if (pi == null)
                return;
            listBoxInfo.Items.Add(LanguageHelper.Globalization("Project Name: ") + pi.Name);
            listBoxInfo.Items.Add(LanguageHelper.Globalization("Project Path: ") + pi.Path);
            listBoxInfo.Items.Add(LanguageHelper.Globalization("Project Adress: ") + pi.Addr);
            listBoxInfo.Items.Add(LanguageHelper.Globalization("Project Creator: ") + pi.Creator);
            listBoxInfo.Items.Add(LanguageHelper.Globalization("Contact:") + pi.Contract);
            listBoxInfo.Items.Add(LanguageHelper.Globalization("Note:") + pi.Note);
            listBoxInfo.Items.Add(LanguageHelper.Globalization("Config Count: ") + pi.ConfigCount);
            listBoxInfo.Items.Add(LanguageHelper.Globalization("File Size: ") + LibHelper.HRFilesize(pi.Size));
        }
    }
}
