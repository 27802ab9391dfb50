namespace Dynamics.AX.Application.Queries
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [CompilerType(CompilerElementType.AxQuery)]
    public class TALDETORCustomerSearchQuery : QueryRun
    {
        public TALDETORCustomerSearchQuery() : base(new Query("TALDETORCustomerSearchQuery"))
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCustomerSearchQuery() => ReflectionCallHelper.InitializeXppType("Query.TALDETORCustomerSearchQuery");
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCustomerSearchQuery), this);
        public TALDETORCustomerSearchQuery(object query) : base(query)
        {
        }
    }
}
