using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.FAReportCatEntry;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Opens the screen as the host does, on a store file of the test's own, and works it as a user would.</summary>
    internal sealed class Screen : IDisposable
    {
        public readonly string StoreFile;

        public Screen(string storeFile = null)
        {
            StoreFile = storeFile ?? Path.Combine(Path.GetTempPath(), "fareportcat-" + Guid.NewGuid() + ".xml");
            Environment.SetEnvironmentVariable("FAREPORTCAT_STORE", StoreFile);
        }

        public FAReportCatForm Form { get; private set; }

        /// <summary>An open screen on a new store holding these codes, saved through the screen.</summary>
        public static Screen Seeded(params string[] codes)
        {
            Screen screen = new Screen();
            screen.Open();
            foreach (string code in codes) screen.Save(code, code + " description");
            return screen;
        }

        public FAReportCatForm Open()
        {
            Form = (FAReportCatForm)new Ice.Lib.App.Launch().StartLaunch();
            Application.DoEvents();
            return Form;
        }

        /// <summary>Clicks the menu or toolbar item of the tool with that key, as the toolbars manager built it.</summary>
        public void Click(string toolKey)
        {
            Control area = Form.Controls.Find("_SonomaForm_Toolbars_Dock_Area_Top", false).Single();
            area.Controls.OfType<ToolStrip>().Select(s => Item(s.Items, toolKey)).First(i => i != null).PerformClick();
            Application.DoEvents();
        }

        private static ToolStripItem Item(ToolStripItemCollection items, string key) =>
            items.Cast<ToolStripItem>().Select(i => i.Name == key ? i : i is ToolStripDropDownItem d ? Item(d.DropDownItems, key) : null).FirstOrDefault(i => i != null);

        /// <summary>Answers the next modal dialog, which the action about to run opens.</summary>
        public static void Answer(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        public string Status => Find<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>("baseStatusBar").Panels["sbpStatus"].Text;

        /// <summary>Types into a field and leaves it for the next one.</summary>
        public void Type(string field, string text, string next = "txtDescription")
        {
            Control control = Find<Control>(field);
            control.Focus();
            control.Text = text;
            Find<Control>(next).Focus();
            Application.DoEvents();
        }

        /// <summary>Adds a category through New and Save; the parent is chosen from the opened combo list.</summary>
        public void Save(string code, string description, string parent = null)
        {
            Click("NewTool");
            Type("txtKeyField", code);
            Type("txtDescription", description, "txtKeyField");
            if (parent != null) Choose(parent);
            Click("SaveTool");
        }

        public void Choose(string parent)
        {
            ComboBox combo = Find<ComboBox>("cmbFAReportCat");
            combo.DroppedDown = true;
            combo.SelectedValue = parent;
            combo.DroppedDown = false;
            Application.DoEvents();
        }

        /// <summary>Chooses these codes in the search dialog that the action about to run opens.</summary>
        public static void Pick(params string[] codes)
        {
            Answer(dialog =>
            {
                DataGridView grid = (DataGridView)dialog.Controls.Find("grdResults", true).Single();
                foreach (DataGridViewRow row in grid.Rows) row.Selected = codes.Contains(row.Cells[0].Value);
                ((Button)dialog.Controls.Find("btnOK", true).Single()).PerformClick();
            });
        }

        /// <summary>The codes of the loaded categories, in the list grid's order.</summary>
        public string[] Codes => Find<DataGridView>("grdList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CategoryCode"].Value.ToString()).ToArray();

        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed) Form.Dispose();
            File.Delete(StoreFile);
        }
    }
}
