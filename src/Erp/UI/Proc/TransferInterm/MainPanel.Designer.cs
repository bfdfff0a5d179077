namespace Erp.UI.Proc.TransferInterm
{
   using System;
   using System.Windows.Forms;
   using Ice.Lib.ExtendedProps;
   using Ice.Lib.Framework;
   using Ice.Lib.Searches;
   using Ice.Lib.Verification;
   using Ice.Lib.Customization;
   using Ice.Lib;
   using Ice.Bpm;
   using Ice;
   using Ice.Core;
   using Erp.Contracts.TransferIntermSvc;
   using Erp.UI;
   using Erp;
   
   /// <summary>
   /// Programmer note: you are free to modify this file as required.
   /// </summary>
   public partial class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
   {
       #region Designer Generated Code
   
      public  DetailPanel detailPanel1;
      private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
      private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
      private System.ComponentModel.Container components;
		
		public MainPanel()
		{
			InitializeComponent();
		}

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
            components.Dispose();
         base.Dispose(disposing);
      }

       /// <summary>
       /// Required method for Designer support - do not modify
       /// the contents of this method with the code editor.
       /// </summary>
      private void InitializeComponent()
      {
         Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(((Infragistics.Win.UltraWinDock.DockedLocation)(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom)), new System.Guid("7c8a1f85-8ca6-44df-85c7-2b242b73effc"));
         Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c76930a2-1d68-4075-9c65-d23e5ba98310"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("7c8a1f85-8ca6-44df-85c7-2b242b73effc"), -1);
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
         this.detailPanel1 = new Erp.UI.Proc.TransferInterm.DetailPanel();
         this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
         this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
         ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
         this.windowDockingArea1.SuspendLayout();
         this.dockableWindow1.SuspendLayout();
         this.SuspendLayout();
         // 
         // baseDockManager
         // 
         this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
         this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
         this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
         dockableControlPane1.Control = this.detailPanel1;
         dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(30, 114, 64, 72);
         dockableControlPane1.Size = new System.Drawing.Size(100, 100);
         resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
         dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
         dockAreaPane1.Size = new System.Drawing.Size(480, 352);
         dockAreaPane1.UnfilledSize = new System.Drawing.Size(480, 352);
         // 
         // baseDockManager.DockAreas
         // 
         this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
         this.baseDockManager.UseDefaultContextMenus = true;
         // 
         // detailPanel1
         // 
         this.detailPanel1.AutoScroll = true;
         this.detailPanel1.EpiGuid = "a315b3ef-3ceb-4901-9911-72b75a9c1636";
         this.detailPanel1.Location = new System.Drawing.Point(0, 0);
         this.detailPanel1.Name = "detailPanel1";
         this.detailPanel1.Size = new System.Drawing.Size(480, 352);
         this.detailPanel1.TabDockManager = this.baseDockManager;
         this.detailPanel1.TabIndex = 15;
         // 
         // windowDockingArea1
         // 
         this.windowDockingArea1.Controls.Add(this.dockableWindow1);
         this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
         this.windowDockingArea1.Name = "windowDockingArea1";
         this.windowDockingArea1.Owner = this.baseDockManager;
         this.windowDockingArea1.Size = new System.Drawing.Size(480, 352);
         this.windowDockingArea1.TabIndex = 16;
         // 
         // dockableWindow1
         // 
         this.dockableWindow1.Controls.Add(this.detailPanel1);
         this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
         this.dockableWindow1.Name = "dockableWindow1";
         this.dockableWindow1.Owner = this.baseDockManager;
         this.dockableWindow1.Size = new System.Drawing.Size(480, 352);
         this.dockableWindow1.TabIndex = 17;
         // 
         // MainPanel
         // 
         this.Controls.Add(this.windowDockingArea1);
         this.Name = "MainPanel";
         this.Size = new System.Drawing.Size(480, 352);
         this.Controls.SetChildIndex(this.windowDockingArea1, 0);
         ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
         this.windowDockingArea1.ResumeLayout(false);
         this.dockableWindow1.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
   }
}
