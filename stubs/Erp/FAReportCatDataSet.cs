// Stand-in for the Erp business object's dataset (Erp.BO.FAReportCatDataSet): the FAReportCat table
// with the columns that the screen names.
using System;
using System.Data;

namespace Erp.BO
{
    public class FAReportCatDataSet : DataSet
    {
        public FAReportCatDataSet()
        {
            DataSetName = "FAReportCatDataSet";
            DataTable table = Tables.Add("FAReportCat");
            table.Columns.Add("Company", typeof(string));
            table.Columns.Add("CategoryCode", typeof(string));
            table.Columns.Add("ParentCategoryCode", typeof(string));
            table.Columns.Add("BottomLevel", typeof(bool));
            table.Columns.Add("Description", typeof(string));
            table.Columns.Add("SysRevID", typeof(long));
            table.Columns.Add("SysRowID", typeof(Guid));
            table.Columns.Add("ParentCategoryDescription", typeof(string));
            table.Columns.Add("RowMod", typeof(string));
        }

        public DataTable FAReportCat => Tables["FAReportCat"];
    }
}
