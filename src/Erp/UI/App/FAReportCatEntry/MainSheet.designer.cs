using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabs;
using Ice.Lib.Framework;
namespace Erp.UI.App.FAReportCatEntry
{
  partial class MainSheet
  {

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("2175f279-385d-4735-b20b-da241f2035a7"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("36f485db-e8a8-4110-9580-ca69030fdbc8"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("2175f279-385d-4735-b20b-da241f2035a7"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSheet));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a0b7a9b3-f9c1-4249-b0ba-879d56e31464"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("2175f279-385d-4735-b20b-da241f2035a7"), -1);
            this.detailPanel1 = new DetailPanel();
            this.listPanel1 = new ListPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Top;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.Key = "detail";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(456, 280, 600, 472);
            dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(616, 476);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.listPanel1;
            dockableControlPane2.Key = "list";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(360, 184, 632, 352);
            dockableControlPane2.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane2.Size = new System.Drawing.Size(616, 476);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Size = new System.Drawing.Size(616, 496);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(616, 496);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // detailPanel1
            // 
            this.detailPanel1.EpiGuid = "1dfd8987-a2f4-4e47-bdab-88ad0d672da1";
            this.detailPanel1.Location = new System.Drawing.Point(0, 2);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(616, 470);
            this.detailPanel1.TabIndex = 10001;
            // 
            // listPanel1
            // 
            this.listPanel1.EpiGuid = "36879d1e-cfe3-4f9b-921d-fe21589ec262";
            this.listPanel1.Location = new System.Drawing.Point(0, 2);
            this.listPanel1.Name = "listPanel1";
            this.listPanel1.Size = new System.Drawing.Size(616, 470);
            this.listPanel1.TabIndex = 10000;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(616, 496);
            this.windowDockingArea1.TabIndex = 10002;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.detailPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(616, 472);
            this.dockableWindow3.TabIndex = 10003;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.listPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(616, 472);
            this.dockableWindow2.TabIndex = 10004;
            // 
            // MainSheet
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainSheet";
            this.Size = new System.Drawing.Size(616, 496);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

    public DetailPanel detailPanel1;
    private WindowDockingArea windowDockingArea1;
    private DockableWindow dockableWindow3;
    public ListPanel listPanel1;
    private DockableWindow dockableWindow2;
  }
}
