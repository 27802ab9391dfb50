using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.AX;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(default(CompilerElementType))]
    public class TALDETORSendOutboundProjInvoiceController : SysOperationServiceController
    {
        public class TALDETORSendOutboundProjInvoiceControllerCoCHelper
        {
            public static List<TALDETORSendOutboundProjInvoiceControllerConstructDelegate> constructList = new List<TALDETORSendOutboundProjInvoiceControllerConstructDelegate>(4);
            public static List<TALDETORSendOutboundProjInvoiceControllerDefaultCaptionDelegate> defaultCaptionList = new List<TALDETORSendOutboundProjInvoiceControllerDefaultCaptionDelegate>(4);
            public static List<Type> defaultCaptionTypeList = new List<Type>(4);
            public static List<TALDETORSendOutboundProjInvoiceControllerMainDelegate> mainList = new List<TALDETORSendOutboundProjInvoiceControllerMainDelegate>(4);

            [DebuggerHidden]
            static public TALDETORSendOutboundProjInvoiceController construct(TALDETORSendOutboundProjInvoiceController instance, bool arg0, bool hosted)
            {
                Stack<int> chainOfCommandStack = TALDETORSendOutboundProjInvoiceController.getConstructChainOfCommandStack();
                if ((chainOfCommandStack != null) && (constructList != null) && (chainOfCommandStack.Count != 0))
                {
                    int currentHandlerIndex = chainOfCommandStack.Peek();
                    if (currentHandlerIndex < constructList.Count)
                    {
                        TALDETORSendOutboundProjInvoiceControllerConstructDelegate theDelegate = constructList[currentHandlerIndex];
                        bool mparam0 = arg0;
                        chainOfCommandStack.Pop();
                        chainOfCommandStack.Push(currentHandlerIndex + 1);
                        return theDelegate(mparam0);
                    }
                }
                return TALDETORSendOutboundProjInvoiceController.construct_Core(arg0, hosted);
            }

            [DebuggerHidden]
            static public string defaultCaption(TALDETORSendOutboundProjInvoiceController instance)
            {
                Stack<int> chainOfCommandStack = instance.getChainOfCommandStack("defaultCaption");
                if ((chainOfCommandStack != null) && (defaultCaptionList != null) && (chainOfCommandStack.Count != 0))
                {
                    int currentHandlerIndex = chainOfCommandStack.Peek();
                    if (currentHandlerIndex < defaultCaptionList.Count)
                    {
                        while (currentHandlerIndex < defaultCaptionTypeList.Count)
                        {
                            if (instance.GetType().Equals(defaultCaptionTypeList[currentHandlerIndex]) || instance.GetType().IsSubclassOf(defaultCaptionTypeList[currentHandlerIndex]))
                                break;
                            currentHandlerIndex++;
                        }
                        if (currentHandlerIndex < defaultCaptionList.Count)
                        {
                            TALDETORSendOutboundProjInvoiceControllerDefaultCaptionDelegate theDelegate = defaultCaptionList[currentHandlerIndex];
                            TALDETORSendOutboundProjInvoiceController mparam0 = instance;
                            chainOfCommandStack.Pop();
                            chainOfCommandStack.Push(currentHandlerIndex + 1);
                            return theDelegate(mparam0);
                        }
                        else
                        {
                            chainOfCommandStack.Pop();
                            chainOfCommandStack.Push(currentHandlerIndex);
                        }
                    }
                }
                return instance.defaultCaption_Core();
            }

            [DebuggerHidden]
            static public void main(TALDETORSendOutboundProjInvoiceController instance, Args arg0)
            {
                Stack<int> chainOfCommandStack = TALDETORSendOutboundProjInvoiceController.getMainChainOfCommandStack();
                if ((chainOfCommandStack != null) && (mainList != null) && (chainOfCommandStack.Count != 0))
                {
                    int currentHandlerIndex = chainOfCommandStack.Peek();
                    if (currentHandlerIndex < mainList.Count)
                    {
                        TALDETORSendOutboundProjInvoiceControllerMainDelegate theDelegate = mainList[currentHandlerIndex];
                        Args mparam0 = arg0;
                        chainOfCommandStack.Pop();
                        chainOfCommandStack.Push(currentHandlerIndex + 1);
                        theDelegate(mparam0);
                        return;
                    }
                }
                TALDETORSendOutboundProjInvoiceController.main_Core(arg0);
            }
        }

        public delegate TALDETORSendOutboundProjInvoiceController TALDETORSendOutboundProjInvoiceControllerConstructDelegate(bool _loadFromSyslastValue);
        public delegate string TALDETORSendOutboundProjInvoiceControllerDefaultCaptionDelegate(TALDETORSendOutboundProjInvoiceController instance);
        public delegate void TALDETORSendOutboundProjInvoiceControllerMainDelegate(Args _args);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundProjInvoiceControllerId;
        [DebuggerHidden]
        protected TALDETORSendOutboundProjInvoiceController()
        {
            if (__shouldCallNew(typeof(TALDETORSendOutboundProjInvoiceController)))
            {
                @new();
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendOutboundProjInvoiceController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundProjInvoiceController");
                __k_TALDETORSendOutboundProjInvoiceControllerId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundProjInvoiceController");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        public override int handle()
        {
            return __k_TALDETORSendOutboundProjInvoiceControllerId;
        }
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type) => typeof(TALDETORSendOutboundProjInvoiceController) == type;
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected new void @new()
        {
            bool joinedClassExecutionflag = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceController::new", 6U);
                joinedClassExecutionflag = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoiceController.new", 1, "ixsalio");
                base.@new("TALDETORSendOutboundProjInvoiceService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceController::new", 6U);
                if (joinedClassExecutionflag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoiceController.new", 1, "ixsalio");
                }
            }
        }
        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        static public TALDETORSendOutboundProjInvoiceController construct(
            bool _loadFromSyslastValue
            , bool hosted = true
        )
        {
            if (hosted == true)
            {
                _loadFromSyslastValue = true;
            }
            if (TALDETORSendOutboundProjInvoiceController.TALDETORSendOutboundProjInvoiceControllerCoCHelper.constructList.Count > 0)
            {
                Stack<int> chainOfCommandStack = getConstructChainOfCommandStack();
                if (chainOfCommandStack == null)
                {
                    setConstructChainOfCommandStack(new Stack<int>());
                }
                getConstructChainOfCommandStack().Push(0);
                try
                {
                    return TALDETORSendOutboundProjInvoiceController.TALDETORSendOutboundProjInvoiceControllerCoCHelper.construct(null, _loadFromSyslastValue, hosted);
                }
                finally
                {
                    getConstructChainOfCommandStack().Pop();
                    if (getConstructChainOfCommandStack().Count <= 0)
                    {
                        setConstructChainOfCommandStack(null);
                    }
                }
            }
            return construct_Core(_loadFromSyslastValue, hosted);
        }
        [DebuggerHidden]
        static public TALDETORSendOutboundProjInvoiceController construct(
        )
        {
            bool _loadFromSyslastValue = false;
            return construct(_loadFromSyslastValue, true);
        }
        [DebuggerHidden]
        static public TALDETORSendOutboundProjInvoiceController construct(
            bool _loadFromSyslastValue
        )
        {
            return construct(_loadFromSyslastValue, false);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        static public TALDETORSendOutboundProjInvoiceController construct_Core(
            bool _loadFromSyslastValue
            , bool hosted = true
        )
        
        {
            XppPrePostArgs prePostVariables_3 = default;
            bool joinedClassExecutionflag = false;
            TALDETORSendOutboundProjInvoiceController _result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceController::construct", 16U);
                joinedClassExecutionflag = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoiceController.construct", 1, "ixsalio");
                if (TALDETORSendOutboundProjInvoiceController.preConstruct != null || TALDETORSendOutboundProjInvoiceController.postConstruct != null)
                {
                    prePostVariables_3 = new XppPrePostArgs(null);
                    if (TALDETORSendOutboundProjInvoiceController.preConstruct != null)
                    {
                        prePostVariables_3.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        TALDETORSendOutboundProjInvoiceController.preConstruct(prePostVariables_3);
                        _loadFromSyslastValue = CastHelper.ToBoolean(prePostVariables_3.getArg("_loadFromSyslastValue"));
                    }
                }
                TALDETORSendOutboundProjInvoiceController _returnValue = null;
                _returnValue = new TALDETORSendOutboundProjInvoiceController();
                _returnValue.parmLoadFromSysLastValue(_loadFromSyslastValue);
                _returnValue.parmShowDialog(true);
                _returnValue.parmShowProgressForm(true);
                _result = _returnValue;
                if (TALDETORSendOutboundProjInvoiceController.postConstruct != null)
                {
                    prePostVariables_3.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    prePostVariables_3.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostVariables_3.setReturnValue(_result);
                    TALDETORSendOutboundProjInvoiceController.postConstruct(prePostVariables_3);
                    _result = (TALDETORSendOutboundProjInvoiceController)prePostVariables_3.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceController::construct", 16U);
                if (joinedClassExecutionflag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoiceController.construct", 1, "ixsalio");
                }
            }
            return _result;
        }
        [DebuggerHidden]
        protected override string defaultCaption()
        {
            if (TALDETORSendOutboundProjInvoiceController.TALDETORSendOutboundProjInvoiceControllerCoCHelper.defaultCaptionList.Count > 0)
            {
                Stack<int> chainOfCommandStack = default;
                try
                {
                    chainOfCommandStack = getChainOfCommandStack("defaultCaption");
                    chainOfCommandStack.Push(0);
                    return TALDETORSendOutboundProjInvoiceController.TALDETORSendOutboundProjInvoiceControllerCoCHelper.defaultCaption(this);
                }
                finally
                {
                    chainOfCommandStack.Pop();
                    if (chainOfCommandStack.Count <= 0)
                    {
                        removeChainOfCommandStack("defaultCaption");
                    }
                }
            }
            return defaultCaption_Core();
        }
        protected string defaultCaption_Core()
            
        {
            bool joinedClassExecutionflag = false;
            string _result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceController::defaultCaption", 21U);
                joinedClassExecutionflag = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoiceController.defaultCaption", 1, "ixsalio");
                _result = LabelHelper.GetLabel("TALDETOR", "TALDETOR0119");
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceController::defaultCaption", 21U);
                if (joinedClassExecutionflag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoiceController.defaultCaption", 1, "ixsalio");
                }
            }
            return _result;
        }
        [DebuggerHidden]
        static public void main(
            Args _args
        )
        {
            if (TALDETORSendOutboundProjInvoiceController.TALDETORSendOutboundProjInvoiceControllerCoCHelper.mainList.Count > 0)
            {
                Stack<int> chainOfCommandStack = getMainChainOfCommandStack();
                if (chainOfCommandStack == null)
                {
                    setMainChainOfCommandStack(new Stack<int>());
                }
                getMainChainOfCommandStack().Push(0);
                try
                {
                    TALDETORSendOutboundProjInvoiceController.TALDETORSendOutboundProjInvoiceControllerCoCHelper.main(null, _args);
                }
                finally
                {
                    getMainChainOfCommandStack().Pop();
                    if (getMainChainOfCommandStack().Count <= 0)
                    {
                        setMainChainOfCommandStack(null);
                    }
                }
                return;
            }
            main_Core(_args);
        }
        static public void main_Core(
            Args _args
        )
            
        {
            XppPrePostArgs prePostVariables_6 = default;
            bool joinedClassExecutionflag = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceController::main", 28U);
                joinedClassExecutionflag = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoiceController.main", 1, "ixsalio");
                if (TALDETORSendOutboundProjInvoiceController.preMain != null || TALDETORSendOutboundProjInvoiceController.postMain != null)
                {
                    prePostVariables_6 = new XppPrePostArgs(null);
                    if (TALDETORSendOutboundProjInvoiceController.preMain != null)
                    {
                        prePostVariables_6.addArg("_args", _args);
                        TALDETORSendOutboundProjInvoiceController.preMain(prePostVariables_6);
                        _args = (Args)prePostVariables_6.getArg("_args");
                    }
                }
                TALDETORSendOutboundProjInvoiceController _returnValue = null;
                _returnValue = TALDETORSendOutboundProjInvoiceController.construct();
                _returnValue.startOperation();
                if (TALDETORSendOutboundProjInvoiceController.postMain != null)
                {
                    prePostVariables_6.setArg("_args", _args);
                    prePostVariables_6.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TALDETORSendOutboundProjInvoiceController.postMain(prePostVariables_6);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoiceController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceController::main", 28U);
                if (joinedClassExecutionflag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoiceController.main", 1, "ixsalio");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainOfCommandStacks = null;
        private Stack<int> getChainOfCommandStack(string methodName)
        {
            Stack<int> _stack;
            if (chainOfCommandStacks == null)
            {
                chainOfCommandStacks = new Dictionary<string, Stack<int>>();
            }
            if (chainOfCommandStacks.TryGetValue(methodName, out _stack))
            {
                return _stack;
            }
            _stack = new Stack<int>();
            chainOfCommandStacks.Add(methodName, _stack);
            return _stack;
            }
        private void removeChainOfCommandStack(string methodName)
        {
            chainOfCommandStacks.Remove(methodName);
        }

        [SpecialName]
        public static Stack<int> getConstructChainOfCommandStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundProjInvoiceController).TypeHandle.Value.ToInt64(), 1));
        }

        [SpecialName]
        public static void setConstructChainOfCommandStack(Stack<int> chainOfCommandStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundProjInvoiceController).TypeHandle.Value.ToInt64(), 1), chainOfCommandStack);
        }

        [SpecialName]
        public static Stack<int> getMainChainOfCommandStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundProjInvoiceController).TypeHandle.Value.ToInt64(), 2));
        }

        [SpecialName]
        public static void setMainChainOfCommandStack(Stack<int> chainOfCommandStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundProjInvoiceController).TypeHandle.Value.ToInt64(), 2), chainOfCommandStack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundProjInvoiceController), this);
            }
        }
        public static XppPrePostDelegate preConstruct;
        public static XppPrePostDelegate postConstruct;
        public static XppPrePostDelegate preMain;
        public static XppPrePostDelegate postMain;
    }
}
