// Stands in for the Infragistics.Win.UltraWinEditors controls (text, combo, check, option set, numeric editor, picture box), built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    /// <summary>A button shown at the edge of an editor.</summary>
    public abstract class EditorButtonBase : Infragistics.Shared.SubObjectBase
    {
    }

    /// <summary>Up/down spin buttons of an editor.</summary>
    public class SpinEditorButton : EditorButtonBase
    {
    }

    /// <summary>The buttons on one side of an editor.</summary>
    public class EditorButtonsCollection : List<EditorButtonBase>
    {
        internal event EventHandler CollectionChanged;
        public new void Add(EditorButtonBase button) { base.Add(button); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Single-line text editor.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public event EventHandler ValueChanged;

        /// <summary>The edited value: the text.</summary>
        public object Value { get { return Text; } set { Text = value == null ? string.Empty : value.ToString(); } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Check box.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Drop-down list of value items, filled from Items or from a DataSource.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private readonly ComboValueCore core;
        private object dataSource;
        private string displayMember = string.Empty, valueMember = string.Empty;
        private bool filling;

        public event EventHandler ValueChanged;

        public UltraComboEditor()
        {
            core = new ComboValueCore(this, () => ValueChanged?.Invoke(this, EventArgs.Empty), Rebuild);
            items.CollectionChanged += (s, e) => { if (!filling) core.Fill(items); };
            base.DropDownStyle = ComboBoxStyle.DropDown;
        }

        public new ValueListItemsCollection Items { get { return items; } }

        public new object DataSource { get { return dataSource; } set { dataSource = value; Rebuild(); } }
        public new string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; Rebuild(); } }
        public new string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; Rebuild(); } }

        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Win.DropDownStyle.DropDownList : Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public object Value { get { return core.Value; } set { core.Value = value; } }

        private void Rebuild()
        {
            IList list = core.Watch(dataSource, null);
            if (list == null) return;
            filling = true;
            items.ReplaceAll(ListSourceHelper.BuildItems(list, displayMember, valueMember));
            filling = false;
            core.Fill(items);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Group of option (radio) buttons, one per value item; Value is the checked item's DataValue.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private readonly ValueList valueList;
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private object dataSource;
        private string displayMember = string.Empty, valueMember = string.Empty;
        private int checkedIndex = -1;
        private Point itemOrigin;
        private int itemSpacingVertical, textIndentation;
        private bool updating;

        public event EventHandler ValueChanged;

        public UltraOptionSet()
        {
            valueList = new ValueList(items);
            items.CollectionChanged += (s, e) => RebuildButtons();
        }

        public ValueListItemsCollection Items { get { return items; } }
        public ValueList ValueList { get { return valueList; } }

        public object DataSource { get { return dataSource; } set { dataSource = value; FillFromSource(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; FillFromSource(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; FillFromSource(); } }

        public new UIElementBorderStyle BorderStyle { get; set; }
        public Point ItemOrigin { get { return itemOrigin; } set { itemOrigin = value; LayoutButtons(); } }
        public int ItemSpacingVertical { get { return itemSpacingVertical; } set { itemSpacingVertical = value; LayoutButtons(); } }
        /// <summary>
        /// TextIndentation is only stored and never applied to the radio buttons, so it moves no
        /// text, unlike Infragistics, where it sets the gap between each option's glyph and its
        /// text.
        /// </summary>
        public int TextIndentation { get { return textIndentation; } set { textIndentation = value; } }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set { SetChecked(value < items.Count ? value : -1); }
        }

        public ValueListItem CheckedItem
        {
            get { return checkedIndex >= 0 && checkedIndex < items.Count ? items[checkedIndex] : null; }
            set { SetChecked(value == null ? -1 : items.IndexOf(value)); }
        }

        public object Value
        {
            get { return CheckedItem == null ? null : CheckedItem.DataValue; }
            set
            {
                int found = -1;
                for (int i = 0; i < items.Count; i++)
                {
                    if (ListSourceHelper.ValueEquals(items[i].DataValue, value)) { found = i; break; }
                }
                SetChecked(found);
            }
        }

        private void SetChecked(int index)
        {
            if (index == checkedIndex) return;
            checkedIndex = index;
            updating = true;
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == index;
            updating = false;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void FillFromSource()
        {
            IList list = ListSourceHelper.Resolve(dataSource, null);
            if (list == null) return;
            object keep = Value;
            checkedIndex = -1;
            items.ReplaceAll(ListSourceHelper.BuildItems(list, displayMember, valueMember));
            if (keep != null) Value = keep;
        }

        private void RebuildButtons()
        {
            SuspendLayout();
            foreach (RadioButton b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            if (checkedIndex >= items.Count) checkedIndex = -1;
            for (int i = 0; i < items.Count; i++)
            {
                int index = i;
                var b = new RadioButton { Text = items[i].DisplayText, AutoSize = true, Checked = i == checkedIndex, BackColor = Color.Transparent };
                b.CheckedChanged += (s, e) => { if (!updating && b.Checked) SetChecked(index); };
                buttons.Add(b);
                Controls.Add(b);
            }
            LayoutButtons();
            ResumeLayout();
        }

        private void LayoutButtons()
        {
            int y = itemOrigin.Y;
            foreach (RadioButton b in buttons)
            {
                b.Location = new Point(itemOrigin.X, y);
                y += b.PreferredSize.Height + itemSpacingVertical;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Number editor: a text box that takes digits, formats by MaskInput, and shows spin buttons when asked to.</summary>
    public class UltraNumericEditor : Control, ISupportInitialize
    {
        private readonly TextBox textBox = new TextBox();
        private readonly SpinButtons spinPanel = new SpinButtons();
        private readonly EditorButtonsCollection buttonsRight = new EditorButtonsCollection();
        private readonly AppearancesCollection appearances = new AppearancesCollection();
        private object value;
        private string maskInput = string.Empty;
        private NumericType numericType = NumericType.Integer;
        private ButtonDisplayStyle? spinButtonDisplayStyle;
        private bool settingText;

        public event EventHandler ValueChanged;

        public UltraNumericEditor()
        {
            textBox.Dock = DockStyle.Fill;
            textBox.TextAlign = HorizontalAlignment.Right;
            spinPanel.Dock = DockStyle.Right;
            spinPanel.Width = 16;
            spinPanel.Visible = false;
            spinPanel.Spin += Spin;
            Controls.Add(textBox);
            Controls.Add(spinPanel);
            textBox.TextChanged += (s, e) => OnTextBoxChanged();
            textBox.KeyPress += (s, e) => OnTextBoxKeyPress(e);
            textBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Up && spinPanel.Visible) { Spin(+1); e.Handled = true; } else if (e.KeyCode == Keys.Down && spinPanel.Visible) { Spin(-1); e.Handled = true; } OnKeyDown(e); };
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.Leave += (s, e) => ShowValue();
            buttonsRight.CollectionChanged += (s, e) => UpdateSpinVisibility();
            Size = new Size(100, 20);
        }

        public AppearancesCollection Appearances { get { return appearances; } }
        public EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }
        public object Increment { get; set; }
        /// <summary>
        /// PromptChar is only stored, so the text box shows no prompt characters in empty mask
        /// positions, unlike the Infragistics editor, which fills those positions with this
        /// character.
        /// </summary>
        public char PromptChar { get; set; }
        /// <summary>
        /// TabNavigation is only stored and changes nothing here, whereas in Infragistics
        /// NextSection makes Tab move between the sections of the mask before it leaves the editor.
        /// </summary>
        public MaskedEditTabNavigation TabNavigation { get; set; }
        public bool ReadOnly { get { return textBox.ReadOnly; } set { textBox.ReadOnly = value; } }

        public NumericType NumericType { get { return numericType; } set { numericType = value; ShowValue(); } }

        /// <summary>
        /// The mask here only sets how many decimals are shown, through Decimals. It does not limit
        /// how many digits may be typed, unlike Infragistics, where the mask bounds the input, so
        /// "nnn" takes at most three digits.
        /// </summary>
        public string MaskInput { get { return maskInput; } set { maskInput = value ?? string.Empty; ShowValue(); } }

        public ButtonDisplayStyle SpinButtonDisplayStyle
        {
            get { return spinButtonDisplayStyle ?? ButtonDisplayStyle.Never; }
            set { spinButtonDisplayStyle = value; UpdateSpinVisibility(); }
        }

        public object Value
        {
            get { return value; }
            set
            {
                object v = Coerce(value);
                bool changed = !Equals(v, this.value);
                this.value = v;
                ShowValue();
                if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override string Text { get { return textBox.Text; } set { textBox.Text = value; } }

        public void SelectAll() { textBox.SelectAll(); }

        private void UpdateSpinVisibility()
        {
            bool hasSpin = buttonsRight.Exists(b => b is SpinEditorButton);
            spinPanel.Visible = spinButtonDisplayStyle.HasValue ? spinButtonDisplayStyle.Value != ButtonDisplayStyle.Never : hasSpin;
        }

        private int Decimals
        {
            get
            {
                if (numericType == NumericType.Integer) return 0;
                Match m = Regex.Match(maskInput, @"\{(?:double|decimal):-?\d+\.(\d+)\}", RegexOptions.IgnoreCase);
                if (m.Success) return int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                int dot = maskInput.IndexOf('.');
                if (dot >= 0)
                {
                    int n = 0;
                    for (int i = dot + 1; i < maskInput.Length && (maskInput[i] == 'n' || maskInput[i] == '#'); i++) n++;
                    return n;
                }
                // Digit places without a decimal point (e.g. "nnnnn") take whole numbers.
                return maskInput.IndexOf('n') >= 0 || maskInput.IndexOf('#') >= 0 ? 0 : -1;
            }
        }

        private object Coerce(object v)
        {
            if (v == null || v is DBNull) return null;
            try
            {
                switch (numericType)
                {
                    case NumericType.Integer: return Convert.ToInt32(v, CultureInfo.CurrentCulture);
                    case NumericType.Decimal: return Convert.ToDecimal(v, CultureInfo.CurrentCulture);
                    default: return Convert.ToDouble(v, CultureInfo.CurrentCulture);
                }
            }
            catch (FormatException) { return null; }
            catch (InvalidCastException) { return null; }
            catch (OverflowException) { return null; }
        }

        private string Format(object v)
        {
            if (v == null) return string.Empty;
            int d = Decimals;
            if (v is IFormattable f) return f.ToString(d >= 0 ? "F" + d : "G", CultureInfo.CurrentCulture);
            return v.ToString();
        }

        private void ShowValue()
        {
            if (textBox.Focused) return;
            settingText = true;
            textBox.Text = Format(value);
            settingText = false;
        }

        private void OnTextBoxChanged()
        {
            base.OnTextChanged(EventArgs.Empty);
            if (settingText) return;
            string t = textBox.Text.Trim();
            object v = t.Length == 0 ? null : Coerce(t);
            // A box emptied while typing keeps the value (not nullable); leaving it shows the value again.
            if (v == null) return;
            if (!Equals(v, value))
            {
                value = v;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnTextBoxKeyPress(KeyPressEventArgs e)
        {
            OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (e.KeyChar == '-' || (numericType != NumericType.Integer && sep.IndexOf(e.KeyChar) >= 0)) return;
            e.Handled = true;
        }

        private void Spin(int direction)
        {
            if (ReadOnly || !Enabled) return;
            double step = 1;
            if (Increment != null)
            {
                try { double inc = Convert.ToDouble(Increment, CultureInfo.InvariantCulture); if (inc > 0) step = inc; } catch (FormatException) { } catch (InvalidCastException) { }
            }
            double current = value == null ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
            Value = current + direction * step;
            settingText = true;
            textBox.Text = Format(value);
            settingText = false;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); textBox.Focus(); }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The up/down buttons at the right edge.</summary>
        private sealed class SpinButtons : Control
        {
            public event Action<int> Spin;
            public SpinButtons() { SetStyle(ControlStyles.Selectable, false); DoubleBuffered = true; }
            protected override void OnPaint(PaintEventArgs e)
            {
                int half = Height / 2;
                ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(0, 0, Width, half), ScrollButton.Up, Enabled ? ButtonState.Normal : ButtonState.Inactive);
                ControlPaint.DrawScrollButton(e.Graphics, new Rectangle(0, half, Width, Height - half), ScrollButton.Down, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            }
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Button == MouseButtons.Left) Spin?.Invoke(e.Y < Height / 2 ? +1 : -1);
            }
        }
    }

    /// <summary>Picture display.</summary>
    public class UltraPictureBox : PictureBox, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        private object image;
        private Color transparentColor = Color.Empty;

        public UltraPictureBox()
        {
            appearance = new AppearanceHolder(this);
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public Appearance Appearance { get { return appearance.Appearance; } set { appearance.Appearance = value; } }
        /// <summary>
        /// BorderShadowColor, BorderShadowDepth, BorderStyle and UseAppStyling are only stored.
        /// Nothing here draws a border or shadow or applies an application style, unlike
        /// Infragistics, where these properties change how the box is drawn.
        /// </summary>
        public Color BorderShadowColor { get; set; }
        public byte BorderShadowDepth { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public bool UseAppStyling { get; set; }

        public new object Image
        {
            get { return image; }
            set { image = value; ShowImage(); }
        }

        public Color ImageTransparentColor
        {
            get { return transparentColor; }
            set { transparentColor = value; ShowImage(); }
        }

        private void ShowImage()
        {
            Bitmap bmp = image as Bitmap;
            if (bmp != null && !transparentColor.IsEmpty)
            {
                Bitmap copy = new Bitmap(bmp);
                copy.MakeTransparent(transparentColor);
                base.Image = copy;
            }
            else
            {
                base.Image = image as System.Drawing.Image;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskedEditTabNavigation { NextControl, NextSection }
}
