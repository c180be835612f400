/*
 * Shows FAReportCat rows in a sortable single-band grid that fills the panel. The grid is bound to
 * the FAReportCat table of the panel's own FAReportCatDataSet. Code and description get explicit
 * layout sizes, while the Company, system and RowMod columns are hidden.
 */
using Ice.Lib.Framework;
using Erp.BO;

namespace Erp.UI.App.FAReportCatEntry
{
    public class ListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Erp.BO.FAReportCatDataSet listData;
        public Ice.Lib.Framework.EpiUltraGridWithEmbeddedControl grdList;
        public Erp.UI.Controls.Combos.FAReportCatCombo faReportCatCombo1;

        private System.ComponentModel.IContainer components;
        
        public ListPanel()
        {
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Exposes the grid as the base EpiUltraGrid type.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraGrid GrdList
        {
            get
            {
                return this.grdList;
            }
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FAReportCat", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoryCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentCategoryCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BottomLevel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentCategoryDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.faReportCatCombo1 = new Erp.UI.Controls.Combos.FAReportCatCombo();
            this.grdList = new Ice.Lib.Framework.EpiUltraGridWithEmbeddedControl();
            this.listData = new Erp.BO.FAReportCatDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.faReportCatCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listData)).BeginInit();
            this.SuspendLayout();
            // 
            // faReportCatCombo1
            // 
            this.faReportCatCombo1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.faReportCatCombo1.DBColumn = "ParentCategoryCode";
            this.faReportCatCombo1.DescColumnName = "ParentCategoryDescription";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.faReportCatCombo1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.faReportCatCombo1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.faReportCatCombo1.EpiAltSearchMethod = null;
            this.faReportCatCombo1.EpiBinding = "FAReportCat.ParentCategoryCode";
            this.faReportCatCombo1.EpiGuid = "332e01dd-271a-40dc-a485-b3d04dc2b9a6";
            this.faReportCatCombo1.Location = new System.Drawing.Point(315, 188);
            this.faReportCatCombo1.Name = "faReportCatCombo1";
            this.faReportCatCombo1.Size = new System.Drawing.Size(138, 22);
            this.faReportCatCombo1.TabIndex = 17;
            // 
            // grdList
            // 
            this.grdList.BaseCurrencyCols = new string[0];
            this.grdList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdList.DataSource = this.listData.FAReportCat;
            this.grdList.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = false;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(101, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 83;
            ultraGridColumn3.Header.VisiblePosition = 7;
            ultraGridColumn4.Header.VisiblePosition = 9;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(244, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Width = 226;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand2.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdList.DocCurrencyCols = new string[0];
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EpiBinding = "FAReportCat";
            this.grdList.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[0];
            this.grdList.Size = new System.Drawing.Size(624, 352);
            this.grdList.TabIndex = 10;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // listData
            // 
            this.listData.DataSetName = "FAReportCatDataSet";
            this.listData.Locale = new System.Globalization.CultureInfo("en-US");
            this.listData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ListPanel
            // 
            this.Controls.Add(this.faReportCatCombo1);
            this.Controls.Add(this.grdList);
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(624, 352);
            this.Controls.SetChildIndex(this.grdList, 0);
            this.Controls.SetChildIndex(this.faReportCatCombo1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.faReportCatCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
