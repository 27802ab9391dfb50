namespace Dynamics.AX.Application.Queries
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [CompilerType(CompilerElementType.AxQuery)]
    public class TALDETORProjInvoiceJourSendQuery : QueryRun
    {
        public TALDETORProjInvoiceJourSendQuery() : base(new Query("TALDETORProjInvoiceJourSendQuery"))
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORProjInvoiceJourSendQuery() => ReflectionCallHelper.InitializeXppType("Query.TALDETORProjInvoiceJourSendQuery");
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORProjInvoiceJourSendQuery), this);
        public TALDETORProjInvoiceJourSendQuery(object query) : base(query)
        {
        }
    }
}
