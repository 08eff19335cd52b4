/*
 * Drives the appearance and drag behaviour of the main form's two DevExpress tree lists: the
 * project list (projects at level 0, configurations at level 1, devices at level 3) and the object
 * list. The cell-style and custom-draw handlers share mOrgForeColor as the tree's normal text
 * colour. With it they grey out projects and configurations that SysInfo reports as missing,
 * highlight the current project and configuration, and mark the current configuration while
 * mIsCfgChged is set. A tooltip handler builds device and object summaries on hover. Drag-and-drop
 * lets project-list nodes be reordered, or configurations moved or copied between projects, and
 * then refreshes the lists; the object list refuses drops.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using NORTANIX.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using CefSharp.WinForms;
using CefSharp;
using CALTATIA;
using PELNOZA;
using ALSADEX;
using SYLETIX;
using Newtonsoft.Json;
using Fleck;

using Control = System.Windows.Forms.Control;
using TreeNode = DevExpress.XtraTreeList.Nodes.TreeListNode;
using Font = System.Drawing.Font;
using DevExpress.XtraCharts;
using System.Resources;
using static SYLETIX.ObjHelper;
using LuaInterface;
using DevExpress.Spreadsheet;

namespace NORTANIX
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Styles only project (level 0) and configuration (level 1) rows. Each row is greyed when
        /// its project/configuration pair is unknown to SysInfo, and its background is highlighted
        /// when it is the current project or configuration.
        /// </summary>
        void treeListProList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Any exception while styling is caught and ignored, leaving whatever appearance was
            // already set for the node.
            try
            {
                string proname = SysInfo.GetInstance().GetCurProName();
                string cfgname = SysInfo.GetInstance().GetCurConfig();
                if (e.Node.Level == 0 || e.Node.Level == 1)
                {
                    string pronameTemp = "";
                    string cfgnameTemp = "";
                    // A project row checks the project alone (empty config name); a configuration
                    // row checks its parent project together with its own name.
                    if (e.Node.Level == 0)
                    {
                        pronameTemp = e.Node[ObjHelper.Localize("名称")].ToString();
                    }
                    if (e.Node.Level == 1)
                    {
                        pronameTemp = e.Node.ParentNode[ObjHelper.Localize("名称")].ToString();
                        cfgnameTemp = e.Node[ObjHelper.Localize("名称")].ToString();
                        // While changes are pending, the current configuration's stored name may
                        // end in "*"; it is stripped so the existence lookup uses the real name,
                        // e.g. "Main*" becomes "Main".
                        if(mIsCfgChged&& proname==pronameTemp&& cfgname+"*"==cfgnameTemp)
                            cfgnameTemp = cfgnameTemp.Remove(cfgnameTemp.Length-1);
                    }
                    // A gray appearance is never saved as the original colour, so restoring a row
                    // that is no longer missing returns it to the real text colour rather than
                    // gray.
                    if (e.Appearance.ForeColor != Color.Gray)
                        mOrgForeColor = e.Appearance.ForeColor;
                    // The "Single Configs" project row itself (no config name) is never greyed.
                    // Any other row is greyed when isProExist returns false for its pair.
                    if ((pronameTemp != LanguageHelper.Globalization("Single Configs") ||
                                                        !String.IsNullOrEmpty(cfgnameTemp)) &&
                        !SysInfo.GetInstance().isProExist(pronameTemp, cfgnameTemp, false))
                    {
                        e.Appearance.ForeColor = Color.Gray;
                        // A missing configuration that still has children raises mUpdateUI, but
                        // only while upProState is 3 or higher.
                        if (e.Node.Level == 1 && e.Node.HasChildren)
                        {
                            if (upProState >= 3)    //3:stop 4:nodebuggee
                                mUpdateUI = true;
                        }
                    }
                    else
                        e.Appearance.ForeColor = mOrgForeColor;
                }
                // Rows below configuration level get no highlight.
                if (e.Node.Level > 1)
                    return;
                bool isSelected = false;
                string nameTemp = e.Node[ObjHelper.Localize("名称")].ToString();
                if (e.Node.Level == 0 && nameTemp == proname)
                    isSelected = true;
                if (e.Node.Level == 1)
                {
                    string proTemp = e.Node.ParentNode[ObjHelper.Localize("名称")].ToString();
                    // The current configuration matches only when the row text includes the "*"
                    // suffix while mIsCfgChged is set, e.g. current "Main" with changes matches
                    // "Main*" but not "Main".
                    if (proname == proTemp &&
                        cfgname + (mIsCfgChged ? "*" : "") == nameTemp)
                        isSelected = true;
                }
                if (isSelected)
                {
                    // The average of the text colour's RGB channels picks a contrasting highlight.
                    // Black text (0,0,0) averages 0 and gets LightGoldenrodYellow; white text
                    // (255,255,255) averages 255, above 120, and gets DarkGray.
                    int grayValue = (mOrgForeColor.R + mOrgForeColor.G + mOrgForeColor.B) / 3;
                    Color backColor = grayValue > 120 ? Color.DarkGray : Color.LightGoldenrodYellow;

                    e.Appearance.BackColor = backColor;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Supplies hover tooltips, chosen by the tree's Name. The project list shows device
        /// details on the name cell of level-3 rows. The object list shows the first row of an
        /// object's display table on the type cell of level-1 rows. Any other position leaves
        /// e.Info unset, so no tooltip appears.
        /// </summary>
        private void toolTipControllerTreeNode_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl is DevExpress.XtraTreeList.TreeList)
            {
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)e.SelectedControl;
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tree.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo == null || hitInfo.Node == null)
                    return;

                if (tree.Name == "treeListProList")
                {
                    if (hitInfo.Node.Level != 3)
                        return;
                    if (string.IsNullOrEmpty(hitInfo.Node[ObjHelper.Localize("名称")].ToString()))
                        return;
                    if (hitInfo.HitInfoType == HitInfoType.Cell && ObjHelper.Localize("名称") == hitInfo.Column.FieldName)
                    {
                        string devName = hitInfo.Node[ObjHelper.Localize("名称")].ToString();
                        string busName = hitInfo.Node.ParentNode[ObjHelper.Localize("名称")].ToString();
                        // The device is described from its bus (parent row) and device names
                        // combined as "bus(device)", e.g. "COM1" and "Meter" give "COM1(Meter)".
                        PELNOZA.DevInfo dev = new PELNOZA.DevInfo(busName + "(" + devName + ")");
                        string devInfo = LanguageHelper.Globalization("Unknown Device");
                        switch (dev.Type)
                        {
                            // Serial RTU devices show name and network/device ID.
                            case ObjHelper.DRIVER_TYPE.MODBUSSERIALRTU://3:
                                devInfo = LanguageHelper.Globalization("Name:") + " " + dev.Name + "\n" +
                                          LanguageHelper.Globalization("Net/Dev ID:") + dev.NetNum.ToString() + "/" + dev.Addr.ToString();
                                break;
                            // Serial ASCII devices additionally show the communication port.
                            case ObjHelper.DRIVER_TYPE.MODBUSSERIALASCII://8:
                                devInfo = LanguageHelper.Globalization("Name:") + " " + dev.Name + "\n" +
                                          LanguageHelper.Globalization("Comm Port:") + " " + dev.Port.ToString() + "\n" + 
                                          LanguageHelper.Globalization("Net/Dev ID:") + dev.NetNum.ToString() + "/" + dev.Addr.ToString();
                                break;
                            // IP devices add the IP line only when an IP is set, then the port and
                            // Modbus address.
                            case ObjHelper.DRIVER_TYPE.MODBUSIP://2:
                                devInfo = LanguageHelper.Globalization("Name:") + " " + dev.Name + "\n";
                                if (!string.IsNullOrEmpty(dev.IP))
                                    devInfo += "IP:" + dev.IP + "\n";
                                devInfo += LanguageHelper.Globalization("Comm Port:") + " " + dev.Port.ToString() + "\n" +
                                           LanguageHelper.Globalization("Modbus Address:") + " " + dev.Addr.ToString();
                                break;
                            // Same layout as Modbus IP, but the name is labelled as the bus.
                            case ObjHelper.DRIVER_TYPE.IP509://5:
                                devInfo = LanguageHelper.Globalization("Bus:") + " " + dev.Name + "\n";
                                if (!string.IsNullOrEmpty(dev.IP))
                                    devInfo += "IP:" + dev.IP + "\n";
                                devInfo += LanguageHelper.Globalization("Comm Port:") + " " + dev.Port.ToString() + "\n" +
                                           LanguageHelper.Globalization("Modbus Address:") + " " + dev.Addr.ToString();
                                break;
                            // Driver types not listed here get no tooltip at all.
                            default:
                                return;
                        }
                        // The node/column pair identifies the tooltip's owner, so each cell gets
                        // its own tooltip instance.
                        DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo obj = new DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo(hitInfo.Node, hitInfo.Column, null);
                        e.Info = new DevExpress.Utils.ToolTipControlInfo(obj, devInfo);
                    }
                }
                else
                if (tree.Name == "treeListObjList")
                {
                    if (hitInfo.Node.Level != 1)
                        return;
                    if (string.IsNullOrEmpty(hitInfo.Node[ObjHelper.Localize("类型")].ToString()))
                        return;
                    if (hitInfo.HitInfoType == HitInfoType.Cell && ObjHelper.Localize("类型") == hitInfo.Column.FieldName)
                    {
                        string typeStr = hitInfo.Node[ObjHelper.Localize("类型")].ToString();
                        // The type text is turned into an id, and that id is used both to find the
                        // object type and to fetch the display table for the current
                        // configuration. Only the table's first row is shown.
                        uint typeId = ObjHelper.GetObjId(typeStr);
                        DataTable table = ObjMgr.GetInstance().GetShowDataTable(ObjHelper.GetObjType(typeId), SysInfo.GetInstance().CurCfg, typeId);
                        if(table != null)
                        {
                            if (table.Rows.Count >= 1)
                            {
                                string objInfo = "";
                                foreach (DataColumn old in table.Columns)
                                {
                                    switch (old.ColumnName)
                                    {
                                        // Boolean columns are shown as localized "yes"/"no".
                                        case "ObjectSave":
                                        case "OutOfService":
                                            string boolStr;
                                            if (Convert.ToBoolean(table.Rows[0][old]))
                                                boolStr = "yes";
                                            else
                                                boolStr = "no";
                                            objInfo += ObjHelper.Localize(old.ColumnName) + ": " + ObjHelper.Localize(boolStr) + "\n";
                                            break;
                                        case "ObjectBind":
                                            // Bindings are split on ';' with empty entries
                                            // dropped, then listed one per indented line under
                                            // their own heading. For example, "A;B;" lists A and
                                            // B, and an empty value adds nothing.
                                            string[] tokens = table.Rows[0][old].ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                            if (tokens.Length > 0)
                                            {
                                                objInfo += "\n" + ObjHelper.Localize(old.ColumnName) + ": \n";
                                                foreach (var double_value in tokens)
                                                {
                                                    objInfo += "  " + double_value + "\n";
                                                }
                                            }
                                            break;
                                        default:
                                            // Any other column is listed only when its value is
                                            // non-empty.
                                            string str = table.Rows[0][old].ToString();
                                            if (!string.IsNullOrEmpty(str))
                                                objInfo += ObjHelper.Localize(old.ColumnName) + ": " + str + "\n";
                                            break;
                                    }
                                }
                                DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo obj = new DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo(hitInfo.Node, hitInfo.Column, null);
                                e.Info = new DevExpress.Utils.ToolTipControlInfo(obj, objInfo);
                            }
                        }
                    }
                }
            }
        }

        private void treeListProList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // The current configuration is marked with "*" in red while it has unsaved changes
            // (mIsCfgChged, read with the project list); other cells keep the tree's colour.
            if (mOrgForeColor.IsEmpty)
                mOrgForeColor = e.Appearance.ForeColor;
            // Only the first visible column of configuration rows whose text equals the current
            // configuration name is marked. Because the "*" is added to the drawn text only, the
            // underlying cell text stays the plain name.
            if (mIsCfgChged && e.Node.Level == 1 && e.Column.VisibleIndex == 0
                && e.CellText == SysInfo.GetInstance().GetCurConfig())
            {
                e.CellText += "*";
                e.Appearance.ForeColor = Color.Red;
            }
            else
            {
                e.Appearance.ForeColor = mOrgForeColor;
            }
        }

        private void treeListObjList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Each cell draw is passed to the sending MyTreeList's MergePreColoumns with 2; the
            // handler assumes the sender is a MyTreeList.
            MyTreeList tree = sender as MyTreeList;
            tree.MergePreColoumns(2, e);
        }

        private void treeListProList_DragEnter(object sender, DragEventArgs e)
        {
            // 如果拖拽数据是文件类型，则允许拖拽操作发生
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Link : DragDropEffects.None;
        }

        /// <summary>
        /// Handles drops of nodes dragged within the project list itself. A project dropped on a
        /// project or configuration is shifted to that project's place. A configuration dropped on
        /// a sibling configuration is shifted within its project. A configuration dropped on
        /// another project, or on one of its configurations, is cut or copied there after asking
        /// the user.
        /// </summary>
        private void treeListProList_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Drops that carry no tree node, or a node from another tree, are ignored.
                TreeNode m = (TreeNode)e.Data.GetData(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode));
                if (m == null)
                    return;
                if (m.TreeList != (TreeList)sender)
                    return;
                // Drop coordinates arrive in screen space and are converted to the tree's client
                // space before hit testing.
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = ((DevExpress.XtraTreeList.TreeList)sender).CalcHitInfo(((DevExpress.XtraTreeList.TreeList)sender).PointToClient(new Point(e.X, e.Y)));
                TreeNode to1 = hitInfo.Node;
                if (to1 == null)
                    return;
                // Records the selection count, and the single selected node when exactly one is
                // selected, in the form's shared fields before any move or copy runs.
                mSelectedNodeCount = m.TreeList.Selection.Count;
                mRightClickedNode = (mSelectedNodeCount == 1) ? m.TreeList.Selection[0] : null;
                if (m.Level == 0) //project
                {
                    string nameto = "";
                    string namefrom = m[ObjHelper.Localize("名称")].ToString();
                    // The target project is the dropped-on project, or the parent of a dropped-on
                    // configuration. Deeper rows reject the drop.
                    if (to1.Level == 0)
                        nameto = to1[ObjHelper.Localize("名称")].ToString();
                    else if (to1.Level == 1)
                        nameto = to1.ParentNode[ObjHelper.Localize("名称")].ToString();
                    else
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                    SysInfo.GetInstance().ShiftProject(namefrom, nameto);
                }
                if (m.Level == 1) //cfg
                {
                    string cfgfrom = m[ObjHelper.Localize("名称")].ToString();
                    // Same parent means a reorder within one project, e.g. dragging "B" onto "A"
                    // of the same project calls ShiftConfig(project, "B", "A").
                    if (to1.Level == 1 && m.ParentNode == to1.ParentNode) //cfg
                    {
                        string projto = to1.ParentNode[ObjHelper.Localize("名称")].ToString();
                        string cfgto = to1[ObjHelper.Localize("名称")].ToString();
                        SysInfo.GetInstance().ShiftConfig(projto, cfgfrom, cfgto);
                    }
                    else if (to1.Level == 0 || to1.Level == 1)  //to project or cfg
                    {
                        string protemp = "";
                        if (to1.Level == 0)
                        {
                            // Dropping a configuration onto its own project does nothing.
                            if (m.ParentNode == to1)
                                return;
                            else
                                protemp = to1[ObjHelper.Localize("名称")].ToString();
                        }
                        if (to1.Level == 1)
                            protemp = to1.ParentNode[ObjHelper.Localize("名称")].ToString();
                        // Yes cuts, No copies, and Cancel returns without touching or refreshing
                        // anything.
                        DialogResult res = AlnoTor.Show("Cut or copy configuration to this project? (Yes-Cut/No-Copy)",
                                                              "System Prompt", MessageBoxButtons.YesNoCancel);
                        if (res == DialogResult.Cancel)
                            return;
                        bool cut = (res == DialogResult.Yes);
                        config_CopyPaste(protemp, cut);
                    }
                    else //to unknown
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                }
                // The project list, project info and object list are refreshed only after a
                // handled move or copy; every early return skips this.
                UpdateProList(true);
                UpdateProInfo();
                UpdateObjList(false);
            }
            catch (Exception ex)
            {
                // Failures are logged rather than shown.
                SYLETIX.LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }

        private void FormMain_DragEnter(object sender, DragEventArgs e)
        {
            // The form itself accepts any drag as a move.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// The object list never accepts dropped data.
        /// </summary>
        private void treeListObjList_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        private void treeListObjList_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        private void treeListProList_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            // An index of -1 shows no drag indicator image while a project-list node is dragged.
            e.ImageIndex = -1;
        }

        private void treeListObjList_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            // Likewise suppresses the drag indicator image for the object list.
            e.ImageIndex = -1;
        }

    }
}
