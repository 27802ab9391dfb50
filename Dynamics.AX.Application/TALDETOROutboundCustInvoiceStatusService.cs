using System;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    public class TALDETOROutboundCustInvoiceStatusService : TALDETOROutboundDocumentStatusService
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETOROutboundCustInvoiceStatusServiceId;
        public CustInvoiceJour custInvoiceJour;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate processPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate processPostHandler;

        [System.Diagnostics.DebuggerHidden]
        public   TALDETOROutboundCustInvoiceStatusService()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static   TALDETOROutboundCustInvoiceStatusService()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETOROutboundCustInvoiceStatusService");
                __k_TALDETOROutboundCustInvoiceStatusServiceId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETOROutboundCustInvoiceStatusService");
            }
            
            catch(Exception __exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __exception);
            }
        }

        private void __InitFields()
        {
            custInvoiceJour = new CustInvoiceJour();
        }

        public  override int handle()
        {
            return __k_TALDETOROutboundCustInvoiceStatusServiceId;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void process([In] TALDETOROutboundCustInvoiceStatusDataContract _contract)
        {
            if ((TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.processList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> internalState = getChainState("process");
                try
                {
                    internalState.Push(0);
                    TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.nextProcess(this, _contract);
                }
                finally
                {
                    internalState.Pop();
                    if (internalState.Count <= 0)
                    {
                        releaseChainState("process");
                    }
                }
            }
            else
            {
                processImpl(_contract);
            }
        }

        public void processImpl([In] TALDETOROutboundCustInvoiceStatusDataContract _contract)
        {
            bool             lastMethodBuilderScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::process", 7);
            
                lastMethodBuilderScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusService.process", 1, "ixsalio");

                if (processPreHandler != null || processPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (processPreHandler != null)
                    {
                        args.addArg(@"_contract", _contract);
                        processPreHandler(args);
                        _contract = (TALDETOROutboundCustInvoiceStatusDataContract)args.getArg(@"_contract");
                    }

                }
                UpdateStatusses(_contract.getQuery());
                if (processPostHandler != null)
                {
                    args.setArg(@"_contract", _contract);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    processPostHandler(args);
                }

            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::process", 7);
            
                if (lastMethodBuilderScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusService.process", 1, "ixsalio");
                }

            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected override void setJournalRecord([In] QueryRun _qr)
        {
            if ((TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.setJournalRecordList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> internalState = getChainState("setJournalRecord");
                try
                {
                    internalState.Push(0);
                    TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.nextSetJournalRecord(this, _qr);
                }
                finally
                {
                    internalState.Pop();
                    if (internalState.Count <= 0)
                    {
                        releaseChainState("setJournalRecord");
                    }
                }
            }
            else
            {
                setJournalRecordImpl(_qr);
            }
        }

        protected void setJournalRecordImpl([In] QueryRun _qr)
        {
            bool             lastMethodBuilderScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::setJournalRecord", 27);
            
                lastMethodBuilderScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusService.setJournalRecord", 1, "ixsalio");

                TALDETOROutboundCustInvoiceStatusService TALDETOROutboundCustInvoiceStatusService_this = this;
                Microsoft.Dynamics.Ax.Xpp.Common     temp = _qr.get(CustInvoiceJour.__k_CustInvoiceJourId);
                if (temp == null)
                {
                    temp = new Microsoft.Dynamics.Ax.Xpp.Common();
                    temp.SetNullCursor();
                }
                CustInvoiceJour _custInvoiceJour;
                if (temp.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    _custInvoiceJour = (CustInvoiceJour)temp.GetMapTable();
                }
                else
                {
                    _custInvoiceJour = new CustInvoiceJour();
                    _custInvoiceJour.SetNullCursor();
                }
                    
                TALDETOROutboundCustInvoiceStatusService_this.custInvoiceJour = _custInvoiceJour;
                Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR00047"), new object[] { custInvoiceJour.InvoiceId }));
                isCreditNote = custInvoiceJour.creditNote();
                documentId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated((string)custInvoiceJour.getFieldValue(@"TALDETORDocumentID"), @"TALDETORDocumentID");
                setSupplierId();
                if (!string.IsNullOrEmpty(supplierId))
                {
                    TALDETOROutboundCustInvoiceStatusService_this.connectionId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId((CompanyInfo)CompanyInfo.find().GetConcreteTable(), (string)custInvoiceJour.getFieldValue(@"TALDETORSupplierId")), @"TALDETORConnectionId");
                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(connectionId))
                    {
                        Global.warning(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0216"), new object[] { custInvoiceJour.InvoiceId }));
                    }

                }

            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::setJournalRecord", 27);
            
                if (lastMethodBuilderScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusService.setJournalRecord", 1, "ixsalio");
                }

            }
        }


        private void setSupplierId()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::setSupplierId", 37);
            
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((string)custInvoiceJour.getFieldValue(@"TALDETORSupplierId")))
                {
                    updateSupplierId();
                }

                supplierId = (string)custInvoiceJour.getFieldValue(@"TALDETORSupplierId");
            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::setSupplierId", 37);
            }
        }


        private void updateSupplierId()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::updateSupplierId", 55);
            
                CustInvoiceJour _custInvoiceJour = custInvoiceJour;
                if (_custInvoiceJour == null)
                {
                    throw new System.NullReferenceException();
                }
                string value = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(TALDETORCustInvoiceJourTable_Extension.TALDETORGetSupplierId(_custInvoiceJour), @"TALDETORSupplierId");
                if (!string.IsNullOrEmpty(value))
                {
                    custInvoiceJour.selectForUpdate(true);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                    custInvoiceJour.setFieldValue(@"TALDETORSupplierId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(value, @"TALDETORSupplierId"));
                    custInvoiceJour.update();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                }
                else
                {
                    Global.warning(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("TALDETOR", "TALDETOR0215"), new object[] { custInvoiceJour.InvoiceId }));
                }

            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::updateSupplierId", 55);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected override void updateJournal()
        {
            if ((TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.updateJournalList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> internalState = getChainState("updateJournal");
                try
                {
                    internalState.Push(0);
                    TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.nextUpdateJournal(this);
                }
                finally
                {
                    internalState.Pop();
                    if (internalState.Count <= 0)
                    {
                        releaseChainState("updateJournal");
                    }
                }
            }
            else
            {
                updateJournalImpl();
            }
        }

        protected void updateJournalImpl()
        {
            bool             lastMethodBuilderScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::updateJournal", 70);
            
                lastMethodBuilderScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusService.updateJournal", 1, "ixsalio");

                TALDETORDocumentStatus.createIfNotExists(statusCode);
                custInvoiceJour.selectForUpdate(true);
                custInvoiceJour.setFieldValue(@"TALDETORDocumentStatus", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(statusCode, @"TALDETORDocumentStatusCode"));
                custInvoiceJour.setFieldValue(@"TALDETORDocumentTransmissionID", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(transmissionId, @"TALDETORDocumentTransmissionID"));
                custInvoiceJour.setFieldValue(@"TALDETORErrorMessage", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(errorMessage, @"TALDETORErrorMessage"));
                if ((connector.getConnectorType() == Dynamics.AX.Application.ExtensibleEnumValues.TALDETORConnectorTypes_Values.Banqup))
                {
                    custInvoiceJour.setFieldValue(@"TALDETORDocumentID", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(documentId, @"TALDETORDocumentID"));
                }

                custInvoiceJour.update();
            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::updateJournal", 70);
            
                if (lastMethodBuilderScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusService.updateJournal", 1, "ixsalio");
                }

            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected override string getCurrentStatusCode()
        {
            if ((TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.getCurrentStatusCodeList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> internalState = getChainState("getCurrentStatusCode");
                try
                {
                    internalState.Push(0);
                    return TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.nextGetCurrentStatusCode(this);
                }
                finally
                {
                    internalState.Pop();
                    if (internalState.Count <= 0)
                    {
                        releaseChainState("getCurrentStatusCode");
                    }
                }
            }
            else
            {
                return getCurrentStatusCodeImpl();
            }
        }

        protected string getCurrentStatusCodeImpl()
        {
            bool             lastMethodBuilderScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getCurrentStatusCode", 75);
            
                lastMethodBuilderScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getCurrentStatusCode", 1, "ixsalio");

                return (string)custInvoiceJour.getFieldValue(@"TALDETORDocumentStatus");
            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getCurrentStatusCode", 75);
            
                if (lastMethodBuilderScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getCurrentStatusCode", 1, "ixsalio");
                }

            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected override string getCurrentTransmissionId()
        {
            if ((TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.getCurrentTransmissionIdList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> internalState = getChainState("getCurrentTransmissionId");
                try
                {
                    internalState.Push(0);
                    return TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.nextGetCurrentTransmissionId(this);
                }
                finally
                {
                    internalState.Pop();
                    if (internalState.Count <= 0)
                    {
                        releaseChainState("getCurrentTransmissionId");
                    }
                }
            }
            else
            {
                return getCurrentTransmissionIdImpl();
            }
        }

        protected string getCurrentTransmissionIdImpl()
        {
            bool             lastMethodBuilderScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getCurrentTransmissionId", 80);
            
                lastMethodBuilderScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getCurrentTransmissionId", 1, "ixsalio");

                return (string)custInvoiceJour.getFieldValue(@"TALDETORDocumentTransmissionID");
            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getCurrentTransmissionId", 80);
            
                if (lastMethodBuilderScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getCurrentTransmissionId", 1, "ixsalio");
                }

            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected override string getCurrentErrorMessage()
        {
            if ((TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.getCurrentErrorMessageList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> internalState = getChainState("getCurrentErrorMessage");
                try
                {
                    internalState.Push(0);
                    return TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.nextGetCurrentErrorMessage(this);
                }
                finally
                {
                    internalState.Pop();
                    if (internalState.Count <= 0)
                    {
                        releaseChainState("getCurrentErrorMessage");
                    }
                }
            }
            else
            {
                return getCurrentErrorMessageImpl();
            }
        }

        protected string getCurrentErrorMessageImpl()
        {
            bool             lastMethodBuilderScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getCurrentErrorMessage", 85);
            
                lastMethodBuilderScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getCurrentErrorMessage", 1, "ixsalio");

                return (string)custInvoiceJour.getFieldValue(@"TALDETORErrorMessage");
            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getCurrentErrorMessage", 85);
            
                if (lastMethodBuilderScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getCurrentErrorMessage", 1, "ixsalio");
                }

            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected override int getRefTableId()
        {
            if ((TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.getRefTableIdList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> internalState = getChainState("getRefTableId");
                try
                {
                    internalState.Push(0);
                    return TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.nextGetRefTableId(this);
                }
                finally
                {
                    internalState.Pop();
                    if (internalState.Count <= 0)
                    {
                        releaseChainState("getRefTableId");
                    }
                }
            }
            else
            {
                return getRefTableIdImpl();
            }
        }

        protected int getRefTableIdImpl()
        {
            bool             lastMethodBuilderScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getRefTableId", 90);
            
                lastMethodBuilderScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getRefTableId", 1, "ixsalio");
                
                return CustInvoiceJour.__k_CustInvoiceJourId;
            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getRefTableId", 90);
            
                if (lastMethodBuilderScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getRefTableId", 1, "ixsalio");
                }

            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected override string getCurrentDocumentId()
        {
            if ((TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.getCurrentDocumentIdList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> internalState = getChainState("getCurrentDocumentId");
                try
                {
                    internalState.Push(0);
                    return TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.nextGetCurrentDocumentId(this);
                }
                finally
                {
                    internalState.Pop();
                    if (internalState.Count <= 0)
                    {
                        releaseChainState("getCurrentDocumentId");
                    }
                }
            }
            else
            {
                return getCurrentDocumentIdImpl();
            }
        }

        protected string getCurrentDocumentIdImpl()
        {
            bool             lastMethodBuilderScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getCurrentDocumentId", 95);
            
                lastMethodBuilderScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getCurrentDocumentId", 1, "ixsalio");
                
                return (string)custInvoiceJour.getFieldValue(@"TALDETORDocumentID");
            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getCurrentDocumentId", 95);
            
                if (lastMethodBuilderScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getCurrentDocumentId", 1, "ixsalio");
                }

            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected override long getRefRecId()
        {
            if ((TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.getRefRecIdList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> internalState = getChainState("getRefRecId");
                try
                {
                    internalState.Push(0);
                    return TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.nextGetRefRecId(this);
                }
                finally
                {
                    internalState.Pop();
                    if (internalState.Count <= 0)
                    {
                        releaseChainState("getRefRecId");
                    }
                }
            }
            else
            {
                return getRefRecIdImpl();
            }
        }

        protected long getRefRecIdImpl()
        {
            bool             lastMethodBuilderScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getRefRecId", 100);
            
                lastMethodBuilderScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getRefRecId", 1, "ixsalio");

                return custInvoiceJour.RecId;
            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getRefRecId", 100);
            
                if (lastMethodBuilderScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getRefRecId", 1, "ixsalio");
                }

            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected override string getJournalNum()
        {
            if ((TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.getJournalNumList.Count > 0))
            {
                global::System.Collections.Generic.Stack<int> internalState = getChainState("getJournalNum");
                try
                {
                    internalState.Push(0);
                    return TALDETOROutboundCustInvoiceStatusService.TALDETOROutboundCustInvoiceStatusServiceCoCHelper.nextGetJournalNum(this);
                }
                finally
                {
                    internalState.Pop();
                    if (internalState.Count <= 0)
                    {
                        releaseChainState("getJournalNum");
                    }
                }
            }
            else
            {
                return getJournalNumImpl();
            }
        }

        protected string getJournalNumImpl()
        {
            bool             lastMethodBuilderScope = false;
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getJournalNum", 105);
            
                lastMethodBuilderScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getJournalNum", 1, "ixsalio");

                return custInvoiceJour.InvoiceId;
            }
            finally
            {
            
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundCustInvoiceStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundCustInvoiceStatusService::getJournalNum", 105);
            
                if (lastMethodBuilderScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundCustInvoiceStatusService.getJournalNum", 1, "ixsalio");
                }

            }
        }

        private global::System.Collections.Generic.Stack<int> getChainState(string key)
        {
            if (chainStates == null)
            {
                chainStates = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int>>();
            }
            
            global::System.Collections.Generic.Stack<int> state;
            if (chainStates.TryGetValue(key, out state))
            {
                return state;
            }
            
            state = new System.Collections.Generic.Stack<int>();
            chainStates.Add(key, state);
            return state;            
        }

        private void releaseChainState(string key)
        {
            chainStates.Remove(key);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int>> chainStates;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETOROutboundCustInvoiceStatusService), this);
            }
        }

        public class TALDETOROutboundCustInvoiceStatusServiceCoCHelper
        {
            public static global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.ProcessHandler> processList = new global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.ProcessHandler>(4);
            public static global::System.Collections.Generic.List<global::System.Type> processTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
            public static global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.SetJournalRecordHandler> setJournalRecordList = new global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.SetJournalRecordHandler>(4);
            public static global::System.Collections.Generic.List<global::System.Type> setJournalRecordTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
            public static global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.UpdateJournalHandler> updateJournalList = new global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.UpdateJournalHandler>(4);
            public static global::System.Collections.Generic.List<global::System.Type> updateJournalTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
            public static global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetCurrentStatusCodeHandler> getCurrentStatusCodeList = new global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetCurrentStatusCodeHandler>(4);
            public static global::System.Collections.Generic.List<global::System.Type> getCurrentStatusCodeTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
            public static global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetCurrentTransmissionIdHandler> getCurrentTransmissionIdList = new global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetCurrentTransmissionIdHandler>(4);
            public static global::System.Collections.Generic.List<global::System.Type> getCurrentTransmissionIdTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
            public static global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetCurrentErrorMessageHandler> getCurrentErrorMessageList = new global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetCurrentErrorMessageHandler>(4);
            public static global::System.Collections.Generic.List<global::System.Type> getCurrentErrorMessageTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
            public static global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetRefTableIdHandler> getRefTableIdList = new global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetRefTableIdHandler>(4);
            public static global::System.Collections.Generic.List<global::System.Type> getRefTableIdTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
            public static global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetCurrentDocumentIdHandler> getCurrentDocumentIdList = new global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetCurrentDocumentIdHandler>(4);
            public static global::System.Collections.Generic.List<global::System.Type> getCurrentDocumentIdTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
            public static global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetRefRecIdHandler> getRefRecIdList = new global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetRefRecIdHandler>(4);
            public static global::System.Collections.Generic.List<global::System.Type> getRefRecIdTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);
            public static global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetJournalNumHandler> getJournalNumList = new global::System.Collections.Generic.List<TALDETOROutboundCustInvoiceStatusService.GetJournalNumHandler>(4);
            public static global::System.Collections.Generic.List<global::System.Type> getJournalNumTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);

            private static bool appliesTo(TALDETOROutboundCustInvoiceStatusService _instance, global::System.Type _type)
            {
                return _instance.GetType().Equals(_type) || _instance.GetType().IsSubclassOf(_type);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextProcess(TALDETOROutboundCustInvoiceStatusService _instance, TALDETOROutboundCustInvoiceStatusDataContract _arg0)
            {
                global::System.Collections.Generic.Stack<int> _s = _instance.getChainState("process");
                if (_s != null && processList != null && _s.Count != 0)
                {
                    int i = _s.Peek();
                    if (i < processList.Count)
                    {
                        while (i < processTypeList.Count && !appliesTo(_instance, processTypeList[i]))
                        {
                            i++;
                        }

                        if (i < processList.Count)
                        {
                            TALDETOROutboundCustInvoiceStatusService.ProcessHandler _handler = processList[i];
                            _s.Pop();
                            _s.Push(i + 1);
                            _handler(_instance, _arg0);
                            return;
                        }

                        _s.Pop();
                        _s.Push(i);
                    }
                }

                _instance.processImpl(_arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextSetJournalRecord(TALDETOROutboundCustInvoiceStatusService _instance, QueryRun _arg0)
            {
                global::System.Collections.Generic.Stack<int> _s = _instance.getChainState("setJournalRecord");
                if (_s != null && setJournalRecordList != null && _s.Count != 0)
                {
                    int i = _s.Peek();
                    if (i < setJournalRecordList.Count)
                    {
                        while (i < setJournalRecordTypeList.Count && !appliesTo(_instance, setJournalRecordTypeList[i]))
                        {
                            i++;
                        }

                        if (i < setJournalRecordList.Count)
                        {
                            TALDETOROutboundCustInvoiceStatusService.SetJournalRecordHandler _handler = setJournalRecordList[i];
                            _s.Pop();
                            _s.Push(i + 1);
                            _handler(_instance, _arg0);
                            return;
                        }

                        _s.Pop();
                        _s.Push(i);
                    }
                }

                _instance.setJournalRecordImpl(_arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void nextUpdateJournal(TALDETOROutboundCustInvoiceStatusService _instance)
            {
                global::System.Collections.Generic.Stack<int> _s = _instance.getChainState("updateJournal");
                if (_s != null && updateJournalList != null && _s.Count != 0)
                {
                    int i = _s.Peek();
                    if (i < updateJournalList.Count)
                    {
                        while (i < updateJournalTypeList.Count && !appliesTo(_instance, updateJournalTypeList[i]))
                        {
                            i++;
                        }

                        if (i < updateJournalList.Count)
                        {
                            TALDETOROutboundCustInvoiceStatusService.UpdateJournalHandler _handler = updateJournalList[i];
                            _s.Pop();
                            _s.Push(i + 1);
                            _handler(_instance);
                            return;
                        }

                        _s.Pop();
                        _s.Push(i);
                    }
                }

                _instance.updateJournalImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string nextGetCurrentStatusCode(TALDETOROutboundCustInvoiceStatusService _instance)
            {
                global::System.Collections.Generic.Stack<int> _s = _instance.getChainState("getCurrentStatusCode");
                if (_s != null && getCurrentStatusCodeList != null && _s.Count != 0)
                {
                    int i = _s.Peek();
                    if (i < getCurrentStatusCodeList.Count)
                    {
                        while (i < getCurrentStatusCodeTypeList.Count && !appliesTo(_instance, getCurrentStatusCodeTypeList[i]))
                        {
                            i++;
                        }

                        if (i < getCurrentStatusCodeList.Count)
                        {
                            TALDETOROutboundCustInvoiceStatusService.GetCurrentStatusCodeHandler _handler = getCurrentStatusCodeList[i];
                            _s.Pop();
                            _s.Push(i + 1);
                            return _handler(_instance);
                        }

                        _s.Pop();
                        _s.Push(i);
                    }
                }

                return _instance.getCurrentStatusCodeImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string nextGetCurrentTransmissionId(TALDETOROutboundCustInvoiceStatusService _instance)
            {
                global::System.Collections.Generic.Stack<int> _s = _instance.getChainState("getCurrentTransmissionId");
                if (_s != null && getCurrentTransmissionIdList != null && _s.Count != 0)
                {
                    int i = _s.Peek();
                    if (i < getCurrentTransmissionIdList.Count)
                    {
                        while (i < getCurrentTransmissionIdTypeList.Count && !appliesTo(_instance, getCurrentTransmissionIdTypeList[i]))
                        {
                            i++;
                        }

                        if (i < getCurrentTransmissionIdList.Count)
                        {
                            TALDETOROutboundCustInvoiceStatusService.GetCurrentTransmissionIdHandler _handler = getCurrentTransmissionIdList[i];
                            _s.Pop();
                            _s.Push(i + 1);
                            return _handler(_instance);
                        }

                        _s.Pop();
                        _s.Push(i);
                    }
                }

                return _instance.getCurrentTransmissionIdImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string nextGetCurrentErrorMessage(TALDETOROutboundCustInvoiceStatusService _instance)
            {
                global::System.Collections.Generic.Stack<int> _s = _instance.getChainState("getCurrentErrorMessage");
                if (_s != null && getCurrentErrorMessageList != null && _s.Count != 0)
                {
                    int i = _s.Peek();
                    if (i < getCurrentErrorMessageList.Count)
                    {
                        while (i < getCurrentErrorMessageTypeList.Count && !appliesTo(_instance, getCurrentErrorMessageTypeList[i]))
                        {
                            i++;
                        }

                        if (i < getCurrentErrorMessageList.Count)
                        {
                            TALDETOROutboundCustInvoiceStatusService.GetCurrentErrorMessageHandler _handler = getCurrentErrorMessageList[i];
                            _s.Pop();
                            _s.Push(i + 1);
                            return _handler(_instance);
                        }

                        _s.Pop();
                        _s.Push(i);
                    }
                }

                return _instance.getCurrentErrorMessageImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static int nextGetRefTableId(TALDETOROutboundCustInvoiceStatusService _instance)
            {
                global::System.Collections.Generic.Stack<int> _s = _instance.getChainState("getRefTableId");
                if (_s != null && getRefTableIdList != null && _s.Count != 0)
                {
                    int i = _s.Peek();
                    if (i < getRefTableIdList.Count)
                    {
                        while (i < getRefTableIdTypeList.Count && !appliesTo(_instance, getRefTableIdTypeList[i]))
                        {
                            i++;
                        }

                        if (i < getRefTableIdList.Count)
                        {
                            TALDETOROutboundCustInvoiceStatusService.GetRefTableIdHandler _handler = getRefTableIdList[i];
                            _s.Pop();
                            _s.Push(i + 1);
                            return _handler(_instance);
                        }

                        _s.Pop();
                        _s.Push(i);
                    }
                }

                return _instance.getRefTableIdImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string nextGetCurrentDocumentId(TALDETOROutboundCustInvoiceStatusService _instance)
            {
                global::System.Collections.Generic.Stack<int> _s = _instance.getChainState("getCurrentDocumentId");
                if (_s != null && getCurrentDocumentIdList != null && _s.Count != 0)
                {
                    int i = _s.Peek();
                    if (i < getCurrentDocumentIdList.Count)
                    {
                        while (i < getCurrentDocumentIdTypeList.Count && !appliesTo(_instance, getCurrentDocumentIdTypeList[i]))
                        {
                            i++;
                        }

                        if (i < getCurrentDocumentIdList.Count)
                        {
                            TALDETOROutboundCustInvoiceStatusService.GetCurrentDocumentIdHandler _handler = getCurrentDocumentIdList[i];
                            _s.Pop();
                            _s.Push(i + 1);
                            return _handler(_instance);
                        }

                        _s.Pop();
                        _s.Push(i);
                    }
                }

                return _instance.getCurrentDocumentIdImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static long nextGetRefRecId(TALDETOROutboundCustInvoiceStatusService _instance)
            {
                global::System.Collections.Generic.Stack<int> _s = _instance.getChainState("getRefRecId");
                if (_s != null && getRefRecIdList != null && _s.Count != 0)
                {
                    int i = _s.Peek();
                    if (i < getRefRecIdList.Count)
                    {
                        while (i < getRefRecIdTypeList.Count && !appliesTo(_instance, getRefRecIdTypeList[i]))
                        {
                            i++;
                        }

                        if (i < getRefRecIdList.Count)
                        {
                            TALDETOROutboundCustInvoiceStatusService.GetRefRecIdHandler _handler = getRefRecIdList[i];
                            _s.Pop();
                            _s.Push(i + 1);
                            return _handler(_instance);
                        }

                        _s.Pop();
                        _s.Push(i);
                    }
                }

                return _instance.getRefRecIdImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string nextGetJournalNum(TALDETOROutboundCustInvoiceStatusService _instance)
            {
                global::System.Collections.Generic.Stack<int> _s = _instance.getChainState("getJournalNum");
                if (_s != null && getJournalNumList != null && _s.Count != 0)
                {
                    int i = _s.Peek();
                    if (i < getJournalNumList.Count)
                    {
                        while (i < getJournalNumTypeList.Count && !appliesTo(_instance, getJournalNumTypeList[i]))
                        {
                            i++;
                        }

                        if (i < getJournalNumList.Count)
                        {
                            TALDETOROutboundCustInvoiceStatusService.GetJournalNumHandler _handler = getJournalNumList[i];
                            _s.Pop();
                            _s.Push(i + 1);
                            return _handler(_instance);
                        }

                        _s.Pop();
                        _s.Push(i);
                    }
                }

                return _instance.getJournalNumImpl();
            }
        }

        public delegate string GetCurrentDocumentIdHandler(TALDETOROutboundCustInvoiceStatusService _instance);
        public delegate string GetCurrentErrorMessageHandler(TALDETOROutboundCustInvoiceStatusService _instance);
        public delegate string GetCurrentStatusCodeHandler(TALDETOROutboundCustInvoiceStatusService _instance);
        public delegate string GetCurrentTransmissionIdHandler(TALDETOROutboundCustInvoiceStatusService _instance);
        public delegate string GetJournalNumHandler(TALDETOROutboundCustInvoiceStatusService _instance);
        public delegate long GetRefRecIdHandler(TALDETOROutboundCustInvoiceStatusService _instance);
        public delegate int GetRefTableIdHandler(TALDETOROutboundCustInvoiceStatusService _instance);
        public delegate void ProcessHandler(TALDETOROutboundCustInvoiceStatusService _instance, TALDETOROutboundCustInvoiceStatusDataContract _contract);
        public delegate void SetJournalRecordHandler(TALDETOROutboundCustInvoiceStatusService _instance, QueryRun _qr);
        public delegate void UpdateJournalHandler(TALDETOROutboundCustInvoiceStatusService _instance);
    }
}
