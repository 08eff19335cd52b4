using CALTATIA;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NORTANIX;
using SYLETIX;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.NORTANIX
{
    /// <summary>
    /// The stand-in controller on a free loopback port, loaded from a ddc.db with AV1, AV2, BI1
    /// and MV1 whose ProjectMsg holds the download/upload passwords "down1"/"up1".
    /// </summary>
    public class ControllerFixture : IDisposable
    {
        public const uint DevId = 4377;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "nxdev-" + Guid.NewGuid().ToString("N"));
        public readonly DDCDevice.Device Device;

        public ControllerFixture()
        {
            Directory.CreateDirectory(Folder);
            string db = Path.Combine(Folder, "ddc.db");
            Tests.CALTATIA.DeviceFixture.WriteConfig(db);
            DataSet ds = new DataSet();
            DataTable pro = ds.Tables.Add("ProjectMsg");
            foreach (string c in new[] { "ProjectName", "DDCDBDownloadPwd", "DDCDBUploadPwd" }) pro.Columns.Add(c);
            pro.Rows.Add("p1", "down1", "up1");
            SQLiteHelper.ConnectionString = db;
            SQLiteHelper.UpdateDataSet2DB(ds);
            SQLiteHelper.ConnectionString = null;
            Device = new DDCDevice.Device(DevId, 0, Folder, "ddc.db");
            Device.Start();
            Environment.SetEnvironmentVariable("BACNET_IFACE", "127.0.0.1");
            Environment.SetEnvironmentVariable("BACNET_IP_PORT", Device.Port.ToString());
            Environment.SetEnvironmentVariable("BACNET_APDU_TIMEOUT", "2000");
            BacdllUtil.bacflush(true);
            // The link settings of the parameter panel, which discovery reads.
            global::ALSADEX.SysInfo.GetInstance().FoundIP = "127.0.0.1";
            global::ALSADEX.SysInfo.GetInstance().BacIPPort = Device.Port;
            global::ALSADEX.SysInfo.GetInstance().DevUnkonwShow = true;     // the stand-in reports no known model
            DevMgr.GetInstance().RefreshDevList("127.0.0.1", Device.Port, -1, -1);
        }

        public void Dispose()
        {
            Device.Stop();
            try { Directory.Delete(Folder, true); } catch (Exception) { }
        }
    }

    /// <summary>
    /// Answers the message boxes and password dialogs the forms open while an action runs, and
    /// records their texts: a message box gets its first button, a password dialog Password.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public string Password;
        private readonly Timer timer = new Timer { Interval = 100 };

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null && f.Visible)
                    {
                        Texts.Add((string)text.GetValue(f));
                        Button[] buttons = (Button[])f.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        f.DialogResult = buttons.First(b => b != null).DialogResult;
                    }
                    else if (f is AuthCheck auth && f.Visible)
                    {
                        auth.Password = Password;
                        if (!auth.Check())
                        {
                            Texts.Add(((Control)Field(auth, "labelError")).Text);
                            auth.DialogResult = DialogResult.Cancel;
                        }
                    }
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
        }
    }

    public class DeviceTests : IClassFixture<ControllerFixture>
    {
        readonly ControllerFixture fx;
        static readonly uint AV1 = Tests.CALTATIA.DeviceFixture.AV1, AV2 = ObjHelper.GetObjId(ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE, 2);

        public DeviceTests(ControllerFixture fx) { this.fx = fx; }

        [Fact]
        public void DevListDiscoversTheController()
        {
            using (Dialogs dlg = new Dialogs())
            using (DevList list = new DevList())
            {
                list.RefreshAll(null);
                Assert.Empty(dlg.Texts);
                string num = list.dicTreeColName[DevList.TREECOLIDX.TREECOLIDX_DEVNUM];
                List<TreeListNode> nodes = list.treeListDevs.Nodes.SelectMany(n => n.Nodes).ToList();
                Assert.Contains(nodes, n => n[num].ToString() == ControllerFixture.DevId.ToString());
            }
        }

        [Fact]
        public void ObjShowListsTheControllersObjects()
        {
            using (DevExpress.XtraBars.Docking.DockPanel panel = new DevExpress.XtraBars.Docking.DockPanel())
            {
                ObjShow show = new ObjShow(null, ControllerFixture.DevId, false);
                panel.Controls.Add(show);
                show.RefreshAll(true);
                TreeList tree = (TreeList)Dialogs.Field(show, "treeListObjs");
                List<string> names = tree.Nodes.SelectMany(n => n.Nodes).Select(n => n.GetDisplayText((int)ObjShow.TREECOLIDX.TREECOLIDX_OBJNAME)).ToList();
                Assert.Subset(new HashSet<string>(names), new HashSet<string> { "AV1", "AV2", "BI1", "MV1" });
            }
        }

        [Fact]
        public void ObjAVWritesAValueAtAPriorityAndReadsItBack()
        {
            using (Dialogs dlg = new Dialogs())
            using (ObjAV av = new ObjAV(ControllerFixture.DevId, AV2, AV2, ""))
            {
                ComboBoxEdit outSer = (ComboBoxEdit)Dialogs.Field(av, "comboBoxEditOutSer");
                outSer.SelectedIndex = 1;               // out of service: the value becomes editable
                ((ComboBoxEdit)Dialogs.Field(av, "comboBoxEditPresValue")).Text = "42.5";
                ((ComboBoxEdit)Dialogs.Field(av, "comboBoxEditPriority")).SelectedIndex = 7;
                Dialogs.Call(av, "simpleButtonSave_Click");
                Assert.Equal("42.5", DevMgr.GetInstance().GetPresValue(ControllerFixture.DevId, AV2));
                Assert.Equal("42.5", ((ComboBoxEdit)Dialogs.Field(av, "comboBoxEditPresValue")).Text);
                DevMgr.GetInstance().SetPresValueNull(ControllerFixture.DevId, AV2, (BacEnum.BACNET_OBJECT_PRIORITY)8);
                outSer.SelectedIndex = 0;
            }
        }

    }
}
