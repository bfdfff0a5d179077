// Stand-in for the application server's database: the tables of the data file ServerData.xml, and the
// process tasks and transfers that the in-process server keeps for as long as the session.
using System.Data;
using Erp.BO;
using Erp.Proc;
using Ice;

namespace Erp.Proxy
{
    internal class ServerData : DataSet
    {
        public readonly DataTable Runs, SourceBooks, Tokens;
        public readonly DataTable Tasks = new TypedTable("Task", TransferIntermDataSet.Columns + " ProcessID");
        public readonly DataTable Transfers = new TypedTable("Transfer", "GenID:Int32 SourceBook TgtCompany TgtBook");

        public ServerData(string dataFile)
        {
            Runs = Add("ConsTgtGen", ConsolidToParentListDataSet.Columns, "GenID");
            SourceBooks = Add("ConsSrcBook", "GenID:Int32 SourceBook SrcBookDescrip", "GenID", "SourceBook");
            Tokens = Add("Token", "DataType Token");
            ReadXml(dataFile, XmlReadMode.IgnoreSchema);
        }

        private DataTable Add(string name, string columns, params string[] key)
        {
            var table = new TypedTable(name, columns);
            Tables.Add(table);
            table.PrimaryKey = System.Array.ConvertAll(key, k => table.Columns[k]);
            return table;
        }
    }
}
