using ALSADEX;
using NORTANIX;
using SYLETIX;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.NORTANIX
{
    /// <summary>
    /// The stand-in update server on a free loopback port over a temp folder laid out as the
    /// server's (app/&lt;type&gt;/*.bin, lua/PUBLIC.lua, hdt/*.pack), with HttpsHelper's setting pointing
    /// at it.
    /// </summary>
    public class UpdateServerFixture : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "nxupd_" + Guid.NewGuid().ToString("N"));
        public readonly string Www, Url;
        public readonly UpdateServer.Server Server;

        public UpdateServerFixture()
        {
            Www = Path.Combine(Root, "www");
            Put("app/TALNOTIX17/gw_img_fw_17.19.bin", 10);
            Put("app/TALNOTIX17/gw_img_fw_17.20.bin", 50000);
            Put("app/HM-0704/iom0704_v2.4.bin", 10);
            Put("lua/PUBLIC.lua", 300);
            foreach (string pack in new[] { "html", "DDC_VM", "MOD1" })
            {
                string src = Path.Combine(Root, "src", pack);
                Directory.CreateDirectory(src);
                File.WriteAllText(Path.Combine(src, "buildtime.txt"), pack + " 1");
                Directory.CreateDirectory(Path.Combine(Www, "hdt"));
                LibHelper.PackPath2File(Path.Combine(Www, "hdt", pack + ".pack"), src, Path.Combine(Root, "tmp"));
            }
            int port = LogicFixture.FreePort();
            Url = "http://upd:pw@127.0.0.1:" + port + "/";
            Server = new UpdateServer.Server(Www, port, "upd:pw");
            Server.Start();

            // The shared workspace: SysInfo reads systemsetting.ini only when it first starts.
            new Tests.ALSADEX.Workspace();
            HttpsHelper.SetServer(Url);
        }

        public byte[] Put(string rel, int size)
        {
            byte[] data = Enumerable.Range(0, size).Select(i => (byte)(i * 13)).ToArray();
            string path = Path.Combine(Www, rel);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
            return data;
        }

        public void Dispose()
        {
            Server.Stop();
            HttpsHelper.SetServer("");
            try { Directory.Delete(Root, true); } catch (Exception) { }
        }
    }

    [Collection("PELNOZA singletons")]
    public class UpdateTests : IClassFixture<UpdateServerFixture>
    {
        private readonly UpdateServerFixture fx;

        public UpdateTests(UpdateServerFixture fx)
        {
            this.fx = fx;
            HttpsHelper.SetServer(fx.Url);
        }

        private static T Field<T>(object o, string name)
        {
            return (T)Dialogs.Field(o, name);
        }

        [Fact]
        public void AsyncVer_lists_the_server_versions_and_downloads_the_checked_one()
        {
            string dl = Path.Combine(fx.Root, "dl");
            Directory.CreateDirectory(dl);
            SysInfo.GetInstance().DftUdiskPath = dl;
            using (AsyncVer f = new AsyncVer())
            {
                IntPtr handle = f.Handle;
                using (Dialogs d = new Dialogs())
                {
                    Dialogs.Call(f, "AsyncVer_Shown");
                    Assert.Empty(d.Texts);
                }
                var combo = Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "comboBoxEditDevVer");
                Assert.Equal(new object[] { "TALNOTIX17", "HM-0704" }, combo.Properties.Items.Cast<object>().ToArray());
                combo.SelectedIndex = 0;
                var list = Field<DevExpress.XtraEditors.CheckedListBoxControl>(f, "checkedListBoxControl");
                Assert.Equal(new object[] { "gw_img_fw_17.20", "gw_img_fw_17.19" }, list.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => i.Value).ToArray());
                list.Items[0].CheckState = CheckState.Checked;
                typeof(AsyncVer).GetMethod("Download", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                Assert.Equal(File.ReadAllBytes(Path.Combine(fx.Www, "app", "TALNOTIX17", "gw_img_fw_17.20.bin")), File.ReadAllBytes(Path.Combine(dl, "TALNOTIX17", "gw_img_fw_17.20.bin")));
                Assert.False(File.Exists(Path.Combine(dl, "TALNOTIX17", "gw_img_fw_17.19.bin")));
            }
        }

        [Fact]
        public void Without_the_server_AsyncVer_asks_to_check_the_connection()
        {
            // the setting points at a loopback port nothing listens on
            HttpsHelper.SetServer("http://upd:pw@127.0.0.1:" + LogicFixture.FreePort() + "/");
            using (AsyncVer f = new AsyncVer())
            {
                IntPtr handle = f.Handle;
                using (Dialogs d = new Dialogs())
                {
                    Dialogs.Call(f, "AsyncVer_Shown");
                    Assert.Equal(new[] { "Please check your internet connection!" }, d.Texts);
                }
                Assert.Empty(Field<DevExpress.XtraEditors.CheckedListBoxControl>(f, "checkedListBoxControl").Items);
            }
            Assert.False(LibHelper.GetInternetState(5));
        }

        [Fact]
        public void FlushDDCUpgradeInfo_fetches_PUBLIC_lua_and_the_versions()
        {
            string lua = SysInfo.GetInstance().GetCurDirectory() + "\\PUBLIC.lua";
            if (File.Exists(lua)) File.Delete(lua);
            Assert.True(DevList.FlushDDCUpgradeInfo());
            Assert.Equal(File.ReadAllBytes(Path.Combine(fx.Www, "lua", "PUBLIC.lua")), File.ReadAllBytes(lua));
            var vers = (Dictionary<ObjHelper.HLDTYPE, ArrayList>)typeof(DevList).GetField("dicVerList", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(new object[] { "gw_img_fw_17.20", "gw_img_fw_17.19" }, vers[ObjHelper.HLDTYPE.TALNOTIX17].ToArray());
        }

        [Fact]
        public void UpdateHdtPack_fetches_and_unpacks_the_packs()
        {
            SysInfo si = SysInfo.GetInstance();
            foreach (string pack in new[] { "html", "DDC_VM", "MOD1" })
                if (File.Exists(si.GetCurHdtPath() + "\\" + pack + ".pack")) File.Delete(si.GetCurHdtPath() + "\\" + pack + ".pack");
            try
            {
                Assert.True(LogicGP.UpdateHdtPack());
                Assert.Equal(File.ReadAllBytes(Path.Combine(fx.Www, "hdt", "MOD1.pack")), File.ReadAllBytes(si.GetCurHdtPath() + "\\MOD1.pack"));
                Assert.Equal("html 1", File.ReadAllText(si.GetCurDirectory() + "\\nginx-1.23.1\\html\\buildtime.txt"));
                Assert.Equal("DDC_VM 1", File.ReadAllText(si.GetHdtPath() + "\\DDC_VM\\buildtime.txt"));
                Assert.Equal("MOD1 1", File.ReadAllText(si.GetHdtPath() + "\\MOD1\\buildtime.txt"));
            }
            finally
            {
                // The shared workspace goes on without the simulator and pages unpacked here.
                foreach (string dir in new[] { si.GetCurHdtPath(), si.GetCurDirectory() + "\\nginx-1.23.1" })
                    if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Each_About_box_opens_with_the_version()
        {
            foreach (Form box in new Form[] { new AboutBox(), new AboutBox_sydetro(), new AboutBox_midevel(), new AboutBox_selrevo() })
            {
                List<string> texts = null;
                box.Shown += (s, e) => { texts = box.Controls.Cast<Control>().Select(c => c.Text).ToList(); box.Close(); };
                using (box)
                    box.ShowDialog();
                Assert.Contains("V" + Splash_selrevo.AssemblyVersion, texts);
            }
        }
    }
}
