// Stand-in for the Infragistics grid (Infragistics.Win.UltraWinGrid): a DataGridView that takes its
// columns' Hidden, VisiblePosition and ValueList from the designer's band, raises BeforeRowInsert on
// Insert and BeforeRowsDeleted on Delete.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnAutoSizeMode { Default, None }

    public enum HeaderClickAction { Default, SortSingle }

    public enum ViewStyle { Default, SingleBand }

    public enum ViewStyleBand { Default, Horizontal }

    public enum UpdateMode { Default, OnUpdate }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public Size PreferredCellSize { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public IValueList ValueList { get; set; }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        /// <summary>
        /// A key with no column gives null in this stub, unlike Infragistics, whose column indexer
        /// throws for an unknown key.
        /// </summary>
        public UltraGridColumn this[string key] => Find(c => c.Key == key);

        public void AddRange(object[] columns)
        {
            AddRange(columns.Cast<UltraGridColumn>());
        }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The key and parent index are ignored in this stub, and the band has no Key, unlike
        /// Infragistics, where the band keeps its key.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { }

        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public List<UltraGridBand> Bands => BandsSerializer;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public UIElementBorderStyle BorderStyle { get; set; }
        public int MaxBandDepth { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            DataError += (s, e) => { };
        }

        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public UpdateMode UpdateMode { get; set; }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            ApplyLayout();
        }

        /// <summary>The layout is applied again when the grid is shown, since a ValueList may be set after binding.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            ApplyLayout();
        }

        private void ApplyLayout()
        {
            if (DisplayLayout.Bands.Count == 0) return;
            int position = 0;
            foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns.OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn shown = Columns[column.Key];
                if (shown == null) continue;
                if (column.ValueList != null && !(shown is DataGridViewComboBoxColumn))
                {
                    Columns.Remove(shown);
                    shown = new DataGridViewComboBoxColumn
                    {
                        Name = column.Key,
                        HeaderText = column.Key,
                        DataPropertyName = column.Key,
                        DataSource = column.ValueList.DataSource,
                        ValueMember = column.ValueList.ValueMember,
                        DisplayMember = column.ValueList.DisplayMember,
                    };
                    Columns.Add(shown);
                }
                shown.Visible = !column.Hidden;
                shown.DisplayIndex = position++;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                BeforeRowInsert?.Invoke(this, new BeforeRowInsertEventArgs());
            }
            else if (e.KeyCode == Keys.Delete && CurrentRow != null)
            {
                BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
                BeforeRowsDeleted?.Invoke(this, args);
                // Only the current row is deleted, with no confirmation prompt. Infragistics
                // deletes the selected rows and by default asks first.
                if (!args.Cancel) ((DataRowView)CurrentRow.DataBoundItem).Delete();
            }
            base.OnKeyDown(e);
        }
    }
}
