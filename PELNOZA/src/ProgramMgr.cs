/*
 * Plain data holders: PGMUnit describes one program, FUNUnit one function belonging to a program,
 * and PGMObjBind pairs a program name with an object id. None of them does anything beyond setting
 * defaults in its constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using SYLETIX;

namespace PELNOZA
{
    public class PGMUnit
    {
        public uint obj_id;
        public uint pgm_id;
        public uint user_id;         //用户ID, 便于将用户与程序关联起来
        public string pgm_name;
        public uint pgm_ver;         //用于检查编辑冲突，编辑后加1
        public uint index;
        public uint fil_type;
        public uint fil_ver;
        public string main_json;
        public string bind_json;
        public string time_stamp;    //用于检查编辑冲突
        public byte[] cct_bin;
        public uint reverse;         //备用ID可用于存放author用户id或其他
        public bool compress;
        public string canvasStyle;
        public uint program_state;
        public uint program_cycle;

        /// <summary>
        /// A new program starts with hdt_ver 1 and line_type "manhattan"; every other field stays
        /// null, zero or false.
        /// </summary>
        public PGMUnit()
        {
            hdt_ver = 1;
            line_type = "manhattan";
        }
        #region hdt1.0 and hdt2.0包含的字段
        public string fun_uuid { get; set; }
        public uint hdt_ver { get; set; }
        public string line_type { get; set; }
        #endregion
    }

    public class FUNUnit
    {
        /// <summary>
        /// Only hdt_ver gets a default, of 1. funchildren already starts as an empty list, so
        /// callers can add child fun_id values without a null check.
        /// </summary>
        public FUNUnit()
        {
            hdt_ver = 1;
        }

        public UInt32 pgm_id { get; set; }
        public UInt32 fun_id { get; set; }       //自动生成id   
        public string fun_name { get; set; }     //功能分析程序名
        public string fun_json { get; set; }
        public bool compress { get; set; }       
        public string canvasStyle { get; set; }
        public uint program_state { get; set; }
        public uint program_cycle { get; set; }   //设备发送数据的最大周期
        #region hdt2.0包含的字段
        /// <summary>
        /// function的别名
        /// </summary>
        public string fun_uuid { get; set; }
        /// <summary>
        /// hdt文件格式的版本
        /// </summary>
        public uint hdt_ver { get; set; }
        /// <summary>
        /// 目前存了function的子集，包含其子function的fun_id，这样可以方便获取树结构
        /// </summary>
        public List<uint> funchildren = new List<uint>();
        #endregion
    }

    public class PGMObjBind
    {
        public PGMObjBind()
        {
            
        }
        public string pgm_name { get; set; }
        public UInt32 objid { get; set; }
    }
}
