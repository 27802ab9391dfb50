namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    /// <summary>
    /// The <c>TALDETORSendOutboundProjInvoicePaymentStatusDataContract</c> class is used as data contract for sending outbound project invoice payment statuses.
    /// </summary>
    [CompilerTypeAttribute(CompilerElementType.@Class)]
    [System.Runtime.Serialization.DataContractAttribute()]
    [Dynamics.AX.Application.Attributes.DataContractAttribute()]
    public class TALDETORSendOutboundProjInvoicePaymentStatusDataContract : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundProjInvoicePaymentStatusDataContractId;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundProjInvoicePaymentStatusDataContract), this);
            }
        }
        
        private string packedQuery;
        
        [System.Diagnostics.DebuggerHidden()]
        public TALDETORSendOutboundProjInvoicePaymentStatusDataContract()
        {
            __InitFields();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORSendOutboundProjInvoicePaymentStatusDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundProjInvoicePaymentStatusDataContract");
                __k_TALDETORSendOutboundProjInvoicePaymentStatusDataContractId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundProjInvoicePaymentStatusDataContract");
            }
            catch(System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        private void __InitFields()
        {
            this.packedQuery = PredefinedFunctions.GetNullString();
        }
        
        public override int handle()
        {
            return __k_TALDETORSendOutboundProjInvoicePaymentStatusDataContractId;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual Query getQuery()
        {
            if((TALDETORSendOutboundProjInvoicePaymentStatusDataContractCoCHelper.getQueryList.Count <= 0))
            {
                return this.getQueryCore();
            }
            Stack<int> __local__methodTraceScoping = default(Stack<int>);
            try
            {
                __local__methodTraceScoping = this.getCallStack("getQuery");
                __local__methodTraceScoping.Push(0);
                return TALDETORSendOutboundProjInvoicePaymentStatusDataContractCoCHelper.nextGetQuery(this);
            }
            finally
            {
                __local__methodTraceScoping.Pop();
                if((__local__methodTraceScoping.Count <= 0))
                {
                    this.removeCallStack("getQuery");
                }
            }
        }
        
        /// <summary>
        /// Get the query object.
        /// </summary>
        /// <returns>
        /// The query object.
        /// </returns>
        public Query getQueryCore()
        {
            XppPrePostArgs local_arg = default(XppPrePostArgs);
            bool calledFromResult = default(bool);
            Query __result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusDataContract::getQuery", 9);
                calledFromResult = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusDataContract.getQuery", 1, "ixsalio");
                if (((getQueryPre != null) 
                            || (getQueryPost != null)))
                {
                    local_arg = new XppPrePostArgs(this);
                    if((getQueryPre != null))
                    {
                        getQueryPre(local_arg);
                    }
                }
                __result = new Query(SysOperationHelper.base64Decode(this.packedQuery)).VerifyKernelClass();
                if((getQueryPost != null))
                {
                    local_arg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    local_arg.setReturnValue(__result);
                    getQueryPost(local_arg);
                    __result = ((Query)(local_arg.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusDataContract::getQuery", 9);
                if (calledFromResult) ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusDataContract.getQuery", 1, "ixsalio");
            }
            return __result;
        }
        
        /// <summary>
        /// Sets the query in packed format.
        /// </summary>
        /// <param name="_packedQuery">
        /// The query in packed format.
        /// </param>
        /// <returns>
        /// The query in packed format.
        /// </returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
        [AifQueryTypeAttribute("_packedQuery", @"TALDETORProjInvoiceJourSendQuery")]
        public virtual string parmQuery([In()] string _packedQuery = null, [In()] bool useCurrentValue = true)
        {
            if(useCurrentValue)
            {
                _packedQuery = this.packedQuery;
            }
            if((TALDETORSendOutboundProjInvoicePaymentStatusDataContractCoCHelper.parmQueryList.Count <= 0))
            {
                return this.parmQueryCore(_packedQuery, useCurrentValue);
            }
            Stack<int> __local__methodTraceScoping = default(Stack<int>);
            try
            {
                __local__methodTraceScoping = this.getCallStack("parmQuery");
                __local__methodTraceScoping.Push(0);
                return TALDETORSendOutboundProjInvoicePaymentStatusDataContractCoCHelper.nextParmQuery(this, _packedQuery, useCurrentValue);
            }
            finally
            {
                __local__methodTraceScoping.Pop();
                if((__local__methodTraceScoping.Count <= 0))
                {
                    this.removeCallStack("parmQuery");
                }
            }
        }
        
        /// <summary>
        /// Sets the query in packed format.
        /// </summary>
        /// <param name="_packedQuery">
        /// The query in packed format.
        /// </param>
        /// <returns>
        /// The query in packed format.
        /// </returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public string parmQueryCore([In()] string _packedQuery, [In()] bool useCurrentValue = true)
        {
            XppPrePostArgs local_arg = default(XppPrePostArgs);
            bool calledFromResult = default(bool);
            string __result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusDataContract::parmQuery", 16);
                calledFromResult = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusDataContract.parmQuery", 1, "ixsalio");
                if (((parmQueryPre != null) 
                            || (parmQueryPost != null)))
                {
                    local_arg = new XppPrePostArgs(this);
                    if((parmQueryPre != null))
                    {
                        local_arg.addArg("_packedQuery", _packedQuery);
                        parmQueryPre(local_arg);
                        _packedQuery = CastHelper.ObjectToString(local_arg.getArg("_packedQuery"));
                    }
                }
                this.packedQuery = _packedQuery;
                __result = this.packedQuery;
                if((parmQueryPost != null))
                {
                    local_arg.setArg("_packedQuery", _packedQuery);
                    local_arg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    local_arg.setReturnValue(__result);
                    parmQueryPost(local_arg);
                    __result = CastHelper.ObjectToString(local_arg.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusDataContract::parmQuery", 16);
                if (calledFromResult) ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusDataContract.parmQuery", 1, "ixsalio");
            }
            return __result;
        }
        [System.Diagnostics.DebuggerHidden()]
        public virtual void setQuery([In()] Query _query)
        {
            if((TALDETORSendOutboundProjInvoicePaymentStatusDataContractCoCHelper.setQueryList.Count <= 0))
            {
                this.setQueryCore(_query);
                return ;
            }
            Stack<int> __local__methodTraceScoping = default(Stack<int>);
            try
            {
                __local__methodTraceScoping = this.getCallStack("setQuery");
                __local__methodTraceScoping.Push(0);
                TALDETORSendOutboundProjInvoicePaymentStatusDataContractCoCHelper.nextSetQuery(this, _query);
                return ;
            }
            finally
            {
                __local__methodTraceScoping.Pop();
                if((__local__methodTraceScoping.Count <= 0))
                {
                    this.removeCallStack("setQuery");
                }
            }
        }
        
        public void setQueryCore([In()] Query _query)
        {
            bool calledFromResult = default(bool);
            XppPrePostArgs local_arg = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusDataContract::setQuery", 21);
                calledFromResult = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusDataContract.setQuery", 1, "ixsalio");
                if (((setQueryPre != null) 
                            || (setQueryPost != null)))
                {
                    local_arg = new XppPrePostArgs(this);
                    if((setQueryPre != null))
                    {
                        local_arg.addArg("_query", _query);
                        setQueryPre(local_arg);
                        _query = ((Query)(local_arg.getArg("_query")));
                    }
                }
                this.packedQuery = SysOperationHelper.base64Encode(_query.pack());
                if((setQueryPost != null))
                {
                    local_arg.setArg("_query", _query);
                    local_arg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setQueryPost(local_arg);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusDataContract.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusDataContract::setQuery", 21);
                if (calledFromResult) ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusDataContract.setQuery", 1, "ixsalio");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "parmQuery")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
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
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;
        
        public static XppPrePostDelegate getQueryPre;
        
        public static XppPrePostDelegate getQueryPost;
        
        public static XppPrePostDelegate parmQueryPre;
        
        public static XppPrePostDelegate parmQueryPost;
        
        public static XppPrePostDelegate setQueryPre;
        
        public static XppPrePostDelegate setQueryPost;
        
        private System.Collections.Generic.Stack<int> getCallStack(string methodName)
        {
            if ((this.callStacks == null))
            {
                this.callStacks = new Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> frame;
            if(this.callStacks.TryGetValue(methodName, out frame))
            {
                return frame;
            }
            else
            {
                frame = new System.Collections.Generic.Stack<int>();
                this.callStacks.Add(methodName, frame);
                return frame;
            }
        }
        
        private void removeCallStack(string methodName)
        {
            this.callStacks.Remove(methodName);
        }
        
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void onDeserializing(System.Runtime.Serialization.StreamingContext _)
        {
            __InitFields();
        }
        
        public delegate Query GetQueryDelegate(TALDETORSendOutboundProjInvoicePaymentStatusDataContract _instance);
        
        public delegate string ParmQueryDelegate(TALDETORSendOutboundProjInvoicePaymentStatusDataContract _instance, string _packedQuery);
        
        public delegate void SetQueryDelegate(TALDETORSendOutboundProjInvoicePaymentStatusDataContract _instance, Query _query);
        
        public class TALDETORSendOutboundProjInvoicePaymentStatusDataContractCoCHelper
        {
            public static List<TALDETORSendOutboundProjInvoicePaymentStatusDataContract.GetQueryDelegate> getQueryList = new List<TALDETORSendOutboundProjInvoicePaymentStatusDataContract.GetQueryDelegate>(4);
            
            public static List<Type> getQueryTypeList = new List<Type>(4);
            
            public static List<TALDETORSendOutboundProjInvoicePaymentStatusDataContract.ParmQueryDelegate> parmQueryList = new List<TALDETORSendOutboundProjInvoicePaymentStatusDataContract.ParmQueryDelegate>(4);
            
            public static List<Type> parmQueryTypeList = new List<Type>(4);
            
            public static List<TALDETORSendOutboundProjInvoicePaymentStatusDataContract.SetQueryDelegate> setQueryList = new List<TALDETORSendOutboundProjInvoicePaymentStatusDataContract.SetQueryDelegate>(4);
            
            public static List<Type> setQueryTypeList = new List<Type>(4);
            
            [System.Diagnostics.DebuggerHidden()]
            public static Query nextGetQuery(TALDETORSendOutboundProjInvoicePaymentStatusDataContract instance)
            {
                System.Collections.Generic.Stack<int> frame = instance.getCallStack("getQuery");
                if (((frame != null) 
                            && ((getQueryList != null) 
                            && (frame.Count != 0))))
                {
                    int internalCounter;
                    if((internalCounter = frame.Peek()) < getQueryList.Count)
                    {
                        while(internalCounter < getQueryTypeList.Count && instance.GetType().IsClass && !instance.GetType().Equals(getQueryTypeList[internalCounter]) && !instance.GetType().IsSubclassOf(getQueryTypeList[internalCounter])) internalCounter++;
                        if(internalCounter < getQueryList.Count)
                        {
                            frame.Pop();
                            frame.Push(internalCounter + 1);
                            return getQueryList[internalCounter](instance);
                        }
                        else
                        {
                            frame.Pop();
                            frame.Push(internalCounter);
                        }
                    }
                }
                return instance.getQueryCore();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static string nextParmQuery(TALDETORSendOutboundProjInvoicePaymentStatusDataContract instance, string packedQuery, bool useCurrentValue)
            {
                System.Collections.Generic.Stack<int> frame = instance.getCallStack("parmQuery");
                if (((frame != null) 
                            && ((parmQueryList != null) 
                            && (frame.Count != 0))))
                {
                    int internalCounter;
                    if((internalCounter = frame.Peek()) < parmQueryList.Count)
                    {
                        while(internalCounter < parmQueryTypeList.Count && instance.GetType().IsClass && !instance.GetType().Equals(parmQueryTypeList[internalCounter]) && !instance.GetType().IsSubclassOf(parmQueryTypeList[internalCounter])) internalCounter++;
                        if(internalCounter < parmQueryList.Count)
                        {
                            frame.Pop();
                            frame.Push(internalCounter + 1);
                            return parmQueryList[internalCounter](instance, packedQuery);
                        }
                        else
                        {
                            frame.Pop();
                            frame.Push(internalCounter);
                        }
                    }
                }
                return instance.parmQueryCore(packedQuery, useCurrentValue);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextSetQuery(TALDETORSendOutboundProjInvoicePaymentStatusDataContract instance, Query query)
            {
                System.Collections.Generic.Stack<int> frame = instance.getCallStack("setQuery");
                if (((frame != null) 
                            && ((setQueryList != null) 
                            && (frame.Count != 0))))
                {
                    int internalCounter;
                    if((internalCounter = frame.Peek()) < setQueryList.Count)
                    {
                        while(internalCounter < setQueryTypeList.Count && instance.GetType().IsClass && !instance.GetType().Equals(setQueryTypeList[internalCounter]) && !instance.GetType().IsSubclassOf(setQueryTypeList[internalCounter])) internalCounter++;
                        if(internalCounter < setQueryList.Count)
                        {
                            frame.Pop();
                            frame.Push(internalCounter + 1);
                            setQueryList[internalCounter](instance, query);
                            return ;
                        }
                        else
                        {
                            frame.Pop();
                            frame.Push(internalCounter);
                        }
                    }
                }
                instance.setQueryCore(query);
            }
        }
    }
}
