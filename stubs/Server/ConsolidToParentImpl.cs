// Stand-in for the application server's ConsolidToParent business object, in process over the
// session's data: the consolidation runs that a search asks for.
using System.Data;
using Epicor.ServiceModel.Channels;
using Erp.BO;
using Erp.Contracts;

namespace Erp.Proxy.BO
{
    public class ConsolidToParentImpl : ImplBase<ConsolidToParentSvcContract>, ConsolidToParentSvcContract
    {
        public ConsolidToParentImpl(Ice.Core.Session session) : base(session) { }

        /// <summary>The runs that the clause selects, all on one page.</summary>
        public ConsolidToParentListDataSet GetList(string whereClause, int pageSize, int absolutePage, out bool morePages)
        {
            var list = new ConsolidToParentListDataSet();
            foreach (DataRow run in Session.Server.Runs.Select(whereClause))
                list.ConsTgtGenList.ImportRow(run);
            morePages = false;
            return list;
        }
    }
}
