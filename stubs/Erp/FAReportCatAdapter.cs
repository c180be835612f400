// Stand-in for the client's FAReportCat adapter (Erp.Adapters.FAReportCatAdapter): keeps the loaded
// categories and the search list, and calls the server replacement in-process.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class FAReportCatAdapter : EpiBaseAdapter
    {
        private readonly FAReportCatDataSet listData = new FAReportCatDataSet();

        public FAReportCatAdapter(EpiTransaction trans) : base(trans)
        {
            PrimarySearchForm = "FAReportCatSearch";
        }

        public FAReportCatDataSet FAReportCatData { get; } = new FAReportCatDataSet();

        /// <summary>The server replacement runs in-process, so there is nothing to connect to.</summary>
        public bool BOConnect() => true;

        public bool GetNewFAReportCat()
        {
            DataRow row = FAReportCatData.FAReportCat.NewRow();
            row["Company"] = FAReportCatServer.Company;
            row["CategoryCode"] = "";
            row["Description"] = "";
            row["BottomLevel"] = false;
            row["SysRevID"] = 0L;
            row["RowMod"] = "A";
            FAReportCatData.FAReportCat.Rows.Add(row);
            return true;
        }

        public bool GetByID(string code)
        {
            DataRow stored = FAReportCatServer.Find(FAReportCatServer.Load(), code);
            if (stored != null) Load(stored);
            return stored != null;
        }

        public void GetRows(SearchOptions options, ref bool morePages)
        {
            DataTable stored = FAReportCatServer.Load();
            foreach (DataRow row in options.Keys.Select(k => FAReportCatServer.Find(stored, k)).Where(r => r != null))
            {
                Load(row);
            }
            morePages = false;
        }

        /// <summary>Adds the stored row, or replaces the loaded row with the same code.</summary>
        private void Load(DataRow stored)
        {
            DataTable table = FAReportCatData.FAReportCat;
            DataRow row = FAReportCatServer.Find(table, stored["CategoryCode"].ToString());
            if (row == null) row = table.Rows.Add(stored.ItemArray);
            else row.ItemArray = stored.ItemArray;
            row.AcceptChanges();
        }

        /// <summary>Sends the added and modified rows; a refusal throws with the server's message.</summary>
        public bool Update()
        {
            DataTable table = FAReportCatData.FAReportCat;
            FAReportCatServer.Update(table.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified).ToList());
            table.AcceptChanges();
            return true;
        }

        /// <summary>Removes the category from the store and the loaded rows; an unsaved row only from the loaded rows.</summary>
        public bool Delete(DataRow row)
        {
            if (row.RowState != DataRowState.Added) FAReportCatServer.Delete(row["CategoryCode", DataRowVersion.Original].ToString());
            FAReportCatData.FAReportCat.Rows.Remove(row);
            return true;
        }

        /// <summary>Shows the search dialog over the stored categories and returns the chosen ones.</summary>
        public DataSet InvokeSearch(SearchOptions options)
        {
            listData.Clear();
            using (FAReportCatSearchForm dialog = new FAReportCatSearchForm(FAReportCatServer.Load()))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (DataRow row in dialog.Chosen) listData.FAReportCat.ImportRow(row);
                }
            }
            return listData;
        }

        public void ClearData()
        {
            FAReportCatData.Clear();
        }

        public void ClearList()
        {
            listData.Clear();
        }
    }
}
