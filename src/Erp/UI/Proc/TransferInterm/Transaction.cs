namespace Erp.UI.Proc.TransferInterm
{
   using System;
   using System.Windows.Forms;
   using System.Diagnostics;
   using System.Data;
   using Ice.Lib;
   using Ice.Lib.Framework;
   using Ice.Lib.ExtendedProps;
   using Ice.Lib.Searches;
   using Ice.Lib.Verification;
   using Ice.Lib.Customization;
   using Ice.Bpm;
   using Ice;
   using Ice.Core;
   using Erp.BO;
   using Erp.Timer;
   using Erp.Adapters;
   using Erp.UI;
      
   /// <summary>
   /// Programmer note: you are free to modify this file as required.
   /// </summary>
   public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
   {
      TransferIntermAdapter adapter;
      private Erp.Adapters.ConsolidToParentAdapter consolidToParentAdapter;
      /// <summary>
      /// Transaction Class Constructor
      /// </summary>
      /// <param name="Sender"> The main user control or panel that is managing this component.</param>
      public Transaction(object Sender) : base(Sender) 
      {            
      }

      
      /// <summary>
      ///  This method will perform creation, connection, and population of all the
      ///  data views used in the transaction.
      /// </summary>
      public override void TransactionLoad()
      {
         //********** Adapter Load and Setup Area **********
         adapter = new TransferIntermAdapter(this);          

         PreTransactionLoad(this);

         loadEpiDataView(
            ReportParmsView,
            "ReportParam",
            adapter.ProcessData.TransferIntermParam,
          false);
             
         adapter.BOConnect();
         consolidToParentAdapter = new Erp.Adapters.ConsolidToParentAdapter(this);
         consolidToParentAdapter.BOConnect();
          
         // Attached before GetNewParameters, unlike the handlers at the end of this method. Only
         // this handler sees the initial parameter row being filled.
         adapter.ProcessData.TransferIntermParam.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);

         GetNewParameters();

         //*** Unbound columns setup ***
         this.ReportParmsView.SetCurrentRowPropertyManually("Description", SettingStyle.ReadOnly);
         this.ReportParmsView.SetCurrentRowPropertyManually("FiscalCalendarID", SettingStyle.ReadOnly);
         this.ReportParmsView.SetCurrentRowPropertyManually("FiscalCalendarDesc", SettingStyle.ReadOnly);
         this.ReportParmsView.SetCurrentRowPropertyManually("FiscalYear", SettingStyle.ReadOnly);
         this.ReportParmsView.SetCurrentRowPropertyManually("FiscalYearSuffix", SettingStyle.ReadOnly);
         this.ReportParmsView.SetCurrentRowPropertyManually("FiscalPeriod", SettingStyle.ReadOnly);
         this.ReportParmsView.SetCurrentRowPropertyManually("TgtCompany", SettingStyle.ReadOnly);
         this.ReportParmsView.SetCurrentRowPropertyManually("TgtCompanyName", SettingStyle.ReadOnly);
         this.ReportParmsView.SetCurrentRowPropertyManually("TgtBook", SettingStyle.ReadOnly);
         this.ReportParmsView.SetCurrentRowPropertyManually("TgtBookDescrip", SettingStyle.ReadOnly);

         setupRowRules();
      
         // Hooked only after GetNewParameters and the row rules, so loading the initial row never
         // runs the GenID or SourceBook validation or its server calls.
         adapter.ProcessData.TransferIntermParam.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.TransferIntermParam_ColumnChanging);
         // Delegates run in the order they were added, so ReportParms_ColumnChanged always runs
         // before this handler.
         adapter.ProcessData.TransferIntermParam.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.TransferIntermParam_ColumnChanged);
      }

      /// <summary>
      /// Validate Report View fields that are restricted to a given set of values.
      /// </summary>
      private void TransferIntermParam_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
      {
         // The flag is compared as text. A true flag gives "True" and DBNull gives "", so
         // validation only runs when the flag is exactly false.
         var readonlyFlag = this.ReportParmsView.dataView[this.ReportParmsView.Row]["ReadOnly"].ToString();
         if (readonlyFlag == "False")
         {
            switch (e.Column.ColumnName)
            {
               case "GenID":
               {
                  // RowMod is set before validating, so the row stays marked "U" even when the
                  // proposed value is rejected.
                  setRowMod(e.Row);
                  using (this.PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
                  {
                     // A non-numeric or empty value makes Parse throw. Any exception thrown from
                     // ColumnChanging cancels the change, so GenID keeps its previous value.
                     int genID = Int32.Parse(e.ProposedValue.ToString());
                     if (!adapter.ValidateGenID(genID))
                        throw new UIException();
                     
                  }
                     
               }
               break;
                  
               case "SourceBook":
               {
                  setRowMod (e.Row);
                     
                  using(this.PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
                  {
                     // SourceBook is checked against the GenID already in the row, so a run must
                     // be chosen first. The GenID rule in setupRowRules keeps SourceBook read-only
                     // while GenID is "0".
                     int genID = Int32.Parse(this.ReportParmsView.dataView[this.ReportParmsView.Row]["GenID"].ToString());
                     string sourceBook = e.ProposedValue.ToString();
                     if (!adapter.ValidateSourceBook(genID, sourceBook))
                        throw new UIException();
                  }
               }
               break;
            }
         }
         
      }
        
      private void TransferIntermParam_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
      {
         // Commits the pending edit so the adapter calls below read the new value.
         e.Row.EndEdit();
         var readonlyFlag = this.ReportParmsView.dataView[this.ReportParmsView.Row]["ReadOnly"].ToString();
         if (readonlyFlag == "False")
         {
            switch (e.Column.ColumnName)
            {
               case "GenID":
                  adapter.GetConsolidationValues();
                  break;

               case "SourceBook":
                  adapter.GetConsSrcCtrlValues();
                  break;
            }
         }
      }

      /// <summary>
      /// setupRowRules
      /// </summary>
      private void setupRowRules()
      {
         //When the ReadOnly field is True then process task options are read-only
         RowRule readRowRule = new RowRule("ReadOnly", RuleCondition.EqualTo, true);
         // When ReadOnly is true, the run field, its search button and the source book are all
         // disabled together.
         readRowRule.AddAction(RuleAction.DisableColumns(this, "ReportParam", new string[] { "GenID", "btnGenID", "SourceBook" }));
         this.ReportParmsView.AddRowRule(readRowRule);

         // Compared against the string "0", which matches a GenID of zero.
         RowRule genidNoRule = new RowRule("GenID", RuleCondition.EqualTo, "0");
         genidNoRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.SourceBook", SettingStyle.ReadOnly));
         this.ReportParmsView.AddRowRule(genidNoRule);
      }
    
      /// <summary>
      /// Called when a button is clicked on any embedded user control or the user control's base panel.
      /// </summary>
      /// <param name="EpiBinding">
      /// The binding string assigned to the button in the Service Connect for SmartUI Designer.
      /// </param>
      protected override void OnButtonClick(string EpiBinding)
      {
         switch (EpiBinding)
         {
            case "ReportParam.Submit":
               RunDirect("Submit");
               break;
                    
            case "ReportParam.btnGenID":
               btnGenIDSearch();
               break;
         }

      }
        
      /// <summary>
      /// Search for the Generation ID
      /// </summary>
      public void btnGenIDSearch()
      {
         Ice.Lib.Searches.SearchOptions SO = new SearchOptions(SearchMode.ShowDialog);
         SO.DataSetMode = DataSetMode.RowsDataSet;
         SO.SelectMode = SelectMode.SingleSelect;
         // Runs whose GenStatus is 'P' are never offered.
         SO.PreLoadSearchFilter = "GenStatus <> 'P'";

         if(consolidToParentAdapter.InvokeSearch(SO) == DialogResult.OK)
         {
            // With SingleSelect, row 0 is the only pick. Assigning it raises ColumnChanging and
            // ColumnChanged, so the chosen run is validated and its values are loaded like a typed
            // entry.
            this.ReportParmsView.dataView[this.ReportParmsView.Row]["GenID"] = consolidToParentAdapter.ConsolidToParentList.ConsTgtGenList[0]["GenID"].ToString();
            // Refreshes the bound controls after the value is set in code.
            this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
         }
      }

      /// <summary>
      /// A wrapper method for the Adapter's GetConsolidationValues method
      /// </summary>
      public void adapterGetConsolidationValues()
      {
         // Guards against an empty view or no current row (Row is -1).
         if (this.ReportParmsView.dataView.Count > 0 && this.ReportParmsView.Row > -1)
         {
            var readonlyFlag = this.ReportParmsView.dataView[this.ReportParmsView.Row]["ReadOnly"].ToString();
            int genID = Int32.Parse(this.ReportParmsView.dataView[this.ReportParmsView.Row]["GenID"].ToString());
                
            // Skips the server call when the task is read-only or no run is chosen.
            if (readonlyFlag == "False" && genID != 0)
                  adapter.GetConsolidationValues();
         }
      }
 

      /// <summary>
      /// This method performs a retrieve call to the adapter.
      /// </summary>
      /// <param name="tokenDataType"></param>
      protected override string adapterGetTokenList(string tokenDataType)
      {
         return adapter.GetTokenList(tokenDataType);
      }
      /// <summary>
      /// This method performs a retrieve call to the adapter.
      /// </summary>
      protected override void adapterRunDirect()
      {
         preSubmit();
         adapter.RunDirect();
      }

      /// <summary>
      /// This method performs a retrieve call to the adapter.
      /// </summary>
      /// <param name="agentID"></param>
      /// <param name="agentSchedNum"></param>
      /// <param name="agentTaskNum"></param>
      protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
      {
         preSubmit();
         adapter.SubmitToAgent(agentID,  agentSchedNum,  agentTaskNum);
      }

      protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
      {
         adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
         // Parameters are only loaded when the agent returned a row.
         if (this.ReportParmsView.dataView.Count > 0)
            loadParams();
      }

      /// <summary>
      /// A wrapper method for calling the adapter's  ClearDataSets method
      /// </summary>
      protected override void adapterClearDataSets()
      {
         try
         {
            adapter.clearData();
         }
         catch (Exception ex)
         {
            // Errors are shown to the user instead of being propagated to the caller.
            ExceptionBox.Show(ex);
         }
      }

      private void preSubmit()
      {
      }


      /// <summary>
      /// This method performs a retrieve call to the adapter getting a new 
      /// Process Task.
      /// </summary>
      protected override bool adapterGetNewParameters()
      {
         clearFilters();
         return adapter.GetNewParameters();
      }

      private void LookupTable_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs ea)
      {
      }



      private void ReportParms_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs ea)
      {
         // Writing RecurringTask below raises ColumnChanged again for that column. It matches no
         // case here, so there is no recursion.
         ea.Row.EndEdit();
         switch (ea.Column.ColumnName)
         {
            case "AgentSchedNum":
               //if the user enters 0 in AgentSchedNum, RecurringTask is set to false.
               if (Convert.ToInt64(ea.ProposedValue) == 0)
               {
                  ea.Row["RecurringTask"] = false;
               }
               // Notifies the view so the controls pick up the RecurringTask change.
               this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
               break;
            case "IssuedComplete":
               break;
         }
      }



      /// <summary>
      /// Clear the filters.
      /// </summary>
      private void clearFilters()
      {
      }

      /// <summary>
      /// This method is used to cause the load method in the parameters class to run
      /// </summary>
      public void loadParams()
      {
         clearFilters();
      }

      protected override void adapterGetParamTaskDef()
      {
         adapter.GetParamTaskDef();
         if (this.ReportParmsView.dataView.Count > 0)
         {
            loadParams();
         }
      }

      protected override void adapterSaveProcessTask()
      {
         preSubmit();
         adapter.SaveProcessTask();
      }
      private void setRowMod(DataRow dr)
      {
         // Rows already marked "A" or "U" are left alone, so a new row keeps "A" instead of being
         // turned into an update.
         if (dr ["RowMod"].ToString() != "A" &&
            dr ["RowMod"].ToString() != "U")
         {
            // Writing RowMod raises ColumnChanging for "RowMod". The validation switch ignores
            // that column, so this nested change is harmless.
            dr.BeginEdit();
            dr ["RowMod"] = "U";
            dr.EndEdit();
         }
      }
   }
}
