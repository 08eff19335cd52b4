using ClosedXML.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using System.Net.NetworkInformation;
using HtmlAgilityPack;

namespace SYLETIX
{
    public class HttpsHelper
    {
        public const string hxLuaUrl = "";
        public const string hxAppUrl = "";
        public const string hxLogUrl = "";
        public const string hxHdtUrl = "";
        public const string hxHtmlUrl = "";
        public const string hxVmUrl = "";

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
                    Authorization = new AuthenticationHeaderValue("Basic", "<BASIC_AUTH_CREDENTIALS>"),
                },
                Timeout = TimeSpan.FromSeconds(30)
            };
            return httpClient;
        }

        public HttpsHelper() { }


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
                                int bytesRead1;

                                while ((bytesRead1 = contentStream.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    fileStream.Write(buffer, 0, bytesRead1);
                                    bytesRead += bytesRead1;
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
                    }
                }
            }
            catch (Exception ex)
            {
                File.Delete(localPath);
                throw new Exception(ex.Message);
            }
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

                        List<string> exeFileNames = ExtractFileNamesFromHtml(htmlContent);

                        foreach (string fileName in exeFileNames)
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

        public bool NetworkState(uint timeout = 30)
        {
            return false;
        }



    }


}
