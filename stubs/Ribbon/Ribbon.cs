// Stand-in for the ribbon control library, which no registry serves: the ribbon, its tabs and
// panels, drawn with plain WinForms controls. Only what the program's forms use is here.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonOrbStyle { Office_2013 }

    public enum RibbonTheme { Blue }

    public enum RibbonPanelFlowDirection { Left }

    /// <summary>Look-only settings of the orb's menu; kept and not shown.</summary>
    public class RibbonOrbDropDown
    {
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
    }

    /// <summary>Look-only settings of the quick access toolbar; kept and not shown.</summary>
    public class RibbonQuickAccessToolbar
    {
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
    }

    public class RibbonTab : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Collection<RibbonPanel> Panels { get; } = new Collection<RibbonPanel>();
    }

    /// <summary>A captioned group of items; Enabled acts on every item it holds.</summary>
    public class RibbonPanel : Component
    {
        bool _enabled = true;

        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool ButtonMoreEnabled { get; set; }
        public bool ButtonMoreVisible { get; set; }
        public RibbonPanelFlowDirection FlowsTo { get; set; }
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();

        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                foreach (var item in Items) item.Enabled = value;
            }
        }
    }

    /// <summary>
    /// Shows the panels of its tabs side by side, each a captioned box whose items stack in
    /// columns that wrap at the ribbon's height; a separator stands in a column of its own.
    /// </summary>
    public class Ribbon : Control
    {
        public Collection<RibbonTab> Tabs { get; } = new Collection<RibbonTab>();
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        public RibbonQuickAccessToolbar QuickAccessToolbar { get; } = new RibbonQuickAccessToolbar();
        public bool CaptionBarVisible { get; set; }
        public bool Minimized { get; set; }
        public RibbonOrbStyle OrbStyle { get; set; }
        public bool OrbVisible { get; set; }
        public Font RibbonTabFont { get; set; }
        public int TabSpacing { get; set; }
        public RibbonTheme ThemeColor { get; set; }
        public bool UseAlwaysStandardTheme { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var x = 2;
            foreach (var tab in Tabs)
                foreach (var panel in tab.Panels)
                {
                    if (!panel.Visible) continue;
                    var box = new GroupBox { Text = panel.Text, Location = new Point(x, 0), Height = Height - 2 };
                    box.Width = Stack(box, panel.Items, 18, box.Height - 4) + 6;
                    Controls.Add(box);
                    x += box.Width + 4;
                }
        }

        /// <summary>Places the visible items in columns from the top down; gives the width used.</summary>
        internal static int Stack(Control parent, RibbonItemCollection items, int top, int bottom)
        {
            int x = 6, y = top, columnWidth = 0;
            foreach (var item in items)
            {
                if (!item.Visible) continue;
                var control = item.Control;
                parent.Controls.Add(control);
                if (item is RibbonSeparator) control.Height = bottom - top;
                if (y > top && (y + control.Height > bottom || item is RibbonSeparator))
                {
                    x += columnWidth + 6;
                    y = top;
                    columnWidth = 0;
                }
                control.Location = new Point(x, y);
                columnWidth = Math.Max(columnWidth, control.Width);
                y = item is RibbonSeparator ? bottom : y + control.Height + 2;
            }
            return x + columnWidth;
        }

        /// <summary>The check boxes of every panel, those inside item groups included.</summary>
        internal System.Collections.Generic.IEnumerable<RibbonCheckBox> CheckBoxes()
        {
            foreach (var tab in Tabs)
                foreach (var panel in tab.Panels)
                    foreach (var item in panel.Items)
                        foreach (var box in item.CheckBoxes())
                            yield return box;
        }
    }
}
