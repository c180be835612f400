// Replacement for the application server's FAReportCat service: the categories live in one XML file,
// whose path the FAREPORTCAT_STORE environment variable gives (default FAReportCat.xml in the working
// directory). The adapter and the combo call it in-process.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Erp.BO;

namespace Erp.Adapters
{
    internal static class FAReportCatServer
    {
        /// <summary>The company of the session.</summary>
        internal const string Company = "MAIN";

        private static string FilePath => Environment.GetEnvironmentVariable("FAREPORTCAT_STORE") ?? "FAReportCat.xml";

        internal static DataTable Load()
        {
            FAReportCatDataSet data = new FAReportCatDataSet();
            if (File.Exists(FilePath)) data.ReadXml(FilePath);
            return data.FAReportCat;
        }

        internal static DataRow Find(DataTable table, string code) =>
            table.Rows.Cast<DataRow>().FirstOrDefault(r => r["CategoryCode"].ToString() == code);

        /// <summary>Stores the added and modified rows and hands the stored values back into them; a bad row refuses the whole batch.</summary>
        internal static void Update(IList<DataRow> rows)
        {
            DataTable stored = Load();
            foreach (DataRow row in rows)
            {
                string code = row["CategoryCode"].ToString();
                string parent = row["ParentCategoryCode"].ToString();
                DataRow target = row.RowState == DataRowState.Added ? null : stored.Rows.Cast<DataRow>().FirstOrDefault(s => s["SysRowID"].Equals(row["SysRowID"]));
                if (code.Trim().Length == 0) throw new Exception("The category code is required.");
                DataRow same = Find(stored, code);
                if (same != null && same != target) throw new Exception("Category " + code + " already exists.");
                DataRow parentRow = parent.Length == 0 ? null : Find(stored, parent);
                if (parent.Length > 0 && (parentRow == null || parentRow == target)) throw new Exception("Parent category " + parent + " is not another stored category.");
                if (target == null)
                {
                    target = stored.Rows.Add();
                    target["Company"] = Company;
                    target["SysRowID"] = Guid.NewGuid();
                    target["SysRevID"] = 0L;
                }
                foreach (string column in new[] { "CategoryCode", "ParentCategoryCode", "BottomLevel", "Description" })
                {
                    target[column] = row[column];
                }
                target["ParentCategoryDescription"] = parentRow?["Description"] ?? DBNull.Value;
                target["SysRevID"] = (long)target["SysRevID"] + 1;
                target["RowMod"] = "";
            }
            stored.DataSet.WriteXml(FilePath);
            foreach (DataRow row in rows)
            {
                row.ItemArray = Find(stored, row["CategoryCode"].ToString()).ItemArray;
            }
        }

        internal static void Delete(string code)
        {
            DataTable stored = Load();
            DataRow row = Find(stored, code);
            if (row == null) return;
            stored.Rows.Remove(row);
            stored.DataSet.WriteXml(FilePath);
        }
    }
}
