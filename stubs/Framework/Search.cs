// Stand-in for the ERP client framework's searches: the options a search starts with, and the search
// dialog that lists a table's rows in a grid and returns OK with the picked rows.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog }
    public enum DataSetMode { RowsDataSet }
    public enum SelectMode { SingleSelect, MultiSelect }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode) { }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
        public string PreLoadSearchFilter { get; set; }
    }

    public class SearchForm : Form
    {
        public readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
        };
        public readonly Button OK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

        public SearchForm(DataTable table, SelectMode mode)
        {
            Text = "Search";
            ClientSize = new System.Drawing.Size(640, 260);
            Grid.DataSource = table;
            Grid.MultiSelect = mode != SelectMode.SingleSelect;
            Grid.SelectionChanged += (s, e) => OK.Enabled = Grid.SelectedRows.Count > 0;
            Controls.Add(Grid);
            Controls.Add(OK);
            AcceptButton = OK;
        }

        public IEnumerable<DataRow> Picked =>
            Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row);
    }
}
