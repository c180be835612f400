// Stand-in for the ERP client framework's controls (Ice.Lib.Framework): plain WinForms controls with the
// Epi properties that the designer code sets; the tree and the navigation combo follow a view's rows.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager = new UltraDockManager();

        public EpiDockManagerPanel()
        {
            baseDockManager.HostControl = this;
        }

        public string EpiSelectedSheet { get; set; }

        /// <summary>Activates the sheet whose pane key matches, ignoring case.</summary>
        public void ActivateSheet(string key)
        {
            baseDockManager.Panes.FirstOrDefault(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase))?.Activate();
        }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class EpiButton : Button
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public bool EpiKeyField { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }

        public Color BackColorInternal
        {
            get => BackColor;
            set => BackColor = value;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A drop-down list bound through its EpiBinding; it serves as a grid column's value list.</summary>
    public class EpiCombo : ComboBox, ISupportInitialize, IValueList
    {
        protected string[] columnFilter = new string[0];

        public EpiCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string DescColumnName { get; set; }
        public string EpiLabel { get; set; }
        public object EpiAltSearchMethod { get; set; }
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        /// <summary>The columns shown beside each row's value.</summary>
        public void SetColumnFilter(string[] columns)
        {
            columnFilter = columns;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The navigation combo: lists the view's rows and moves the view to the chosen one.</summary>
    public class EpiUltraComboPlus : EpiCombo
    {
        private EpiDataView view;
        private bool following;

        public EpiCombo EpiCombo => this;
        public bool ChangesRows { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }

        internal void Attach(EpiDataView view, string column)
        {
            this.view = view;
            view.dataView.ListChanged += (s, e) =>
            {
                following = true;
                Items.Clear();
                foreach (DataRowView row in view.dataView)
                {
                    Items.Add(string.Join("  ", new[] { column }.Concat(columnFilter).Select(c => row[c])));
                }
                following = false;
                Follow();
            };
            view.CurrencyManager.PositionChanged += (s, e) => Follow();
        }

        private void Follow()
        {
            following = true;
            SelectedIndex = view.Row < Items.Count ? view.Row : -1;
            following = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!following && SelectedIndex >= 0 && !view.MoveTo(SelectedIndex)) Follow();
        }
    }

    public class EpiUltraGrid : UltraGrid, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] PreserveColSettings { get; set; }
    }

    public class EpiUltraGridWithEmbeddedControl : EpiUltraGrid { }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex)
        {
            Binding = binding;
            ImageIndex = imageIndex;
        }

        internal string Binding { get; }
        internal int ImageIndex { get; }
    }

    public class EpiNodeChangedArgs : EventArgs
    {
        public EpiDataView CurrentView { get; internal set; }
    }

    public delegate void EpiNodeChanged(EpiNodeChangedArgs args);

    /// <summary>One node per row of each binding's view; choosing a node moves the view to that row.</summary>
    public class EpiTreeView : TreeView
    {
        private bool following;

        public event EpiNodeChanged EpiNodeChanged;

        public EpiTreeBinding[] EpiTreeBindings { get; set; }

        internal void Attach(EpiTransaction trans)
        {
            foreach (EpiTreeBinding binding in EpiTreeBindings)
            {
                string[] parts = binding.Binding.Split('.');
                EpiDataView view = trans[parts[0]];
                view.dataView.ListChanged += (s, e) =>
                {
                    following = true;
                    Nodes.Clear();
                    foreach (DataRowView row in view.dataView)
                    {
                        Nodes.Add(new TreeNode(row[parts[1]].ToString(), binding.ImageIndex, binding.ImageIndex) { Tag = view });
                    }
                    following = false;
                    Follow(view);
                };
                view.CurrencyManager.PositionChanged += (s, e) => Follow(view);
            }
        }

        private void Follow(EpiDataView view)
        {
            following = true;
            SelectedNode = view.Row < Nodes.Count && view.Row >= 0 ? Nodes[view.Row] : null;
            following = false;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (following || e.Node == null) return;
            EpiDataView view = (EpiDataView)e.Node.Tag;
            if (view.MoveTo(e.Node.Index)) EpiNodeChanged?.Invoke(new EpiNodeChangedArgs { CurrentView = view });
            else Follow(view);
        }
    }

    public class EpiTreeViewPanel : EpiBasePanel
    {
        public EpiTreeViewPanel()
        {
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; } = new EpiTreeView { Dock = DockStyle.Fill, HideSelection = false };
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public bool HasSingleAttachNode { get; set; }

        public ImageList TreeImages
        {
            get => EpiTreeView.ImageList;
            set => EpiTreeView.ImageList = value;
        }
    }
}
