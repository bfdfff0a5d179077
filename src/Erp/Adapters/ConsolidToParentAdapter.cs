/*
 * Connects to the consolidation-run service through the launching object's session, then runs a
 * search: it fetches the runs that match a filter into a list dataset, shows them in a dialog and
 * keeps only the rows the user picks. BOConnect must succeed before InvokeSearch, because the
 * search calls the service object that BOConnect creates. ConsolidToParentList returns whichever
 * dataset the last search left.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib;
using Ice.Lib.Searches;
using Epicor.ServiceModel.Channels;

namespace Erp.Adapters
{
    /// <summary>
    /// Wrapper class for the ConsolidToParent business object: the consolidation runs that a search offers.
    /// </summary>
    public class ConsolidToParentAdapter
    {
        private Erp.Proxy.BO.ConsolidToParentImpl boConsolidToParent;
        private Erp.BO.ConsolidToParentListDataSet consolidToParentList;
        private object sender;
        /// <summary>
        /// Once set, BOConnect returns at once, so repeated calls reuse the first service object.
        /// </summary>
        private bool isConnected;

        public ConsolidToParentAdapter(object Sender)
        {
            consolidToParentList = new Erp.BO.ConsolidToParentListDataSet();
            sender = Sender;
            isConnected = false;
        }

        public Erp.BO.ConsolidToParentListDataSet ConsolidToParentList
        {
            get
            {
                return consolidToParentList;
            }
        }

        public bool BOConnect()
        {
            if (isConnected)
            {
                return true;
            }
            // The interface is looked up by the name ILaunch. A sender that lacks it or has no
            // session gets the invalidSender message, and the adapter stays unconnected.
            if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
            {
                Ice.Core.Session session = (Ice.Core.Session)((ILaunch)sender).Session;
                boConsolidToParent = WCFServiceSupport.CreateImpl<Erp.Proxy.BO.ConsolidToParentImpl>(session, ImplBase<Erp.Contracts.ConsolidToParentSvcContract>.UriPath);
            }
            else
            {
                throw new System.ApplicationException(EpiString.GetString("invalidSender"));
            }
            isConnected = true;
            return true;
        }

        /// <summary>
        /// Shows the runs that match the PreLoadSearchFilter in the search dialog. On OK only the picked
        /// rows stay in ConsolidToParentList.
        /// </summary>
        public DialogResult InvokeSearch(SearchOptions opts)
        {
            bool morePages;
            // Each search replaces the earlier list rather than adding to it.
            consolidToParentList = boConsolidToParent.GetList(opts.PreLoadSearchFilter, 0, 0, out morePages);
            using (SearchForm dialog = new SearchForm(consolidToParentList.ConsTgtGenList, opts.SelectMode))
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The picked rows are copied into a list first, because removing rows from the
                    // bound table changes the grid's selection while the loop runs.
                    var picked = dialog.Picked.ToList();
                    // Select() returns an array, so removing rows inside the loop does not disturb
                    // it. On Cancel, every fetched row stays.
                    foreach (DataRow row in consolidToParentList.ConsTgtGenList.Select())
                    {
                        if (!picked.Contains(row))
                            consolidToParentList.ConsTgtGenList.Rows.Remove(row);
                    }
                }
                return result;
            }
        }
    }
}
