namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Framework.Tracing;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class TALDETORCleanupInboundDocumentsController : SysOperationServiceController
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORCleanupInboundDocumentsControllerId;

        public static XppPrePostDelegate preConstructHandler;
        public static XppPrePostDelegate postConstructHandler;
        public static XppPrePostDelegate preMainHandler;
        public static XppPrePostDelegate postMainHandler;

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCleanupInboundDocumentsController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORCleanupInboundDocumentsController");
            __k_TALDETORCleanupInboundDocumentsControllerId = PredefinedFunctions.ClassName2Id("TALDETORCleanupInboundDocumentsController");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
         {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCleanupInboundDocumentsController), this);
            }
        }

        [DebuggerHidden]
        
        protected TALDETORCleanupInboundDocumentsController()
        {
            if (__shouldCallNew(typeof(TALDETORCleanupInboundDocumentsController)))
            {
                @new();
            }
        }

        public override int handle()
        {
            return __k_TALDETORCleanupInboundDocumentsControllerId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type _type)
        {
            return((_type == typeof(TALDETORCleanupInboundDocumentsController)));
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        
        protected void @new()
        {
            bool wasScopeEntered = false;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCleanupInboundDocumentsController.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsController::new", 6U);
                wasScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORCleanupInboundDocumentsController.new", 1, "examplevendor");

                base.@new("TALDETORCleanupInboundDocumentsService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCleanupInboundDocumentsController.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsController::new", 6U);
            if (wasScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCleanupInboundDocumentsController.new", 1, "examplevendor");
                }
            }
        }

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        
        public static TALDETORCleanupInboundDocumentsController construct(
            [In]
            bool _loadFromSyslastValue,
            [In]
            [DefaultParameterValue(true)]
            bool callBase)
        {

            if (callBase)
            {
                _loadFromSyslastValue = true;
            }

            if (TALDETORCleanupInboundDocumentsControllerCoCHelper.constructList.Count > 0)
            {
                Stack<int> localCallStackTable = TALDETORCleanupInboundDocumentsController.getConstructCallStack();
                if(localCallStackTable == null)
                {
                    TALDETORCleanupInboundDocumentsController.setConstructCallStack(localCallStackTable = new Stack<int>());
                }
                localCallStackTable.Push(0);

                try
                {
                    return TALDETORCleanupInboundDocumentsControllerCoCHelper.CoC_construct(null, _loadFromSyslastValue, callBase);
                }
                finally
                {
                    localCallStackTable.Pop();
                    if ((localCallStackTable.Count <= 0))
                    {
                        TALDETORCleanupInboundDocumentsController.setConstructCallStack(null);
                    }
                }
            }

            return TALDETORCleanupInboundDocumentsController.constructImpl(_loadFromSyslastValue, callBase);
        }

        [DebuggerHidden]
        public static TALDETORCleanupInboundDocumentsController construct()
        {
            bool @_loadFromSyslastValue = default;
            return TALDETORCleanupInboundDocumentsController.construct(@_loadFromSyslastValue, true);
        }

        [DebuggerHidden]
        public static TALDETORCleanupInboundDocumentsController construct(
            [In]
            bool _loadFromSyslastValue)
        {

            return TALDETORCleanupInboundDocumentsController.construct(_loadFromSyslastValue, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public static TALDETORCleanupInboundDocumentsController constructImpl(
            [In]
            bool _loadFromSyslastValue,
            [In]
            [DefaultParameterValue(true)]
            bool callBase)
        {
            XppPrePostArgs args = default;
            bool wasScopeEntered = false;
            TALDETORCleanupInboundDocumentsController returnObject;

            try
            {

            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCleanupInboundDocumentsController.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsController::construct", 16U);
                        wasScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORCleanupInboundDocumentsController.construct", 1, "examplevendor");
            if (TALDETORCleanupInboundDocumentsController.preConstructHandler != null || TALDETORCleanupInboundDocumentsController.postConstructHandler != null)
            {
                args = new XppPrePostArgs(null);
                if (TALDETORCleanupInboundDocumentsController.preConstructHandler != null)
                {
                    args.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    TALDETORCleanupInboundDocumentsController.preConstructHandler(args);
                    _loadFromSyslastValue = CastHelper.ToBoolean(args.getArg("_loadFromSyslastValue"));
                }
            }


                TALDETORCleanupInboundDocumentsController localReturn = null;
                localReturn = new TALDETORCleanupInboundDocumentsController();

                localReturn.parmLoadFromSysLastValue(_loadFromSyslastValue);
                localReturn.parmShowDialog(true);
                localReturn.parmShowProgressForm(true);
                returnObject = localReturn;

                if (TALDETORCleanupInboundDocumentsController.postConstructHandler != null)
                {
                    args.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnObject);
                    TALDETORCleanupInboundDocumentsController.postConstructHandler(args);
                    returnObject = (TALDETORCleanupInboundDocumentsController)args.getReturnValue();
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCleanupInboundDocumentsController.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsController::construct", 16U);
            if (wasScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCleanupInboundDocumentsController.construct", 1, "examplevendor");
                }
            }

            return returnObject;
        }

        

        [DebuggerHidden]
        protected override string defaultCaption()
        {
            if(TALDETORCleanupInboundDocumentsControllerCoCHelper.defaultCaptionList.Count > 0)
            {
                Stack<int> localCallStack = default;

                try
                {
                    localCallStack = getCallStack("defaultCaption");
                    localCallStack.Push(0);
                    return TALDETORCleanupInboundDocumentsControllerCoCHelper.CoC_defaultCaption(this);
                }
                finally
                {
                    localCallStack.Pop();
                    if ((localCallStack.Count <= 0))
                    {
                        removeCallStack("defaultCaption");
                    }
                }
            }

            return defaultCaptionImpl();
        }

        
        protected string defaultCaptionImpl()
        {
            bool wasScopeEntered = false;
            string returnObject;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCleanupInboundDocumentsController.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsController::defaultCaption", 21U);
                wasScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORCleanupInboundDocumentsController.defaultCaption", 1, "examplevendor");

                returnObject = LabelHelper.GetLabel("TALDETOR", "TALDETOR0183");
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCleanupInboundDocumentsController.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsController::defaultCaption", 21U);
            if (wasScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCleanupInboundDocumentsController.defaultCaption", 1, "examplevendor");
                }
            }

            return returnObject;
        }

        [DebuggerHidden]
        public static void main(
            [In]
            Args _args)
        {
            if(TALDETORCleanupInboundDocumentsControllerCoCHelper.mainList.Count > 0)
            {
                Stack<int> localCallStackTable = TALDETORCleanupInboundDocumentsController.getMainCallStack();
                if(localCallStackTable == null)
                {
                    TALDETORCleanupInboundDocumentsController.setMainCallStack(localCallStackTable = new Stack<int>());
                }
                localCallStackTable.Push(0);

                try
                {
                    TALDETORCleanupInboundDocumentsControllerCoCHelper.CoC_main(null, _args);
                }
                finally
                {
                    localCallStackTable.Pop();
                    if ((localCallStackTable.Count <= 0))
                    {
                        TALDETORCleanupInboundDocumentsController.setMainCallStack(null);
                    }
                }
            }
            else
            {
                TALDETORCleanupInboundDocumentsController.mainImpl(_args);
            }
        }

        
        public static void mainImpl(
            [In]
            Args _args)
        {
            bool wasScopeEntered = false;
            XppPrePostArgs args = default;
            try
            {

            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCleanupInboundDocumentsController.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsController::main", 28U);
                        wasScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORCleanupInboundDocumentsController.main", 1, "examplevendor");
            if (
             TALDETORCleanupInboundDocumentsController.preMainHandler != null || TALDETORCleanupInboundDocumentsController.postMainHandler != null)
            {
                args = new XppPrePostArgs(null);
                if (TALDETORCleanupInboundDocumentsController.preMainHandler != null)
                {
                    args.addArg("_args", _args);
                    TALDETORCleanupInboundDocumentsController.preMainHandler(args);
                    _args = (Args)args.getArg("_args");
                }
            }


                var taldeTorCleanupInboundDocumentsController = TALDETORCleanupInboundDocumentsController.construct();
                taldeTorCleanupInboundDocumentsController.startOperation();
                if (TALDETORCleanupInboundDocumentsController.postMainHandler != null)
                {
                    args.setArg("_args", _args);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TALDETORCleanupInboundDocumentsController.postMainHandler(args);
                }

            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORCleanupInboundDocumentsController.xpp", "Dynamics.AX.Application.TALDETORCleanupInboundDocumentsController::main", 28U);
            if (wasScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCleanupInboundDocumentsController.main", 1, "examplevendor");
                }
            }
        }

        public class TALDETORCleanupInboundDocumentsControllerCoCHelper
        {
            [DebuggerHidden]
            public static TALDETORCleanupInboundDocumentsController CoC_construct(
                TALDETORCleanupInboundDocumentsController instance, 
                bool arg0,
                bool callBase = false)
            {
                Stack<int> callStackTable = TALDETORCleanupInboundDocumentsController.getConstructCallStack();
                if (callStackTable != null && constructList != null && callStackTable.Count != 0)
                {
                    int callIndex;
                    if ((callIndex = callStackTable.Peek()) < constructList.Count)
                    {
                        CoC_construct_Delegate next = constructList[callIndex];
                        callStackTable.Pop();
                        callStackTable.Push(callIndex + 1);
                        return next(arg0);
                    }
                }
                
                return TALDETORCleanupInboundDocumentsController.constructImpl(arg0, callBase);
            }

            [DebuggerHidden]
            public static string CoC_defaultCaption(TALDETORCleanupInboundDocumentsController instance)
            {
                Stack<int> localCallStack = instance.getCallStack("defaultCaption");
                if (localCallStack != null && defaultCaptionList != null && localCallStack.Count != 0)
                {
                    int i;
                    if ((i = localCallStack.Peek()) < defaultCaptionList.Count)
                    {
                        while (i < defaultCaptionTypeList.Count)
                        {
                            var flag = instance.GetType().Equals(defaultCaptionTypeList[i])
                                        || instance.GetType().IsSubclassOf(defaultCaptionTypeList[i]);

                            if (flag)
                            {
                                break;
                            }

                            i++;
                        }

                        if (i < defaultCaptionList.Count)
                        {
                            CoC_defaultCaption_Delegate next = defaultCaptionList[i];
                            localCallStack.Pop();
                            localCallStack.Push(i + 1);
                            return next(instance);
                        }

                        localCallStack.Pop();
                        localCallStack.Push(i);
                    }
                }

                return instance.defaultCaptionImpl();
            }

            [DebuggerHidden]
            public static void CoC_main(
                TALDETORCleanupInboundDocumentsController instance, 
                Args arg0)
            {
                Stack<int> callStackTable = TALDETORCleanupInboundDocumentsController.getMainCallStack();
                if (callStackTable != null && mainList != null && callStackTable.Count != 0)
                {
                    int callIndex;
                    if ((callIndex = callStackTable.Peek()) < mainList.Count)
                    {
                        CoC_main_Delegate next = mainList[callIndex];
                        callStackTable.Pop();
                        callStackTable.Push(callIndex + 1);
                        next(arg0);
                        return;
                    }
                }

                TALDETORCleanupInboundDocumentsController.mainImpl(arg0);
            }

            public static List<CoC_construct_Delegate> constructList = new List<CoC_construct_Delegate>(4);

            public static List<CoC_defaultCaption_Delegate> defaultCaptionList = new List<CoC_defaultCaption_Delegate>(4);
            public static List<Type> defaultCaptionTypeList = new List<Type>(4);

            public static List<CoC_main_Delegate> mainList = new List<CoC_main_Delegate>(4);

        }

        public delegate TALDETORCleanupInboundDocumentsController CoC_construct_Delegate(
            bool arg0);

        public delegate string CoC_defaultCaption_Delegate(
            TALDETORCleanupInboundDocumentsController instance);

        public delegate void CoC_main_Delegate(Args arg0);

        private Stack<int> getCallStack(string _functionName)
        {
            if(callStackTable == null)
            {
                callStackTable = new Dictionary<string, Stack<int>>();
            }
            Stack<int> value;
            if (callStackTable.TryGetValue(_functionName, out value))
            {
                return value;
            }

            value = new Stack<int>();
            callStackTable.Add(_functionName, value);
            return value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStackTable;

        private void removeCallStack(string _functionName)
        {
            callStackTable.Remove(_functionName);
        }

        [SpecialName]
        public static Stack<int> getConstructCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORCleanupInboundDocumentsController).TypeHandle.Value.ToInt64(), 1));
        }

        [SpecialName]
        public static void setConstructCallStack(Stack<int> @value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORCleanupInboundDocumentsController).TypeHandle.Value.ToInt64(), 1), @value);
        }

        [SpecialName]
        public static Stack<int> getMainCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORCleanupInboundDocumentsController).TypeHandle.Value.ToInt64(), 2));
        }

        [SpecialName]
        public static void setMainCallStack(Stack<int> @value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORCleanupInboundDocumentsController).TypeHandle.Value.ToInt64(), 2), @value);
        }

    }
}
