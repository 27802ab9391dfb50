namespace Dynamics.AX.Application.Queries
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [CompilerType(CompilerElementType.AxQuery)]
    public class TALDETORCustInvoiceJourPaymentStatusQuery : QueryRun
    {
        public TALDETORCustInvoiceJourPaymentStatusQuery() : base(new Query("TALDETORCustInvoiceJourPaymentStatusQuery"))
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCustInvoiceJourPaymentStatusQuery() => ReflectionCallHelper.InitializeXppType("Query.TALDETORCustInvoiceJourPaymentStatusQuery");
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCustInvoiceJourPaymentStatusQuery), this);
        public TALDETORCustInvoiceJourPaymentStatusQuery(object query) : base(query)
        {
        }
    }
}
