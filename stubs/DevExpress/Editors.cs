// Stand-in for DevExpress editors (XtraEditors, Utils, LookAndFeel): a small working replacement built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public class AppearanceOptions
    {
        internal Action Changed;
        bool back, fore;
        public bool UseBackColor { get { return back; } set { back = value; Changed?.Invoke(); } }
        public bool UseForeColor { get { return fore; } set { fore = value; Changed?.Invoke(); } }
    }

    public class AppearanceObject
    {
        internal Action Changed;
        Color back = Color.Empty, fore = Color.Empty;
        public AppearanceObject() { Options = new AppearanceOptions { Changed = () => Changed?.Invoke() }; }
        public AppearanceOptions Options { get; private set; }
        public Color BackColor { get { return back; } set { back = value; Changed?.Invoke(); } }
        public Color ForeColor { get { return fore; } set { fore = value; Changed?.Invoke(); } }
        internal void ApplyTo(Control c)
        {
            if (Options.UseBackColor && !back.IsEmpty) c.BackColor = back;
            if (Options.UseForeColor && !fore.IsEmpty) c.ForeColor = fore;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// This class only holds the flag, and nothing here reads it. DevExpress uses its look-and-feel
    /// settings to choose the skin and paint style of its controls.
    /// </summary>
    public class UserLookAndFeel
    {
        public UserLookAndFeel() { UseDefaultLookAndFeel = true; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, DropDown, Glyph }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, Style3D }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    /// <summary>A list that tells its editor when it changes.</summary>
    public class EditorItemCollection<T> : Collection<T>
    {
        internal Action Changed;
        public void AddRange(T[] items) { foreach (T item in items) Items.Add(item); Changed?.Invoke(); }
        protected override void InsertItem(int i, T item) { base.InsertItem(i, item); Changed?.Invoke(); }
        protected override void SetItem(int i, T item) { base.SetItem(i, item); Changed?.Invoke(); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class EditorButtonCollection : EditorItemCollection<EditorButton> { }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : EditorItemCollection<RadioGroupItem> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The Properties object of an editor; it tells its editor when something changes.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        internal Action Changed;
        bool readOnly;
        public RepositoryItem() { Appearance = new AppearanceObject { Changed = OnChanged }; }
        public AppearanceObject Appearance { get; private set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        protected void OnChanged() { Changed?.Invoke(); }
        /// <summary>
        /// This does nothing, so property changes made between BeginInit and EndInit reach the
        /// editor at once. DevExpress holds such updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection { Changed = OnChanged }; }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; OnChanged(); } }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit() { CalendarTimeProperties = new RepositoryItemButtonEdit(); ShowToday = true; }
        public DefaultBoolean AllowNullInput { get; set; }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; private set; }
        public bool ShowToday { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool FullFocusRect { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        BorderStyles border;
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection { Changed = OnChanged }; }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get { return columns; } set { columns = value; OnChanged(); } }
        public BorderStyles BorderStyle { get { return border; } set { border = value; OnChanged(); } }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { LookAndFeel = new UserLookAndFeel(); }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { EnableIXtraResizeableControlInterfaceProxy = true; }
        public bool EnableIXtraResizeableControlInterfaceProxy { get; set; }
    }

    /// <summary>A modal box of its own (a Form with a Label and one Button per answer).</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption) { return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        /// <summary>
        /// The icon argument is never used, so no icon is shown, unlike DevExpress and the WinForms
        /// MessageBox, which both draw the chosen icon. The button captions are the DialogResult
        /// names rather than localized texts.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            DialogResult[] answers =
                buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel } :
                buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No } :
                buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel } :
                buttons == MessageBoxButtons.RetryCancel ? new[] { DialogResult.Retry, DialogResult.Cancel } :
                buttons == MessageBoxButtons.AbortRetryIgnore ? new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore } : new[] { DialogResult.OK };
            int def = Math.Min(defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0, answers.Length - 1);
            using (Form f = new Form { Text = caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen })
            {
                Label label = new Label { Text = text ?? "", Location = new Point(12, 12) };
                label.Size = TextRenderer.MeasureText(label.Text, label.Font, new Size(460, 0), TextFormatFlags.WordBreak) + new Size(4, 0);
                f.Controls.Add(label);
                int width = Math.Max(label.Right + 12, answers.Length * 81 + 21), top = label.Bottom + 16;
                for (int i = 0; i < answers.Length; i++)
                {
                    Button b = new Button { Text = answers[i].ToString(), DialogResult = answers[i], Size = new Size(75, 25), Location = new Point(width - 6 - (answers.Length - i) * 81, top) };
                    f.Controls.Add(b);
                    if (i == def) { f.AcceptButton = b; f.ActiveControl = b; }
                    if (answers[i] == DialogResult.Cancel || answers.Length == 1) f.CancelButton = b;
                }
                f.ClientSize = new Size(width, top + 37);
                return f.ShowDialog();
            }
        }
    }

    /// <summary>Common part of the editors: EditValue (bindable), Properties, EnterMoveNextControl.</summary>
    public class BaseEdit : Control
    {
        readonly RepositoryItem properties;
        object editValue;
        internal Control Inner;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            properties = CreateProperties();
            properties.Changed = ApplyProperties;
        }

        internal virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { return properties; } }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;

        public virtual object EditValue { get { return editValue; } set { SetEditValue(value, true); } }

        internal void SetEditValue(object value, bool show)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            if (show) ShowEditValue();
            RaiseEditValueChanged();
        }
        internal void RaiseEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
        internal virtual void ShowEditValue() { }
        internal virtual void ApplyProperties() { properties.Appearance.ApplyTo(this); }
        internal virtual void OnInnerValidating() { }

        internal void AttachInner(Control c)
        {
            Inner = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            c.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && EnterMoveNextControl) e.IsInputKey = true; };
            c.KeyDown += InnerKeyDown;
            c.Validating += (s, e) => OnInnerValidating();
            c.Validated += (s, e) => WriteBinding();
        }

        void InnerKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || e.KeyCode != Keys.Enter || e.Modifiers != Keys.None || !EnterMoveNextControl) return;
            e.Handled = e.SuppressKeyPress = true;
            MoveNext();
        }

        /// <summary>Pushes EditValue to the bound data when the editor is left.</summary>
        internal void WriteBinding()
        {
            foreach (Binding b in DataBindings)
                if (b.PropertyName == "EditValue" && b.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation) b.WriteValue();
        }

        void MoveNext()
        {
            Control root = FindForm() ?? TopLevelControl;
            if (root == null) return;
            Control c = this;
            for (int guard = 0; guard < 1000; guard++)
            {
                c = root.GetNextControl(c, true);
                if (c == null) { c = root; continue; }
                if (c == this) return;
                if (Contains(c)) continue;
                if (c.CanSelect && c.TabStop) { c.Focus(); return; }
            }
        }

        public new bool Focus() { return Inner != null ? Inner.Focus() : base.Focus(); }
    }

    /// <summary>A TextBox wrapped as an editor; EditValue follows the typed text.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box;
        bool showing;

        public TextEdit()
        {
            Box = new TextBox();
            AttachInner(Box);
            Box.TextChanged += (s, e) => { if (!showing) OnBoxTextChanged(); OnTextChanged(EventArgs.Empty); };
            Size = new Size(100, 20);
            ApplyProperties();
        }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text
        {
            get { return Box == null ? base.Text : Box.Text; }
            set { if (Box == null) base.Text = value; else EditValue = value; }
        }

        internal virtual string Format(object v) { return v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture); }
        internal virtual void OnBoxTextChanged() { SetEditValue(Box.Text, false); }
        internal virtual bool TextReadOnly { get { return Properties.ReadOnly; } }

        internal override void ShowEditValue()
        {
            showing = true;
            try { Box.Text = Format(EditValue); } finally { showing = false; }
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Box != null) Box.ReadOnly = TextReadOnly;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
            Size = new Size(100, 96);
        }
    }

    /// <summary>A TextEdit with real buttons at its right edge that raise ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttons = new List<Button>();

        internal override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;

        public void PerformClick(EditorButton button) { OnButtonPressed(button); }
        internal virtual void OnButtonPressed(EditorButton button) { ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button)); }
        internal override bool TextReadOnly { get { return base.TextReadOnly || Properties.TextEditStyle != TextEditStyles.Standard; } }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Box == null) return;
            EditorButtonCollection wanted = Properties.Buttons;
            bool same = wanted.Count == buttons.Count;
            for (int i = 0; same && i < buttons.Count; i++) same = buttons[i].Tag == wanted[i];
            if (same) return;
            foreach (Button b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (EditorButton eb in wanted)
            {
                Button b = new Button { Dock = DockStyle.Right, Width = 20, TabStop = false, Tag = eb, Text = eb.Kind == ButtonPredefines.Combo || eb.Kind == ButtonPredefines.DropDown ? "v" : "..." };
                b.Click += (s, e) => OnButtonPressed((EditorButton)((Control)s).Tag);
                Controls.Add(b);
                buttons.Add(b);
            }
            Box.BringToFront();
        }
    }

    /// <summary>Date editor: the user types a date (parsed on leave) or picks it from a MonthCalendar dropped by the button.</summary>
    public class DateEdit : ButtonEdit
    {
        internal override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { object v = EditValue; return v is DateTime ? (DateTime)v : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override string Text { get { return base.Text; } set { if (Box == null) base.Text = value; else ParseText(value); } }

        /// <summary>
        /// Dates always show as yyyy-MM-dd whatever the culture. DevExpress formats them through
        /// the editor's display and edit format settings, which default to the current culture's
        /// short date pattern.
        /// </summary>
        internal override string Format(object v) { return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : base.Format(v); }
        internal override void OnBoxTextChanged() { }
        internal override void OnInnerValidating() { ParseText(Box.Text); }

        void ParseText(string text)
        {
            DateTime d;
            text = (text ?? "").Trim();
            if (text == Format(EditValue)) ShowEditValue();
            else if (text.Length == 0 && Properties.AllowNullInput != DefaultBoolean.False) SetEditValue(null, true);
            else if (text.Length > 0 && DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) SetEditValue(d, true);
            else ShowEditValue();
        }

        internal override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown) { base.OnButtonPressed(button); return; }
            if (Properties.ReadOnly || !Enabled) return;
            MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1, ShowToday = Properties.ShowToday, ShowTodayCircle = Properties.ShowToday };
            if (EditValue is DateTime) cal.SetDate((DateTime)EditValue);
            Form popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
            popup.Controls.Add(cal);
            popup.ClientSize = cal.Size;
            popup.Location = PointToScreen(new Point(0, Height));
            cal.DateSelected += (s, e) => { SetEditValue(e.Start.Date, true); popup.Close(); Focus(); };
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) popup.Close(); };
            popup.Deactivate += (s, e) => popup.Close();
            popup.Show(FindForm());
        }
    }

    public class CheckEdit : BaseEdit
    {
        internal readonly CheckBox Box;

        public CheckEdit()
        {
            Box = new CheckBox();
            AttachInner(Box);
            Box.CheckedChanged += (s, e) => { CheckedChanged?.Invoke(this, EventArgs.Empty); RaiseEditValueChanged(); };
            Size = new Size(75, 19);
            ApplyProperties();
        }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;
        public bool Checked { get { return Box.Checked; } set { Box.Checked = value; } }

        /// <summary>
        /// The getter always returns the box's bool, and there is no grayed state. DevExpress
        /// returns the ValueChecked or ValueUnchecked object set on the properties, and it also
        /// supports a third, grayed state.
        /// </summary>
        public override object EditValue
        {
            get { return Box.Checked; }
            set { Box.Checked = value is bool ? (bool)value : value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
        }

        public override string Text
        {
            get { return Box == null ? base.Text : Properties.Caption; }
            set { if (Box == null) base.Text = value; else Properties.Caption = value; }
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Box == null) return;
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
        }
    }

    /// <summary>Real radio buttons laid out in Columns; EditValue is the Value of the checked item.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> radios = new List<RadioButton>();
        bool showing;

        public RadioGroup() { Size = new Size(100, 96); ApplyProperties(); }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        internal override void ShowEditValue()
        {
            showing = true;
            int sel = SelectedIndex;
            for (int i = 0; i < radios.Count; i++) radios[i].Checked = i == sel;
            showing = false;
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            RadioGroupItemCollection items = Properties.Items;
            if (radios.Count != items.Count)
            {
                foreach (RadioButton r in radios) { Controls.Remove(r); r.Dispose(); }
                radios.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    RadioButton r = new RadioButton { Tag = i };
                    r.CheckedChanged += (s, e) => { RadioButton rb = (RadioButton)s; if (!showing && rb.Checked) SetEditValue(Properties.Items[(int)rb.Tag].Value, false); };
                    Controls.Add(r);
                    radios.Add(r);
                }
            }
            for (int i = 0; i < radios.Count; i++) { radios[i].Text = items[i].Description; radios[i].AutoCheck = !Properties.ReadOnly; }
            ShowEditValue();
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int n = radios.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n, rows = (n + cols - 1) / cols;
            int w = ClientSize.Width / cols, h = Math.Max(ClientSize.Height / rows, 1);
            for (int i = 0; i < n; i++) radios[i].SetBounds((i % cols) * w + 2, (i / cols) * h, Math.Max(w - 4, 1), h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Properties.BorderStyle != BorderStyles.NoBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed = () => Appearance.ApplyTo(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>A panel with a caption bar (hidden when ShowCaption is false).</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        bool showCaption = true;
        public GroupControl() { SetStyle(ControlStyles.ResizeRedraw, true); UpdatePadding(); }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; UpdatePadding(); Invalidate(); } }
        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        int CaptionHeight { get { return Font.Height + 6; } }
        void UpdatePadding() { Padding = new Padding(2, showCaption ? CaptionHeight + 2 : 2, 2, 2); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdatePadding(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            if (!showCaption) return;
            Rectangle cap = new Rectangle(1, 1, Width - 2, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, cap);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(cap.X + 4, cap.Y, cap.Width - 8, cap.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    /// <summary>SplitContainer whose SplitterPosition is the size of the fixed panel.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        bool horizontal = true;
        int position = 100;

        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1
                    : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
                ApplyPosition();
            }
        }

        int Total { get { return horizontal ? Width : Height; } }

        public int SplitterPosition
        {
            get { return fixedPanel == SplitFixedPanel.Panel2 ? Total - SplitterDistance - SplitterWidth : SplitterDistance; }
            set { position = value; ApplyPosition(); }
        }

        void ApplyPosition()
        {
            int d = fixedPanel == SplitFixedPanel.Panel2 ? Total - position - SplitterWidth : position;
            if (d >= Panel1MinSize && d <= Total - Panel2MinSize - SplitterWidth) SplitterDistance = d;
        }

        public new void BeginInit() { }
        public new void EndInit() { ApplyPosition(); }
    }
}
