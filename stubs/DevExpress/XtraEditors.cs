// Stands in for DevExpress.XtraEditors (DevExpress WinForms): forms, editors and simple controls on top of System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum NavigatorButtonsTextLocation { None, Center, Begin, End }

    public class XtraForm : Form
    {
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; private set; }
    }

    // Icon and ShowIcon go to the form itself.
    public class FormIconOptions : ImageOptions
    {
        private readonly Form form;
        public FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get => form.Icon; set { if (value != null) form.Icon = value; } }
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }
        /// <summary>When a test sets it, it answers every box (text, caption, buttons) instead of the user.</summary>
        public static Func<string, string, MessageBoxButtons, DialogResult> Answer;
        public static DialogResult Show(string text) => Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption) => Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => Show(null, text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => Show(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            if (Answer != null) return Answer(text, caption, buttons);
            return owner == null ? MessageBox.Show(text, caption, buttons, icon, defaultButton) : MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public BorderStyles ButtonStyle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public new Image Image { get => base.Image; set => base.Image = value; }
        protected override void OnPaint(PaintEventArgs pevent)
        {
            if (ImageOptions.Image != null && base.Image != ImageOptions.Image) { base.Image = ImageOptions.Image; base.ImageAlign = ContentAlignment.MiddleLeft; base.TextImageRelation = TextImageRelation.ImageBeforeText; }
            base.OnPaint(pevent);
        }
    }
    public class SimpleButtonImageOptions : ImageOptions
    {
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; } }
        private LabelAutoSizeMode autoSizeMode;
        public new BorderStyles BorderStyle { get; set; }
        public bool AllowHtmlString { get; set; }
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public new bool AutoEllipsis { get => base.AutoEllipsis; set => base.AutoEllipsis = value; }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Font != null && Font != Appearance.Font) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor && ForeColor != Appearance.ForeColor) ForeColor = Appearance.ForeColor;
            base.OnPaint(e);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { }
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        private BorderStyles borderStyle;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public bool ShowCaption { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string ToolTip { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Base of the editors: EditValue is the data; the hosted WinForms control shows it and hands the user's changes back.
    public class BaseEdit : Control, ISupportInitialize
    {
        private readonly RepositoryItem properties;
        private object editValue;
        private int syncing;
        private ToolTipController toolTipController;
        private readonly ToolTip plainTip = new ToolTip();

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            Inner = CreateInner();
            if (Inner != null)
            {
                Inner.Dock = DockStyle.Fill;
                Controls.Add(Inner);
                Hook(Inner);
            }
            Size = DefaultSize;
        }

        protected override Size DefaultSize => new Size(100, 20);
        protected Control Inner { get; private set; }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInner() => null;
        protected bool Syncing => syncing > 0;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;
        public virtual string EditorTypeName => properties.EditorTypeName;

        public virtual object EditValue { get => editValue; set => SetEditValue(value, true); }
        public BorderStyles BorderStyle { get => properties.BorderStyle; set => properties.BorderStyle = value; }
        public virtual bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }
        public object MenuManager { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; plainTip.SetToolTip(this, value); if (Inner != null) plainTip.SetToolTip(Inner, value); } }
        private string toolTip;
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipController ToolTipController
        {
            get => toolTipController;
            set { toolTipController = value; value?.Attach(this); if (Inner != null) value?.Attach(Inner); }
        }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event EventHandler Modified { add => properties.Modified += value; remove => properties.Modified -= value; }

        public override string Text
        {
            get => Inner != null && !(this is CheckEdit) ? Inner.Text : DisplayText;
            set => EditValue = value;
        }
        public virtual string DisplayText => properties.GetDisplayText(editValue);

        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; if (Inner != null) Inner.AllowDrop = value; } }

        // Sets the value: EditValueChanging may cancel or alter it, then the shown text follows and EditValueChanged is raised.
        protected void SetEditValue(object value, bool refreshInner)
        {
            if (value is string s && editValue is string old && s == old) { if (refreshInner) RefreshInner(); return; }
            if (Equals(editValue, value)) { if (refreshInner) RefreshInner(); return; }
            var args = new ChangingEventArgs(editValue, value);
            if (syncing == 0 || !refreshInner) properties.RaiseEditValueChanging(this, args);
            if (args.Cancel) { RefreshInner(); return; }
            editValue = args.NewValue;
            if (refreshInner || !Equals(args.NewValue, value)) RefreshInner();
            OnEditValueChanged();
        }
        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this);
            base.OnTextChanged(EventArgs.Empty);
        }
        protected void RefreshInner() { syncing++; try { UpdateInner(); } finally { syncing--; } }
        protected virtual void UpdateInner() { if (Inner != null && Inner.Text != DisplayText) Inner.Text = DisplayText; }
        internal protected virtual void OnPropertiesChanged() { RefreshInner(); }

        // Called when the user changed what the hosted control shows.
        protected void ValueFromUser(object value)
        {
            if (syncing > 0) return;
            SetEditValue(value, false);
            properties.RaiseModified(this);
        }

        private void Hook(Control c)
        {
            c.Click += (s, e) => { OnClick(e); properties.RaiseClick(this, e); };
            c.DoubleClick += (s, e) => { OnDoubleClick(e); properties.RaiseDoubleClick(this, e); };
            c.MouseClick += (s, e) => OnMouseClick(e);
            c.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.KeyDown += (s, e) => { OnKeyDown(e); properties.RaiseKeyDown(this, e); };
            c.KeyUp += (s, e) => { OnKeyUp(e); properties.RaiseKeyUp(this, e); };
            c.KeyPress += (s, e) => { OnKeyPress(e); properties.RaiseKeyPress(this, e); };
            c.DragEnter += (s, e) => OnDragEnter(e);
            c.DragOver += (s, e) => OnDragOver(e);
            c.DragDrop += (s, e) => OnDragDrop(e);
            c.DragLeave += (s, e) => OnDragLeave(e);
            c.Enter += (s, e) => properties.RaiseEnter(this, e);
            c.Leave += (s, e) => properties.RaiseLeave(this, e);
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }
        public new bool Focus() => Inner != null ? Inner.Focus() : base.Focus();

        public virtual void SelectAll() { }
        public void BeginInit() { properties.BeginInit(); }
        public void EndInit() { properties.EndInit(); }
    }

    public class TextEdit : BaseEdit
    {
        private object lastGoodValue;
        public TextEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        protected override Control CreateInner()
        {
            var tb = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            tb.TextChanged += (s, e) => TextFromUser(tb.Text);
            tb.Validating += (s, e) => CheckMask();
            return tb;
        }
        protected virtual void TextFromUser(string text) => ValueFromUser(text);
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected TextBox TextBox => Inner as TextBox;
        public int SelectionStart { get => (Inner as TextBoxBase)?.SelectionStart ?? 0; set { if (Inner is TextBoxBase t) t.SelectionStart = value; } }
        public override void SelectAll() { (Inner as TextBoxBase)?.SelectAll(); }

        internal protected override void OnPropertiesChanged()
        {
            if (Inner is TextBox tb)
            {
                tb.ReadOnly = Properties.ReadOnly;
                tb.PasswordChar = Properties.PasswordChar;
                tb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                tb.CharacterCasing = Properties.CharacterCasing;
            }
            base.OnPropertiesChanged();
        }

        // A mask set through MaskSettings: a value that does not match it is put back to the last one that did.
        private void CheckMask()
        {
            var settings = Properties.MaskSettings;
            string mask = settings.MaskExpression ?? Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(mask)) return;
            string text = Inner.Text;
            bool ok;
            Type manager = settings.MaskManagerType;
            bool regex = manager == typeof(Data.Mask.RegExpMaskManager) || Properties.Mask.MaskType == Mask.MaskType.RegEx;
            bool numeric = manager == typeof(Data.Mask.NumericMaskManager) || Properties.Mask.MaskType == Mask.MaskType.Numeric;
            if (text.Length == 0) ok = true;
            else if (regex) ok = Regex.IsMatch(text, "^(" + mask + ")$");
            else if (numeric || IsNumericMask(mask)) ok = decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out _) || decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out _);
            else ok = true;
            if (ok) lastGoodValue = EditValue;
            else EditValue = lastGoodValue;
        }
        private static bool IsNumericMask(string mask) => Regex.IsMatch(mask, "^[dDnNfFcCpP]\\d*$") || Regex.IsMatch(mask, "^[#0.,]+$");
    }

    public class ButtonEdit : TextEdit
    {
        private FlowLayoutPanel buttonPanel;
        public ButtonEdit() { RebuildButtons(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public void PerformClick(EditorButton button) { if (button != null) Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button)); }

        protected virtual bool ShowsButton(EditorButton b) => b.Visible;
        internal protected override void OnPropertiesChanged()
        {
            if (Inner is TextBox tb) tb.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            RebuildButtons();
            base.OnPropertiesChanged();
            if (Inner is TextBox t2) t2.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        }
        private void RebuildButtons()
        {
            if (Properties == null) return;
            var shown = Properties.Buttons.Cast<EditorButton>().Where(ShowsButton).ToList();
            if (buttonPanel == null)
            {
                if (shown.Count == 0) return;
                buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
                Controls.Add(buttonPanel);
                buttonPanel.SendToBack();
            }
            buttonPanel.Controls.Clear();
            foreach (var b in shown)
            {
                var eb = b;
                var btn = new Button { Text = ButtonText(b), Width = b.Width > 0 ? b.Width : 20, Height = Height, Margin = Padding.Empty, Enabled = b.Enabled, TabStop = false, FlatStyle = FlatStyle.System };
                btn.Click += (s, e) => OnEditorButtonClick(eb);
                buttonPanel.Controls.Add(btn);
            }
            buttonPanel.Visible = shown.Count > 0;
        }
        protected virtual void OnEditorButtonClick(EditorButton button) { Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button)); }
        private static string ButtonText(EditorButton b)
        {
            if (!string.IsNullOrEmpty(b.Caption)) return b.Caption;
            switch (b.Kind)
            {
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "v";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "^";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                case ButtonPredefines.Search: return "?";
                default: return "";
            }
        }
    }

    // Editors with a drop-down: QueryPopUp may cancel it; Closed/CloseUp follow its closing.
    public class PopupBaseEdit : ButtonEdit
    {
        public PopupBaseEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }
        public bool IsPopupOpen { get; protected set; }
        protected override bool ShowsButton(EditorButton b) => b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown || b.Visible && !(Inner is ComboBox) && OwnPopup;
        protected virtual bool OwnPopup => false;
        protected override void OnEditorButtonClick(EditorButton button)
        {
            if ((button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) && OwnPopup) ShowPopup();
            else base.OnEditorButtonClick(button);
        }
        // True when no QueryPopUp handler cancelled the drop-down.
        protected bool AskPopUp() { var a = new CancelEventArgs(); Properties.RaiseQueryPopUp(this, a); return !a.Cancel; }
        protected void RaisePopup() { IsPopupOpen = true; }
        protected void RaiseClosed(PopupCloseMode mode) { IsPopupOpen = false; Properties.RaiseClosed(this, new ClosedEventArgs(mode)); }
        public virtual void ShowPopup() { if (Inner is ComboBox cb) cb.DroppedDown = true; }
        public virtual void ClosePopup() { if (Inner is ComboBox cb) cb.DroppedDown = false; }
    }

    // A drop-down built from a ToolStripDropDown hosting a control (for the check-list, look-up and tree editors).
    public abstract class HostPopupEdit : PopupBaseEdit
    {
        private ToolStripDropDown dropDown;
        protected override bool OwnPopup => true;
        protected abstract Control PopupControl { get; }
        protected virtual void OnPopupClosed() { }
        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !AskPopUp()) return;
            var content = PopupControl;
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
                // A pick in the drop-down sets EditValue as user input, so the shown text is brought up to date here.
                dropDown.Closed += (s, e) => { RefreshInner(); OnPopupClosed(); RaiseClosed(PopupCloseMode.Normal); };
            }
            dropDown.Items.Clear();
            var size = Properties.PopupFormSize;
            content.Size = new Size(size.Width > 0 ? size.Width : Math.Max(Width, 150), size.Height > 0 ? size.Height : 200);
            dropDown.Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size });
            RaisePopup();
            dropDown.Show(this, new Point(0, Height));
        }
        public override void ClosePopup() { dropDown?.Close(); }
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); if (Properties.TextEditStyle != TextEditStyles.Standard) ShowPopup(); }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;
        private bool itemsDirty = true;
        public ComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override Control CreateInner()
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            cb.DropDown += (s, e) =>
            {
                if (!AskPopUp()) { BeginInvoke(new Action(() => cb.DroppedDown = false)); return; }
                if (itemsDirty) RefreshInner();
                cb.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
                RaisePopup();
            };
            cb.DropDownClosed += (s, e) => RaiseClosed(PopupCloseMode.Normal);
            cb.SelectedIndexChanged += (s, e) => { if (!Syncing && cb.SelectedIndex >= 0 && cb.SelectedIndex < Properties.Items.Count) ValueFromUser(ItemValue(Properties.Items[cb.SelectedIndex])); };
            cb.TextChanged += (s, e) => { if (!Syncing && Properties.TextEditStyle == TextEditStyles.Standard && cb.SelectedIndex < 0) ValueFromUser(cb.Text); };
            cb.KeyPress += (s, e) => { if (Properties.TextEditStyle != TextEditStyles.Standard || Properties.ReadOnly) e.Handled = true; };
            cb.KeyDown += (s, e) => { if (Properties.ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Delete)) e.Handled = true; };
            cb.MouseDown += (s, e) => { if (Properties.TextEditStyle != TextEditStyles.Standard && !Properties.ReadOnly && !cb.DroppedDown) cb.DroppedDown = true; };
            return cb;
        }
        protected ComboBox ComboBox => (ComboBox)Inner;
        protected virtual object ItemValue(object item) => item;
        protected virtual string ItemText(object item) => item?.ToString() ?? "";
        protected virtual int IndexOfValue(object value)
        {
            var items = Properties.Items;
            for (int i = 0; i < items.Count; i++) if (Equals(ItemValue(items[i]), value)) return i;
            if (value != null) for (int i = 0; i < items.Count; i++) if (ItemText(items[i]) == value.ToString() && !(value is int)) return i;
            return -1;
        }

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }

        public int SelectedIndex
        {
            get => IndexOfValue(EditValue);
            set { if (value < 0 || value >= Properties.Items.Count) EditValue = null; else EditValue = ItemValue(Properties.Items[value]); }
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set => EditValue = value == null ? null : ItemValue(value);
        }
        public override string DisplayText { get { int i = SelectedIndex; return i >= 0 ? ItemText(Properties.Items[i]) : base.DisplayText; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this); }
        }
        internal protected override void OnPropertiesChanged() { itemsDirty = true; base.OnPropertiesChanged(); lastIndex = SelectedIndex; }
        protected override void UpdateInner()
        {
            var cb = ComboBox;
            if (itemsDirty)
            {
                itemsDirty = false;
                cb.BeginUpdate();
                cb.Items.Clear();
                foreach (var item in Properties.Items) cb.Items.Add(ItemText(item));
                cb.EndUpdate();
            }
            int i = SelectedIndex;
            if (i >= 0 && i < cb.Items.Count) { if (cb.SelectedIndex != i) cb.SelectedIndex = i; }
            else { if (cb.SelectedIndex != -1) cb.SelectedIndex = -1; cb.Text = DisplayText; }
        }
        public override string Text { get => DisplayText; set => EditValue = value; }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() { Properties.Caption = "Check"; EditValue = Properties.ValueUnchecked; }
        protected override Size DefaultSize => new Size(75, 19);
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override Control CreateInner()
        {
            var cb = new CheckBox { AutoCheck = true };
            cb.CheckStateChanged += (s, e) =>
            {
                if (Syncing) return;
                if (Properties.ReadOnly) { RefreshInner(); return; }
                ValueFromUser(cb.CheckState == CheckState.Checked ? Properties.ValueChecked : cb.CheckState == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed);
            };
            return cb;
        }
        public override object EditValue { get => base.EditValue ?? Properties.ValueUnchecked; set => base.EditValue = value; }
        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public CheckState CheckState
        {
            get { var v = base.EditValue; return Equals(v, Properties.ValueChecked) ? CheckState.Checked : v == null || Equals(v, Properties.ValueUnchecked) ? CheckState.Unchecked : CheckState.Indeterminate; }
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
        }
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseCheckedChanged(this); }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        protected override void UpdateInner()
        {
            var cb = (CheckBox)Inner;
            cb.Text = Properties.Caption;
            cb.ThreeState = Properties.AllowGrayed;
            cb.CheckState = CheckState;
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override Size DefaultSize => new Size(100, 96);
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override Control CreateInner()
        {
            var tb = (TextBox)base.CreateInner();
            tb.Multiline = true; tb.AcceptsReturn = true; tb.ScrollBars = ScrollBars.Vertical; tb.WordWrap = true;
            return tb;
        }
        public string[] Lines { get => TextBox.Lines; set => EditValue = string.Join(Environment.NewLine, value ?? new string[0]); }
        public void ScrollToCaret() { TextBox.ScrollToCaret(); }
        internal protected override void OnPropertiesChanged()
        {
            if (TextBox != null) { TextBox.ScrollBars = Properties.ScrollBars; TextBox.WordWrap = Properties.WordWrap; TextBox.AcceptsTab = Properties.AcceptsTab; }
            base.OnPropertiesChanged();
        }
    }

    // A one-line text with a button that opens a multi-line editor.
    public class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
        protected override bool OwnPopup => true;
        public override void ShowPopup()
        {
            if (!AskPopUp()) return;
            var size = Properties.PopupFormSize;
            using (var form = new Form { FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false,
                Size = new Size(size.Width > 0 ? size.Width : Math.Max(Width, 250), size.Height > 0 ? size.Height : 150), Text = "" })
            {
                var tb = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = Properties.ScrollBars, WordWrap = Properties.WordWrap, Text = Text, ReadOnly = Properties.ReadOnly, AcceptsReturn = true };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(tb); form.Controls.Add(ok);
                form.Location = PointToScreen(new Point(0, Height));
                RaisePopup();
                var result = form.ShowDialog(FindForm());
                if (result == DialogResult.OK && !Properties.ReadOnly) ValueFromUser(tb.Text);
                RaiseClosed(result == DialogResult.OK ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            }
        }
    }

    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { EditValue = 0m; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override Control CreateInner()
        {
            var n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            n.ValueChanged += (s, e) => ValueFromUser(n.Value);
            n.TextChanged += (s, e) => { if (decimal.TryParse(n.Text, out var d)) ValueFromUser(Clamp(d)); };
            return n;
        }
        protected override bool ShowsButton(EditorButton b) => false;
        public override object EditValue { get => base.EditValue ?? 0m; set => base.EditValue = value == null || value == DBNull.Value ? 0m : decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? Clamp(d) : base.EditValue; }
        public decimal Value { get => Convert.ToDecimal(EditValue); set => EditValue = value; }
        public event EventHandler ValueChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        private decimal Clamp(decimal d)
        {
            if (!Properties.IsFloatValue) d = Math.Round(d);
            if (Properties.MinValue != 0 || Properties.MaxValue != 0) d = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, d));
            return d;
        }
        public override string DisplayText => Value.ToString(Properties.IsFloatValue ? "0.##########" : "0", CultureInfo.CurrentCulture);
        protected override void UpdateInner()
        {
            var n = (NumericUpDown)Inner;
            n.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            n.Increment = Properties.Increment;
            n.ReadOnly = Properties.ReadOnly;
            bool range = Properties.MinValue != 0 || Properties.MaxValue != 0;
            n.Minimum = range ? Properties.MinValue : decimal.MinValue;
            n.Maximum = range ? Properties.MaxValue : decimal.MaxValue;
            if (n.Value != Value) n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, Value));
        }
        public override string Text { get => DisplayText; set { if (decimal.TryParse(value, out var d)) EditValue = d; } }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd", ShowCheckBox = false };
            p.ValueChanged += (s, e) => ValueFromUser(p.Value);
            return p;
        }
        protected override bool ShowsButton(EditorButton b) => false;
        public DateTime DateTime { get => EditValue is DateTime d ? d : EditValue != null && DateTime.TryParse(EditValue.ToString(), out var p) ? p : DateTime.MinValue; set => EditValue = value; }
        public event EventHandler DateTimeChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }
        public override string DisplayText
        {
            get
            {
                if (!(EditValue is DateTime d)) return EditValue?.ToString() ?? "";
                string f = Properties.DisplayFormat.FormatString;
                return string.IsNullOrEmpty(f) ? d.ToShortDateString() : d.ToString(f);
            }
        }
        protected override void UpdateInner()
        {
            var p = (DateTimePicker)Inner;
            string f = Properties.DisplayFormat.FormatString;
            p.CustomFormat = string.IsNullOrEmpty(f) || f.Length == 1 ? "yyyy-MM-dd" : f;
            p.Enabled = !Properties.ReadOnly;
            DateTime d = DateTime;     // a date string the code gives is shown as the date it reads
            if (d >= p.MinDate && d <= p.MaxDate && p.Value != d) p.Value = d;
        }
        public override string Text { get => DisplayText; set { if (DateTime.TryParse(value, out var d)) EditValue = d; else EditValue = null; } }
    }

    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm:ss", ShowUpDown = true };
            p.ValueChanged += (s, e) => ValueFromUser(p.Value);
            return p;
        }
        protected override bool ShowsButton(EditorButton b) => false;
        public DateTime Time { get => EditValue is DateTime d ? d : EditValue is TimeSpan t ? DateTime.Today + t : EditValue != null && DateTime.TryParse(EditValue.ToString(), out var p) ? p : DateTime.Today; set => EditValue = value; }
        public override string DisplayText => EditValue is DateTime d ? d.ToString(Properties.MaskSettings.MaskExpression ?? "HH:mm:ss") : EditValue?.ToString() ?? "";
        protected override void UpdateInner()
        {
            var p = (DateTimePicker)Inner;
            var m = Properties.MaskSettings.MaskExpression;
            if (!string.IsNullOrEmpty(m) && m.Length > 1) p.CustomFormat = m;
            p.Enabled = !Properties.ReadOnly;
            var t = Time;
            if (t >= p.MinDate && t <= p.MaxDate && p.Value != t) p.Value = t;
        }
        public override string Text { get => DisplayText; set { if (DateTime.TryParse(value, out var d)) EditValue = d; } }
    }

    // Items are RadioGroupItem; EditValue is the chosen item's value.
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int lastIndex = -1;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override Control CreateInner() => new TableLayoutPanel();
        public RadioGroupItemCollection Items => Properties.Items;
        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }
        public event EventHandler SelectedIndexChanged;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
        public override string Text { get => DisplayText; set { } }
        internal protected override void OnPropertiesChanged()
        {
            var panel = (TableLayoutPanel)Inner;
            panel.SuspendLayout();
            panel.Controls.Clear();
            buttons.Clear();
            int n = Properties.Items.Count;
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            panel.ColumnCount = cols;
            panel.RowCount = Math.Max(1, (n + cols - 1) / cols);
            panel.ColumnStyles.Clear();
            for (int c = 0; c < cols; c++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int i = 0; i < n; i++)
            {
                var item = Properties.Items[i];
                int idx = i;
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoSize = true, Tag = item };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !Syncing) { if (Properties.ReadOnly) RefreshInner(); else ValueFromUser(Properties.Items[idx].Value); } };
                buttons.Add(rb);
                panel.Controls.Add(rb, i % cols, i / cols);
            }
            panel.ResumeLayout();
            base.OnPropertiesChanged();
        }
        protected override void UpdateInner()
        {
            int sel = SelectedIndex;
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == sel;
        }
    }

    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        public Image Image { get => EditValue as Image; set => EditValue = value; }
        protected override void UpdateInner() { ((PictureBox)Inner).Image = Image; }
        public override string Text { get => ""; set { } }
    }

    public class ProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected override Control CreateInner() => new ProgressBar();
        public int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        protected override void UpdateInner()
        {
            var p = (ProgressBar)Inner;
            p.Minimum = Properties.Minimum; p.Maximum = Math.Max(Properties.Minimum, Properties.Maximum); p.Step = Properties.Step;
            p.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, Position));
        }
        public override string Text { get => Position.ToString(); set { } }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected override Control CreateInner() => new ProgressBar { Style = ProgressBarStyle.Marquee };
        public override string Text { get => ""; set { } }
    }

    public class LookUpEditBase : HostPopupEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override Control PopupControl => null;
    }

    // The drop-down lists the data source's rows by their display member; a pick sets EditValue to the row's value member.
    // Text typed or set is taken only when it is a row's display text; leaving the editor shows the value's text again.
    public class LookUpEdit : LookUpEditBase
    {
        private ListBox list;
        public LookUpEdit() { Inner.Leave += (s, e) => RefreshInner(); }
        protected override void TextFromUser(string text) { var v = Properties.GetKeyValueByDisplayText(text); if (v != null) ValueFromUser(v); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override Control PopupControl
        {
            get
            {
                if (list == null)
                {
                    list = new ListBox { BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false };
                    list.Click += (s, e) =>
                    {
                        if (list.SelectedItem is KeyValuePair<object, string> kv) { ValueFromUser(kv.Key); ClosePopup(); }
                    };
                }
                list.Items.Clear();
                list.DisplayMember = "Value";
                foreach (var r in Properties.GetRows()) list.Items.Add(r);
                return list;
            }
        }
        public override string Text { get => DisplayText; set { var v = Properties.GetKeyValueByDisplayText(value); if (v != null) EditValue = v; } }
    }
}
