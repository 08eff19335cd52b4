using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SYLETIX
{
    /// <summary>
    /// 通用工具函数: 字符串/数值检查, DataTable比较与同步, 打包解包, 网络与时间
    /// </summary>
    public static class LibHelper
    {
        #region 密码
        private static string mZipPwd = "";
        private static string mCryptPwd = "";
        private static string mTelnetName = "";
        private static string mTelnetPwd = "";
        private static string mTelnetAesPwd = "";

        public static void SetZipPwd(string pwd) { mZipPwd = pwd ?? ""; }
        public static void SetCryptPwd(string pwd) { mCryptPwd = pwd ?? ""; }
        public static void SetTelnetName(string name) { mTelnetName = name ?? ""; }
        public static void SetTelnetPwd(string pwd) { mTelnetPwd = pwd ?? ""; }
        public static string GetTelnetPwd() { return mTelnetPwd; }
        public static void SetTelnetAesPwd(string pwd) { mTelnetAesPwd = pwd ?? ""; }
        public static string GetTelnetAesPwd() { return mTelnetAesPwd; }
        #endregion

        /// <summary>
        /// 系统编码格式名称(DecString的源编码)
        /// </summary>
        public static string strEncodFormat = "";

        #region 名称检查
        public static readonly string[] errorFileStr = { "\\", "/", ":", "*", "?", "\"", "<", ">", "|" };
        public static readonly string[] errorObjectStr = { "\\", "/", ":", "*", "?", "\"", "<", ">", "|", "'", ";", "," };
        public static readonly string[] errorNameStr = errorObjectStr;
        public static readonly string[] errorDeviceStr = errorObjectStr;
        public static readonly string[] errorStateStr = { "\"", "'", ";", ",", "|" };

        private static bool NameValid(string name, string[] errors)
        {
            return name != null && !errors.Any(s => name.Contains(s));
        }
        public static bool IsFileNameValid(string name) { return NameValid(name, errorFileStr); }
        public static bool IsObjectNameValid(string name) { return NameValid(name, errorObjectStr); }
        public static bool IsObjectCreateNameValid(string name) { return NameValid(name, errorNameStr); }
        public static bool IsDeviceNameValid(string name) { return NameValid(name, errorDeviceStr); }
        public static bool IsStateNameValid(string name) { return NameValid(name, errorStateStr); }

        /// <summary>
        /// 名称格式展开: "Name[1-3]" 得到 Name1, Name2, Name3; 其它名称原样返回
        /// </summary>
        public static List<string> ParseFormatName(string name)
        {
            Match m = Regex.Match(name ?? "", @"^(.*)\[(\d+)-(\d+)\](.*)$");
            if (!m.Success)
                return new List<string> { name };
            int from = Convert.ToInt32(m.Groups[2].Value), to = Convert.ToInt32(m.Groups[3].Value);
            List<string> names = new List<string>();
            for (int i = Math.Min(from, to); i <= Math.Max(from, to); i++)
                names.Add(m.Groups[1].Value + i + m.Groups[4].Value);
            return names;
        }
        #endregion

        #region 字符串检查与转换
        public static bool IsUnsign(string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, @"^\d+$");
        }
        public static bool IsInt(string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, @"^[+-]?\d+$");
        }
        public static bool IsNumeric(string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?$");
        }
        public static bool IsHex(string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, @"^(0[xX])?[0-9a-fA-F]+$");
        }
        public static bool IsIP(string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value.Trim(), @"^((25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)$");
        }
        public static bool IsIPv6(string value)
        {
            IPAddress ip;
            return !string.IsNullOrEmpty(value) && IPAddress.TryParse(value.Trim(), out ip) && ip.AddressFamily == AddressFamily.InterNetworkV6;
        }
        public static bool IsValidJson(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return false;
            try { JToken.Parse(json); return true; }
            catch (JsonReaderException) { return false; }
        }

        /// <summary>
        /// 按显示宽度右补空格(汉字等非ASCII字符占两格)
        /// </summary>
        public static string PadRightEx(this string str, int totalWidth)
        {
            str = str ?? "";
            int width = str.Sum(c => c > 0x7F ? 2 : 1);
            return width >= totalWidth ? str : str + new string(' ', totalWidth - width);
        }
        /// <summary>字符串中的非数字部分, 如"DI2"得"DI"</summary>
        public static string SubStrString(string str)
        {
            return Regex.Replace(str ?? "", @"\d", "").Trim();
        }
        /// <summary>字符串中的数字部分, 如"DI2"得"2"</summary>
        public static string SubNumString(string str)
        {
            return Regex.Replace(str ?? "", @"\D", "");
        }
        public static byte[] str2HexBytes(string hex)
        {
            hex = Regex.Replace(hex ?? "", @"\s|0x|0X|-|,", "");
            if (hex.Length % 2 != 0) hex = "0" + hex;
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
        public static string ConvertToIPv6String(byte[] bytes)
        {
            return new IPAddress(bytes).ToString();
        }
        /// <summary>
        /// 将按系统编码(strEncodFormat)收到的字符串按指定编码重新解码
        /// </summary>
        public static string DecString(string str, string encodeName)
        {
            if (string.IsNullOrEmpty(str) || string.IsNullOrEmpty(encodeName)) return str;
            try
            {
                Encoding src = string.IsNullOrEmpty(strEncodFormat) ? Encoding.GetEncoding(28591) : Encoding.GetEncoding(strEncodFormat);
                return Encoding.GetEncoding(encodeName).GetString(src.GetBytes(str));
            }
            catch (ArgumentException) { return str; }
        }
        public static T ToEnum<T>(string value) where T : struct
        {
            T ret;
            return Enum.TryParse<T>(value, true, out ret) ? ret : default(T);
        }
        public static string HRFilesize(long size)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            double len = size;
            int order = 0;
            while (len >= 1024 && order < units.Length - 1) { order++; len /= 1024; }
            return string.Format("{0:0.##} {1}", len, units[order]);
        }
        public static Rectangle Str2Rect(string str)
        {
            try
            {
                int[] v = (str ?? "").Split(',').Select(s => Convert.ToInt32(s.Trim())).ToArray();
                return new Rectangle(v[0], v[1], v[2], v[3]);
            }
            catch (Exception) { return Rectangle.Empty; }
        }
        public static string Rect2String(Point location, Size size)
        {
            return string.Format("{0},{1},{2},{3}", location.X, location.Y, size.Width, size.Height);
        }
        public static double FRround(double value, double resolution)
        {
            if (resolution <= 0) return value;
            return Math.Round(Math.Round(value / resolution) * resolution, 6);
        }
        public static double GetDevVer(string sver)
        {
            Match m = Regex.Match(sver ?? "", @"\d+(\.\d+)?");
            return m.Success ? Convert.ToDouble(m.Value, System.Globalization.CultureInfo.InvariantCulture) : 0;
        }
        /// <summary>Major and minor number of a "major.minor" version: "3.12" gives 3 and 12.</summary>
        public static void SplitVer(string ver, out int major, out int minor)
        {
            string[] parts = ver.Split('.');
            major = Convert.ToInt32(parts[0]);
            minor = parts.Length > 1 ? Convert.ToInt32(parts[1]) : 0;
        }
        #endregion

        #region 位操作
        public static uint UintBitsValue(uint value, int pos, int count)
        {
            return (value >> pos) & (count >= 32 ? 0xFFFFFFFF : ((1u << count) - 1));
        }
        public static int UintBitsCount(uint value)
        {
            int n = 0;
            for (; value != 0; value &= value - 1) n++;
            return n;
        }
        /// <summary>置位的位是否连续</summary>
        public static bool BitMaskContinue(uint mask)
        {
            if (mask == 0) return true;
            while ((mask & 1) == 0) mask >>= 1;
            return (mask & (mask + 1)) == 0;
        }
        #endregion

        #region 时间与随机数
        private static Random mRandom = new Random();
        public static int MyRandom()
        {
            lock (mRandom) return mRandom.Next(1, int.MaxValue);
        }
        /// <summary>由当前时间生成的随机标识</summary>
        public static long TimeRandom()
        {
            lock (mRandom) return DateTime.Now.Ticks / 10000 * 100 + mRandom.Next(100);
        }
        /// <summary>Unix时间戳(秒)</summary>
        public static int Timestamp()
        {
            return (int)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
        public static string TimeDateHour()
        {
            return DateTime.Now.ToString("yyyyMMddHH");
        }
        public static string TimeDateDay(DateTime dt)
        {
            return dt.ToString("yyyyMMdd");
        }
        /// <summary>count decimal digits from a cryptographic random source</summary>
        public static string RandomDigits(int count)
        {
            byte[] r = new byte[count * 4];
            using (System.Security.Cryptography.RandomNumberGenerator rand = new System.Security.Cryptography.RNGCryptoServiceProvider()) rand.GetBytes(r);
            return string.Concat(Enumerable.Range(0, count).Select(i => BitConverter.ToUInt32(r, i * 4) % 10));
        }
        #endregion

        #region 集合与DataTable
        public static void DicMerge<TKey>(Dictionary<TKey, string> dst, Dictionary<TKey, string> src, bool isCover)
        {
            if (dst == null || src == null) return;
            foreach (var kv in src)
            {
                if (!dst.ContainsKey(kv.Key) || isCover || string.IsNullOrEmpty(dst[kv.Key]))
                    dst[kv.Key] = kv.Value;
                else if (!string.IsNullOrEmpty(kv.Value))
                    dst[kv.Key] = dst[kv.Key] + ";" + kv.Value;
            }
        }
        /// <summary>绑定字符串去空去重</summary>
        public static string DevBindStringMerge1(string bind)
        {
            return string.Join(";", (bind ?? "").Split(';').Where(s => !string.IsNullOrEmpty(s)).Distinct());
        }
        public static bool Shift<T>(List<T> list, T item, int offset)
        {
            int idx = list.IndexOf(item);
            int to = idx + offset;
            if (idx < 0 || to < 0 || to >= list.Count) return false;
            list.RemoveAt(idx);
            list.Insert(to, item);
            return true;
        }
        public static bool CompareObject(object o1, object o2)
        {
            // null, DBNull and "" are alike: a packed (.ddc) file keeps an empty string as DBNull
            if (o1 == null || o2 == null) return o1 == o2 || (o1 ?? o2).ToString() == "";
            return o1.Equals(o2) || o1.ToString() == o2.ToString();
        }
        public static bool ContainsValue(DataTable dt, string colName, string value)
        {
            if (dt == null || !dt.Columns.Contains(colName)) return false;
            return dt.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && r[colName].ToString() == value);
        }
        public static DataTable CloneFull(DataTable dt)
        {
            return dt == null ? null : dt.Copy();
        }
        public static long GetDataTableSize(DataTable dt)
        {
            long size = 0;
            foreach (DataRow dr in dt.Rows)
                foreach (object o in dr.ItemArray)
                    size += o is byte[] ? ((byte[])o).Length : Encoding.UTF8.GetByteCount(o.ToString());
            return size;
        }
        /// <summary>列是否相同; isType时还比较列的类型</summary>
        public static bool CompareDataTableColumn(DataTable dt1, DataTable dt2, bool isType)
        {
            if (dt1 == null || dt2 == null) return dt1 == dt2;
            if (dt1.Columns.Count != dt2.Columns.Count) return false;
            for (int i = 0; i < dt1.Columns.Count; i++)
            {
                if (dt1.Columns[i].ColumnName != dt2.Columns[i].ColumnName) return false;
                if (isType && dt1.Columns[i].DataType != dt2.Columns[i].DataType) return false;
            }
            return true;
        }
        /// <summary>表内容是否相同; isColumn时还比较列名</summary>
        public static bool CompareDataTable(DataTable dt1, DataTable dt2, bool isColumn)
        {
            if (dt1 == null || dt2 == null) return dt1 == dt2;
            if (dt1.Columns.Count != dt2.Columns.Count || dt1.Rows.Count != dt2.Rows.Count) return false;
            if (isColumn && !CompareDataTableColumn(dt1, dt2, false)) return false;
            for (int i = 0; i < dt1.Rows.Count; i++)
                for (int j = 0; j < dt1.Columns.Count; j++)
                    if (!CompareObject(dt1.Rows[i][j], dt2.Rows[i][j])) return false;
            return true;
        }
        public static bool CompareDataSet(DataSet ds1, DataSet ds2, bool isColumn)
        {
            if (ds1 == null || ds2 == null) return ds1 == ds2;
            if (ds1.Tables.Count != ds2.Tables.Count) return false;
            foreach (DataTable dt in ds1.Tables)
                if (!ds2.Tables.Contains(dt.TableName) || !CompareDataTable(dt, ds2.Tables[dt.TableName], isColumn)) return false;
            return true;
        }
        /// <summary>
        /// 将src的内容同步到已绑定的dst中(就地修改, 不重新绑定), 返回是否有变化
        /// </summary>
        public static bool SyncDataTable(DataTable dst, DataTable src)
        {
            if (dst == null || src == null) return false;
            bool chge = false;
            foreach (DataColumn col in src.Columns)
                if (!dst.Columns.Contains(col.ColumnName)) { dst.Columns.Add(col.ColumnName, col.DataType); chge = true; }
            for (int i = 0; i < src.Rows.Count; i++)
            {
                DataRow s = src.Rows[i];
                DataRow d = i < dst.Rows.Count ? dst.Rows[i] : null;
                if (d == null) { d = dst.NewRow(); }
                foreach (DataColumn col in src.Columns)
                {
                    if (!CompareObject(d[col.ColumnName], s[col])) { d[col.ColumnName] = s[col]; chge = true; }
                }
                if (d.RowState == DataRowState.Detached) { dst.Rows.Add(d); chge = true; }
            }
            while (dst.Rows.Count > src.Rows.Count) { dst.Rows.RemoveAt(dst.Rows.Count - 1); chge = true; }
            return chge;
        }
        public static bool SyncDataTable2(DataTable dst, DataTable src)
        {
            return SyncDataTable(dst, src);
        }
        public static DataSet Json2DataSet(string json)
        {
            return JsonConvert.DeserializeObject<DataSet>(json);
        }
        #endregion

        #region 压缩
        private static Encoding GetEncoding(string name)
        {
            return string.IsNullOrEmpty(name) ? Encoding.UTF8 : Encoding.GetEncoding(name);
        }
        /// <summary>字符串GZip压缩后转Base64</summary>
        public static string StringCompress(string str, string encodeName = "")
        {
            byte[] data = GetEncoding(encodeName).GetBytes(str ?? "");
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
                    gz.Write(data, 0, data.Length);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
        public static string StringDecompress(string str, string encodeName = "")
        {
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(str ?? "")))
            using (GZipStream gz = new GZipStream(ms, CompressionMode.Decompress))
            using (StreamReader sr = new StreamReader(gz, GetEncoding(encodeName)))
                return sr.ReadToEnd();
        }
        public static void WriteCompressedXml(DataSet ds, string path)
        {
            using (FileStream fs = File.Create(path))
            using (GZipStream gz = new GZipStream(fs, CompressionMode.Compress))
                ds.WriteXml(gz, XmlWriteMode.WriteSchema);
        }
        public static DataSet ReadCompressedXml(string path)
        {
            DataSet ds = new DataSet();
            using (FileStream fs = File.OpenRead(path))
            using (GZipStream gz = new GZipStream(fs, CompressionMode.Decompress))
                ds.ReadXml(gz, XmlReadMode.ReadSchema);
            return ds;
        }

        /// <summary>
        /// 将目录srcPath压缩为文件dstFile(zip, 密码为SetZipPwd所设, 为空则不加密码);
        /// isEncrypt时zip再经CryptHelper加密(密码为SetCryptPwd所设). tmpPath为中间文件目录
        /// </summary>
        public static bool PackPath2File(string dstFile, string srcPath, string tmpPath, bool isEncrypt = false)
        {
            Directory.CreateDirectory(tmpPath);
            string tmpZip = Path.Combine(tmpPath, Guid.NewGuid().ToString("N") + ".zip");
            string tmpOut = tmpZip + ".out";
            try
            {
                using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(Encoding.UTF8))
                {
                    if (!string.IsNullOrEmpty(mZipPwd))
                    {
                        zip.Password = mZipPwd;
                        zip.Encryption = Ionic.Zip.EncryptionAlgorithm.WinZipAes256;
                    }
                    zip.AddDirectory(srcPath);
                    zip.Save(tmpZip);
                }
                string dir = Path.GetDirectoryName(Path.GetFullPath(dstFile));
                Directory.CreateDirectory(dir);
                // The packed file is made whole beside the zip and only then replaces dstFile, so
                // a write cut short (e.g. at process exit) leaves the old file whole.
                string packed = isEncrypt ? tmpOut : tmpZip;
                if (isEncrypt)
                    CryptHelper.Encrypt(tmpZip, tmpOut, mCryptPwd);
                if (File.Exists(dstFile)) File.Delete(dstFile);
                File.Move(packed, dstFile);
                return true;
            }
            finally
            {
                if (File.Exists(tmpZip)) File.Delete(tmpZip);
                if (File.Exists(tmpOut)) File.Delete(tmpOut);
            }
        }

        /// <summary>
        /// 将PackPath2File生成的文件srcFile解压到目录dstPath(加密的文件先解密到tmpPath)
        /// </summary>
        public static bool UnpackFile2Path(string dstPath, string srcFile, string tmpPath)
        {
            if (!File.Exists(srcFile)) return false;
            string zipFile = srcFile;
            string tmpZip = null;
            try
            {
                if (!Ionic.Zip.ZipFile.IsZipFile(srcFile))
                {
                    Directory.CreateDirectory(tmpPath);
                    tmpZip = zipFile = Path.Combine(tmpPath, Guid.NewGuid().ToString("N") + ".zip");
                    CryptHelper.Decrypt(srcFile, tmpZip, mCryptPwd);
                }
                Directory.CreateDirectory(dstPath);
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(zipFile, new Ionic.Zip.ReadOptions { Encoding = Encoding.UTF8 }))
                {
                    if (!string.IsNullOrEmpty(mZipPwd)) zip.Password = mZipPwd;
                    zip.ExtractAll(dstPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                }
                return true;
            }
            finally
            {
                if (tmpZip != null && File.Exists(tmpZip)) File.Delete(tmpZip);
            }
        }
        #endregion

        #region 文件与目录
        public static List<string> GetFoldersByPrefix(string path, string prefix, SearchOption option = SearchOption.TopDirectoryOnly)
        {
            path = Path.GetFullPath(path);  // Mono maps a backslash path only once it is absolute
            if (!Directory.Exists(path)) return new List<string>();
            return Directory.GetDirectories(path, prefix + "*", option).Select(d => Path.GetFileName(d)).OrderBy(d => d).ToList();
        }
        public static ArrayList GetFileList(string path, string suffix)
        {
            ArrayList list = new ArrayList();
            if (Directory.Exists(path))
                foreach (string f in Directory.GetFiles(path, "*." + suffix).OrderBy(f => f))
                    list.Add(Path.GetFileNameWithoutExtension(f));
            return list;
        }
        /// <summary>
        /// 取剩余空间最大的可用磁盘上的folder路径
        /// </summary>
        public static string GetUsableDiskPath(string folder)
        {
            DriveInfo best = null;
            foreach (DriveInfo di in DriveInfo.GetDrives())
            {
                try
                {
                    if (di.IsReady && di.DriveType == DriveType.Fixed && (best == null || di.AvailableFreeSpace > best.AvailableFreeSpace))
                        best = di;
                }
                catch (Exception) { }
            }
            string root = best != null ? best.RootDirectory.FullName : Path.GetPathRoot(Environment.CurrentDirectory);
            return Path.Combine(root, folder);
        }
        /// <summary>
        /// 将目录src的内容移动到dst(合并, 同名文件覆盖), 然后删除src
        /// </summary>
        public static void MoveFolder(string src, string dst)
        {
            if (!Directory.Exists(src)) return;
            Directory.CreateDirectory(dst);
            foreach (string f in Directory.GetFiles(src))
            {
                string d = Path.Combine(dst, Path.GetFileName(f));
                if (File.Exists(d)) File.Delete(d);
                File.Move(f, d);
            }
            foreach (string sub in Directory.GetDirectories(src))
                MoveFolder(sub, Path.Combine(dst, Path.GetFileName(sub)));
            Directory.Delete(src, true);
        }
        #endregion

        #region 系统与网络
        public static Version GetFrameworkVersion()
        {
            // The CLR stays 4.0.30319 for every 4.x framework; 4.5 and later carry ReflectionContext.
            Version v = Environment.Version;
            if (v.Major == 4 && v.Minor == 0 && Type.GetType("System.Reflection.ReflectionContext", false) != null) return new Version(4, 5);
            return v;
        }
        public static string Command(string cmd)
        {
            bool win = Environment.OSVersion.Platform == PlatformID.Win32NT;
            ProcessStartInfo psi = new ProcessStartInfo(win ? "cmd.exe" : "/bin/sh", (win ? "/c " : "-c \"") + cmd + (win ? "" : "\""))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }
        /// <summary>Whether the update server (HttpsHelper) answers, within timeout seconds (0: its default)</summary>
        public static bool GetInternetState(int timeout = 0)
        {
            return timeout > 0 ? HttpsHelper.GetInstance().NetworkState((uint)timeout) : HttpsHelper.GetInstance().NetworkState();
        }
        /// <summary>本机地址列表, 形如"192.168.1.2 (eth0)"</summary>
        public static List<string> GetIPAddr()
        {
            List<string> ips = new List<string>();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Mono reports the loopback link as Unknown, not Up; it is kept so 127.0.0.1 can be chosen.
                if (ni.OperationalStatus != OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback) continue;
                foreach (UnicastIPAddressInformation ua in ni.GetIPProperties().UnicastAddresses)
                {
                    if (ua.Address.AddressFamily == AddressFamily.InterNetwork || ua.Address.AddressFamily == AddressFamily.InterNetworkV6)
                        ips.Add(ua.Address.ToString().Split('%')[0] + " (" + ni.Name + ")");
                }
            }
            return ips;
        }
        /// <summary>The address of the link of that name (the name GetIPAddr shows in brackets, which
        /// ParamSet stores as LocalLink); empty when the link has none.</summary>
        public static string GetLocalIPAddr(string link)
        {
            foreach (string ip in GetIPAddr())
            {
                string[] parts = ip.Split(new char[] { '(', ')' });
                if (parts.Length > 1 && parts[1].Trim() == link) return parts[0].Trim();
            }
            return "";
        }
        public static List<string> GetNICName()
        {
            return NetworkInterface.GetAllNetworkInterfaces().Select(ni => ni.Description).ToList();
        }
        public static string GetBroadcast(string ip, string mask)
        {
            try
            {
                byte[] a = IPAddress.Parse(ip.Trim()).GetAddressBytes();
                byte[] m = IPAddress.Parse(mask.Trim()).GetAddressBytes();
                for (int i = 0; i < a.Length; i++) a[i] = (byte)(a[i] | ~m[i]);
                return new IPAddress(a).ToString();
            }
            catch (Exception) { return ""; }
        }
        /// <summary>
        /// ARP表中同一MAC(非广播MAC)对应多个IP的分组: MAC => IP列表
        /// </summary>
        public static Dictionary<string, List<string>> GetFilteredMacIPs(string localIP)
        {
            string table = File.Exists("/proc/net/arp") ? File.ReadAllText("/proc/net/arp") : Command("arp -a -N " + localIP);
            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
            foreach (Match m in Regex.Matches(table, @"(\d+\.\d+\.\d+\.\d+)\s+(?:\S+\s+\S+\s+)?([0-9a-fA-F]{2}(?:[:-][0-9a-fA-F]{2}){5})"))
            {
                string mac = m.Groups[2].Value.ToLower().Replace(':', '-');
                if (mac == "ff-ff-ff-ff-ff-ff" || mac == "00-00-00-00-00-00") continue;
                if (!dic.ContainsKey(mac)) dic[mac] = new List<string>();
                if (!dic[mac].Contains(m.Groups[1].Value)) dic[mac].Add(m.Groups[1].Value);
            }
            return dic.Where(kv => kv.Value.Count > 1).ToDictionary(kv => kv.Key, kv => kv.Value);
        }
        public static bool PortInUse(int port)
        {
            IPGlobalProperties prop = IPGlobalProperties.GetIPGlobalProperties();
            return prop.GetActiveTcpListeners().Any(ep => ep.Port == port) || prop.GetActiveUdpListeners().Any(ep => ep.Port == port);
        }
        public static ushort GetPortNotInUse(ushort port)
        {
            while (port < 65535 && PortInUse(port)) port++;
            return port;
        }
        public static int FindAvailableUDPPort()
        {
            using (UdpClient udp = new UdpClient(0))
                return ((IPEndPoint)udp.Client.LocalEndPoint).Port;
        }
        #endregion
    }
}
