// Stand-in for the Infragistics toolbars manager (Infragistics.Win.UltraWinToolbars): builds the
// menus and toolbars from its tools when the form loads, as ToolStrips in the top dock area, and
// raises ToolClick with the clicked tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Left, Right, Top, Bottom }

    public enum DropDownArrowStyle { Default, None, Segmented }

    public enum StateButtonMenuDisplayStyle { Default, DisplayToolImage }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    public class ToolsCollection : List<ToolBase>
    {
        /// <summary>
        /// A key with no tool gives null in this stub, unlike Infragistics, whose tools indexer
        /// throws for an unknown key. AddItems relies on the null to fall back to the toolbar's own
        /// tool.
        /// </summary>
        public ToolBase this[string key] => Find(t => t.Key == key);
    }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        public string Caption { get; set; }
        public Shortcut Shortcut { get; set; }
        public bool Visible { get; set; } = true;
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is ignored in this stub, so state buttons are never grouped. This is
        /// unlike Infragistics, where buttons sharing an option set check one at a time.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }

        public ToolsCollection Tools { get; } = new ToolsCollection();
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }

        /// <summary>The name of the control on the form that the tool hosts.</summary>
        public string ControlName { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public System.Drawing.Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
    }

    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition position;

        public UltraToolbarsManager ToolbarsManager { get; set; }

        public DockedPosition DockedPosition
        {
            get => position;
            set
            {
                position = value;
                Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString());
            }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private Control container;

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
        }

        public event EventHandler<ToolClickEventArgs> ToolClick;

        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();

        /// <summary>The tools that the toolbars' and menus' tools take their shared properties from.</summary>
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public ImageList ImageListSmall { get; set; }
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public Control DockWithinContainer
        {
            get => container;
            set
            {
                container = value;
                ((Form)value).Load += (s, e) => Build();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        private void Build()
        {
            Control area = container.Controls.OfType<UltraToolbarsDockArea>().First(a => a.DockedPosition == DockedPosition.Top);
            // A later docked control stands above an earlier one, so the first toolbar is added last.
            foreach (UltraToolbar toolbar in Enumerable.Reverse(Toolbars))
            {
                bool menuBar = toolbar.NonInheritedTools.All(t => t is PopupMenuTool);
                ToolStrip strip = menuBar ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Name = toolbar.Key;
                strip.Dock = DockStyle.Top;
                AddItems(strip.Items, toolbar.NonInheritedTools, menuBar);
                area.Controls.Add(strip);
            }
            area.Height = area.Controls.Cast<Control>().Sum(c => c.Height);
        }

        private void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool inMenu)
        {
            foreach (ToolBase tool in tools)
            {
                if (tool.InstanceProps.IsFirstInGroup) items.Add(new ToolStripSeparator());
                items.Add(CreateItem(Tools[tool.Key] ?? tool, inMenu));
            }
        }

        private ToolStripItem CreateItem(ToolBase tool, bool inMenu)
        {
            SharedProps props = tool.SharedPropsInternal;
            ToolStripItem item;
            if (tool is ControlContainerTool host)
            {
                Control control = container.Controls.Find(host.ControlName, true)[0];
                control.Visible = true;
                item = new ToolStripControlHost(control);
            }
            else if (tool is PopupMenuTool popup)
            {
                ToolStripDropDownItem dropDown = inMenu
                    ? new ToolStripMenuItem()
                    : (ToolStripDropDownItem)new ToolStripDropDownButton { ShowDropDownArrow = popup.DropDownArrowStyle != DropDownArrowStyle.None };
                AddItems(dropDown.DropDownItems, popup.Tools, true);
                item = dropDown;
            }
            else if (inMenu)
            {
                item = new ToolStripMenuItem { ShortcutKeys = (Keys)props.Shortcut };
            }
            else
            {
                item = new ToolStripButton();
            }
            item.Name = tool.Key;
            item.Text = props.Caption;
            item.Available = props.Visible;
            if (props.AppearancesSmall.Appearance?.Image is int image && ImageListSmall != null)
            {
                item.Image = ImageListSmall.Images[image];
            }
            item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            return item;
        }
    }
}
