// Stand-in for the DotNetBar control library (DevComponents.DotNetBar), which no registry serves.
// Only the members that NorneLin calls, written from its callers on the Windows Forms ToolStrip item
// family, so that a Bar shows its items and they click.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eBorderType { None, Sunken, Raised, Etched, Bump }

    /// <summary>An item of a Bar: a button, a menu with sub items, a label, a check box or a tab.</summary>
    public class BaseItem : ToolStripMenuItem
    {
        /// <summary>The panel that a tab-like item (DockContainerItem, TabItem) shows when selected.</summary>
        protected Control Page;

        public ToolStripItemCollection SubItems
        {
            get { return DropDownItems; }
        }

        /// <summary>The item's own visibility, whatever its Bar's; hiding a tab hides its panel.</summary>
        public new bool Visible
        {
            get { return Available; }
            set
            {
                Available = value;
                if (Page != null && !value)
                {
                    Page.Visible = false;
                    if (Checked && Owner != null)
                    {
                        Checked = false;
                        foreach (ToolStripItem item in Owner.Items)
                        {
                            BaseItem other = item as BaseItem;
                            if (other != null && other.Page != null && other.Available)
                            {
                                other.Selected = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        public new bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                if (Page != null)
                    Page.Enabled = value;
            }
        }

        /// <summary>Brings a shown tab's panel forward and hides the panels of the other tabs of its Bar.</summary>
        public new bool Selected
        {
            get { return Checked; }
            set
            {
                if (!value || Page == null || !Available)
                    return;
                if (Owner != null)
                {
                    foreach (ToolStripItem item in Owner.Items)
                    {
                        BaseItem other = item as BaseItem;
                        if (other != null && other.Page != null && other != this)
                        {
                            other.Checked = false;
                            other.Page.Visible = false;
                        }
                    }
                }
                Checked = true;
                Page.Visible = true;
                Page.BringToFront();
            }
        }

        /// <summary>Takes the keyboard focus to the item's Bar, away from a text box in it.</summary>
        public void Focus()
        {
            if (Owner != null)
                Owner.Focus();
        }

        protected override void OnClick(EventArgs e)
        {
            if (Page != null)
                Selected = true;
            base.OnClick(e);
        }

        /// <summary>The selected tab shows in bold.</summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Page != null)
                Font = new Font(Font, Checked ? FontStyle.Bold : FontStyle.Regular);
            base.OnCheckedChanged(e);
        }
    }

    public class ButtonItem : BaseItem
    {
    }

    public class LabelItem : BaseItem
    {
        public LabelItem()
        {
            DoubleClickEnabled = true;
        }

        public eBorderType BorderType { get; set; }

        public new int Width
        {
            get { return base.Width; }
            set { Size = new Size(value, Height); }
        }

        public new Size Size
        {
            get { return base.Size; }
            set
            {
                AutoSize = false;
                base.Size = value;
            }
        }
    }

    public class CheckBoxItem : BaseItem
    {
        public CheckBoxItem()
        {
            CheckOnClick = true;
        }
    }

    /// <summary>A dock tab: the item in its Bar, Control the panel it shows.</summary>
    public class DockContainerItem : BaseItem
    {
        public Control Control
        {
            get { return Page; }
            set { Page = value; }
        }
    }

    public delegate void InputTextChangedEventHandler(object sender);

    /// <summary>A text box in a Bar. Enter raises InputTextChanged with the typed return in ControlText.</summary>
    public class TextBoxItem : ToolStripControlHost
    {
        private bool _returnTyped;

        public TextBoxItem() : base(new TextBox())
        {
            AutoSize = false;
            TextBox.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar != '\r' || InputTextChanged == null)
                    return;
                _returnTyped = true;
                InputTextChanged(this);
                _returnTyped = false;
                e.Handled = true;
            };
        }

        public event InputTextChangedEventHandler InputTextChanged;

        public TextBox TextBox
        {
            get { return (TextBox)Control; }
        }

        public string ControlText
        {
            get { return TextBox.Text + (_returnTyped ? "\r" : ""); }
        }

        public string WatermarkText { get; set; }

        public override Size GetPreferredSize(Size constrainingSize)
        {
            return TextBox.Size;
        }
    }
}
