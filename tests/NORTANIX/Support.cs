using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ALSADEX;
using DevExpress.XtraEditors;
using SYLETIX;
using Xunit;

namespace Tests.NORTANIX
{
    /// <summary>
    /// Answers the message boxes the forms show while an action runs (Yes, else OK) and records
    /// their texts.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Func<string, string, MessageBoxButtons, DialogResult> before = XtraMessageBox.Answer;

        public Dialogs()
        {
            XtraMessageBox.Answer = (text, caption, buttons) =>
            {
                Texts.Add(text);
                return buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
            };
        }

        public void Dispose() { XtraMessageBox.Answer = before; }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Call(object o, string handler, EventArgs e = null)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, e ?? EventArgs.Empty });
        }
    }

    /// <summary>The errors the program reports through LogHelper.ErrorGen while it is open.</summary>
    public sealed class ErrorLog : List<string>, IDisposable
    {
        public ErrorLog() { LogHelper.ErrorGen += OnError; }

        private void OnError(string error, string caption, Exception ex) { Add(ex == null ? error : ex.ToString()); }

        public void Dispose() { LogHelper.ErrorGen -= OnError; }
    }

    public static class Support
    {
        /// <summary>
        /// A project in a new folder of the workspace with the given configurations (copies of the
        /// template), as F3 NewProject/NewConfig leave it; returns the project's folder.
        /// </summary>
        public static string Project(this Tests.ALSADEX.Workspace ws, string name, params string[] cfgs)
        {
            string dir = ws.NewDir();
            SysInfo.GetInstance().CreateNewPro(name, dir).AddProInfo("alice", "street 1", "", "note", "", false, true, null);
            foreach (string cfg in cfgs)
            {
                string db = Path.Combine(ws.NewDir(), cfg + ".db");
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templet.db"), db, true);
                Assert.Equal(cfg, SysInfo.GetInstance().AddNewCfg(name, db));
            }
            return dir;
        }
    }
}
