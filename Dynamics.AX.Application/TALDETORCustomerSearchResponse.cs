namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the response to a customer search action containing matching customers.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public partial class TALDETORCustomerSearchResponse : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORCustomerSearchResponseId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __chainOfCommandFrames;
        public Microsoft.Dynamics.Ax.Xpp.List matches;
        public int totalResultCount;

        public static XppPrePostDelegate parmMatchesPreHandler;
        public static XppPrePostDelegate parmMatchesPostHandler;
        public static XppPrePostDelegate parmTotalResultCountPreHandler;
        public static XppPrePostDelegate parmTotalResultCountPostHandler;

        /// <summary>
        /// Instantiate a new <c>TALDETORCustomerSearchResponse</c> class instance.
        /// </summary>
        [DebuggerHidden]
        public TALDETORCustomerSearchResponse()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCustomerSearchResponse()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORCustomerSearchResponse");
                __k_TALDETORCustomerSearchResponseId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORCustomerSearchResponse");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            };
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_TALDETORCustomerSearchResponseId;
        }

        [OptionalParameterGeneratedMethodAttribute, DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("matches"), DataCollection(Microsoft.Dynamics.Ax.Xpp.Types.Class, "TALDETORCustomerSearchMatch")]
        public virtual Microsoft.Dynamics.Ax.Xpp.List parmMatches([In, Optional] Microsoft.Dynamics.Ax.Xpp.List _matches, [In, Optional, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _matches = this.matches;
            }
            if (TALDETORCustomerSearchResponse.TALDETORCustomerSearchResponseCoCHelper.parmMatchesList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.__GetChainOfCommandStack("parmMatches");
                    stack.Push(0);
                    return TALDETORCustomerSearchResponse.TALDETORCustomerSearchResponseCoCHelper.parmMatchesCall(this, _matches, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.__RemoveChainOfCommandStack("parmMatches");
                    }
                }
            }
            return this.TALDETORCustomerSearchResponse_Extension_parmMatches(_matches, useDefault);
        }

        [OptionalParameterGeneratedMethodAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public Microsoft.Dynamics.Ax.Xpp.List TALDETORCustomerSearchResponse_Extension_parmMatches([In] Microsoft.Dynamics.Ax.Xpp.List _matches, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs m = null;
            bool flag = false;
            Microsoft.Dynamics.Ax.Xpp.List returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchResponse.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchResponse::parmMatches", 14u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchResponse.parmMatches", 1, "ixsalio");
                if (parmMatchesPreHandler != null || parmMatchesPostHandler != null)
                {
                    m = new XppPrePostArgs(this);
                    if (parmMatchesPreHandler != null)
                    {
                        m.addArg("_matches", _matches);
                        parmMatchesPreHandler(m);
                        _matches = (Microsoft.Dynamics.Ax.Xpp.List)m.getArg("_matches");
                    }
                }
                matches = _matches;
                returnValue = matches;
                if (parmMatchesPostHandler != null)
                {
                    m.setArg("_matches", _matches);
                    m.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    m.setReturnValue(returnValue);
                    parmMatchesPostHandler(m);
                    returnValue = (Microsoft.Dynamics.Ax.Xpp.List)m.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchResponse.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchResponse::parmMatches", 14u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchResponse.parmMatches", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        [OptionalParameterGeneratedMethodAttribute, DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("total-result-count")]
        public virtual int parmTotalResultCount([In, Optional] int _totalResultCount, [In, Optional, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _totalResultCount = this.totalResultCount;
            }
            if (TALDETORCustomerSearchResponse.TALDETORCustomerSearchResponseCoCHelper.parmTotalResultCountList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.__GetChainOfCommandStack("parmTotalResultCount");
                    stack.Push(0);
                    return TALDETORCustomerSearchResponse.TALDETORCustomerSearchResponseCoCHelper.parmTotalResultCountCall(this, _totalResultCount, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.__RemoveChainOfCommandStack("parmTotalResultCount");
                    }
                }
            }
            return this.TALDETORCustomerSearchResponse_Extension_parmTotalResultCount(_totalResultCount, useDefault);
        }

        [OptionalParameterGeneratedMethodAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public int TALDETORCustomerSearchResponse_Extension_parmTotalResultCount([In] int _totalResultCount, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs m = null;
            bool flag = false;
            int returnValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchResponse.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchResponse::parmTotalResultCount", 21u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchResponse.parmTotalResultCount", 1, "ixsalio");
                if (parmTotalResultCountPreHandler != null || parmTotalResultCountPostHandler != null)
                {
                    m = new XppPrePostArgs(this);
                    if (parmTotalResultCountPreHandler != null)
                    {
                        m.addArg("_totalResultCount", _totalResultCount);
                        parmTotalResultCountPreHandler(m);
                        _totalResultCount = CastHelper.ObjectToInt(m.getArg("_totalResultCount"));
                    }
                }
                totalResultCount = _totalResultCount;
                returnValue = totalResultCount;
                if (parmTotalResultCountPostHandler != null)
                {
                    m.setArg("_totalResultCount", _totalResultCount);
                    m.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    m.setReturnValue(returnValue);
                    parmTotalResultCountPostHandler(m);
                    returnValue = CastHelper.ObjectToInt(m.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchResponse.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchResponse::parmTotalResultCount", 21u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchResponse.parmTotalResultCount", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "matches")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual System.Collections.Generic.List<object> __k_parmMatches
        {

            get
            {
                return List.XppCollectionToDotNetCollection<object>(this.parmMatches());
            }

            set
            {
                this.parmMatches(List.DotNetCollectionToXppCollection<object>(value, Microsoft.Dynamics.Ax.Xpp.Types.AnyType), false);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "total-result-count")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_parmTotalResultCount
        {

            get
            {
                return this.parmTotalResultCount();
            }

            set
            {
                this.parmTotalResultCount(value, false);
            }
        }

        private Stack<int> __GetChainOfCommandStack(string _methodSignature)
        {
            if (__chainOfCommandFrames == null)
            {
                __chainOfCommandFrames = new Dictionary<string, Stack<int>>();
            }
            if (!__chainOfCommandFrames.TryGetValue(_methodSignature, out var value))
            {
                value = new Stack<int>();
                __chainOfCommandFrames.Add(_methodSignature, value);
            }
            return value;
        }

        private void __RemoveChainOfCommandStack(string _methodSignature)
        {
            __chainOfCommandFrames.Remove(_methodSignature);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCustomerSearchResponse), this);

        [OnDeserializing]
        private void __InitFields(StreamingContext context)
        {
            __InitFields();
        }

        public delegate List ParmMatchesDelegate(TALDETORCustomerSearchResponse p0, Microsoft.Dynamics.Ax.Xpp.List p1);

        public delegate int ParmTotalResultCountDelegate(TALDETORCustomerSearchResponse p0, int p1);

        public class TALDETORCustomerSearchResponseCoCHelper
        {
            public static List<ParmMatchesDelegate> parmMatchesList = new List<ParmMatchesDelegate>(4);
            [DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.List parmMatchesCall(TALDETORCustomerSearchResponse instance, Microsoft.Dynamics.Ax.Xpp.List arg0, bool useDefault)
            {
                Stack<int> stack = instance.__GetChainOfCommandStack("parmMatches");
                if (stack != null && TALDETORCustomerSearchResponseCoCHelper.parmMatchesList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < TALDETORCustomerSearchResponseCoCHelper.parmMatchesList.Count)
                    {
                        while (num < TALDETORCustomerSearchResponseCoCHelper.parmMatchesTypeList.Count && !instance.GetType().Equals(TALDETORCustomerSearchResponseCoCHelper.parmMatchesTypeList[num]) && !instance.GetType().IsSubclassOf(TALDETORCustomerSearchResponseCoCHelper.parmMatchesTypeList[num]))
                        {
                            num++;
                        }
                        if (num < TALDETORCustomerSearchResponseCoCHelper.parmMatchesList.Count)
                        {
                            ParmMatchesDelegate result = TALDETORCustomerSearchResponseCoCHelper.parmMatchesList[num];
                            TALDETORCustomerSearchResponse arg = instance;
                            Microsoft.Dynamics.Ax.Xpp.List arg2 = arg0;
                            stack.Pop();
                            stack.Push(num + 1);
                            return result(arg, arg2);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                return instance.TALDETORCustomerSearchResponse_Extension_parmMatches(arg0, useDefault);
            }
            public static List<TALDETORCustomerSearchResponse.ParmTotalResultCountDelegate> parmTotalResultCountList = new List<TALDETORCustomerSearchResponse.ParmTotalResultCountDelegate>(4);
            [DebuggerHidden]
            public static int parmTotalResultCountCall(TALDETORCustomerSearchResponse instance, int arg0, bool useDefault)
            {
                Stack<int> stack = instance.__GetChainOfCommandStack("parmTotalResultCount");
                if (stack != null && TALDETORCustomerSearchResponseCoCHelper.parmTotalResultCountList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < TALDETORCustomerSearchResponseCoCHelper.parmTotalResultCountList.Count)
                    {
                        while (num < TALDETORCustomerSearchResponseCoCHelper.parmTotalResultCountTypeList.Count && !instance.GetType().Equals(TALDETORCustomerSearchResponseCoCHelper.parmTotalResultCountTypeList[num]) && !instance.GetType().IsSubclassOf(TALDETORCustomerSearchResponseCoCHelper.parmTotalResultCountTypeList[num]))
                        {
                            num++;
                        }
                        if (num < TALDETORCustomerSearchResponseCoCHelper.parmTotalResultCountList.Count)
                        {
                            ParmTotalResultCountDelegate result = TALDETORCustomerSearchResponseCoCHelper.parmTotalResultCountList[num];
                            TALDETORCustomerSearchResponse arg = instance;
                            int arg2 = arg0;
                            stack.Pop();
                            stack.Push(num + 1);
                            return result(arg, arg2);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                return instance.TALDETORCustomerSearchResponse_Extension_parmTotalResultCount(arg0, useDefault);
            }
            public static List<Type> parmMatchesTypeList = new List<Type>(4);
            public static List<Type> parmTotalResultCountTypeList = new List<Type>(4);
        }
    }
}
