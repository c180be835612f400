// Stand-in for the client's FAReportCat combo (Erp.UI.Controls.Combos.FAReportCatCombo): lists every
// stored category, read again each time the list opens.
using System;
using System.Data;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    public class FAReportCatCombo : EpiCombo
    {
        private DataTable list = new DataTable();

        public FAReportCatCombo()
        {
            list.Columns.Add("CategoryCode");
            list.Columns.Add("Description");
            list.Columns.Add("Display");
            Fill();
            Show(list);
        }

        /// <summary>Shares the other combo's list.</summary>
        public void AssociateCombo(FAReportCatCombo other)
        {
            Show(other.list);
        }

        private void Show(DataTable table)
        {
            list = table;
            DataSource = table;
            ValueMember = "CategoryCode";
            DisplayMember = "Display";
        }

        private void Fill()
        {
            object value = SelectedValue;
            list.Clear();
            foreach (DataRow row in FAReportCatServer.Load().Rows)
            {
                list.Rows.Add(row["CategoryCode"], row["Description"], row["CategoryCode"] + " - " + row["Description"]);
            }
            if (value != null) SelectedValue = value;
            else SelectedIndex = -1;
        }

        protected override void OnDropDown(EventArgs e)
        {
            Fill();
            base.OnDropDown(e);
        }

        /// <summary>A chosen category also sets the row's DescColumnName column.</summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (DataBindings.Count > 0 && DataBindings[0].BindingManagerBase.Current is DataRowView row && SelectedItem is DataRowView item)
            {
                row[DescColumnName] = item["Description"];
            }
        }
    }
}
