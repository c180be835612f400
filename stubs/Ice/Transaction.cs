// Stand-in for the ERP client framework's launch, transaction and data view (Ice.Lib.Framework,
// Ice.Lib.Searches): holds the screen's views and runs each record action through the overrides of
// the screen's transaction.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog }

    public enum DataSetMode { RowsDataSet, NewDataSet }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            SearchMode = mode;
        }

        public SearchMode SearchMode { get; }
        public DataSetMode DataSetMode { get; set; }

        /// <summary>The keys of the chosen rows, which the adapter's GetRows loads.</summary>
        public string[] Keys { get; set; }
    }
}

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { None, OnForm, OnClose, RowInMemBeing }

    public class EpiViewChangedArgs : EventArgs { }

    public class EpiRowChangingArgs : EventArgs { }

    public delegate void EpiViewChanged(EpiViewChangedArgs args);

    public delegate void EpiRowChanging(EpiRowChangingArgs args);

    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        protected abstract void InitializeLaunch();

        /// <summary>Creates the transaction and the form and shows the form; closing it disposes the transaction.</summary>
        public EpiBaseForm StartLaunch()
        {
            InitializeLaunch();
            lForm.FormClosed += (s, e) => lTrans.Dispose(true);
            lForm.Show();
            return lForm;
        }
    }

    public abstract class EpiBaseAdapter
    {
        /// <summary>An adapter created with a transaction becomes its primary adapter.</summary>
        protected EpiBaseAdapter(EpiTransaction trans)
        {
            trans.PrimaryAdapter = this;
        }

        public string PrimarySearchForm { get; protected set; }
    }

    public class EpiDataView
    {
        public DataView dataView;
        internal EpiTransaction trans;

        public EpiDataView(bool addRows, string newKey, string newText)
        {
            NewKey = newKey;
            NewText = newText;
        }

        public event EpiRowChanging EpiRowChanging;

        public string ViewName { get; internal set; }
        internal string NewKey { get; }
        internal string NewText { get; }
        internal CurrencyManager CurrencyManager => (CurrencyManager)trans.BindingContext[dataView];
        internal int Row => CurrencyManager.Position;
        internal DataRow CurrentDataRow => Row >= 0 && Row < dataView.Count ? dataView[Row].Row : null;

        internal int IndexOf(string key)
        {
            for (int i = 0; i < dataView.Count; i++)
            {
                if (dataView[i][trans.KeyFieldName].ToString() == key) return i;
            }
            return -1;
        }

        /// <summary>Raises EpiRowChanging before the current row is left; an exception from a handler refuses.</summary>
        internal bool LeaveRow()
        {
            try
            {
                trans.MakeCurrent(this);
                if (CurrentDataRow != null) EpiRowChanging?.Invoke(new EpiRowChangingArgs());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal bool MoveTo(int index)
        {
            if (index != Row && !LeaveRow()) return false;
            CurrencyManager.Position = index;
            return true;
        }
    }

    public class EpiTransaction
    {
        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
        private EpiDataView currentView;
        private TransactionEvent currentEvent;

        public EpiTransaction(object sender)
        {
            Name = GetType().Name;
        }

        public event EpiViewChanged EpiViewChanged;

        public string Name { get; set; }
        public string KeyFieldName { get; set; }
        public EpiDataView MainDataView { get; set; }
        public bool ViewChangeAsRowChange { get; set; }
        public EpiBaseAdapter PrimaryAdapter { get; set; }
        public DataSet SearchResult { get; set; }

        /// <summary>Shows a one-line outcome of each action.</summary>
        public UltraStatusPanel StatusPanel { get; set; }

        /// <summary>The one context that every bound control of the screen shares.</summary>
        internal BindingContext BindingContext { get; } = new BindingContext();
        internal IEnumerable<EpiDataView> Views => views.Values;
        internal EpiDataView this[string name] => views.TryGetValue(name, out EpiDataView view) ? view : null;

        public virtual void TransactionLoad() { }

        public void Add(string name, EpiDataView view)
        {
            view.ViewName = name;
            view.trans = this;
            views[name] = view;
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            currentEvent = transactionEvent;
        }

        internal void MakeCurrent(EpiDataView view)
        {
            if (currentView != null && currentView != view) EpiViewChanged?.Invoke(new EpiViewChangedArgs());
            currentView = view;
        }

        internal void ButtonClicked(string epiBinding)
        {
            OnButtonClick(epiBinding);
        }

        protected virtual bool adapterUpdate() => false;
        protected virtual bool adapterGetByID(string id) => false;
        protected virtual bool adapterGetNew() => false;
        protected virtual void adapterGetRows(SearchOptions o, ref bool morePages) { }
        protected virtual bool adapterDelete(DataRow dr) => false;
        protected virtual void adapterInvokeSearch(SearchOptions o) { }
        protected virtual void adapterClearDataSets() { }
        protected virtual void OnButtonClick(string EpiBinding) { }

        /// <summary>Saves the pending edits; nothing changed is success, a refusal is shown and gives false.</summary>
        public bool Update()
        {
            CurrencyManager cm = MainDataView.CurrencyManager;
            // A key field gives its value to a new row only; the other controls already have given theirs.
            foreach (Binding binding in cm.Bindings)
            {
                if (binding.DataSourceUpdateMode == DataSourceUpdateMode.Never && MainDataView.CurrentDataRow?.RowState == DataRowState.Added) binding.WriteValue();
            }
            cm.EndCurrentEdit();
            DataTable table = MainDataView.dataView.Table;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Modified && table.Columns.Cast<DataColumn>().All(c => Plain(row[c, DataRowVersion.Original]).Equals(Plain(row[c]))))
                {
                    row.AcceptChanges();
                }
            }
            if (table.GetChanges() == null)
            {
                Status("No changes to save.");
                return true;
            }
            return ShowOutcome(adapterUpdate, "Saved.", "Not saved.");
        }

        /// <summary>Runs a server action and shows its outcome, or the error it raises.</summary>
        private bool ShowOutcome(Func<bool> action, string done, string notDone)
        {
            try
            {
                bool succeeded = action();
                Status(succeeded ? done : notDone);
                return succeeded;
            }
            catch (Exception ex)
            {
                Status(ex.Message);
                ExceptionBox.Show(ex);
                return false;
            }
        }

        private static object Plain(object value) => value is DBNull ? "" : value;

        public bool GetNew()
        {
            EpiDataView view = MainDataView;
            if (!view.LeaveRow() || !adapterGetNew()) return false;
            view.CurrencyManager.Position = view.dataView.Count - 1;
            Status("New record.");
            return true;
        }

        public bool Delete()
        {
            DataRow row = MainDataView.CurrentDataRow;
            if (row == null) return false;
            MainDataView.CurrencyManager.CancelCurrentEdit();
            return ShowOutcome(() => adapterDelete(row), "Deleted.", "Not deleted.");
        }

        public void Undo()
        {
            CurrencyManager cm = MainDataView.CurrencyManager;
            cm.CancelCurrentEdit();
            MainDataView.dataView.Table.RejectChanges();
            cm.Refresh();
            Status("Changes undone.");
        }

        public bool Refresh()
        {
            DataRow row = MainDataView.CurrentDataRow;
            if (row == null) return false;
            CurrencyManager cm = MainDataView.CurrencyManager;
            cm.CancelCurrentEdit();
            bool found = adapterGetByID(row[KeyFieldName].ToString());
            cm.Refresh();
            Status(found ? "Refreshed." : "Record not found.");
            return found;
        }

        public void ClearDataSets()
        {
            MainDataView.CurrencyManager.CancelCurrentEdit();
            adapterClearDataSets();
            Status("");
        }

        /// <summary>Runs the adapter's search and loads the chosen rows, replacing the loaded ones for NewDataSet.</summary>
        public void InvokeSearch(SearchOptions options)
        {
            adapterInvokeSearch(options);
            if (SearchResult == null || SearchResult.Tables[0].Rows.Count == 0 || !MainDataView.LeaveRow()) return;
            options.Keys = SearchResult.Tables[0].Rows.Cast<DataRow>().Select(r => r[KeyFieldName].ToString()).ToArray();
            if (options.DataSetMode == DataSetMode.NewDataSet) adapterClearDataSets();
            bool morePages = false;
            adapterGetRows(options, ref morePages);
            MainDataView.CurrencyManager.Position = MainDataView.IndexOf(options.Keys[0]);
            Status(options.Keys.Length + " record(s) loaded.");
        }

        /// <summary>Accepts a new row's key, an empty key or the current key; loads another stored key and makes it current.</summary>
        public bool ValidateKeyField(EpiTextBox textBox)
        {
            EpiDataView view = MainDataView;
            DataRow row = view.CurrentDataRow;
            string key = textBox.Text;
            if (key.Length == 0 || row != null && (row.RowState == DataRowState.Added || row[KeyFieldName].ToString() == key)) return true;
            if (!adapterGetByID(key))
            {
                Status("Record not found.");
                EpiMessageBox.Show(EpiString.GetString("RecordNotFound") + key);
                return false;
            }
            return view.MoveTo(view.IndexOf(key));
        }

        private void Status(string text)
        {
            if (StatusPanel != null) StatusPanel.Text = text;
        }

        public virtual void Dispose(bool disposing) { }
    }

    public class EpiMultiViewTransaction : EpiTransaction
    {
        public EpiMultiViewTransaction(object sender) : base(sender) { }
    }
}
