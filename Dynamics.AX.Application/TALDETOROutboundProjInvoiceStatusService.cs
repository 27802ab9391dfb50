namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.ExtensibleEnumValues;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.ClassDeclaration)]
    public class TALDETOROutboundProjInvoiceStatusService : TALDETOROutboundDocumentStatusService
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETOROutboundProjInvoiceStatusServiceId;
        private ProjInvoiceJour projInvoiceJour;
        public static XppPrePostDelegate PreQueryJournal;
        public static XppPrePostDelegate PostQueryJournal;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> methodStacks;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETOROutboundProjInvoiceStatusService), this);
            }
        }
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public TALDETOROutboundProjInvoiceStatusService()
        {
            __InitFields();
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETOROutboundProjInvoiceStatusService()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETOROutboundProjInvoiceStatusService");
                __k_TALDETOROutboundProjInvoiceStatusServiceId = PredefinedFunctions.ClassName2Id("TALDETOROutboundProjInvoiceStatusService");
            }
            catch (System.Exception __ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __ex);
            }
        }
        private void __InitFields()
        {
            projInvoiceJour = new ProjInvoiceJour();
        }
        public override int handle()
        {
            return __k_TALDETOROutboundProjInvoiceStatusServiceId;
        }
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual void process([In()]TALDETOROutboundProjInvoiceStatusDataContract _contract)
        {
            if (TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.processList.Count > 0)
            {
                var stack = __stack__("process");
                try
                {
                    stack.Push(0);
                    TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.process(this, _contract);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __removeStack__("process");
                    }
                }
            }
            else
            {
                processCore(_contract);
            }
        }
        public void processCore([In()]TALDETOROutboundProjInvoiceStatusDataContract _contract)
        {
            bool __publisherScope = false;
            XppPrePostArgs __xppargs = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::process", 8);
                __publisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusService.process", 1, "contoso");
                if (PreQueryJournal != null || PostQueryJournal != null)
                {
                    __xppargs = new XppPrePostArgs(this);
                    if (PreQueryJournal != null)
                    {
                        __xppargs.addArg("_contract", _contract);
                        PreQueryJournal(__xppargs);
                        _contract = (TALDETOROutboundProjInvoiceStatusDataContract)__xppargs.getArg("_contract");
                    }
                }
                this.UpdateStatusses(_contract.getQuery());
                if (PostQueryJournal != null)
                {
                    __xppargs.setArg("_contract", _contract);
                    __xppargs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    PostQueryJournal(__xppargs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::process", 8);
                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusService.process", 1, "contoso");
                }
            }
        }
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override void setJournalRecord([In()]QueryRun _qr)
        {
            if (TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.setJournalRecordList.Count > 0)
            {
                var stack = __stack__("setJournalRecord");
                try
                {
                    stack.Push(0);
                    TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.setJournalRecord(this, _qr);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __removeStack__("setJournalRecord");
                    }
                }
            }
            else
            {
                setJournalRecordCore(_qr);
            }
        }
        protected void setJournalRecordCore([In()]QueryRun _qr)
        {
            bool __publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::setJournalRecord", 28);
                __publisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusService.setJournalRecord", 1, "contoso");
                TALDETOROutboundProjInvoiceStatusService this_s___;
                Common tmpVar1;
                tmpVar1 = _qr.get(ProjInvoiceJour.__k_ProjInvoiceJourId);
                if (tmpVar1 == null)
                {
                    tmpVar1 = new Common();
                    tmpVar1.SetNullCursor();
                }
                ProjInvoiceJour tmpVar2;
                if (tmpVar1.GetType() != typeof(Common))
                {
                    tmpVar2 = (ProjInvoiceJour)tmpVar1.GetMapTable();
                }
                else
                {
                    tmpVar2 = new ProjInvoiceJour();
                    tmpVar2.SetNullCursor();
                }
                this_s___ = this;
                this_s___.projInvoiceJour = tmpVar2;
                Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel(@"TALDETOR", @"TALDETOR00047"), new object[] { projInvoiceJour.ProjInvoiceId }));
                isCreditNote = TALDETORProjInvoiceJourTable_extension.DLWPCisCreditNote(projInvoiceJour);
                documentId = EdtHelper.GetEdtStringTruncated((string)projInvoiceJour.getFieldValue(@"TALDETORDocumentID"), "TALDETORDocumentID");
                setSupplierId();
                if (!String.IsNullOrEmpty(supplierId))
                {
                    CompanyInfo companyInfo = CompanyInfo.find();
                    connectionId = EdtHelper.GetEdtStringTruncated(TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId((CompanyInfo)companyInfo.GetConcreteTable(), (string)projInvoiceJour.getFieldValue(@"TALDETORSupplierId")), "TALDETORConnectionId");
                    if (!TrueFalseHelper.TrueFalse(connectionId))
                    {
                        Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel(@"TALDETOR", @"TALDETOR0216"), new object[] { projInvoiceJour.ProjInvoiceId }));
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::setJournalRecord", 28);
                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusService.setJournalRecord", 1, "contoso");
                }
            }
        }
        private void setSupplierId()
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::setSupplierId", 38);
                if (!TrueFalseHelper.TrueFalse((string)projInvoiceJour.getFieldValue(@"TALDETORSupplierId")))
                {
                    updateSupplierId();
                }
                supplierId = (string)projInvoiceJour.getFieldValue(@"TALDETORSupplierId");
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::setSupplierId", 38);
            }
        }
        private void updateSupplierId()
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::updateSupplierId", 56);
                string journalSupplierId;
                journalSupplierId = EdtHelper.GetEdtStringTruncated(TALDETORProjInvoiceJourTable_extension.TALDETORGetSupplierId(projInvoiceJour), "TALDETORSupplierId");
                if (!String.IsNullOrEmpty(journalSupplierId))
                {
                    projInvoiceJour.selectForUpdate(true);
                    PredefinedFunctions.ttsbegin();
                    projInvoiceJour.setFieldValue(@"TALDETORSupplierId", EdtHelper.GetEdtStringTruncated(journalSupplierId, "TALDETORSupplierId"));
                    projInvoiceJour.update();
                    PredefinedFunctions.ttscommit();
                }
                else
                {
                    Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel(@"TALDETOR", @"TALDETOR0215"), new object[] { projInvoiceJour.ProjInvoiceId }));
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::updateSupplierId", 56);
            }
        }
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override void updateJournal()
        {
            if (TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.updateJournalList.Count > 0)
            {
                var stack = __stack__("updateJournal");
                try
                {
                    stack.Push(0);
                    TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.updateJournal(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __removeStack__("updateJournal");
                    }
                }
            }
            else
            {
                updateJournalCore();
            }
        }
        protected void updateJournalCore()
        {
            bool __publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::updateJournal", 71);
                __publisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusService.updateJournal", 1, "contoso");
                TALDETORDocumentStatus.createIfNotExists(statusCode);
                projInvoiceJour.selectForUpdate(true);
                projInvoiceJour.setFieldValue(@"TALDETORDocumentStatus", EdtHelper.GetEdtStringTruncated(statusCode, "TALDETORDocumentStatusCode"));
                projInvoiceJour.setFieldValue(@"TALDETORDocumentTransmissionID", EdtHelper.GetEdtStringTruncated(transmissionId, "TALDETORDocumentTransmissionID"));
                projInvoiceJour.setFieldValue(@"TALDETORErrorMessage", EdtHelper.GetEdtStringTruncated(errorMessage, "TALDETORErrorMessage"));
                if (connector.getConnectorType() == TALDETORConnectorTypes_Values.Banqup)
                {
                    projInvoiceJour.setFieldValue(@"TALDETORDocumentID", EdtHelper.GetEdtStringTruncated(documentId, "TALDETORDocumentID"));
                }
                projInvoiceJour.update();
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::updateJournal", 71);
                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusService.updateJournal", 1, "contoso");
                }
            }
        }
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override string getCurrentStatusCode()
        {
            if (TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getCurrentStatusCodeList.Count > 0)
            {
                var stack = __stack__("getCurrentStatusCode");
                try
                {
                    stack.Push(0);
                    return TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getCurrentStatusCode(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __removeStack__("getCurrentStatusCode");
                    }
                }
            }
            else
            {
                return getCurrentStatusCodeCore();
            }
        }
        protected string getCurrentStatusCodeCore()
        {
            bool __publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getCurrentStatusCode", 76);
                __publisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getCurrentStatusCode", 1, "contoso");
                return (string)projInvoiceJour.getFieldValue(@"TALDETORDocumentStatus");
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getCurrentStatusCode", 76);
                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getCurrentStatusCode", 1, "contoso");
                }
            }
        }
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override string getCurrentErrorMessage()
        {
            if (TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getCurrentErrorMessageList.Count > 0)
            {
                var stack = __stack__("getCurrentErrorMessage");
                try
                {
                    stack.Push(0);
                    return TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getCurrentErrorMessage(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __removeStack__("getCurrentErrorMessage");
                    }
                }
            }
            else
            {
                return getCurrentErrorMessageCore();
            }
        }
        protected string getCurrentErrorMessageCore()
        {
            bool __publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getCurrentErrorMessage", 81);
                __publisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getCurrentErrorMessage", 1, "contoso");
                return (string)projInvoiceJour.getFieldValue(@"TALDETORErrorMessage");
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getCurrentErrorMessage", 81);
                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getCurrentErrorMessage", 1, "contoso");
                }
            }
        }
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override string getCurrentDocumentId()
        {
            if (TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getCurrentDocumentIdList.Count > 0)
            {
                var stack = __stack__("getCurrentDocumentId");
                try
                {
                    stack.Push(0);
                    return TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getCurrentDocumentId(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __removeStack__("getCurrentDocumentId");
                    }
                }
            }
            else
            {
                return getCurrentDocumentIdCore();
            }
        }
        protected string getCurrentDocumentIdCore()
        {
            bool __publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getCurrentDocumentId", 86);
                __publisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getCurrentDocumentId", 1, "contoso");
                return (string)projInvoiceJour.getFieldValue(@"TALDETORDocumentID");
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getCurrentDocumentId", 86);
                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getCurrentDocumentId", 1, "contoso");
                }
            }
        }
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override string getCurrentTransmissionId()
        {
            if (TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getCurrentTransmissionIdList.Count > 0)
            {
                var stack = __stack__("getCurrentTransmissionId");
                try
                {
                    stack.Push(0);
                    return TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getCurrentTransmissionId(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __removeStack__("getCurrentTransmissionId");
                    }
                }
            }
            else
            {
                return getCurrentTransmissionIdCore();
            }
        }
        protected string getCurrentTransmissionIdCore()
        {
            bool __publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getCurrentTransmissionId", 91);
                __publisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getCurrentTransmissionId", 1, "contoso");
                return (string)projInvoiceJour.getFieldValue(@"TALDETORDocumentTransmissionID");
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getCurrentTransmissionId", 91);
                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getCurrentTransmissionId", 1, "contoso");
                }
            }
        }
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override int getRefTableId()
        {
            if (TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getRefTableIdList.Count > 0)
            {
                var stack = __stack__("getRefTableId");
                try
                {
                    stack.Push(0);
                    return TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getRefTableId(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __removeStack__("getRefTableId");
                    }
                }
            }
            else
            {
                return getRefTableIdCore();
            }
        }
        protected int getRefTableIdCore()
        {
            bool __publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getRefTableId", 96);
                __publisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getRefTableId", 1, "contoso");
                return ProjInvoiceJour.__k_ProjInvoiceJourId;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getRefTableId", 96);
                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getRefTableId", 1, "contoso");
                }
            }
        }
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override long getRefRecId()
        {
            if (TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getRefRecIdList.Count > 0)
            {
                var stack = __stack__("getRefRecId");
                try
                {
                    stack.Push(0);
                    return TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getRefRecId(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __removeStack__("getRefRecId");
                    }
                }
            }
            else
            {
                return getRefRecIdCore();
            }
        }
        protected long getRefRecIdCore()
        {
            bool __publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getRefRecId", 101);
                __publisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getRefRecId", 1, "contoso");
                return projInvoiceJour.RecId;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getRefRecId", 101);
                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getRefRecId", 1, "contoso");
                }
            }
        }
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override string getJournalNum()
        {
            if (TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getJournalNumList.Count > 0)
            {
                var stack = __stack__("getJournalNum");
                try
                {
                    stack.Push(0);
                    return TALDETOROutboundProjInvoiceStatusService.TALDETOROutboundProjInvoiceStatusServiceCoCHelper.getJournalNum(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __removeStack__("getJournalNum");
                    }
                }
            }
            else
            {
                return getJournalNumCore();
            }
        }
        protected string getJournalNumCore()
        {
            bool __publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getJournalNum", 106);
                __publisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getJournalNum", 1, "contoso");
                return projInvoiceJour.ProjInvoiceId;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETOROutboundProjInvoiceStatusService.xpp", @"Dynamics.AX.Application.TALDETOROutboundProjInvoiceStatusService::getJournalNum", 106);
                if (__publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundProjInvoiceStatusService.getJournalNum", 1, "contoso");
                }
            }
        }
        private Stack<int> __stack__(string methodName)
        {
            if (methodStacks == null)
            {
                methodStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (methodStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            methodStacks.Add(methodName, stack);
            return stack;
        }
        private void __removeStack__(string methodName)
        {
            methodStacks.Remove(methodName);
        }
        public class TALDETOROutboundProjInvoiceStatusServiceCoCHelper
        {
            public static List<ProcessHandler> processList = new List<ProcessHandler>(4);
            public static List<Type> processTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static void process(TALDETOROutboundProjInvoiceStatusService instance, TALDETOROutboundProjInvoiceStatusDataContract arg0)
            {
                Stack<int> ___stack = instance.__stack__("process");
                if (___stack != null && processList != null && ___stack.Count > 0)
                {
                    int index;
                    if ((index = ___stack.Peek()) < processList.Count)
                    {
                        for (; index < processTypeList.Count && !(instance.GetType().Equals(processTypeList[index]) || instance.GetType().IsSubclassOf(processTypeList[index])); index++);
                        if (index < processList.Count)
                        {
                            ___stack.Pop(); ___stack.Push(index + 1);
                            processList[index](instance, arg0);
                            return;
                        }
                        ___stack.Pop(); ___stack.Push(index);
                    }
                }
                instance.processCore(arg0);
            }
            
            public static List<SetJournalRecordHandler> setJournalRecordList = new List<SetJournalRecordHandler>(4);
            public static List<Type> setJournalRecordTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static void setJournalRecord(TALDETOROutboundProjInvoiceStatusService instance, QueryRun arg0)
            {
                Stack<int> ___stack = instance.__stack__("setJournalRecord");
                if (___stack != null && setJournalRecordList != null && ___stack.Count > 0)
                {
                    int index;
                    if ((index = ___stack.Peek()) < setJournalRecordList.Count)
                    {
                        for (; index < setJournalRecordTypeList.Count && !(instance.GetType().Equals(setJournalRecordTypeList[index]) || instance.GetType().IsSubclassOf(setJournalRecordTypeList[index])); index++);
                        if (index < setJournalRecordList.Count)
                        {
                            ___stack.Pop(); ___stack.Push(index + 1);
                            setJournalRecordList[index](instance, arg0);
                            return;
                        }
                        ___stack.Pop(); ___stack.Push(index);
                    }
                }
                instance.setJournalRecordCore(arg0);
            }
            
            public static List<UpdateJournalHandler> updateJournalList = new List<UpdateJournalHandler>(4);
            public static List<Type> updateJournalTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static void updateJournal(TALDETOROutboundProjInvoiceStatusService instance)
            {
                Stack<int> ___stack = instance.__stack__("updateJournal");
                if (___stack != null && updateJournalList != null && ___stack.Count > 0)
                {
                    int index;
                    if ((index = ___stack.Peek()) < updateJournalList.Count)
                    {
                        for (; index < updateJournalTypeList.Count && !(instance.GetType().Equals(updateJournalTypeList[index]) || instance.GetType().IsSubclassOf(updateJournalTypeList[index])); index++);
                        if (index < updateJournalList.Count)
                        {
                            ___stack.Pop(); ___stack.Push(index + 1);
                            updateJournalList[index](instance);
                            return;
                        }
                        ___stack.Pop(); ___stack.Push(index);
                    }
                }
                instance.updateJournalCore();
            }
            
            public static List<GetCurrentStatusCodeHandler> getCurrentStatusCodeList = new List<GetCurrentStatusCodeHandler>(4);
            public static List<Type> getCurrentStatusCodeTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static string getCurrentStatusCode(TALDETOROutboundProjInvoiceStatusService instance)
            {
                Stack<int> ___stack = instance.__stack__("getCurrentStatusCode");
                if (___stack != null && getCurrentStatusCodeList != null && ___stack.Count > 0)
                {
                    int index;
                    if ((index = ___stack.Peek()) < getCurrentStatusCodeList.Count)
                    {
                        for (; index < getCurrentStatusCodeTypeList.Count && !(instance.GetType().Equals(getCurrentStatusCodeTypeList[index]) || instance.GetType().IsSubclassOf(getCurrentStatusCodeTypeList[index])); index++);
                        if (index < getCurrentStatusCodeList.Count)
                        {
                            ___stack.Pop(); ___stack.Push(index + 1);
                            return getCurrentStatusCodeList[index](instance);
                        }
                        ___stack.Pop(); ___stack.Push(index);
                    }
                }
                return instance.getCurrentStatusCodeCore();
            }
            
            public static List<GetCurrentErrorMessageHandler> getCurrentErrorMessageList = new List<GetCurrentErrorMessageHandler>(4);
            public static List<Type> getCurrentErrorMessageTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static string getCurrentErrorMessage(TALDETOROutboundProjInvoiceStatusService instance)
            {
                Stack<int> ___stack = instance.__stack__("getCurrentErrorMessage");
                if (___stack != null && getCurrentErrorMessageList != null && ___stack.Count > 0)
                {
                    int index;
                    if ((index = ___stack.Peek()) < getCurrentErrorMessageList.Count)
                    {
                        for (; index < getCurrentErrorMessageTypeList.Count && !(instance.GetType().Equals(getCurrentErrorMessageTypeList[index]) || instance.GetType().IsSubclassOf(getCurrentErrorMessageTypeList[index])); index++);
                        if (index < getCurrentErrorMessageList.Count)
                        {
                            ___stack.Pop(); ___stack.Push(index + 1);
                            return getCurrentErrorMessageList[index](instance);
                        }
                        ___stack.Pop(); ___stack.Push(index);
                    }
                }
                return instance.getCurrentErrorMessageCore();
            }
            
            public static List<GetCurrentDocumentIdHandler> getCurrentDocumentIdList = new List<GetCurrentDocumentIdHandler>(4);
            public static List<Type> getCurrentDocumentIdTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static string getCurrentDocumentId(TALDETOROutboundProjInvoiceStatusService instance)
            {
                Stack<int> ___stack = instance.__stack__("getCurrentDocumentId");
                if (___stack != null && getCurrentDocumentIdList != null && ___stack.Count > 0)
                {
                    int index;
                    if ((index = ___stack.Peek()) < getCurrentDocumentIdList.Count)
                    {
                        for (; index < getCurrentDocumentIdTypeList.Count && !(instance.GetType().Equals(getCurrentDocumentIdTypeList[index]) || instance.GetType().IsSubclassOf(getCurrentDocumentIdTypeList[index])); index++);
                        if (index < getCurrentDocumentIdList.Count)
                        {
                            ___stack.Pop(); ___stack.Push(index + 1);
                            return getCurrentDocumentIdList[index](instance);
                        }
                        ___stack.Pop(); ___stack.Push(index);
                    }
                }
                return instance.getCurrentDocumentIdCore();
            }
            
            public static List<GetCurrentTransmissionIdHandler> getCurrentTransmissionIdList = new List<GetCurrentTransmissionIdHandler>(4);
            public static List<Type> getCurrentTransmissionIdTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static string getCurrentTransmissionId(TALDETOROutboundProjInvoiceStatusService instance)
            {
                Stack<int> ___stack = instance.__stack__("getCurrentTransmissionId");
                if (___stack != null && getCurrentTransmissionIdList != null && ___stack.Count > 0)
                {
                    int index;
                    if ((index = ___stack.Peek()) < getCurrentTransmissionIdList.Count)
                    {
                        for (; index < getCurrentTransmissionIdTypeList.Count && !(instance.GetType().Equals(getCurrentTransmissionIdTypeList[index]) || instance.GetType().IsSubclassOf(getCurrentTransmissionIdTypeList[index])); index++);
                        if (index < getCurrentTransmissionIdList.Count)
                        {
                            ___stack.Pop(); ___stack.Push(index + 1);
                            return getCurrentTransmissionIdList[index](instance);
                        }
                        ___stack.Pop(); ___stack.Push(index);
                    }
                }
                return instance.getCurrentTransmissionIdCore();
            }
            
            public static List<GetRefTableIdHandler> getRefTableIdList = new List<GetRefTableIdHandler>(4);
            public static List<Type> getRefTableIdTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static int getRefTableId(TALDETOROutboundProjInvoiceStatusService instance)
            {
                Stack<int> ___stack = instance.__stack__("getRefTableId");
                if (___stack != null && getRefTableIdList != null && ___stack.Count > 0)
                {
                    int index;
                    if ((index = ___stack.Peek()) < getRefTableIdList.Count)
                    {
                        for (; index < getRefTableIdTypeList.Count && !(instance.GetType().Equals(getRefTableIdTypeList[index]) || instance.GetType().IsSubclassOf(getRefTableIdTypeList[index])); index++);
                        if (index < getRefTableIdList.Count)
                        {
                            ___stack.Pop(); ___stack.Push(index + 1);
                            return getRefTableIdList[index](instance);
                        }
                        ___stack.Pop(); ___stack.Push(index);
                    }
                }
                return instance.getRefTableIdCore();
            }
            
            public static List<GetRefRecIdHandler> getRefRecIdList = new List<GetRefRecIdHandler>(4);
            public static List<Type> getRefRecIdTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static long getRefRecId(TALDETOROutboundProjInvoiceStatusService instance)
            {
                Stack<int> ___stack = instance.__stack__("getRefRecId");
                if (___stack != null && getRefRecIdList != null && ___stack.Count > 0)
                {
                    int index;
                    if ((index = ___stack.Peek()) < getRefRecIdList.Count)
                    {
                        for (; index < getRefRecIdTypeList.Count && !(instance.GetType().Equals(getRefRecIdTypeList[index]) || instance.GetType().IsSubclassOf(getRefRecIdTypeList[index])); index++);
                        if (index < getRefRecIdList.Count)
                        {
                            ___stack.Pop(); ___stack.Push(index + 1);
                            return getRefRecIdList[index](instance);
                        }
                        ___stack.Pop(); ___stack.Push(index);
                    }
                }
                return instance.getRefRecIdCore();
            }
            
            public static List<GetJournalNumHandler> getJournalNumList = new List<GetJournalNumHandler>(4);
            public static List<Type> getJournalNumTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static string getJournalNum(TALDETOROutboundProjInvoiceStatusService instance)
            {
                Stack<int> ___stack = instance.__stack__("getJournalNum");
                if (___stack != null && getJournalNumList != null && ___stack.Count > 0)
                {
                    int index;
                    if ((index = ___stack.Peek()) < getJournalNumList.Count)
                    {
                        for (; index < getJournalNumTypeList.Count && !(instance.GetType().Equals(getJournalNumTypeList[index]) || instance.GetType().IsSubclassOf(getJournalNumTypeList[index])); index++);
                        if (index < getJournalNumList.Count)
                        {
                            ___stack.Pop(); ___stack.Push(index + 1);
                            return getJournalNumList[index](instance);
                        }
                        ___stack.Pop(); ___stack.Push(index);
                    }
                }
                return instance.getJournalNumCore();
            }
        }
        public delegate string GetCurrentDocumentIdHandler(TALDETOROutboundProjInvoiceStatusService instance);
        public delegate string GetCurrentErrorMessageHandler(TALDETOROutboundProjInvoiceStatusService instance);
        public delegate string GetCurrentStatusCodeHandler(TALDETOROutboundProjInvoiceStatusService instance);
        public delegate string GetCurrentTransmissionIdHandler(TALDETOROutboundProjInvoiceStatusService instance);
        public delegate string GetJournalNumHandler(TALDETOROutboundProjInvoiceStatusService instance);
        public delegate long GetRefRecIdHandler(TALDETOROutboundProjInvoiceStatusService instance);
        public delegate int GetRefTableIdHandler(TALDETOROutboundProjInvoiceStatusService instance);
        public delegate void ProcessHandler(TALDETOROutboundProjInvoiceStatusService instance, TALDETOROutboundProjInvoiceStatusDataContract _contract);
        public delegate void SetJournalRecordHandler(TALDETOROutboundProjInvoiceStatusService instance, QueryRun _qr);
        public delegate void UpdateJournalHandler(TALDETOROutboundProjInvoiceStatusService instance);
    }
}
