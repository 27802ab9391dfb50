// Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceService
namespace Dynamics.AX.Application {
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class TALDETORSendOutboundCustInvoiceService : SysOperationServiceBase {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundCustInvoiceServiceId;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate process_Pre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate process_Post;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> prePostXppMethodStackCallCounters;
        
        [System.Diagnostics.DebuggerHidden()]
        public TALDETORSendOutboundCustInvoiceService() {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORSendOutboundCustInvoiceService() {
            try {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundCustInvoiceService");
                __k_TALDETORSendOutboundCustInvoiceServiceId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORSendOutboundCustInvoiceService");
            }
            catch (System.Exception __e) {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __e);
            }
        }
        
        public override int handle() {
            return __k_TALDETORSendOutboundCustInvoiceServiceId;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual void process([In] TALDETORSendOutboundCustInvoiceDataContract _contract) {
            if ((TALDETORSendOutboundCustInvoiceService.TALDETORSendOutboundCustInvoiceServiceCoCHelper.processList.Count <= 0)) {
                this.processImplementation(_contract);
                return;
            }
            System.Collections.Generic.Stack<int> counter = default(System.Collections.Generic.Stack<int>);
            try {
                counter = getXppMethodCallCounter("process");
                counter.Push(0);
                TALDETORSendOutboundCustInvoiceService.TALDETORSendOutboundCustInvoiceServiceCoCHelper.process(this, _contract);
            }
            finally {
                counter.Pop();
                if ((counter.Count <= 0)) {
                    removeXppMethodCallCounter("process");
                }
            }
        }
        
        public void processImplementation([In] TALDETORSendOutboundCustInvoiceDataContract _contract) {
            bool callDirect = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            object[] documentCreationStatus;
            string id;
            string status;
            QueryRun queryRun;
            CustInvoiceJour invoiceJour;
            ERFormatMappingRunJobTable formatMappingRunJobTable;
            System.IO.Stream stream;
            Exception exception;
            string temp;
            int count;
            int errorCount;
            string connectionId;
            SetPrefixGuard __xpp_setprefix_guard_4;
            nint __pos_tot = 0;
            int __xpp_catch_retry_count;
            int __xpp_catch_starting_try_level;
            int __xpp_catch_block_level = 0;
            try {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundCustInvoiceService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceService::process", 88);
                callDirect = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(String.Concat("class", ":", "TALDETORSendOutboundCustInvoiceService", ".", "process"), 1, "ixsalio");
                if (((object)(process_Pre) != null)
                    || ((object)(process_Post) != null)) {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((process_Pre != null)) {
                        xppPrePostArgs.addArg("_contract", _contract);
                        process_Pre(xppPrePostArgs);
                        _contract = ((TALDETORSendOutboundCustInvoiceDataContract)(xppPrePostArgs.getArg("_contract")));
                    }
                }
                DLWCLicenseChecker.check(TALDETORConstants.PackageCodeBase);
                documentCreationStatus = ContainerHelper.connull;
                id = GetNullString();
                status = GetNullString();
                queryRun = null;
                invoiceJour = new CustInvoiceJour();
                formatMappingRunJobTable = new ERFormatMappingRunJobTable();
                stream = null;
                exception = null;
                temp = GetNullString();
                count = 0;
                errorCount = 0;
                connectionId = GetNullString();
                queryRun = (QueryRun)(ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, _contract.getQuery())));
                while (queryRun.next()) {
                    __xpp_setprefix_guard_4 = SetPrefixGuard.CreateSetPrefixGuard();
                    try {
                        Common record = queryRun.get(CustInvoiceJour.__k_CustInvoiceJourId);
                        if (record == null) {
                            record = new Common();
                            record.SetNullCursor();
                        }
                        if (record.GetType() != typeof(Common)) {
                            invoiceJour = (CustInvoiceJour)record.GetMapTable();
                        }
                        else {
                            invoiceJour = new CustInvoiceJour();
                            invoiceJour.SetNullCursor();
                        }
                        id = EdtHelper.GetEdtStringTruncated("", "TALDETORDocumentID");
                        status = EdtHelper.GetEdtStringTruncated("", "TALDETORDocumentStatusCode");
                        __xpp_setprefix_guard_4.PushPrefix(invoiceJour.InvoiceId);
                        __xpp_catch_retry_count = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                        __xpp_catch_starting_try_level = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(ref __pos_tot);
                        try {
                            __xpp_catch_block_level = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                            try {
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                                formatMappingRunJobTable = TALDETORSendOutboundDocumentHelper.getERFormatMappingRunJobTable(invoiceJour.RecId, CustInvoiceJour.__k_CustInvoiceJourId, invoiceJour.dataAreaId);
                                if ((((formatMappingRunJobTable.RecId != 0)) && ((formatMappingRunJobTable.Status == ERFormatMappingRunJobStatus.Exported)))) {
                                    if ((!TrueFalseHelper.TrueFalse((string)invoiceJour.getFieldValue("TALDETORSupplierId")))) {
                                        Global.warning(strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0216"), new object[] { invoiceJour.InvoiceId }));
                                    }
                                    else {
                                        CompanyInfo companyInfo = CompanyInfo.find();
                                        if (companyInfo == null) {
                                            throw new System.NullReferenceException();
                                        }
                                        connectionId = EdtHelper.GetEdtStringTruncated(TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId((CompanyInfo)companyInfo.GetConcreteTable(), (string)invoiceJour.getFieldValue("TALDETORSupplierId")), "TALDETORConnectionId");
                                        if ((!TrueFalseHelper.TrueFalse(connectionId))) {
                                            Global.warning(strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0216"), new object[] { invoiceJour.InvoiceId }));
                                        }
                                        else {
                                            object[] container = TALDETORSendOutboundDocumentHelper.getDocurefStream(formatMappingRunJobTable.RecId, ERFormatMappingRunJobTable.__k_ERFormatMappingRunJobTableId, formatMappingRunJobTable.dataAreaId);
                                            stream = ((System.IO.Stream)(qpeek(container, 1)));
                                            temp = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(qpeek(container, 2)), "Filename");
                                            documentCreationStatus = TALDETORSendOutboundDocumentHelper.createOutboundDocument(connectionId, (string)invoiceJour.getFieldValue("TALDETORSupplierId"), invoiceJour.creditNote(), stream, temp);
                                            if (((TrueFalseHelper.TrueFalse(documentCreationStatus)) && ((qlen(documentCreationStatus) == 2)))) {
                                                id = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(qpeek(documentCreationStatus, 1)), "TALDETORDocumentID");
                                                status = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(qpeek(documentCreationStatus, 2)), "TALDETORDocumentStatusCode");
                                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                                                TALDETORDocumentStatus.createIfNotExists(status);
                                                invoiceJour.selectForUpdate(true);
                                                invoiceJour.setFieldValue("TALDETORDocumentID", EdtHelper.GetEdtStringTruncated(id, "TALDETORDocumentID"));
                                                invoiceJour.setFieldValue("TALDETORDocumentStatus", EdtHelper.GetEdtStringTruncated(status, "TALDETORDocumentStatusCode"));
                                                invoiceJour.update();
                                                TALDETORSendOutboundDocumentHelper.insertDocumentStatusHistorySent(id, status, CustInvoiceJour.__k_CustInvoiceJourId, invoiceJour.RecId);
                                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                                            }
                                            count = count + 1;
                                        }
                                    }
                                }
                            }
                            catch (System.Exception catch_7_e) {
                                exception = catch_7_e;
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(__xpp_catch_block_level);
                                Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(exception);
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                                if ((__xpp_catch_starting_try_level != 0)) {
                                    throw;
                                }
                                else {
                                    errorCount = errorCount + 1;
                                    Global.error(exception.ToString());
                                }
                            }
                        }
                        finally {
                            nint prefixPointer = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(__pos_tot);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(__xpp_catch_block_level);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(__xpp_catch_retry_count);
                        }
                    }
                    finally {
                        __xpp_setprefix_guard_4.Dispose();
                    }
                }
                Global.info(strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0192"), new object[] { count }));
                if ((errorCount != 0)) {
                    Global.info(strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0193"), new object[] { errorCount }));
                }
                if ((process_Post != null)) {
                    xppPrePostArgs.setArg("_contract", _contract);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    process_Post(xppPrePostArgs);
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSendOutboundCustInvoiceService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundCustInvoiceService::process", 88);
                if (callDirect) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(String.Concat("class", ":", "TALDETORSendOutboundCustInvoiceService", ".", "process"), 1, "ixsalio");
                }
            }
        }
        
        private System.Collections.Generic.Stack<int> getXppMethodCallCounter(string xppMethodName) {
            if ((this.prePostXppMethodStackCallCounters == null)) {
                this.prePostXppMethodStackCallCounters = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> counter = default(System.Collections.Generic.Stack<int>);
            if (this.prePostXppMethodStackCallCounters.TryGetValue(xppMethodName, out counter)) {
                return counter;
            }
            counter = new System.Collections.Generic.Stack<int>();
            this.prePostXppMethodStackCallCounters.Add(xppMethodName, counter);
            return counter;
        }
        
        private void removeXppMethodCallCounter(string xppMethodName) {
            this.prePostXppMethodStackCallCounters.Remove(xppMethodName);
        }
        
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions {
            get {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundCustInvoiceService), this);
            }
        }
        
        public class TALDETORSendOutboundCustInvoiceServiceCoCHelper {
            
            public static System.Collections.Generic.List<TALDETORSendOutboundCustInvoiceService.process_Delegate> processList = new System.Collections.Generic.List<process_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> processTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            [System.Diagnostics.DebuggerHidden()]
            public static void process(TALDETORSendOutboundCustInvoiceService instance, TALDETORSendOutboundCustInvoiceDataContract _contract) {
                System.Collections.Generic.Stack<int> counter = instance.getXppMethodCallCounter("process");
                if (((counter != null)
                            && (processList != null)
                            && (counter.Count != 0))) {
                    int next = counter.Peek();
                    if ((next < processList.Count)) {
                        while ((next < processTypeList.Count)) {
                            bool typeMatches = (instance.GetType().Equals(processTypeList[next])
                                        || instance.GetType().IsSubclassOf(processTypeList[next]));
                            if (typeMatches) {
                                break;
                            }
                            next = (next + 1);
                        }
                        if ((next < processList.Count)) {
                            TALDETORSendOutboundCustInvoiceService.process_Delegate d = processList[next];
                            counter.Pop();
                            counter.Push((next + 1));
                            d(instance, _contract);
                            return;
                        }
                        counter.Pop();
                        counter.Push(next);
                    }
                }
                instance.processImplementation(_contract);
            }
        }
        
        public delegate void process_Delegate(TALDETORSendOutboundCustInvoiceService p0, TALDETORSendOutboundCustInvoiceDataContract p1);
    }
}
