using Dynamics.AX.Application;

using System;

using Dynamics.AX.ApplicationPlatform;


using System.Collections.Generic;

using Dynamics.AX.ApplicationCommon;

namespace Dynamics.AX.Application {
    using System;

    using Microsoft.Dynamics.Ax.Xpp;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(0)]
    public class TALDETORSendOutboundProjInvoicePaymentStatusService : SysOperationServiceBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundProjInvoicePaymentStatusServiceId;

        [System.Diagnostics.DebuggerHidden()]
        public TALDETORSendOutboundProjInvoicePaymentStatusService()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendOutboundProjInvoicePaymentStatusService()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundProjInvoicePaymentStatusService");
                __k_TALDETORSendOutboundProjInvoicePaymentStatusServiceId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORSendOutboundProjInvoicePaymentStatusService");
            }
            catch (System.Exception __InvalidObjectIDAssignment)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __InvalidObjectIDAssignment);
            }
        }
        public override int handle()
        {
            return __k_TALDETORSendOutboundProjInvoicePaymentStatusServiceId;
        }
        [System.Diagnostics.DebuggerHidden()]
        public virtual void process([System.Runtime.InteropServices.In()] TALDETORSendOutboundProjInvoicePaymentStatusDataContract _contract)
        {
            if ((TALDETORSendOutboundProjInvoicePaymentStatusService.TALDETORSendOutboundProjInvoicePaymentStatusServiceCoCHelper.processList.Count > 0))
            {
                System.Collections.Generic.Stack<int> __pdata_this_nestLevel_ = (__pdata_this_nestLevelStacks("process"));

                try
                {
                    __pdata_this_nestLevel_.Push(0);
                    TALDETORSendOutboundProjInvoicePaymentStatusService.TALDETORSendOutboundProjInvoicePaymentStatusServiceCoCHelper.process(this, _contract);
                }
                finally
                {
                    __pdata_this_nestLevel_.Pop();
                    if (__pdata_this_nestLevel_.Count <= 0)
                    {
                        __removeNestLevelStack("process");
                    }
                }
            }
            else
            {
                __process(_contract);
            }
        }
        public void __process([System.Runtime.InteropServices.In()] TALDETORSendOutboundProjInvoicePaymentStatusDataContract _contract)
        {
            bool _xppPublisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePost__Args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusService.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusService::process", 39U);
                _xppPublisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TALDETORSendOutboundProjInvoicePaymentStatusService.process", 1, @"ixsalio");
                if (((null != process_s_XppPrePostDelegate_0) || (null != process_s_XppPrePostDelegate_1)))
                {
                    xppPrePost__Args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((null != process_s_XppPrePostDelegate_0))
                    {
                        xppPrePost__Args.addArg("_contract", _contract);
                        process_s_XppPrePostDelegate_0(xppPrePost__Args);
                        _contract = (TALDETORSendOutboundProjInvoicePaymentStatusDataContract)xppPrePost__Args.getArg("_contract");
                    }
                }
                DLWCLicenseChecker.check(TALDETORConstants.PackageCodeFR);
                QueryRun qRun = null;
                ProjInvoiceJour record = new ProjInvoiceJour();
                int success = 0;
                int failed = 0;
                qRun = (QueryRun)Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.MakeNewQueryRunObj(@"", new Args(null, _contract.getQuery()));

                if (!(Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((TALDETORPeppolParameters.find().DefaultEInvoicePaymentMethod))))
                {
                    Global.warning(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETORDefaultPaymMethodWarning"));
                }

                for (
                ; qRun.next()
                ;
                )
                {
                    Microsoft.Dynamics.Ax.Xpp.SetPrefixGuard __setPrefixGuard = Microsoft.Dynamics.Ax.Xpp.SetPrefixGuard.CreateSetPrefixGuard();

                    try
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common common = qRun.get(ProjInvoiceJour.__k_ProjInvoiceJourId);
                        if (common == null)
                        {
                            common = new Microsoft.Dynamics.Ax.Xpp.Common();
                            common.SetNullCursor();
                        }
                        ProjInvoiceJour projInvoiceJour_asTableBuffer=null;
                        if(!(common.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                            projInvoiceJour_asTableBuffer = (ProjInvoiceJour)common.GetMapTable();
                        else
                        {
                            projInvoiceJour_asTableBuffer = new ProjInvoiceJour();
                            projInvoiceJour_asTableBuffer.SetNullCursor();
                        }

                        record = projInvoiceJour_asTableBuffer;
                        __setPrefixGuard.PushPrefix(record.ProjInvoiceId);

                        if (processProjInvoice(record))
                        {
                            success++;
                        }
                        else
                        {
                            failed++;
                        }
                    }
                    finally
                    {
                        __setPrefixGuard.Dispose();
                    }
                }

                Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0234"), success));
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(failed))
                {
                    Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0235"), failed));
                }
                if ((null != process_s_XppPrePostDelegate_1))
                {
                    xppPrePost__Args.setArg("_contract", _contract);
                    xppPrePost__Args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    process_s_XppPrePostDelegate_1(xppPrePost__Args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusService.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusService::process", 39U);
                if (_xppPublisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORSendOutboundProjInvoicePaymentStatusService.process", 1, @"ixsalio");
                }
            }
        }
        public static XppPrePostDelegate process_s_XppPrePostDelegate_0;
        public static XppPrePostDelegate process_s_XppPrePostDelegate_1;

        [System.Diagnostics.DebuggerHidden()]
        public virtual void processManually([System.Runtime.InteropServices.In()] TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _contract)
        {
            if ((TALDETORSendOutboundProjInvoicePaymentStatusService.TALDETORSendOutboundProjInvoicePaymentStatusServiceCoCHelper.processManuallyList.Count > 0))
            {
                System.Collections.Generic.Stack<int> __pdata_this_nestLevel_ = (__pdata_this_nestLevelStacks("processManually"));

                try
                {
                    __pdata_this_nestLevel_.Push(0);
                    TALDETORSendOutboundProjInvoicePaymentStatusService.TALDETORSendOutboundProjInvoicePaymentStatusServiceCoCHelper.processManually(this, _contract);
                }
                finally
                {
                    __pdata_this_nestLevel_.Pop();
                    if (__pdata_this_nestLevel_.Count <= 0)
                    {
                        __removeNestLevelStack("processManually");
                    }
                }
            }
            else
            {
                __processManually(_contract);
            }
        }
        public void __processManually([System.Runtime.InteropServices.In()] TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _contract)
        {
            bool _xppPublisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePost__Args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusService.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusService::processManually", 83U);
                _xppPublisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TALDETORSendOutboundProjInvoicePaymentStatusService.processManually", 1, @"ixsalio");
                if (((null != processManually_s_XppPrePostDelegate_0) || (null != processManually_s_XppPrePostDelegate_1)))
                {
                    xppPrePost__Args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((null != processManually_s_XppPrePostDelegate_0))
                    {
                        xppPrePost__Args.addArg("_contract", _contract);
                        processManually_s_XppPrePostDelegate_0(xppPrePost__Args);
                        _contract = (TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract)xppPrePost__Args.getArg("_contract");
                    }
                }
                ProjInvoiceJour projInvoice = new ProjInvoiceJour();
                int success = 0;
                int failed = 0;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();

                projInvoice = ProjInvoiceJour.findRecId(_contract.parmInvoiceRecId(), true);
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(projInvoice.RecId))
                {
                    Microsoft.Dynamics.Ax.Xpp.SetPrefixGuard __setPrefixGuard = Microsoft.Dynamics.Ax.Xpp.SetPrefixGuard.CreateSetPrefixGuard();

                    try
                    {
                        __setPrefixGuard.PushPrefix(projInvoice.ProjInvoiceId);
                        if ((_contract.parmUpdateManually() != Microsoft.Dynamics.Ax.Xpp.NoYes.No))
                        {
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                            projInvoice.setFieldValue("DLWPCEInvoicePaymentStatusType", Dynamics.AX.Application.ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Ok);
                            projInvoice.update();
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                            success++;
                        }
                        else if (processProjInvoice(projInvoice))
                        {
                            success++;
                        }
                        else
                        {
                            failed++;
                        }
                    }
                    finally
                    {
                        __setPrefixGuard.Dispose();
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();

                Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0234"), success));
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(failed))
                {
                    Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0235"), failed));
                }
                if ((null != processManually_s_XppPrePostDelegate_1))
                {
                    xppPrePost__Args.setArg("_contract", _contract);
                    xppPrePost__Args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    processManually_s_XppPrePostDelegate_1(xppPrePost__Args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusService.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusService::processManually", 83U);
                if (_xppPublisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORSendOutboundProjInvoicePaymentStatusService.processManually", 1, @"ixsalio");
                }
            }
        }
        public static XppPrePostDelegate processManually_s_XppPrePostDelegate_0;
        public static XppPrePostDelegate processManually_s_XppPrePostDelegate_1;

        [System.Diagnostics.DebuggerHidden()]
        protected virtual bool processProjInvoice([System.Runtime.InteropServices.In()] ProjInvoiceJour _projInvoiceJour)
        {
            if ((TALDETORSendOutboundProjInvoicePaymentStatusService.TALDETORSendOutboundProjInvoicePaymentStatusServiceCoCHelper.processProjInvoiceList.Count > 0))
            {
                System.Collections.Generic.Stack<int> __pdata_this_nestLevel_ = (__pdata_this_nestLevelStacks("processProjInvoice"));

                try
                {
                    __pdata_this_nestLevel_.Push(0);
                    return TALDETORSendOutboundProjInvoicePaymentStatusService.TALDETORSendOutboundProjInvoicePaymentStatusServiceCoCHelper.processProjInvoice(this, _projInvoiceJour);
                }
                finally
                {
                    __pdata_this_nestLevel_.Pop();
                    if (__pdata_this_nestLevel_.Count <= 0)
                    {
                        __removeNestLevelStack("processProjInvoice");
                    }
                }
            }
            else
            {
                return __processProjInvoice(_projInvoiceJour);
            }
        }
        protected bool __processProjInvoice([System.Runtime.InteropServices.In()] ProjInvoiceJour _projInvoiceJour)
        {
            nint __frame_ptr = default(nint);
            int __errorSavedTryBlockLevelCount;
            bool _xppPublisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusService.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusService::processProjInvoice", 124U);
                _xppPublisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:TALDETORSendOutboundProjInvoicePaymentStatusService.processProjInvoice", 1, @"ixsalio");
                bool success = false;
                System.Exception exBase = null;
                DLWPCEInvoicePaymentStatusTypes paymentStatus = Dynamics.AX.Application.ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Error;

                if (!(Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((string)_projInvoiceJour.getFieldValue("TALDETORSupplierId"))))
                {
                    return Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0216"), _projInvoiceJour.ProjInvoiceId));
                }
                CompanyInfo __companyInfo = CompanyInfo.find();
                if (__companyInfo == null) throw new System.NullReferenceException();
                if (!(Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId((CompanyInfo)__companyInfo.GetConcreteTable(), (string)_projInvoiceJour.getFieldValue("TALDETORSupplierId")))))
                {
                    return Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0216"), _projInvoiceJour.ProjInvoiceId));
                }
                if ((DLWPCEInvoicePaymentStatusTypes)_projInvoiceJour.getFieldValue("DLWPCEInvoicePaymentStatusType") == ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Ok)
                {
                    return true;
                }
                int tmpSwapOutRetryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                int __tryStartResult = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(ref __frame_ptr);
                __errorSavedTryBlockLevelCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                try
                {
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();

                    if (!string.IsNullOrEmpty((string)_projInvoiceJour.getFieldValue("TALDETORSupplierId")) && (DLWPCEInvoicePaymentStatusTypes)_projInvoiceJour.getFieldValue("DLWPCEInvoicePaymentStatusType") != ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Ok)
                    {
                        success = TALDETORSendOutboundDocumentHelper.createOutboundPaymentStatusProj(_projInvoiceJour);
                        if (success)
                        {
                            paymentStatus = Dynamics.AX.Application.ExtensibleEnumValues.DLWPCEInvoicePaymentStatusTypes_Values.Ok;
                        }
                    }
                }
                catch (System.Exception _e)
                {
                    exBase = _e;
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(__errorSavedTryBlockLevelCount);
                    Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(exBase);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                    if (__tryStartResult != 0)
                    {
                        throw;
                    }
                    else
                    {
                        Global.error(exBase.ToString());
                    }
                }
                finally
                {
                    nint tmpDelPrefixResult1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(__frame_ptr);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(__errorSavedTryBlockLevelCount);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(tmpSwapOutRetryCount);
                }

                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();

                _projInvoiceJour.selectForUpdate(true);
                _projInvoiceJour.setFieldValue("DLWPCEInvoicePaymentStatusType", paymentStatus);
                _projInvoiceJour.update();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();

                return success;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWPeppolConnector\AxClass_TALDETORSendOutboundProjInvoicePaymentStatusService.xpp", @"Dynamics.AX.Application.TALDETORSendOutboundProjInvoicePaymentStatusService::processProjInvoice", 124U);
                if (_xppPublisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:TALDETORSendOutboundProjInvoicePaymentStatusService.processProjInvoice", 1, @"ixsalio");
                }
            }
        }
        public class TALDETORSendOutboundProjInvoicePaymentStatusServiceCoCHelper
        {
            public static System.Collections.Generic.List<process_T0> processList = new System.Collections.Generic.List<process_T0>(4);
            public static System.Collections.Generic.List<System.Type> processTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static void process(TALDETORSendOutboundProjInvoicePaymentStatusService instance, TALDETORSendOutboundProjInvoicePaymentStatusDataContract _contract)
            {
                System.Collections.Generic.Stack<int> nextNestLevelContext = instance.__pdata_this_nestLevelStacks("process");

                if ((nextNestLevelContext != null && processList != null && nextNestLevelContext.Count != 0))
                {
                    int revisedIndex = nextNestLevelContext.Peek();
                    if (revisedIndex < processList.Count)
                    {
                        for (; revisedIndex < processTypeList.Count; revisedIndex++)
                        {
                            bool found = instance.GetType().Equals(processTypeList[revisedIndex]) || instance.GetType().IsSubclassOf(processTypeList[revisedIndex]);
                            if (found)
                            {
                                break;
                            }
                        }

                        if (revisedIndex >= processList.Count)
                        {
                            nextNestLevelContext.Pop();
                            nextNestLevelContext.Push(revisedIndex);
                        }
                        else
                        {
                            process_T0 d;
                            d = processList[revisedIndex];
                            TALDETORSendOutboundProjInvoicePaymentStatusService _instance = instance;
                            TALDETORSendOutboundProjInvoicePaymentStatusDataContract d_arg0 = _contract;
                            nextNestLevelContext.Pop();
                            nextNestLevelContext.Push(revisedIndex + 1);

                            d.Invoke(_instance, d_arg0);
                            return;
                        }
                    }
                }

                instance.__process(_contract);
            }
            public static System.Collections.Generic.List<processManually_T0> processManuallyList = new System.Collections.Generic.List<processManually_T0>(4);
            public static System.Collections.Generic.List<System.Type> processManuallyTypeList = new System.Collections.Generic.List<System.Type>(4);
            [System.Diagnostics.DebuggerHidden()]
            public static void processManually(TALDETORSendOutboundProjInvoicePaymentStatusService instance, TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _contract)
            {
                System.Collections.Generic.Stack<int> nextNestLevelContext = instance.__pdata_this_nestLevelStacks("processManually");

                if ((nextNestLevelContext != null && processManuallyList != null && nextNestLevelContext.Count != 0))
                {
                    int revisedIndex = nextNestLevelContext.Peek();
                    if (revisedIndex < processManuallyList.Count)
                    {
                        for (; revisedIndex < processManuallyTypeList.Count; revisedIndex++)
                        {
                            bool found = instance.GetType().Equals(processManuallyTypeList[revisedIndex]) || instance.GetType().IsSubclassOf(processManuallyTypeList[revisedIndex]);
                            if (found)
                            {
                                break;
                            }
                        }

                        if (revisedIndex >= processManuallyList.Count)
                        {
                            nextNestLevelContext.Pop();
                            nextNestLevelContext.Push(revisedIndex);
                        }
                        else
                        {
                            processManually_T0 d;
                            d = processManuallyList[revisedIndex];
                            TALDETORSendOutboundProjInvoicePaymentStatusService _instance = instance;
                            TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract d_arg0 = _contract;
                            nextNestLevelContext.Pop();
                            nextNestLevelContext.Push(revisedIndex + 1);

                            d.Invoke(_instance, d_arg0);
                            return;
                        }
                    }
                }

                instance.__processManually(_contract);
            }
            public static List<processProjInvoice_T0> processProjInvoiceList = new System.Collections.Generic.List<processProjInvoice_T0>(4);
            public static List<Type> processProjInvoiceTypeList = new System.Collections.Generic.List<System.Type>(4);
            [System.Diagnostics.DebuggerHidden()]
            public static bool processProjInvoice(TALDETORSendOutboundProjInvoicePaymentStatusService instance, ProjInvoiceJour _projInvoiceJour)
            {
                System.Collections.Generic.Stack<int> nextNestLevelContext = instance.__pdata_this_nestLevelStacks("processProjInvoice");

                if ((nextNestLevelContext != null && processProjInvoiceList != null && nextNestLevelContext.Count != 0))
                {
                    int revisedIndex = nextNestLevelContext.Peek();
                    if (revisedIndex < processProjInvoiceList.Count)
                    {
                        for (; revisedIndex < processProjInvoiceTypeList.Count; revisedIndex++)
                        {
                            bool found = instance.GetType().Equals(processProjInvoiceTypeList[revisedIndex]) || instance.GetType().IsSubclassOf(processProjInvoiceTypeList[revisedIndex]);
                            if (found)
                            {
                                break;
                            }
                        }

                        if (revisedIndex >= processProjInvoiceList.Count)
                        {
                            nextNestLevelContext.Pop();
                            nextNestLevelContext.Push(revisedIndex);
                        }
                        else
                        {
                            processProjInvoice_T0 d;
                            d = processProjInvoiceList[revisedIndex];
                            TALDETORSendOutboundProjInvoicePaymentStatusService _instance = instance;
                            ProjInvoiceJour d_arg0 = _projInvoiceJour;
                            nextNestLevelContext.Pop();
                            nextNestLevelContext.Push(revisedIndex + 1);

                            return d.Invoke(_instance, d_arg0);
                        }
                    }
                }

                return instance.__processProjInvoice(_projInvoiceJour);
            }
        } 
        public delegate void process_T0(TALDETORSendOutboundProjInvoicePaymentStatusService _instance, TALDETORSendOutboundProjInvoicePaymentStatusDataContract _contract);
        public delegate void processManually_T0(TALDETORSendOutboundProjInvoicePaymentStatusService _instance, TALDETORSendManualOutboundProjInvoicePaymentStatusDataContract _contract);
        public delegate bool processProjInvoice_T0(TALDETORSendOutboundProjInvoicePaymentStatusService _instance, ProjInvoiceJour _projInvoiceJour);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __pdata_this_nestLevel_ = null;
        private System.Collections.Generic.Stack<int> __pdata_this_nestLevelStacks(string input)
        {
            if (__pdata_this_nestLevel_ == null)
            {
                __pdata_this_nestLevel_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> value;
            if (__pdata_this_nestLevel_.TryGetValue(input, out value))
            {
                return value;
            }
            value = new System.Collections.Generic.Stack<int>();
            __pdata_this_nestLevel_.Add(input, value);
            return value;
        }
        private void __removeNestLevelStack(string input)
        {
            __pdata_this_nestLevel_.Remove(input);
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundProjInvoicePaymentStatusService), this);
            }
        }
    }
}
