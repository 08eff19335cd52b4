/*
 * Event handlers and helpers for the configuration form that copy editor values into the selected
 * entry of mPorts, keep linked controls in step, and bulk-rename checked objects. Each port field
 * handler finds its target through PortIndex, which maps the text of comboBoxEditPort to a
 * position in mPorts, and then bumps the database revision unless mPortGenFlg is set. The object
 * rename feature works in a fixed order: UpdateObjectTable fills the lookup tree with every node
 * checked, AfterCheckNode keeps the count current, and simpleButtonReplace_Click renames the
 * checked second-level nodes through ObjMgr and notifies the parent FormMain. Several check boxes
 * switch each other and rely on their handlers returning early, so that setting one from another
 * does not recurse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SYLETIX;
using ALSADEX;
using PELNOZA;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NORTANIX.Properties;

namespace NORTANIX
{
    public partial class NewConfig : XtraForm
    {
        /// <summary>
        /// Stores the spin value as the port's maxMaster; the decimal value is cast straight to
        /// uint, and the revision counter is only incremented while mPortGenFlg is false.
        /// </summary>
        private void spinEditMTMaxHost_ValueChanged(object sender, EventArgs e)
        {
            Port p = mPorts[this.PortIndex()];
            p.maxMaster = (uint)spinEditMTMaxHost.Value;
            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        private void comboBoxEditMTStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            Port p = mPorts[this.PortIndex()];
            p.forceOpen = comboBoxEditMTForceOpen.SelectedIndex == 1;
            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        /// <summary>
        /// When the net number spin is disabled, it follows the router value, so both always show
        /// the same number until the spin is enabled again.
        /// </summary>
        private void spinEditRouterIPNN_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.spinEditNetNum.Enabled) this.spinEditNetNum.Value = this.spinEditRouterIPNN.Value;
        }

        /// <summary>
        /// Checking loads the fixed default server address and locks the box; unchecking only
        /// unlocks it and leaves the default text in place for editing.
        /// </summary>
        private void checkEditDft_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditDft.Checked)
            {
                this.textEditSerAddr.Text = "http://203.0.113.10:10000/DDCServer/DDCWeb";
                this.textEditSerAddr.Enabled = false;
            }
            else this.textEditSerAddr.Enabled = true;
        }

        /// <summary>
        /// Same pattern as checkEditDft_CheckedChanged, applied to the MQTT host box.
        /// </summary>
        private void checkEditMqttDft_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditMqttDft.Checked)
            {
                this.textEditHost.Text = "http://203.0.113.10:10000/DDCServer/DDCWeb";
                this.textEditHost.Enabled = false;
            }
            else this.textEditHost.Enabled = true;
        }

        private void spinEditLoraChannel_EditValueChanged(object sender, EventArgs e)
        {
            Port p = mPorts[this.PortIndex()];
            p.channel = (uint)spinEditLoraChannel.Value;
            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }
        private void comboBoxEditLoraFactor_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxEditLoraBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void spinEditLoraNetID_EditValueChanged(object sender, EventArgs e)
        {
            Port p = mPorts[this.PortIndex()];
            p.netID = (uint)spinEditLoraNetID.Value;
            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        private void spinEditLoraReport_EditValueChanged(object sender, EventArgs e)
        {
            Port p = mPorts[this.PortIndex()];
            p.reportTime = (uint)spinEditLoraReport.Value;
            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        private void spinEditLoraRelink_EditValueChanged(object sender, EventArgs e)
        {
            Port p = mPorts[this.PortIndex()];
            p.relinkTime = (uint)spinEditLoraRelink.Value;
            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }

        /// <summary>
        /// The combo's position is stored as the mode number, so the order of the combo items must
        /// match the loraMode values.
        /// </summary>
        private void comboBoxEditLoraModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            Port p = mPorts[this.PortIndex()];
            p.loraMode = (uint)comboBoxEditLoraModel.SelectedIndex;
            if (!mPortGenFlg) BacSerMgr.GetInstance().Database_Revision_Inc();
        }


        /// <summary>
        /// The three localized serial labels map to positions 0 to 2; any other text is matched
        /// against the portName of entries whose portNum is above 3, and -1 is returned when
        /// nothing matches.
        /// </summary>
        private int PortIndex()
        {
            if (this.comboBoxEditPort.Text == LanguageHelper.Globalization("Port1"))
                return 0;
            else if (this.comboBoxEditPort.Text == LanguageHelper.Globalization("Port2"))
                return 1;
            else if (this.comboBoxEditPort.Text == LanguageHelper.Globalization("Port3"))
                return 2;
            else
            {
                for (int i = 0; i < mPorts.Count; i++)
                {
                    Port p = mPorts[i];
                    if (p.portNum <= 3) continue;
                    if (p.portName == this.comboBoxEditPort.Text) return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Unlike PortIndex, this yields the port number: 1 to 3 for the localized serial labels,
        /// otherwise the combo text parsed as an integer, so network port labels must be numeric
        /// text.
        /// </summary>
        private int PortNumber()
        {
            if (this.comboBoxEditPort.Text == LanguageHelper.Globalization("Port1"))
                return 1;
            else if (this.comboBoxEditPort.Text == LanguageHelper.Globalization("Port2"))
                return 2;
            else if (this.comboBoxEditPort.Text == LanguageHelper.Globalization("Port3"))
                return 3;
            else return Convert.ToInt32((this.comboBoxEditPort.Text));
        }

        /// <summary>
        /// Any text other than the three localized serial labels counts as a network port,
        /// including an empty selection.
        /// </summary>
        private bool isNetPort()
        {
            if (this.comboBoxEditPort.Text == LanguageHelper.Globalization("Port1") ||
                this.comboBoxEditPort.Text == LanguageHelper.Globalization("Port2") ||
                this.comboBoxEditPort.Text == LanguageHelper.Globalization("Port3"))
                return false;
            return true;
        }

        /// <summary>
        /// Gives the enum's numeric value as text, which String2BitBaud turns back into the same
        /// member.
        /// </summary>
        private string BitBaud2String(Port.BitBaud baud)
        {
            return ((int)baud).ToString();
        }

        /// <summary>
        /// Empty or non-integer text falls back to BB_9600; any other integer is cast directly, so
        /// a number with no matching member still becomes a BitBaud value.
        /// </summary>
        private Port.BitBaud String2BitBaud(string sbaud)
        {
            if (string.IsNullOrEmpty(sbaud) || !LibHelper.IsInt(sbaud))
                return Port.BitBaud.BB_9600;
            return (Port.BitBaud)Convert.ToInt32(sbaud);
        }

        /// <summary>
        /// Index 0 is 7 bits and 1 is 8 bits, matching the array in Index2DataBit; any other value
        /// gives -1.
        /// </summary>
        private int DataBit2Index(Port.DataBit data)
        {
            switch (data)
            {
                case Port.DataBit.DB_7BITS:
                    return 0;
                case Port.DataBit.DB_8BITS:
                    return 1;
            }
            return -1;
        }

        /// <summary>
        /// An index outside 0 to 1, such as -1 from an empty combo, falls back to 8 bits.
        /// </summary>
        private Port.DataBit Index2DataBit(int index)
        {
            Port.DataBit[] datas = { Port.DataBit.DB_7BITS, Port.DataBit.DB_8BITS };
            if (index >= 0 && index < datas.Length)
                return datas[index];
            return Port.DataBit.DB_8BITS;
        }

        /// <summary>
        /// Index 0 is one stop bit and 1 is two, matching Index2StopBit; other values give -1.
        /// </summary>
        private int StopBit2Index(Port.StopBit stop)
        {
            switch (stop)
            {
                case Port.StopBit.SB_1BIT:
                    return 0;
                case Port.StopBit.SB_2BIT:
                    return 1;
            }
            return -1;
        }

        /// <summary>
        /// Out-of-range indexes fall back to one stop bit.
        /// </summary>
        private Port.StopBit Index2StopBit(int index)
        {
            Port.StopBit[] stops = { Port.StopBit.SB_1BIT, Port.StopBit.SB_2BIT };
            if (index >= 0 && index < stops.Length)
                return stops[index];
            return Port.StopBit.SB_1BIT;
        }

        /// <summary>
        /// Rebuilds the lookup tree from a fresh object table keyed by the tree's own key and
        /// parent fields.
        /// </summary>
        private void UpdateObjectTable(TreeListLookUpEdit tupedit)
        {
            DataTable dtSymbol = SysInfo.GetInstance().
                GetObjList(tupedit.Properties.TreeList.KeyFieldName, tupedit.Properties.TreeList.ParentFieldName);


            // The localized column key serves both as value and display member, and
            // simpleButtonReplace_Click reads the same key from each node.
            tupedit.Properties.ValueMember = "名称".Localize();
            tupedit.Properties.DisplayMember = "名称".Localize();

            // Old nodes are cleared before rebinding, so check states from an earlier popup are
            // not carried over.
            tupedit.Properties.TreeList.ClearNodes();

            tupedit.Properties.TreeList.DataSource = dtSymbol;
            tupedit.Properties.TreeList.RefreshDataSource();

            tupedit.Properties.TreeList.CollapseAll();

            // Each root is checked with its children, so after a refresh every object is selected
            // until the user unchecks it.
            foreach (TreeListNode n in tupedit.Properties.TreeList.Nodes)
            {
                tupedit.Properties.TreeList.SetNodeCheckState(n, CheckState.Checked, true);
            }
        }

        /// <summary>
        /// Renames every checked second-level object in the lookup tree with a find and replace
        /// pattern, where * stands for the whole old name.
        /// </summary>
        private void simpleButtonReplace_Click(object sender, EventArgs e)
        {
            string strFind = textEditFind.Text.Trim();
            // A * is only allowed when it is the entire find text; "ab*" is rejected.
            if (strFind.Contains("*") && strFind.Length > 1)
            {
                LogHelper.Error(typeof(NewConfig), "The format is incorrect, please check", "");
                return;
            }

            // An empty find means "*", which applies the replace text as a template to every
            // checked name.
            if (string.IsNullOrEmpty(strFind))
                strFind = "*";

            string strReplace = textEditReplace.Text.Trim();

            if (strFind == "*" && string.IsNullOrEmpty(strReplace))
            {
                LogHelper.Error(typeof(NewConfig), "The format is incorrect, please check", "");
                return;
            }

            // A template without * gets one appended, so replace "AHU_" becomes "AHU_*" and the
            // old name "Temp1" becomes "AHU_Temp1".
            if (strFind == "*" && strReplace.Contains("*") == false)
                strReplace += "*";

            //使用*作为变量， 或者 完全替换的值。
            if (!strFind.Contains("*") && strReplace.Contains("*"))
            {
                // A * in the replace text only has meaning when the find text is *, so a plain
                // find with a templated replace is rejected.
                LogHelper.Error(typeof(NewConfig), "The format is incorrect, please check", "");
                return;
            }

            try
            {
                foreach (TreeListNode node0 in this.treeListLookUpEditObjSelect.Properties.TreeList.Nodes)
                {
                    // Only children of the root nodes are renamed; the roots themselves are never
                    // touched.
                    foreach (TreeListNode node in node0.Nodes)
                    {
                        if (node.CheckState != CheckState.Checked)
                            continue;

                        string strOld = node["名称".Localize()].ToString();
                        // Example of the plain case: find "Temp", replace "Hum", old "Temp1" gives
                        // "Hum1"; only this branch trims the result.
                        string strSetName = strFind == "*" ? strReplace.Replace("*", strOld) : strOld.Replace(strFind, strReplace).Trim();

                        // Names that come out empty or unchanged are skipped without error.
                        if (!string.IsNullOrEmpty(strSetName) && strOld != strSetName)
                        {
                            // The exception leaves the loop, so objects renamed before it keep
                            // their new names and the dataChanged notification below is not sent.
                            if (!LibHelper.IsObjectNameValid(strSetName))
                                throw new ApplicationException("The object name is not legal, please check".Globalization()
                                                               + string.Format("\nContains the following illegal characters:\n{0}".Globalization(),
                                                                   string.Join(" ", LibHelper.errorObjectStr)));

                            // The node's type column only supplies the object type; the id
                            // actually used comes from looking up the old name within that type.
                            uint id = ObjHelper.GetObjId(node["类型".Localize()].ToString());
                            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(id);

                            id = ObjMgr.GetInstance().GetIdByName(strOld, type, true);

                            Dictionary<string, string> val = new Dictionary<string, string>()
                                 {
                                    {"ObjectName",strSetName.Trim()}
                                 };
                            ObjMgr.GetInstance().Mod(type, (int)ObjHelper.GetObjIndex(id), val);
                        }
                    }
                }
                ((FormMain)devParent).dataChanged(ObjHelper.DATAEVT.RENAMEOBJ);
            }
            catch (Exception E)
            {
                LogHelper.Error(typeof(NewConfig), E, "", "Error");
            }

        }

        /// <summary>
        /// The tree is rebuilt on every popup, so it reflects objects added or renamed since the
        /// last one; any failure cancels the popup instead of showing stale data.
        /// </summary>
        private void treeListLookUpEditObjSelect_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                this.UpdateObjectTable(this.treeListLookUpEditObjSelect);

            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Counts the checked nodes on the same second level that simpleButtonReplace_Click
        /// renames, so the count matches what a rename will touch.
        /// </summary>
        private void treeListObjSelect_AfterCheckNode(object sender, NodeEventArgs e)
        {
            int i = 0;
            foreach (TreeListNode node0 in this.treeListLookUpEditObjSelect.Properties.TreeList.Nodes)
            {
                foreach (TreeListNode node in node0.Nodes)
                {
                    if (node.Checked) i++;
                }
            }

            this.textEditObjCount.Text = i.ToString();
        }

        /// <summary>
        /// spinEditDevNum.Tag holds a small state: "none" allows syncing from the IP, "sync" marks
        /// a write made here, and "over" means the user set the number by hand. The Tag must be a
        /// non-null value before this runs.
        /// </summary>
        private void textEditIPAddr_EditValueChanged(object sender, EventArgs e)
        {
            if (this.spinEditDevNum.Tag.ToString() != "none") return;
            string[] texts = this.textEditIPAddr.Text.Split('.');
            if (texts.Length >= 4 && LibHelper.IsUnsign(texts[3]))
            {
                this.spinEditDevNum.Tag = "sync";
                this.spinEditDevNum.Value = Convert.ToUInt32(texts[3]);
                this.spinEditDevNum.Tag = "none";
            }
        }

        private void spinEditDevNum_EditValueChanged(object sender, EventArgs e)
        {
            // Writes made by textEditIPAddr_EditValueChanged are ignored; any other change marks
            // the number as user-set, which stops later IP edits from overwriting it.
            if (this.spinEditDevNum.Tag.ToString() == "sync") return;
            this.spinEditDevNum.Tag = "over";
        }

        private void simpleButtonSeePwd_Click(object sender, EventArgs e)
        {
            seePwdFlag = !seePwdFlag;
            if (seePwdFlag)
            {
                // A PasswordChar of '\0' shows the text in plain form.
                this.textEditPwd.Properties.PasswordChar = '\0';                                             // 密码可见
                this.simpleButtonSeePwd.ImageOptions.Image = Resources.show_16x16;
            }
            else
            {
                this.textEditPwd.Properties.PasswordChar = '*';
                this.simpleButtonSeePwd.ImageOptions.Image = Resources.hide_16x16;
            }
        }

        /// <summary>
        /// Clearing checkEditNet6 switches the form to the IPv4 panel and IPv4 BBMD address and
        /// re-enables BBMD. Unchecking checkEditNet4 re-enters its handler, which returns at once
        /// because the box is then unchecked.
        /// </summary>
        private void checkEditNet6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditNet6.Checked) return;

            this.checkEditNet4.Checked = false;
            panelControlNet4.Visible = true;
            panelControlNet6.Visible = false;

            this.textEditBBMDIP.Visible = true;
            this.textEditBBMDIPV6.Visible = false;
            this.checkEditBBMD.Enabled = true;

            bPanelIPV6 = false;
        }

        /// <summary>
        /// Checking checkEditNet4 switches to the IPv6 panel and IPv6 BBMD address and turns BBMD
        /// off and disables it. Setting checkEditNet6 re-enters its handler, which returns because
        /// the box is then checked.
        /// </summary>
        private void checkEditNet4_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkEditNet4.Checked) return;

            this.checkEditNet6.Checked = true;
            panelControlNet4.Visible = false;
            panelControlNet6.Visible = true;

            this.textEditBBMDIP.Visible = false;
            this.textEditBBMDIPV6.Visible = true;
            this.checkEditBBMD.Checked = false;
            this.checkEditBBMD.Enabled = false;

            bPanelIPV6 = true;
        }

        /// <summary>
        /// Any chosen row is cleared straight away, so the editor never holds a value and only
        /// serves to show the table.
        /// </summary>
        private void gridLookUpEditBDT_EditValueChanged(object sender, EventArgs e)
        {
            this.gridLookUpEditBDT.EditValue = null;
        }

        /// <summary>
        /// BBMD and Server are mutually exclusive: unchecking Server here runs its else branch,
        /// which enables groupBoxBDevice, before this branch disables the server group and the BDT
        /// button.
        /// </summary>
        private void checkEditBBMD_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditBBMD.Checked)//  BBMD
            {
                this.checkEditServer.Checked = false;
                groupBoxBServer.Enabled = false;
                simpleButtonBDT.Enabled = false;
            }
            else
            {
                groupBoxBServer.Enabled = true;
            }
        }

        /// <summary>
        /// Unchecking BBMD here runs its else branch and re-enables groupBoxBServer; the BDT button
        /// is only enabled while Server is checked.
        /// </summary>
        private void checkEditServer_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditServer.Checked)//   Server.
            {
                this.checkEditBBMD.Checked = false;
                groupBoxBDevice.Enabled = false;
                simpleButtonBDT.Enabled = true;
            }
            else
            {
                groupBoxBDevice.Enabled = true;
                simpleButtonBDT.Enabled = false;
            }
        }
        private void simpleButtonBDT_Click(object sender, EventArgs e)
        {
            ((FormMain)devParent).BDTableShow(brcd);
        }

        /// <summary>
        /// Columns are cleared so the view regenerates them from the new table, then sized to fit
        /// its content.
        /// </summary>
        private void gridLookUpEditBDT_QueryPopUp(object sender, CancelEventArgs e)
        {
            this.gridLookUpEditBDT.Properties.View.Columns.Clear();
            this.gridLookUpEditBDT.Properties.DataSource = BDTable.GetShowTable(this.brcd);
            this.gridLookUpEditBDT.Properties.View.BestFitColumns();
        }

        /// <summary>
        /// The relative path resolves against the current working directory, and the file is opened
        /// with whatever program the shell has associated with it.
        /// </summary>
        private void simpleButtonLoraRef_Click(object sender, EventArgs e)
        {
            string path = "Lora频率表.xlsx";
            if (File.Exists(path))
                Process.Start(path);
            else
                AlnoTor.Show("Lora frequency table (.xlsx) not found!", "System Prompt", MessageBoxButtons.OK);
        }

        /// <summary>
        /// A text that is a key of mDicDevs is replaced by the first entry of its list, and the
        /// result, when not empty, is copied into the device version combo.
        /// </summary>
        private void treeListLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (mDicDevs.ContainsKey(treeListLookUpEdit.Text))
                treeListLookUpEdit.Text = mDicDevs[treeListLookUpEdit.Text][0];

            if (!string.IsNullOrEmpty(treeListLookUpEdit.Text))
                this.comboBoxEditDevVer.Text = treeListLookUpEdit.Text;
        }

        private void treeListObjSelect_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            MyTreeList tree = sender as MyTreeList;
            tree.MergePreColoumns(2, e);
        }

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
