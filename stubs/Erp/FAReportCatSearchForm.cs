// Stand-in for the client's FAReportCat search form: lists the stored categories, several of which
// can be chosen.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Erp.Adapters
{
    internal class FAReportCatSearchForm : Form
    {
        private readonly DataGridView grid = new DataGridView
        {
            Name = "grdResults",
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
        };

        internal FAReportCatSearchForm(DataTable categories)
        {
            Name = "FAReportCatSearch";
            Text = "Fixed Asset Report Category Search";
            ClientSize = new Size(480, 320);
            StartPosition = FormStartPosition.CenterParent;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CategoryCode", HeaderText = "Category", Width = 120 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Description", Width = 300 });
            grid.DataSource = categories;
            Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        internal IEnumerable<DataRow> Chosen => grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => ((DataRowView)r.DataBoundItem).Row);
    }
}
