/*
 * Wraps the Transfer-Interm process service for a client form, keeping one parameter dataset that
 * callers read through ProcessData and that every service call either fills or sends. BOConnect
 * must run first, because it is the only place the service proxy is created, from the session of a
 * sender that implements ILaunch. Parameters are then loaded by GetNewParameters or
 * GetParamsFromAgent, refined through the validation and consolidation calls, and finally sent by
 * RunDirect, SubmitToAgent or SaveProcessTask. Loading and sending methods let service failures
 * propagate as exceptions, while the validation and consolidation methods show them in an
 * ExceptionBox and return false.
 */
using System;
using System.Data;
using Ice.Lib.Framework;
using Ice.Lib;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinEditors;
using Epicor.ServiceModel.Channels;
using Erp.UI.Controls;
using Ice.Lib.Customization;
using Infragistics.Shared;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Erp.Contracts;
using Erp.Contracts.Proc.TransferInterm;

namespace Erp.Adapters
{
    /// <summary>
    /// Wrapper class for Transfer-Interm business object to be used with Productivity recorders.
    /// </summary>
    public class TransferIntermAdapter
    {
        /// <summary>
        /// Service proxy; it stays null until BOConnect succeeds, so every other service method
        /// depends on BOConnect having run first.
        /// </summary>
        private Erp.Proxy.Proc.TransferIntermImpl procBO;
        /// <summary>
        /// Created once in the constructor and afterwards only cleared or merged into, never
        /// reassigned, so a reference taken from ProcessData keeps pointing at the live parameters.
        /// </summary>
        private Erp.Proc.TransferIntermDataSet processData;
        private object sender;
        /// <summary>
        /// Set only after the proxy has been created, so a failed connect leaves it false and the
        /// connect can be tried again.
        /// </summary>
        private bool isConnected;

		public TransferIntermAdapter(object Sender)
		{
			processData = new Erp.Proc.TransferIntermDataSet();
			sender = Sender;
			isConnected = false;
		}

        public Erp.Proc.TransferIntermDataSet ProcessData
        {
            get
            {
                return processData;
            }
	    }
	
	public object Sender{
		get{
			return sender;
		}
	}
	public void clearData()
	{
		processData.Clear();
	}
	
	/// <summary>
	/// Returns true at once when already connected. Otherwise the sender must expose an interface
	/// named ILaunch, found by name through reflection, with a non-null Session, or an
	/// ApplicationException is raised. Errors are rethrown, so the method either returns true or
	/// throws.
	/// </summary>
	public bool BOConnect()
        {
            if (isConnected)
            {
                return true;
            }

            bool val = true;
            try
            {
                if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
                {
                    Ice.Core.Session session = (Ice.Core.Session)((ILaunch)sender).Session;
                    procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.TransferIntermImpl>(session, ImplBase<Erp.Contracts.TransferIntermSvcContract>.UriPath);

                }
                else
                {
                    throw new System.ApplicationException(EpiString.GetString("invalidSender"));
                }

                isConnected = true;
            }
            catch (Exception ex)
            {
                val =  false;
                throw (ex);
            }
            return val;
        }
        public Boolean GetNewParameters()
        {
            Boolean val = true;
            Erp.Proc.TransferIntermDataSet tmpProcessData;
            try
            {
                // Cleared before the service call, so if the call throws, the previously loaded
                // parameters are already gone.
                processData.Clear();
				
				tmpProcessData = procBO.GetNewParameters();
				// With preserveChanges false, incoming values overwrite matching rows;
				// MissingSchemaAction.Ignore drops any table or column the local dataset does not
				// define.
				processData.Merge(tmpProcessData, false, MissingSchemaAction.Ignore);
				
            }
            catch
            {
                val = false;
                throw ;
            }
            return val;
        }
        public Boolean GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Boolean val = true;
            Erp.Proc.TransferIntermDataSet tmpProcessData;
            try
            {
                tmpProcessData = procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // Replaces the parameters only when the agent returns at least one
                // TransferIntermParam row; a null result or an empty one leaves the current values
                // untouched.
                if(tmpProcessData != null && tmpProcessData.TransferIntermParam.Count > 0)
				{
					processData.Clear();
				    processData.Merge(tmpProcessData, false, MissingSchemaAction.Ignore);
				}
            }
            catch
            {
                val = false;
                throw ;
            }
            return val;
        }
        /// <summary>
        /// Passes the data type straight to the service and returns its token string; exceptions
        /// are rethrown unchanged.
        /// </summary>
        public string GetTokenList(string tokenDataType)
        {
            string val = "";
            try
            {
                val = procBO.GetTokenList(tokenDataType);

            }
            catch
            {
                throw ;
            }
            return val;
        }

        /// <summary>
        /// Runs process directly without scheduling or agents
        /// </summary> 
        public Boolean RunDirect()
        {
            Boolean val = true;
            try
            {
				// Sends the dataset exactly as it stands, so parameters must already be loaded and
				// edited by the caller.
				procBO.RunDirect(processData);
				
            }
            catch
            {
                val = false;
                throw ;
            }
            return val;
        }
        public Boolean SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Boolean val = true;
            try
            {
                // Uses the same fixed process identifier as SaveProcessTask when handing the
                // current parameters to the agent schedule and task.
                procBO.SubmitToAgent(processData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.TransferInterm");

            }
            catch
            {
                val = false;
                throw ;
            }
            return val;
        }

 		/// <summary>
        /// Saves the process task with the current parameters.
        /// </summary>        
        public Boolean SaveProcessTask()
        {
            Boolean val = true;
            try
            {
                procBO.SaveProcessTask("Erp.UIProc.TransferInterm", processData);

            }
            catch
            {
                val = false;
                throw ;
            }
            return val;
        }
	
		/// <summary>
		/// Gets the assigned parameter's definition as saved when Submitted to Agents.
        /// </summary> 
		public Boolean GetParamTaskDef()
        {
            Boolean val = true;
            try
            {
                procBO.GetParamTaskDef(processData);

            }
            catch
            {
                val = false;
                throw ;
            }
            return val;
        }
		 /// <summary>
		 /// Unlike the load and run methods, a service error here is shown to the user in an
		 /// ExceptionBox and turned into a false result instead of propagating, so callers only
		 /// need to check the return value.
		 /// </summary>
		 public bool ValidateGenID(int intGenID)
        {
            bool val = true;
            try
            {
                procBO.ValidateGenID(intGenID); 
            }
            catch(Exception ex)
            {
                ExceptionBox.Show(ex);
                val = false;
            }
            return val;
        }
		
        /// <summary>
        /// Checks the source book against the given generation ID, following the same
        /// show-and-return-false pattern as ValidateGenID.
        /// </summary>
        public bool ValidateSourceBook(int intGenID, string txtSourceBook)
        {
            bool val = true;
            try
            {
                procBO.ValidateSourceBook(intGenID, txtSourceBook);
            }
            catch(Exception ex)
            {
                ExceptionBox.Show(ex);
                val = false;
            }
            return val;
        }

        /// <summary>
        /// Get Consolidation values
        /// </summary> 
        public bool GetConsolidationValues()
        {
            bool val = true;
            try
            {
                // Hands the whole parameter dataset to the service; any error is displayed and
                // yields false.
                procBO.GetConsolidationValues(processData);
            }
            catch(Exception ex)
            {
                ExceptionBox.Show(ex);
                val = false;
            }
            return val;
        }

        /// <summary>
        /// Get Consolidation Source/Control values
        /// </summary> 
        public bool GetConsSrcCtrlValues()
        {
            bool val = true;
            try
            {
                // Same dataset-in, show-and-return-false pattern as GetConsolidationValues, using
                // the service's source and control lookup.
                procBO.GetConsSrcCtrlValues(processData);
            }
            catch(Exception ex)
            {
                ExceptionBox.Show(ex);
                val = false;
            }
            return val;
        }


    }
}
