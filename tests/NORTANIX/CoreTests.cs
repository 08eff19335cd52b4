using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSADEX;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList.Nodes;
using NORTANIX;
using PELNOZA;
using SYLETIX;
using Xunit;

namespace Tests.NORTANIX
{
    /// <summary>
    /// The main window's own jobs: start and close, new/edit project, open, save and the
    /// project tree, each through FormMain's and NewProject's handlers on a workspace made for the test.
    /// </summary>
    [Collection("PELNOZA singletons")]
    public class CoreTests : IClassFixture<Tests.ALSADEX.Workspace>, IDisposable
    {
        private readonly Tests.ALSADEX.Workspace ws;
        private readonly ErrorLog errors = new ErrorLog();
        private static SysInfo si { get { return SysInfo.GetInstance(); } }
        private static readonly string NameCol = ObjHelper.Localize("名称");

        public CoreTests(Tests.ALSADEX.Workspace ws)
        {
            this.ws = ws;
        }

        public void Dispose() { errors.Dispose(); }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void SetField(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);
        }

        private static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        private static FormMain Start()
        {
            FormMain fm = new FormMain();
            fm.Show();
            Application.DoEvents();
            return fm;
        }

        private static void Close(FormMain fm)
        {
            using (new Dialogs()) fm.Close();
            fm.Dispose();
        }

        private static IEnumerable<TreeListNode> All(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                yield return n;
                foreach (TreeListNode c in All(n.Nodes)) yield return c;
            }
        }

        private static TreeListNode Node(FormMain fm, string name, int level)
        {
            return All(Field<MyTreeList>(fm, "treeListProList").Nodes).FirstOrDefault(n => n.Level == level && n[NameCol].ToString() == name);
        }

        /// <summary>The configurations the tree shows under a project.</summary>
        private static List<string> Cfgs(FormMain fm, string pro)
        {
            return Node(fm, pro, 0).Nodes.Cast<TreeListNode>().Select(n => n[NameCol].ToString()).ToList();
        }

        /// <summary>Selects one tree node, as a right-click on it does before its menu opens.</summary>
        private static void RightClick(FormMain fm, TreeListNode node)
        {
            Field<MyTreeList>(fm, "treeListProList").Selection.Set(node);
            SetField(fm, "mSelectedNodeCount", 1);
            SetField(fm, "mRightClickedNode", node);
        }

        [Fact]
        public void The_main_window_opens_with_ribbon_tree_and_panels_and_closing_saves_the_layout()
        {
            ws.Project("Start1");
            FormMain fm = Start();
            Assert.True(Field<RibbonControl>(fm, "ribbonControl").Pages.Count > 0);
            Assert.True(Field<MyTreeList>(fm, "treeListProList").Visible);
            Assert.Equal(DockVisibility.Visible, Field<DockPanel>(fm, "dockPanelProList").Visibility);
            Assert.NotNull(Node(fm, "Start1", 0));

            File.Delete(si.GetLayoutPath());
            Close(fm);
            Assert.True(File.Exists(si.GetLayoutPath()));
            Assert.Empty(errors);
        }

        /// <summary>
        /// Runs the program's own Main; once its main window is shown (after the splash), does the
        /// job on it and closes it, the prompts answered Yes, as File > Exit does.
        /// </summary>
        private static void RunMain(Action<FormMain> job)
        {
            string cwd = Environment.CurrentDirectory;
            List<FormMain> before = Application.OpenForms.OfType<FormMain>().ToList();
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                FormMain fm = Application.OpenForms.OfType<FormMain>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (fm == null) return;
                t.Stop();
                using (new Dialogs())
                {
                    job(fm);
                    fm.Close();
                }
            };
            t.Start();
            try { typeof(FormMain).Assembly.EntryPoint.Invoke(null, null); }
            finally { t.Dispose(); Environment.CurrentDirectory = cwd; }
        }

        [Fact]
        public void The_start_logs_errors_to_the_file_beside_the_program()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NORTANIX.log");
            File.Delete(log);
            string notCfg = Path.Combine(ws.NewDir(), "notes.db");
            File.WriteAllText(notCfg, "not a configuration");
            RunMain(fm => Call(fm, "files_Open", (object)new[] { notCfg }));
            using (StreamReader r = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                Assert.Contains("ERROR NORTANIX.FormMain", r.ReadToEnd());
        }

        [Fact]
        public void Every_exit_packs_the_last_layout_into_config_dcf()
        {
            File.Delete(si.GetCurSIPath());
            RunMain(fm => Field<DockPanel>(fm, "dockPanelProInfo").Close());
            string dir = ws.NewDir();
            LibHelper.UnpackFile2Path(dir, si.GetCurSIPath(), si.GetTmpPath());
            Assert.Contains("Text=\"Project Information\" Dock=\"Fill\" Visibility=\"Hidden\"", File.ReadAllText(Path.Combine(dir, "layout.xml")));
        }

        [Fact]
        public void NewProject_creates_a_project_with_its_passwords_and_edits_it()
        {
            string dir = ws.NewDir();
            NewProject dlg = new NewProject(null);
            Field<Control>(dlg, "textEditProName").Text = "Pw1";
            Field<Control>(dlg, "buttonEditProPath").Text = dir;
            Field<DevExpress.XtraEditors.CheckEdit>(dlg, "checkEditAuthProjectRead").Checked = true;
            Field<Control>(dlg, "textEditAuthProjectRead").Text = "r1";
            Field<DevExpress.XtraEditors.CheckEdit>(dlg, "checkEditAuthProjectWriteAndCopy").Checked = true;
            Field<Control>(dlg, "textEditAuthProjectWriteAndCopy").Text = "w1";
            Call(dlg, "simpleButtonOK_Click", dlg, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.True(File.Exists(Path.Combine(dir, "Pw1.pro")));
            Assert.Contains("Pw1", si.GetProList());
            // upload was left unticked: not allowed at all
            Assert.Equal(PermissionError.PermissionError_INVALID_AUTH, si.AuthCheck2("Pw1", PermissionEnum.PermissionProjectUpload, "", true));
            Assert.Equal(PermissionError.PermissionError_INVALID_PWD, si.AuthCheck2("Pw1", PermissionEnum.PermissionProjectWriteAndCopy, "r1", true));

            // F5 EditPro: the password dialog first, then the same dialog on the project renames it
            AuthCheck auth = new AuthCheck("Pw1", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, true);
            auth.Password = "bad";
            Assert.False(auth.Check());
            auth.Password = "w1";
            Assert.True(auth.Check());
            NewProject edit = new NewProject(si.GetPro("Pw1"));
            Assert.Equal("r1", Field<Control>(edit, "textEditAuthProjectRead").Text);
            Field<Control>(edit, "textEditProName").Text = "Pw2";
            Call(edit, "simpleButtonOK_Click", edit, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            Assert.True(File.Exists(Path.Combine(dir, "Pw2.pro")));
            Assert.DoesNotContain("Pw1", si.GetProList());
            Assert.Empty(errors);
        }

        [Fact]
        public void Open_puts_a_db_into_the_tree_and_Save_writes_the_change()
        {
            string db = Path.Combine(ws.NewDir(), "loose1.db");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templet.db"), db, true);
            FormMain fm = Start();
            try
            {
                Call(fm, "files_Open", (object)new[] { db });
                TreeListNode node = Node(fm, "loose1", 1);
                Assert.NotNull(node);
                Assert.Equal(LanguageHelper.Globalization("Single Configs"), node.ParentNode[NameCol].ToString());

                si.SetCurCfg(LanguageHelper.Globalization("Single Configs"), "loose1");
                uint id = 0;
                Assert.True(ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OT_ANALOG_VALUE, new Dictionary<string, string> { { "ObjectName", "av_saved" } }, ref id));
                Assert.True(si.cfgChanged());
                Call(fm, "barButtonItemSave_ItemClick", null, null);
                Assert.False(si.cfgChanged());
                new CfgInfo("loose1", Path.GetDirectoryName(db));
                Assert.Equal(id, ObjMgr.GetInstance().GetIdByName("av_saved"));
            }
            finally
            {
                si.SetCurCfg("", "");
                Close(fm);
            }
            Assert.Empty(errors);
        }

        [Fact]
        public void The_tree_renames_copies_and_deletes_configurations()
        {
            ws.Project("TreeA", "ca1", "ca2");
            ws.Project("TreeB");
            FormMain fm = Start();
            try
            {
                // rename: the in-place editor's new value, handed to CellValueChanged
                TreeListNode ca1 = Node(fm, "ca1", 1);
                RightClick(fm, ca1);
                Call(fm, "barButtonItemRenameCfg_ItemClick", null, null);
                ca1.Tag = "ca1";
                ca1[NameCol] = "ca3";
                Call(fm, "treeListProList_CellValueChanged", null, new DevExpress.XtraTreeList.CellValueChangedEventArgs(ca1, null, "ca3"));
                Assert.Contains("ca3", Cfgs(fm, "TreeA"));
                Assert.DoesNotContain("ca1", Cfgs(fm, "TreeA"));

                // copy to another project from the "Copy to" submenu
                RightClick(fm, Node(fm, "ca2", 1));
                Call(fm, "bbitem_Copy_ItemClick", null, new ItemClickEventArgs(new BarButtonItem { Caption = "TreeB" }, null));
                Assert.Contains("ca2", Cfgs(fm, "TreeB"));
                Assert.Contains("ca2", Cfgs(fm, "TreeA"));

                // delete, confirmed
                RightClick(fm, Node(fm, "ca3", 1));
                using (new Dialogs()) Call(fm, "barButtonItemDelCfg_ItemClick", null, null);
                Assert.DoesNotContain("ca3", Cfgs(fm, "TreeA"));
                Assert.Null(Node(fm, "ca3", 1));
            }
            finally
            {
                Close(fm);
            }
            Assert.Empty(errors);
        }
    }
}
