using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public sealed class TALDETORSendOutboundProjInvoicePaymentStatusController : SysOperationServiceController
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundProjInvoicePaymentStatusControllerId;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        public delegate TALDETORSendOutboundProjInvoicePaymentStatusController ConstructDelegate(bool p0);

        public delegate string DefaultCaptionDelegate(TALDETORSendOutboundProjInvoicePaymentStatusController p0);

        public delegate void MainDelegate(Args p0);

        public class TALDETORSendOutboundProjInvoicePaymentStatusControllerCoCHelper
        {
            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);
            public static List<DefaultCaptionDelegate> defaultCaptionList = new List<DefaultCaptionDelegate>(4);
            public static List<System.Type> defaultCaptionTypeList = new List<System.Type>(4);
            public static List<MainDelegate> mainList = new List<MainDelegate>(4);

            [DebuggerHidden]
            public static TALDETORSendOutboundProjInvoicePaymentStatusController nextConstruct(TALDETORSendOutboundProjInvoicePaymentStatusController instance, bool arg0, bool useDefault)
            {
                Stack<int> constructStack = TALDETORSendOutboundProjInvoicePaymentStatusController.getConstructCallStack();
                if (constructStack != null && constructList != null && constructStack.Count != 0 && constructStack.Peek() < constructList.Count)
                {
                    int index;
                    ConstructDelegate next = constructList[index = constructStack.Peek()];
                    bool loadFromSysLastValue = arg0;
                    constructStack.Pop();
                    constructStack.Push(++index);
                    return next(loadFromSysLastValue);
                }
                return TALDETORSendOutboundProjInvoicePaymentStatusController.constructCore(arg0, useDefault);
            }

            [DebuggerHidden]
            public static string nextDefaultCaption(TALDETORSendOutboundProjInvoicePaymentStatusController instance)
            {
                Stack<int> callStack = instance.getCallStack("defaultCaption");
                if (callStack != null && defaultCaptionList != null && callStack.Count != 0 && callStack.Peek() < defaultCaptionList.Count)
                {
                    int index = callStack.Peek();
                    while (index < defaultCaptionTypeList.Count && !(instance.GetType().Equals(defaultCaptionTypeList[index]) || instance.GetType().IsSubclassOf(defaultCaptionTypeList[index])))
                    {
                        index++;
                    }
                    if (index >= defaultCaptionList.Count)
                    {
                        callStack.Pop();
                        callStack.Push(index);
                    }
                    else
                    {
                        DefaultCaptionDelegate next = defaultCaptionList[index];
                        TALDETORSendOutboundProjInvoicePaymentStatusController controller = instance;
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return next(controller);
                    }
                }
                return instance.defaultCaptionCore();
            }

            [DebuggerHidden]
            public static void nextMain(TALDETORSendOutboundProjInvoicePaymentStatusController instance, Args arg0)
            {
                Stack<int> mainStack = TALDETORSendOutboundProjInvoicePaymentStatusController.getMainCallStack();
                if (mainStack != null && mainList != null && mainStack.Count != 0 && mainStack.Peek() < mainList.Count)
                {
                    int index;
                    MainDelegate next = mainList[index = mainStack.Peek()];
                    Args args = arg0;
                    mainStack.Pop();
                    mainStack.Push(index + 1);
                    next(args);
                }
                else
                {
                    TALDETORSendOutboundProjInvoicePaymentStatusController.mainCore(arg0);
                }
            }
        }

        [DebuggerHidden]
        protected TALDETORSendOutboundProjInvoicePaymentStatusController()
        {
            if (__shouldCallNew(typeof(TALDETORSendOutboundProjInvoicePaymentStatusController)))
            {
                @new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendOutboundProjInvoicePaymentStatusController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundProjInvoicePaymentStatusController");
                __k_TALDETORSendOutboundProjInvoicePaymentStatusControllerId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundProjInvoicePaymentStatusController");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_TALDETORSendOutboundProjInvoicePaymentStatusControllerId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type classType)
        {
            return classType == (object) typeof (TALDETORSendOutboundProjInvoicePaymentStatusController);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected new void @new()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusController::new", 6u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusController.new", 1, "ixsalio");
                base.@new("TALDETORSendOutboundProjInvoicePaymentStatusService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusController::new", 6u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusController.new", 1, "ixsalio");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static TALDETORSendOutboundProjInvoicePaymentStatusController construct([In] bool _loadFromSyslastValue, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _loadFromSyslastValue = true;
            }
            if (TALDETORSendOutboundProjInvoicePaymentStatusControllerCoCHelper.constructList.Count <= 0)
            {
                return constructCore(_loadFromSyslastValue, useDefault);
            }
            try
            {
                if (getConstructCallStack() == null)
                {
                    setConstructCallStack(new Stack<int>());
                }
                getConstructCallStack().Push(0);
                return TALDETORSendOutboundProjInvoicePaymentStatusControllerCoCHelper.nextConstruct(null, _loadFromSyslastValue, useDefault);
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

        [DebuggerHidden]
        public static TALDETORSendOutboundProjInvoicePaymentStatusController construct()
        {
            return construct(false, true);
        }

        [DebuggerHidden]
        public static TALDETORSendOutboundProjInvoicePaymentStatusController construct([In] bool _loadFromSyslastValue)
        {
            return construct(_loadFromSyslastValue, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static TALDETORSendOutboundProjInvoicePaymentStatusController constructCore([In] bool _loadFromSyslastValue, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs prePostArgs = default;
            bool inPublisherScope = false;
            TALDETORSendOutboundProjInvoicePaymentStatusController result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusController::construct", 16u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusController.construct", 1, "ixsalio");
                if (constructPreHandler != null || constructPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        prePostArgs.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        constructPreHandler(prePostArgs);
                        _loadFromSyslastValue = CastHelper.ToBoolean(prePostArgs.getArg("_loadFromSyslastValue"));
                    }
                }
                TALDETORSendOutboundProjInvoicePaymentStatusController controller = null;
                controller = new TALDETORSendOutboundProjInvoicePaymentStatusController();
                controller.parmLoadFromSysLastValue(_loadFromSyslastValue);
                controller.parmShowDialog(true);
                controller.parmShowProgressForm(true);
                result = controller;
                if (constructPostHandler != null)
                {
                    prePostArgs.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    constructPostHandler(prePostArgs);
                    result = (TALDETORSendOutboundProjInvoicePaymentStatusController) prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusController::construct", 16u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusController.construct", 1, "ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        protected override string defaultCaption()
        {
            if (TALDETORSendOutboundProjInvoicePaymentStatusControllerCoCHelper.defaultCaptionList.Count <= 0)
            {
                return defaultCaptionCore();
            }
            Stack<int> callStack = default;
            try
            {
                callStack = getCallStack("defaultCaption");
                callStack.Push(0);
                return TALDETORSendOutboundProjInvoicePaymentStatusControllerCoCHelper.nextDefaultCaption(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeCallStack("defaultCaption");
                }
            }
        }

        protected string defaultCaptionCore()
        {
            bool inPublisherScope = false;
            string caption;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusController::defaultCaption", 21u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusController.defaultCaption", 1, "ixsalio");
                caption = LabelHelper.GetLabel("TALDETOR", "TALDETOR0236");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusController::defaultCaption", 21u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusController.defaultCaption", 1, "ixsalio");
                }
            }
            return caption;
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (TALDETORSendOutboundProjInvoicePaymentStatusControllerCoCHelper.mainList.Count <= 0)
            {
                mainCore(_args);
                return;
            }
            try
            {
                if (getMainCallStack() == null)
                {
                    setMainCallStack(new Stack<int>());
                }
                getMainCallStack().Push(0);
                TALDETORSendOutboundProjInvoicePaymentStatusControllerCoCHelper.nextMain(null, _args);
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

        public static void mainCore([In] Args _args)
        {
            bool inPublisherScope = false;
            XppPrePostArgs prePostArgs = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusController::main", 28u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusController.main", 1, "ixsalio");
                if (mainPreHandler != null || mainPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (mainPreHandler != null)
                    {
                        prePostArgs.addArg("_args", _args);
                        mainPreHandler(prePostArgs);
                        _args = (Args) prePostArgs.getArg("_args");
                    }
                }
                TALDETORSendOutboundProjInvoicePaymentStatusController controller = null;
                controller = construct();
                controller.startOperation();
                if (mainPostHandler != null)
                {
                    prePostArgs.setArg("_args", _args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusController::main", 28u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoicePaymentStatusController.main", 1, "ixsalio");
                }
            }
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

        [SpecialName]
        public static Stack<int> getConstructCallStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundProjInvoicePaymentStatusController).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setConstructCallStack(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundProjInvoicePaymentStatusController).TypeHandle.Value, 1), stack);
        }

        [SpecialName]
        public static Stack<int> getMainCallStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundProjInvoicePaymentStatusController).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setMainCallStack(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundProjInvoicePaymentStatusController).TypeHandle.Value, 2), stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (TALDETORSendOutboundProjInvoicePaymentStatusController), this);
            }
        }
    }
}
