namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    public class TALDETORSendOutboundCustInvoicePaymentStatusService : SysOperationServiceBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundCustInvoicePaymentStatusServiceId;
        public static XppPrePostDelegate processPreHandler;
        public static XppPrePostDelegate processPostHandler;
        public static XppPrePostDelegate processManuallyPreHandler;
        public static XppPrePostDelegate processManuallyPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        public TALDETORSendOutboundCustInvoicePaymentStatusService()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendOutboundCustInvoicePaymentStatusService()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundCustInvoicePaymentStatusService");
                __k_TALDETORSendOutboundCustInvoicePaymentStatusServiceId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundCustInvoicePaymentStatusService");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_TALDETORSendOutboundCustInvoicePaymentStatusServiceId;
        }

        [DebuggerHidden]
        public virtual void process([In] TALDETORSendOutboundCustInvoicePaymentStatusDataContract _contract)
        {
            if (TALDETORSendOutboundCustInvoicePaymentStatusServiceCoCHelper.processList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getCallStack("process");
                    stack.Push(0);
                    TALDETORSendOutboundCustInvoicePaymentStatusServiceCoCHelper.process(this, _contract);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count == 0)
                    {
                        removeCallStack("process");
                    }
                }
            }
            else
            {
                processImpl(_contract);
            }
        }

        public void processImpl([In] TALDETORSendOutboundCustInvoicePaymentStatusDataContract _contract)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusService::process", 39u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusService.process", 1, "ixsalio");
                if (processPreHandler != null || processPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (processPreHandler != null)
                    {
                        prePostArgs.addArg("_contract", _contract);
                        processPreHandler(prePostArgs);
                        _contract = (TALDETORSendOutboundCustInvoicePaymentStatusDataContract)prePostArgs.getArg("_contract");
                    }
                }
                DLWCLicenseChecker.check(TALDETORConstants.PackageCodeFR);
                QueryRun queryRun = null;
                CustInvoiceJour custInvoiceJour = new CustInvoiceJour();
                int processedCount = 0;
                int failedCount = 0;
                queryRun = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, _contract.getQuery()));
                if (!TrueFalseHelper.TrueFalse(TALDETORPeppolParameters.find().DefaultEInvoicePaymentMethod))
                {
                    Global.warning(LabelHelper.GetLabel("TALDETOR", "TALDETORDefaultPaymMethodWarning"));
                }

                while (queryRun.next())
                {
                    SetPrefixGuard setPrefixGuard = SetPrefixGuard.CreateSetPrefixGuard();
                    try
                    {
                        Common common = queryRun.get(CustInvoiceJour.__k_CustInvoiceJourId);
                        if (common == null)
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }

                        CustInvoiceJour currentInvoice;
                        if (common.GetType() != typeof(Common))
                        {
                            currentInvoice = (CustInvoiceJour)common.GetMapTable();
                        }
                        else
                        {
                            currentInvoice = new CustInvoiceJour();
                            currentInvoice.SetNullCursor();
                        }

                        custInvoiceJour = currentInvoice;
                        setPrefixGuard.PushPrefix(custInvoiceJour.InvoiceId);
                        if (processCustInvoice(custInvoiceJour))
                        {
                            processedCount++;
                        }
                        else
                        {
                            failedCount++;
                        }
                    }
                    finally
                    {
                        setPrefixGuard.Dispose();
                    }
                }

                object[] processedArgs = new object[1];
                string text = LabelHelper.GetLabel("TALDETOR", "TALDETOR0234");
                processedArgs[0] = processedCount;
                Global.info(PredefinedFunctions.strfmt(text, processedArgs));
                if (TrueFalseHelper.TrueFalse(failedCount))
                {
                    text = LabelHelper.GetLabel("TALDETOR", "TALDETOR0235");
                    object[] failedArgs = new object[1];
                    failedArgs[0] = failedCount;
                    Global.info(PredefinedFunctions.strfmt(text, failedArgs));
                }

                if (processPostHandler != null)
                {
                    prePostArgs.setArg("_contract", _contract);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    processPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusService::process", 39u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusService.process", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        public virtual void processManually([In] TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract _contract)
        {
            if (TALDETORSendOutboundCustInvoicePaymentStatusServiceCoCHelper.processManuallyList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getCallStack("processManually");
                    stack.Push(0);
                    TALDETORSendOutboundCustInvoicePaymentStatusServiceCoCHelper.processManually(this, _contract);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count == 0)
                    {
                        removeCallStack("processManually");
                    }
                }
            }
            else
            {
                processManuallyImpl(_contract);
            }
        }

        public void processManuallyImpl([In] TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract _contract)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusService::processManually", 80u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusService.processManually", 1, "ixsalio");
                if (processManuallyPreHandler != null || processManuallyPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (processManuallyPreHandler != null)
                    {
                        prePostArgs.addArg("_contract", _contract);
                        processManuallyPreHandler(prePostArgs);
                        _contract = (TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract)prePostArgs.getArg("_contract");
                    }
                }

                CustInvoiceJour custInvoiceJour = new CustInvoiceJour();
                int processedCount = 0;
                int failedCount = 0;
                PredefinedFunctions.ttsbegin();
                custInvoiceJour = CustInvoiceJour.findRecId(_contract.parmInvoiceRecId(), true);
                if (TrueFalseHelper.TrueFalse(custInvoiceJour.RecId) ? ((DLWPCEInvoicePaymentStatusTypes)custInvoiceJour.getFieldValue("DLWPCEInvoicePaymentStatusType") != ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Ok) : false)
                {
                    SetPrefixGuard setPrefixGuard = SetPrefixGuard.CreateSetPrefixGuard();
                    try
                    {
                        setPrefixGuard.PushPrefix(custInvoiceJour.InvoiceId);
                        if (_contract.parmUpdateManually() != NoYes.No)
                        {
                            custInvoiceJour.setFieldValue("DLWPCEInvoicePaymentStatusType", ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Ok);
                            custInvoiceJour.update();
                            processedCount++;
                        }
                        else if (processCustInvoice(custInvoiceJour))
                        {
                            processedCount++;
                        }
                        else
                        {
                            failedCount++;
                        }
                    }
                    finally
                    {
                        setPrefixGuard.Dispose();
                    }
                }

                PredefinedFunctions.ttscommit();
                string text = LabelHelper.GetLabel("TALDETOR", "TALDETOR0234");
                object[] processedArgs = new object[1];
                processedArgs[0] = processedCount;
                Global.info(PredefinedFunctions.strfmt(text, processedArgs));
                if (TrueFalseHelper.TrueFalse(failedCount))
                {
                    text = LabelHelper.GetLabel("TALDETOR", "TALDETOR0235");
                    object[] failedArgs = new object[1];
                    failedArgs[0] = failedCount;
                    Global.info(PredefinedFunctions.strfmt(text, failedArgs));
                }

                if (processManuallyPostHandler != null)
                {
                    prePostArgs.setArg("_contract", _contract);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    processManuallyPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusService::processManually", 80u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusService.processManually", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        protected virtual bool processCustInvoice([In] CustInvoiceJour _custInvoiceJour)
        {
            if (TALDETORSendOutboundCustInvoicePaymentStatusServiceCoCHelper.processCustInvoiceList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getCallStack("processCustInvoice");
                    stack.Push(0);
                    return TALDETORSendOutboundCustInvoicePaymentStatusServiceCoCHelper.processCustInvoice(this, _custInvoiceJour);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count == 0)
                    {
                        removeCallStack("processCustInvoice");
                    }
                }
            }

            return processCustInvoiceImpl(_custInvoiceJour);
        }

        protected bool processCustInvoiceImpl([In] CustInvoiceJour _custInvoiceJour)
        {
            nint tryPointer = default(nint);
            bool result;
            int tryBlockLevel = default(int);
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusService::processCustInvoice", 121u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusService.processCustInvoice", 1, "ixsalio");
                bool sent = false;
                Exception exception = null;
                DLWPCEInvoicePaymentStatusTypes paymentStatus = ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Error;
                if (!TrueFalseHelper.TrueFalse((string)_custInvoiceJour.getFieldValue("TALDETORSupplierId")))
                {
                    object[] args = new object[1];
                    string text = LabelHelper.GetLabel("TALDETOR", "TALDETOR0216");
                    args[0] = _custInvoiceJour.InvoiceId;
                    result = Global.checkFailed(PredefinedFunctions.strfmt(text, args));
                }
                else
                {
                    CompanyInfo companyInfo = CompanyInfo.find();
                    if (companyInfo == null)
                    {
                        throw new NullReferenceException();
                    }

                    if (!TrueFalseHelper.TrueFalse(TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId((CompanyInfo)companyInfo.GetConcreteTable(), (string)_custInvoiceJour.getFieldValue("TALDETORSupplierId"))))
                    {
                        object[] args = new object[1];
                        string text = LabelHelper.GetLabel("TALDETOR", "TALDETOR0216");
                        args[0] = _custInvoiceJour.InvoiceId;
                        result = Global.checkFailed(PredefinedFunctions.strfmt(text, args));
                    }
                    else if ((DLWPCEInvoicePaymentStatusTypes)_custInvoiceJour.getFieldValue("DLWPCEInvoicePaymentStatusType") == ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Ok)
                    {
                        result = true;
                    }
                    else
                    {
                        int retryCount = PredefinedFunctions.SwapOutRetryCount();
                        int tryStartLevel = PredefinedFunctions.TryStart(ref tryPointer);
                        try
                        {
                            tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                            try
                            {
                                PredefinedFunctions.EnterTryBlock();
                                if (!string.IsNullOrEmpty((string)_custInvoiceJour.getFieldValue("TALDETORSupplierId")) ? ((DLWPCEInvoicePaymentStatusTypes)_custInvoiceJour.getFieldValue("DLWPCEInvoicePaymentStatusType") != ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Ok) : false)
                                {
                                    sent = TALDETORSendOutboundDocumentHelper.createOutboundPaymentStatus(_custInvoiceJour);
                                    if (sent)
                                    {
                                        paymentStatus = ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Ok;
                                    }
                                }
                            }
                            catch (Exception caught)
                            {
                                exception = caught;
                                PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                                CLRInterop.setCLRException(exception);
                                PredefinedFunctions.ttsabort();
                                if (tryStartLevel != 0)
                                {
                                    throw;
                                }

                                Global.error(exception.ToString());
                            }
                        }
                        finally
                        {
                            nint prefixPointer = PredefinedFunctions.delprefix(tryPointer);
                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            PredefinedFunctions.ReplaceRetryCount(retryCount);
                        }
                        PredefinedFunctions.ttsbegin();
                        _custInvoiceJour.selectForUpdate(true);
                        _custInvoiceJour.setFieldValue("DLWPCEInvoicePaymentStatusType", paymentStatus);
                        _custInvoiceJour.update();
                        PredefinedFunctions.ttscommit();
                        result = sent;
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundCustInvoicePaymentStatusService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoicePaymentStatusService::processCustInvoice", 121u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundCustInvoicePaymentStatusService.processCustInvoice", 1, "ixsalio");
                }
            }

            return result;
        }

        private Stack<int> getCallStack(string _methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }

            if (callStacks.TryGetValue(_methodName, out Stack<int> value))
            {
                return value;
            }

            value = new Stack<int>();
            callStacks.Add(_methodName, value);
            return value;
        }

        private void removeCallStack(string _methodName)
        {
            callStacks.Remove(_methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundCustInvoicePaymentStatusService), this);

        public class TALDETORSendOutboundCustInvoicePaymentStatusServiceCoCHelper
        {
            public static List<ProcessDelegate> processList = new List<ProcessDelegate>(4);

            public static List<Type> processTypeList = new List<Type>(4);

            public static List<ProcessManuallyDelegate> processManuallyList = new List<ProcessManuallyDelegate>(4);

            public static List<Type> processManuallyTypeList = new List<Type>(4);

            public static List<ProcessCustInvoiceDelegate> processCustInvoiceList = new List<ProcessCustInvoiceDelegate>(4);

            public static List<Type> processCustInvoiceTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void process(TALDETORSendOutboundCustInvoicePaymentStatusService instance, TALDETORSendOutboundCustInvoicePaymentStatusDataContract arg0)
            {
                Stack<int> stack = instance.getCallStack("process");
                if (stack != null && processList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < processList.Count)
                    {
                        while (index < processTypeList.Count && !(instance.GetType().Equals(processTypeList[index]) || instance.GetType().IsSubclassOf(processTypeList[index])))
                        {
                            index++;
                        }

                        if (index < processList.Count)
                        {
                            ProcessDelegate handler = processList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            handler(instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                instance.processImpl(arg0);
            }

            [DebuggerHidden]
            public static void processManually(TALDETORSendOutboundCustInvoicePaymentStatusService instance, TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract arg0)
            {
                Stack<int> stack = instance.getCallStack("processManually");
                if (stack != null && processManuallyList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < processManuallyList.Count)
                    {
                        while (index < processManuallyTypeList.Count && !(instance.GetType().Equals(processManuallyTypeList[index]) || instance.GetType().IsSubclassOf(processManuallyTypeList[index])))
                        {
                            index++;
                        }

                        if (index < processManuallyList.Count)
                        {
                            ProcessManuallyDelegate handler = processManuallyList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            handler(instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                instance.processManuallyImpl(arg0);
            }

            [DebuggerHidden]
            public static bool processCustInvoice(TALDETORSendOutboundCustInvoicePaymentStatusService instance, CustInvoiceJour arg0)
            {
                Stack<int> stack = instance.getCallStack("processCustInvoice");
                if (stack != null && processCustInvoiceList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < processCustInvoiceList.Count)
                    {
                        while (index < processCustInvoiceTypeList.Count && !(instance.GetType().Equals(processCustInvoiceTypeList[index]) || instance.GetType().IsSubclassOf(processCustInvoiceTypeList[index])))
                        {
                            index++;
                        }

                        if (index < processCustInvoiceList.Count)
                        {
                            ProcessCustInvoiceDelegate handler = processCustInvoiceList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler(instance, arg0);
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                return instance.processCustInvoiceImpl(arg0);
            }
        }

        public delegate void ProcessDelegate(TALDETORSendOutboundCustInvoicePaymentStatusService p0, TALDETORSendOutboundCustInvoicePaymentStatusDataContract p1);

        public delegate bool ProcessCustInvoiceDelegate(TALDETORSendOutboundCustInvoicePaymentStatusService p0, CustInvoiceJour p1);

        public delegate void ProcessManuallyDelegate(TALDETORSendOutboundCustInvoicePaymentStatusService p0, TALDETORSendManualOutboundCustInvoicePaymentStatusDataContract p1);
    }
}
