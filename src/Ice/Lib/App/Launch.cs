/*
 * Starts the Transfer-Interm process screen by building its transaction and form when the launch
 * framework initialises the launcher.
 */
using Ice;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Common.BusinessWorkflow;
using Ice.UI.FormFunctions;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using System.Windows.Forms;
using Erp.Adapters;
using Erp.BO;
using Epicor.ServiceModel.Channels;
using Erp.Contracts;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Ice.Lib.Searches;
using Ice.Core;
using Ice.UI;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Customization;
using Ice.Lib.BpmDesigner;
using System.Drawing.Drawing2D;
using Erp.Contracts.Proc.TransferInterm;

namespace Ice.Lib.App
{
    /// <summary>
    /// Launcher for the Transfer-Interm process form.
    /// </summary>	
    public class Launch : EpiBaseLaunch
    {
        /// <summary>
        /// Overrides the Initialize method in EpiBaseLaunch.
        /// </summary>
        protected override void InitializeLaunch()
        {
            // The transaction is created first, with this launcher as its owner, because the
            // form's constructor takes that transaction; swapping the two lines would hand the
            // form an unset transaction.
            lTrans = new Erp.UI.Proc.TransferInterm.Transaction(this);
            lForm = new Erp.UI.Proc.TransferInterm.TransferIntermForm(lTrans);
        }
    }

}
