using System.Windows.Forms;
using ALSADEX;
using SYLETIX;

namespace NORTANIX
{
    /// <summary>
    /// 首页：最近的工程列表。
    /// </summary>
    public class ProStart_sydetro : MyXtraUserControl
    {
        private Label labelTitle;
        private ListBox listBoxPros;

        public ProStart_sydetro()
        {
            labelTitle = new Label { Dock = DockStyle.Top, Height = 28, Text = LanguageHelper.Globalization("Home Page") };
            listBoxPros = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            listBoxPros.Items.AddRange(SysInfo.GetInstance().GetProList().ToArray());
            Controls.Add(listBoxPros);
            Controls.Add(labelTitle);
            Size = new System.Drawing.Size(600, 300);
        }
    }
}
