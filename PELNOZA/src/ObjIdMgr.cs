/*
 * Hands out object IDs by keeping, for each of 24 object type slots, the highest index seen so
 * far, starting at -1. SetObjIndex raises a slot's maximum when an existing ID is recorded.
 * GetNewObjID increments that maximum and combines the new index with the type shifted left by 22
 * bits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYLETIX;

namespace PELNOZA
{
    public class ObjIdMgr
    {
        private static ObjIdMgr uniqueInstance = null;

        private List<int> lstMaxIndex = new List<int>(24);

        private ObjIdMgr()
        {
            Reset();
        }

        public static ObjIdMgr GetInstance()
        {
            if (null == uniqueInstance)
            {
                uniqueInstance = new ObjIdMgr();
            }
            return uniqueInstance;
        }

        public void SetObjIndex(ObjHelper.OBJECT_TYPE type, uint index)
        {
            int iType = (int)type;
            // Type numbers of 24 or more have no slot and are ignored.
            if (iType < lstMaxIndex.Count)
            {
                // A uint compared with an int is compared as long, so an index of 0 exceeds the
                // initial -1 and a lower index never lowers the maximum.
                if (index > lstMaxIndex[iType])
                    lstMaxIndex[iType] = (int) index;
            }
        }

        public void SetObjIndex(uint id)
        {
            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(id);
            uint index = ObjHelper.GetObjIndex(id);
            SetObjIndex(type, index);
        }

        public uint GetNewObjID(ObjHelper.OBJECT_TYPE type)
        {
            int iType = (int)type;

            if (iType < lstMaxIndex.Count)
            {
                // For a fresh type 3 slot, -1 becomes 0 and the result is 0 | (3 << 22) =
                // 12582912; the next call gives 12582913. A type with no slot returns
                // uint.MaxValue and changes nothing.
                uint newIndex = (uint)(++lstMaxIndex[iType]);
                return newIndex | ((uint)type << 22);
            }
            else
                return uint.MaxValue;
        }

        public void Reset()
        {
            lstMaxIndex.Clear();
            // Every one of the 24 slots restarts at -1, so the next new index of each type is 0.
            for (int i= 0; i<24; i++)
            {
                lstMaxIndex.Add(-1);
            }
        }
    }
}
