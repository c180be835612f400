// Stand-in for the Infragistics dock manager (Infragistics.Win.UltraWinDock, UltraWinTabs): each pane's
// control sits in a DockableWindow inside a WindowDockingArea; a tab-group area gets a tab header
// with a tab for each pane, and activating a pane shows its window and makes it the active pane.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom }

    public enum ChildPaneStyle { Default, TabGroup }

    public enum Location { Default, Top }

    public enum DockAreaLayoutStyle { Default, FillContainer }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
        public PaneSettings Settings { get; } = new PaneSettings();
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location and id are ignored in this stub, so no area is docked to the given side.
        /// This is unlike Infragistics, where the location decides the side the area docks to.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
        public Guid DockedBefore { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal UltraDockManager Manager;
        internal ToolStripButton Tab;

        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>Shows the pane's window in front of its area and makes it the active pane.</summary>
        public void Activate()
        {
            foreach (DockableControlPane pane in Manager.Panes.Where(p => p.Control.Parent.Parent == Control.Parent.Parent))
            {
                pane.Control.Parent.Visible = pane == this;
                if (pane.Tab != null) pane.Tab.Checked = pane == this;
            }
            Manager.ActivePane = this;
        }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager() { }

        public UltraDockManager(IContainer container)
        {
            container.Add(this);
        }

        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public DockableControlPane ActivePane { get; internal set; }

        internal IEnumerable<DockableControlPane> Panes => DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>();

        public DockableControlPane PaneFromControl(Control control) => Panes.FirstOrDefault(p => p.Control == control);

        public void BeginInit() { }

        /// <summary>Lays out the panes' windows and gives each tab group its tab header.</summary>
        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().ToList();
                ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                foreach (DockableControlPane pane in panes)
                {
                    pane.Manager = this;
                    pane.Control.Dock = DockStyle.Fill;
                    pane.Control.Parent.Dock = DockStyle.Fill;
                    if (area.ChildPaneStyle == ChildPaneStyle.TabGroup)
                    {
                        pane.Tab = new ToolStripButton(pane.Text) { Name = pane.Key };
                        pane.Tab.Click += (s, e) => pane.Activate();
                        header.Items.Add(pane.Tab);
                    }
                }
                if (header.Items.Count > 0) panes[0].Control.Parent.Parent.Controls.Add(header);
                panes[0].Activate();
            }
        }
    }

    /// <summary>The controls that the dock manager lays its panes out in.</summary>
    public class DockControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : DockControl { }

    public class DockableWindow : DockControl { }

    public class UnpinnedTabArea : DockControl { }

    public class AutoHideControl : DockControl { }
}
