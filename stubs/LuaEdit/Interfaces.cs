// Stand-in for the LuaEdit editor framework's document interfaces (called members only).
using System;
using System.Windows.Forms;

namespace LuaEdit.Interfaces
{
    /// <summary>An open document and the control that edits it.</summary>
    public interface ILuaEditDocument
    {
        string FileName { get; }
        Control UserControl { get; }
        bool IsModified { get; }
        bool ReadOnly { get; }
        bool IsTerminated { get; }
        event EventHandler ModifiedChanged;
        event EventHandler FileNameChanged;
        event EventHandler ReadOnlyChanged;
    }

    /// <summary>A document whose text can be edited.</summary>
    public interface ILuaEditDocumentEditable : ILuaEditDocument { }

    /// <summary>A project document.</summary>
    public interface ILuaEditDocumentProject : ILuaEditDocument { }

    public interface ILuaEditDocumentUIUndoRedo
    {
        void Undo();
        void Redo();
    }

    public interface ILuaEditDocumentEditableUI
    {
        void Cut();
        void Copy();
        void Paste();
        void SelectAll();
    }
}
