/*
 * Builds an edit panel for one FAReportCat row, with a key button and text box, a description, a
 * parent-category combo and a bottom-level check box. Each control is bound through EpiBinding to
 * a FAReportCat column, and all of them sit in one group box.
 */
using Ice.Lib.Framework;

namespace Erp.UI.App.FAReportCatEntry
{
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public EpiButton btnKeyField;
        public EpiTextBox txtKeyField;
        private EpiLabel lblDescription;
        private EpiTextBox txtDescription;
        private EpiGroupBox grpFADetail;
        private EpiCheckBox chkBottomLevel;
        public Erp.UI.Controls.Combos.FAReportCatCombo cmbFAReportCat;
        private EpiLabel lblBottomLevel;
        private EpiLabel lblParentCategory;
        private System.ComponentModel.IContainer components;

        public DetailPanel()
        {
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            // Frees the components container only when disposing is true, before the base panel
            // disposes.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.btnKeyField = new Ice.Lib.Framework.EpiButton();
            this.txtKeyField = new Ice.Lib.Framework.EpiTextBox();
            this.grpFADetail = new Ice.Lib.Framework.EpiGroupBox();
            this.chkBottomLevel = new Ice.Lib.Framework.EpiCheckBox();
            this.cmbFAReportCat = new Erp.UI.Controls.Combos.FAReportCatCombo();
            this.lblBottomLevel = new Ice.Lib.Framework.EpiLabel();
            this.lblParentCategory = new Ice.Lib.Framework.EpiLabel();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            this.lblDescription = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFADetail)).BeginInit();
            this.grpFADetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFAReportCat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKeyField
            // 
            this.btnKeyField.DBColumn = "FAReportCatSearch";
            this.btnKeyField.EpiBinding = "FAReportCat.FAReportCatSearch";
            this.btnKeyField.EpiGuid = "81cc1c49-099d-4c01-a14a-5b7e8fb916d3";
            this.btnKeyField.EpiKeyField = true;
            this.btnKeyField.Location = new System.Drawing.Point(21, 16);
            this.btnKeyField.Name = "btnKeyField";
            this.btnKeyField.Size = new System.Drawing.Size(112, 22);
            this.btnKeyField.TabIndex = 0;
            this.btnKeyField.TabStop = false;
            resources.ApplyResources(this.btnKeyField, "btnKeyField");
            this.btnKeyField.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtKeyField
            // 
            this.txtKeyField.AutoSize = false;
            resources.ApplyResources(appearance1, "appearance1");
            this.txtKeyField.Appearance = appearance1;
            this.txtKeyField.DBColumn = "CategoryCode";
            this.txtKeyField.EpiBinding = "FAReportCat.CategoryCode";
            this.txtKeyField.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.txtKeyField.EpiKeyField = true;
            this.txtKeyField.EpiLabel = "btnKeyField";
            this.txtKeyField.Location = new System.Drawing.Point(139, 16);
            this.txtKeyField.Name = "txtKeyField";
            this.txtKeyField.Size = new System.Drawing.Size(112, 20);
            this.txtKeyField.TabIndex = 0;
            // 
            // grpFADetail
            // 
            this.grpFADetail.Controls.Add(this.chkBottomLevel);
            this.grpFADetail.Controls.Add(this.cmbFAReportCat);
            this.grpFADetail.Controls.Add(this.lblBottomLevel);
            this.grpFADetail.Controls.Add(this.lblParentCategory);
            this.grpFADetail.Controls.Add(this.txtDescription);
            this.grpFADetail.Controls.Add(this.lblDescription);
            this.grpFADetail.Controls.Add(this.btnKeyField);
            this.grpFADetail.Controls.Add(this.txtKeyField);
            this.grpFADetail.EpiGuid = "ed45a869-2cf3-41db-815b-40b16d8dde23";
            this.grpFADetail.Location = new System.Drawing.Point(8, 8);
            this.grpFADetail.Name = "grpFADetail";
            this.grpFADetail.Size = new System.Drawing.Size(548, 132);
            this.grpFADetail.TabIndex = 1;
            // 
            // chkBottomLevel
            // 
            this.chkBottomLevel.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkBottomLevel.DBColumn = "BottomLevel";
            this.chkBottomLevel.EpiBinding = "FAReportCat.BottomLevel";
            this.chkBottomLevel.EpiGuid = "c3450834-fd61-438c-8163-9a84620d41a4";
            this.chkBottomLevel.EpiLabel = "lblBottomLevel";
            this.chkBottomLevel.Location = new System.Drawing.Point(139, 96);
            this.chkBottomLevel.Name = "chkBottomLevel";
            this.chkBottomLevel.Size = new System.Drawing.Size(20, 20);
            this.chkBottomLevel.TabIndex = 6;
            // 
            // cmbFAReportCat
            // 
            this.cmbFAReportCat.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbFAReportCat.DBColumn = "ParentCategoryCode";
            this.cmbFAReportCat.DescColumnName = "ParentCategoryDescription";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbFAReportCat.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbFAReportCat.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbFAReportCat.EpiAltSearchMethod = null;
            this.cmbFAReportCat.EpiBinding = "FAReportCat.ParentCategoryCode";
            this.cmbFAReportCat.EpiGuid = "39d7937c-2716-4e9e-8ef7-335b667c58c6";
            this.cmbFAReportCat.EpiLabel = "lblParentCategory";
            this.cmbFAReportCat.Location = new System.Drawing.Point(139, 68);
            this.cmbFAReportCat.Name = "cmbFAReportCat";
            this.cmbFAReportCat.Size = new System.Drawing.Size(400, 22);
            this.cmbFAReportCat.TabIndex = 5;
            // 
            // lblBottomLevel
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblBottomLevel.Appearance = appearance2;
            this.lblBottomLevel.EpiGuid = "99cb28a7-351c-4f54-80b9-6ae1cc31fad8";
            this.lblBottomLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBottomLevel.Location = new System.Drawing.Point(6, 96);
            this.lblBottomLevel.Name = "lblBottomLevel";
            this.lblBottomLevel.Size = new System.Drawing.Size(127, 20);
            this.lblBottomLevel.TabIndex = 4;
            resources.ApplyResources(this.lblBottomLevel, "lblBottomLevel");
            // 
            // lblParentCategory
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblParentCategory.Appearance = appearance3;
            this.lblParentCategory.EpiGuid = "e03746c9-902c-4c32-a25d-800a0d4e27cb";
            this.lblParentCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblParentCategory.Location = new System.Drawing.Point(6, 70);
            this.lblParentCategory.Name = "lblParentCategory";
            this.lblParentCategory.Size = new System.Drawing.Size(127, 20);
            this.lblParentCategory.TabIndex = 3;
            resources.ApplyResources(this.lblParentCategory, "lblParentCategory");
            // 
            // txtDescription
            // 
            this.txtDescription.AutoSize = false;
            resources.ApplyResources(appearance4, "appearance4");
            this.txtDescription.Appearance = appearance4;
            this.txtDescription.DBColumn = "Description";
            this.txtDescription.EpiBinding = "FAReportCat.Description";
            this.txtDescription.EpiGuid = "a0be93c3-4813-459e-bde1-f52e40af53fa";
            this.txtDescription.EpiLabel = "lblDescription";
            this.txtDescription.Location = new System.Drawing.Point(139, 42);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(400, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblDescription.Appearance = appearance5;
            this.lblDescription.EpiGuid = "1acc31f9-94e2-4a8f-9847-0e9916bc3502";
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDescription.Location = new System.Drawing.Point(37, 42);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(96, 20);
            this.lblDescription.TabIndex = 0;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            // 
            // DetailPanel
            // 
            this.Controls.Add(this.grpFADetail);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(574, 472);
            this.Controls.SetChildIndex(this.grpFADetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFADetail)).EndInit();
            this.grpFADetail.ResumeLayout(false);
            this.grpFADetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFAReportCat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
