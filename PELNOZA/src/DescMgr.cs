/*
 * Keeps one shared list of distinct description strings, newest first, reached through
 * GetInstance. SetDesc feeds the list, GetDesc hands out the live list and Reset empties it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYLETIX;

namespace PELNOZA
{
    public class DescMgr
    {
        private static DescMgr uniqueInstance;

        private List<string> lstDesc = new List<string>();

        private DescMgr()
        {

        }

        public static DescMgr GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new DescMgr();
            }
            return uniqueInstance;
        }

        /// <summary>
        /// Descriptions for the five excluded object types are dropped, as are empty text and text
        /// already held. Anything else goes to index 0, so the newest entry leads.
        /// </summary>
        public void SetDesc(string desc, ObjHelper.OBJECT_TYPE type)
        {
            if (type == ObjHelper.OBJECT_TYPE.BO) return;
            if (type == ObjHelper.OBJECT_TYPE.BV) return;
            if (type == ObjHelper.OBJECT_TYPE.MBR) return;
            if (type == ObjHelper.OBJECT_TYPE.MBV) return;
            if (type == ObjHelper.OBJECT_TYPE.PWM) return;

            if (string.IsNullOrEmpty(desc)) return;

            if (lstDesc.Contains(desc)) return;

            lstDesc.Insert(0, desc);
        }

        public List<string> GetDesc()
        {
            return lstDesc;
        }

        public void Reset()
        {
            lstDesc.Clear();
        }
    }
}
