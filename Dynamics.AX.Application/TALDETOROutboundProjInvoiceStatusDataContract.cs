namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerType(default(CompilerElementType)), System.Runtime.Serialization.DataContract, Dynamics.AX.Application.Attributes.DataContract]
    public partial class TALDETOROutboundProjInvoiceStatusDataContract : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETOROutboundProjInvoiceStatusDataContractId;
        private string packedQuery;
        public static XppPrePostDelegate getQueryPreHandler;
        public static XppPrePostDelegate getQueryPostHandler;
        public static XppPrePostDelegate parmQueryPreHandler;
        public static XppPrePostDelegate parmQueryPostHandler;
        public static XppPrePostDelegate setQueryPreHandler;
        public static XppPrePostDelegate setQueryPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStateByMethod;

        [DebuggerHidden]
        public TALDETOROutboundProjInvoiceStatusDataContract()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETOROutboundProjInvoiceStatusDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETOROutboundProjInvoiceStatusDataContract");
                __k_TALDETOROutboundProjInvoiceStatusDataContractId = PredefinedFunctions.ClassName2Id("TALDETOROutboundProjInvoiceStatusDataContract");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.packedQuery = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_TALDETOROutboundProjInvoiceStatusDataContractId;
        }

        [DebuggerHidden]
        public virtual Query getQuery()
        {
            if (TALDETOROutboundProjInvoiceStatusDataContractCoCHelper.getQueryList.Count <= 0)
            {
                return this.getQueryCore();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCocState("getQuery");
                stack.Push(0);
                return TALDETOROutboundProjInvoiceStatusDataContractCoCHelper.getQueryNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count == 0)
                {
                    this.removeCocState("getQuery");
                }
            }
        }

        public Query getQueryCore()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            Query returnValue;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundProjInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusDataContract::getQuery", 9);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusDataContract.getQuery", 1, "samplepublisher");
                if ((getQueryPreHandler != null) || (getQueryPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (getQueryPreHandler != null)
                    {
                        getQueryPreHandler(args);
                    }
                }
                returnValue = new Query(SysOperationHelper.base64Decode(this.packedQuery)).VerifyKernelClass();
                if (getQueryPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    getQueryPostHandler(args);
                    returnValue = (Query) args.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundProjInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusDataContract::getQuery", 9);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusDataContract.getQuery", 1, "samplepublisher");
                }
            }
            return returnValue;
        }

        [EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod, DebuggerHidden, Dynamics.AX.Application.Attributes.DataMember, AifQueryType("_packedQuery", "TALDETORProjInvoiceJourStatusQuery")]
        public virtual string parmQuery([System.Runtime.InteropServices.Optional] [In] string _packedQuery, [System.Runtime.InteropServices.Optional] [DefaultParameterValue(true), In] bool _optionalParmQuery)
        {
            if (_optionalParmQuery)
            {
                _packedQuery = this.packedQuery;
            }
            if (TALDETOROutboundProjInvoiceStatusDataContractCoCHelper.parmQueryList.Count <= 0)
            {
                return this.parmQueryCore(_packedQuery, _optionalParmQuery);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCocState("parmQuery");
                stack.Push(0);
                return TALDETOROutboundProjInvoiceStatusDataContractCoCHelper.parmQueryNext(this, _packedQuery, _optionalParmQuery);
            }
            finally
            {
                stack.Pop();
                if (stack.Count == 0)
                {
                    this.removeCocState("parmQuery");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
        public string parmQueryCore([In] string _packedQuery, [DefaultParameterValue(true), In] bool _optionalParmQuery)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string returnValue;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundProjInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusDataContract::parmQuery", 0x10);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusDataContract.parmQuery", 1, "samplepublisher");
                if ((parmQueryPreHandler != null) || (parmQueryPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmQueryPreHandler != null)
                    {
                        args.addArg("_packedQuery", _packedQuery);
                        parmQueryPreHandler(args);
                        _packedQuery = CastHelper.ObjectToString(args.getArg("_packedQuery"));
                    }
                }
                this.packedQuery = _packedQuery;
                returnValue = this.packedQuery;
                if (parmQueryPostHandler != null)
                {
                    args.setArg("_packedQuery", _packedQuery);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    parmQueryPostHandler(args);
                    returnValue = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundProjInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusDataContract::parmQuery", 0x10);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusDataContract.parmQuery", 1, "samplepublisher");
                }
            }
            return returnValue;
        }

        [DebuggerHidden]
        public virtual void setQuery([In] Query _query)
        {
            if (TALDETOROutboundProjInvoiceStatusDataContractCoCHelper.setQueryList.Count <= 0)
            {
                this.setQueryCore(_query);
            }
            else
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCocState("setQuery");
                    stack.Push(0);
                    TALDETOROutboundProjInvoiceStatusDataContractCoCHelper.setQueryNext(this, _query);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count == 0)
                    {
                        this.removeCocState("setQuery");
                    }
                }
            }
        }

        public void setQueryCore([In] Query _query)
        {
            bool flag = false;
            XppPrePostArgs args = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundProjInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusDataContract::setQuery", 0x15);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusDataContract.setQuery", 1, "samplepublisher");
                if ((setQueryPreHandler != null) || (setQueryPostHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (setQueryPreHandler != null)
                    {
                        args.addArg("_query", _query);
                        setQueryPreHandler(args);
                        _query = (Query) args.getArg("_query");
                    }
                }
                this.packedQuery = SysOperationHelper.base64Encode(_query.pack());
                if (setQueryPostHandler != null)
                {
                    args.setArg("_query", _query);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setQueryPostHandler(args);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundProjInvoiceStatusDataContract.xpp", "Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusDataContract::setQuery", 0x15);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusDataContract.setQuery", 1, "samplepublisher");
                }
            }
        }

        private Stack<int> getCocState(string _funcName)
        {
            if (this.cocStateByMethod == null)
            {
                this.cocStateByMethod = new Dictionary<string, Stack<int>>();
            }
            Stack<int> state = null;
            if (this.cocStateByMethod.TryGetValue(_funcName, out state))
            {
                return state;
            }
            state = new Stack<int>();
            this.cocStateByMethod.Add(_funcName, state);
            return state;
        }

        private void removeCocState(string _funcName)
        {
            this.cocStateByMethod.Remove(_funcName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions =>
            ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETOROutboundProjInvoiceStatusDataContract), this);

        [OnDeserializing]
        private void onDeserializing(StreamingContext _context)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMember(Name="parmQuery"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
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

        public class TALDETOROutboundProjInvoiceStatusDataContractCoCHelper
        {
            public static List<TALDETOROutboundProjInvoiceStatusDataContract.GetQueryDelegate> getQueryList = new List<TALDETOROutboundProjInvoiceStatusDataContract.GetQueryDelegate>(4);
            public static List<Type> getQueryTypeList = new List<Type>(4);
            public static List<TALDETOROutboundProjInvoiceStatusDataContract.ParmQueryDelegate> parmQueryList = new List<TALDETOROutboundProjInvoiceStatusDataContract.ParmQueryDelegate>(4);
            public static List<Type> parmQueryTypeList = new List<Type>(4);
            public static List<TALDETOROutboundProjInvoiceStatusDataContract.SetQueryDelegate> setQueryList = new List<TALDETOROutboundProjInvoiceStatusDataContract.SetQueryDelegate>(4);
            public static List<Type> setQueryTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static Query getQueryNext(TALDETOROutboundProjInvoiceStatusDataContract instance)
            {
                Stack<int> state = instance.getCocState("getQuery");
                if (((state != null) && (getQueryList != null)) && (state.Count != 0))
                {
                    int itr = state.Peek();
                    if (itr < getQueryList.Count)
                    {
                        while (itr < getQueryTypeList.Count)
                        {
                            if (instance.GetType().Equals(getQueryTypeList[itr]) || instance.GetType().IsSubclassOf(getQueryTypeList[itr]))
                            {
                                break;
                            }
                            itr++;
                        }
                        state.Pop();
                        if (itr < getQueryList.Count)
                        {
                            state.Push(itr + 1);
                            return getQueryList[itr](instance);
                        }
                        state.Push(itr);
                    }
                }
                return instance.getQueryCore();
            }

            [DebuggerHidden]
            public static string parmQueryNext(TALDETOROutboundProjInvoiceStatusDataContract instance, string _packedQuery, bool _optionalParmQuery)
            {
                Stack<int> state = instance.getCocState("parmQuery");
                if (((state != null) && (parmQueryList != null)) && (state.Count != 0))
                {
                    int itr = state.Peek();
                    if (itr < parmQueryList.Count)
                    {
                        while (itr < parmQueryTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmQueryTypeList[itr]) || instance.GetType().IsSubclassOf(parmQueryTypeList[itr]))
                            {
                                break;
                            }
                            itr++;
                        }
                        state.Pop();
                        if (itr < parmQueryList.Count)
                        {
                            state.Push(itr + 1);
                            return parmQueryList[itr](instance, _packedQuery);
                        }
                        state.Push(itr);
                    }
                }
                return instance.parmQueryCore(_packedQuery, _optionalParmQuery);
            }

            [DebuggerHidden]
            public static void setQueryNext(TALDETOROutboundProjInvoiceStatusDataContract instance, Query _query)
            {
                Stack<int> state = instance.getCocState("setQuery");
                if (((state != null) && (setQueryList != null)) && (state.Count != 0))
                {
                    int itr = state.Peek();
                    if (itr < setQueryList.Count)
                    {
                        while (itr < setQueryTypeList.Count)
                        {
                            if (instance.GetType().Equals(setQueryTypeList[itr]) || instance.GetType().IsSubclassOf(setQueryTypeList[itr]))
                            {
                                break;
                            }
                            itr++;
                        }
                        state.Pop();
                        if (itr < setQueryList.Count)
                        {
                            state.Push(itr + 1);
                            setQueryList[itr](instance, _query);
                            return;
                        }
                        state.Push(itr);
                    }
                }
                instance.setQueryCore(_query);
            }
        }

        public delegate Query GetQueryDelegate(TALDETOROutboundProjInvoiceStatusDataContract _instance);

        public delegate string ParmQueryDelegate(TALDETOROutboundProjInvoiceStatusDataContract _instance, string _packedQuery);

        public delegate void SetQueryDelegate(TALDETOROutboundProjInvoiceStatusDataContract _instance, Query _query);
    }
}
