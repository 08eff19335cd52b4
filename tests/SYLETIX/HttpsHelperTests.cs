using SYLETIX;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Tests.SYLETIX
{
    /// <summary>
    /// HttpsHelper against the stand-in update server, started on a free loopback port over a temp
    /// folder laid out as the server's: app/&lt;type&gt;/*.bin, log/.
    /// </summary>
    public class HttpsHelperTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
        private readonly string www;
        private readonly int port;
        private readonly UpdateServer.Server server;

        public HttpsHelperTests()
        {
            www = Path.Combine(root, "www");
            Directory.CreateDirectory(www);
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server = new UpdateServer.Server(www, port, "upd:pw");
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
            HttpsHelper.SetServer("");
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        private byte[] Put(string rel, int size)
        {
            byte[] data = Enumerable.Range(0, size).Select(i => (byte)(i * 7)).ToArray();
            string path = Path.Combine(www, rel);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
            return data;
        }

        [Fact]
        public void VersionListsDownloadAndLogUpload_FromTheServerOfTheSetting()
        {
            Put("app/TALNOTIX17/gw_img_fw_17.19.bin", 10);
            byte[] fw = Put("app/TALNOTIX17/gw_img_fw_17.20.bin", 100000);
            Put("app/TALNOTIX17/notes.txt", 3);
            Put("app/HM-0704/iom0704_v2.4.bin", 10);
            Put("app/LORA16S/lora16s_v1.2.bin", 10);
            HttpsHelper.SetServer("http://upd:pw@127.0.0.1:" + port + "/");
            HttpsHelper h = HttpsHelper.GetInstance();

            Assert.True(h.NetworkState(5));
            Dictionary<ObjHelper.HLDTYPE, System.Collections.ArrayList> ddc = h.GetDDCVerList(root);
            Assert.Equal(new[] { ObjHelper.HLDTYPE.TALNOTIX17 }, ddc.Keys.ToArray());
            Assert.Equal(new object[] { "gw_img_fw_17.20", "gw_img_fw_17.19" }, ddc[ObjHelper.HLDTYPE.TALNOTIX17].ToArray());
            Assert.Equal(new object[] { "iom0704_v2.4" }, h.GetIOMVerList(root)[ObjHelper.HMTYPE.HMT_IOM0704].ToArray());
            Assert.Equal(new object[] { "lora16s_v1.2" }, h.GetDEVVerList(root)[ObjHelper.PDTYPE.PDT_LORA16S].ToArray());

            string remote = h.GetDDCRemoteDirPath(ObjHelper.HLDTYPE.TALNOTIX17) + "/gw_img_fw_17.20.bin";
            Assert.Equal(fw.Length, h.GetFileSize(remote));
            string local = Path.Combine(root, "dl", "TALNOTIX17", "gw_img_fw_17.20.bin");
            List<ulong> progress = new List<ulong>();
            h.GetAsync(remote, local, p => progress.Add(p));
            Assert.Equal(fw, File.ReadAllBytes(local));
            Assert.Equal(100UL, progress.Last());

            string log = Path.Combine(root, "run.log");
            File.WriteAllText(log, "log line");
            h.PutLog(log);
            Assert.Equal("log line", File.ReadAllText(Path.Combine(www, "log", "run.log")));
        }

        [Fact]
        public void Download_OfAFileTheServerLacks_Throws()
        {
            HttpsHelper.SetServer("http://upd:pw@127.0.0.1:" + port + "/");
            HttpsHelper h = HttpsHelper.GetInstance();
            string local = Path.Combine(root, "PUBLIC.lua");
            File.WriteAllText(local, "-- old copy");
            Assert.ThrowsAny<Exception>(() => h.GetAsync(h.GetRemoteLuaPath(), local));
            Assert.Equal("-- old copy", File.ReadAllText(local));
        }

        [Fact]
        public void NoServer_RefusedCredentialOrNoSetting_AnswerOffline()
        {
            Put("app/TALNOTIX17/gw_img_fw_17.20.bin", 10);
            HttpsHelper h = HttpsHelper.GetInstance();

            HttpsHelper.SetServer("http://upd:wrong@127.0.0.1:" + port + "/");
            Assert.False(h.NetworkState(5));
            Assert.Empty(h.GetDDCVerList(root));

            HttpsHelper.SetServer("");
            Assert.False(h.NetworkState(5));
            Assert.Equal("", h.GetRemoteLuaPath());

            server.Stop();
            HttpsHelper.SetServer("http://upd:pw@127.0.0.1:" + port + "/");
            Assert.False(h.NetworkState(5));
            Assert.Empty(h.GetIOMVerList(root));
            Exception ex = Assert.Throws<Exception>(() => h.GetFileList(HttpsHelper.hxAppUrl + "/TALNOTIX17", "bin"));
            Assert.Equal(LanguageHelper.Globalization("Please check your internet connection!"), ex.Message);
            string local = Path.Combine(root, "gw_img_fw_17.20.bin");
            Assert.ThrowsAny<Exception>(() => h.GetAsync(HttpsHelper.hxAppUrl + "/TALNOTIX17/gw_img_fw_17.20.bin", local));
            Assert.False(File.Exists(local));
        }
    }
}
