namespace Dynamics.AX.Application.Queries
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [CompilerType(CompilerElementType.AxQuery)]
    public class TALDETORProjInvoiceJourStatusQuery : QueryRun
    {
        public TALDETORProjInvoiceJourStatusQuery() : base(new Query("TALDETORProjInvoiceJourStatusQuery"))
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORProjInvoiceJourStatusQuery() => ReflectionCallHelper.InitializeXppType("Query.TALDETORProjInvoiceJourStatusQuery");
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORProjInvoiceJourStatusQuery), this);
        public TALDETORProjInvoiceJourStatusQuery(object query) : base(query)
        {
        }
    }
}
