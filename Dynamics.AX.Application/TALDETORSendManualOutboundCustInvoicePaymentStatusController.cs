using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public sealed class TALDETORSendManualOutboundCustInvoicePaymentStatusController : SysOperationServiceController
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static public readonly int __k_TALDETORSendManualOutboundCustInvoicePaymentStatusControllerId;
        static public XppPrePostDelegate constructPreHandler;
        static public XppPrePostDelegate constructPostHandler;
        static public XppPrePostDelegate mainPreHandler;
        static public XppPrePostDelegate mainPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocInvocationStacks;

        [DebuggerHidden()]
        protected TALDETORSendManualOutboundCustInvoicePaymentStatusController()
        {
            if (this.__shouldCallNew(typeof(TALDETORSendManualOutboundCustInvoicePaymentStatusController)))
            {
                this.@new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendManualOutboundCustInvoicePaymentStatusController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendManualOutboundCustInvoicePaymentStatusController");
                __k_TALDETORSendManualOutboundCustInvoicePaymentStatusControllerId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORSendManualOutboundCustInvoicePaymentStatusController");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_TALDETORSendManualOutboundCustInvoicePaymentStatusControllerId;
        }

        [DebuggerStepThroughAttribute()]
        protected override bool __shouldCallNew(System.Type type)
        {
            return type == typeof (TALDETORSendManualOutboundCustInvoicePaymentStatusController);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool XppPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusController::new", 6U);
                XppPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusController.new", 1, "ixsalio");
                base.@new("TALDETORSendOutboundCustInvoicePaymentStatusService", "processManually", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusController::new", 6U);
                if (XppPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusController.new", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden()]
        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public TALDETORSendManualOutboundCustInvoicePaymentStatusController construct(bool _loadFromSyslastValue, [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _loadFromSyslastValue = true;
            }
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusControllerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (getConstructCocStack() == null)
                    {
                        setConstructCocStack(new Stack<int>());
                    }
                    getConstructCocStack().Push(0);
                    return TALDETORSendManualOutboundCustInvoicePaymentStatusControllerCoCHelper.nextConstruct(null, _loadFromSyslastValue, useDefault);
                }
                finally
                {
                    getConstructCocStack().Pop();
                    if (getConstructCocStack().Count <= 0)
                    {
                        setConstructCocStack(null);
                    }
                }
            }
            return TALDETORSendManualOutboundCustInvoicePaymentStatusController.constructInternal(_loadFromSyslastValue, useDefault);
        }
        [DebuggerHidden()]
        static public TALDETORSendManualOutboundCustInvoicePaymentStatusController construct()
        {
            bool _loadFromSyslastValue = default;
            return TALDETORSendManualOutboundCustInvoicePaymentStatusController.construct(_loadFromSyslastValue, true);
        }
        [DebuggerHidden()]
        static public TALDETORSendManualOutboundCustInvoicePaymentStatusController construct(bool _loadFromSyslastValue)
        {
            return TALDETORSendManualOutboundCustInvoicePaymentStatusController.construct(_loadFromSyslastValue, false);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        static public TALDETORSendManualOutboundCustInvoicePaymentStatusController constructInternal(bool _loadFromSyslastValue, [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs args = default;
            bool XppPublisherScope = false;
            TALDETORSendManualOutboundCustInvoicePaymentStatusController ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusController::construct", 16U);
                XppPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusController.construct", 1, "ixsalio");
                if (constructPreHandler != null || constructPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        args.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        constructPreHandler(args);
                        _loadFromSyslastValue = CastHelper.ToBoolean(args.getArg("_loadFromSyslastValue"));
                    }
                }
                TALDETORSendManualOutboundCustInvoicePaymentStatusController _construct = null;
                _construct = new TALDETORSendManualOutboundCustInvoicePaymentStatusController();
                _construct.parmLoadFromSysLastValue(_loadFromSyslastValue);
                _construct.parmShowDialog(true);
                _construct.parmShowProgressForm(true);
                ret = _construct;
                if (constructPostHandler != null)
                {
                    args.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(ret);
                    constructPostHandler(args);
                    ret = (TALDETORSendManualOutboundCustInvoicePaymentStatusController)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusController::construct", 16U);
                if (XppPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusController.construct", 1, "ixsalio");
                }
            }
            return ret;
        }

        [DebuggerHidden()]
        protected override string defaultCaption()
        {
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusControllerCoCHelper.defaultCaptionList.Count > 0)
            {
                Stack<int> currentInvocationAndCoCStacks = default;
                try
                {
                    currentInvocationAndCoCStacks = this.getCocStack("defaultCaption");
                    currentInvocationAndCoCStacks.Push(0);
                    return TALDETORSendManualOutboundCustInvoicePaymentStatusControllerCoCHelper.nextDefaultCaption(this);
                }
                finally
                {
                    currentInvocationAndCoCStacks.Pop();
                    if (currentInvocationAndCoCStacks.Count <= 0)
                    {
                        this.removeCocStack("defaultCaption");
                    }
                }
            }
            return this.defaultCaptionInternal();
        }

        protected string defaultCaptionInternal()
        {
            bool XppPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusController::defaultCaption", 21U);
                XppPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusController.defaultCaption", 1, "ixsalio");
                return Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0233");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusController::defaultCaption", 21U);
                if (XppPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusController.defaultCaption", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden()]
        static public void main(Args _args)
        {
            if (TALDETORSendManualOutboundCustInvoicePaymentStatusControllerCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (getMainCocStack() == null)
                    {
                        setMainCocStack(new Stack<int>());
                    }
                    getMainCocStack().Push(0);
                    TALDETORSendManualOutboundCustInvoicePaymentStatusControllerCoCHelper.nextMain(null, _args);
                }
                finally
                {
                    getMainCocStack().Pop();
                    if (getMainCocStack().Count <= 0)
                    {
                        setMainCocStack(null);
                    }
                }
            }
            else
            {
                TALDETORSendManualOutboundCustInvoicePaymentStatusController.mainInternal(_args);
            }
        }

        static public void mainInternal(Args _args)
        {
            bool XppPublisherScope = false;
            XppPrePostArgs args = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusController::main", 42U);
                XppPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusController.main", 1, "ixsalio");
                if (mainPreHandler != null || mainPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (mainPreHandler != null)
                    {
                        args.addArg("_args", _args);
                        mainPreHandler(args);
                        _args = (Args)args.getArg("_args");
                    }
                }
                TALDETORSendManualOutboundCustInvoicePaymentStatusController controller = null;
                controller = TALDETORSendManualOutboundCustInvoicePaymentStatusController.construct();
                controller.parmArgs(_args);
                if (!TrueFalseHelper.TrueFalse(_args.record()) || _args.dataset() != CustInvoiceJour.__k_CustInvoiceJourId)
                {
                    throw XppExceptions.Throw((int)Global.error(Error.missingRecord(Global.classId2Name(__k_TALDETORSendManualOutboundCustInvoicePaymentStatusControllerId))));
                }
                Microsoft.Dynamics.Ax.Xpp.Common record = _args.record();
                CustInvoiceJour invoiceRecord;
                if (record.GetType() != typeof (Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    invoiceRecord = (CustInvoiceJour)record.GetMapTable();
                }
                else
                {
                    invoiceRecord = new CustInvoiceJour();
                    invoiceRecord.SetNullCursor();
                }
                CustInvoiceJour invoice = invoiceRecord;
                if (TALDETORCustInvoiceJourTable_Extension.TALDETORPaymentStatusCanBeSent(invoice))
                {
                    TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract dataContract = (TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract)controller.getDataContractObject("_contract");
                    dataContract.parmInvoiceRecId(_args.record().RecId, false);
                    controller.startOperation();
                }
                if (mainPostHandler != null)
                {
                    args.setArg("_args", _args);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendManualOutboundCustInvoicePaymentStatusController.xpp", "Dynamics.AX.Application.TALDETORSendManualOutboundCustInvoicePaymentStatusController::main", 42U);
                if (XppPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendManualOutboundCustInvoicePaymentStatusController.main", 1, "ixsalio");
                }
            }
        }

        private Stack<int> getCocStack(string _methodName)
        {
            if (this.cocInvocationStacks == null)
            {
                this.cocInvocationStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> st;
            if (this.cocInvocationStacks.TryGetValue(_methodName, out st))
            {
                return st;
            }
            st = new Stack<int>();
            this.cocInvocationStacks.Add(_methodName, st);
            return st;
        }

        private void removeCocStack(string _methodName)
        {
            this.cocInvocationStacks.Remove(_methodName);
        }

        static public Stack<int> getConstructCocStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendManualOutboundCustInvoicePaymentStatusController).TypeHandle.Value, 1));
        }

        static public void setConstructCocStack(Stack<int> x)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendManualOutboundCustInvoicePaymentStatusController).TypeHandle.Value, 1), x);
        }

        static public Stack<int> getMainCocStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendManualOutboundCustInvoicePaymentStatusController).TypeHandle.Value, 2));
        }

        static public void setMainCocStack(Stack<int> x)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSendManualOutboundCustInvoicePaymentStatusController).TypeHandle.Value, 2), x);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            [DebuggerStepThroughAttribute()]
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendManualOutboundCustInvoicePaymentStatusController), this);
            }
        }

        public delegate TALDETORSendManualOutboundCustInvoicePaymentStatusController ConstructDelegate(bool p0);

        public delegate string DefaultCaptionDelegate(TALDETORSendManualOutboundCustInvoicePaymentStatusController p0);

        public delegate void MainDelegate(Args p0);

        public class TALDETORSendManualOutboundCustInvoicePaymentStatusControllerCoCHelper
        {
            static public List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);

            static public List<DefaultCaptionDelegate> defaultCaptionList = new List<DefaultCaptionDelegate>(4);

            static public List<System.Type> defaultCaptionTypeList = new List<System.Type>(4);

            static public List<MainDelegate> mainList = new List<MainDelegate>(4);

            [DebuggerHidden()]
            static public TALDETORSendManualOutboundCustInvoicePaymentStatusController nextConstruct(TALDETORSendManualOutboundCustInvoicePaymentStatusController instance, bool arg0, bool useDefault)
            {
                Stack<int> currentInvocationAndCoCStacks = TALDETORSendManualOutboundCustInvoicePaymentStatusController.getConstructCocStack();
                if (currentInvocationAndCoCStacks != null)
                {
                    if (constructList != null)
                    {
                        if (currentInvocationAndCoCStacks.Count != 0)
                        {
                            int invocationIndex;
                            if ((invocationIndex = currentInvocationAndCoCStacks.Peek()) < constructList.Count)
                            {
                                ConstructDelegate next = constructList[invocationIndex];
                                currentInvocationAndCoCStacks.Pop();
                                currentInvocationAndCoCStacks.Push(invocationIndex + 1);
                                return next(arg0);
                            }
                        }
                    }
                }
                return TALDETORSendManualOutboundCustInvoicePaymentStatusController.constructInternal(arg0, useDefault);
            }

            [DebuggerHidden()]
            static public string nextDefaultCaption(TALDETORSendManualOutboundCustInvoicePaymentStatusController instance)
            {
                Stack<int> currentInvocationAndCoCStacks = instance.getCocStack("defaultCaption");
                if (currentInvocationAndCoCStacks != null)
                {
                    if (defaultCaptionList != null)
                    {
                        if (currentInvocationAndCoCStacks.Count != 0)
                        {
                            int invocationIndex;
                            if ((invocationIndex = currentInvocationAndCoCStacks.Peek()) < defaultCaptionList.Count)
                            {
                                for (; invocationIndex < defaultCaptionTypeList.Count && !instance.GetType().Equals(defaultCaptionTypeList[invocationIndex]) && !instance.GetType().IsSubclassOf(defaultCaptionTypeList[invocationIndex]); invocationIndex++)
                                {
                                }
                                if (invocationIndex < defaultCaptionList.Count)
                                {
                                    DefaultCaptionDelegate next = defaultCaptionList[invocationIndex];
                                    currentInvocationAndCoCStacks.Pop();
                                    currentInvocationAndCoCStacks.Push(invocationIndex + 1);
                                    return next(instance);
                                }
                                currentInvocationAndCoCStacks.Pop();
                                currentInvocationAndCoCStacks.Push(invocationIndex);
                            }
                        }
                    }
                }
                return instance.defaultCaptionInternal();
            }

            [DebuggerHidden()]
            static public void nextMain(TALDETORSendManualOutboundCustInvoicePaymentStatusController instance, Args arg0)
            {
                Stack<int> currentInvocationAndCoCStacks = TALDETORSendManualOutboundCustInvoicePaymentStatusController.getMainCocStack();
                if (currentInvocationAndCoCStacks != null)
                {
                    if (mainList != null)
                    {
                        if (currentInvocationAndCoCStacks.Count != 0)
                        {
                            int invocationIndex;
                            if ((invocationIndex = currentInvocationAndCoCStacks.Peek()) < mainList.Count)
                            {
                                MainDelegate next = mainList[invocationIndex];
                                currentInvocationAndCoCStacks.Pop();
                                currentInvocationAndCoCStacks.Push(invocationIndex + 1);
                                next(arg0);
                                return;
                            }
                        }
                    }
                }
                TALDETORSendManualOutboundCustInvoicePaymentStatusController.mainInternal(arg0);
            }

        }
    }
}
