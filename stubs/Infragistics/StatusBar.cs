// Stand-in for the Infragistics status bar (Infragistics.Win.UltraWinStatusBar): a StatusStrip whose
// panels are labels keyed by name.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
        }

        public UltraStatusPanelsCollection Panels { get; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class UltraStatusPanelsCollection
    {
        private readonly UltraStatusBar bar;

        internal UltraStatusPanelsCollection(UltraStatusBar bar)
        {
            this.bar = bar;
        }

        public UltraStatusPanel this[string key] => bar.Items.OfType<UltraStatusPanel>().First(p => p.Key == key);

        public void AddRange(UltraStatusPanel[] panels)
        {
            bar.Items.AddRange(panels);
        }
    }

    public class UltraStatusPanel : ToolStripStatusLabel
    {
        private PanelStyle style;

        public string Key { get; set; }

        public PanelSizingMode SizingMode
        {
            get => Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic;
            set => Spring = value == PanelSizingMode.Spring;
        }

        /// <summary>Date and Time panels show the date or time they were set up at.</summary>
        public PanelStyle Style
        {
            get => style;
            set
            {
                style = value;
                if (value == PanelStyle.Date) Text = DateTime.Now.ToShortDateString();
                if (value == PanelStyle.Time) Text = DateTime.Now.ToShortTimeString();
            }
        }
    }
}
