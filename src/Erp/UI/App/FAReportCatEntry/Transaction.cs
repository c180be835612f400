/*
 * Connects a FAReportCatAdapter and passes the base transaction's update, fetch, new, delete,
 * search and clear operations to it. TransactionLoad must run before any of these, because every
 * adapter override uses the adapter it creates. Its one data view is registered as "FAReportCat",
 * serves as the main view and is keyed on CategoryCode. Before the current view or row changes,
 * pending edits are saved through Update, and a failed save throws to stop the change. Dispose
 * unhooks both handlers.
 */
using System;
using System.Data;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using System.Windows.Forms;
using Erp.Adapters;

namespace Erp.UI.App.FAReportCatEntry
{
    public class Transaction : EpiMultiViewTransaction
    {
        private FAReportCatAdapter adapter;
        EpiDataView view = new EpiDataView(true, "NewFAReportCat", "New");

        public Transaction(Object Sender)
					: base(Sender)
				{
				}

        public override void TransactionLoad()
        {
            adapter = new FAReportCatAdapter(this);
            adapter.BOConnect();

            {
				this.KeyFieldName = "CategoryCode";
                this.MainDataView = this.view;
				// The view wraps the adapter's own FAReportCat table, so rows the adapter fetches
				// or adds show up in it without copying.
				view.dataView = new DataView(adapter.FAReportCatData.FAReportCat);
				this.Add("FAReportCat", view);
				this.ViewChangeAsRowChange = false;
				this.EpiViewChanged += new EpiViewChanged(trans_ViewChanged);
			    view.EpiRowChanging += new EpiRowChanging(view_EpiRowChanging);
			}
        }

		protected override bool adapterUpdate()
		{
			return adapter.Update();
		}

		protected override bool adapterGetByID(string id)
		{
			return adapter.GetByID(id);
		}

		protected override bool adapterGetNew()
		{
			return adapter.GetNewFAReportCat();
		}


        protected override void OnButtonClick(string EpiBinding)
        {
			#region FAReportCat.FAReportCatSearch
			// Button bindings other than this search binding are ignored.
			if (EpiBinding == "FAReportCat.FAReportCatSearch")
            {
                SearchOptions searchOptions = new SearchOptions(SearchMode.ShowDialog);
                searchOptions.DataSetMode = DataSetMode.RowsDataSet;
                InvokeSearch(searchOptions);
            }
			#endregion FAReportCat.FAReportCatSearch
        }

        protected override void adapterGetRows(SearchOptions o, ref bool morePages)
        {
			adapter.GetRows(o, ref morePages);
        }


        protected override bool adapterDelete(DataRow dr)
        {
            return adapter.Delete(dr);
        }

        protected override void adapterInvokeSearch(SearchOptions o)
        {
			this.SearchResult = adapter.InvokeSearch(o);
        }

        protected override void adapterClearDataSets()
        {
            adapter.ClearData();
            adapter.ClearList();
        }

        void trans_ViewChanged(EpiViewChangedArgs ea)
        {
            SetCurrentEvent(TransactionEvent.RowInMemBeing);
            // Throwing stops the view change when saving pending edits fails.
            if (!this.Update()) throw new Exception("");
        }

        void view_EpiRowChanging(EpiRowChangingArgs args)
        {
			SetCurrentEvent(TransactionEvent.RowInMemBeing);
            if (!this.Update()) throw new UIException();
        }

		public override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.EpiViewChanged -= new EpiViewChanged(trans_ViewChanged);
					view.EpiRowChanging -= new EpiRowChanging(view_EpiRowChanging);
				}
				catch
				{
					// A failure to unhook is only reported, not rethrown, so base disposal still
					// runs.
					EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
				}
			}

			base.Dispose(disposing);
		}
   }
}
