namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    public sealed class TALDETORSendManualOutboundProjInvoicePaymentStatusController : SysOperationServiceController
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendManualOutboundProjInvoicePaymentStatusControllerId;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        [DebuggerHidden]
        protected TALDETORSendManualOutboundProjInvoicePaymentStatusController()
        {
            if (__shouldCallNew(typeof(TALDETORSendManualOutboundProjInvoicePaymentStatusController)))
            {
                this.@new();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendManualOutboundProjInvoicePaymentStatusController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendManualOutboundProjInvoicePaymentStatusController");
                __k_TALDETORSendManualOutboundProjInvoicePaymentStatusControllerId = PredefinedFunctions.ClassName2Id("TALDETORSendManualOutboundProjInvoicePaymentStatusController");
            }
            catch (Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_TALDETORSendManualOutboundProjInvoicePaymentStatusControllerId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type type)
        {
            return (type == typeof(TALDETORSendManualOutboundProjInvoicePaymentStatusController));
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool isEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusController::new", 6);
                isEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusController.new", 1, "ixsalio");
                base.@new("TALDETORSendOutboundProjInvoicePaymentStatusService", "processManually", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusController::new", 6);
                if (isEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusController.new", 1, "ixsalio");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        static public TALDETORSendManualOutboundProjInvoicePaymentStatusController construct([In] bool _loadFromSyslastValue, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _loadFromSyslastValue = true;
            }
            if (TALDETORSendManualOutboundProjInvoicePaymentStatusControllerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (ConstructChainStack == null)
                    {
                        ConstructChainStack = new Stack<int>();
                    }
                    ConstructChainStack.Push(0);
                    return TALDETORSendManualOutboundProjInvoicePaymentStatusControllerCoCHelper.constructNext(null, _loadFromSyslastValue, useDefault);
                }
                finally
                {
                    ConstructChainStack.Pop();
                    if (ConstructChainStack.Count <= 0)
                    {
                        ConstructChainStack = null;
                    }
                }
            }
            return constructImpl(_loadFromSyslastValue, useDefault);
        }

        [DebuggerHidden]
        static public TALDETORSendManualOutboundProjInvoicePaymentStatusController construct()
        {
            bool loadFromSysLastValue = false;
            return construct(loadFromSysLastValue, true);
        }

        [DebuggerHidden]
        static public TALDETORSendManualOutboundProjInvoicePaymentStatusController construct([In] bool _loadFromSyslastValue)
        {
            return construct(_loadFromSyslastValue, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        static public TALDETORSendManualOutboundProjInvoicePaymentStatusController constructImpl([In] bool _loadFromSyslastValue, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xpreEventArgs = null;
            bool isEntered = false;
            TALDETORSendManualOutboundProjInvoicePaymentStatusController taldeTorSendManualOutboundProjInvoicePaymentStatusController;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusController::construct", 16);
                isEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusController.construct", 1, "ixsalio");
                if ((constructPreHandler != null) || (constructPostHandler != null))
                {
                    xpreEventArgs = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        xpreEventArgs.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        constructPreHandler(xpreEventArgs);
                        _loadFromSyslastValue = CastHelper.ToBoolean(xpreEventArgs.getArg("_loadFromSyslastValue"));
                    }
                }
                TALDETORSendManualOutboundProjInvoicePaymentStatusController controller = null;
                controller = new TALDETORSendManualOutboundProjInvoicePaymentStatusController();
                controller.parmLoadFromSysLastValue(_loadFromSyslastValue);
                controller.parmShowDialog(true);
                controller.parmShowProgressForm(true);
                taldeTorSendManualOutboundProjInvoicePaymentStatusController = controller;
                if (constructPostHandler != null)
                {
                    xpreEventArgs.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    xpreEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpreEventArgs.setReturnValue(taldeTorSendManualOutboundProjInvoicePaymentStatusController);
                    constructPostHandler(xpreEventArgs);
                    taldeTorSendManualOutboundProjInvoicePaymentStatusController = (TALDETORSendManualOutboundProjInvoicePaymentStatusController)xpreEventArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusController::construct", 16);
                if (isEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusController.construct", 1, "ixsalio");
                }
            }
            return taldeTorSendManualOutboundProjInvoicePaymentStatusController;
        }

        [DebuggerHidden]
        protected override string defaultCaption()
        {
            if (TALDETORSendManualOutboundProjInvoicePaymentStatusControllerCoCHelper.defaultCaptionList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getChainStack("defaultCaption");
                    stack.Push(0);
                    return TALDETORSendManualOutboundProjInvoicePaymentStatusControllerCoCHelper.defaultCaptionNext(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeChainStack("defaultCaption");
                    }
                }
            }
            return defaultCaptionImpl();
        }

        protected string defaultCaptionImpl()
        {
            bool isEntered = false;
            string ret_value;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusController::defaultCaption", 21);
                isEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusController.defaultCaption", 1, "ixsalio");
                ret_value = LabelHelper.GetLabel("TALDETOR", "TALDETOR0236");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusController::defaultCaption", 21);
                if (isEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusController.defaultCaption", 1, "ixsalio");
                }
            }
            return ret_value;
        }

        [DebuggerHidden]
        static public void main([In] Args _args)
        {
            if (TALDETORSendManualOutboundProjInvoicePaymentStatusControllerCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (MainChainStack == null)
                    {
                        MainChainStack = new Stack<int>();
                    }
                    MainChainStack.Push(0);
                    TALDETORSendManualOutboundProjInvoicePaymentStatusControllerCoCHelper.mainNext(null, _args);
                }
                finally
                {
                    MainChainStack.Pop();
                    if (MainChainStack.Count <= 0)
                    {
                        MainChainStack = null;
                    }
                }
            }
            else
            {
                mainImpl(_args);
            }
        }

        static public void mainImpl([In] Args _args)
        {
            bool isEntered = false;
            XppPrePostArgs xpreEventArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusController::main", 42);
                isEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusController.main", 1, "ixsalio");
                if ((mainPreHandler != null) || (mainPostHandler != null))
                {
                    xpreEventArgs = new XppPrePostArgs(null);
                    if (mainPreHandler != null)
                    {
                        xpreEventArgs.addArg("_args", _args);
                        mainPreHandler(xpreEventArgs);
                        _args = (Args)xpreEventArgs.getArg("_args");
                    }
                }
                ProjInvoiceJour projInvoiceJour;
                TALDETORSendManualOutboundProjInvoicePaymentStatusController taldeTorSendManualOutboundProjInvoicePaymentStatusController = null;
                taldeTorSendManualOutboundProjInvoicePaymentStatusController = construct();
                taldeTorSendManualOutboundProjInvoicePaymentStatusController.parmArgs(_args);
                if (!TrueFalseHelper.TrueFalse(_args.record()) || (_args.dataset() != ProjInvoiceJour.__k_ProjInvoiceJourId))
                {
                    throw XppExceptions.Throw((int)Global.error(Error.missingRecord(Global.classId2Name(__k_TALDETORSendManualOutboundProjInvoicePaymentStatusControllerId))));
                }
                Common _Common = _args.record();
                if (_Common.GetType() != typeof(Common))
                {
                    projInvoiceJour = (ProjInvoiceJour)_Common.GetMapTable();
                }
                else
                {
                    projInvoiceJour = new ProjInvoiceJour();
                    projInvoiceJour.SetNullCursor();
                }
                ProjInvoiceJour jour = projInvoiceJour;
                if (jour == null)
                {
                    throw new NullReferenceException();
                }
                if (TALDETORProjInvoiceJourTable_extension.TALDETORPaymentStatusCanBeSent(jour))
                {
                    TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract contract = (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract)taldeTorSendManualOutboundProjInvoicePaymentStatusController.getDataContractObject("_contract");
                    contract.parmInvoiceRecId(_args.record().RecId, false);
                    taldeTorSendManualOutboundProjInvoicePaymentStatusController.startOperation();
                }
                if (mainPostHandler != null)
                {
                    xpreEventArgs.setArg("_args", _args);
                    xpreEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(xpreEventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendManualOutboundProjInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundProjInvoicePaymentStatusController::main", 42);
                if (isEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundProjInvoicePaymentStatusController.main", 1, "ixsalio");
                }
            }
        }

        private Stack<int> getChainStack(string _name)
        {
            if (chainStacks == null)
            {
                chainStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (chainStacks.TryGetValue(_name, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            chainStacks.Add(_name, stack);
            return stack;
        }

        private void removeChainStack(string _name)
        {
            chainStacks.Remove(_name);
        }

        static public Stack<int> ConstructChainStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendManualOutboundProjInvoicePaymentStatusController).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendManualOutboundProjInvoicePaymentStatusController).TypeHandle.Value, 1), value);
            }
        }

        static public Stack<int> MainChainStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendManualOutboundProjInvoicePaymentStatusController).TypeHandle.Value, 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendManualOutboundProjInvoicePaymentStatusController).TypeHandle.Value, 2), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendManualOutboundProjInvoicePaymentStatusController), this);
            }
        }

        public class TALDETORSendManualOutboundProjInvoicePaymentStatusControllerCoCHelper
        {
            static public List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);
            static public List<TALDETORSendManualOutboundProjInvoicePaymentStatusController.DefaultCaptionDelegate> defaultCaptionList = new List<TALDETORSendManualOutboundProjInvoicePaymentStatusController.DefaultCaptionDelegate>(4);
            static public List<Type> defaultCaptionTypeList = new List<Type>(4);
            static public List<TALDETORSendManualOutboundProjInvoicePaymentStatusController.MainDelegate> mainList = new List<TALDETORSendManualOutboundProjInvoicePaymentStatusController.MainDelegate>(4);

            [DebuggerHidden]
            static public TALDETORSendManualOutboundProjInvoicePaymentStatusController constructNext(TALDETORSendManualOutboundProjInvoicePaymentStatusController _instance, bool arg0, bool arg1)
            {
                Stack<int> stack = TALDETORSendManualOutboundProjInvoicePaymentStatusController.ConstructChainStack;
                if (((stack != null) && (constructList != null)) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < constructList.Count)
                    {
                        ConstructDelegate next = constructList[index];
                        bool loadFromSysLastValue = arg0;
                        stack.Pop();
                        stack.Push(index + 1);
                        return next(loadFromSysLastValue);
                    }
                }
                return TALDETORSendManualOutboundProjInvoicePaymentStatusController.constructImpl(arg0, arg1);
            }

            [DebuggerHidden]
            static public string defaultCaptionNext(TALDETORSendManualOutboundProjInvoicePaymentStatusController _instance)
            {
                Stack<int> stack = _instance.getChainStack("defaultCaption");
                if (((stack != null) && (defaultCaptionList != null)) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < defaultCaptionList.Count)
                    {
                        while (index < defaultCaptionTypeList.Count
                            && !((_instance.GetType() == defaultCaptionTypeList[index]) || _instance.GetType().IsSubclassOf(defaultCaptionTypeList[index])))
                        {
                            index++;
                        }
                        if (index < defaultCaptionList.Count)
                        {
                            TALDETORSendManualOutboundProjInvoicePaymentStatusController.DefaultCaptionDelegate next = defaultCaptionList[index];
                            TALDETORSendManualOutboundProjInvoicePaymentStatusController obj = _instance;
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(obj);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return _instance.defaultCaptionImpl();
            }

            [DebuggerHidden]
            static public void mainNext(TALDETORSendManualOutboundProjInvoicePaymentStatusController _instance, Args arg0)
            {
                Stack<int> stack = TALDETORSendManualOutboundProjInvoicePaymentStatusController.MainChainStack;
                if (((stack != null) && (mainList != null)) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < mainList.Count)
                    {
                        TALDETORSendManualOutboundProjInvoicePaymentStatusController.MainDelegate next = mainList[index];
                        Args _args = arg0;
                        stack.Pop();
                        stack.Push(index + 1);
                        next(_args);
                    }
                    else
                    {
                        TALDETORSendManualOutboundProjInvoicePaymentStatusController.mainImpl(arg0);
                    }
                }
                else
                {
                    TALDETORSendManualOutboundProjInvoicePaymentStatusController.mainImpl(arg0);
                }
            }
        }

        public delegate TALDETORSendManualOutboundProjInvoicePaymentStatusController ConstructDelegate(bool p0);

        public delegate string DefaultCaptionDelegate(TALDETORSendManualOutboundProjInvoicePaymentStatusController p0);

        public delegate void MainDelegate(Args p0);
    }
}
