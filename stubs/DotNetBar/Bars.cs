// Stand-in for the DotNetBar control library (DevComponents.DotNetBar), which no registry serves.
// Bars are ToolStrips; a dock bar's DockContainerItems are its tabs. The manager keeps the dock
// layout (which tabs are visible and selected) in a file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eBarType { Toolbar, MenuBar, StatusBar, DockWindow }

    public enum eDotNetBarStyle { Office2000, OfficeXP, Office2003, VS2005, Office2007, StyleManagerControlled }

    public class Bar : ToolStrip
    {
        private ToolStripLabel _textLabel;

        public Bar()
        {
            Dock = DockStyle.None;
            GripStyle = ToolStripGripStyle.Hidden;
        }

        public eBarType BarType { get; set; }

        public eDotNetBarStyle Style { get; set; }

        /// <summary>Text written to a Bar shows after its items.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (_textLabel == null)
                {
                    _textLabel = new ToolStripLabel();
                    Items.Add(_textLabel);
                }
                _textLabel.Text = value;
            }
        }

        /// <summary>A Bar takes its items' access keys only while Alt is held, not from plain typing.</summary>
        protected override bool ProcessMnemonic(char charCode)
        {
            return (ModifierKeys & Keys.Alt) == Keys.Alt && base.ProcessMnemonic(charCode);
        }

        /// <summary>The index of the selected one among the Bar's dock tabs.</summary>
        public int SelectedDockTab
        {
            get { return DockTabs().FindIndex(tab => tab.Selected); }
            set { DockTabs()[value].Selected = true; }
        }

        internal List<DockContainerItem> DockTabs()
        {
            List<DockContainerItem> tabs = new List<DockContainerItem>();
            foreach (ToolStripItem item in Items)
            {
                if (item is DockContainerItem)
                    tabs.Add((DockContainerItem)item);
            }
            return tabs;
        }
    }

    public class DockSite : Panel
    {
    }

    public class DotNetBarManager : Component
    {
        private readonly List<Bar> _bars = new List<Bar>();

        public DotNetBarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars
        {
            get { return _bars; }
        }

        /// <summary>Writes one line per dock tab: bar name, tab name, visible, selected.</summary>
        public void SaveLayout(string fileName)
        {
            List<string> lines = new List<string>();
            foreach (Bar bar in _bars)
            {
                foreach (DockContainerItem tab in bar.DockTabs())
                    lines.Add(string.Join(";", bar.Name, tab.Name, tab.Visible, tab.Selected));
            }
            File.WriteAllLines(fileName, lines.ToArray());
        }

        /// <summary>Restores what SaveLayout wrote; a missing file leaves the layout as it is.</summary>
        public void LoadLayout(string fileName)
        {
            if (!File.Exists(fileName))
                return;
            List<DockContainerItem> selected = new List<DockContainerItem>();
            foreach (string line in File.ReadAllLines(fileName))
            {
                string[] fields = line.Split(';');
                Bar bar = _bars.Find(b => b.Name == fields[0]);
                DockContainerItem tab = bar == null ? null : bar.DockTabs().Find(t => t.Name == fields[1]);
                if (tab == null)
                    continue;
                tab.Visible = bool.Parse(fields[2]);
                if (bool.Parse(fields[3]))
                    selected.Add(tab);
            }
            foreach (DockContainerItem tab in selected)
                tab.Selected = true;
        }
    }
}
