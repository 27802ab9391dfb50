namespace Dynamics.AX.Application
{
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    [CompilerTypeAttribute(default(CompilerElementType))]
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class TALDETORSendOutboundProjInvoiceDataContract : XppObjectBase
    {
        private string packedQuery;

        public static XppPrePostDelegate getQueryPreHandler;
        public static XppPrePostDelegate getQueryPostHandler;
        public static XppPrePostDelegate parmQueryPreHandler;
        public static XppPrePostDelegate parmQueryPostHandler;
        public static XppPrePostDelegate setQueryPreHandler;
        public static XppPrePostDelegate setQueryPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundProjInvoiceDataContractId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> loopGuards;

        [System.Diagnostics.DebuggerHidden]
        public TALDETORSendOutboundProjInvoiceDataContract()
            :  
            base()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendOutboundProjInvoiceDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(@"TALDETORSendOutboundProjInvoiceDataContract");
                TALDETORSendOutboundProjInvoiceDataContract.__k_TALDETORSendOutboundProjInvoiceDataContractId = PredefinedFunctions.ClassName2Id(@"TALDETORSendOutboundProjInvoiceDataContract");
            }
            catch (System.Exception f__ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", f__ex);
            }
        }

        private void __InitFields()
        {
            this.packedQuery = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return TALDETORSendOutboundProjInvoiceDataContract.__k_TALDETORSendOutboundProjInvoiceDataContractId;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual Query getQuery()
        {
            if (TALDETORSendOutboundProjInvoiceDataContractCoCHelper.getQueryList.Count > 0)
            {
                System.Collections.Generic.Stack<int> LoopGuard = this.getLoopGuard(@"getQuery");
                try
                {
                    LoopGuard.Push(0);
                    return TALDETORSendOutboundProjInvoiceDataContractCoCHelper.getQueryNext(this);
                }
                finally
                {
                    LoopGuard.Pop();
                    if (LoopGuard.Count <= 0)
                    {
                        this.removeLoopGuard(@"getQuery");
                    }
                }
            }
            return this.getQueryImpl();
        }

        public Query getQueryImpl()
        {
            XppPrePostArgs f__xpp_pre_post_args = default(XppPrePostArgs);
            bool f__scopeSet = false;
            Query f__Result = default(Query);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoiceDataContract.xpp", 
                "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceDataContract::getQuery", 9);
                f__scopeSet = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoiceDataContract.getQuery", 1, "ixsalio");
                if (TALDETORSendOutboundProjInvoiceDataContract.getQueryPreHandler != null
                    || TALDETORSendOutboundProjInvoiceDataContract.getQueryPostHandler != null)
                {
                    f__xpp_pre_post_args = new XppPrePostArgs(this);
                    if (TALDETORSendOutboundProjInvoiceDataContract.getQueryPreHandler != null)
                    {
                        TALDETORSendOutboundProjInvoiceDataContract.getQueryPreHandler.Invoke(f__xpp_pre_post_args);
                    }
                }
                {

                    f__Result = new Query(SysOperationHelper.base64Decode(this.packedQuery)).VerifyKernelClass();
                }
                if (TALDETORSendOutboundProjInvoiceDataContract.getQueryPostHandler != null)
                {
                    f__xpp_pre_post_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    f__xpp_pre_post_args.setReturnValue(f__Result);
                    TALDETORSendOutboundProjInvoiceDataContract.getQueryPostHandler.Invoke(f__xpp_pre_post_args);

                    f__Result = (Query)f__xpp_pre_post_args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoiceDataContract.xpp", 
                "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceDataContract::getQuery", 9);
                if (f__scopeSet)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoiceDataContract.getQuery", 
                    1, "ixsalio");
                }
            }
            return f__Result;
        }

        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [Dynamics.AX.Application.Attributes.AifQueryTypeAttribute("_packedQuery", "TALDETORProjInvoiceJourSendQuery")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
        OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public virtual string parmQuery([In] string _packedQuery = default(string), [In] bool useDefault = true)
        {
            if (useDefault)
            {
                _packedQuery = this.packedQuery;
            }
            if (TALDETORSendOutboundProjInvoiceDataContractCoCHelper.parmQueryList.Count > 0)
            {
                System.Collections.Generic.Stack<int> LoopGuard = this.getLoopGuard(@"parmQuery");
                try
                {
                    LoopGuard.Push(0);
                    return TALDETORSendOutboundProjInvoiceDataContractCoCHelper.parmQueryNext(this, _packedQuery, useDefault);
                }
                finally
                {
                    LoopGuard.Pop();
                    if (LoopGuard.Count <= 0)
                    {
                        this.removeLoopGuard(@"parmQuery");
                    }
                }
            }
            return this.parmQueryImpl(_packedQuery, useDefault);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), 
        OptionalParameterGeneratedMethodAttribute]
        public string parmQueryImpl([In] string _packedQuery, [In] bool useDefault = true)
        {
            XppPrePostArgs f__xpp_pre_post_args = default(XppPrePostArgs);
            bool f__scopeSet = false;
            string f__Result = default(string);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoiceDataContract.xpp", 
                "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceDataContract::parmQuery", 16);
                f__scopeSet = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoiceDataContract.parmQuery", 1, "ixsalio");
                if (TALDETORSendOutboundProjInvoiceDataContract.parmQueryPreHandler != null
                    || TALDETORSendOutboundProjInvoiceDataContract.parmQueryPostHandler != null)
                {
                    f__xpp_pre_post_args = new XppPrePostArgs(this);
                    if (TALDETORSendOutboundProjInvoiceDataContract.parmQueryPreHandler != null)
                    {
                        f__xpp_pre_post_args.addArg("_packedQuery", _packedQuery);

                        TALDETORSendOutboundProjInvoiceDataContract.parmQueryPreHandler.Invoke(f__xpp_pre_post_args);

                        _packedQuery = CastHelper.ObjectToString(f__xpp_pre_post_args.getArg("_packedQuery"));
                    }
                }
                {
                    this.packedQuery = _packedQuery;

                    f__Result = this.packedQuery;
                }
                if (TALDETORSendOutboundProjInvoiceDataContract.parmQueryPostHandler != null)
                {
                    f__xpp_pre_post_args.setArg("_packedQuery", _packedQuery);
                    f__xpp_pre_post_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    f__xpp_pre_post_args.setReturnValue(f__Result);
                    TALDETORSendOutboundProjInvoiceDataContract.parmQueryPostHandler.Invoke(f__xpp_pre_post_args);

                    f__Result = CastHelper.ObjectToString(f__xpp_pre_post_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoiceDataContract.xpp", 
                "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceDataContract::parmQuery", 16);
                if (f__scopeSet)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoiceDataContract.parmQuery", 
                    1, "ixsalio");
                }
            }
            return f__Result;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void setQuery([In] Query _query)
        {
            if (TALDETORSendOutboundProjInvoiceDataContractCoCHelper.setQueryList.Count > 0)
            {
                System.Collections.Generic.Stack<int> LoopGuard = this.getLoopGuard(@"setQuery");
                try
                {
                    LoopGuard.Push(0);
                    TALDETORSendOutboundProjInvoiceDataContractCoCHelper.setQueryNext(this, _query);
                }
                finally
                {
                    LoopGuard.Pop();
                    if (LoopGuard.Count <= 0)
                    {
                        this.removeLoopGuard(@"setQuery");
                    }
                }
            }
            else
            {
                this.setQueryImpl(_query);
            }
        }

        public void setQueryImpl([In] Query _query)
        {
            bool f__scopeSet = false;
            XppPrePostArgs f__xpp_pre_post_args = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoiceDataContract.xpp", 
                "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceDataContract::setQuery", 21);
                f__scopeSet = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoiceDataContract.setQuery", 1, "ixsalio");
                if (TALDETORSendOutboundProjInvoiceDataContract.setQueryPreHandler != null
                    || TALDETORSendOutboundProjInvoiceDataContract.setQueryPostHandler != null)
                {
                    f__xpp_pre_post_args = new XppPrePostArgs(this);
                    if (TALDETORSendOutboundProjInvoiceDataContract.setQueryPreHandler != null)
                    {
                        f__xpp_pre_post_args.addArg("_query", _query);

                        TALDETORSendOutboundProjInvoiceDataContract.setQueryPreHandler.Invoke(f__xpp_pre_post_args);

                        _query = (Query)f__xpp_pre_post_args.getArg("_query");
                    }
                }
                {
                    this.packedQuery = SysOperationHelper.base64Encode(_query.pack());
                }
                if (TALDETORSendOutboundProjInvoiceDataContract.setQueryPostHandler != null)
                {
                    f__xpp_pre_post_args.setArg("_query", _query);
                    f__xpp_pre_post_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TALDETORSendOutboundProjInvoiceDataContract.setQueryPostHandler.Invoke(f__xpp_pre_post_args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoiceDataContract.xpp", 
                "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceDataContract::setQuery", 21);
                if (f__scopeSet)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoiceDataContract.setQuery", 
                    1, "ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getLoopGuard(string pname)
        {
            if (this.loopGuards == null)
            {
                this.loopGuards = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> LoopGuard;
            if (this.loopGuards.TryGetValue(pname, out LoopGuard))
            {
                return LoopGuard;
            }
            LoopGuard = new System.Collections.Generic.Stack<int>();
            this.loopGuards.Add(pname, LoopGuard);
            return LoopGuard;
        }

        private void removeLoopGuard(string pname)
        {
            this.loopGuards.Remove(pname);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundProjInvoiceDataContract), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializingAttribute]
        private void onDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = @"parmQuery")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmQuery
        {
            get
            {
                return this.parmQuery();
            }
            set
            {
                this.parmQuery(value, false);
            }
        }

        public class TALDETORSendOutboundProjInvoiceDataContractCoCHelper
        {
            public static System.Collections.Generic.List<TALDETORSendOutboundProjInvoiceDataContract.getQueryDelegate> getQueryList = new System.Collections.Generic.List<TALDETORSendOutboundProjInvoiceDataContract.getQueryDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getQueryTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORSendOutboundProjInvoiceDataContract.parmQueryDelegate> parmQueryList = new System.Collections.Generic.List<TALDETORSendOutboundProjInvoiceDataContract.parmQueryDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmQueryTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORSendOutboundProjInvoiceDataContract.setQueryDelegate> setQueryList = new System.Collections.Generic.List<TALDETORSendOutboundProjInvoiceDataContract.setQueryDelegate>(4);
            public static System.Collections.Generic.List<System.Type> setQueryTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static Query getQueryNext(TALDETORSendOutboundProjInvoiceDataContract instance)
            {
                System.Collections.Generic.Stack<int> LoopGuard = instance.getLoopGuard("getQuery");
                var f__loopGuardCountStack = LoopGuard;
                if (LoopGuard != null && (TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.getQueryList != null && f__loopGuardCountStack.Count > 0))
                {
                    int index;
                    if ((index = f__loopGuardCountStack.Peek()) < TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.getQueryList.Count)
                    { 
                        while (index < TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.getQueryTypeList.Count
                              && !instance.GetType().Equals(TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.getQueryTypeList[index]) 
                              && !instance.GetType().IsSubclassOf(TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.getQueryTypeList[index]))
                        {
                            index++;
                        }
                        if (index < TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.getQueryList.Count)
                        {
                            TALDETORSendOutboundProjInvoiceDataContract.getQueryDelegate f__del = TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.getQueryList[index];
                            f__loopGuardCountStack.Pop();
                            f__loopGuardCountStack.Push(index+1);

                            return f__del.Invoke(instance);
                        }
                        f__loopGuardCountStack.Pop();
                        f__loopGuardCountStack.Push(index);
                    }
                }
                return instance.getQueryImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string parmQueryNext(TALDETORSendOutboundProjInvoiceDataContract instance, string arg0, bool useDefault = true)
            {
                System.Collections.Generic.Stack<int> LoopGuard = instance.getLoopGuard("parmQuery");
                var f__loopGuardCountStack = LoopGuard;
                if (LoopGuard != null && (TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.parmQueryList != null && f__loopGuardCountStack.Count > 0))
                {
                    int index;
                    if ((index = f__loopGuardCountStack.Peek()) < TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.parmQueryList.Count)
                    { 
                        while (index < TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.parmQueryTypeList.Count
                              && !instance.GetType().Equals(TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.parmQueryTypeList[index]) 
                              && !instance.GetType().IsSubclassOf(TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.parmQueryTypeList[index]))
                        {
                            index++;
                        }
                        if (index < TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.parmQueryList.Count)
                        {
                            TALDETORSendOutboundProjInvoiceDataContract.parmQueryDelegate f__del = TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.parmQueryList[index];
                            f__loopGuardCountStack.Pop();
                            f__loopGuardCountStack.Push(index+1);

                            return f__del.Invoke(instance, arg0);
                        }
                        f__loopGuardCountStack.Pop();
                        f__loopGuardCountStack.Push(index);
                    }
                }
                return instance.parmQueryImpl(arg0, useDefault);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void setQueryNext(TALDETORSendOutboundProjInvoiceDataContract instance,Query arg0)
            {
                System.Collections.Generic.Stack<int> LoopGuard = instance.getLoopGuard("setQuery");
                var f__loopGuardCountStack = LoopGuard;
                if (LoopGuard != null && (TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.setQueryList != null && f__loopGuardCountStack.Count > 0))
                {
                    int index;
                    if ((index = f__loopGuardCountStack.Peek()) < TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.setQueryList.Count)
                    { 
                        while (index < TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.setQueryTypeList.Count
                              && !instance.GetType().Equals(TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.setQueryTypeList[index]) 
                              && !instance.GetType().IsSubclassOf(TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.setQueryTypeList[index]))
                        {
                            index++;
                        }
                        if (index < TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.setQueryList.Count)
                        {
                            TALDETORSendOutboundProjInvoiceDataContract.setQueryDelegate f__del = TALDETORSendOutboundProjInvoiceDataContract.TALDETORSendOutboundProjInvoiceDataContractCoCHelper.setQueryList[index];
                            f__loopGuardCountStack.Pop();
                            f__loopGuardCountStack.Push(index+1);

                            f__del.Invoke(instance, arg0);
                            return;
                        }
                        f__loopGuardCountStack.Pop();
                        f__loopGuardCountStack.Push(index);
                    }
                }
                instance.setQueryImpl(arg0);
            }
        }

        public delegate Query getQueryDelegate(TALDETORSendOutboundProjInvoiceDataContract p0);

        public delegate string parmQueryDelegate(TALDETORSendOutboundProjInvoiceDataContract p0, string p1);

        public delegate void setQueryDelegate(TALDETORSendOutboundProjInvoiceDataContract p0, Query p1);
    }
}
