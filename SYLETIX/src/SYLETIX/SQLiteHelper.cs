using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;

namespace SYLETIX
{
    /// <summary>
    /// SQLite数据库文件与DataSet之间的读写. ConnectionString为数据库文件路径
    /// </summary>
    public static class SQLiteHelper
    {
        private static string mConnectionString;
        private static SqliteConnection mConn;

        /// <summary>
        /// 数据库文件路径; 更换或置null时关闭当前连接
        /// </summary>
        public static string ConnectionString
        {
            get { return mConnectionString; }
            set
            {
                if (value != mConnectionString)
                    ResetDataSet();
                mConnectionString = value;
            }
        }

        private static SqliteConnection GetConn()
        {
            if (string.IsNullOrEmpty(mConnectionString))
                throw new ApplicationException(LanguageHelper.Globalization("The database path is empty"));
            if (mConn == null)
            {
                // sqlite opens the path natively (no MONO_IOMAP): backslashes become this system's separator
                string path = System.IO.Path.DirectorySeparatorChar == '/' ? mConnectionString.Replace('\\', '/') : mConnectionString;
                mConn = new SqliteConnection("Data Source=" + path + ";Version=3;");
                mConn.Open();
            }
            return mConn;
        }

        /// <summary>
        /// 释放连接
        /// </summary>
        public static void ResetDataSet()
        {
            if (mConn != null)
            {
                mConn.Dispose();
                mConn = null;
            }
        }

        /// <summary>
        /// 读出全部表(tableName非空时只读该表)
        /// </summary>
        public static DataSet GetAll2DataSet(string tableName = "")
        {
            DataSet ds = new DataSet();
            SqliteConnection conn = GetConn();
            List<string> tables = new List<string>();
            using (SqliteCommand cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%' ORDER BY rowid", conn))
            using (SqliteDataReader rd = cmd.ExecuteReader())
            {
                while (rd.Read())
                    tables.Add(rd.GetString(0));
            }
            foreach (string name in tables)
            {
                if (!string.IsNullOrEmpty(tableName) && name != tableName)
                    continue;
                DataTable dt = new DataTable(name);
                using (SqliteDataAdapter da = new SqliteDataAdapter("SELECT * FROM " + Quote(name), conn))
                    da.Fill(dt);
                ds.Tables.Add(dt);
            }
            return ds;
        }

        /// <summary>
        /// 写入ds的各表(整表重写). orgSet非null时只写与orgSet中同名表内容不同的表.
        /// 返回是否写了表
        /// </summary>
        public static bool UpdateDataSet2DB(DataSet ds, DataSet orgSet = null)
        {
            bool chge = false;
            SqliteConnection conn = GetConn();
            using (SqliteTransaction tr = conn.BeginTransaction())
            {
                foreach (DataTable dt in ds.Tables)
                    chge |= WriteTable(conn, dt, orgSet);
                tr.Commit();
            }
            return chge;
        }

        /// <summary>
        /// 写入一张表, orgSet的用法同UpdateDataSet2DB
        /// </summary>
        public static bool UpdateDataTable2DB(DataTable dt, DataSet orgSet = null)
        {
            SqliteConnection conn = GetConn();
            using (SqliteTransaction tr = conn.BeginTransaction())
            {
                bool chge = WriteTable(conn, dt, orgSet);
                tr.Commit();
                return chge;
            }
        }

        private static bool WriteTable(SqliteConnection conn, DataTable dt, DataSet orgSet)
        {
            if (orgSet != null && orgSet.Tables.Contains(dt.TableName) && LibHelper.CompareDataTable(dt, orgSet.Tables[dt.TableName], true))
                return false;

            string name = Quote(dt.TableName);
            Exec(conn, "DROP TABLE IF EXISTS " + name);
            Exec(conn, "CREATE TABLE " + name + " (" + string.Join(", ", dt.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName) + " " + SqlType(c.DataType))) + ")");

            string sql = "INSERT INTO " + name + " VALUES (" + string.Join(", ", dt.Columns.Cast<DataColumn>().Select((c, i) => "@p" + i)) + ")";
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                    cmd.Parameters.Add(new SqliteParameter("@p" + i));
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    for (int i = 0; i < dt.Columns.Count; i++)
                        cmd.Parameters[i].Value = dr[i];
                    cmd.ExecuteNonQuery();
                }
            }
            return true;
        }

        private static void Exec(SqliteConnection conn, string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                cmd.ExecuteNonQuery();
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static string SqlType(Type t)
        {
            if (t == typeof(bool)) return "bit";
            if (t == typeof(byte) || t == typeof(sbyte) || t == typeof(short) || t == typeof(ushort) || t == typeof(int)) return "int";
            if (t == typeof(uint) || t == typeof(long) || t == typeof(ulong)) return "integer";
            if (t == typeof(float) || t == typeof(double)) return "double";
            if (t == typeof(decimal)) return "decimal";
            if (t == typeof(DateTime)) return "datetime";
            if (t == typeof(byte[])) return "blob";
            return "text";
        }
    }
}
