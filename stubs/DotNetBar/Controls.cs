// Stand-in for the DotNetBar control library (DevComponents.DotNetBar), which no registry serves.
// Each control is the nearest Windows Forms control with the members NorneLin calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCheckBoxStyle { CheckBox, RadioButton }

    /// <summary>Colours are the renderer's business; the scheme only has to exist.</summary>
    public class ColorScheme
    {
        public int DockSiteBackColorGradientAngle { get; set; }
    }

    public class ElementStyle
    {
        public string Class { get; set; }
    }

    public class ButtonX : Button
    {
        private readonly ColorScheme _colorScheme = new ColorScheme();

        public ColorScheme ColorScheme
        {
            get { return _colorScheme; }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : Panel
    {
        public GroupPanel()
        {
            Padding = new Padding(3, 18, 3, 3);
            BorderStyle = BorderStyle.FixedSingle;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(3, 2), ForeColor);
        }
    }

    public class ComboBoxEx : ComboBox
    {
    }

    public class TextBoxX : TextBox
    {
        private readonly ElementStyle _border = new ElementStyle();

        public ElementStyle Border
        {
            get { return _border; }
        }

        public string WatermarkText { get; set; }
    }

    public class CheckBoxXChangeEventArgs : EventArgs
    {
        public CheckBoxXChangeEventArgs(bool newChecked)
        {
            NewChecked = new CheckBoxItem();
            NewChecked.Checked = newChecked;
        }

        /// <summary>The state after the change.</summary>
        public CheckBoxItem NewChecked { get; private set; }
    }

    public delegate void CheckBoxXChangeEventHandler(object sender, CheckBoxXChangeEventArgs e);

    /// <summary>A check box, or in the RadioButton style a radio button among its siblings.</summary>
    public class CheckBoxX : CheckBox
    {
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        public event CheckBoxXChangeEventHandler CheckedChangedEx;

        protected override void OnClick(EventArgs e)
        {
            // A radio button stays checked when clicked again.
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked)
                return;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    CheckBoxX radio = sibling as CheckBoxX;
                    if (radio != null && radio != this && radio.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                        radio.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
            if (CheckedChangedEx != null)
                CheckedChangedEx(this, new CheckBoxXChangeEventArgs(Checked));
        }
    }
}
