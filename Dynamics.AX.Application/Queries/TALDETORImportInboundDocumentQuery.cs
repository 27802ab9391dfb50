namespace Dynamics.AX.Application.Queries
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [CompilerType(CompilerElementType.AxQuery)]
    public class TALDETORImportInboundDocumentQuery : QueryRun
    {
        public TALDETORImportInboundDocumentQuery() : base(new Query("TALDETORImportInboundDocumentQuery"))
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORImportInboundDocumentQuery() => ReflectionCallHelper.InitializeXppType("Query.TALDETORImportInboundDocumentQuery");
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORImportInboundDocumentQuery), this);
        public TALDETORImportInboundDocumentQuery(object query) : base(query)
        {
        }
    }
}
