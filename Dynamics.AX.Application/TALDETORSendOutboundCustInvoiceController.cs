namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    /// <summary>
    /// A service controller class for the <see cref="TALDETORSendOutboundCustInvoiceService" /> service.<br />
    /// This controller class is invoked with standard parameter values when the <see cref="construct()" /> and <see cref="main" /> methods are used.
    /// </summary>
    public sealed class TALDETORSendOutboundCustInvoiceController : SysOperationServiceController
    {
        /// <summary>
        /// Represents the class id assigned to this controller class by the runtime.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundCustInvoiceControllerId;

        /// <summary>
        /// Represents the <c>construct</c> method class's pre-event handler.
        /// </summary>
        public static XppPrePostDelegate constructPreHandler;

        /// <summary>
        /// Represents the <c>construct</c> method class's post-event handler.
        /// </summary>
        public static XppPrePostDelegate constructPostHandler;

        /// <summary>
        /// Represents the <c>main</c> method class's pre-event handler.
        /// </summary>
        public static XppPrePostDelegate mainPreHandler;

        /// <summary>
        /// Represents the <c>main</c> method class's post-event handler.
        /// </summary>
        public static XppPrePostDelegate mainPostHandler;

        /// <summary>
        /// Holds the chain-of-command call stacks of the instance methods, by method name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> nestedCallStacks;

        /// <summary>
        /// Implements the Ax method <c>TALDETORSendOutboundCustInvoiceController.new()</c>.
        /// </summary>
        [DebuggerHidden]
        protected TALDETORSendOutboundCustInvoiceController()
        {
            if (__shouldCallNew(typeof(TALDETORSendOutboundCustInvoiceController)))
            {
                @new();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORSendOutboundCustInvoiceController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundCustInvoiceController");
                __k_TALDETORSendOutboundCustInvoiceControllerId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundCustInvoiceController");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_TALDETORSendOutboundCustInvoiceControllerId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type t)
        {
            return t == typeof(TALDETORSendOutboundCustInvoiceController);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool therewasapublisherscope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceController::new", 7U);
                therewasapublisherscope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoiceController.new", 1, "ixsalio");
                base.@new("TALDETORSendOutboundCustInvoiceService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceController::new", 7U);
                if (therewasapublisherscope == true)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoiceController.new", 1, "ixsalio");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static TALDETORSendOutboundCustInvoiceController construct([In] bool _loadFromSyslastValue, [In] [DefaultParameterValue(true)] bool _useDefaultValue)
        {
            if (_useDefaultValue)
            {
                _loadFromSyslastValue = true;
            }
            if (TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (getConstructCallStack() == null)
                    {
                        setConstructCallStack(new Stack<int>());
                    }
                    getConstructCallStack().Push(0);
                    return TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.nextConstruct(null, _loadFromSyslastValue, _useDefaultValue);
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
            else
            {
                return constructCore(_loadFromSyslastValue, _useDefaultValue);
            }
        }

        [DebuggerHidden]
        public static TALDETORSendOutboundCustInvoiceController construct()
        {
            bool loadFromSyslastValue = default;

            return construct(loadFromSyslastValue, true);
        }

        [DebuggerHidden]
        public static TALDETORSendOutboundCustInvoiceController construct([In] bool _loadFromSyslastValue)
        {
            return construct(_loadFromSyslastValue, false);
        }

        [OptionalParameterGeneratedMethod]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static TALDETORSendOutboundCustInvoiceController constructCore([In] bool _loadFromSyslastValue, [In][DefaultParameterValue(true)] bool _useDefaultValue)
        {
            XppPrePostArgs xppArgs = default;

            bool therewasapublisherscope = false;
            TALDETORSendOutboundCustInvoiceController result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceController::construct", 17U);
                therewasapublisherscope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoiceController.construct", 1, "ixsalio");
                if (TALDETORSendOutboundCustInvoiceController.constructPreHandler != null || 
                    TALDETORSendOutboundCustInvoiceController.constructPostHandler != null)
                {
                    xppArgs = new XppPrePostArgs(null);
                    if (TALDETORSendOutboundCustInvoiceController.constructPreHandler != null)
                    {
                        xppArgs.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        constructPreHandler(xppArgs);
                        _loadFromSyslastValue = CastHelper.ToBoolean(xppArgs.getArg("_loadFromSyslastValue"));
                    }
                }
                TALDETORSendOutboundCustInvoiceController controller = null;
                controller = new TALDETORSendOutboundCustInvoiceController();
                controller.parmLoadFromSysLastValue(_loadFromSyslastValue);
                controller.parmShowDialog(true);
                controller.parmShowProgressForm(true);
                result = controller;
                if (TALDETORSendOutboundCustInvoiceController.constructPostHandler != null)
                {
                    xppArgs.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    xppArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppArgs.setReturnValue(result);
                    constructPostHandler(xppArgs);
                    result = (TALDETORSendOutboundCustInvoiceController)xppArgs.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceController::construct", 17U);
                if (therewasapublisherscope == true)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoiceController.construct", 1, "ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        protected override string defaultCaption()
        {
            if (TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.defaultCaptionList.Count > 0)
            {
                Stack<int> stack = default;
                try
                {
                    stack = enterNestedCall("defaultCaption");
                    stack.Push(0);
                    return TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.nextDefaultCaption(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        exitNestedCall("defaultCaption");
                    }
                }
            }
            else
            {
                return defaultCaptionCore();
            }
        }

        protected string defaultCaptionCore()
        {
            bool therewasapublisherscope = false;
            string result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceController::defaultCaption", 22U);
                therewasapublisherscope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoiceController.defaultCaption", 1, "ixsalio");
                result = LabelHelper.GetLabel("TALDETOR", "TALDETOR0118");
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceController::defaultCaption", 22U);
                if (therewasapublisherscope == true)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoiceController.defaultCaption", 1, "ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (getMainCallStack() == null)
                    {
                        setMainCallStack(new Stack<int>());
                    }
                    getMainCallStack().Push(0);
                    TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.nextMain(null, _args);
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
                mainCore(_args);
            }
        }

        public static void mainCore([In] Args _args)
        {
            bool therewasapublisherscope = false;
            XppPrePostArgs xppArgs = default;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceController::main", 29U);
                therewasapublisherscope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoiceController.main", 1, "ixsalio");
                if (TALDETORSendOutboundCustInvoiceController.mainPreHandler != null || 
                    TALDETORSendOutboundCustInvoiceController.mainPostHandler != null)
                {
                    xppArgs = new XppPrePostArgs(null);
                    if (TALDETORSendOutboundCustInvoiceController.mainPreHandler != null)
                    {
                        xppArgs.addArg("_args", _args);
                        mainPreHandler(xppArgs);
                        _args = (Args)xppArgs.getArg("_args");
                    }
                }
                TALDETORSendOutboundCustInvoiceController.construct().startOperation();
                if (TALDETORSendOutboundCustInvoiceController.mainPostHandler != null)
                {
                    xppArgs.setArg("_args", _args);
                    xppArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(xppArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceController::main", 29U);
                if (therewasapublisherscope == true)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoiceController.main", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Gets or creates the chain-of-command call stack of the given method.
        /// </summary>
        private System.Collections.Generic.Stack<int> enterNestedCall(string callerName)
        {
            if (nestedCallStacks == null)
            {
                nestedCallStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> loopStack;
            if (nestedCallStacks.TryGetValue(callerName, out loopStack))
            {
                return loopStack;
            }
            loopStack = new System.Collections.Generic.Stack<int>();
            nestedCallStacks.Add(callerName, loopStack);
            return loopStack;
        }

        /// <summary>
        /// Removes the chain-of-command call stack of the given method.
        /// </summary>
        private void exitNestedCall(string callerName)
        {
            nestedCallStacks.Remove(callerName);
        }

        public class TALDETORSendOutboundCustInvoiceControllerCoCHelper
        {
            /// <summary>
            /// Static method chain-of-command helper for method <c>TALDETORSendOutboundCustInvoiceController.construct(boolean)</c>.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static TALDETORSendOutboundCustInvoiceController nextConstruct(TALDETORSendOutboundCustInvoiceController instance, bool _loadFromSyslastValue, bool _useDefaultValue)
            {
                System.Collections.Generic.Stack<int> incrementStack = TALDETORSendOutboundCustInvoiceController.getConstructCallStack();
                if (incrementStack != null && TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.constructList != null)
                {
                    if (incrementStack.Count > 0)
                    {
                        int pass = incrementStack.Peek();
                        if (pass < TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.constructList.Count)
                        {
                            TALDETORSendOutboundCustInvoiceController.ConstructDelegate next = TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.constructList[pass];
                            bool _loadFromSyslastValue_orig = _loadFromSyslastValue;
                            incrementStack.Pop();
                            incrementStack.Push(pass + 1);
                            return next(_loadFromSyslastValue_orig);
                        }
                    }
                }
                return TALDETORSendOutboundCustInvoiceController.constructCore(_loadFromSyslastValue, _useDefaultValue);
            }

            /// <summary>
            /// Instance method chain-of-command helper for method <c>TALDETORSendOutboundCustInvoiceController.defaultCaption()</c>.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static string nextDefaultCaption(TALDETORSendOutboundCustInvoiceController instance)
            {
                System.Collections.Generic.Stack<int> incrementStack = instance.enterNestedCall("defaultCaption");
                if (incrementStack != null && TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.defaultCaptionList != null && 
                    TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.defaultCaptionTypeList != null && 
                    incrementStack.Count > 0)
                {
                    int pass = incrementStack.Peek();
                    if (pass < TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.defaultCaptionList.Count)
                    {
                        while (pass < TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.defaultCaptionTypeList.Count && TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.defaultCaptionTypeList[pass].IsAssignableFrom(instance.GetType()) == false)
                        {
                            pass++;
                        }
                        if (pass < TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.defaultCaptionList.Count)
                        {
                            TALDETORSendOutboundCustInvoiceController.DefaultCaptionDelegate next = TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.defaultCaptionList[pass];
                            TALDETORSendOutboundCustInvoiceController instance_orig = instance;
                            incrementStack.Pop();
                            incrementStack.Push(pass + 1);
                            return next(instance_orig);
                        }
                        incrementStack.Pop();
                        incrementStack.Push(pass);
                    }
                }
                return instance.defaultCaptionCore();
            }

            /// <summary>
            /// Static method chain-of-command helper for method <c>TALDETORSendOutboundCustInvoiceController.main(Args)</c>.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void nextMain(TALDETORSendOutboundCustInvoiceController instance, Args _args)
            {
                System.Collections.Generic.Stack<int> incrementStack = TALDETORSendOutboundCustInvoiceController.getMainCallStack();
                if (incrementStack != null && TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.mainList != null)
                {
                    if (incrementStack.Count > 0)
                    {
                        int pass = incrementStack.Peek();
                        if (pass < TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.mainList.Count)
                        {
                            TALDETORSendOutboundCustInvoiceController.MainDelegate next = TALDETORSendOutboundCustInvoiceController.TALDETORSendOutboundCustInvoiceControllerCoCHelper.mainList[pass];
                            Args _args_orig = _args;
                            incrementStack.Pop();
                            incrementStack.Push(pass + 1);
                            next(_args_orig);
                            return;
                        }
                    }
                }
                TALDETORSendOutboundCustInvoiceController.mainCore(_args);
                return;
            }

            public static System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceController.ConstructDelegate> constructList = new System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceController.ConstructDelegate>(4);
            public static System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceController.DefaultCaptionDelegate> defaultCaptionList = new System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceController.DefaultCaptionDelegate>(4);
            public static System.Collections.Generic.List<System.Type> defaultCaptionTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceController.MainDelegate> mainList = new System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceController.MainDelegate>(4);
        }

        public static Stack<int> getConstructCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundCustInvoiceController).TypeHandle.Value, 1));
        }

        public static void setConstructCallStack(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundCustInvoiceController).TypeHandle.Value, 1), value);
        }

        public static Stack<int> getMainCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundCustInvoiceController).TypeHandle.Value, 2));
        }

        public static void setMainCallStack(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundCustInvoiceController).TypeHandle.Value, 2), value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundCustInvoiceController), this);
            }
        }

        public delegate TALDETORSendOutboundCustInvoiceController ConstructDelegate(bool p0);

        public delegate string DefaultCaptionDelegate(TALDETORSendOutboundCustInvoiceController instance);

        public delegate void MainDelegate(Args _args);
    }
}
