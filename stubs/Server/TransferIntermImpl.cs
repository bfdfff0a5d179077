// Stand-in for the application server's Transfer Intermediate process, in process over the session's
// data: it checks a run and its source book, fills the parameters, transfers the run, and keeps the
// process tasks. An error is an exception whose message names the value.
using System;
using System.Data;
using System.Linq;
using Epicor.ServiceModel.Channels;
using Erp.Contracts;
using Erp.Proc;

namespace Erp.Proxy.Proc
{
    public class TransferIntermImpl : ImplBase<TransferIntermSvcContract>, TransferIntermSvcContract
    {
        public TransferIntermImpl(Ice.Core.Session session) : base(session) { }

        private ServerData Data => Session.Server;

        public TransferIntermDataSet GetNewParameters()
        {
            var ds = new TransferIntermDataSet();
            DataRow row = ds.TransferIntermParam.NewRow();
            row["RowMod"] = "A";
            ds.TransferIntermParam.Rows.Add(row);
            return ds;
        }

        public void ValidateGenID(int genID) => Run(genID);

        public void GetConsolidationValues(TransferIntermDataSet ds) => Change(ds, row =>
        {
            DataRow run = Data.Runs.Rows.Find(row["GenID"]) ?? throw InvalidRun(row["GenID"]);
            foreach (DataColumn column in Data.Runs.Columns)
                if (row.Table.Columns.Contains(column.ColumnName))
                    row[column.ColumnName] = run[column];
            row["SourceBook"] = row["SrcBookDescrip"] = "";
        });

        public void ValidateSourceBook(int genID, string sourceBook) => Book(genID, sourceBook);

        public void GetConsSrcCtrlValues(TransferIntermDataSet ds) => Change(ds, row =>
            row["SrcBookDescrip"] = Book((int)row["GenID"], row["SourceBook"].ToString())["SrcBookDescrip"]);

        /// <summary>The transfer: the run becomes 'P' and the transfer is logged.</summary>
        public void RunDirect(TransferIntermDataSet ds)
        {
            DataRow row = ds.TransferIntermParam[0];
            DataRow run = Run((int)row["GenID"]);
            Book((int)row["GenID"], row["SourceBook"].ToString());
            run["GenStatus"] = "P";
            Data.Transfers.Rows.Add(run["GenID"], row["SourceBook"], run["TgtCompany"], run["TgtBook"]);
        }

        public void SubmitToAgent(TransferIntermDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processID) =>
            Keep(processID, ds.TransferIntermParam[0], agentID, agentSchedNum, agentTaskNum);

        public TransferIntermDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            var ds = new TransferIntermDataSet();
            DataRow task = Task(agentID, agentSchedNum, agentTaskNum);
            if (task != null)
            {
                ds.TransferIntermParam.ImportRow(task);
                ds.TransferIntermParam[0]["ReadOnly"] = true;
            }
            return ds;
        }

        public void SaveProcessTask(string processID, TransferIntermDataSet ds)
        {
            DataRow row = ds.TransferIntermParam[0];
            Keep(processID, row, row["AgentID"].ToString(), (long)row["AgentSchedNum"], (int)row["AgentTaskNum"]);
        }

        public void GetParamTaskDef(TransferIntermDataSet ds)
        {
            DataRow row = ds.TransferIntermParam[0];
            TransferIntermDataSet task = GetParamsFromAgent(row["AgentID"].ToString(), (long)row["AgentSchedNum"], (int)row["AgentTaskNum"]);
            if (task.TransferIntermParam.Count > 0)
                Return(ds, task);
        }

        public string GetTokenList(string dataType) =>
            string.Join("~", Data.Tokens.Rows.Cast<DataRow>().Where(t => t["DataType"].Equals(dataType)).Select(t => t["Token"]));

        private static Exception InvalidRun(object genID) => new Exception($"Consolidation run {genID} is not valid.");

        /// <summary>A run that exists and is not transferred ('P').</summary>
        private DataRow Run(int genID)
        {
            DataRow run = Data.Runs.Rows.Find(genID);
            if (run == null || run["GenStatus"].Equals("P"))
                throw InvalidRun(genID);
            return run;
        }

        private DataRow Book(int genID, string sourceBook) =>
            Data.SourceBooks.Rows.Find(new object[] { genID, sourceBook })
            ?? throw new Exception($"Book {sourceBook} is not a source book of consolidation run {genID}.");

        private DataRow Task(string agentID, long agentSchedNum, int agentTaskNum) =>
            Data.Tasks.Rows.Cast<DataRow>().FirstOrDefault(t => t["AgentID"].Equals(agentID)
                && t["AgentSchedNum"].Equals(agentSchedNum) && t["AgentTaskNum"].Equals(agentTaskNum));

        /// <summary>Keeps a copy of the row as a task of the process, over an earlier one with the same agent task.</summary>
        private void Keep(string processID, DataRow row, string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow earlier = Task(agentID, agentSchedNum, agentTaskNum);
            if (earlier != null)
                Data.Tasks.Rows.Remove(earlier);
            DataRow kept = Data.Tasks.Rows.Add(row.ItemArray);
            kept["AgentID"] = agentID;
            kept["AgentSchedNum"] = agentSchedNum;
            kept["AgentTaskNum"] = agentTaskNum;
            kept["ProcessID"] = processID;
        }

        /// <summary>
        /// The server works on a copy of the client's parameters and hands the result back whole, as it
        /// would over the wire, so the client's column events never see the server's writes.
        /// </summary>
        private static void Change(TransferIntermDataSet ds, Action<DataRow> change)
        {
            var result = new TransferIntermDataSet();
            result.Merge(ds);
            change(result.TransferIntermParam[0]);
            Return(ds, result);
        }

        private static void Return(TransferIntermDataSet ds, TransferIntermDataSet result)
        {
            ds.Clear();
            ds.Merge(result);
        }
    }
}
