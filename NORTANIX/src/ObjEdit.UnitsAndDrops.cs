/*
 * Handles editor events for the object-editing control. Unit combo boxes rewrite their text to a
 * display name built from an id held in parentheses. Drag-enter events on reference fields turn a
 * dragged navigation item or tree node into an object id and show that object's name. Both drag
 * paths share the same id lookup, but the program path also limits the choice to BI objects that
 * no program already uses as its trigger. Delete or Backspace clears a reference field.
 */
using System;
using System.Data;
using System.Windows.Forms;

using SYLETIX;
using PELNOZA;
using ALSADEX;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraNavBar;

namespace NORTANIX
{
    public partial class ObjEdit : NORTANIX.MyXtraUserControl
    {
        /// <summary>
        /// Shared by every unit combo box; the selected item text must carry its unit id between
        /// parentheses.
        /// </summary>
        private void setUnitShowName(DevExpress.XtraEditors.ComboBoxEdit edit)
        {
            if (edit == null)
                return;

            // For the text "Celsius(12)" the split gives "Celsius", "12" and "", so items[1] is
            // the id 12.
            string[] items = edit.Text.Split(new char[] { '(', ')' });
            // The id is passed back through UnitMgr to get its display form, which replaces the
            // selected item text.
            edit.Text = UnitMgr.GetInstance().Id2NameShow(Convert.ToUInt32(items[1]));
        }

        private void comboBoxEditAIUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            setUnitShowName(sender as DevExpress.XtraEditors.ComboBoxEdit);
        }

        private void comboBoxEditAOUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            setUnitShowName(sender as DevExpress.XtraEditors.ComboBoxEdit);
        }

        private void comboBoxEditAVUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            setUnitShowName(sender as DevExpress.XtraEditors.ComboBoxEdit);
        }

        private void comboBoxEditLOOPUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            setUnitShowName(sender as DevExpress.XtraEditors.ComboBoxEdit);
        }

        private void comboBoxEditLOOPPUint_SelectedIndexChanged(object sender, EventArgs e)
        {   
            setUnitShowName(sender as DevExpress.XtraEditors.ComboBoxEdit);
        }

        private void comboBoxEditLOOPIUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            setUnitShowName(sender as DevExpress.XtraEditors.ComboBoxEdit);
        }

        private void comboBoxEditLOOPDUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            setUnitShowName(sender as DevExpress.XtraEditors.ComboBoxEdit);
        }

        private void comboBoxEditACCUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            setUnitShowName(sender as DevExpress.XtraEditors.ComboBoxEdit);
        }

        /// <summary>
        /// Works out the dragged object's id and writes its name into the sender text box,
        /// accepting any object type.
        /// </summary>
        private void TrendlogObject_set(object sender, DragEventArgs e)
        {
            NavBarItemLink link = (e.Data.GetData(typeof(NavBarItemLink)) as NavBarItemLink);
            TreeListNode node = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            if (link == null && node == null)
                return;

            // A navigation link carries the id in its item Tag; a tree node is looked up by its
            // localized name column among virtual devices. When both are present, the link is
            // used.
            UInt32 uId = (link == null ? ObjMgr.GetInstance().GetIdByName("" + node[ObjHelper.Localize("名称")], ObjHelper.OBJECT_TYPE.OT_VIRTUAL_DEVICE) : Convert.ToUInt32("" + link.Item.Tag));
            ObjHelper.OBJECT_TYPE eType = ObjHelper.GetObjType(uId);

            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            if (edit == null)
                return;

            edit.Text = SysInfo.GetInstance().GetObjNameById(uId);
        }

        private void ProgramObject_set(object sender, DragEventArgs e)
        {
            NavBarItemLink link = (e.Data.GetData(typeof(NavBarItemLink)) as NavBarItemLink);
            TreeListNode node = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            if (link == null && node == null)
                return;

            UInt32 uId = (link == null ? ObjMgr.GetInstance().GetIdByName("" + node[ObjHelper.Localize("名称")], ObjHelper.OBJECT_TYPE.OT_VIRTUAL_DEVICE) : Convert.ToUInt32("" + link.Item.Tag));
            ObjHelper.OBJECT_TYPE eType = ObjHelper.GetObjType(uId);
            // Only BI objects can become a program trigger; any other type logs an error and
            // leaves the field unchanged.
            if (eType != ObjHelper.OBJECT_TYPE.OT_BI)
            {
                LogHelper.Error(typeof(ObjEdit), "Trigger Mode can only be associated with BI objects.\u200B", "");
                return;
            }

            DataTable dataTable = ObjMgr.GetInstance().GetObjsDataTable(ObjHelper.OBJECT_TYPE.OT_PROGRAM);
            // Scans every program row, and if any row already names this id as its trigger, the
            // drag is rejected, so each BI object triggers at most one program. The check is
            // skipped when the table has no such column.
            if (dataTable.Columns.Contains("ProgramTriggerObject"))
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    object oTriggerObj = row["ProgramTriggerObject"];
                    // Null cells and values that LibHelper.IsUnsign rejects are skipped before the
                    // conversion, so only unsigned ids are compared.
                    if (oTriggerObj != DBNull.Value && LibHelper.IsUnsign("" + oTriggerObj) && uId == Convert.ToUInt32("" + oTriggerObj))
                    {
                        LogHelper.Error(typeof(ObjEdit), "Each BI object can only be bound once.\u200B", "");
                        return;
                    }
                }
            }

            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
            if (edit == null)
                return;

            edit.Text = SysInfo.GetInstance().GetObjNameById(uId);
        }

        private void textEditTrendlogRefer_DragEnter(object sender, DragEventArgs e)
        {
            // The field is filled on drag-enter rather than on drop, so dragging an object over
            // the box is enough to set it.
            TrendlogObject_set(sender, e);

            // Move is reported even when the resolve step returned early without setting the
            // field.
            e.Effect = DragDropEffects.Move;
        }

        private void panelControlProgram_DragEnter(object sender, DragEventArgs e)
        {
            ProgramObject_set(sender, e);

            e.Effect = DragDropEffects.Move;
        }

        private void textEditTrendlogRefer_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Delete or Ctrl+Backspace does not clear the
            // field.
            if (e.KeyData == Keys.Delete || e.KeyData == Keys.Back)
            {
                // Clears the field that raised the key.
                DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit;
                if (edit != null)
                    edit.Text = "";
            }
        }
    }
}
