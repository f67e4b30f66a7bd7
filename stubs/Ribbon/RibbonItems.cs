// Stand-in for the ribbon control library, which no registry serves: the ribbon's items, each
// shown by a plain WinForms control. Only what the program's forms use is here.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    /// <summary>
    /// Each item keeps its settings and builds its WinForms control only when Control is first
    /// read, then copies Enabled, Image and Text onto that control; later changes to Text, Enabled
    /// and Visible go straight to the control once it exists. A button with visible drop-down items
    /// opens a context menu of their Text rather than raising Click. A radio-style check box, when
    /// checked, finds the Ribbon above its control and unchecks the other checked radio boxes of
    /// the same CheckedGroup. A combo box refills its list whenever DropDownItems changes, leaving
    /// out separators and keeping the selected item.
    /// </summary>
    public enum RibbonElementSizeMode { Compact, Large }

    public class RibbonItemEventArgs : EventArgs
    {
        public RibbonItemEventArgs(RibbonItem item) { Item = item; }
        public RibbonItem Item { get; }
    }

    /// <summary>A list of items that tells its owner when it changes.</summary>
    public class RibbonItemCollection : Collection<RibbonItem>
    {
        internal event Action Changed;

        protected override void InsertItem(int index, RibbonItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    /// <summary>
    /// An item's settings are kept, and those of its control are set on it once the ribbon asks
    /// for the control.
    /// </summary>
    public abstract class RibbonItem : Component
    {
        public enum RibbonItemTextAlignment { Center }

        Control _control;
        string _text;
        bool _enabled = true, _visible = true;
        Image _image;

        public string Name { get; set; }
        public object Tag { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public Size MinimumSize { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; }
        public RibbonElementSizeMode MinSizeMode { get; set; }
        public RibbonItemTextAlignment TextAlignment { get; set; }

        public string Text { get => _text; set { _text = value; if (_control != null) ShowText(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; if (_control != null) _control.Enabled = value; } }
        public bool Visible { get => _visible; set { _visible = value; if (_control != null) _control.Visible = value; } }
        public Image Image { get => _image; set { _image = value; if (_control is ButtonBase b) b.Image = value; } }

        internal Control Control
        {
            get
            {
                if (_control == null)
                {
                    _control = CreateControl();
                    _control.Enabled = _enabled;
                    if (_control is ButtonBase b) b.Image = _image;
                    ShowText();
                }
                return _control;
            }
        }

        /// <summary>The control, once the ribbon has asked for it; null before.</summary>
        protected Control Shown => _control;

        protected abstract Control CreateControl();

        /// <summary>Puts Text on the control, which fits itself to it.</summary>
        protected virtual void ShowText() => _control.Text = _text;

        internal virtual IEnumerable<RibbonCheckBox> CheckBoxes() => Enumerable.Empty<RibbonCheckBox>();

        public override string ToString() => _text;
    }

    public class RibbonLabel : RibbonItem
    {
        protected override Control CreateControl() => new Label { AutoSize = true };
    }

    /// <summary>A vertical line between the columns of a panel.</summary>
    public class RibbonSeparator : RibbonItem
    {
        protected override Control CreateControl() => new Label { BorderStyle = BorderStyle.Fixed3D };

        protected override void ShowText() => Control.Width = 2;
    }

    /// <summary>Items side by side within one place of a panel.</summary>
    public class RibbonItemGroup : RibbonItem
    {
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();

        protected override Control CreateControl()
        {
            var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            foreach (var item in Items.Where(o => o.Visible)) row.Controls.Add(item.Control);
            return row;
        }

        protected override void ShowText() => Control.Size = Control.GetPreferredSize(Size.Empty);

        internal override IEnumerable<RibbonCheckBox> CheckBoxes() => Items.SelectMany(o => o.CheckBoxes());
    }

    /// <summary>
    /// Pressed, it raises Click; with visible drop-down items it offers them instead and raises
    /// DropDownItemClicked with the chosen one.
    /// </summary>
    public class RibbonButton : RibbonItem
    {
        public delegate void RibbonItemEventHandler(object sender, RibbonItemEventArgs e);

        public event EventHandler Click;
        public event RibbonItemEventHandler DropDownItemClicked;

        public RibbonItemCollection DropDownItems { get; } = new RibbonItemCollection();
        public bool DrawDropDownIconsBar { get; set; }

        protected override Control CreateControl()
        {
            var button = new Button { AutoSize = true, MinimumSize = MinimumSize, TextImageRelation = TextImageRelation.ImageAboveText };
            button.Click += (s, e) =>
            {
                var offered = DropDownItems.Where(o => o.Visible).ToList();
                if (offered.Count == 0)
                {
                    Click?.Invoke(this, EventArgs.Empty);
                    return;
                }
                var menu = new ContextMenuStrip();
                foreach (var item in offered)
                    menu.Items.Add(item.Text).Click += (s2, e2) => DropDownItemClicked?.Invoke(this, new RibbonItemEventArgs(item));
                menu.Show(button, 0, button.Height);
            };
            return button;
        }
    }

    /// <summary>
    /// Checked follows the user. With Style RadioButton, checking it unchecks the boxes of the
    /// same CheckedGroup in its ribbon.
    /// </summary>
    public class RibbonCheckBox : RibbonItem
    {
        public enum CheckBoxStyle { CheckBox, RadioButton }

        bool _checked;

        public CheckBoxStyle Style { get; set; }
        public string CheckedGroup { get; set; }
        public int LabelWidth { get; set; }

        public bool Checked
        {
            get => _checked;
            set
            {
                _checked = value;
                if (Shown is RadioButton radio) radio.Checked = value;
                else if (Shown is CheckBox box) box.Checked = value;
                if (!value || Style != CheckBoxStyle.RadioButton) return;
                var ribbon = Shown?.Parent;
                while (ribbon != null && !(ribbon is Ribbon)) ribbon = ribbon.Parent;
                foreach (var other in (ribbon as Ribbon)?.CheckBoxes() ?? Enumerable.Empty<RibbonCheckBox>())
                    if (other != this && other.Style == Style && other.CheckedGroup == CheckedGroup && other.Checked)
                        other.Checked = false;
            }
        }

        protected override Control CreateControl()
        {
            if (Style == CheckBoxStyle.RadioButton)
            {
                var radio = new RadioButton { AutoSize = true, AutoCheck = false, Checked = _checked };
                radio.Click += (s, e) => Checked = true;
                return radio;
            }
            var box = new CheckBox { AutoSize = true, Checked = _checked };
            box.CheckedChanged += (s, e) => _checked = box.Checked;
            return box;
        }

        internal override IEnumerable<RibbonCheckBox> CheckBoxes() => new[] { this };
    }

    /// <summary>
    /// A caption LabelWidth wide and a list TextBoxWidth wide of the Text of its drop-down items,
    /// separators left out; without AllowTextEdit the user can only pick.
    /// </summary>
    public class RibbonComboBox : RibbonItem
    {
        readonly ComboBox _list = new ComboBox();
        readonly Label _caption = new Label();

        public RibbonComboBox()
        {
            DropDownItems.Changed += () =>
            {
                var selected = _list.SelectedItem;
                _list.Items.Clear();
                _list.Items.AddRange(DropDownItems.Where(o => !(o is RibbonSeparator)).ToArray());
                _list.SelectedItem = selected;
            };
        }

        public RibbonItemCollection DropDownItems { get; } = new RibbonItemCollection();
        public bool AllowTextEdit { get => _list.DropDownStyle != ComboBoxStyle.DropDownList; set => _list.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        public bool DrawIconsBar { get; set; }
        public int LabelWidth { get; set; }
        public int TextBoxWidth { get; set; }
        /// <summary>
        /// TextBoxText is only stored in this stub and never reads or sets the list, so text the
        /// user types never reaches it. In the library, TextBoxText is the text shown in the box.
        /// </summary>
        public string TextBoxText { get; set; }
        public object SelectedValue { get; set; }
        public int SelectedIndex { get => _list.SelectedIndex; set => _list.SelectedIndex = value; }

        public RibbonItem SelectedItem
        {
            get => _list.SelectedItem as RibbonItem;
            set
            {
                if (value == null) _list.SelectedIndex = -1;
                else _list.SelectedItem = value;
            }
        }

        protected override Control CreateControl()
        {
            var place = new Panel();
            place.Controls.Add(_caption);
            place.Controls.Add(_list);
            return place;
        }

        protected override void ShowText()
        {
            _caption.Text = Text;
            _caption.SetBounds(0, 3, LabelWidth, _list.Height);
            _list.SetBounds(LabelWidth, 0, TextBoxWidth, _list.Height);
            Control.Size = new Size(LabelWidth + TextBoxWidth, _list.Height);
        }
    }
}
