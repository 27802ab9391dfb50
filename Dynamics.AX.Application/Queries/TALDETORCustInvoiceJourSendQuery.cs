namespace Dynamics.AX.Application.Queries
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [CompilerType(CompilerElementType.AxQuery)]
    public class TALDETORCustInvoiceJourSendQuery : QueryRun
    {
        public TALDETORCustInvoiceJourSendQuery() : base(new Query("TALDETORCustInvoiceJourSendQuery"))
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCustInvoiceJourSendQuery() => ReflectionCallHelper.InitializeXppType("Query.TALDETORCustInvoiceJourSendQuery");
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCustInvoiceJourSendQuery), this);
        public TALDETORCustInvoiceJourSendQuery(object query) : base(query)
        {
        }
    }
}
