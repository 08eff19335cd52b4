/*
 * Shows one file object from a device and a viewer for its downloaded content. The constructor
 * rejects any object that is not a file, records the file name and does a first load through
 * RefreshProps. RefreshProps fills the property editors from a property dictionary, downloads the
 * file to a temp path and builds a viewer in the content panel. The refresh button reloads through
 * the same method, and the splitter handler switches the content panel's docking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CALTATIA;
using SYLETIX;
using ALSADEX;
using System.IO;

namespace NORTANIX
{
    public partial class ObjFILE : ObjModel
    {
        /// <summary>
        /// Chooses the viewer in RefreshProps: "ddc.db" gets a DBEdit, and any other name, null
        /// included, gets the read-only text viewer.
        /// </summary>
        private String mFileName = null;
        private String mFilePath = null;

        public ObjFILE(uint devid, uint objid, uint userid,String strFileName) : base(devid, objid, userid)
        {
            InitializeComponent();

            // These combos only display values; RefreshProps selects index 1 for true and 0 for
            // false.
            this.comboBoxEditReadOnly.Enabled = false;
            this.comboBoxEditArchive.Enabled = false;
            // The type check runs before any field is set, so a wrong object fails construction
            // with an exception.
            if (ObjHelper.GetObjType(userid) != ObjHelper.OBJECT_TYPE.OBJECT_FILE)
            {
                throw new ApplicationException(LanguageHelper.Globalization("The selected is not a file object, please check"));
            }
            mFileName = strFileName;
            this.labelControlType.Text = ObjHelper.ObjId2Str(mUserID);
            // Errors from the first load are logged, not thrown, so the control is still created;
            // the refresh button has no such catch.
            try {
                RefreshProps(false);
            } catch (Exception ex) {
                LogHelper.Error(typeof(ObjFILE),ex, "", "Error");
            }
        }

        public override void RefreshProps(bool isUpLeft = true)
        {
            Dictionary<String, String> dicFile = DevMgr.GetInstance().GetFileProps(mDevID, mUserID);
            // A null or empty dictionary disables the whole control and returns early, leaving the
            // previous content shown.
            if (dicFile == null || dicFile.Count <= 0)
            {
                this.Enabled = false;
                return;
            }
            this.Enabled = true;

            // The indexer throws if the device omitted any of these property keys.
            this.textEditName.Text = dicFile[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            this.memoEditDesc.Text = dicFile[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)];
            this.textEditFileType.Text = dicFile[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_FILE_TYPE)];
            this.textEditSize.Text = dicFile[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_FILE_SIZE)];
            // Convert.ToBoolean accepts "True" or "False" in any case; other text throws a
            // FormatException.
            this.comboBoxEditReadOnly.SelectedIndex = System.Convert.ToBoolean(dicFile[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_READ_ONLY)]) ? 1 : 0;
            this.comboBoxEditArchive.SelectedIndex = System.Convert.ToBoolean(dicFile[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_ARCHIVE)]) ? 1 : 0;
            // Every ".00" is removed and each semicolon becomes a space, so "x;y.00" is shown as
            // "x y".
            this.textEditData.Text = dicFile[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_MODIFICATION_DATE)].Replace(".00", "").Replace(";", " ");
            this.textEditAccess.Text = dicFile[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_FILE_ACCESS_METHOD)];
            // Codes 0, 1 and 2 get translated labels; any other value stays as raw text.
            switch (this.textEditAccess.Text) {
                case "0":
                    this.textEditAccess.Text = LanguageHelper.Globalization("Record");
                    break;
                case "1":
                    this.textEditAccess.Text = LanguageHelper.Globalization("Stream");
                    break;
                case "2":
                    this.textEditAccess.Text = LanguageHelper.Globalization("Record/Stream");
                    break;
            }
            // The old viewer is removed before downloading, so a failed download leaves the panel
            // empty and throws.
            this.panelControlContent.Controls.Clear();
            // The same temp path is used on every refresh, so each download replaces the previous
            // one.
            mFilePath = SysInfo.GetInstance().GetTmpPath(true) + "\\file.tmp";
            if (DevMgr.GetInstance().GetFile(mDevID, mUserID, mFilePath)) {

                switch (mFileName) {
                    case "ddc.db": {
                            String strFile = mFilePath;
                            // Modbus databases take the DB suffix; every other database type takes
                            // the DDC suffix.
                            String strSuffix = DevMgr.GetInstance().GetDBType(mDevID) != ObjHelper.DBTYPE.DBTYPE_MODBUS ?
                                            SysInfo.GetInstance().GetDDCSuffix(true) : SysInfo.GetInstance().GetDBSuffix(true);
                            String strTemp = strFile + strSuffix;
                            // File.Move throws when the destination exists, so an earlier renamed
                            // copy is deleted first.
                            if (File.Exists(strTemp))
                                File.Delete(strTemp);
                            File.Move(mFilePath, strTemp);
                            DBEdit edit = new DBEdit(strTemp);
                            edit.Dock = DockStyle.Fill;
                            this.panelControlContent.Controls.Add(edit);
                        } break;
                    default: {
                            MemoEdit edit = new MemoEdit();
                            edit.Dock = System.Windows.Forms.DockStyle.Fill;
                            edit.ReadOnly = true;
                            edit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                            edit.Properties.WordWrap = false;
                            edit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                            // The negative lookbehind turns only bare "\n" into "\r\n", leaving
                            // existing "\r\n" pairs unchanged.
                            edit.Text = Regex.Replace(File.ReadAllText(mFilePath), "(?<!\r)\n", "\r\n");
                            this.panelControlContent.Controls.Add(edit);
                        } break;
                }
            } else {
                throw new ApplicationException(LanguageHelper.Globalization("Failed to read the file, please try again"));
            }
            // Reached only after a successful load, so the time shows the last good refresh.
            this.labelControlTime.Text = DateTime.Now.ToLongTimeString();

            base.RefreshProps(isUpLeft);
        }

        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            // Uses the default isUpLeft of true, while the constructor passes false.
            this.RefreshProps();
        }

        private void splitContainerControl_SplitGroupPanelCollapsing(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsingEventArgs e)
        {
            // The dock follows the Collapsed value read during the event: None when it is true,
            // Fill otherwise.
            if (this.splitContainerControl.Collapsed)
                this.panelControlContent.Dock = DockStyle.None;
            else
                this.panelControlContent.Dock = DockStyle.Fill;
        }
    }
}
