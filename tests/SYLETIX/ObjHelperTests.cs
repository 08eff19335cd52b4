using System.Data;
using SYLETIX;
using Xunit;

namespace Tests.SYLETIX
{
    public class ObjHelperTests
    {
        [Fact]
        public void ObjectIdTextRoundTrips()
        {
            uint id = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE, 3);
            Assert.Equal((2u << 22) | 3u, id);
            Assert.Equal("AV3", ObjHelper.ObjId2Str(id));
            Assert.Equal(id, ObjHelper.GetObjId("AV3"));
            Assert.Equal(id, ObjHelper.GetObjId("av:3"));
            Assert.Equal(ObjHelper.OBJECT_TYPE.ANALOG_VALUE, ObjHelper.GetObjType(id));
            Assert.Equal(3u, ObjHelper.GetObjIndex(id));
            // the type names a device table carries read back to the same type
            Assert.Equal(ObjHelper.OBJECT_TYPE.OBJECT_TRENDLOG,
                ObjHelper.Str2ObjType(ObjHelper.ObjType2Str(ObjHelper.OBJECT_TYPE.OBJECT_TRENDLOG)));
            Assert.Equal(ObjHelper.OBJECT_TYPE.OBJECT_MULTI_STATE_VALUE, ObjHelper.TabName2ObjType("MVMsg"));
        }

        [Fact]
        public void BadObjectIdTextGivesMaxValue()
        {
            Assert.Equal(uint.MaxValue, ObjHelper.GetObjId("XYZ3"));
            Assert.Equal(uint.MaxValue, ObjHelper.GetObjId("AI"));
            Assert.Equal(ObjHelper.OBJECT_TYPE.MAX_TYPE_NUM, ObjHelper.Str2ObjType("no such type"));
        }

        [Fact]
        public void OrderIdIsRowPositionInTypeTable()
        {
            var ds = new DataSet();
            var dt = ds.Tables.Add("AIMsg");
            dt.Columns.Add("ObjectIdentifier", typeof(uint));
            dt.Rows.Add(ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.AI, 7));
            dt.Rows.Add(ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.AI, 9));
            Assert.Equal(ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.AI, 1), ObjHelper.ObjIdTransOrder(ds, ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.AI, 9)));
            uint missing = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.AI, 5);
            Assert.Equal(missing, ObjHelper.ObjIdTransOrder(ds, missing));
        }

        [Fact]
        public void ModelAndVersionText()
        {
            foreach (var t in new[] { ObjHelper.HLDTYPE.TALNOTIX17, ObjHelper.HLDTYPE.HNEZ1, ObjHelper.HLDTYPE.EC })
                Assert.Equal(t, ObjHelper.str2hld(ObjHelper.hld2Str(t, false)));
            Assert.Equal(ObjHelper.HLDTYPE.UNKNOWN, ObjHelper.str2hld("no model"));
            Assert.Equal(ObjHelper.HLDTYPE.TALNOTIX17, ObjHelper.sver2hld("17.20"));
            Assert.Equal(ObjHelper.HLDTYPE.UNKNOWN, ObjHelper.sver2hld("TALNOTIX17"));
            Assert.Equal(17.2, ObjHelper.sver2ver("17.20"));
            Assert.Equal(3.12, ObjHelper.sver2ver("3.12.0"));
            Assert.Equal(0, ObjHelper.sver2ver(""));
        }

        [Fact]
        public void PropertyColumnNamesAreOnePerProperty()
        {
            // aliases of one property give one column name; the device's own id columns match
            Assert.Equal("description", ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.OBJECT_DESCRIPTION));
            Assert.Equal("present-value", ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_PRESENT_VALUE));
            Assert.Equal(ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_OBJECT_INSTANCE),
                ObjHelper.prop2Str(BacEnum.BACNET_PROPERTY_ID.PROP_USER_OBJECT_ID));
        }

        [Fact]
        public void AddressListReadsRanges()
        {
            Assert.Equal(new uint[] { 1, 3, 4, 5 }, ObjHelper.ParseAddr2Lst("1,3-5"));
            Assert.Empty(ObjHelper.ParseAddr2Lst("1,x"));
            Assert.Empty(ObjHelper.ParseAddr2Lst("5-3"));
        }
    }
}
