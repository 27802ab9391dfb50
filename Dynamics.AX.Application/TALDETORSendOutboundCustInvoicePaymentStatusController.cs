using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public sealed class TALDETORSendOutboundCustInvoicePaymentStatusController : SysOperationServiceController
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundCustInvoicePaymentStatusControllerId;

        public static XppPrePostDelegate preConstructHandler;

        public static XppPrePostDelegate postConstructHandler;

        public static XppPrePostDelegate preMainHandler;

        public static XppPrePostDelegate postMainHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        protected TALDETORSendOutboundCustInvoicePaymentStatusController() :
                base()
        {
            if (__shouldCallNew(typeof(TALDETORSendOutboundCustInvoicePaymentStatusController)))
            {
                @new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendOutboundCustInvoicePaymentStatusController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundCustInvoicePaymentStatusController");
                __k_TALDETORSendOutboundCustInvoicePaymentStatusControllerId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundCustInvoicePaymentStatusController");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_TALDETORSendOutboundCustInvoicePaymentStatusControllerId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type _currentType)
        {
            return _currentType == typeof(TALDETORSendOutboundCustInvoicePaymentStatusController);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool __fromDerived = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusController::new", 6u);
                __fromDerived = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusController.new", 1, "ixsalio");
                base.@new("TALDETORSendOutboundCustInvoicePaymentStatusService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusController::new", 6u);
                if (__fromDerived)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusController.new", 1, "ixsalio");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static TALDETORSendOutboundCustInvoicePaymentStatusController construct([In] bool _loadFromSyslastValue, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _loadFromSyslastValue = true;
            }
            if (TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (getConstructCallStack() == null)
                    {
                        setConstructCallStack(new Stack<int>());
                    }
                    getConstructCallStack().Push(0);
                    return TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.nextConstruct(null, _loadFromSyslastValue, useDefault);
                }
                finally
                {
                    getConstructCallStack().Pop();
                    if (getConstructCallStack().Count <= 0)
                    {
                        setConstructCallStack(null);
                    }
                }
            }
            return TALDETORSendOutboundCustInvoicePaymentStatusController.constructCore(_loadFromSyslastValue, useDefault);
        }

        [DebuggerHidden]
        public static TALDETORSendOutboundCustInvoicePaymentStatusController construct()
        {
            bool _loadFromSyslastValue = default;
            return TALDETORSendOutboundCustInvoicePaymentStatusController.construct(_loadFromSyslastValue, true);
        }

        [DebuggerHidden]
        public static TALDETORSendOutboundCustInvoicePaymentStatusController construct([In] bool _loadFromSyslastValue)
        {
            return TALDETORSendOutboundCustInvoicePaymentStatusController.construct(_loadFromSyslastValue, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static TALDETORSendOutboundCustInvoicePaymentStatusController constructCore([In] bool _loadFromSyslastValue, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs args = default;
            bool __fromDerived = false;
            TALDETORSendOutboundCustInvoicePaymentStatusController result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusController::construct", 16u);
                __fromDerived = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusController.construct", 1, "ixsalio");
                if (preConstructHandler != null || postConstructHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preConstructHandler != null)
                    {
                        args.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        preConstructHandler(args);
                        _loadFromSyslastValue = CastHelper.ToBoolean(args.getArg("_loadFromSyslastValue"));
                    }
                }
                TALDETORSendOutboundCustInvoicePaymentStatusController __TALDETORSendOutboundCustInvoicePaymentStatusControllerInstance = null;
                __TALDETORSendOutboundCustInvoicePaymentStatusControllerInstance = new TALDETORSendOutboundCustInvoicePaymentStatusController();
                __TALDETORSendOutboundCustInvoicePaymentStatusControllerInstance.parmLoadFromSysLastValue(_loadFromSyslastValue);
                __TALDETORSendOutboundCustInvoicePaymentStatusControllerInstance.parmShowDialog(true);
                __TALDETORSendOutboundCustInvoicePaymentStatusControllerInstance.parmShowProgressForm(true);
                result = __TALDETORSendOutboundCustInvoicePaymentStatusControllerInstance;
                if (postConstructHandler != null)
                {
                    args.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postConstructHandler(args);
                    result = (TALDETORSendOutboundCustInvoicePaymentStatusController)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusController::construct", 16u);
                if (__fromDerived)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusController.construct", 1, "ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        protected override string defaultCaption()
        {
            if (TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.defaultCaptionList.Count > 0)
            {
                Stack<int> currentIndex = default;
                try
                {
                    currentIndex = getCallStack("defaultCaption");
                    currentIndex.Push(0);
                    return TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.nextDefaultCaption(this);
                }
                finally
                {
                    currentIndex.Pop();
                    if (currentIndex.Count <= 0)
                    {
                        RemoveCallStackFromThreadStaticVariables("defaultCaption");
                    }
                }
            }
            return defaultCaptionCore();
        }

        protected string defaultCaptionCore()
        {
            bool __fromDerived = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusController::defaultCaption", 21u);
                __fromDerived = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusController.defaultCaption", 1, "ixsalio");
                result = LabelHelper.GetLabel("TALDETOR", "TALDETOR0233");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusController::defaultCaption", 21u);
                if (__fromDerived)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusController.defaultCaption", 1, "ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (getMainCallStack() == null)
                    {
                        setMainCallStack(new Stack<int>());
                    }
                    getMainCallStack().Push(0);
                    TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.nextMain(null, _args);
                }
                finally
                {
                    getMainCallStack().Pop();
                    if (getMainCallStack().Count <= 0)
                    {
                        setMainCallStack(null);
                    }
                }
            }
            else
            {
                TALDETORSendOutboundCustInvoicePaymentStatusController.mainCore(_args);
            }
        }

        public static void mainCore([In] Args _args)
        {
            bool __fromDerived = false;
            XppPrePostArgs args = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusController::main", 28u);
                __fromDerived = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusController.main", 1, "ixsalio");
                if (preMainHandler != null || postMainHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preMainHandler != null)
                    {
                        args.addArg("_args", _args);
                        preMainHandler(args);
                        _args = (Args)args.getArg("_args");
                    }
                }
                TALDETORSendOutboundCustInvoicePaymentStatusController controller = null;
                controller = construct();
                controller.startOperation();
                if (postMainHandler != null)
                {
                    args.setArg("_args", _args);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postMainHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusController::main", 28u);
                if (__fromDerived)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusController.main", 1, "ixsalio");
                }
            }
        }

        private Stack<int> getCallStack(string methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            if (callStacks.TryGetValue(methodName, out var value))
            {
                return value;
            }
            value = new Stack<int>();
            callStacks.Add(methodName, value);
            return value;
        }

        private void RemoveCallStackFromThreadStaticVariables(string methodName)
        {
            callStacks.Remove(methodName);
        }

        public static Stack<int> getConstructCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundCustInvoicePaymentStatusController).TypeHandle.Value, 1));
        }

        public static void setConstructCallStack(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundCustInvoicePaymentStatusController).TypeHandle.Value, 1), value);
        }

        public static Stack<int> getMainCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundCustInvoicePaymentStatusController).TypeHandle.Value, 2));
        }

        public static void setMainCallStack(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundCustInvoicePaymentStatusController).TypeHandle.Value, 2), value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundCustInvoicePaymentStatusController), this);
            }
        }

        public class TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper
        {
            public static List<TALDETORSendOutboundCustInvoicePaymentStatusController.ConstructDelegate> constructList = new List<TALDETORSendOutboundCustInvoicePaymentStatusController.ConstructDelegate>(4);

            public static List<TALDETORSendOutboundCustInvoicePaymentStatusController.DefaultCaptionDelegate> defaultCaptionList = new List<TALDETORSendOutboundCustInvoicePaymentStatusController.DefaultCaptionDelegate>(4);

            public static List<Type> defaultCaptionTypeList = new List<Type>(4);

            public static List<TALDETORSendOutboundCustInvoicePaymentStatusController.MainDelegate> mainList = new List<TALDETORSendOutboundCustInvoicePaymentStatusController.MainDelegate>(4);

            [DebuggerHidden]
            public static TALDETORSendOutboundCustInvoicePaymentStatusController nextConstruct(TALDETORSendOutboundCustInvoicePaymentStatusController instance, bool _loadFromSyslastValue, bool useDefault)
            {
                Stack<int> currentIndex = TALDETORSendOutboundCustInvoicePaymentStatusController.getConstructCallStack();
                if (currentIndex != null && constructList != null && currentIndex.Count > 0)
                {
                    int index;
                    if ((index = currentIndex.Peek()) < constructList.Count)
                    {
                        TALDETORSendOutboundCustInvoicePaymentStatusController.ConstructDelegate p0 = constructList[index];
                        currentIndex.Pop();
                        currentIndex.Push(index + 1);
                        return p0(_loadFromSyslastValue);
                    }
                }
                return TALDETORSendOutboundCustInvoicePaymentStatusController.constructCore(_loadFromSyslastValue, useDefault);
            }

            [DebuggerHidden]
            public static string nextDefaultCaption(TALDETORSendOutboundCustInvoicePaymentStatusController instance)
            {
                Stack<int> currentIndex = instance.getCallStack("defaultCaption");
                if (currentIndex != null && TALDETORSendOutboundCustInvoicePaymentStatusController.TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.defaultCaptionList != null && currentIndex.Count > 0)
                {
                    int index;
                    if ((index = currentIndex.Peek()) < TALDETORSendOutboundCustInvoicePaymentStatusController.TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.defaultCaptionList.Count)
                    {
                        while (index < TALDETORSendOutboundCustInvoicePaymentStatusController.TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.defaultCaptionTypeList.Count && !instance.GetType().Equals(TALDETORSendOutboundCustInvoicePaymentStatusController.TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.defaultCaptionTypeList[index]) && !instance.GetType().IsSubclassOf(TALDETORSendOutboundCustInvoicePaymentStatusController.TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.defaultCaptionTypeList[index]))
                        {
                            index++;
                        }
                        if (index >= TALDETORSendOutboundCustInvoicePaymentStatusController.TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.defaultCaptionList.Count)
                        {
                            currentIndex.Pop();
                            currentIndex.Push(index);
                        }
                        else
                        {
                            TALDETORSendOutboundCustInvoicePaymentStatusController.DefaultCaptionDelegate p0 = TALDETORSendOutboundCustInvoicePaymentStatusController.TALDETORSendOutboundCustInvoicePaymentStatusControllerCoCHelper.defaultCaptionList[index];
                            TALDETORSendOutboundCustInvoicePaymentStatusController instance2 = instance;
                            currentIndex.Pop();
                            currentIndex.Push(index + 1);
                            return p0(instance2);
                        }
                    }
                }
                return instance.defaultCaptionCore();
            }

            [DebuggerHidden]
            public static void nextMain(TALDETORSendOutboundCustInvoicePaymentStatusController instance, Args _args)
            {
                Stack<int> currentIndex = TALDETORSendOutboundCustInvoicePaymentStatusController.getMainCallStack();
                if (currentIndex != null && mainList != null && currentIndex.Count > 0)
                {
                    int index;
                    if ((index = currentIndex.Peek()) < mainList.Count)
                    {
                        TALDETORSendOutboundCustInvoicePaymentStatusController.MainDelegate p0 = mainList[index];
                        Args p1 = _args;
                        currentIndex.Pop();
                        currentIndex.Push(index + 1);
                        p0(p1);
                        return;
                    }
                }
                TALDETORSendOutboundCustInvoicePaymentStatusController.mainCore(_args);
            }
        }

        public delegate TALDETORSendOutboundCustInvoicePaymentStatusController ConstructDelegate(bool p0);

        public delegate string DefaultCaptionDelegate(TALDETORSendOutboundCustInvoicePaymentStatusController instance);

        public delegate void MainDelegate(Args p0);
    }
}
