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
    [Microsoft.Dynamics.Ax.Xpp.CompilerType(CompilerElementType.Class)]
    public sealed class TALDETORSendOutboundVendInvoiceRefusalController : SysOperationServiceController
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundVendInvoiceRefusalControllerId;
        public static XppPrePostDelegate StaticMethodPre_hd4d889d2c128ac2d346b87f79d287bcaEventHandler;
        public static XppPrePostDelegate StaticMethodPost_h39f7b2048111402154295776c0174665EventHandler;
        public static XppPrePostDelegate StaticMethodPre_h91dd6aa412cd432abdd00cac8e894e7aEventHandler;
        public static XppPrePostDelegate StaticMethodPost_hd2740c56e88e4fd5f6503581c2469abcEventHandler;
        public static XppPrePostDelegate SysOperationServiceControllerMethodPre_hc48841bfe94ab9879b3b0d7bcb23e28bEventHandler;
        public static XppPrePostDelegate SysOperationServiceControllerMethodPost_h8f6eb2bdb8b53394a9e457bb36ab6a71EventHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<string, Stack<int>> __funcCallIterators;

        [DebuggerHidden]
        protected TALDETORSendOutboundVendInvoiceRefusalController()
        {
            if (__shouldCallNew(typeof(TALDETORSendOutboundVendInvoiceRefusalController)))
                @new();
        }
        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendOutboundVendInvoiceRefusalController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundVendInvoiceRefusalController");
                __k_TALDETORSendOutboundVendInvoiceRefusalControllerId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundVendInvoiceRefusalController");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        public override int handle()
        {
            return __k_TALDETORSendOutboundVendInvoiceRefusalControllerId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type type)
        {
            return type == typeof(TALDETORSendOutboundVendInvoiceRefusalController);
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.mainList.Count > 0)
            {
                Stack<int> counterStack = TALDETORSendOutboundVendInvoiceRefusalController.__mainIteratorCounterStack;

                try
                {
                    if (counterStack == null)
                    {
                        counterStack = new System.Collections.Generic.Stack<int>();
                        TALDETORSendOutboundVendInvoiceRefusalController.__mainIteratorCounterStack = counterStack;
                    }

                    counterStack.Push(0);
                    TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.executeMain(null, _args);
                }
                finally
                {
                    counterStack.Pop();

                    if (counterStack.Count <= 0)
                    {
                        TALDETORSendOutboundVendInvoiceRefusalController.__mainIteratorCounterStack = null;
                    }
                }

                return;
            }
            TALDETORSendOutboundVendInvoiceRefusalController.__base_main(_args);
        }

        public static void __base_main([In] Args _args)
        {
            bool __IsStaticEventHandlingScopeEntered = false;
            XppPrePostArgs eventHandlerArgument = null;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalController::main", 27U);

                #pragma warning disable 618
                __IsStaticEventHandlingScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalController.main", 1, "ixsalio");
                #pragma warning restore 618

                if ((object)TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPre_hd4d889d2c128ac2d346b87f79d287bcaEventHandler != null || (object)TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPost_h39f7b2048111402154295776c0174665EventHandler != null)
                {
                    eventHandlerArgument = new XppPrePostArgs(null);

                    if ((object)TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPre_hd4d889d2c128ac2d346b87f79d287bcaEventHandler != null)
                    {
                        eventHandlerArgument.addArg("_args", _args);
                        TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPre_hd4d889d2c128ac2d346b87f79d287bcaEventHandler(eventHandlerArgument);
                        _args = (Args)(eventHandlerArgument.getArg("_args"));
                    }
                }

                TALDETORSendOutboundVendInvoiceRefusalController vendInvoiceRefusalController = null;
                vendInvoiceRefusalController = TALDETORSendOutboundVendInvoiceRefusalController.construct(false);

                MultiSelectionHelper multiSelectionHelper = MultiSelectionHelper.construct();
                VendInvoiceInfoTable vendInvoiceInfoTable = new VendInvoiceInfoTable();
                List vendInvoiceInfoTableList = new List(Types.Int64);
                if (TrueFalseHelper.TrueFalse(_args.record()) && _args.dataset() == VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
                {
                    multiSelectionHelper.parmDatasource(FormDataUtil.getFormDataSource(_args.record()));
                    Microsoft.Dynamics.Ax.Xpp.Common record = multiSelectionHelper.getFirst();
                    if (record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        vendInvoiceInfoTable = (VendInvoiceInfoTable)record.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceInfoTable = new VendInvoiceInfoTable();
                        vendInvoiceInfoTable.SetNullCursor();
                    }
                    while(TrueFalseHelper.TrueFalse(vendInvoiceInfoTable.RecId))
                    {
                        vendInvoiceInfoTableList.addEnd(vendInvoiceInfoTable.RecId);
                        record = multiSelectionHelper.getNext();
                        if (record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            vendInvoiceInfoTable = (VendInvoiceInfoTable)record.GetMapTable();
                        }
                        else
                        {
                            vendInvoiceInfoTable = new VendInvoiceInfoTable();
                            vendInvoiceInfoTable.SetNullCursor();
                        }
                    }
                }

                TALDETORSendOutboundVendInvoiceRefusalDataContract dataContractObject = (TALDETORSendOutboundVendInvoiceRefusalDataContract)(vendInvoiceRefusalController.getDataContractObject("_contract"));
                dataContractObject.parmVendInvoiceInfoTableList(vendInvoiceInfoTableList, false);

                vendInvoiceRefusalController.startOperation();

                if ((object)TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPost_h39f7b2048111402154295776c0174665EventHandler != null)
                {
                    eventHandlerArgument.setArg("_args", _args);
                    eventHandlerArgument.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPost_h39f7b2048111402154295776c0174665EventHandler(eventHandlerArgument);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalController::main", 27U);

                if (__IsStaticEventHandlingScopeEntered)
                {
                    #pragma warning disable 618
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalController.main", 1, "ixsalio");
                    #pragma warning restore 618
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool __IsStaticEventHandlingScopeEntered = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalController::new", 32U);

                #pragma warning disable 618
                __IsStaticEventHandlingScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalController.new", 1, "ixsalio");
                #pragma warning restore 618

                base.@new("TALDETORSendOutboundVendInvoiceRefusalService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalController::new", 32U);

                if (__IsStaticEventHandlingScopeEntered)
                {
                    #pragma warning disable 618
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalController.new", 1, "ixsalio");
                    #pragma warning restore 618
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod, DebuggerHidden]
        public static TALDETORSendOutboundVendInvoiceRefusalController construct([In]bool _loadFromSyslastValue, [In][DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _loadFromSyslastValue = true;
            }
            if (TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.constructList.Count > 0)
            {
                #region ExecuteNextDelegate
                Stack<int> counterStack = TALDETORSendOutboundVendInvoiceRefusalController.__constructIteratorCounterStack;

                try
                {
                    if (counterStack == null)
                    {
                        counterStack = new System.Collections.Generic.Stack<int>();
                        TALDETORSendOutboundVendInvoiceRefusalController.__constructIteratorCounterStack = counterStack;
                    }

                    counterStack.Push(0);
                    return TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.executeConstruct(null, _loadFromSyslastValue, useDefault);
                }
                finally
                {
                    counterStack.Pop();

                    if (counterStack.Count <= 0)
                    {
                        TALDETORSendOutboundVendInvoiceRefusalController.__constructIteratorCounterStack = null;
                    }
                }
                #endregion
            }
            else
            {
                return TALDETORSendOutboundVendInvoiceRefusalController.__base_construct(_loadFromSyslastValue, useDefault);
            }
        }

        [DebuggerHidden]
        public static TALDETORSendOutboundVendInvoiceRefusalController construct()
        {
            bool _loadFromSyslastValue = default;
            return TALDETORSendOutboundVendInvoiceRefusalController.construct(_loadFromSyslastValue,true);
        }

        [DebuggerHidden]
        public static TALDETORSendOutboundVendInvoiceRefusalController construct([In]bool _loadFromSyslastValue)
        {
            return TALDETORSendOutboundVendInvoiceRefusalController.construct(_loadFromSyslastValue,false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
        public static TALDETORSendOutboundVendInvoiceRefusalController __base_construct([In]bool _loadFromSyslastValue, [In][DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs __pre_eventArgs = null;
            bool __IsStaticEventHandlingScopeEntered = false;

            TALDETORSendOutboundVendInvoiceRefusalController __staticMethodReturnValue = null;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalController::construct", 42U);

                #pragma warning disable 618
                __IsStaticEventHandlingScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalController.construct", 1, "ixsalio");
                #pragma warning restore 618

                if ((object)TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPre_h91dd6aa412cd432abdd00cac8e894e7aEventHandler != null || (object)TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPost_hd2740c56e88e4fd5f6503581c2469abcEventHandler != null)
                {
                    __pre_eventArgs = new XppPrePostArgs(null);

                    if ((object)TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPre_h91dd6aa412cd432abdd00cac8e894e7aEventHandler != null)
                    {
                        __pre_eventArgs.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPre_h91dd6aa412cd432abdd00cac8e894e7aEventHandler(__pre_eventArgs);
                        _loadFromSyslastValue = CastHelper.ToBoolean(__pre_eventArgs.getArg("_loadFromSyslastValue"));
                    }
                }

                TALDETORSendOutboundVendInvoiceRefusalController vendInvoiceRefusalController = null;
                vendInvoiceRefusalController = new TALDETORSendOutboundVendInvoiceRefusalController() { };
                vendInvoiceRefusalController.parmLoadFromSysLastValue(_loadFromSyslastValue);
                vendInvoiceRefusalController.parmShowDialog(true);
                vendInvoiceRefusalController.parmShowProgressForm(true);
                __staticMethodReturnValue = vendInvoiceRefusalController;

                if ((object)TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPost_hd2740c56e88e4fd5f6503581c2469abcEventHandler != null)
                {
                    __pre_eventArgs.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    __pre_eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pre_eventArgs.setReturnValue(__staticMethodReturnValue);
                    TALDETORSendOutboundVendInvoiceRefusalController.StaticMethodPost_hd2740c56e88e4fd5f6503581c2469abcEventHandler(__pre_eventArgs);
                    __staticMethodReturnValue = (TALDETORSendOutboundVendInvoiceRefusalController)(__pre_eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalController::construct", 42U);

                if (__IsStaticEventHandlingScopeEntered)
                {
                    #pragma warning disable 618
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalController.construct", 1, "ixsalio");
                    #pragma warning restore 618
                }
            }

            return __staticMethodReturnValue;
        }

        [DebuggerHidden]
        protected override string defaultCaption()
        {
            if (TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.defaultCaptionList.Count > 0)
            {
                #region ExecuteNextDelegate

                Stack<int> counterStack = this.__getIteratorCounterStack("defaultCaption");

                try
                {
                    counterStack.Push(0);
                    return TALDETORSendOutboundVendInvoiceRefusalController.TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.executeDefaultCaption(this);
                }
                finally
                {
                    counterStack.Pop();

                    if (counterStack.Count <= 0)
                    {
                        this.__removeCounterStack("defaultCaption");
                    }
                }

                #endregion
            }
            else
            {
                return this.__base_defaultCaption();
            }
        }

        protected string __base_defaultCaption()
        {
            bool __IsInstanceEventHandlingScopeEntered = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalController::defaultCaption", 47U);

                #pragma warning disable 618
                __IsInstanceEventHandlingScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalController.defaultCaption", 1, "ixsalio");
                #pragma warning restore 618

                return Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0246" );
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalController::defaultCaption", 47U);

                if (__IsInstanceEventHandlingScopeEntered)
                {
                    #pragma warning disable 618
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalController.defaultCaption", 1, "ixsalio");
                    #pragma warning restore 618
                }
            }
        }

        [DebuggerHidden]
        public override bool canGoBatch()
        {
            if (TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.canGoBatchList.Count > 0)
            {
                #region ExecuteNextDelegate
                Stack<int> counterStack = this.__getIteratorCounterStack("canGoBatch");

                try
                {
                    counterStack.Push(0);
                    return TALDETORSendOutboundVendInvoiceRefusalController.TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.executeCanGoBatch(this);
                }
                finally
                {
                    counterStack.Pop();

                    if (counterStack.Count <= 0)
                    {
                        this.__removeCounterStack("canGoBatch");
                    }
                }
                #endregion
            }
            else
            {
                return this.__base_canGoBatch();
            }
        }

        public bool __base_canGoBatch()
        {
            XppPrePostArgs __pre_eventArgs = null;
            bool __IsInstanceEventHandlingScopeEntered = false;

            bool __instanceMethodReturnValue = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalController::canGoBatch", 52U);

                #pragma warning disable 618
                __IsInstanceEventHandlingScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalController.canGoBatch", 1, "ixsalio");
                #pragma warning restore 618

                if ((object)TALDETORSendOutboundVendInvoiceRefusalController.SysOperationServiceControllerMethodPre_hc48841bfe94ab9879b3b0d7bcb23e28bEventHandler != null || (object)TALDETORSendOutboundVendInvoiceRefusalController.SysOperationServiceControllerMethodPost_h8f6eb2bdb8b53394a9e457bb36ab6a71EventHandler != null)
                {
                    __pre_eventArgs = new XppPrePostArgs(this);

                    if ((object)TALDETORSendOutboundVendInvoiceRefusalController.SysOperationServiceControllerMethodPre_hc48841bfe94ab9879b3b0d7bcb23e28bEventHandler != null)
                    {
                        TALDETORSendOutboundVendInvoiceRefusalController.SysOperationServiceControllerMethodPre_hc48841bfe94ab9879b3b0d7bcb23e28bEventHandler(__pre_eventArgs);
                    }
                }

                __instanceMethodReturnValue = false;

                if ((object)TALDETORSendOutboundVendInvoiceRefusalController.SysOperationServiceControllerMethodPost_h8f6eb2bdb8b53394a9e457bb36ab6a71EventHandler != null)
                {
                    __pre_eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __pre_eventArgs.setReturnValue(__instanceMethodReturnValue);
                    TALDETORSendOutboundVendInvoiceRefusalController.SysOperationServiceControllerMethodPost_h8f6eb2bdb8b53394a9e457bb36ab6a71EventHandler(__pre_eventArgs);
                    __instanceMethodReturnValue = CastHelper.ToBoolean(__pre_eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundVendInvoiceRefusalController.xpp", "Dynamics.AX.Application.TALDETORSendOutboundVendInvoiceRefusalController::canGoBatch", 52U);

                if (__IsInstanceEventHandlingScopeEntered)
                {
                    #pragma warning disable 618
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundVendInvoiceRefusalController.canGoBatch", 1, "ixsalio");
                    #pragma warning restore 618
                }
            }

            return __instanceMethodReturnValue;
        }

        private Stack<int> __getIteratorCounterStack(string funcName)
        {
            if (this.__funcCallIterators == null)
            {
                this.__funcCallIterators = new System.Collections.Generic.Dictionary<string, Stack<int>>();
            }

            Stack<int> counterStack;

            if (this.__funcCallIterators.TryGetValue(funcName, out counterStack))
            {
                return counterStack;
            }

            counterStack = new System.Collections.Generic.Stack<int>();
            this.__funcCallIterators.Add(funcName, counterStack);

            return counterStack;
        }

        private void __removeCounterStack(string funcName)
        {
            this.__funcCallIterators.Remove(funcName);
        }

        public static Stack<int> __mainIteratorCounterStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundVendInvoiceRefusalController).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundVendInvoiceRefusalController).TypeHandle.Value, 1), value);
            }
        }

        public static Stack<int> __constructIteratorCounterStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundVendInvoiceRefusalController).TypeHandle.Value, 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendOutboundVendInvoiceRefusalController).TypeHandle.Value, 2), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundVendInvoiceRefusalController), this);
            }
        }

        public class TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper
        {

            public static List<main_Delegate> mainList = new System.Collections.Generic.List<TALDETORSendOutboundVendInvoiceRefusalController.main_Delegate>(4);

            public static List<construct_Delegate> constructList = new System.Collections.Generic.List<TALDETORSendOutboundVendInvoiceRefusalController.construct_Delegate>(4);

            public static List<defaultCaption_Delegate> defaultCaptionList = new System.Collections.Generic.List<TALDETORSendOutboundVendInvoiceRefusalController.defaultCaption_Delegate>(4);
            public static List<Type> defaultCaptionTypeList = new System.Collections.Generic.List<Type>(4);

            public static List<canGoBatch_Delegate> canGoBatchList = new System.Collections.Generic.List<TALDETORSendOutboundVendInvoiceRefusalController.canGoBatch_Delegate>(4);
            public static List<Type> canGoBatchTypeList = new System.Collections.Generic.List<Type>(4);
            [System.Diagnostics.DebuggerHidden]
            public static void executeMain(TALDETORSendOutboundVendInvoiceRefusalController instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> counterStack;

                counterStack = TALDETORSendOutboundVendInvoiceRefusalController.__mainIteratorCounterStack;

                if (counterStack != null && TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.mainList != null)
                {
                    if (counterStack.Count != 0)
                    {
                        int iteratorDelegateIndex = counterStack.Peek();

                        // Invoke the next CoC/Event handler.
                        if (iteratorDelegateIndex < TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.mainList.Count)
                        {
                            TALDETORSendOutboundVendInvoiceRefusalController.main_Delegate func = TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.mainList[iteratorDelegateIndex];

                            Args argument = arg0;

                            counterStack.Pop();
                            counterStack.Push(iteratorDelegateIndex + 1);

                            func(argument);
                            return;
                        }

                        // Execute the base implementation.
                        TALDETORSendOutboundVendInvoiceRefusalController.__base_main(arg0);
                        return;
                    }
                }

                // Execute the base implementation.
                TALDETORSendOutboundVendInvoiceRefusalController.__base_main(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static TALDETORSendOutboundVendInvoiceRefusalController executeConstruct(TALDETORSendOutboundVendInvoiceRefusalController instance, bool arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> counterStack;

                counterStack = TALDETORSendOutboundVendInvoiceRefusalController.__constructIteratorCounterStack;

                if (counterStack != null && TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.constructList != null)
                {
                    if (counterStack.Count != 0)
                    {
                        int iteratorDelegateIndex = counterStack.Peek();

                        // Invoke the next CoC/Event handler.
                        if (iteratorDelegateIndex < TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.constructList.Count)
                        {
                            TALDETORSendOutboundVendInvoiceRefusalController.construct_Delegate func = TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.constructList[iteratorDelegateIndex];

                            bool argument = arg0;

                            counterStack.Pop();
                            counterStack.Push(iteratorDelegateIndex + 1);

                            return func(argument);
                        }

                        // Execute the base implementation.
                        return TALDETORSendOutboundVendInvoiceRefusalController.__base_construct(arg0, arg1);
                    }
                }

                // Execute the base implementation.
                return TALDETORSendOutboundVendInvoiceRefusalController.__base_construct(arg0,arg1);
            }

            [System.Diagnostics.DebuggerHidden]
            public static string executeDefaultCaption(TALDETORSendOutboundVendInvoiceRefusalController instance)
            {
                System.Collections.Generic.Stack<int> counterStack;

                counterStack = instance.__getIteratorCounterStack("defaultCaption");

                if (counterStack != null && TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.defaultCaptionList != null)
                {
                    if (counterStack.Count != 0)
                    {
                        int iteratorDelegateIndex = counterStack.Peek();

                        // Skip every delegate that is not defined for the current instance's type.
                        while (iteratorDelegateIndex < TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.defaultCaptionTypeList.Count)
                        {

                            if (instance.GetType().Equals(TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.defaultCaptionTypeList[iteratorDelegateIndex]) || instance.GetType().IsSubclassOf(TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.defaultCaptionTypeList[iteratorDelegateIndex]))
                            {
                                break;
                            }

                            ++iteratorDelegateIndex;
                        }

                        // Invoke the next CoC/Event handler.
                        if (iteratorDelegateIndex < TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.defaultCaptionList.Count)
                        {
                            TALDETORSendOutboundVendInvoiceRefusalController.defaultCaption_Delegate func = TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.defaultCaptionList[iteratorDelegateIndex];

                            TALDETORSendOutboundVendInvoiceRefusalController p0 = instance;

                            counterStack.Pop();
                            counterStack.Push(iteratorDelegateIndex + 1);

                            return func(p0);
                        }

                        // Execute the base implementation.
                        return instance.__base_defaultCaption();
                    }
                }

                // Execute the base implementation.
                return instance.__base_defaultCaption();
            }

            [System.Diagnostics.DebuggerHidden]
            public static bool executeCanGoBatch(TALDETORSendOutboundVendInvoiceRefusalController instance)
            {
                System.Collections.Generic.Stack<int> counterStack;

                counterStack = instance.__getIteratorCounterStack("canGoBatch");

                if (counterStack != null && TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.canGoBatchList != null)
                {
                    if (counterStack.Count != 0)
                    {
                        int iteratorDelegateIndex = counterStack.Peek();

                        // Skip every delegate that is not defined for the current instance's type.
                        while (iteratorDelegateIndex < TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.canGoBatchTypeList.Count)
                        {

                            if (instance.GetType().Equals(TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.canGoBatchTypeList[iteratorDelegateIndex]) || instance.GetType().IsSubclassOf(TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.canGoBatchTypeList[iteratorDelegateIndex]))
                            {
                                break;
                            }

                            ++iteratorDelegateIndex;
                        }

                        // Invoke the next CoC/Event handler.
                        if (iteratorDelegateIndex < TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.canGoBatchList.Count)
                        {
                            TALDETORSendOutboundVendInvoiceRefusalController.canGoBatch_Delegate func = TALDETORSendOutboundVendInvoiceRefusalControllerCoCHelper.canGoBatchList[iteratorDelegateIndex];

                            TALDETORSendOutboundVendInvoiceRefusalController p0 = instance;

                            counterStack.Pop();
                            counterStack.Push(iteratorDelegateIndex + 1);

                            return func(p0);
                        }

                        // Execute the base implementation.
                        return instance.__base_canGoBatch();
                    }
                }

                // Execute the base implementation.
                return instance.__base_canGoBatch();
            }
        }

        public delegate bool canGoBatch_Delegate(TALDETORSendOutboundVendInvoiceRefusalController p0);
        public delegate TALDETORSendOutboundVendInvoiceRefusalController construct_Delegate(bool p0);
        public delegate string defaultCaption_Delegate(TALDETORSendOutboundVendInvoiceRefusalController p0);
        public delegate void main_Delegate(Args p0);
    }
}
