namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerType(CompilerElementType.Class)]
    public class TALDETORCustomerSearchController : SysOperationServiceController
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORCustomerSearchControllerId;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        [DebuggerHidden]
        protected TALDETORCustomerSearchController()
        {
            if (this.__shouldCallNew(typeof(TALDETORCustomerSearchController)))
            {
                this.@new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORCustomerSearchController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORCustomerSearchController");
                __k_TALDETORCustomerSearchControllerId = PredefinedFunctions.ClassName2Id("TALDETORCustomerSearchController");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_TALDETORCustomerSearchControllerId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type _thisType)
        {
            return _thisType == typeof(TALDETORCustomerSearchController);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool runPublisherSecurityScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchController.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchController::new", 8u);
                runPublisherSecurityScope = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchController.new", 1, "delaware");
                base.@new("TALDETORCustomerSearchService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchController.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchController::new", 8u);
                if (runPublisherSecurityScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchController.new", 1, "delaware");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public static TALDETORCustomerSearchController construct([In] bool _loadFromSyslastValue, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _loadFromSyslastValue = false;
            }
            if (TALDETORCustomerSearchController.TALDETORCustomerSearchControllerCoCHelper.constructList.Count <= 0)
            {
                return constructBase(_loadFromSyslastValue, useDefault);
            }
            try
            {
                if (getConstructChainStack() == null)
                {
                    setConstructChainStack(new Stack<int>());
                }
                getConstructChainStack().Push(0);
                return TALDETORCustomerSearchController.TALDETORCustomerSearchControllerCoCHelper.nextConstruct(null, _loadFromSyslastValue, useDefault);
            }
            finally
            {
                getConstructChainStack().Pop();
                if (getConstructChainStack().Count <= 0)
                {
                    setConstructChainStack(null);
                }
            }
        }

        [DebuggerHidden]
        public static TALDETORCustomerSearchController construct()
        {
            return construct(false, true);
        }

        [DebuggerHidden]
        public static TALDETORCustomerSearchController construct([In] bool _loadFromSyslastValue)
        {
            return construct(_loadFromSyslastValue, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public static TALDETORCustomerSearchController constructBase([In] bool _loadFromSyslastValue, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs arg = null;
            bool runPublisherSecurityScope = false;
            TALDETORCustomerSearchController result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchController.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchController::construct", 18u);
                runPublisherSecurityScope = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchController.construct", 1, "delaware");
                if ((constructPreHandler != null) || (constructPostHandler != null))
                {
                    arg = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        arg.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        constructPreHandler(arg);
                        _loadFromSyslastValue = CastHelper.ToBoolean(arg.getArg("_loadFromSyslastValue"));
                    }
                }
                TALDETORCustomerSearchController _this = null;
                _this = new TALDETORCustomerSearchController();
                _this.parmLoadFromSysLastValue(_loadFromSyslastValue);
                _this.parmShowDialog(true);
                _this.parmShowProgressForm(true);
                TALDETORCustomerSearchController controller = _this;
                if (constructPostHandler != null)
                {
                    arg.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    arg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    arg.setReturnValue(controller);
                    constructPostHandler(arg);
                    controller = (TALDETORCustomerSearchController)arg.getReturnValue();
                }
                result = controller;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchController.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchController::construct", 18u);
                if (runPublisherSecurityScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchController.construct", 1, "delaware");
                }
            }
            return result;
        }

        [DebuggerHidden]
        protected override string defaultCaption()
        {
            if (TALDETORCustomerSearchController.TALDETORCustomerSearchControllerCoCHelper.defaultCaptionList.Count <= 0)
            {
                return defaultCaptionBase();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getChainStack("defaultCaption");
                stack.Push(0);
                return TALDETORCustomerSearchController.TALDETORCustomerSearchControllerCoCHelper.nextDefaultCaption(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeChainStack("defaultCaption");
                }
            }
        }

        protected string defaultCaptionBase()
        {
            bool runPublisherSecurityScope = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchController.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchController::defaultCaption", 23u);
                runPublisherSecurityScope = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchController.defaultCaption", 1, "delaware");
                result = LabelHelper.GetLabel("TALDETOR", "TALDETOR0139");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchController.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchController::defaultCaption", 23u);
                if (runPublisherSecurityScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchController.defaultCaption", 1, "delaware");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (TALDETORCustomerSearchController.TALDETORCustomerSearchControllerCoCHelper.mainList.Count <= 0)
            {
                mainBase(_args);
            }
            else
            {
                try
                {
                    if (getMainChainStack() == null)
                    {
                        setMainChainStack(new Stack<int>());
                    }
                    getMainChainStack().Push(0);
                    TALDETORCustomerSearchController.TALDETORCustomerSearchControllerCoCHelper.nextMain(null, _args);
                }
                finally
                {
                    getMainChainStack().Pop();
                    if (getMainChainStack().Count <= 0)
                    {
                        setMainChainStack(null);
                    }
                }
            }
        }

        public static void mainBase([In] Args _args)
        {
            bool runPublisherSecurityScope = false;
            XppPrePostArgs arg = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchController.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchController::main", 52u);
                runPublisherSecurityScope = ManagedSessionState.EnterPublisherScope("class:TALDETORCustomerSearchController.main", 1, "delaware");
                if ((mainPreHandler != null) || (mainPostHandler != null))
                {
                    arg = new XppPrePostArgs(null);
                    if (mainPreHandler != null)
                    {
                        arg.addArg("_args", _args);
                        mainPreHandler(arg);
                        _args = (Args)arg.getArg("_args");
                    }
                }
                TALDETORCustomerSearchController searchController = null;
                TALDETORCustomerSearchDataContract _contract = null;
                CustTable _CustTable = new CustTable();
                Query _q = null;
                searchController = construct();
                if ((_args.dataset() == CustTable.__k_CustTableId) && TrueFalseHelper.TrueFalse(_args.@record()))
                {
                    Common common = _args.@record();
                    CustTable _rec;
                    if (common.GetType() != typeof(Common))
                    {
                        _rec = (CustTable)common.GetMapTable();
                    }
                    else
                    {
                        _rec = new CustTable();
                        _rec.SetNullCursor();
                    }
                    _CustTable = _rec;
                    _contract = (TALDETORCustomerSearchDataContract)searchController.getDataContractObject("_contract");
                    if (TrueFalseHelper.TrueFalse(_contract))
                    {
                        _q = _contract.getQuery();
                        QueryBuildDataSource builderDataSource = _q.dataSourceTable(CustTable.__k_CustTableId);
                        QueryBuildRange queryBuildRange = builderDataSource.findRange(CustTable.__k_AccountNum_ID);
                        if (TrueFalseHelper.TrueFalse(queryBuildRange))
                        {
                            queryBuildRange.value(_CustTable.AccountNum);
                        }
                        else
                        {
                            queryBuildRange = builderDataSource.addRange(CustTable.__k_AccountNum_ID);
                            queryBuildRange.value(_CustTable.AccountNum);
                        }
                        _contract.setQuery(_q);
                        searchController.parmShowDialog(false);
                    }
                }
                searchController.startOperation();
                if (mainPostHandler != null)
                {
                    arg.setArg("_args", _args);
                    arg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(arg);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORCustomerSearchController.xpp", "Dynamics.AX.Application.TALDETORCustomerSearchController::main", 52u);
                if (runPublisherSecurityScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORCustomerSearchController.main", 1, "delaware");
                }
            }
        }

        private Stack<int> getChainStack(string methodName)
        {
            if (this.chainStacks == null)
            {
                this.chainStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.chainStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.chainStacks.Add(methodName, stack);
            return stack;
        }

        private void removeChainStack(string methodName)
        {
            this.chainStacks.Remove(methodName);
        }

        [SpecialName]
        public static Stack<int> getConstructChainStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORCustomerSearchController).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setConstructChainStack(Stack<int> @value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORCustomerSearchController).TypeHandle.Value, 1), @value);
        }

        [SpecialName]
        public static Stack<int> getMainChainStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORCustomerSearchController).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setMainChainStack(Stack<int> @value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORCustomerSearchController).TypeHandle.Value, 2), @value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORCustomerSearchController), this);
            }
        }

        public class TALDETORCustomerSearchControllerCoCHelper
        {
            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);
            public static List<DefaultCaptionDelegate> defaultCaptionList = new List<DefaultCaptionDelegate>(4);
            public static List<Type> defaultCaptionTypeList = new List<Type>(4);
            public static List<MainDelegate> mainList = new List<MainDelegate>(4);

            [DebuggerHidden]
            public static TALDETORCustomerSearchController nextConstruct(TALDETORCustomerSearchController instance, bool loadFromSyslastValue, bool useDefault)
            {
                Stack<int> stack = TALDETORCustomerSearchController.getConstructChainStack();
                if (((stack != null) && (constructList != null)) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < constructList.Count)
                    {
                        ConstructDelegate next = constructList[index];
                        bool _loadFromSyslastValue = loadFromSyslastValue;
                        stack.Pop();
                        stack.Push(index + 1);
                        return next(_loadFromSyslastValue);
                    }
                }
                return constructBase(loadFromSyslastValue, useDefault);
            }

            [DebuggerHidden]
            public static string nextDefaultCaption(TALDETORCustomerSearchController instance)
            {
                Stack<int> stack = instance.getChainStack("defaultCaption");
                if (((stack != null) && (defaultCaptionList != null)) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < defaultCaptionList.Count)
                    {
                        while (index < defaultCaptionTypeList.Count)
                        {
                            if (instance.GetType().Equals(defaultCaptionTypeList[index]) || instance.GetType().IsSubclassOf(defaultCaptionTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < defaultCaptionList.Count)
                        {
                            DefaultCaptionDelegate next = defaultCaptionList[index];
                            TALDETORCustomerSearchController searchController = instance;
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(searchController);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.defaultCaptionBase();
            }

            [DebuggerHidden]
            public static void nextMain(TALDETORCustomerSearchController instance, Args args)
            {
                Stack<int> stack = TALDETORCustomerSearchController.getMainChainStack();
                if (((stack != null) && (mainList != null)) && (stack.Count != 0))
                {
                    int index;
                    if ((index = stack.Peek()) < mainList.Count)
                    {
                        MainDelegate next = mainList[index];
                        Args _args = args;
                        stack.Pop();
                        stack.Push(index + 1);
                        next(_args);
                    }
                    else
                    {
                        TALDETORCustomerSearchController.mainBase(args);
                    }
                }
                else
                {
                    TALDETORCustomerSearchController.mainBase(args);
                }
            }
        }

        public delegate TALDETORCustomerSearchController ConstructDelegate(bool p0);

        public delegate string DefaultCaptionDelegate(TALDETORCustomerSearchController p0);

        public delegate void MainDelegate(Args p0);
    }
}
