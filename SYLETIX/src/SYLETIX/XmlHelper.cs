using System;
using System.Data;
using System.IO;

namespace SYLETIX
{
    /// <summary>
    /// DataSet与XML文件的读写(带架构, 读回时列类型不变)
    /// </summary>
    public static class XmlHelper
    {
        public static void SaveSetToFile(DataSet ds, string fileName)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            Directory.CreateDirectory(dir);
            ds.WriteXml(fileName, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// 读XML文件到ds(ds为null时新建)
        /// </summary>
        public static void GetXmlValueDataSet(string fileName, ref DataSet ds)
        {
            if (ds == null)
                ds = new DataSet();
            ds.ReadXml(fileName);
        }

        public static DataSet GetDataSet(string fileName)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(fileName);
            return ds;
        }
    }
}
