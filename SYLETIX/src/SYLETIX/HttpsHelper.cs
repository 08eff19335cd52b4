using ClosedXML.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using HtmlAgilityPack;

namespace SYLETIX
{
    public class HttpsHelper
    {
        public static string hxLuaUrl = "";
        public static string hxAppUrl = "";
        public static string hxLogUrl = "";
        public static string hxHdtUrl = "";
        public static string hxHtmlUrl = "";
        public static string hxVmUrl = "";
        private static string mServerUrl = "";
        private static string mBasicAuth = "";

        private static Dictionary<ObjHelper.HLDTYPE, string> DDCDirDic = new Dictionary<ObjHelper.HLDTYPE, string>();
        private static Dictionary<ObjHelper.HMTYPE, string> IOMDirDic = new Dictionary<ObjHelper.HMTYPE, string>();
        private static Dictionary<ObjHelper.PDTYPE, string> DEVDirDic = new Dictionary<ObjHelper.PDTYPE, string>();

        private static HttpsHelper uniqueInstance;
        public static HttpsHelper GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new HttpsHelper();
            }
            return uniqueInstance;
        }

        private HttpClient CreateHttpClient(uint timeout = 30)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            HttpClient httpClient = new HttpClient
            {
                DefaultRequestHeaders =
                {
                    Authorization = new AuthenticationHeaderValue("Basic", mBasicAuth),
                },
                Timeout = TimeSpan.FromSeconds(timeout)
            };
            return httpClient;
        }

        public HttpsHelper() { }

        /// <summary>
        /// Points every address at the update server url ("http://user:password@host:port/", the
        /// setting SysInfo reads); the user part becomes the Basic credential. Firmware lies in
        /// app/&lt;type name&gt;/, PUBLIC.lua in lua/, the HDT packs in hdt/, logs go to log.
        /// An empty url leaves the addresses blank, so NetworkState answers false.
        /// </summary>
        public static void SetServer(string url)
        {
            Uri uri;
            DDCDirDic.Clear();
            IOMDirDic.Clear();
            DEVDirDic.Clear();
            mServerUrl = hxLuaUrl = hxAppUrl = hxLogUrl = hxHdtUrl = hxHtmlUrl = hxVmUrl = mBasicAuth = "";
            if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
                return;
            mBasicAuth = Convert.ToBase64String(Encoding.UTF8.GetBytes(Uri.UnescapeDataString(uri.UserInfo)));
            mServerUrl = uri.Scheme + "://" + uri.Authority + uri.AbsolutePath.TrimEnd('/');
            hxLuaUrl = mServerUrl + "/lua/PUBLIC.lua";
            hxAppUrl = mServerUrl + "/app";
            hxLogUrl = mServerUrl + "/log";
            hxHdtUrl = mServerUrl + "/hdt";
            hxHtmlUrl = hxHdtUrl + "/html.pack";
            hxVmUrl = hxHdtUrl + "/DDC_VM.pack";
            foreach (ObjHelper.HLDTYPE type in Enum.GetValues(typeof(ObjHelper.HLDTYPE)))
                if (type != ObjHelper.HLDTYPE.UNKNOWN)
                    DDCDirDic[type] = hxAppUrl + "/" + ObjHelper.talnotix2Str(type, true);
            foreach (ObjHelper.HMTYPE type in Enum.GetValues(typeof(ObjHelper.HMTYPE)))
                if (type != ObjHelper.HMTYPE.INVALID)
                    IOMDirDic[type] = hxAppUrl + "/" + ObjHelper.hm2Str(type, true);
            foreach (ObjHelper.PDTYPE type in Enum.GetValues(typeof(ObjHelper.PDTYPE)))
                if (type != ObjHelper.PDTYPE.INVALID)
                    DEVDirDic[type] = hxAppUrl + "/" + ObjHelper.pd2Str(type);
        }

        /// <summary>
        /// Firmware versions on the server per type (file names without ".bin", newest first);
        /// types without files are left out, and the map is empty when the server does not answer.
        /// </summary>
        private Dictionary<T, ArrayList> GetVerList<T>(Dictionary<T, string> dirDic)
        {
            Dictionary<T, ArrayList> verList = new Dictionary<T, ArrayList>();
            if (!NetworkState())
                return verList;
            foreach (KeyValuePair<T, string> item in dirDic)
            {
                ArrayList vers = GetFileList(item.Value, ObjHelper.fotaFileSuffix(ObjHelper.HLDTYPE.UNKNOWN));
                if (vers.Count > 0)
                    verList.Add(item.Key, vers);
            }
            return verList;
        }

        public Dictionary<ObjHelper.HLDTYPE, ArrayList> GetDDCVerList(string localPath) { return GetVerList(DDCDirDic); }
        public Dictionary<ObjHelper.HMTYPE, ArrayList> GetIOMVerList(string localPath) { return GetVerList(IOMDirDic); }
        public Dictionary<ObjHelper.PDTYPE, ArrayList> GetDEVVerList(string localPath) { return GetVerList(DEVDirDic); }


        public string GetDDCRemoteDirPath(ObjHelper.HLDTYPE type)
        {
            if (!DDCDirDic.ContainsKey(type))
            {
                return LanguageHelper.Globalization("Unknown Version");
            }
            return DDCDirDic[type];
        }

        public string GetIOMRemoteDirPath(ObjHelper.HMTYPE type)
        {
            if (!IOMDirDic.ContainsKey(type))
            {
                return LanguageHelper.Globalization("Unknown Version");
            }
            return IOMDirDic[type];
        }

        public string GetDEVRemoteDirPath(ObjHelper.PDTYPE type)
        {
            if (!DEVDirDic.ContainsKey(type))
            {
                return LanguageHelper.Globalization("Unknown Version");
            }
            return DEVDirDic[type];
        }

        public void GetAsync(string remotePath, string localPath, Action<ulong> downloadCallback = null)
        {
            HttpStatusCode? failed = null;
            try
            {
                using (HttpResponseMessage response = CreateHttpClient().GetAsync(remotePath, HttpCompletionOption.ResponseHeadersRead).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        // Ensure the directory exists, creating it if necessary
                        if (!Directory.Exists(Path.GetDirectoryName(localPath)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(localPath));
                        }


                        using (FileStream fileStream = new FileStream(localPath, FileMode.Create))
                        {
                            long? totalBytes = response.Content.Headers.ContentLength;
                            long bytesRead = 0;

                            using (Stream contentStream = response.Content.ReadAsStreamAsync().Result)
                            {
                                byte[] buffer = new byte[8192];
                                int chunkRead;

                                while ((chunkRead = contentStream.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    fileStream.Write(buffer, 0, chunkRead);
                                    bytesRead += chunkRead;
                                    if (totalBytes.HasValue)
                                    {
                                        double percentage = ((double)bytesRead / totalBytes.Value) * 100;
                                        if (downloadCallback != null)
                                            downloadCallback((UInt64)percentage);
                                    }
                                }
                            }
                            fileStream.Close();

                        }
                    }
                    else
                    {
                        Console.WriteLine($"Failed to download firmware. Status code: {response.StatusCode}");
                        failed = response.StatusCode;
                    }
                }
            }
            catch (Exception ex)
            {
                File.Delete(localPath);
                throw new Exception(ex.Message);
            }
            // Refused by the server: nothing was written, and a copy already at localPath stays.
            if (failed != null)
                throw new ApplicationException($"Failed to download firmware. Status code: {failed}");
        }

        public void PutLog(string localPath)
        {
            try
            {
                using (MultipartFormDataContent formData = new MultipartFormDataContent())
                {
                    FileStream fileStream = System.IO.File.OpenRead(localPath);

                    formData.Add(new StreamContent(fileStream), "file", Path.GetFileName(localPath));

                    HttpResponseMessage response = CreateHttpClient().PostAsync(HttpsHelper.hxLogUrl, formData).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        Console.WriteLine("文件上传成功！");
                    }
                    else
                    {
                        Console.WriteLine($"文件上传失败：{response.StatusCode}");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        static List<string> ExtractFileNamesFromHtml(string htmlContent)
        {
            List<string> fileNames = new List<string>();

            // Load HTML content using HtmlAgilityPack
            HtmlAgilityPack.HtmlDocument htmlDocument = new HtmlAgilityPack.HtmlDocument();
            htmlDocument.LoadHtml(htmlContent);

            // Select all anchor (a) tags with href attribute
            HtmlAgilityPack.HtmlNodeCollection anchorTags = htmlDocument.DocumentNode.SelectNodes("//a[@href]");

            if (anchorTags != null)
            {
                foreach (HtmlAgilityPack.HtmlNode anchorTag in anchorTags)
                {
                    // Get the href attribute value (the href attribute contains the file path)
                    string href = anchorTag.Attributes["href"].Value;

                    // Extract the file name from the file path
                    string fileName = Path.GetFileName(href);

                    // Add the file name to the list
                    fileNames.Add(fileName);
                }
            }

            return fileNames;
        }

        public ArrayList GetFileList(string remotePath, string fileSuffix = "exe")
        {
            ArrayList fileList = new ArrayList();

            try
            {
                using (HttpResponseMessage response = CreateHttpClient().GetAsync(remotePath).Result)
                {

                    if (response.IsSuccessStatusCode)
                    {
                        string htmlContent = response.Content.ReadAsStringAsync().Result;

                        List<string> fileNames = ExtractFileNamesFromHtml(htmlContent);

                        foreach (string fileName in fileNames)
                        {
                            if ((fileName.Length > (fileSuffix.Length + 1)) && (fileSuffix == (fileName.Substring(fileName.Length - fileSuffix.Length))))
                            {
                                fileList.Add(fileName.Substring(0, fileName.Length - fileSuffix.Length - 1));
                            }
                        }
                    }

                    fileList.Sort();
                    fileList.Reverse();

                    return fileList;

                }
            }
            catch (Exception)
            {
                throw new Exception(LanguageHelper.Globalization("Please check your internet connection!"));
            }


        }


        public long GetFileSize(string remoteFile)
        {
            using (HttpResponseMessage response = CreateHttpClient().GetAsync(remoteFile, HttpCompletionOption.ResponseHeadersRead).Result)
            {
                if (response.IsSuccessStatusCode)
                {
                    return response.Content.Headers.ContentLength.Value;
                }
            }

            return 0;
        }



        public string GetRemoteLuaPath() { return HttpsHelper.hxLuaUrl; }

        public string GetRemoteAppPath() { return HttpsHelper.hxAppUrl; }
        public string GetRemoteLogPath() { return HttpsHelper.hxLogUrl; }

        /// <summary>Whether the update server answers within timeout seconds.</summary>
        public bool NetworkState(uint timeout = 30)
        {
            if (string.IsNullOrEmpty(mServerUrl))
                return false;
            try
            {
                using (HttpResponseMessage response = CreateHttpClient(timeout).GetAsync(mServerUrl + "/", HttpCompletionOption.ResponseHeadersRead).Result)
                {
                    return response.IsSuccessStatusCode;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }



    }


}
