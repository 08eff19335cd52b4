// Stands in for DevExpress.XtraEditors.Controls (DevExpress WinForms): editor buttons, list items, editor enums and event args.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Close, Delete, OK, Plus, Minus, Redo, Undo, Left, Right, Up, Down, Search, Clear, Separator, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { AutoComplete, AutoFilter, OnlyInPopup, AutoSearch }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class EditorButtonImageOptions : ImageOptions { }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event EventHandler Changed;
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) { int i = List.Add(button); button.Index = i; return i; }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        public void Insert(int index, EditorButton button) { List.Insert(index, button); Reindex(); }
        public void Remove(EditorButton button) { List.Remove(button); Reindex(); }
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        private void Reindex() { for (int i = 0; i < Count; i++) this[i].Index = i; }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    // Items of combo boxes: a change raises Changed so the editor showing them refreshes.
    public class ComboBoxItemCollection : CollectionBase
    {
        private int updating;
        public event EventHandler Changed;
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { BeginUpdate(); try { foreach (var i in items) List.Add(i); } finally { EndUpdate(); } }
        public void AddRange(ICollection items) { BeginUpdate(); try { foreach (var i in items) List.Add(i); } finally { EndUpdate(); } }
        public void Insert(int index, object item) => List.Insert(index, item);
        public void Remove(object item) { if (List.Contains(item)) List.Remove(item); }
        public bool Contains(object item) => List.Contains(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; RaiseChanged(); } }
        public void CancelUpdate() { if (--updating < 0) updating = 0; }
        protected void RaiseChanged() { if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() => RaiseChanged();
        protected override void OnInsertComplete(int index, object value) => RaiseChanged();
        protected override void OnRemoveComplete(int index, object value) => RaiseChanged();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => RaiseChanged();
    }

    public class ComboBoxItem
    {
        public ComboBoxItem() { }
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Value?.ToString() ?? "";
    }

    public class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Value?.ToString() ?? "";
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : base(value) { }
        public CheckedListBoxItem(object value, bool isChecked) : base(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, CheckState checkState) : base(value) { CheckState = checkState; }
        public CheckedListBoxItem(object value, string description) : base(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : base(value) { Description = description; CheckState = checkState; }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : base(value) { Description = description; CheckState = checkState; Enabled = enabled; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public override string ToString() => Description ?? base.ToString();
    }

    public class ListBoxItemCollection : ComboBoxItemCollection { }

    public class CheckedListBoxItemCollection : ListBoxItemCollection
    {
        public new CheckedListBoxItem this[int index] => (CheckedListBoxItem)base[index];
        public int Add(object value, bool isChecked) => base.Add(new CheckedListBoxItem(value, isChecked));
        public int Add(object value, string description) => base.Add(new CheckedListBoxItem(value, description));
        public int Add(object value, CheckState state, bool enabled) => base.Add(new CheckedListBoxItem(value, null, state, enabled));
        public int Add(object value, string description, CheckState state, bool enabled) => base.Add(new CheckedListBoxItem(value, description, state, enabled));
        public new int Add(object item) => base.Add(item is CheckedListBoxItem ? item : new CheckedListBoxItem(item));
        public CheckedListBoxItem GetItem(object value) { foreach (CheckedListBoxItem i in this) if (Equals(i.Value, value)) return i; return null; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        public event EventHandler Changed;
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
        public int Add(RadioGroupItem item) => List.Add(item);
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
        protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
        protected override void OnRemoveComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) { FieldName = fieldName; Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
    }
    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; } }
        public int Add(LookUpColumnInfo column) => List.Add(column);
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) List.Add(c); }
    }
}
