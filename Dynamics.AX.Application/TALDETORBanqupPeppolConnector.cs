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
    [DataContract]
    [Attributes.DataContract]
    public partial class TALDETORBanqupPeppolConnector : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORBanqupPeppolConnectorId;
        private TALDETORBanqupPeppolConnectorStatus peppol;
        public static XppPrePostDelegate parmPeppolPreHandler;
        public static XppPrePostDelegate parmPeppolPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        public delegate TALDETORBanqupPeppolConnectorStatus ParmPeppolDelegate(TALDETORBanqupPeppolConnector p0, TALDETORBanqupPeppolConnectorStatus p1);

        public class TALDETORBanqupPeppolConnectorCoCHelper
        {
            public static List<ParmPeppolDelegate> parmPeppolList = new List<ParmPeppolDelegate>(4);
            public static List<System.Type> parmPeppolTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static TALDETORBanqupPeppolConnectorStatus nextParmPeppol(TALDETORBanqupPeppolConnector instance, TALDETORBanqupPeppolConnectorStatus arg0, bool useDefault)
            {
                Stack<int> callStack = instance.getCallStack("parmPeppol");
                if (callStack != null && parmPeppolList != null && callStack.Count != 0 && callStack.Peek() < parmPeppolList.Count)
                {
                    int index = callStack.Peek();
                    while (index < parmPeppolTypeList.Count && !(instance.GetType().Equals(parmPeppolTypeList[index]) || instance.GetType().IsSubclassOf(parmPeppolTypeList[index])))
                    {
                        index++;
                    }
                    if (index >= parmPeppolList.Count)
                    {
                        callStack.Pop();
                        callStack.Push(index);
                    }
                    else
                    {
                        ParmPeppolDelegate next = parmPeppolList[index];
                        TALDETORBanqupPeppolConnector connector = instance;
                        TALDETORBanqupPeppolConnectorStatus status = arg0;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return next(connector, status);
                    }
                }
                return instance.parmPeppolCore(arg0, useDefault);
            }
        }

        [DebuggerHidden]
        public TALDETORBanqupPeppolConnector()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORBanqupPeppolConnector()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORBanqupPeppolConnector");
                __k_TALDETORBanqupPeppolConnectorId = PredefinedFunctions.ClassName2Id("TALDETORBanqupPeppolConnector");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_TALDETORBanqupPeppolConnectorId;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [Attributes.DataMember("peppol")]
        public virtual TALDETORBanqupPeppolConnectorStatus parmPeppol([System.Runtime.InteropServices.Optional] [In] TALDETORBanqupPeppolConnectorStatus _peppol, [System.Runtime.InteropServices.Optional] [In] [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _peppol = peppol;
            }
            if (TALDETORBanqupPeppolConnectorCoCHelper.parmPeppolList.Count <= 0)
            {
                return parmPeppolCore(_peppol, useDefault);
            }
            Stack<int> callStack = default;
            try
            {
                callStack = getCallStack("parmPeppol");
                callStack.Push(0);
                return TALDETORBanqupPeppolConnectorCoCHelper.nextParmPeppol(this, _peppol, useDefault);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeCallStack("parmPeppol");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public TALDETORBanqupPeppolConnectorStatus parmPeppolCore([In] TALDETORBanqupPeppolConnectorStatus _peppol, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs prePostArgs = default;
            bool inPublisherScope = false;
            TALDETORBanqupPeppolConnectorStatus result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupPeppolConnector.xpp", "Dynamics.AX.Application.TALDETORBanqupPeppolConnector::parmPeppol", 11u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORBanqupPeppolConnector.parmPeppol", 1, "ixsalio");
                if (parmPeppolPreHandler != null || parmPeppolPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (parmPeppolPreHandler != null)
                    {
                        prePostArgs.addArg("_peppol", _peppol);
                        parmPeppolPreHandler(prePostArgs);
                        _peppol = (TALDETORBanqupPeppolConnectorStatus) prePostArgs.getArg("_peppol");
                    }
                }
                peppol = _peppol;
                result = peppol;
                if (parmPeppolPostHandler != null)
                {
                    prePostArgs.setArg("_peppol", _peppol);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    parmPeppolPostHandler(prePostArgs);
                    result = (TALDETORBanqupPeppolConnectorStatus) prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORBanqupPeppolConnector.xpp", "Dynamics.AX.Application.TALDETORBanqupPeppolConnector::parmPeppol", 11u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORBanqupPeppolConnector.parmPeppol", 1, "ixsalio");
                }
            }
            return result;
        }

        private Stack<int> getCallStack(string methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (callStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            callStacks.Add(methodName, stack);
            return stack;
        }

        private void removeCallStack(string methodName)
        {
            callStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (TALDETORBanqupPeppolConnector), this);
            }
        }

        [OnDeserializing]
        private void onDeserializing(StreamingContext context)
        {
            __InitFields();
        }

        [DataMember(Name = "peppol")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual TALDETORBanqupPeppolConnectorStatus __k_parmPeppol
        {
            get
            {
                return parmPeppol();
            }
            set
            {
                parmPeppol(value, false);
            }
        }
    }
}
