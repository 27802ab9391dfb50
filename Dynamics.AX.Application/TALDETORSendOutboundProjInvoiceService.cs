/*
 * Sends the project invoice journals selected by a data contract's query as outbound documents,
 * then writes the returned document id and status back onto each journal. The entry point process
 * either runs processImplementation directly or, when chain handlers are registered in the nested
 * helper, walks them through processChain using a per-instance stack of call indexes keyed by
 * method name. processImplementation loops over the query and skips any invoice that lacks a
 * successful format mapping run job, a supplier id or a connection id. For the rest it sends the
 * stored file through the outbound document helper, then updates the journal and the status
 * history in one transaction. Failures on one invoice are counted and logged without stopping the
 * loop, and the totals are reported at the end.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    
    
    [CompilerType(CompilerElementType.Class)]
    public class TALDETORSendOutboundProjInvoiceService : SysOperationServiceBase
    {
        
        /// <summary>
        /// Runtime class id assigned once in the static constructor and returned by handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSendOutboundProjInvoiceServiceId;
        /// <summary>
        /// Optional pre and post event delegates; processImplementation builds its argument object
        /// only when at least one of them is set.
        /// </summary>
        public static XppPrePostDelegate preProcessHandler;
        public static XppPrePostDelegate postProcessHandler;
        /// <summary>
        /// Per-instance map from method name to a stack of chain positions, created lazily by
        /// getCallIndexes and cleared by removeCallIndexes once its stack empties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callIndexStacks;
        [DebuggerHidden()]
        public TALDETORSendOutboundProjInvoiceService()
        {
        }
        
        /// <summary>
        /// Registers the type with the runtime and resolves its class id. Any failure is rethrown
        /// as an ApplicationException that wraps the cause, so the type cannot be used without an
        /// id.
        /// </summary>
        static TALDETORSendOutboundProjInvoiceService()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORSendOutboundProjInvoiceService");
                __k_TALDETORSendOutboundProjInvoiceServiceId = PredefinedFunctions.ClassName2Id("TALDETORSendOutboundProjInvoiceService");
            }
            catch (Exception innerException)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
            }
        }
        
        public override int handle()
        {
            return __k_TALDETORSendOutboundProjInvoiceServiceId;
        }
        
        [DebuggerHidden()]
        public virtual void process(
            [In] TALDETORSendOutboundProjInvoiceDataContract _contract)
        {
            // With no chain handlers registered, the call skips the index bookkeeping and goes
            // straight to the implementation.
            if (TALDETORSendOutboundProjInvoiceService.TALDETORSendOutboundProjInvoiceServiceCoCHelper.processList.Count > 0)
            {
                Stack<int> inlineHookStack = null;
                try
                {
                    // Pushing 0 starts a new walk from the first handler. A nested call to process
                    // on the same instance pushes its own entry, so an inner walk never disturbs
                    // the outer one's position.
                    inlineHookStack = getCallIndexes("process");
                    inlineHookStack.Push(0);
                    TALDETORSendOutboundProjInvoiceService.TALDETORSendOutboundProjInvoiceServiceCoCHelper.processChain(this, _contract);
                }
                finally
                {
                    // Runs even when a handler throws, so the position is always released. The
                    // dictionary entry is removed only when no walk for this method is still
                    // active.
                    inlineHookStack.Pop();
                    if (inlineHookStack.Count <= 0)
                    {
                        removeCallIndexes("process");
                    }
                }
            }
            else
            {
                this.processImplementation(_contract);
            }
        }
        
        public void processImplementation(
            [In] TALDETORSendOutboundProjInvoiceDataContract _contract)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = null;
            object[] documents;
            string documentId;
            string documentStatus;
            QueryRun queryRun;
            ProjInvoiceJour projInvoiceJour;
            ERFormatMappingRunJobTable eRFormatMappingRunJobTable;
            System.IO.Stream stream;
            Exception exception;
            int success;
            int error;
            string filename;
            string connectionId;
            IntPtr tryState = default(IntPtr);
            int retryCount;
            int tryStartLevel;
            int tryBlockLevel = 0;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoiceService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceService::process", 86u);
                // The scope is left in the finally block only if it was actually entered here.
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TALDETORSendOutboundProjInvoiceService.process", 1, "ixsalio");
                if (preProcessHandler != null
                    || postProcessHandler != null)
                {
                    // The argument object is also needed later by the post handler, which is why
                    // it is created when either handler exists. A pre handler may replace the
                    // contract, so the contract is read back from it.
                    prePostArgs = new XppPrePostArgs(this);
                    if (preProcessHandler != null)
                    {
                        prePostArgs.addArg("_contract", _contract);
                        preProcessHandler(prePostArgs);
                        _contract = (TALDETORSendOutboundProjInvoiceDataContract)prePostArgs.getArg("_contract");
                    }
                }
                // The license check runs before any query or record is touched, so a failed check
                // processes nothing.
                DLWCLicenseChecker.check(TALDETORConstants.PackageCodeBase);
                documents = ContainerHelper.connull;
                documentId = PredefinedFunctions.GetNullString();
                documentStatus = PredefinedFunctions.GetNullString();
                queryRun = null;
                projInvoiceJour = new ProjInvoiceJour();
                eRFormatMappingRunJobTable = new ERFormatMappingRunJobTable();
                stream = null;
                exception = null;
                success = 0;
                error = 0;
                filename = PredefinedFunctions.GetNullString();
                connectionId = PredefinedFunctions.GetNullString();
                // The contract's query drives the loop. Each row should supply a ProjInvoiceJour
                // buffer.
                queryRun = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, _contract.getQuery()));
                while (queryRun.next())
                {
                    Common record = queryRun.get(ProjInvoiceJour.__k_ProjInvoiceJourId);
                    // A row without that table gets a null cursor instead of a null reference, so
                    // the field reads below still have a buffer to work on.
                    if (record == null)
                    {
                        record = new Common();
                        record.SetNullCursor();
                    }
                    ProjInvoiceJour mapTable;
                    if (record.GetType() != typeof(Common))
                    {
                        mapTable = (ProjInvoiceJour)record.GetMapTable();
                    }
                    else
                    {
                        mapTable = new ProjInvoiceJour();
                        mapTable.SetNullCursor();
                    }
                    projInvoiceJour = mapTable;
                    // Id and status are reset at the start of each invoice so values from the
                    // previous one never carry over. They are truncated to their field lengths.
                    documentId = EdtHelper.GetEdtStringTruncated("", "TALDETORDocumentID");
                    documentStatus = EdtHelper.GetEdtStringTruncated("", "TALDETORDocumentStatusCode");
                    // Saves the retry count and try nesting level. The catch uses them to decide
                    // whether to handle or rethrow, and the finally block restores them.
                    retryCount = PredefinedFunctions.SwapOutRetryCount();
                    tryStartLevel = PredefinedFunctions.TryStart(ref tryState);
                    try
                    {
                        tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                        try
                        {
                            PredefinedFunctions.EnterTryBlock();
                            eRFormatMappingRunJobTable = TALDETORSendOutboundDocumentHelper.getERFormatMappingRunJobTable(projInvoiceJour.RecId, ProjInvoiceJour.__k_ProjInvoiceJourId, projInvoiceJour.dataAreaId);
                            // Only invoices whose format mapping run job exists (nonzero RecId)
                            // and finished with Success go on. All others are skipped silently and
                            // counted as neither success nor error.
                            if (TrueFalseHelper.TrueFalse(eRFormatMappingRunJobTable.RecId) ? eRFormatMappingRunJobTable.Status == ERFormatMappingRunJobStatus.Success : false)
                            {
                                // An invoice with no supplier id gets a warning carrying its
                                // invoice id, then the loop moves to the next invoice without
                                // counting it.
                                if (!TrueFalseHelper.TrueFalse((string)projInvoiceJour.getFieldValue("TALDETORSupplierId")))
                                {
                                    object[] warningArgs = new object[1];
                                    string warningLabel = LabelHelper.GetLabel("TALDETOR", "TALDETOR0216");
                                    warningArgs[0] = projInvoiceJour.ProjInvoiceId;
                                    Global.warning(PredefinedFunctions.strfmt(warningLabel, warningArgs));
                                    continue;
                                }
                                CompanyInfo companyInfo = CompanyInfo.find();
                                // Company info is required to resolve the connection id, so a
                                // missing record raises an exception that the catch below counts
                                // as an error.
                                if (companyInfo == null)
                                {
                                    throw new NullReferenceException();
                                }
                                connectionId = EdtHelper.GetEdtStringTruncated(TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId((CompanyInfo)companyInfo.GetConcreteTable(), (string)projInvoiceJour.getFieldValue("TALDETORSupplierId")), "TALDETORConnectionId");
                                // A blank connection id for this supplier is handled like a
                                // missing supplier id: the same warning label, and no count.
                                if (!TrueFalseHelper.TrueFalse(connectionId))
                                {
                                    object[] warningArgs = new object[1];
                                    string warningLabel = LabelHelper.GetLabel("TALDETOR", "TALDETOR0216");
                                    warningArgs[0] = projInvoiceJour.ProjInvoiceId;
                                    Global.warning(PredefinedFunctions.strfmt(warningLabel, warningArgs));
                                    continue;
                                }
                                // The helper returns a container in which element 1 is the file
                                // stream and element 2 is the file name. qpeek indexes are
                                // 1-based.
                                object[] docuRefData = TALDETORSendOutboundDocumentHelper.getDocurefStream(eRFormatMappingRunJobTable.RecId, ERFormatMappingRunJobTable.__k_ERFormatMappingRunJobTableId, eRFormatMappingRunJobTable.dataAreaId);
                                stream = (System.IO.Stream)PredefinedFunctions.qpeek(docuRefData, 1);
                                filename = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(docuRefData, 2)), "Filename");
                                string supplierConnectionId = connectionId;
                                string supplierId = (string)projInvoiceJour.getFieldValue("TALDETORSupplierId");
                                ProjInvoiceJour creditNoteSource = projInvoiceJour;
                                if (projInvoiceJour == null)
                                {
                                    throw new NullReferenceException();
                                }
                                // The credit-note flag taken from the journal is passed along with
                                // the supplier, connection, stream and file name.
                                documents = TALDETORSendOutboundDocumentHelper.createOutboundDocument(supplierConnectionId, supplierId, TALDETORProjInvoiceJourTable_extension.DLWPCisCreditNote(creditNoteSource), stream, filename);
                                // Only a non-empty reply with exactly two elements, the document
                                // id then the status code, is written back. Any other reply leaves
                                // the journal unchanged.
                                if (TrueFalseHelper.TrueFalse(documents) ? PredefinedFunctions.qlen(documents) == 2 : false)
                                {
                                    object[] sentDocument = documents;
                                    documentId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(sentDocument, 1)), "TALDETORDocumentID");
                                    documentStatus = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(sentDocument, 2)), "TALDETORDocumentStatusCode");
                                    // The status code record, the journal update and the history
                                    // row commit together. If any step throws, ttsabort in the
                                    // catch rolls back all three.
                                    PredefinedFunctions.ttsbegin();
                                    TALDETORDocumentStatus.createIfNotExists(documentStatus);
                                    projInvoiceJour.selectForUpdate(true);
                                    projInvoiceJour.setFieldValue("TALDETORDocumentID", EdtHelper.GetEdtStringTruncated(documentId, "TALDETORDocumentID"));
                                    projInvoiceJour.setFieldValue("TALDETORDocumentStatus", EdtHelper.GetEdtStringTruncated(documentStatus, "TALDETORDocumentStatusCode"));
                                    projInvoiceJour.update();
                                    TALDETORSendOutboundDocumentHelper.insertDocumentStatusHistorySent(documentId, documentStatus, ProjInvoiceJour.__k_ProjInvoiceJourId, projInvoiceJour.RecId);
                                    PredefinedFunctions.ttscommit();
                                }
                                // Incremented for every invoice that reached the send call without
                                // an exception, whether or not the reply had two elements.
                                success++;
                            }
                        }
                        catch (Exception caughtException)
                        {
                            // The exception is recorded and the try level is restored before the
                            // transaction is aborted.
                            exception = caughtException;
                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            CLRInterop.setCLRException(exception);
                            PredefinedFunctions.ttsabort();
                            // A nonzero start level means this code runs inside an enclosing try
                            // or transaction, so the exception is rethrown to it. At the outermost
                            // level the error is counted and logged, and the loop continues with
                            // the next invoice.
                            if (tryStartLevel != 0)
                            {
                                throw;
                            }
                            error++;
                            Global.error(exception.ToString());
                        }
                    }
                    finally
                    {
                        // Runs on every iteration, including those left by continue or by the
                        // rethrow, so the per-iteration try state never leaks into the next
                        // invoice.
                        PredefinedFunctions.delprefix(tryState);
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        PredefinedFunctions.ReplaceRetryCount(retryCount);
                    }
                }
                // The success total is always reported. The error total is reported only when it
                // is nonzero, also at info level.
                object[] successArgs = new object[1];
                string successLabel = LabelHelper.GetLabel("TALDETOR", "TALDETOR0192");
                successArgs[0] = success;
                Global.info(PredefinedFunctions.strfmt(successLabel, successArgs));
                if (TrueFalseHelper.TrueFalse(error))
                {
                    object[] errorArgs = new object[1];
                    string errorLabel = LabelHelper.GetLabel("TALDETOR", "TALDETOR0193");
                    errorArgs[0] = error;
                    Global.info(PredefinedFunctions.strfmt(errorLabel, errorArgs));
                }
                // Reached only when the loop completes. An exception rethrown from the loop skips
                // the post handler. The possibly replaced contract is passed back to it.
                if (postProcessHandler != null)
                {
                    prePostArgs.setArg("_contract", _contract);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postProcessHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORSendOutboundProjInvoiceService.xpp", "Dynamics.AX.Application.TALDETORSendOutboundProjInvoiceService::process", 86u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSendOutboundProjInvoiceService.process", 1, "ixsalio");
                }
            }
        }
        
        /// <summary>
        /// Returns the stack for a method name, creating the dictionary and the stack on first use,
        /// so callers never receive null.
        /// </summary>
        private Stack<int> getCallIndexes(
            string _currentClass)
        {
            Stack<int> callIndexes;
            if (callIndexStacks == null)
            {
                callIndexStacks = new Dictionary<string, Stack<int>>();
            }
            if (callIndexStacks.TryGetValue(_currentClass, out callIndexes))
            {
                return callIndexes;
            }
            callIndexes = new Stack<int>();
            callIndexStacks.Add(_currentClass, callIndexes);
            return callIndexes;
        }
        
        private void removeCallIndexes(
            string _currentClass)
        {
            callIndexStacks.Remove(_currentClass);
        }
        
        /// <summary>
        /// Exposes extension data on this object in the debugger view only.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSendOutboundProjInvoiceService), this);
            }
        }
        
        public class TALDETORSendOutboundProjInvoiceServiceCoCHelper
        {
            /// <summary>
            /// Parallel lists: the handler at index i applies to instances of the type at
            /// processTypeList index i. The constructor argument is only an initial capacity, not a
            /// limit.
            /// </summary>
            public static List<processDelegate> processList = new List<processDelegate>(4);
            
            public static List<Type> processTypeList = new List<Type>(4);
            
            [DebuggerHidden()]
            public static void processChain(
                TALDETORSendOutboundProjInvoiceService instance,
                TALDETORSendOutboundProjInvoiceDataContract arg0)
            {
                // The index on top of the stack is the next handler to consider for the current
                // walk.
                Stack<int> callIndexes = instance.getCallIndexes("process");
                if (callIndexes != null && processList != null && callIndexes.Count != 0)
                {
                    int index = callIndexes.Peek();
                    if (index < processList.Count)
                    {
                        // Scans forward from that index to the first handler whose type is the
                        // instance's type or one of its base types. For example, with two handlers
                        // registered for types A and B and an instance of B unrelated to A, a scan
                        // from 0 stops at 1.
                        while (index < processTypeList.Count)
                        {
                            if (instance.GetType().Equals(processTypeList[index]) || instance.GetType().IsSubclassOf(processTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < processList.Count)
                        {
                            processDelegate nextHandler = processList[index];
                            // The top entry is replaced with index + 1 before the handler is
                            // invoked, so a re-entry into processChain from that handler resumes
                            // after it. In the example, 2 is stored and handler 1 runs.
                            callIndexes.Pop();
                            callIndexes.Push(index + 1);
                            nextHandler(instance, arg0);
                            return;
                        }
                        // When no handler matches, the scan's end position is stored and control
                        // falls through to the implementation. Once the index reaches
                        // processList.Count, every later call also goes straight to
                        // processImplementation.
                        callIndexes.Pop();
                        callIndexes.Push(index);
                    }
                }
                instance.processImplementation(arg0);
            }
        }
        
        /// <summary>
        /// Signature each chain handler must match: the service instance followed by the data
        /// contract.
        /// </summary>
        public delegate void processDelegate(TALDETORSendOutboundProjInvoiceService p0, TALDETORSendOutboundProjInvoiceDataContract p1);
    }
}
