/*
 * Shows DevExpress message boxes whose text and caption first pass through
 * SYLETIX.LanguageHelper.Globalization. Each overload forwards to the matching XtraMessageBox.Show
 * overload and returns the button result.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace NORTANIX
{
    public class AlnoTor
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return XtraMessageBox.Show(SYLETIX.LanguageHelper.Globalization(text), SYLETIX.LanguageHelper.Globalization(caption), buttons);
         }
        /// <summary>
        /// Only the text goes through Globalization here; caption and buttons are left to
        /// XtraMessageBox.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return XtraMessageBox.Show(SYLETIX.LanguageHelper.Globalization(text));
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show(SYLETIX.LanguageHelper.Globalization(text), SYLETIX.LanguageHelper.Globalization(caption), buttons, icon);
        }
    }
}
