namespace Dynamics.AX.Application.Queries
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [CompilerType(CompilerElementType.AxQuery)]
    public class TALDETORVendInvoiceJourSendQuery : QueryRun
    {
        public TALDETORVendInvoiceJourSendQuery() : base(new Query("TALDETORVendInvoiceJourSendQuery"))
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORVendInvoiceJourSendQuery() => ReflectionCallHelper.InitializeXppType("Query.TALDETORVendInvoiceJourSendQuery");
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORVendInvoiceJourSendQuery), this);
        public TALDETORVendInvoiceJourSendQuery(object query) : base(query)
        {
        }
    }
}
