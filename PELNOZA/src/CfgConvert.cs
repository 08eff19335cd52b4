/*
 * Converts a DataSet to a compact binary image and back. Cfg2DDC clears the shared string pool
 * held by SPoolMgr. It then writes a 28-byte header, the set name as a pool reference, each table
 * from GenTable and the pool bytes, patches the header lengths and appends a two-byte CRC. DDC2Cfg
 * checks signature, version, CRC and bounds, then rebuilds each table with the byte-list overload
 * of GenTable. Every value starts with a prefix byte: its low nibble is a type code and its high
 * nibble is read back as the width of what follows, and the Gen* encoders pick the smallest width
 * that holds the value. Strings are either written inline, masked byte by byte, or stored as an
 * offset into the pool, so a table's bytes decode only against the pool written with them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;
using SYLETIX;

namespace PELNOZA
{
    /// <summary>
    /// Has no fields of its own. The only state shared between calls is the string pool singleton,
    /// which each Cfg2DDC empties at its start, so one encode must finish before another begins or
    /// their pool offsets mix.
    /// </summary>
    public class CfgConvert
    {
        public CfgConvert()
        {

        }
        /// <summary>
        /// 将配置数据集转换为配置二进制数组
        /// </summary>
        public List<byte> Cfg2DDC(string cfgName, DataSet dataSet, List<string> delTabName = null, bool simplify = false)
        {
            List<byte> bytes = new List<byte>();
            // An empty name or a null set yields an empty list, not a header-only image.
            if (string.IsNullOrEmpty(cfgName) || dataSet == null)
                return bytes;
            // DDC2Cfg returns null for any image whose first two bytes differ from this signature
            // or whose next two differ from this version.
            ushort signature = 0xCFCE;
            ushort formatVersion = 1;
            uint timeStamp = (uint)LibHelper.Timestamp();
            // The header slots written below start as zeros; their final contents are written by
            // offset after the tables and pool are known, not in the order of these variables. The
            // pool is emptied before anything is added, so the offsets GenStringRef returns start
            // fresh for this image.
            uint signLen = 0, datLen = 0, tablesOffset = 0, poolOffset = 0, tableCnt = 0, poolLen = 0;
            //清空字符串池
            SPoolMgr.GetInstance().Clear();
            //头部签名
            bytes.AddRange(BitConverter.GetBytes(signature));
            //格式版本
            bytes.AddRange(BitConverter.GetBytes(formatVersion));
            //时间戳
            bytes.AddRange(BitConverter.GetBytes(timeStamp));
            //签名数据长度
            bytes.AddRange(BitConverter.GetBytes(signLen));
            //表偏移地址
            bytes.AddRange(BitConverter.GetBytes(tablesOffset));
            //表数据长度
            bytes.AddRange(BitConverter.GetBytes(datLen));
            //字符串池长度
            bytes.AddRange(BitConverter.GetBytes(poolOffset));
            //表个数
            bytes.AddRange(BitConverter.GetBytes(tableCnt));

            // The set name is the first pool entry referenced. Its reference, one prefix byte plus
            // a 2- or 4-byte offset, sits right after the 28 header bytes.
            List<byte> cfgName_Buf = GenStringRef(cfgName, 14);
            bytes.AddRange(cfgName_Buf);
            poolLen = (uint)cfgName_Buf.Count;

            // datLen becomes the offset where the first table begins; for a 3-byte name reference
            // it is 31.
            datLen = 28 + poolLen;
            foreach (DataTable table in dataSet.Tables)
            {
                // With simplify set, tables without rows are left out. Names listed in delTabName
                // are left out too, and skipped tables do not count toward tableCnt.
                if (simplify && table.Rows.Count <= 0)
                    continue;
                if (delTabName != null && delTabName.Contains(table.TableName))
                    continue;

                // Each table's pooled strings are added as the table is encoded, so the pool is
                // only complete after this loop; signLen accumulates the byte size of all tables.
                List<byte> table_Buf = GenTable(table);
                bytes.AddRange(table_Buf);
                signLen += (uint)table_Buf.Count;
                tableCnt++;
            }

            // The pool is appended after all tables, and poolLen is reassigned here from the
            // name-reference size to the pool size.
            List<byte> pool_Buf = SPoolMgr.GetInstance().GetPool();
            bytes.AddRange(pool_Buf);
            poolLen = (uint)pool_Buf.Count;
            // tablesOffset is the full image length, including the two CRC bytes appended at the
            // end; e.g. datLen 31, tables of 100 bytes and a pool of 40 bytes give 173.
            tablesOffset = datLen + signLen + poolLen + 2;

            // After patching, offset 8 holds the total length, 12 the start of the tables, 16
            // their byte length, 20 the pool length and 24 the table count, which is the layout
            // DDC2Cfg reads. Values go in host byte order via BitConverter.
            Dictionary<int, uint> updates = new Dictionary<int, uint>();
            updates.Add(8, tablesOffset);
            updates.Add(12, datLen);
            updates.Add(16, signLen);
            updates.Add(20, poolLen);
            updates.Add(24, tableCnt);
            foreach (KeyValuePair<int, uint> update in updates)
            {
                byte[] data = BitConverter.GetBytes(update.Value);
                for (int i = 0; i < 4; i++)
                {
                    bytes[update.Key + i] = data[i];
                }
            }

            // The CRC covers every preceding byte, header included, so the header must be patched
            // before this call; DDC2Cfg recomputes it over the first tablesOffset - 2 bytes.
            bytes.AddRange(CrcHelper.makeCrc16(bytes.ToArray()));
            return bytes;
        }

        public DataSet DDC2Cfg(List<byte> cfgBytes)
        {
            DataSet dataSet = new DataSet();
            // A null list, fewer than 30 bytes (the 28-byte header plus the CRC), or a wrong
            // signature or version returns null; later structural problems throw instead.
            if (cfgBytes == null)
                return null;
            byte[] cfg = cfgBytes.ToArray();
            if (cfg.Length < 30)
                return null;
            ushort signature = BitConverter.ToUInt16(cfg, 0);
            ushort formatVersion = BitConverter.ToUInt16(cfg,2);
            if (signature != 0xCFCE || formatVersion != 1)
                return null;
            uint tablesOffset = BitConverter.ToUInt32(cfg, 8);
            // The total-length field must lie within the buffer before it is used to find the CRC,
            // which occupies the last two bytes of that length.
            CheckFormat(tablesOffset >= 30 && tablesOffset <= (uint)cfg.Length);
            // A mismatch throws the same localized error that CheckFormat uses.
            byte[] crc = CrcHelper.makeCrc16(cfgBytes.GetRange(0, (int)tablesOffset - 2).ToArray());
            if (crc[0] != cfgBytes[(int)tablesOffset - 2] || crc[1] != cfgBytes[(int)tablesOffset - 1])
                throw new ApplicationException(LanguageHelper.Globalization("Database verification error, please check"));
            uint datLen = BitConverter.ToUInt32(cfg, 12);
            uint poolOffset = BitConverter.ToUInt32(cfg, 16);
            uint poolLen = BitConverter.ToUInt32(cfg, 20);
            uint tableCnt = BitConverter.ToUInt32(cfg, 24);
            // The tables and pool must fit between the end of the name reference and the CRC.
            // Summing as ulong keeps large field values from wrapping before the comparison.
            CheckFormat(datLen > 28 && (ulong)datLen + poolOffset + poolLen <= tablesOffset - 2);
            // The value at offset 16 is used as the tables' byte length, and the pool starts right
            // after the tables.
            List<byte> tables = cfgBytes.GetRange((int)datLen, (int)poolOffset);
            List<byte> pool = cfgBytes.GetRange((int)(datLen + poolOffset), (int)poolLen);
            //表名
            List<byte> tableName = cfgBytes.GetRange(28, (int)datLen - 28);
            // The name reference spans the bytes from 28 up to the start of the tables and is
            // resolved against the pool.
            dataSet.DataSetName = GetValue(tableName.ToArray(), pool.ToArray()).ToString();
            //表集
            int offset = 0;
            byte[] tablesArr = tables.ToArray();
            // Tables are walked by their own leading 4-byte length. Each must be at least 16
            // bytes, its header, and fit in what remains; offset then advances by exactly that
            // length.
            for (int i = 0; i < tableCnt; i++)
            {
                CheckFormat(tablesArr.Length - offset >= 16);
                int tableLen = BitConverter.ToInt32(tablesArr, offset);
                CheckFormat(tableLen >= 16 && tableLen <= tablesArr.Length - offset);
                List<byte> table = tables.GetRange(offset, tableLen);
                dataSet.Tables.Add(GenTable(table, pool));
                offset += table.Count;
            }
            return dataSet;
        }

        public List<byte> GenTable(DataTable table)
        {
            // Layout: a 16-byte header (total length, start of rows, column count, row count, byte
            // size of column entries), then the name reference, the column references, and the
            // rows.
            List<byte> tblBytes = new List<byte>();
            // A null table yields an empty list, not a 16-byte header.
            if (table == null)
                return tblBytes;
            //表长度
            uint tableLen = 0;
            //首行的位置
            uint head_Start = 16;
            //列个数
            ushort columnCnt = (ushort)table.Columns.Count;
            //行个数
            ushort rowCnt = (ushort)table.Rows.Count;
            //列名偏移量
            uint columnOffset = 0;
            //行偏移量
            uint rowOffset = 0;

            // tableLen, head_Start and columnOffset are written as zeros and patched at the end;
            // the two counts are already final.
            tblBytes.AddRange(BitConverter.GetBytes(tableLen));
            tblBytes.AddRange(BitConverter.GetBytes(head_Start));
            tblBytes.AddRange(BitConverter.GetBytes(columnCnt));
            tblBytes.AddRange(BitConverter.GetBytes(rowCnt));
            tblBytes.AddRange(BitConverter.GetBytes(columnOffset));

            // The name reference carries SCT_K as its type nibble; head_Start now counts the 16
            // header bytes plus this reference.
            List<byte> tblName = GenStringRef(table.TableName, (byte)ContentType.SCT_K);
            head_Start += (uint)tblName.Count;
            tblBytes.AddRange(tblName);



            // Maps each of the twelve supported column DataTypes to the code placed in the low
            // nibble of its column reference; a column of any other type makes the lookup below
            // throw KeyNotFoundException.
            Dictionary<Type, byte> dic = new Dictionary<Type, byte>();
            dic.Add(typeof(bool), (byte)ContentType.TYPE_BOOL);
            dic.Add(typeof(byte), (byte)ContentType.TYPE_UINT8);
            dic.Add(typeof(char), (byte)ContentType.TYPE_INT8);
            dic.Add(typeof(ushort), (byte)ContentType.TYPE_UINT16);
            dic.Add(typeof(short), (byte)ContentType.TYPE_INT16);
            dic.Add(typeof(uint), (byte)ContentType.TYPE_UINT32);
            dic.Add(typeof(int), (byte)ContentType.TYPE_INT32);
            dic.Add(typeof(ulong), (byte)ContentType.TYPE_UINT64);
            dic.Add(typeof(long), (byte)ContentType.TYPE_INT64);
            dic.Add(typeof(double), (byte)ContentType.TYPE_DOUBLE);
            dic.Add(typeof(String), (byte)ContentType.TYPE_STRING);
            dic.Add(typeof(Byte[]), (byte)ContentType.TYPE_BYTES);
            //列数据
            foreach (DataColumn dc in table.Columns)
            {
                // Each column is stored as a pool reference to its name, with the column's type
                // code in place of SCT_K; the decoder swaps SCT_K back in to read the name.
                List<byte> column = GenStringRef(dc.ColumnName, dic[dc.DataType]);
                tblBytes.AddRange(column);
                columnOffset += (uint)column.Count;
            }
            // head_Start is now the offset of the first row: 16 + name reference + column
            // references; e.g. 16 + 3 + two 3-byte columns = 25.
            head_Start += columnOffset;
            //行数据  
            foreach (DataRow dr in table.Rows)
            {
                List<byte> row = GenRow(dr);
                rowOffset += (uint)row.Count;
                tblBytes.AddRange(row);
            }

            // tableLen is the whole table's size, which DDC2Cfg uses to step to the next table.
            tableLen = head_Start + rowOffset;
            Dictionary<int, uint> updates = new Dictionary<int, uint>();
            updates.Add(0, tableLen);
            updates.Add(4, head_Start);
            updates.Add(12, columnOffset);
            foreach (KeyValuePair<int, uint> update in updates)
            {
                byte[] data = BitConverter.GetBytes(update.Value);
                for (int i = 0; i < 4; i++)
                {
                    tblBytes[update.Key + i] = data[i];
                }
            }
            return tblBytes;
        }
    
        public DataTable GenTable(List<byte> tblBytes, List<byte> spool)
        {
            DataTable table = new DataTable();
            // A null list gives an empty table; spool must not be null, since every name lookup
            // converts it to an array.
            if (tblBytes == null)
                return table;
            byte[] bs = tblBytes.ToArray();
            CheckFormat(bs.Length >= 16);
            uint tableLen = BitConverter.ToUInt32(bs, 0);
            uint head_Start = BitConverter.ToUInt32(bs, 4);
            ushort columnCnt = BitConverter.ToUInt16(bs, 8);
            ushort rowCnt = BitConverter.ToUInt16(bs, 10);
            uint columnOffset = BitConverter.ToUInt32(bs, 12);
            // The name reference must be at least one byte (head_Start - columnOffset > 16), and
            // the declared length must reach the start of the rows and fit in the given bytes.
            CheckFormat((ulong)head_Start >= (ulong)columnOffset + 17 && tableLen >= head_Start && tableLen <= (uint)bs.Length);

            //表名
            List<byte> tableName = tblBytes.GetRange(16, (int)(head_Start - columnOffset) - 16);
            // The name reference is the head_Start - columnOffset - 16 bytes between the header
            // and the column entries.
            table.TableName = GetValue(tableName.ToArray(), spool.ToArray()).ToString();
            //列信息
            int columnOffset1 = 0;
            // Column names become dictionary keys, so two columns with the same name throw
            // ArgumentException while reading.
            Dictionary<String/*name*/, byte/*type*/> columnNames = new Dictionary<String, byte>();
            List<byte> columns = tblBytes.GetRange(16 + tableName.Count, (int)columnOffset);
            
            for (int i = 0; i < columnCnt; i++)
            {
                // Each column entry is the prefix byte plus as many bytes as its high nibble, and
                // it must fit in the remaining column bytes; e.g. high nibble 2 gives a 3-byte
                // entry.
                CheckFormat(columnOffset1 < columns.Count && columns.Count - columnOffset1 >= ((columns[columnOffset1] & (byte)0xF0) >> 4) + 1);
                List<byte> column = columns.GetRange(columnOffset1, ((columns[columnOffset1] & (byte)0xF0) >> 4) + 1);
                // The low nibble is kept as the column's type code, then replaced by SCT_K so
                // GetValue resolves the stored offset in the pool as a name.
                byte type = (byte)(column[0] & 0x0F);
                column[0] = (byte)(column[0] & (byte)0xF0 | (byte)ContentType.SCT_K);
                columnNames.Add(GetValue(column.ToArray(), spool.ToArray()).ToString(), type);

                columnOffset1 += column.Count;
            }
            foreach (KeyValuePair<string, byte> column in columnNames)
            {
                // GetType maps the stored code back to a CLR type; an unknown code gives a DBNull
                // column.
                DataColumn dc = table.Columns.Add(column.Key, GetType(column.Value));
            }
            //行信息
            int rowOffset = 0;
            // Row bytes run from head_Start up to tableLen.
            List<byte> rows = tblBytes.GetRange((int)head_Start, (int)(tableLen - head_Start));
            byte[] rowsArr = rows.ToArray();
            for (int i = 0; i < rowCnt; i++)
            {
                // Each row starts with a 4-byte length that counts itself, so values begin at
                // offset 4.
                int offset = 4;
                List<object> objs = new List<object>();
                CheckFormat(rowsArr.Length - rowOffset >= 4);
                int rowLen = BitConverter.ToInt32(rowsArr, rowOffset);
                // A row length under 4, or one running past the end of the row bytes, throws.
                CheckFormat(rowLen >= 4 && rowLen <= rowsArr.Length - rowOffset);
                List<byte> row = rows.GetRange(rowOffset, rowLen);
                for (int j = 0; j < columnCnt; j++)
                {
                    CheckFormat(offset < row.Count);
                    // The list overload slices one encoded value off the front of the remaining
                    // row bytes, and the array overload converts that slice into an object; offset
                    // then moves by the slice's size.
                    List<byte> col = GetValue(row.GetRange(offset, row.Count - offset));
                    objs.Add(GetValue(col.ToArray(), spool.ToArray()));
                    offset += col.Count;
                }
                // Values are added positionally, in the order they were encoded, so they line up
                // with the columns by position.
                DataRow dr = table.Rows.Add(objs.ToArray());
                rowOffset += row.Count;
            }
            return table;
        }

        /// <summary>
        /// Every structural check in decoding goes through here, so a malformed image surfaces as
        /// one ApplicationException carrying the localized verification message.
        /// </summary>
        private static void CheckFormat(bool condition)
        {
            if (!condition)
                throw new ApplicationException(LanguageHelper.Globalization("Database verification error, please check"));
        }

        public List<byte> GenRow(DataRow row)
        {
            List<byte> rows = new List<byte>();
            List<byte> values = new List<byte>();
            // Values are encoded in column order by GenValue, which uses the column name to decide
            // whether a string is inlined or pooled.
            for (int i = 0; i < row.ItemArray.Length; i++)
            {
                Object value = row.ItemArray[i];
                List<byte> bytes = GenValue(value, row.Table.Columns[i].ColumnName);
                values.AddRange(bytes);
            }
            // The 4-byte length includes itself; e.g. an int 5 (2 bytes) and a null (1 byte) give
            // 7.
            rows.AddRange(BitConverter.GetBytes(values.Count + 4));
            rows.AddRange(values);
            return rows;
        }

        public List<byte> GenValue(Object value, string property)
        {
            List<byte> buf = new List<byte>();
            // A null value is written as a single zero byte, as is any runtime type not listed
            // below, such as DBNull.
            if (value != null)
            {
                // The switch keys on the runtime type's full name, so a value is encoded by what
                // it holds, not by its column's DataType.
                String type = value.GetType().ToString();
                //包装类
                switch (type)
                {
                case "System.Boolean":
                    buf.AddRange(GenBoolean((bool)value));
                    break;
                case "System.Byte":
                    buf.AddRange(GenUInt8((byte)value));
                    break;
                case "System.Char":
                    buf.AddRange(GenInt8((char)value));
                    break;
                case "System.UInt16":
                    buf.AddRange(GenUInt16((ushort)value));
                    break;
                case "System.Int16":
                    buf.AddRange(GenInt16((short)value));
                    break;
                case "System.UInt32":
                    buf.AddRange(GenUInt32((uint)value));
                    break;
                case "System.Int32":
                    buf.AddRange(GenInt32((int)value));
                    break;
                case "System.UInt64":
                    buf.AddRange(GenUInt64((ulong)value));
                        break;
                case "System.Int64":
                    buf.AddRange(GenInt64((long)value));
                    break;
                case "System.Double":
                    buf.AddRange(GenDouble((double)value));
                    break;
                case "System.String":
                    // Strings in these named columns go into the shared pool with type code 14 in
                    // the prefix; all other strings are written inline by GenString.
                    if (property == "ObjectName" || property == "Description" ||
                        property == "DeviceType" || property == "tablename" ||
                        property == "ActiveText" || property == "InactiveText" ||
                        property == "DevName" || property == "DriverName" || property == "DriverDescription")
                        buf.AddRange(GenStringRef((string)value, 14));
                    else
                        buf.AddRange(GenString((string)value));
                    break;
                case "System.Byte[]":
                    buf.AddRange(GenByteArray((byte[])value));
                    break;
                default:
                    buf.Add(0);
                    break;
                }
            }
            else
                buf.Add(0);
            return buf;
        }

        public Object GetValue(byte[] value, byte[] spool)
        {
            byte[] strings = null;
            object re = DBNull.Value;
            // len is the high nibble, the byte count of the field after the prefix, and the low
            // nibble picks the type. A numeric zero is written without a payload and decodes as
            // that type's zero.
            int len = (value[0] & 0xF0) >> 4;
            switch (value[0] & 0x0F)
            {
                case (byte)ContentType.TYPE_NULL:
                    re = DBNull.Value;
                    break;
                case (byte)ContentType.TYPE_BOOL:
                    // A bool without a payload is false; otherwise the byte after the prefix is
                    // read.
                    re = (len != (byte)ValueLength.TYPE_NULL && BitConverter.ToBoolean(value, 1));
                    break;
                case (byte)ContentType.TYPE_INT8:
                case (byte)ContentType.TYPE_UINT8:
                    // Both 8-bit codes decode to char, taking one byte after the prefix.
                    re = (len == (byte)ValueLength.TYPE_NULL ? '\0' : (char)value[1]);
                    break;
                case (byte)ContentType.TYPE_UINT16:
                    // Width 1 or 2 both yield a ushort; a width that matches no branch leaves re
                    // as DBNull.
                    if (len == (byte)ValueLength.TYPE_NULL)
                        re = (ushort)0;
                    else if (len == 1)
                        re = (ushort)value[1];
                    else if (len == 2)
                        re = BitConverter.ToUInt16(value, 1);
                    break;
                case (byte)ContentType.TYPE_INT16:
                    if (len == (byte)ValueLength.TYPE_NULL)
                        re = (short)0;
                    else if (len == 1)
                        re = (short)value[1];
                    else if (len == 2)
                        re = BitConverter.ToInt16(value, 1);
                    break;
                case (byte)ContentType.TYPE_UINT32:
                    if (len == (byte)ValueLength.TYPE_NULL)
                        re = (uint)0;
                    else if (len == 1)
                        re = (uint)value[1];
                    else if (len == 2)
                        re = (uint)BitConverter.ToUInt16(value, 1);
                    else if (len == 4)
                        re = BitConverter.ToUInt32(value, 1);
                    break;
                // GenInt32 never shortens a negative value, so negatives arrive at width 4 and are
                // read signed, while shorter widths are read unsigned. E.g. 300 arrives at width 2
                // as bytes 0x2C 0x01 and reads back as 300.
                case (byte)ContentType.TYPE_INT32:
                    if (len == (byte)ValueLength.TYPE_NULL)
                        re = 0;
                    else if (len == 1)
                        re = (int)value[1];
                    else if (len == 2)
                        re = (int)BitConverter.ToUInt16(value, 1);
                    else if (len == 4)
                        re = BitConverter.ToInt32(value, 1);
                    break;
                case (byte)ContentType.TYPE_UINT64:
                    if (len == (byte)ValueLength.TYPE_NULL)
                        re = (ulong)0;
                    else if (len == 1)
                        re = (ulong)value[1];
                    else if (len == 2)
                        re = (ulong)BitConverter.ToUInt16(value, 1);
                    else if (len == 4)
                        re = (ulong)BitConverter.ToUInt32(value, 1);
                    else if (len == 8)
                        re = BitConverter.ToUInt64(value, 1);
                    break;
                case (byte)ContentType.TYPE_INT64:
                    if (len == (byte)ValueLength.TYPE_NULL)
                        re = (long)0;
                    else if (len == 1)
                        re = (long)value[1];
                    else if (len == 2)
                        re = (long)BitConverter.ToUInt16(value, 1);
                    else if (len == 4)
                        re = (long)BitConverter.ToUInt32(value, 1);
                    else if (len == 8)
                        re = BitConverter.ToInt64(value, 1);
                    break;
                // GenDouble shortens only whole numbers, so widths 1, 2 and 4 rebuild an integral
                // double; width 8 holds the raw IEEE bytes.
                case (byte)ContentType.TYPE_DOUBLE:
                    if (len == (byte)ValueLength.TYPE_NULL)
                        re = (double)0;
                    else if (len == 1)
                        re = (double)value[1];
                    else if (len == 2)
                        re = (double)BitConverter.ToUInt16(value, 1);
                    else if (len == 4)
                        re = (double)BitConverter.ToUInt32(value, 1);
                    else if (len == 8)
                        re = BitConverter.ToDouble(value, 1);
                    break;
                case (byte)ContentType.TYPE_BYTES:
                    // Width 2 means a 2-byte length follows the prefix; any other width is read as
                    // a 4-byte length. The payload starts after the prefix and the length.
                    int blen = (len == 2 ? BitConverter.ToUInt16(value, 1) : BitConverter.ToInt32(value, 1));
                    re = value.ToList().GetRange(len + 1, blen).ToArray();
                    break;
                case (byte)ContentType.TYPE_STRING:
                    // The trailing zero that GenString appends lies outside clen, so it is not
                    // part of the text.
                    int clen = (len == 2 ? BitConverter.ToUInt16(value, 1) : BitConverter.ToInt32(value, 1));
                    strings = value.ToList().GetRange(len + 1, clen).ToArray();
                    for (int i = 0; i < strings.Length; i++)
                    {
                        // XOR with 0x5A followed by a bitwise NOT equals XOR with 0xA5, which
                        // undoes the mask GenString applied.
                        strings[i] ^= 0x5A;
                        strings[i] = (byte)~strings[i];
                    }
                    re = Encoding.UTF8.GetString(strings);
                    break;
                case (byte)ContentType.SCT_K:
                    // The number after the prefix is a byte offset into the pool. There an Int16
                    // length is followed by that many masked bytes, which are unmasked the same
                    // way as inline strings.
                    int nlen = (len == 2 ? BitConverter.ToUInt16(value, 1) : BitConverter.ToInt32(value, 1));
                    strings = spool.ToList().GetRange(nlen + 2, BitConverter.ToInt16(spool, nlen)).ToArray();
                    for (int i = 0; i < strings.Length; i++)
                    {
                        strings[i] ^= 0x5A;
                        strings[i] = (byte)~strings[i];
                    }
                    re = Encoding.UTF8.GetString(strings);
                    break;
            }
            return re;
        }

        public List<byte> GetValue(List<byte> value)
        {
            if (value == null)
                return new List<byte>();
            // len here is the prefix plus its high-nibble field, so fixed-size types and pool
            // references take exactly len bytes; e.g. high nibble 2 gives a 3-byte value.
            int len = ((value[0] & 0xF0) >> 4) + 1;
            switch (value[0] & 0x0F)
            {
                case (byte)ContentType.TYPE_NULL:
                case (byte)ContentType.TYPE_BOOL:
                case (byte)ContentType.TYPE_INT8:
                case (byte)ContentType.TYPE_UINT8:
                case (byte)ContentType.TYPE_UINT16:
                case (byte)ContentType.TYPE_INT16:
                case (byte)ContentType.TYPE_UINT32:
                case (byte)ContentType.TYPE_INT32:
                case (byte)ContentType.TYPE_UINT64:
                case (byte)ContentType.TYPE_INT64:
                case (byte)ContentType.TYPE_DOUBLE:
                case (byte)ContentType.SCT_K:
                    return value.GetRange(0, len);
                case (byte)ContentType.TYPE_BYTES:
                    // For byte arrays len is the prefix plus the length field (3 means a 2-byte
                    // length), and the payload follows; strings add one more byte for the trailing
                    // zero from GenString.
                    int blen = (len == 3 ? BitConverter.ToUInt16(value.ToArray(), 1) : BitConverter.ToInt32(value.ToArray(), 1));
                    return value.GetRange(0, blen + len);
                case (byte)ContentType.TYPE_STRING:
                    int clen = (len == 3 ? BitConverter.ToUInt16(value.ToArray(), 1) : BitConverter.ToInt32(value.ToArray(), 1));
                    return value.GetRange(0, clen + len + 1);
            }
            // An unrecognised type code returns an empty slice, which leaves the caller's offset
            // where it was.
            return new List<byte>();
        }


        /// <summary>
        /// 编码一个字符串，含前缀
        /// </summary>
        public List<byte> GenString(String value)
        {
            List<byte> buf = new List<byte>();
            // A null or empty string becomes a single zero byte, with no length or payload.
            if (!string.IsNullOrEmpty(value))
            {
                Byte[] strs = Encoding.UTF8.GetBytes(value);
                byte len_bytes = (byte)ValueLength.FIELD_4B;
                // A 2-byte length covers up to 65535 UTF-8 bytes; longer strings carry a 4-byte
                // length.
                if (strs.Length <= 0xffff)
                    len_bytes = (byte)ValueLength.FIELD_2B;
                buf.Add((byte)(len_bytes | (byte)ContentType.TYPE_STRING));
                if (len_bytes == (byte)ValueLength.FIELD_4B)
                    buf.AddRange(BitConverter.GetBytes(strs.Length));
                else if (len_bytes == (byte)ValueLength.FIELD_2B)
                    buf.AddRange(BitConverter.GetBytes((ushort)strs.Length));
                for (int i = 0; i < strs.Length; i++)
                {
                    // Each byte is XORed with 0xA5, which GetValue reverses. The length counts
                    // UTF-8 bytes, not characters, and excludes the zero appended after.
                    strs[i] ^= 0xa5;
                }
                buf.AddRange(strs);
                buf.Add((byte)0);//后缀
            }
            else
                buf.Add((byte)0);
            return buf;
        }


        /// <summary>
        /// 编码字符串引用,不含前缀
        /// </summary>
        /// <param name="type">引用类型</param>
        public List<byte> GenStringRef(String value, byte type = (byte)ContentType.SCT_K)
        {
            List<byte> buf = new List<byte>();
            // Empty strings are not pooled and become a single zero byte.
            if (!string.IsNullOrEmpty(value))
            {
                byte len_bytes = (byte)ValueLength.FIELD_4B;
                // The number written after the prefix is what the pool returns, and GetValue uses
                // it as a byte offset into the pool, so it is meaningful only with the pool from
                // the same encode.
                Int32 index = SPoolMgr.GetInstance().Set_String(value, true);//哈希池放字符串
                // Offsets up to 65535 take 2 bytes and larger ones 4. The type argument fills the
                // low nibble, which lets column entries carry their data type.
                if (index <= 0xffff)
                    len_bytes = (byte)ValueLength.FIELD_2B;
                buf.Add((byte)(len_bytes | type));
                if (len_bytes == (byte)ValueLength.FIELD_4B)
                    buf.AddRange(BitConverter.GetBytes(index));
                else if (len_bytes == (byte)ValueLength.FIELD_2B)
                    buf.AddRange(BitConverter.GetBytes((UInt16)index));
            }
            else
                buf.Add((byte)0);
            return buf;
        }

        /// <summary>
        /// 编码字节串，含前缀
        /// </summary>
        public List<byte> GenByteArray(byte[] value)
        {
            List<byte> buf = new List<byte>();
            // A null array is one zero byte; an empty array still gets a prefix and a zero length.
            // Unlike strings, bytes are neither masked nor terminated.
            if (value != null)
            {
                byte len_bytes = (byte)ValueLength.FIELD_4B;
                if (value.Length <= 0xffff)
                    len_bytes = (byte)ValueLength.FIELD_2B;
                buf.Add((byte)(len_bytes | (byte)ContentType.TYPE_BYTES));
                if (len_bytes == (byte)ValueLength.FIELD_4B)
                    buf.AddRange(BitConverter.GetBytes(value.Length));
                else if (len_bytes == (byte)ValueLength.FIELD_2B)
                    buf.AddRange(BitConverter.GetBytes((ushort)value.Length));
                buf.AddRange(value);
            }
            else
                buf.Add((byte)0);
            return buf;
        }

        public List<byte> GenBoolean(bool value)
        {
            List<byte> buf = new List<byte>();
            // false has value 0, so GetValueLength sets the TYPE_NULL width and no payload byte
            // follows; true gets one byte of 1.
            byte len = (byte)ValueLength.FIELD_1B;
            GetValueLength((value ? 1 : 0), ref len);
            buf.Add((byte)(len | (byte)ContentType.TYPE_BOOL));
            if (len == (byte)ValueLength.FIELD_1B)
                buf.Add((byte)(value ? 1 : 0));
            return buf;
        }

        public List<byte> GenUInt8(byte value)
        {
            List<byte> buf = new List<byte>();
            byte len = (byte)ValueLength.FIELD_1B; 
            GetValueLength(value, ref len);
            buf.Add((byte)(len | (byte)ContentType.TYPE_UINT8));
            if (len == (byte)ValueLength.FIELD_1B)
                buf.Add(value);
            return buf;
        }
        public List<byte> GenInt8(char value)
        {
            List<byte> buf = new List<byte>();
            byte len = (byte)ValueLength.FIELD_1B;
            // A char above 0xFF takes the 2-byte branch and is written as a ushort.
            GetValueLength(value, ref len);
            buf.Add((byte)(len | (byte)ContentType.TYPE_INT8));
            if (len == (byte)ValueLength.FIELD_2B)
                buf.AddRange(BitConverter.GetBytes((ushort)value));
            else if (len == (byte)ValueLength.FIELD_1B)
                buf.Add((byte)value);
            return buf;
        }
        public List<byte> GenUInt16(ushort value)
        {
            List<byte> buf = new List<byte>();
            // Starts at the type's full width. GetValueLength lowers it for zero and for small
            // non-negative values, while negative values keep the full width.
            byte len = (byte)ValueLength.FIELD_2B;
            GetValueLength(value, ref len);
            buf.Add((byte)(len | (byte)ContentType.TYPE_UINT16));
            if (len == (byte)ValueLength.FIELD_2B)
                buf.AddRange(BitConverter.GetBytes(value));
            else if (len == (byte)ValueLength.FIELD_1B)
                buf.Add((byte)value);
            return buf;
        }
        public List<byte> GenInt16(short value)
        {
            List<byte> buf = new List<byte>();
            byte len = (byte)ValueLength.FIELD_2B;
            GetValueLength(value, ref len);
            buf.Add((byte)(len | (byte)ContentType.TYPE_INT16));
            if (len == (byte)ValueLength.FIELD_2B)
                buf.AddRange(BitConverter.GetBytes(value));
            else if (len == (byte)ValueLength.FIELD_1B)
                buf.Add((byte)value);
            return buf;
        }
        public List<byte> GenUInt32(UInt32 value)
        {
            List<byte> buf = new List<byte>();
            byte len = (byte)ValueLength.FIELD_4B;
            GetValueLength(value, ref len);
            buf.Add((byte)(len | (byte)ContentType.TYPE_UINT32));
            if (len == (byte)ValueLength.FIELD_4B)
                buf.AddRange(BitConverter.GetBytes(value));
            else if (len == (byte)ValueLength.FIELD_2B)
                buf.AddRange(BitConverter.GetBytes((ushort)value));
            else if (len == (byte)ValueLength.FIELD_1B)
                buf.Add((byte)value);
            return buf;
        }

        public List<byte> GenInt32(Int32 value)
        {
            List<byte> buf = new List<byte>();
            // E.g. 70000 stays at 4 bytes, 300 becomes 2 bytes, 5 becomes 1 byte, 0 has no
            // payload, and -1 keeps 4.
            byte len = (byte)ValueLength.FIELD_4B;
            GetValueLength(value, ref len);
            buf.Add((byte)(len | (byte)ContentType.TYPE_INT32));
            if (len == (byte)ValueLength.FIELD_4B)
                buf.AddRange(BitConverter.GetBytes(value));
            else if (len == (byte)ValueLength.FIELD_2B)
                buf.AddRange(BitConverter.GetBytes((ushort)value));
            else if (len == (byte)ValueLength.FIELD_1B)
                buf.Add((byte)value);
            return buf;
        }
        public List<byte> GenUInt64(UInt64 value)
        {
            List<byte> buf = new List<byte>();
            byte len = (byte)ValueLength.FIELD_8B;
            // The ulong is passed as a long, so values above long.MaxValue turn negative there and
            // keep the 8-byte width; values above UInt32.MaxValue keep it as well.
            GetValueLength((long)value, ref len);
            buf.Add((byte)(len | (byte)ContentType.TYPE_UINT64));
            if (len == (byte)ValueLength.FIELD_8B)
                buf.AddRange(BitConverter.GetBytes(value));
            else if (len == (byte)ValueLength.FIELD_4B)
                buf.AddRange(BitConverter.GetBytes((uint)value));
            else if (len == (byte)ValueLength.FIELD_2B)
                buf.AddRange(BitConverter.GetBytes((ushort)value));
            else if (len == (byte)ValueLength.FIELD_1B)
                buf.Add((byte)value);
            return buf;
        }
        public List<byte> GenInt64(Int64 value)
        {
            List<byte> buf = new List<byte>();
            byte len = (byte)ValueLength.FIELD_8B;
            GetValueLength(value, ref len);
            buf.Add((byte)(len | (byte)ContentType.TYPE_INT64));
            if (len == (byte)ValueLength.FIELD_8B)
                buf.AddRange(BitConverter.GetBytes(value));
            else if (len == (byte)ValueLength.FIELD_4B)
                buf.AddRange(BitConverter.GetBytes((uint)value));
            else if (len == (byte)ValueLength.FIELD_2B)
                buf.AddRange(BitConverter.GetBytes((ushort)value));
            else if (len == (byte)ValueLength.FIELD_1B)
                buf.Add((byte)value);
            return buf;
        }
        public List<byte> GenDouble(Double value)
        {
            List<byte> buf = new List<byte>();
            Int64 int_value = (long)value;
            byte len = (byte)ValueLength.FIELD_8B;
            // Only a double equal to its truncation to long is shortened; e.g. 3.0 becomes the
            // single byte 3, while 2.5 and -3.0 keep the full 8 bytes.
            if (int_value == value)
                GetValueLength((long)value, ref len);
            buf.Add((byte)(len | (byte)ContentType.TYPE_DOUBLE));
            if (len == (byte)ValueLength.FIELD_8B)
                buf.AddRange(BitConverter.GetBytes(value));
            else if (len == (byte)ValueLength.FIELD_4B)
                buf.AddRange(BitConverter.GetBytes((uint)value));
            else if (len == (byte)ValueLength.FIELD_2B)
                buf.AddRange(BitConverter.GetBytes((ushort)value));
            else if (len == (byte)ValueLength.FIELD_1B)
                buf.Add((byte)value);
            return buf;
        }

        /// <summary>
        /// 计算出数值型所需要的字节数,并写入len
        /// </summary>
        public void GetValueLength(long value, ref byte len /*返回数值所需要的长度*/)
        {
            // Leaves len unchanged for negative values and for values above UInt32.MaxValue, so
            // the caller's starting width applies. Otherwise it picks the smallest of no payload,
            // 1, 2 or 4 bytes.
            if (value < 0)
            {
                
            }
            else if (value == 0)
                len = (byte)ValueLength.TYPE_NULL;
            else if (value <= 0xff)
                len = (byte)ValueLength.FIELD_1B;
            else if (value <= UInt16.MaxValue)
                len = (byte)ValueLength.FIELD_2B;
            else if (value <= UInt32.MaxValue)
                len = (byte)ValueLength.FIELD_4B;
        }

        public Type GetType(byte type)
        {
            // Only the low nibble is examined, so a full prefix byte can be passed. The inline and
            // pooled string codes both map to string, and unknown codes map to DBNull.
            switch (type & 0x0f)
            {
                case (byte)ContentType.TYPE_BOOL:
                    return typeof(Boolean);
                case (byte)ContentType.TYPE_UINT8:
                    return typeof(Byte);
                case (byte)ContentType.TYPE_INT8:
                    return typeof(char);
                case (byte)ContentType.TYPE_UINT16:
                    return typeof(ushort);
                case (byte)ContentType.TYPE_INT16:
                    return typeof(short);
                case (byte)ContentType.TYPE_UINT32:
                    return typeof(uint);
                case (byte)ContentType.TYPE_INT32:
                    return typeof(int);
                case (byte)ContentType.TYPE_UINT64:
                    return typeof(ulong);
                case (byte)ContentType.TYPE_INT64:
                    return typeof(long);
                case (byte)ContentType.TYPE_DOUBLE:
                    return typeof(double);
                case (byte)ContentType.TYPE_BYTES:
                    return typeof(byte[]);
                case (byte)ContentType.TYPE_STRING:
                case (byte)ContentType.SCT_K:
                    return typeof(string);
            }
            return typeof(DBNull);
        }

    }
}
