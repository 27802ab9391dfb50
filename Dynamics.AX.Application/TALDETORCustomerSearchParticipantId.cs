using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [DataContractAttribute]
	[Dynamics.AX.Application.Attributes.DataContractAttribute]
    public partial class TALDETORCustomerSearchParticipantId : XppObjectBase
    {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORCustomerSearchParticipantIdId;
        public string scheme;
        public string value;

        public static XppPrePostDelegate parmSchemePrefixDelegate;
        public static XppPrePostDelegate parmSchemeDelegate;
        public static XppPrePostDelegate parmValuePrefixDelegate;
        public static XppPrePostDelegate parmValueDelegate;

        [DebuggerHidden]
        public TALDETORCustomerSearchParticipantId()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCustomerSearchParticipantId()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORCustomerSearchParticipantId");
                __k_TALDETORCustomerSearchParticipantIdId = PredefinedFunctions.ClassName2Id("TALDETORCustomerSearchParticipantId");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        private void __InitFields()
        {
            this.scheme = PredefinedFunctions.GetNullString();
            this.value = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return TALDETORCustomerSearchParticipantId.__k_TALDETORCustomerSearchParticipantIdId;
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("scheme")]
        public virtual string parmScheme([In, Optional] string _scheme, [In] [Optional] [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _scheme = this.scheme;
            }
            
            if (TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmSchemeList.Count > 0)
            {
                Stack<int> stack = this.__pre_post_nextStack("parmScheme");
                try
                {
                    stack.Push(0);
                    return TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.nextParmScheme(this, _scheme, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.__pre_post_removeStack("parmScheme");
                    }
                }
            }
            else
            {
                return this.parmSchemeBody(_scheme, useDefault);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public System.String parmSchemeBody([In] string _scheme, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            System.Boolean runEventStandardHandlers = default(System.Boolean);
            System.String parmSchemeResult = default(System.String);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchParticipantId.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchParticipantId::parmScheme", 12);
                runEventStandardHandlers = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchParticipantId.parmScheme", 1, "ixsalio");
                if (parmSchemePrefixDelegate != null || parmSchemeDelegate != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (parmSchemePrefixDelegate != null)
                    {
                        xppPrePostArgs.addArg("_scheme", _scheme);
                        parmSchemePrefixDelegate(xppPrePostArgs);
                        _scheme = CastHelper.ObjectToString(xppPrePostArgs.getArg("_scheme"));
                    }
                }
                
                {
                    this.scheme = _scheme;
                    parmSchemeResult = this.scheme;
                }
                if (parmSchemeDelegate != null)
                {
                    xppPrePostArgs.setArg("_scheme", _scheme);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(parmSchemeResult);
                    parmSchemeDelegate(xppPrePostArgs);
                    parmSchemeResult = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchParticipantId.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchParticipantId::parmScheme", 12);
                if (runEventStandardHandlers)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchParticipantId.parmScheme", 1, "ixsalio");
                }
            }
            return parmSchemeResult;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("value")]
        public virtual string parmValue([In, Optional] string _value, [In] [Optional] [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = this.value;
            }
            
            if (TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmValueList.Count > 0)
            {
                Stack<int> stack = this.__pre_post_nextStack("parmValue");
                try
                {
                    stack.Push(0);
                    return TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.nextParmValue(this, _value, useDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.__pre_post_removeStack("parmValue");
                    }
                }
            }
            else
            {
                return this.parmValueBody(_value, useDefault);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public System.String parmValueBody([In] string _value, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            System.Boolean runEventStandardHandlers = default(System.Boolean);
            System.String parmValueResult = default(System.String);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchParticipantId.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchParticipantId::parmValue", 19);
                runEventStandardHandlers = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchParticipantId.parmValue", 1, "ixsalio");
                if (parmValuePrefixDelegate != null || parmValueDelegate != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (parmValuePrefixDelegate != null)
                    {
                        xppPrePostArgs.addArg("_value", _value);
                        parmValuePrefixDelegate(xppPrePostArgs);
                        _value = CastHelper.ObjectToString(xppPrePostArgs.getArg("_value"));
                    }
                }
                
                {
                    this.value = _value;
                    parmValueResult = this.value;
                }
                if (parmValueDelegate != null)
                {
                    xppPrePostArgs.setArg("_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(parmValueResult);
                    parmValueDelegate(xppPrePostArgs);
                    parmValueResult = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchParticipantId.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchParticipantId::parmValue", 19);
                if (runEventStandardHandlers)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchParticipantId.parmValue", 1, "ixsalio");
                }
            }
            return parmValueResult;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCustomerSearchParticipantId), this); }
        }

        [OnDeserializing]
        private void __onDeserializing(StreamingContext context)
        {
            this.__InitFields();
        }

        [DataMemberAttribute(Name = "scheme")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmScheme
        {
            get
            {
                return this.parmScheme();
            }
            set
            {
                this.parmScheme(value, false);
            }
        }

        [DataMemberAttribute(Name = "value")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmValue
        {
            get
            {
                return this.parmValue();
            }
            set
            {
                this.parmValue(value, false);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __pre_post_ctxStacks;

        private Stack<int> __pre_post_nextStack(string method)
        {
            if (this.__pre_post_ctxStacks == null)
            {
                this.__pre_post_ctxStacks = new Dictionary<string, Stack<int>>();
            }
            
            if (this.__pre_post_ctxStacks.TryGetValue(method, out Stack<int> nextStack))
            {
                return nextStack;
            }
            
            nextStack = new Stack<int>();
            this.__pre_post_ctxStacks.Add(method, nextStack);
            
            return nextStack;
        }

        private void __pre_post_removeStack(string method)
        {
            this.__pre_post_ctxStacks.Remove(method);
        }
    
        public class TALDETORCustomerSearchParticipantIdCoCHelper
        {
            public static List<ParmSchemeChainDelegate> parmSchemeList = new List<ParmSchemeChainDelegate>(4);
            public static List<Type> parmSchemeTypeList = new List<Type>(4);
            public static List<ParmValueChainDelegate> parmValueList = new List<ParmValueChainDelegate>(4);
            public static List<Type> parmValueTypeList = new List<Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static string nextParmScheme(TALDETORCustomerSearchParticipantId instance, string arg0, bool useDefault)
            {
                Stack<int> __pre_post_state__ = instance.__pre_post_nextStack("parmScheme");
                if ((__pre_post_state__ != null) && (TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmSchemeList != null) && (__pre_post_state__.Count != 0))
                {
                    int chainIndex = __pre_post_state__.Peek();
                    if (chainIndex < TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmSchemeList.Count)
                    {
                        while (chainIndex < TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmSchemeTypeList.Count)
                        {
                            if (instance.GetType().Equals(TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmSchemeTypeList[chainIndex]) || (instance.GetType().IsSubclassOf(TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmSchemeTypeList[chainIndex])))
                            {
                                break;
                            }
                            
                            ++chainIndex;
                        }
                        
                        if (chainIndex < TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmSchemeList.Count)
                        {
                            TALDETORCustomerSearchParticipantId.ParmSchemeChainDelegate chainMethod = TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmSchemeList[chainIndex];
                            TALDETORCustomerSearchParticipantId chainInstance = instance;
                            string arg0ParamValue = arg0;
                            __pre_post_state__.Pop();
                            __pre_post_state__.Push(chainIndex + 1);
                            
                            return chainMethod(chainInstance, arg0ParamValue);
                        }

                        __pre_post_state__.Pop();
                        __pre_post_state__.Push(chainIndex);
                    }
                }
                
                return instance.parmSchemeBody(arg0, useDefault);
            }
            [System.Diagnostics.DebuggerHidden]
            public static string nextParmValue(TALDETORCustomerSearchParticipantId instance, string arg0, bool useDefault)
            {
                Stack<int> __pre_post_state__ = instance.__pre_post_nextStack("parmValue");
                if ((__pre_post_state__ != null) && (TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmValueList != null) && (__pre_post_state__.Count != 0))
                {
                    int chainIndex = __pre_post_state__.Peek();
                    if (chainIndex < TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmValueList.Count)
                    {
                        while (chainIndex < TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmValueTypeList.Count)
                        {
                            if (instance.GetType().Equals(TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmValueTypeList[chainIndex]) || (instance.GetType().IsSubclassOf(TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmValueTypeList[chainIndex])))
                            {
                                break;
                            }
                            
                            ++chainIndex;
                        }
                        
                        if (chainIndex < TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmValueList.Count)
                        {
                            TALDETORCustomerSearchParticipantId.ParmValueChainDelegate chainMethod = TALDETORCustomerSearchParticipantId.TALDETORCustomerSearchParticipantIdCoCHelper.parmValueList[chainIndex];
                            TALDETORCustomerSearchParticipantId chainInstance = instance;
                            string arg0ParamValue = arg0;
                            __pre_post_state__.Pop();
                            __pre_post_state__.Push(chainIndex + 1);
                            
                            return chainMethod(chainInstance, arg0ParamValue);
                        }

                        __pre_post_state__.Pop();
                        __pre_post_state__.Push(chainIndex);
                    }
                }
                
                return instance.parmValueBody(arg0, useDefault);
            }
        }
        
        public delegate string ParmSchemeChainDelegate(TALDETORCustomerSearchParticipantId _instance, System.String _arg0);
        public delegate string ParmValueChainDelegate(TALDETORCustomerSearchParticipantId _instance, System.String _arg0);
    }
}
