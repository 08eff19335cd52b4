using System.Collections.Generic;
using DevExpress.XtraEditors;
using CALTATIA;
using SYLETIX;

namespace NORTANIX
{
    /// <summary>
    /// 累加器对象的属性页: 与模拟量输入页相同的公共属性, 另有比例系数
    /// </summary>
    public class ObjACC : ObjAI
    {
        private TextEdit textEditScale;

        public ObjACC(uint devid, uint objid, uint userid, string strBind) : base(devid, objid, userid, strBind)
        {
        }

        protected override void AddTypeRows()
        {
            textEditScale = AddRow("Scale");
        }

        protected override Dictionary<string, string> GetProps()
        {
            return DevMgr.GetInstance().GetAccProps(mDevID, mUserID);
        }

        protected override void ShowProps(Dictionary<string, string> dict)
        {
            ShowCommon(dict);
            textEditScale.Text = dict[ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_SCALE)];
        }
    }
}
