// Stand-in for the DotNetBar control library (DevComponents.DotNetBar), which no registry serves.
// Panels, the tab control, the form and the ribbon types; colour schemes and styles belong to a
// renderer, so they only have to exist.
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue, Silver, Black, VistaGlass }
}

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
    }

    public static class RibbonPredefinedColorSchemes
    {
        public static void ChangeOffice2007ColorTable(Control control, eOffice2007ColorScheme scheme)
        {
        }
    }

    public class PanelDockContainer : Panel
    {
    }

    public class PanelEx : Panel
    {
    }

    public class TabControlPanel : Panel
    {
    }

    /// <summary>A tab of a TabControl; AttachedControl is the panel it shows.</summary>
    public class TabItem : BaseItem
    {
        public Control AttachedControl
        {
            get { return Page; }
            set { Page = value; }
        }
    }

    /// <summary>A strip of TabItems above the panels they show.</summary>
    public class TabControl : Panel
    {
        private readonly ToolStrip _strip = new ToolStrip();

        public TabControl()
        {
            _strip.GripStyle = ToolStripGripStyle.Hidden;
            _strip.Dock = DockStyle.Top;
            Controls.Add(_strip);
        }

        public ToolStripItemCollection Tabs
        {
            get { return _strip.Items; }
        }
    }

    public class RibbonControl : Control
    {
    }

    public class RibbonPanel : Panel
    {
    }

    public class RibbonTabItem : BaseItem
    {
    }

    public class QatCustomizeItem : BaseItem
    {
    }

    public class BalloonTip : Component
    {
    }
}
