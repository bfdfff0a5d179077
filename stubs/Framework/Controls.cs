// Stand-in for the ERP client framework's controls: the WinForms controls with the properties that
// the designer files set. A control whose EpiBinding is "View.Column" is bound by EpiTransaction.
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        public EpiBaseForm(EpiTransaction trans) { }
    }

    public class EpiDockManagerPanel : UserControl
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiButton : Button
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
    }

    /// <summary>The base of the framework's combos, bound like a text box.</summary>
    public class EpiCombo : Infragistics.Win.UltraWinGrid.UltraCombo
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public string DescColumnName { get; set; }
    }
}

namespace Erp.UI.Controls.Combos
{
    public class CompanyCombo : Ice.Lib.Framework.EpiCombo { }
    public class GLBookCombo : Ice.Lib.Framework.EpiCombo { }
    public class FiscalCalCombo : Ice.Lib.Framework.EpiCombo { }
}

namespace Ice.Lib.Customization
{
    public class CustWarnings : DataSet { }
}
