namespace Dynamics.AX.Application.Queries
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [CompilerType(CompilerElementType.AxQuery)]
    public class TALDETORCustInvoiceJourStatusQuery : QueryRun
    {
        public TALDETORCustInvoiceJourStatusQuery() : base(new Query("TALDETORCustInvoiceJourStatusQuery"))
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCustInvoiceJourStatusQuery() => ReflectionCallHelper.InitializeXppType("Query.TALDETORCustInvoiceJourStatusQuery");
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCustInvoiceJourStatusQuery), this);
        public TALDETORCustInvoiceJourStatusQuery(object query) : base(query)
        {
        }
    }
}
