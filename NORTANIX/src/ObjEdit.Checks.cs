/*
 * Validates the values typed into the object editor's input controls and checks whether a changed
 * object still fits in the power-down retention memory. paramCheck walks the controls it is given
 * and picks a rule set from each control's Tag text. ramCheck compares the memory cost of an
 * object's new setting with its old one against the free amount recorded in the shared SysInfo
 * current configuration. Both methods log one error through LogHelper and return false at the
 * first problem, so a caller learns only of the first failure.
 */
using System;
using System.Windows.Forms;
using PELNOZA;
using SYLETIX;
using ALSADEX;
using DevExpress.XtraEditors;

namespace NORTANIX
{
    public partial class ObjEdit : MyXtraUserControl
    {
        /// <summary>
        /// Returns true only when every passed control satisfies the rules for its Tag; controls
        /// whose Tag is empty or not matched by any case are accepted unchecked. Each control must
        /// have a non-null Tag, because Tag.ToString() is called before any test. The order of the
        /// arguments decides which error the user sees when several controls are invalid.
        /// </summary>
        private bool paramCheck(params BaseEdit[] paramList)
        {
            // Checking stops at the first failing control, so later controls are not examined and
            // only one message is logged per call.
            foreach (BaseEdit p in paramList)
            {
                // An empty Tag marks a control that needs no validation, so it is skipped before
                // the switch.
                if (String.IsNullOrEmpty(p.Tag.ToString()))
                {
                    continue;
                }
                // The Tag string is matched exactly and is case-sensitive, so a control tagged
                // "name" falls through every case and passes.
                switch (p.Tag.ToString())
                {
                    // Name rules run in this order: not empty, no characters rejected by
                    // LibHelper.IsObjectNameValid, no interior space, then under 64 characters.
                    // The text is trimmed first, so leading and trailing spaces are dropped and
                    // IndexOf(" ") > 0 catches any space left inside; for example "AI 1" finds a
                    // space at index 2 and fails, while " AI1 " trims to "AI1" and passes.
                    case "Name":
                        if (String.IsNullOrEmpty(p.Text.Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty object name is not legal, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsObjectNameValid(p.Text.Trim()))
                        {
                            // The message is built from two localised parts and lists every entry
                            // of LibHelper.errorObjectStr separated by spaces, not only the
                            // characters actually found in the name.
                            LogHelper.Error(typeof(ObjEdit), LanguageHelper.Globalization("The object name is not legal, please check")
                            + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), String.Join(" ", LibHelper.errorObjectStr)), "");
                            return false;
                        }
                        else if (p.Text.Trim().IndexOf(" ") > 0)
                        {
                            LogHelper.Error(typeof(ObjEdit), "Object name may not contain any space charactor, please sepcify a different name!", "");
                            return false;
                        }
                        else if (!(p.Text.Trim().Length < 64))
                        {
                            // The limit is strict, so a 63-character name passes and a
                            // 64-character name is rejected here.
                            LogHelper.Error(typeof(ObjEdit), "object name too long, pease check", "");
                            return false;
                        }
                        break;
                    // A description may be empty; when it has text it must be at most 255
                    // characters after trimming. The backslash test runs for empty text too but
                    // cannot match there, so an empty description passes.
                    case "Desc":
                        if (!String.IsNullOrEmpty(p.Text.Trim()) && !(p.Text.Trim().Length < 256))
                        {
                            LogHelper.Error(typeof(ObjEdit), "object description too long, pease check", "");
                            return false;
                        }
                        else if (p.Text.Trim().Contains("\\"))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The object description is not legal, please check", "");
                            return false;
                        }
                        break;
                    // Same pattern as the description but with a 63-character limit; an empty
                    // device type is allowed and any backslash is refused.
                    case "DevType":
                        if (!String.IsNullOrEmpty(p.Text.Trim()) && !(p.Text.Trim().Length < 64))
                        {
                            LogHelper.Error(typeof(ObjEdit), "device type too long, pease check", "");
                            return false;
                        }
                        else if (p.Text.Trim().Contains("\\"))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The device type is not legal, please check", "");
                            return false;
                        }
                        break;
                    // The comma is replaced by a dot before testing, so a value typed with a
                    // decimal comma, such as "12,5", is tested as "12.5". Replace returns a new
                    // string, so the control's own text stays as typed. Every later case uses the
                    // same normalisation, and it has no effect on whether the text is empty.
                    case "MinValue":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The minimum value is empty, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The minimum value format is incorrect, please check", "");
                            return false;
                        }
                        break;
                    case "MaxValue":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty maximum value is not legal, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The maximum value format is incorrect, please check", "");
                            return false;
                        }
                        break;
                    // Unlike MaxValue, this field must pass LibHelper.IsUnsign rather than
                    // LibHelper.IsNumeric, so it is held to the stricter unsigned test.
                    case "ACCMaxValue":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty maximum value is not legal, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsUnsign(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The maximum value format is incorrect, please check", "");
                            return false;
                        }
                        break;
                    case "MinOut":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty minimum output is not legal, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The minimum output format is incorrect, please check", "");
                            return false;
                        }
                        break;
                    case "MaxOut":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty maximum output is not legal, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The maximum output format is incorrect, please check", "");
                            return false;
                        }
                        break;
                    // MinOn, MinOff and Scale all use LibHelper.IsUnsign after the same
                    // comma-to-dot replacement, so a typed "2,5" is tested as "2.5".
                    case "MinOn":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty minimum-on-time is not legal , please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsUnsign(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "minimum-on-time value is incorrect, please check", "");
                            return false;
                        }
                        break;
                    case "MinOff":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty minimum-off-time is not legal, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsUnsign(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The minimum-off-time value is incorrect, please check", "");
                            return false;
                        }
                        break;
                    // The priority list must be non-empty and pass LibHelper.IsHex; the comma
                    // replacement is applied here as well, so any comma in the list is tested as a
                    // dot.
                    case "PriList":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The priority list is empty, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsHex(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The format of the priority list is incorrect, please check", "");
                            return false;
                        }
                        break;
                    case "Scale":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The proportion coefficient is empty, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsUnsign(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The format of the proportional coefficient is incorrect, please check", "");
                            return false;
                        }
                        break;
                    case "Resolution":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty resolution is not legal, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()) || Convert.ToDouble(p.Text.Replace(',', '.').Trim()) < 0.01)
                        {
                            LogHelper.Error(typeof(ObjEdit), "The resolution format is incorrect or too small, please check", "");
                            return false;
                        }
                        break;
                    // Zero is an allowed increment; only text that is not numeric or parses below
                    // 0 is refused, e.g. "-1" fails and "0" passes.
                    case "COVInc":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "COV increment is empty, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()) || Convert.ToDouble(p.Text.Replace(',', '.').Trim()) < 0)
                        {
                            LogHelper.Error(typeof(ObjEdit), "The COV increment format is incorrect or less than 0, please check", "");
                            return false;
                        }
                        break;
                    // The reporting period must be non-empty and pass LibHelper.IsUnsign;
                    // Convert.ToUInt32 is only reached after IsUnsign has accepted the text.
                    case "COVTime":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The COV reporting period is empty, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsUnsign(p.Text.Replace(',', '.').Trim()) || Convert.ToUInt32(p.Text.Replace(',', '.').Trim()) < 0)
                        {
                            LogHelper.Error(typeof(ObjEdit), "The COV reporting period format is incorrect or less than 0, please check", "");
                            return false;
                        }
                        break;
                    case "ReDft":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty relinquish default is not legal,please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The relinquish default is incorrect,please check", "");
                            return false;
                        }
                        break;
                    // Active and Inactive texts are only required to be non-empty; any characters,
                    // including backslashes, are accepted.
                    case "Active":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The active text is empty, please check", "");
                            return false;
                        }
                        break;
                    case "Inactive":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Inactive text is empty, please check", "");
                            return false;
                        }
                        break;
                    case "PP":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty proportion is not legal, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The proportion is incorrect, please check", "");
                            return false;
                        }
                        break;
                    case "IT":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty integral time is not legal, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The integral time format is incorrect, please check", "");
                            return false;
                        }
                        break;
                    case "DT":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty differential time is not legal, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The differential time format is incorrect, please check", "");
                            return false;
                        }
                        break;
                    case "Bias":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty bias value is not legal, please check", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The bias format is incorrect,pleasecheck", "");
                            return false;
                        }
                        break;
                    // The object-reference fields OutObj, InObj, EnbObj and TrendlogRefer are only
                    // checked for being non-empty; whether they name an existing object is not
                    // tested here.
                    case "OutObj":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty output object is not legal, please check", "");
                            return false;
                        }
                        break;
                    case "InObj":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty input object is not legal, please check", "");
                            return false;
                        }
                        break;
                    case "EnbObj":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Null Object, please check", "");
                            return false;
                        }
                        break;
                    case "TrendlogRefer":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "Empty linked object is not legal, please check", "");
                            return false;
                        }
                        break;
                    case "BufferSize":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "BufferSize is empty, please check", "");
                            return false;
                        }
                        else if (!(LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()) && Convert.ToDouble(p.Text.Replace(',', '.').Trim()) >= 1 && Convert.ToDouble(p.Text.Replace(',', '.').Trim()) <= 3600))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The array size must be at least 1 and no more than 3600.", "");
                            return false;
                        }
                        break;
                    // The interval must be numeric and at least 1, so "0,5" (tested as 0.5) fails
                    // and "1" passes; fractional values of 1 or more are not refused here.
                    case "TrendlogInterval":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The trendlog interval is empty. Please check.", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()) || Convert.ToDouble(p.Text.Replace(',', '.').Trim()) < 1)
                        {
                            LogHelper.Error(typeof(ObjEdit), "The trendlog interval format is incorrect or the value is less than 1. Please check.", "");
                            return false;
                        }
                        break;
                    // The offset may be 0 or any larger numeric value; only empty, non-numeric or
                    // negative text fails.
                    case "IntervalOffset":
                        if (String.IsNullOrEmpty(p.Text.Replace(',', '.').Trim()))
                        {
                            LogHelper.Error(typeof(ObjEdit), "The trendlog interval offset is empty. Please check.", "");
                            return false;
                        }
                        else if (!LibHelper.IsNumeric(p.Text.Replace(',', '.').Trim()) || Convert.ToDouble(p.Text.Replace(',', '.').Trim()) < 0)
                        {
                            LogHelper.Error(typeof(ObjEdit), "The trendlog interval offset is incorrectly configured or set to a value less than 0. Please check.", "");
                            return false;
                        }
                        break;
                }
            }
            // Reached only when no control failed, including the case of an empty argument list.
            return true;
        }

        /// <summary>
        /// Returns false when the extra retention memory needed by changing the setting from orgmap
        /// to map is larger than what is left. With the default orgmap of 0 the whole cost of map
        /// is counted, which suits an object that did not exist before. For example, if map costs
        /// 40, orgmap costs 24 and 10 is left, the extra 16 exceeds 10 and the check fails; with 16
        /// left it passes, because only a strictly larger need is refused.
        /// </summary>
        private bool ramCheck(ObjHelper.OBJECT_TYPE type, uint map, uint orgmap = 0)
        {
            // The current configuration comes from the shared SysInfo instance, so the result
            // depends on whichever configuration is active when this is called.
            CfgInfo info = SysInfo.GetInstance().CurCfg;
            // Without a current configuration there is nothing to measure against, so the change
            // is accepted.
            if (info == null) return true;
            // The cost is a difference, so reducing the setting gives a negative value that always
            // passes the comparison below. Both sizes are taken for the same object type and
            // configuration model so that they can be compared.
            int ret = ObjHelper.GetRamSize(type, map, info.CfgModel) - ObjHelper.GetRamSize(type, orgmap, info.CfgModel);
            // LeftRamSize is read but not changed here, so a successful check does not reserve the
            // memory.
            int size = info.LeftRamSize;
            // Equality passes: a change needing exactly the remaining space is allowed.
            if (ret > size)
            {
                LogHelper.Error(typeof(ObjEdit), LanguageHelper.Globalization("The power-down retention memory space is insufficient. Please check!"), "");
                return false;
            }
            return true;
        }
    }
}
