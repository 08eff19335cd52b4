// Stand-in for the LuaEdit editor framework's documents, documents manager and editor control (called members only).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LuaEdit.Interfaces;

namespace LuaEdit
{
    public delegate void DocumentsActionHandler(object sender, DocumentsActionArgs e);

    /// <summary>The documents an open or close concerns, by file name.</summary>
    public class DocumentsActionArgs : EventArgs
    {
        public DocumentsActionArgs(Dictionary<string, ILuaEditDocument> documents) { Documents = documents; }
        public Dictionary<string, ILuaEditDocument> Documents { get; private set; }
    }

    /// <summary>Opens documents and tells the subscribers.</summary>
    public class DocumentsManager
    {
        public static DocumentsManager Instance { get; } = new DocumentsManager();

        public event DocumentsActionHandler DocumentsOpened;
        public event DocumentsActionHandler DocumentsClosed;

        /// <summary>Opens a document named fileName holding text (it is not read from disk).</summary>
        public ILuaEditDocument OpenDocument(string fileName, string text)
        {
            return Open(new Documents.EditableDocumentBase(fileName, text));
        }

        /// <summary>Opens the file at path with its text from disk.</summary>
        public ILuaEditDocument OpenDocument(string path, bool show)
        {
            return Open(new Documents.EditableDocumentBase(path, File.ReadAllText(path)));
        }

        private ILuaEditDocument Open(ILuaEditDocument doc)
        {
            DocumentsOpened?.Invoke(this, new DocumentsActionArgs(new Dictionary<string, ILuaEditDocument> { { doc.FileName, doc } }));
            return doc;
        }
    }
}

namespace LuaEdit.Documents
{
    /// <summary>The text of a document, held by its editor control.</summary>
    public class TextDocument
    {
        private readonly EditableDocumentBase mOwner;
        private bool mModified;

        internal TextDocument(EditableDocumentBase owner) { mOwner = owner; }

        public string Text
        {
            get { return mOwner.UI.Box.Text; }
            set { mOwner.UI.Box.Text = value; }
        }

        public bool Modified
        {
            get { return mModified; }
            set
            {
                if (mModified == value)
                    return;
                mModified = value;
                mOwner.RaiseModifiedChanged();
            }
        }
    }

    /// <summary>An editable text document with its editor control.</summary>
    public class EditableDocumentBase : ILuaEditDocumentEditable
    {
        private bool mReadOnly;

        public EditableDocumentBase(string fileName, string text)
        {
            FileName = fileName;
            UI = new EditableDocumentBaseUI(this);
            Document = new TextDocument(this);
            UI.Box.Text = text ?? "";
            UI.Box.TextChanged += (s, e) => { if (!UI.Formatting) Document.Modified = true; };
            UI.Box.ClearUndo();
        }

        internal EditableDocumentBaseUI UI { get; private set; }
        public TextDocument Document { get; private set; }
        public string FileName { get; private set; }
        public Control UserControl { get { return UI; } }
        public bool IsModified { get { return Document.Modified; } }
        public bool IsTerminated { get { return UI.IsDisposed; } }

        public bool ReadOnly
        {
            get { return mReadOnly; }
            internal set
            {
                if (mReadOnly == value)
                    return;
                mReadOnly = value;
                ReadOnlyChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ModifiedChanged;
        public event EventHandler FileNameChanged;
        public event EventHandler ReadOnlyChanged;

        internal void RaiseModifiedChanged() { ModifiedChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>
    /// The editor control: a RichTextBox holding the text, with breakpoints (F9 toggles one on
    /// the caret's line), marked and highlighted lines. Lines are numbered from 1; the line
    /// calls may come from any thread.
    /// </summary>
    public class EditableDocumentBaseUI : UserControl, ILuaEditDocumentUIUndoRedo, ILuaEditDocumentEditableUI
    {
        private readonly EditableDocumentBase mDoc;
        private readonly HashSet<int> mBreakpoints = new HashSet<int>();
        internal readonly RichTextBox Box = new RichTextBox();
        internal bool Formatting;

        internal EditableDocumentBaseUI(EditableDocumentBase doc)
        {
            mDoc = doc;
            Box.Dock = DockStyle.Fill;
            Box.AcceptsTab = true;
            Box.WordWrap = false;
            Box.Font = new Font(FontFamily.GenericMonospace, 10f);
            Box.KeyDown += Box_KeyDown;
            Controls.Add(Box);
        }

        public bool ReadOnly
        {
            get { return Box.ReadOnly; }
            set
            {
                Box.ReadOnly = value;
                mDoc.ReadOnly = value;
            }
        }

        public float GetFontSize() { return Box.Font.Size; }

        public void SetFontSize(float size)
        {
            if (size > 0)
                Box.Font = new Font(Box.Font.FontFamily, size);
        }

        public void Undo() { Box.Undo(); }
        public void Redo() { Box.Redo(); }
        public void Cut() { Box.Cut(); }
        public void Copy() { Box.Copy(); }
        public void Paste() { Box.Paste(); }
        public void SelectAll() { Box.SelectAll(); }

        public bool hasBreakpoint(int line)
        {
            lock (mBreakpoints)
                return mBreakpoints.Contains(line);
        }

        public void DeleteAllBreakpoints()
        {
            lock (mBreakpoints)
                mBreakpoints.Clear();
        }

        /// <summary>Colours the line's background.</summary>
        public void HighlightLine(int line, Color color, bool refresh)
        {
            OnUI(() =>
            {
                if (!SelectLine(line))
                    return;
                Box.SelectionBackColor = color;
                Box.Select(0, 0);
            });
        }

        /// <summary>Marks (or unmarks) the line that runs next by its text colour.</summary>
        public void MarkLine(int line, bool mark, bool refresh)
        {
            OnUI(() =>
            {
                if (!SelectLine(line))
                    return;
                Box.SelectionColor = mark ? Color.Red : Box.ForeColor;
                Box.Select(0, 0);
            });
        }

        /// <summary>Moves the caret to the line and scrolls it into view.</summary>
        public void Goto(int line)
        {
            OnUI(() =>
            {
                int index = Box.GetFirstCharIndexFromLine(line - 1);
                if (index < 0)
                    return;
                Box.Select(index, 0);
                Box.ScrollToCaret();
            });
        }

        public void UIRefresh()
        {
            OnUI(() => Box.Invalidate());
        }

        private bool SelectLine(int line)
        {
            int start = Box.GetFirstCharIndexFromLine(line - 1);
            if (start < 0)
                return false;
            int end = line < Box.Lines.Length ? Box.GetFirstCharIndexFromLine(line) : Box.TextLength;
            Box.Select(start, Math.Max(0, end - start));
            return true;
        }

        /// <summary>Runs a colouring or caret change on the UI thread; it does not count as an edit.</summary>
        private void OnUI(Action action)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => OnUI(action)));
                return;
            }
            Formatting = true;
            try { action(); }
            finally { Formatting = false; }
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F9)
                return;
            int line = Box.GetLineFromCharIndex(Box.SelectionStart) + 1;
            lock (mBreakpoints)
            {
                if (!mBreakpoints.Remove(line))
                    mBreakpoints.Add(line);
            }
            e.Handled = true;
        }
    }
}
