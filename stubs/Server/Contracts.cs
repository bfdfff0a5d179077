// Stand-in for the application server's contracts: the service contracts and the datasets that the
// client and the in-process server hand each other.
using System;
using System.Data;

namespace Ice
{
    /// <summary>A table of the contract's datasets, its columns given as "Name" (text) or "Name:Type".</summary>
    public class TypedTable : DataTable
    {
        public TypedTable(string name, string columns) : base(name)
        {
            foreach (string[] column in Array.ConvertAll(columns.Split(' '), c => c.Split(':')))
            {
                Type type = column.Length > 1 ? Type.GetType("System." + column[1]) : typeof(string);
                DataColumn added = Columns.Add(column[0], type);
                added.DefaultValue = type == typeof(string) ? "" : Convert.ChangeType(0, type);
                added.ColumnMapping = MappingType.Attribute;
            }
        }

        public int Count => Rows.Count;

        public DataRow this[int index] => Rows[index];
    }
}

namespace Erp.Contracts
{
    public interface TransferIntermSvcContract { }
    public interface ConsolidToParentSvcContract { }
}

namespace Erp.Proc
{
    public class TransferIntermDataSet : DataSet
    {
        public const string Columns = "GenID:Int32 Description FiscalCalendarID FiscalCalendarDesc FiscalYear:Int32 " +
            "FiscalYearSuffix FiscalPeriod:Int32 TgtCompany TgtCompanyName TgtBook TgtBookDescrip SourceBook SrcBookDescrip " +
            "ReadOnly:Boolean RowMod AgentID AgentSchedNum:Int64 AgentTaskNum:Int32 RecurringTask:Boolean";

        public TransferIntermDataSet()
        {
            Tables.Add(new Ice.TypedTable("TransferIntermParam", Columns));
        }

        public Ice.TypedTable TransferIntermParam => (Ice.TypedTable)Tables["TransferIntermParam"];
    }
}

namespace Erp.BO
{
    public class ConsolidToParentListDataSet : DataSet
    {
        public const string Columns = "GenID:Int32 Description GenStatus FiscalCalendarID FiscalCalendarDesc FiscalYear:Int32 " +
            "FiscalYearSuffix FiscalPeriod:Int32 TgtCompany TgtCompanyName TgtBook TgtBookDescrip";

        public ConsolidToParentListDataSet()
        {
            Tables.Add(new Ice.TypedTable("ConsTgtGenList", Columns));
        }

        public Ice.TypedTable ConsTgtGenList => (Ice.TypedTable)Tables["ConsTgtGenList"];
    }
}

// Namespaces that the project's using lines name and from which it uses nothing.
namespace Erp.Contracts.Proc.TransferInterm { internal class Unused { } }
namespace Erp.Contracts.TransferIntermSvc { internal class Unused { } }
