using SYLETIX;
using System;
using System.Data;
using System.IO;
using Xunit;

namespace Tests.SYLETIX
{
    public class CrcHelperTests
    {
        [Fact]
        public void Crc16_IsModbusCrc_LowByteFirst()
        {
            // Modbus RTU "read 1 holding register at 0 from slave 1" ends in 84 0A.
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01 };
            Assert.Equal(new byte[] { 0x84, 0x0A }, CrcHelper.makeCrc16(frame));
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01, 0x84, 0x0A }, CrcHelper.AddCrc16Code(frame));
        }
    }

    public class PackTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "sylpack-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            LibHelper.SetZipPwd("");
            LibHelper.SetCryptPwd("");
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        private string MakeFolder()
        {
            string src = Path.Combine(root, "src");
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            File.WriteAllText(Path.Combine(src, "a.txt"), "alpha");
            File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "配置 beta");
            return src;
        }

        private void AssertSameFolder(string dst)
        {
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(dst, "a.txt")));
            Assert.Equal("配置 beta", File.ReadAllText(Path.Combine(dst, "sub", "b.txt")));
        }

        [Fact]
        public void PackThenUnpack_WithoutPassword_RestoresFolder()
        {
            string file = Path.Combine(root, "out", "project.ddc");
            Assert.True(LibHelper.PackPath2File(file, MakeFolder(), Path.Combine(root, "tmp")));
            Assert.True(LibHelper.UnpackFile2Path(Path.Combine(root, "dst"), file, Path.Combine(root, "tmp")));
            AssertSameFolder(Path.Combine(root, "dst"));
        }

        [Fact]
        public void PackThenUnpack_WithPasswords_RestoresFolder_AndWrongZipPasswordFails()
        {
            LibHelper.SetZipPwd("zip-secret");
            LibHelper.SetCryptPwd("crypt-secret");
            string file = Path.Combine(root, "sysinfo.cfg");
            LibHelper.PackPath2File(file, MakeFolder(), Path.Combine(root, "tmp"), true);
            Assert.True(LibHelper.UnpackFile2Path(Path.Combine(root, "dst"), file, Path.Combine(root, "tmp")));
            AssertSameFolder(Path.Combine(root, "dst"));

            LibHelper.SetZipPwd("other");
            Assert.ThrowsAny<Exception>(() => LibHelper.UnpackFile2Path(Path.Combine(root, "dst2"), file, Path.Combine(root, "tmp")));
        }
    }

    public class SQLiteHelperTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "sylsql-" + Guid.NewGuid().ToString("N"));
        private string db => dir + "\\cfg.db"; // as the callers build it

        public void Dispose()
        {
            SQLiteHelper.ConnectionString = null;
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        [Fact]
        public void DataSet_RoundTrip_AndOnlyChangedTablesAreWritten()
        {
            DataSet ds = new DataSet();
            DataTable obj = ds.Tables.Add("ObjectMsg");
            obj.Columns.Add("ObjectIdentifier", typeof(uint));
            obj.Columns.Add("ObjectName", typeof(string));
            obj.Columns.Add("PresentValue", typeof(double));
            obj.Columns.Add("OutOfService", typeof(bool));
            obj.Rows.Add(8388609u, "AV'1", 20.5, true);
            obj.Rows.Add(1u, "温度", DBNull.Value, false);
            DataTable prj = ds.Tables.Add("ProjectMsg");
            prj.Columns.Add("LogInedex", typeof(long));
            prj.Rows.Add(1234567890123L);

            Directory.CreateDirectory(dir);
            SQLiteHelper.ConnectionString = db;
            Assert.True(SQLiteHelper.UpdateDataSet2DB(ds, null));
            SQLiteHelper.ConnectionString = null;
            Assert.True(File.Exists(Path.Combine(dir, "cfg.db")));

            SQLiteHelper.ConnectionString = db;
            DataSet back = SQLiteHelper.GetAll2DataSet("");
            Assert.True(LibHelper.CompareDataSet(ds, back, true));
            Assert.Equal(20.5, Convert.ToDouble(back.Tables["ObjectMsg"].Rows[0]["PresentValue"]));
            Assert.Equal(DBNull.Value, back.Tables["ObjectMsg"].Rows[1]["PresentValue"]);

            // Nothing changed against the loaded set: nothing is written.
            Assert.False(SQLiteHelper.UpdateDataSet2DB(ds, back));
            ds.Tables["ObjectMsg"].Rows[1]["ObjectName"] = "AV2";
            Assert.True(SQLiteHelper.UpdateDataTable2DB(ds.Tables["ObjectMsg"], back));
            SQLiteHelper.ResetDataSet();

            DataSet only = SQLiteHelper.GetAll2DataSet("ObjectMsg");
            Assert.Single(only.Tables);
            Assert.Equal("AV2", only.Tables["ObjectMsg"].Rows[1]["ObjectName"]);
        }
    }
}
