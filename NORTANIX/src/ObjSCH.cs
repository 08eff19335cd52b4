/*
 * Shows and edits one schedule object of a device in a DevExpress panel, using the device, object
 * and user ids kept by ObjModel. RefreshProps pulls a property dictionary, a reference list and
 * the weekly and exception tables from the DevMgr singleton and pushes them into the editors and
 * grids. The out-of-service and priority handlers each write one value through DevMgr and then
 * reload the whole panel. RefreshProps detaches those two handlers while it sets their selections,
 * so loading never triggers a write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using CALTATIA;
using SYLETIX;

namespace NORTANIX
{
    public partial class ObjSCH : ObjModel
    {
        public ObjSCH(UInt32 devid, UInt32 objid, UInt32 userid)
            : base(devid, objid, userid)
        {

            InitializeComponent();

            // This static switch turns off cross-thread checks for every WinForms control in the
            // process, not just this panel.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.labelControlType.Text = ObjHelper.ObjId2Str(base.mUserID);

            // The first fill passes false on to base.RefreshProps, while button and handler
            // reloads use the default true.
            RefreshProps(false);
        }
        #region 编辑属性
        /// <summary>
        ///  在需要时重新显示对象的信息
        /// </summary>
        public override void RefreshProps(Boolean isUpLeft=true)
        {
            Dictionary<string, string> _props = DevMgr.GetInstance().GetSchProps(base.mDevID, base.mUserID);
            // With no properties the whole panel is disabled and every control keeps whatever it
            // showed before.
            if (_props == null || _props.Count <= 0)
            {
                this.Enabled = false;
                return;
            }
            this.Enabled = true;
            // The dictionary indexer throws KeyNotFoundException if any of these property keys is
            // absent.
            this.textEditName.Text = _props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_NAME)];
            this.textEditPresValue.Text = _props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE)];
            this.memoEditDesc.Text = _props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_DESCRIPTION)];
            this.textEditDftValue.Text = _props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_SCHEDULE_DEFAULT)];

            // The effective period must hold the start and end dates separated by ';'. With fewer
            // than two parts, ValueFromTo[1] throws.
            string[] ValueFromTo = _props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_EFFECTIVE_PERIOD)].Split(';');
            this.dateEditStart.EditValue =ValueFromTo[0];
            this.dateEditEnd.EditValue = ValueFromTo[1];

            // The value must be text that Convert.ToBoolean accepts, such as "True". Index 1 means
            // out of service, and the present value is editable only in that state.
            Boolean bOutServiceOn = Convert.ToBoolean(_props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OUT_OF_SERVICE)]);
            // Without detaching, setting the index would call SetObjOutSer and reenter
            // RefreshProps.
            this.comboBoxEditOutSer.SelectedIndexChanged -= comboBoxEditOutSer_SelectedIndexChanged;
            this.comboBoxEditOutSer.SelectedIndex = bOutServiceOn ? 1 : 0;
            this.comboBoxEditOutSer.SelectedIndexChanged += comboBoxEditOutSer_SelectedIndexChanged;
            this.textEditPresValue.Properties.ReadOnly = !bOutServiceOn;

            String _strPriority= _props[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRIORITY_FOR_WRITING)];
            this.comboBoxEditPriority.SelectedIndexChanged -= comboBoxEditPriority_SelectedIndexChanged;
            // Priorities 1–16 map to indexes 0–15, so "8" selects index 7. Text that
            // LibHelper.IsUnsign rejects gives -1, meaning no selection.
            this.comboBoxEditPriority.SelectedIndex = LibHelper.IsUnsign(_strPriority) ? (int)Convert.ToUInt32(_strPriority) - 1 : -1;
            this.comboBoxEditPriority.SelectedIndexChanged += comboBoxEditPriority_SelectedIndexChanged;


            this.comboBoxEditRefer.Properties.Items.Clear();
            List<String> _listRefer = DevMgr.GetInstance().GetSchReference(base.mDevID, base.mUserID);
            foreach (String _ch in _listRefer)
            {
                this.comboBoxEditRefer.Properties.Items.Add(_ch);
            }
            this.comboBoxEditRefer.SelectedIndex = 0;

            List<List<String>> _listWeek = DevMgr.GetInstance().GetWeeklySchedule(base.mDevID,base.mUserID);

            // Clearing the columns and the source before rebinding makes the grid build its
            // columns from the new table instead of keeping the old ones.
            this.gridViewWeek.Columns.Clear();
            gridControlWeek.DataSource = null;
            gridControlWeek.DataSource = PELNOZA.ObjParse.GenSchShowWeekTable(_listWeek);
            CtrlMgr.gridColumnAdjust(gridControlWeek);

            List<List<String>> _listExpect = DevMgr.GetInstance().GetExpectSchedule(base.mDevID, base.mUserID);
            this.gridViewExpect.Columns.Clear();
            gridControlExpect.DataSource = null;
            gridControlExpect.DataSource = PELNOZA.ObjParse.GenSchShowExpectTable(_listExpect);
            CtrlMgr.gridColumnAdjust(gridControlExpect);

            // Shows when the panel was last reloaded.
            labelControlTime.Text = DateTime.Now.ToLongTimeString();
            base.RefreshProps(isUpLeft);

        }
        #endregion
        #region 属性设置
        /// <summary>
        /// 日程重置回出厂设置
        /// </summary>
        private void simpleButtonReset_Click(object sender, EventArgs e)
        {
            // The progress screen covers the SetSchDft call, which takes only the device id. The
            // panel is not reloaded afterwards.
            WaitFrm.Instance.ProgressScreen_ShowMe("" , LanguageHelper.Globalization("Restarting"));
            DevMgr.GetInstance().SetSchDft(base.mDevID);
            WaitFrm.Instance.ProgressScreen_HideMe();

        }


        /// <summary>
        /// 刷新
        /// </summary>
        private void simpleButtonReflash_Click(object sender, EventArgs e)
        {
            RefreshProps();

        }


        /// <summary>
        /// 保存
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 是否脱机
        /// </summary>
        private void comboBoxEditOutSer_SelectedIndexChanged(object sender, EventArgs e)
        {
            Boolean bOutServiceOn = ((sender as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex == 1);
            DevMgr.GetInstance().SetObjOutSer(base.mDevID, base.mUserID, bOutServiceOn);
            RefreshProps();
        }

        /// <summary>
        /// 指定优先级
        /// </summary>
        private void comboBoxEditPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 is the empty state that RefreshProps sets for unreadable priorities, so nothing
            // is written. Adding 1 turns the index back into a priority.
            if ((sender as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex< 0) return;
            DevMgr.GetInstance().SetWritePriority(base.mDevID, base.mUserID, (sender as DevExpress.XtraEditors.ComboBoxEdit).SelectedIndex + 1);
            RefreshProps();
        }

        #endregion

    }
}
