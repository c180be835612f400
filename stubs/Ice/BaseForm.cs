// Stand-in for the ERP client framework's base form (Ice.Lib.Framework.EpiBaseForm) and its helpers:
// on load it binds the controls to the transaction's views, fills the New drop-down, adds the standard
// Edit tools and sets up the display; it sends tool clicks to the OnClick methods.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib
{
    /// <summary>The client's image list; blank placeholder images stand in for its art.</summary>
    public static class EpiUIImages
    {
        private static readonly string[] names = { "New", "TreeViewNode", "Save", "Delete", "Cut", "Copy", "Paste", "PrintPreview", "Print" };

        public static ImageList SmallEnabledImages { get; } = CreateImages();

        public static int IndexOf(string name) => Array.IndexOf(names, name);

        private static ImageList CreateImages()
        {
            ImageList images = new ImageList();
            foreach (string name in names) images.Images.Add(name, new Bitmap(16, 16));
            return images;
        }
    }
}

namespace Ice.UI.FormFunctions
{
    public static class FormFunctions
    {
        /// <summary>The Key of the panel's active sheet, as written.</summary>
        public static string GetActiveSheetKey(Ice.Lib.Framework.EpiDockManagerPanel panel) => panel.baseDockManager.ActivePane?.Key;
    }
}

namespace Ice.Lib.Framework
{
    public class Win2WebArgs { }

    public class UIException : Exception { }

    public static class EpiString
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            ["EventDeregError"] = "The event handlers could not be released: ",
            ["RecordNotFound"] = "Record not found: ",
        };

        public static string GetString(string key) => texts[key];
    }

    public static class EpiMessageBox
    {
        public static void Show(string text)
        {
            MessageBox.Show(text);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>Records the views whose changes the change log groups.</summary>
    public class ChangeLogHelper
    {
        private readonly List<string> viewGroups = new List<string>();

        public ChangeLogHelper(EpiBaseForm form) { }

        public void AddChangeLogViewGroup(string viewName)
        {
            viewGroups.Add(viewName);
        }
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private UltraToolbarsManager toolbars;

        public EpiBaseForm() { }

        /// <summary>Loads the transaction, so its adapter is there when the screen's constructor runs.</summary>
        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
            trans.TransactionLoad();
        }

        public string EpiGuid { get; set; }
        public string SearchName { get; set; }

        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbars = manager;
            manager.ImageListSmall = EpiUIImages.SmallEnabledImages;
            manager.ToolClick += (s, e) => OnToolClick(e.Tool.Key);
        }

        protected override void OnLoad(EventArgs e)
        {
            OnFormLoad();
            base.OnLoad(e);
            OnFormLoaded();
        }

        protected virtual void OnFormLoad()
        {
            BindControls(this);
            ToolsCollection newMenu = ((PopupMenuTool)toolbars.Tools["NewMenuTool"]).Tools;
            foreach (EpiDataView view in trans.Views.Where(v => v.NewKey != null))
            {
                newMenu.Add(new ButtonTool(view.NewKey) { SharedPropsInternal = { Caption = view.NewText } });
            }
            ToolsCollection editMenu = ((PopupMenuTool)toolbars.Tools["EditMenu"]).Tools;
            editMenu.Add(new ButtonTool("RefreshTool") { SharedPropsInternal = { Caption = "Refresh" }, InstanceProps = { IsFirstInGroup = true } });
            editMenu.Add(new ButtonTool("ClearTool") { SharedPropsInternal = { Caption = "Clear" } });
            SetDisplay();
        }

        protected virtual void OnFormLoaded() { }

        protected virtual void SetDisplay() { }

        /// <summary>Binds each control whose EpiBinding names "View.Column" or "View" to that view.</summary>
        private void BindControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                switch (control)
                {
                    case EpiTextBox text:
                        Bind(text, "Text", text.EpiBinding, text.EpiKeyField ? DataSourceUpdateMode.Never : DataSourceUpdateMode.OnPropertyChanged);
                        break;
                    case EpiCheckBox check:
                        Bind(check, "Checked", check.EpiBinding, DataSourceUpdateMode.OnPropertyChanged);
                        break;
                    case EpiUltraComboPlus navigation:
                        string[] parts = navigation.EpiBinding.Split('.');
                        navigation.Attach(trans[parts[0]], parts[1]);
                        break;
                    case EpiCombo combo:
                        Bind(combo, "SelectedValue", combo.EpiBinding, DataSourceUpdateMode.OnPropertyChanged);
                        break;
                    case EpiUltraGrid grid:
                        grid.BindingContext = trans.BindingContext;
                        grid.DataSource = trans[grid.EpiBinding].dataView;
                        break;
                    case EpiButton button when button.EpiBinding != null:
                        button.Click += (s, e) => trans.ButtonClicked(button.EpiBinding);
                        break;
                    case EpiTreeViewPanel tree:
                        tree.EpiTreeView.Attach(trans);
                        break;
                }
                BindControls(control);
            }
        }

        private void Bind(Control control, string property, string epiBinding, DataSourceUpdateMode mode)
        {
            string[] parts = epiBinding.Split('.');
            DataView rows = trans[parts[0]].dataView;
            control.BindingContext = trans.BindingContext;
            control.DataBindings.Add(property, rows, parts[1], false, mode);
            // With no row left, the control shows nothing rather than the last row's value.
            rows.ListChanged += (s, e) =>
            {
                if (rows.Count > 0) return;
                if (control is CheckBox check) check.Checked = false;
                else if (control is ComboBox combo) combo.SelectedIndex = -1;
                else control.Text = "";
            };
        }

        private void OnToolClick(string key)
        {
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "ClearTool": OnClickClear(); break;
                case "ExitTool": Close(); break;
                default:
                    if (trans.Views.Any(v => v.NewKey == key)) OnClickNew(key);
                    break;
            }
        }

        protected virtual void OnClickNew() { }
        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void OnClickRefresh() { }
        protected virtual void OnClickClear() { }
    }
}
