using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLETIX;

namespace NORTANIX
{
    /// <summary>
    /// 关于: the product's name and the program's version, closed with OK.
    /// </summary>
    public class AboutBox : XtraForm
    {
        private LabelControl labelControlProduct;
        private LabelControl labelControlVersion;
        private SimpleButton simpleButtonOK;

        public AboutBox() : this(Application.ProductName)
        {
        }

        protected AboutBox(string product)
        {
            InitializeComponent();
            Text = LanguageHelper.Globalization("About") + " " + product;
            labelControlProduct.Text = product;
            labelControlVersion.Text = "V" + Program.GetAssemblyVersion();
        }

        private void InitializeComponent()
        {
            labelControlProduct = new LabelControl { Location = new Point(24, 24), AutoSize = true, Font = new Font(Font.FontFamily, 12f, FontStyle.Bold) };
            labelControlVersion = new LabelControl { Location = new Point(24, 60), AutoSize = true };
            simpleButtonOK = new SimpleButton { Location = new Point(226, 96), Size = new Size(80, 26), Text = LanguageHelper.Globalization("OK"), DialogResult = DialogResult.OK };
            Controls.Add(labelControlProduct);
            Controls.Add(labelControlVersion);
            Controls.Add(simpleButtonOK);
            AcceptButton = simpleButtonOK;
            ClientSize = new Size(330, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    public class AboutBox_sydetro : AboutBox
    {
        public AboutBox_sydetro() : base("sydetro")
        {
        }
    }

    public class AboutBox_midevel : AboutBox
    {
        public AboutBox_midevel() : base("midevel")
        {
        }
    }

    public class AboutBox_selrevo : AboutBox
    {
        public AboutBox_selrevo() : base("selrevo")
        {
        }
    }
}
