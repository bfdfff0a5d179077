/*
 * Lays out the Transfer Intermediate window in code: a main panel fills the client area above a
 * Submit button whose binding is ReportParam.Submit.
 */
namespace Erp.UI.Proc.TransferInterm
{
   using System.Windows.Forms;
   using Ice.Lib.Framework;

   /// <summary>
   /// The Transfer Intermediate process form: the main panel and the Submit button.
   /// </summary>
   public class TransferIntermForm : EpiBaseForm
   {
      public MainPanel mainPanel1;
      public EpiButton btnSubmit;

      public TransferIntermForm(EpiTransaction trans) : base(trans)
      {
         mainPanel1 = new MainPanel();
         mainPanel1.Dock = DockStyle.Fill;
         btnSubmit = new EpiButton();
         btnSubmit.EpiBinding = "ReportParam.Submit";
         btnSubmit.Text = "Submit";
         btnSubmit.Dock = DockStyle.Bottom;
         // The panel is added first so it sits at the front of the z-order. WinForms docks from
         // the back, so the button takes the bottom strip.
         Controls.Add(mainPanel1);
         Controls.Add(btnSubmit);
         ClientSize = new System.Drawing.Size(480, 380);
         Text = "Transfer Intermediate";
      }
   }
}
