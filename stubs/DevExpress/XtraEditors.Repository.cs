// Stands in for DevExpress.XtraEditors.Repository (DevExpress WinForms): the editors' property sets, also used as grid/tree cell editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum TimeEditStyle { SpinButtons, TouchUI }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object value)
        {
            if (value == null) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                try { return f.ToString(FormatString.StartsWith("{") ? null : FormatString, null); } catch (FormatException) { }
            }
            return value.ToString();
        }
    }

    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        public RepositoryItem() { }
        [Browsable(false)] public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string NullText { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public virtual string EditorTypeName => "BaseEdit";

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler Modified;

        // The editor an in-place (cell) editor creates for this item.
        public virtual BaseEdit CreateEditor() => new BaseEdit();

        public virtual string GetDisplayText(object editValue)
        {
            return editValue == null || editValue == DBNull.Value ? NullText : DisplayFormat.GetDisplayText(editValue);
        }
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BorderStyle = item.BorderStyle; AllowFocused = item.AllowFocused; ReadOnly = item.ReadOnly; NullText = item.NullText; Tag = item.Tag;
            DisplayFormat.FormatString = item.DisplayFormat.FormatString; DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            EditFormat.FormatString = item.EditFormat.FormatString; EditFormat.FormatType = item.EditFormat.FormatType;
            EditValueChanged = item.EditValueChanged; EditValueChanging = item.EditValueChanging;
        }
        public virtual RepositoryItem Clone() { var r = (RepositoryItem)Activator.CreateInstance(GetType()); r.Assign(this); return r; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }
        public void BeginUpdate() { }
        public void EndUpdate() { OnPropertiesChanged(); }

        protected void OnPropertiesChanged() { OwnerEdit?.OnPropertiesChanged(); }
        protected internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        protected internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        protected internal void RaiseModified(object sender) => Modified?.Invoke(sender, EventArgs.Empty);
        protected internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        protected internal void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        protected internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        protected internal void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        protected internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        protected internal void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        protected internal void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public RepositoryItem this[string name] { get { foreach (RepositoryItem r in List) if (r.Name == name) return r; return null; } }
        public int Add(RepositoryItem item) { if (List.Contains(item)) return List.IndexOf(item); return List.Add(item); }
        public RepositoryItem Add(string editorTypeName) { return null; }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(RepositoryItem item) { if (List.Contains(item)) List.Remove(item); }
        public bool Contains(RepositoryItem item) => List.Contains(item);
        public int IndexOf(RepositoryItem item) => List.IndexOf(item);
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;
        public RepositoryItemTextEdit() { MaskSettings.Changed += (s, e) => OnPropertiesChanged(); }
        public MaskProperties Mask { get; } = new MaskProperties();
        public DevExpress.Data.Mask.Internal.MaskSettings<MaskType> MaskSettings { get; } = new DevExpress.Data.Mask.Internal.MaskSettings<MaskType>();
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public string NullValuePrompt { get; set; }
        public bool BeepOnError { get; set; }
        public bool HideSelection { get; set; } = true;
        public override string EditorTypeName => "TextEdit";
        public override BaseEdit CreateEditor() => new TextEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t) { PasswordChar = t.PasswordChar; MaxLength = t.MaxLength; Mask.EditMask = t.Mask.EditMask; Mask.MaskType = t.Mask.MaskType; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public override string EditorTypeName => "ButtonEdit";
        public override BaseEdit CreateEditor() => new ButtonEdit();
        protected internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b) { TextEditStyle = b.TextEditStyle; ButtonClick = b.ButtonClick; }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
        public event CancelEventHandler QueryPopUp;
        public event ClosedEventHandler Closed;
        protected internal void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);
        protected internal void RaiseClosed(object sender, ClosedEventArgs e) { Closed?.Invoke(sender, e); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupBase p) { QueryPopUp = p.QueryPopUp; Closed = p.Closed; PopupFormSize = p.PopupFormSize; }
        }
    }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public SearchMode SearchMode { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = CreateItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); }
        protected virtual ComboBoxItemCollection CreateItemCollection() => new ComboBoxItemCollection();
        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; } = true;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public override string EditorTypeName => "ComboBoxEdit";
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
        protected internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c)
            {
                Items.BeginUpdate(); Items.Clear(); foreach (var i in c.Items) Items.Add(i); Items.EndUpdate();
                DropDownRows = c.DropDownRows; SelectedIndexChanged = c.SelectedIndexChanged; SelectedValueChanged = c.SelectedValueChanged;
            }
        }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; }
        public RepositoryItemDateEdit CalendarTimeProperties => calendarTime ?? (calendarTime = new RepositoryItemDateEdit(true));
        private RepositoryItemDateEdit calendarTime;
        private RepositoryItemDateEdit(bool inner) { }
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public TimeEditStyle TimeEditStyle { get; set; }
        public override string EditorTypeName => "DateEdit";
        public override BaseEdit CreateEditor() => new DateEdit();
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        private decimal minValue, maxValue, increment = 1m;
        private bool isFloatValue = true;
        public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get => increment; set { increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; OnPropertiesChanged(); } }
        public override string EditorTypeName => "SpinEdit";
        public override BaseEdit CreateEditor() => new SpinEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }
        public override string EditorTypeName => "TimeEdit";
        public override BaseEdit CreateEditor() => new TimeEdit();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public int LinesCount { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public override string EditorTypeName => "MemoEdit";
        public override BaseEdit CreateEditor() => new MemoEdit();
    }

    public class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;
    }

    public class RepositoryItemMemoExEdit : RepositoryItemBlobBaseEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public override string EditorTypeName => "MemoExEdit";
        public override BaseEdit CreateEditor() => new MemoExEdit();
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        private object dataSource;
        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public int PopupWidth { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public bool ShowFooter { get; set; }

        // Rows of the data source as (value, display text) pairs.
        protected internal IEnumerable<KeyValuePair<object, string>> GetRows()
        {
            IEnumerable list = DataSource as IEnumerable;
            if (DataSource is IListSource ls) list = ls.GetList();
            if (list == null) yield break;
            foreach (var row in list)
            {
                object value = Field(row, ValueMember);
                object display = Field(row, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember);
                yield return new KeyValuePair<object, string>(value, display?.ToString() ?? "");
            }
        }
        protected internal static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var props = TypeDescriptor.GetProperties(row);
            var p = props.Find(member, true);
            return p != null ? p.GetValue(row) : row;
        }
        public override string GetDisplayText(object editValue)
        {
            foreach (var r in GetRows()) if (Equals(r.Key, editValue) || (r.Key != null && editValue != null && r.Key.ToString() == editValue.ToString())) return r.Value;
            return base.GetDisplayText(editValue);
        }
        public object GetKeyValueByDisplayText(string text) { foreach (var r in GetRows()) if (r.Value == text) return r.Key; return null; }
        public void BestFit() { }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public override string EditorTypeName => "LookUpEdit";
        public override BaseEdit CreateEditor() => new LookUpEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public bool AutoWidth { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public event EventHandler CheckedChanged;
        public override string EditorTypeName => "CheckEdit";
        public override BaseEdit CreateEditor() => new CheckEdit();
        protected internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
        public override string GetDisplayText(object editValue)
        {
            if (Equals(editValue, ValueChecked)) return DisplayValueChecked ?? "Checked";
            if (Equals(editValue, ValueUnchecked)) return DisplayValueUnchecked ?? "Unchecked";
            return DisplayValueGrayed ?? base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public override string EditorTypeName => "RadioGroup";
        public override BaseEdit CreateEditor() => new RadioGroup();
        public override string GetDisplayText(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i >= 0 ? Items[i].Description : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public ImageOptions InitialImageOptions { get; } = new ImageOptions();
        public ImageOptions ErrorImageOptions { get; } = new ImageOptions();
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public override string EditorTypeName => "PictureEdit";
        public override BaseEdit CreateEditor() => new PictureEdit();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public override string EditorTypeName => "ProgressBarControl";
        public override BaseEdit CreateEditor() => new ProgressBarControl();
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public override BaseEdit CreateEditor() => new MarqueeProgressBarControl();
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public Color AutomaticColor { get; set; }
    }

    public class RepositoryItemPopupGalleryEdit : RepositoryItemPopupBase
    {
        public XtraBars.Ribbon.Gallery.StandaloneGallery Gallery { get; set; } = new XtraBars.Ribbon.Gallery.StandaloneGallery();
        public bool ShowButtons { get; set; }
        public bool ShowSizeGrip { get; set; }
    }
}
