namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    /// <summary>
    /// DLW Peppol. Outbound. Customer invoice. Payment status. Data contract.
    /// </summary>
    [
    Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class),
    System.Runtime.Serialization.DataContractAttribute(),
    Dynamics.AX.Application.Attributes.DataContractAttribute()
    ]
    public partial class TALDETORSendOutboundCustInvoicePaymentStatusDataContract : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundCustInvoicePaymentStatusDataContractId;

        private string packedQuery;
        public static XppPrePostDelegate getQueryPreHandler;
        public static XppPrePostDelegate getQueryPostHandler;
        public static XppPrePostDelegate parmQueryPreHandler;
        public static XppPrePostDelegate parmQueryPostHandler;
        public static XppPrePostDelegate setQueryPreHandler;
        public static XppPrePostDelegate setQueryPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden()]
        public TALDETORSendOutboundCustInvoicePaymentStatusDataContract()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", @"7.0.0.0")]
        static TALDETORSendOutboundCustInvoicePaymentStatusDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(@"TALDETORSendOutboundCustInvoicePaymentStatusDataContract");
                TALDETORSendOutboundCustInvoicePaymentStatusDataContract.__k_TALDETORSendOutboundCustInvoicePaymentStatusDataContractId = PredefinedFunctions.ClassName2Id(@"TALDETORSendOutboundCustInvoicePaymentStatusDataContract");
            }
            catch (Exception exception0)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exception0);
            }
        }

        private void __InitFields()
        {
            this.packedQuery = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return TALDETORSendOutboundCustInvoicePaymentStatusDataContract.__k_TALDETORSendOutboundCustInvoicePaymentStatusDataContractId;
        }

        [DebuggerHidden()]
        public virtual Query getQuery()
        {
            if ((TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.getQueryList.Count > 0))
            {
                Stack<int> array0 = getCallStack(@"getQuery");
                try
                {
                    array0.Push(0);
                    return TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.getQueryNext(this);
                }
                finally
                {
                    array0.Pop();
                    if ((array0.Count <= 0))
                    {
                        removeCallStack(@"getQuery");
                    }
                }
            }
            else
            {
                return this.getQueryCore();
            }
        }

        public Query getQueryCore()
        {
            XppPrePostArgs args = null;
            bool publisherCallScopeInitialized = false;
            Query __result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusDataContract.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusDataContract::getQuery", 9);
                publisherCallScopeInitialized = ManagedSessionState.EnterPublisherScope(@"class:TALDETORSendOutboundCustInvoicePaymentStatusDataContract.getQuery", 1, @"ixsalio");
                if (((getQueryPreHandler != null) || (getQueryPostHandler != null)))
                {
                    args = new XppPrePostArgs(this);
                    if ((getQueryPreHandler != null))
                    {
                        getQueryPreHandler.Invoke(args);
                    }
                }
                __result = new Query(SysOperationHelper.base64Decode(this.packedQuery))
                            .VerifyKernelClass();
                if ((getQueryPostHandler != null))
                {
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(__result);
                    getQueryPostHandler.Invoke(args);
                    __result = ((Query)(args.getReturnValue()));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusDataContract.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusDataContract::getQuery", 9);
                if (publisherCallScopeInitialized)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORSendOutboundCustInvoicePaymentStatusDataContract.getQuery", 1, @"ixsalio");
                }
            }

            return __result;
        }

        [DebuggerHidden()]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
        [Dynamics.AX.Application.Attributes.AifQueryTypeAttribute(@"_packedQuery", @"TALDETORCustInvoiceJourPaymentStatusQuery")]
        public virtual string parmQuery([System.Runtime.InteropServices.Optional] [In()] string _packedQuery, [System.Runtime.InteropServices.Optional] [In()][DefaultParameterValue(true)] bool useDefault)
        {
            if ((useDefault == true))
            {
                _packedQuery = this.packedQuery;
            }
            if ((TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmQueryList.Count > 0))
            {
                Stack<int> array0 = getCallStack(@"parmQuery");
                try
                {
                    array0.Push(0);
                    return TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmQueryNext(this, _packedQuery, useDefault);
                }
                finally
                {
                    array0.Pop();
                    if ((array0.Count <= 0))
                    {
                        removeCallStack(@"parmQuery");
                    }
                }
            }
            else
            {
                return this.parmQueryCore(_packedQuery, useDefault);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public string parmQueryCore([In()] string _packedQuery, [In()][DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs args = null;
            bool publisherCallScopeInitialized = false;
            string __result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusDataContract.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusDataContract::parmQuery", 16);
                publisherCallScopeInitialized = ManagedSessionState.EnterPublisherScope(@"class:TALDETORSendOutboundCustInvoicePaymentStatusDataContract.parmQuery", 1, @"ixsalio");
                if (((parmQueryPreHandler != null) || (parmQueryPostHandler != null)))
                {
                    args = new XppPrePostArgs(this);
                    if ((parmQueryPreHandler != null))
                    {
                        args.addArg(@"_packedQuery", _packedQuery);
                        parmQueryPreHandler.Invoke(args);
                        _packedQuery = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg(@"_packedQuery"));
                    }
                }
                this.packedQuery = _packedQuery;
                __result = this.packedQuery;
                if ((parmQueryPostHandler != null))
                {
                    args.setArg(@"_packedQuery", _packedQuery);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(__result);
                    parmQueryPostHandler.Invoke(args);
                    __result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusDataContract.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusDataContract::parmQuery", 16);
                if (publisherCallScopeInitialized)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORSendOutboundCustInvoicePaymentStatusDataContract.parmQuery", 1, @"ixsalio");
                }
            }

            return __result;
        }

        [DebuggerHidden()]
        public virtual void setQuery([In()] Query _query)
        {
            if ((TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.setQueryList.Count > 0))
            {
                Stack<int> array0 = getCallStack(@"setQuery");
                try
                {
                    array0.Push(0);
                    TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.setQueryNext(this, _query);
                }
                finally
                {
                    array0.Pop();
                    if ((array0.Count <= 0))
                    {
                        removeCallStack(@"setQuery");
                    }
                }
            }
            else
            {
                this.setQueryCore(_query);
            }
        }

        public void setQueryCore([In()] Query _query)
        {
            bool publisherCallScopeInitialized = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusDataContract.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusDataContract::setQuery", 21);
                publisherCallScopeInitialized = ManagedSessionState.EnterPublisherScope(@"class:TALDETORSendOutboundCustInvoicePaymentStatusDataContract.setQuery", 1, @"ixsalio");
                if (((setQueryPreHandler != null) || (setQueryPostHandler != null)))
                {
                    args = new XppPrePostArgs(this);
                    if ((setQueryPreHandler != null))
                    {
                        args.addArg(@"_query", _query);
                        setQueryPreHandler.Invoke(args);
                        _query = (Query)(args.getArg(@"_query"));
                    }
                }
                this.packedQuery = SysOperationHelper.base64Encode(_query.pack());
                if ((setQueryPostHandler != null))
                {
                    args.setArg(@"_query", _query);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    setQueryPostHandler.Invoke(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusDataContract.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusDataContract::setQuery", 21);
                if (publisherCallScopeInitialized)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORSendOutboundCustInvoicePaymentStatusDataContract.setQuery", 1, @"ixsalio");
                }
            }
        }

        private Stack<int> getCallStack(string id)
        {
            if ((this.callStacks == null))
            {
                this.callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> list;
            if (this.callStacks.TryGetValue(id, out list))
            {
                return list;
            }
            else
            {
                list = new Stack<int>();
                this.callStacks.Add(id, list);
                return list;
            }
        }

        private void removeCallStack(string id)
        {
            this.callStacks.Remove(id);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusDataContract), this);
            }
        }

        [OnDeserializing()]
        private void onDeserializing(StreamingContext _)
        {
            this.__InitFields();
        }

        [
        System.Runtime.Serialization.DataMemberAttribute(Name = @"parmQuery"),
        DebuggerBrowsable(DebuggerBrowsableState.Never)
        ]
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

        public class TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper
        {
            public static List<TALDETORSendOutboundCustInvoicePaymentStatusDataContract.GetQueryDelegate> getQueryList = new List<TALDETORSendOutboundCustInvoicePaymentStatusDataContract.GetQueryDelegate>(4);
            public static List<Type> getQueryTypeList = new List<Type>(4);
            public static List<TALDETORSendOutboundCustInvoicePaymentStatusDataContract.ParmQueryDelegate> parmQueryList = new List<TALDETORSendOutboundCustInvoicePaymentStatusDataContract.ParmQueryDelegate>(4);
            public static List<Type> parmQueryTypeList = new List<Type>(4);
            public static List<TALDETORSendOutboundCustInvoicePaymentStatusDataContract.SetQueryDelegate> setQueryList = new List<TALDETORSendOutboundCustInvoicePaymentStatusDataContract.SetQueryDelegate>(4);
            public static List<Type> setQueryTypeList = new List<Type>(4);

            [DebuggerHidden()]
            public static Query getQueryNext(TALDETORSendOutboundCustInvoicePaymentStatusDataContract instance)
            {
                Stack<int> array0 = instance.getCallStack(@"getQuery");
                if (((array0 != null)
                            && ((TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.getQueryList != null)
                            && (array0.Count != 0))))
                {
                    int i;
                    if (((i = array0.Peek()) < TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.getQueryList.Count))
                    {
                        for (; i < TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.getQueryTypeList.Count; i++)
                        {
                            if (((instance.GetType().Equals(TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.getQueryTypeList[i])) 
                                        || instance.GetType().IsSubclassOf(TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.getQueryTypeList[i])))
                            {
                                break;
                            }
                        }
                        array0.Pop();
                        if ((i < TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.getQueryList.Count))
                        {
                            array0.Push(i + 1);
                            return TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.getQueryList[i](instance);
                        }
                        array0.Push(i);
                    }
                }

                return instance.getQueryCore();
            }

            [DebuggerHidden()]
            public static string parmQueryNext(TALDETORSendOutboundCustInvoicePaymentStatusDataContract instance, string arg0, bool useDefault)
            {
                Stack<int> array0 = instance.getCallStack(@"parmQuery");
                if (((array0 != null)
                            && ((TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmQueryList != null)
                            && (array0.Count != 0))))
                {
                    int i;
                    if (((i = array0.Peek()) < TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmQueryList.Count))
                    {
                        for (; i < TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmQueryTypeList.Count; i++)
                        {
                            if (((instance.GetType().Equals(TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmQueryTypeList[i])) 
                                        || instance.GetType().IsSubclassOf(TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmQueryTypeList[i])))
                            {
                                break;
                            }
                        }
                        array0.Pop();
                        if ((i < TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmQueryList.Count))
                        {
                            array0.Push(i + 1);
                            return TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.parmQueryList[i](instance, arg0);
                        }
                        array0.Push(i);
                    }
                }

                return instance.parmQueryCore(arg0, useDefault);
            }

            [DebuggerHidden()]
            public static void setQueryNext(TALDETORSendOutboundCustInvoicePaymentStatusDataContract instance, Query arg0)
            {
                Stack<int> array0 = instance.getCallStack(@"setQuery");
                if (((array0 != null)
                            && ((TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.setQueryList != null)
                            && (array0.Count != 0))))
                {
                    int i;
                    if (((i = array0.Peek()) < TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.setQueryList.Count))
                    {
                        for (; i < TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.setQueryTypeList.Count; i++)
                        {
                            if (((instance.GetType().Equals(TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.setQueryTypeList[i])) 
                                        || instance.GetType().IsSubclassOf(TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.setQueryTypeList[i])))
                            {
                                break;
                            }
                        }
                        array0.Pop();
                        if ((i < TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.setQueryList.Count))
                        {
                            array0.Push(i + 1);
                            TALDETORSendOutboundCustInvoicePaymentStatusDataContract.TALDETORSendOutboundCustInvoicePaymentStatusDataContractCoCHelper.setQueryList[i](instance, arg0);
                            return;
                        }
                        array0.Push(i);
                    }
                }

                instance.setQueryCore(arg0);
            }
        }

        public delegate Query GetQueryDelegate(TALDETORSendOutboundCustInvoicePaymentStatusDataContract _instance);

        public delegate string ParmQueryDelegate(TALDETORSendOutboundCustInvoicePaymentStatusDataContract _instance, string _packedQuery);

        public delegate void SetQueryDelegate(TALDETORSendOutboundCustInvoicePaymentStatusDataContract _instance, Query _query);
    }
}
