/*
 * Dialog for changing the numeric part of an object's identifier while keeping its type. The
 * constructor splits the current id into an index, shown in the spin editor, and a type, shown in
 * the label. Confirm rebuilds an id from that type and the entered index. If the id changed, it
 * writes the new value to the object, renames the id across the current configuration, and
 * re-sorts that type's objects. The dialog closes with OK only on success; empty input or any
 * error leaves it open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using PELNOZA;
using SYLETIX;
using ALSADEX;


namespace NORTANIX
{
    public partial class IDMod : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Full identifier of the object being edited, compared against the rebuilt id to decide
        /// whether anything changes.
        /// </summary>
        private uint mObjId;
        /// <summary>
        /// Position of the object within its type's list, passed to ObjMgr.Mod as the row to
        /// update.
        /// </summary>
        private uint mObjIdx;
        public string FormatResult { get; set; }

        public IDMod(uint objidx, uint objid)
        {
            InitializeComponent();

            mObjId = objid;
            mObjIdx = objidx;

            textEditObjIdx.Text = ObjHelper.GetObjIndex(objid).ToString();
            labelControlObjType.Text = ObjHelper.ObjType2Str(ObjHelper.GetObjType(objid), true);
        }

        private void simpleButtonConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank input returns without setting DialogResult, so the dialog stays open and
                // nothing changes.
                if (string.IsNullOrEmpty(textEditObjIdx.Text.Trim()))
                    return;

                // A non-unsigned entry is thrown as an exception, so it reaches the same catch as
                // other failures and is only logged.
                if (!LibHelper.IsUnsign(textEditObjIdx.Text.Trim()))
                {
                    throw new ApplicationException(LanguageHelper.Globalization("The object ID format is incorrect. Please check."));
                }

                // The type comes from the original id, so only the index part can change.
                ObjHelper.OBJECT_TYPE ty = ObjHelper.GetObjType(mObjId);
                // 计算新的编号
                uint nobjid = ObjHelper.GetObjId(ty, Convert.ToUInt32(textEditObjIdx.Text.Trim()));

                // 如果不相同
                if (nobjid != mObjId)
                {
                    // The object is updated first, then every reference to the old id, then the
                    // list is re-sorted, because the new index can move the object.
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    dict.Add("ObjectIdentifier", nobjid.ToString());
                    ObjMgr.GetInstance().Mod(ty, (int)mObjIdx, dict);

                    // 修改所有ID
                    SysInfo.GetInstance().CurCfg.ModObjId(mObjId, nobjid);

                    // 重排序
                    ObjMgr.GetInstance().Sort(new List<ObjHelper.OBJECT_TYPE> { ty });
                }
                
            }
            catch (Exception ex)
            {
                // Failures are logged and the dialog stays open, so a partial change is not
                // reported as OK.
                LogHelper.Error(typeof(IDMod), ex, "", "Error");
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

    }
}
