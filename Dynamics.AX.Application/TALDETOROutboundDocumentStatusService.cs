using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public abstract class TALDETOROutboundDocumentStatusService : SysOperationServiceBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETOROutboundDocumentStatusServiceId;
        public bool isCreditNote;
        public string errorMessage;
        public string statusCode;
        public string transmissionId;
        public string documentId;
        public RecordInsertList ril;
        public TALDETORAbstractConnector connector;
        public string supplierId;
        public string connectionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::System.Collections.Generic.Dictionary<global::System.String, global::System.Collections.Generic.Stack<global::System.Int32>> cocFrames;

        protected abstract void setJournalRecord(QueryRun _qr);
        protected abstract void updateJournal();
        protected abstract string getCurrentStatusCode();
        protected abstract string getCurrentErrorMessage();
        protected abstract string getCurrentDocumentId();
        protected abstract string getCurrentTransmissionId();
        protected abstract int getRefTableId();
        protected abstract long getRefRecId();
        protected abstract string getJournalNum();

        [DebuggerHidden]
        public TALDETOROutboundDocumentStatusService()
        {
            errorMessage = PredefinedFunctions.GetNullString();
            statusCode = PredefinedFunctions.GetNullString();
            transmissionId = PredefinedFunctions.GetNullString();
            documentId = PredefinedFunctions.GetNullString();
            supplierId = PredefinedFunctions.GetNullString();
            connectionId = PredefinedFunctions.GetNullString();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TALDETOROutboundDocumentStatusService()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETOROutboundDocumentStatusService");
                __k_TALDETOROutboundDocumentStatusServiceId = PredefinedFunctions.ClassName2Id("TALDETOROutboundDocumentStatusService");
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_TALDETOROutboundDocumentStatusServiceId;
        }

        [DebuggerHidden]
        protected virtual void init()
        {
            if (TALDETOROutboundDocumentStatusServiceCoCHelper.initList.Count <= 0)
            {
                thisTALDETOROutboundDocumentStatusServiceinit();
            }
            else
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = null;
                try
                {
                    ___cmp___frames = getCoCFrames("init");
                    ___cmp___frames.Push(0);
                    TALDETOROutboundDocumentStatusServiceCoCHelper.nextInit(this);
                }
                finally
                {
                    ___cmp___frames.Pop();
                    if (___cmp___frames.Count <= 0)
                    {
                        removeCoCFrames("init");
                    }
                }
            }
        }

        protected void thisTALDETOROutboundDocumentStatusServiceinit()
        {
            bool PublisherScopeActive;
            PublisherScopeActive = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::init", 15);
                PublisherScopeActive = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundDocumentStatusService.init", 1, "examplepublisher");
                this.ril = (RecordInsertList)new RecordInsertList(TALDETORDocumentStatusHistory.__k_TALDETORDocumentStatusHistoryId).VerifyKernelClass();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::init", 15);
                if (PublisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundDocumentStatusService.init", 1, "examplepublisher");
                }
            }
        }

        [DebuggerHidden]
        protected virtual void UpdateStatusses(Query _query)
        {
            if (TALDETOROutboundDocumentStatusServiceCoCHelper.UpdateStatussesList.Count <= 0)
            {
                thisTALDETOROutboundDocumentStatusServiceUpdateStatusses(_query);
            }
            else
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = null;
                try
                {
                    ___cmp___frames = getCoCFrames("UpdateStatusses");
                    ___cmp___frames.Push(0);
                    TALDETOROutboundDocumentStatusServiceCoCHelper.nextUpdateStatusses(this, _query);
                }
                finally
                {
                    ___cmp___frames.Pop();
                    if (___cmp___frames.Count <= 0)
                    {
                        removeCoCFrames("UpdateStatusses");
                    }
                }
            }
        }

        protected void thisTALDETOROutboundDocumentStatusServiceUpdateStatusses(Query _query)
        {
            bool PublisherScopeActive;
            PublisherScopeActive = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::UpdateStatusses", 56);
                PublisherScopeActive = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundDocumentStatusService.UpdateStatusses", 1, "examplepublisher");
                global::System.AggregateException ae = null;
                global::System.Exception e = null;
                string currentSupplierConnectionId = PredefinedFunctions.GetNullString();
                QueryRun qr = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, _query));
                this.init();
                while (qr.next())
                {
                    using (SetPrefixGuard s1 = SetPrefixGuard.CreateSetPrefixGuard())
                    {
                        this.setJournalRecord(qr);
                        s1.PushPrefix(this.getJournalNum());
                        if (!string.IsNullOrEmpty(this.supplierId) && !string.IsNullOrEmpty(this.connectionId))
                        {
                            if (!EqualHelper.Equal(currentSupplierConnectionId, this.connectionId))
                            {
                                this.connector = TALDETORAbstractConnector.construct(this.connectionId);
                            }
                            currentSupplierConnectionId = EdtHelper.GetEdtStringTruncated(this.connectionId, "TALDETORConnectionId");
                            int errorState = PredefinedFunctions.SwapOutRetryCount();
                            global::System.IntPtr ticks = global::System.IntPtr.Zero;
                            int ttsLevel = PredefinedFunctions.TryStart(ref ticks);
                            int addedTryBlockCount = 0;
                            try
                            {
                                addedTryBlockCount = PredefinedFunctions.TryBlockLevelCount();
                                try
                                {
                                    PredefinedFunctions.EnterTryBlock();
                                    this.updateStatus();
                                }
                                catch (global::System.AggregateException aggregateException)
                                {
                                    ae = aggregateException;
                                    PredefinedFunctions.SetTryBlockLevelCount(addedTryBlockCount);
                                    PredefinedFunctions.ttsabort();
                                    if (ttsLevel != 0)
                                    {
                                        throw;
                                    }
                                    Global.error(ae.InnerException.ToString());
                                }
                                catch (global::System.Exception exception)
                                {
                                    e = exception;
                                    PredefinedFunctions.SetTryBlockLevelCount(addedTryBlockCount);
                                    CLRInterop.setCLRException(e);
                                    PredefinedFunctions.ttsabort();
                                    if (ttsLevel != 0)
                                    {
                                        throw;
                                    }
                                    Global.error(e.ToString());
                                }
                            }
                            finally
                            {
                                PredefinedFunctions.delprefix(ticks);
                                PredefinedFunctions.SetTryBlockLevelCount(addedTryBlockCount);
                                PredefinedFunctions.ReplaceRetryCount(errorState);
                            }
                        }
                    }
                }

                this.writeDocumentHistoryRecords();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::UpdateStatusses", 56);
                if (PublisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundDocumentStatusService.UpdateStatusses", 1, "examplepublisher");
                }
            }
        }

        [DebuggerHidden]
        protected virtual void updateStatus()
        {
            if (TALDETOROutboundDocumentStatusServiceCoCHelper.updateStatusList.Count <= 0)
            {
                thisTALDETOROutboundDocumentStatusServiceupdateStatus();
            }
            else
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = null;
                try
                {
                    ___cmp___frames = getCoCFrames("updateStatus");
                    ___cmp___frames.Push(0);
                    TALDETOROutboundDocumentStatusServiceCoCHelper.nextUpdateStatus(this);
                }
                finally
                {
                    ___cmp___frames.Pop();
                    if (___cmp___frames.Count <= 0)
                    {
                        removeCoCFrames("updateStatus");
                    }
                }
            }
        }

        protected void thisTALDETOROutboundDocumentStatusServiceupdateStatus()
        {
            bool PublisherScopeActive;
            PublisherScopeActive = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::updateStatus", 73);
                PublisherScopeActive = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundDocumentStatusService.updateStatus", 1, "examplepublisher");
                this.getStatus();
                if (this.isStatusModified())
                {
                    this.insertDocumentStatusHistory();
                    PredefinedFunctions.ttsbegin();
                    this.updateJournal();
                    PredefinedFunctions.ttscommit();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::updateStatus", 73);
                if (PublisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundDocumentStatusService.updateStatus", 1, "examplepublisher");
                }
            }
        }

        [DebuggerHidden]
        protected virtual void getStatus()
        {
            if (TALDETOROutboundDocumentStatusServiceCoCHelper.getStatusList.Count <= 0)
            {
                thisTALDETOROutboundDocumentStatusServicegetStatus();
            }
            else
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = null;
                try
                {
                    ___cmp___frames = getCoCFrames("getStatus");
                    ___cmp___frames.Push(0);
                    TALDETOROutboundDocumentStatusServiceCoCHelper.nextGetStatus(this);
                }
                finally
                {
                    ___cmp___frames.Pop();
                    if (___cmp___frames.Count <= 0)
                    {
                        removeCoCFrames("getStatus");
                    }
                }
            }
        }

        protected void thisTALDETOROutboundDocumentStatusServicegetStatus()
        {
            bool PublisherScopeActive;
            PublisherScopeActive = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::getStatus", 85);
                PublisherScopeActive = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundDocumentStatusService.getStatus", 1, "examplepublisher");
                if (this.isCreditNote)
                {
                    object[] res = this.connector.getCreditNoteStatus(this.supplierId, this.documentId);
                    this.statusCode = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(res, 1)), "TALDETORDocumentStatusCode");
                    this.transmissionId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(res, 2)), "TALDETORDocumentTransmissionID");
                    this.errorMessage = CastHelper.ObjectToString(PredefinedFunctions.qpeek(res, 3));
                    this.documentId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(res, 4)), "TALDETORDocumentID");
                }
                else
                {
                    object[] res = this.connector.getInvoiceStatus(this.supplierId, this.documentId);
                    this.statusCode = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(res, 1)), "TALDETORDocumentStatusCode");
                    this.transmissionId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(res, 2)), "TALDETORDocumentTransmissionID");
                    this.errorMessage = CastHelper.ObjectToString(PredefinedFunctions.qpeek(res, 3));
                    this.documentId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(res, 4)), "TALDETORDocumentID");
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::getStatus", 85);
                if (PublisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundDocumentStatusService.getStatus", 1, "examplepublisher");
                }
            }
        }

        [DebuggerHidden]
        protected virtual void insertDocumentStatusHistory()
        {
            if (TALDETOROutboundDocumentStatusServiceCoCHelper.insertDocumentStatusHistoryList.Count <= 0)
            {
                thisTALDETOROutboundDocumentStatusServiceinsertDocumentStatusHistory();
            }
            else
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = null;
                try
                {
                    ___cmp___frames = getCoCFrames("insertDocumentStatusHistory");
                    ___cmp___frames.Push(0);
                    TALDETOROutboundDocumentStatusServiceCoCHelper.nextInsertDocumentStatusHistory(this);
                }
                finally
                {
                    ___cmp___frames.Pop();
                    if (___cmp___frames.Count <= 0)
                    {
                        removeCoCFrames("insertDocumentStatusHistory");
                    }
                }
            }
        }

        protected void thisTALDETOROutboundDocumentStatusServiceinsertDocumentStatusHistory()
        {
            bool PublisherScopeActive;
            PublisherScopeActive = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::insertDocumentStatusHistory", 106);
                PublisherScopeActive = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundDocumentStatusService.insertDocumentStatusHistory", 1, "examplepublisher");
                TALDETORDocumentStatusHistory documentStatusHistory = new TALDETORDocumentStatusHistory();
                documentStatusHistory.Clear();
                documentStatusHistory.Initvalue();
                documentStatusHistory.DocumentID = EdtHelper.GetEdtStringTruncated(this.documentId, "TALDETORDocumentID");
                documentStatusHistory.DocumentStatusCode = EdtHelper.GetEdtStringTruncated(this.statusCode, "TALDETORDocumentStatusCode");
                documentStatusHistory.ErrorMessage = EdtHelper.GetEdtStringTruncated(this.errorMessage, "TALDETORErrorMessage");
                documentStatusHistory.DocumentTransmissionID = EdtHelper.GetEdtStringTruncated(this.transmissionId, "TALDETORDocumentTransmissionID");
                documentStatusHistory.StatusDateTime = DateTimeUtil.getSystemDateTime();
                documentStatusHistory.DocumentRefTableId = this.getRefTableId();
                documentStatusHistory.DocumentRefRecId = this.getRefRecId();
                if (!documentStatusHistory.Validatewrite())
                {
                    throw XppExceptions.Throw(3);
                }
                this.ril.add(documentStatusHistory);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::insertDocumentStatusHistory", 106);
                if (PublisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundDocumentStatusService.insertDocumentStatusHistory", 1, "examplepublisher");
                }
            }
        }

        [DebuggerHidden]
        protected virtual void writeDocumentHistoryRecords()
        {
            if (TALDETOROutboundDocumentStatusServiceCoCHelper.writeDocumentHistoryRecordsList.Count <= 0)
            {
                thisTALDETOROutboundDocumentStatusServicewriteDocumentHistoryRecords();
            }
            else
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = null;
                try
                {
                    ___cmp___frames = getCoCFrames("writeDocumentHistoryRecords");
                    ___cmp___frames.Push(0);
                    TALDETOROutboundDocumentStatusServiceCoCHelper.nextWriteDocumentHistoryRecords(this);
                }
                finally
                {
                    ___cmp___frames.Pop();
                    if (___cmp___frames.Count <= 0)
                    {
                        removeCoCFrames("writeDocumentHistoryRecords");
                    }
                }
            }
        }

        protected void thisTALDETOROutboundDocumentStatusServicewriteDocumentHistoryRecords()
        {
            bool PublisherScopeActive;
            PublisherScopeActive = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::writeDocumentHistoryRecords", 113);
                PublisherScopeActive = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundDocumentStatusService.writeDocumentHistoryRecords", 1, "examplepublisher");
                PredefinedFunctions.ttsbegin();
                this.ril.insertDatabase();
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::writeDocumentHistoryRecords", 113);
                if (PublisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundDocumentStatusService.writeDocumentHistoryRecords", 1, "examplepublisher");
                }
            }
        }

        [DebuggerHidden]
        protected virtual bool isStatusModified()
        {
            if (TALDETOROutboundDocumentStatusServiceCoCHelper.isStatusModifiedList.Count <= 0)
            {
                return thisTALDETOROutboundDocumentStatusServiceisStatusModified();
            }
            else
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = null;
                try
                {
                    ___cmp___frames = getCoCFrames("isStatusModified");
                    ___cmp___frames.Push(0);
                    return TALDETOROutboundDocumentStatusServiceCoCHelper.nextIsStatusModified(this);
                }
                finally
                {
                    ___cmp___frames.Pop();
                    if (___cmp___frames.Count <= 0)
                    {
                        removeCoCFrames("isStatusModified");
                    }
                }
            }
        }

        protected bool thisTALDETOROutboundDocumentStatusServiceisStatusModified()
        {
            bool PublisherScopeActive;
            PublisherScopeActive = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::isStatusModified", 138);
                PublisherScopeActive = ManagedSessionState.EnterPublisherScope("class:TALDETOROutboundDocumentStatusService.isStatusModified", 1, "examplepublisher");
                if (!EqualHelper.Equal(this.statusCode, this.getCurrentStatusCode()))
                {
                    return true;
                }

                if (!EqualHelper.Equal(this.transmissionId, this.getCurrentTransmissionId()))
                {
                    return true;
                }

                if (!EqualHelper.Equal(this.errorMessage, this.getCurrentErrorMessage()))
                {
                    return true;
                }

                if (!EqualHelper.Equal(this.documentId, this.getCurrentDocumentId()))
                {
                    return true;
                }

                return false;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETOROutboundDocumentStatusService.xpp", "Dynamics.AX.Application.TALDETOROutboundDocumentStatusService::isStatusModified", 138);
                if (PublisherScopeActive)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETOROutboundDocumentStatusService.isStatusModified", 1, "examplepublisher");
                }
            }
        }

        private global::System.Collections.Generic.Stack<global::System.Int32> getCoCFrames(string methodName)
        {
            if (cocFrames == null)
            {
                cocFrames = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Collections.Generic.Stack<global::System.Int32>>();
            }
            global::System.Collections.Generic.Stack<global::System.Int32> frames;
            if (cocFrames.TryGetValue(methodName, out frames))
            {
                return frames;
            }
            frames = new global::System.Collections.Generic.Stack<global::System.Int32>();
            cocFrames.Add(methodName, frames);
            return frames;
        }

        private void removeCoCFrames(string methodName)
        {
            cocFrames.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETOROutboundDocumentStatusService), this);
            }
        }

        public class TALDETOROutboundDocumentStatusServiceCoCHelper
        {
            public static global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.InitHandler> initList = new global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.InitHandler>(4);

            public static global::System.Collections.Generic.List<global::System.Type> initTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);

            public static global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.UpdateStatussesHandler> UpdateStatussesList = new global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.UpdateStatussesHandler>(4);

            public static global::System.Collections.Generic.List<global::System.Type> UpdateStatussesTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);

            public static global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.UpdateStatusHandler> updateStatusList = new global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.UpdateStatusHandler>(4);

            public static global::System.Collections.Generic.List<global::System.Type> updateStatusTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);

            public static global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.GetStatusHandler> getStatusList = new global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.GetStatusHandler>(4);

            public static global::System.Collections.Generic.List<global::System.Type> getStatusTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);

            public static global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.InsertDocumentStatusHistoryHandler> insertDocumentStatusHistoryList = new global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.InsertDocumentStatusHistoryHandler>(4);

            public static global::System.Collections.Generic.List<global::System.Type> insertDocumentStatusHistoryTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);

            public static global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.WriteDocumentHistoryRecordsHandler> writeDocumentHistoryRecordsList = new global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.WriteDocumentHistoryRecordsHandler>(4);

            public static global::System.Collections.Generic.List<global::System.Type> writeDocumentHistoryRecordsTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);

            public static global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.IsStatusModifiedHandler> isStatusModifiedList = new global::System.Collections.Generic.List<TALDETOROutboundDocumentStatusService.IsStatusModifiedHandler>(4);

            public static global::System.Collections.Generic.List<global::System.Type> isStatusModifiedTypeList = new global::System.Collections.Generic.List<global::System.Type>(4);

            [DebuggerHidden]
            public static void nextInit(TALDETOROutboundDocumentStatusService instance)
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = instance.getCoCFrames("init");
                if (___cmp___frames != null && initList != null && ___cmp___frames.Count != 0)
                {
                    int cc = ___cmp___frames.Peek();
                    if (cc < initList.Count)
                    {
                        while (cc < initTypeList.Count && !(instance.GetType().Equals(initTypeList[cc]) || instance.GetType().IsSubclassOf(initTypeList[cc])))
                        {
                            cc++;
                        }
                        ___cmp___frames.Pop();
                        if (cc < initList.Count)
                        {
                            ___cmp___frames.Push(cc + 1);
                            initList[cc](instance);
                            return;
                        }
                        ___cmp___frames.Push(cc);
                    }
                }

                instance.thisTALDETOROutboundDocumentStatusServiceinit();
            }

            [DebuggerHidden]
            public static void nextUpdateStatusses(TALDETOROutboundDocumentStatusService instance, Query arg_0)
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = instance.getCoCFrames("UpdateStatusses");
                if (___cmp___frames != null && UpdateStatussesList != null && ___cmp___frames.Count != 0)
                {
                    int cc = ___cmp___frames.Peek();
                    if (cc < UpdateStatussesList.Count)
                    {
                        while (cc < UpdateStatussesTypeList.Count && !(instance.GetType().Equals(UpdateStatussesTypeList[cc]) || instance.GetType().IsSubclassOf(UpdateStatussesTypeList[cc])))
                        {
                            cc++;
                        }
                        ___cmp___frames.Pop();
                        if (cc < UpdateStatussesList.Count)
                        {
                            ___cmp___frames.Push(cc + 1);
                            UpdateStatussesList[cc](instance, arg_0);
                            return;
                        }
                        ___cmp___frames.Push(cc);
                    }
                }

                instance.thisTALDETOROutboundDocumentStatusServiceUpdateStatusses(arg_0);
            }

            [DebuggerHidden]
            public static void nextUpdateStatus(TALDETOROutboundDocumentStatusService instance)
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = instance.getCoCFrames("updateStatus");
                if (___cmp___frames != null && updateStatusList != null && ___cmp___frames.Count != 0)
                {
                    int cc = ___cmp___frames.Peek();
                    if (cc < updateStatusList.Count)
                    {
                        while (cc < updateStatusTypeList.Count && !(instance.GetType().Equals(updateStatusTypeList[cc]) || instance.GetType().IsSubclassOf(updateStatusTypeList[cc])))
                        {
                            cc++;
                        }
                        ___cmp___frames.Pop();
                        if (cc < updateStatusList.Count)
                        {
                            ___cmp___frames.Push(cc + 1);
                            updateStatusList[cc](instance);
                            return;
                        }
                        ___cmp___frames.Push(cc);
                    }
                }

                instance.thisTALDETOROutboundDocumentStatusServiceupdateStatus();
            }

            [DebuggerHidden]
            public static void nextGetStatus(TALDETOROutboundDocumentStatusService instance)
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = instance.getCoCFrames("getStatus");
                if (___cmp___frames != null && getStatusList != null && ___cmp___frames.Count != 0)
                {
                    int cc = ___cmp___frames.Peek();
                    if (cc < getStatusList.Count)
                    {
                        while (cc < getStatusTypeList.Count && !(instance.GetType().Equals(getStatusTypeList[cc]) || instance.GetType().IsSubclassOf(getStatusTypeList[cc])))
                        {
                            cc++;
                        }
                        ___cmp___frames.Pop();
                        if (cc < getStatusList.Count)
                        {
                            ___cmp___frames.Push(cc + 1);
                            getStatusList[cc](instance);
                            return;
                        }
                        ___cmp___frames.Push(cc);
                    }
                }

                instance.thisTALDETOROutboundDocumentStatusServicegetStatus();
            }

            [DebuggerHidden]
            public static void nextInsertDocumentStatusHistory(TALDETOROutboundDocumentStatusService instance)
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = instance.getCoCFrames("insertDocumentStatusHistory");
                if (___cmp___frames != null && insertDocumentStatusHistoryList != null && ___cmp___frames.Count != 0)
                {
                    int cc = ___cmp___frames.Peek();
                    if (cc < insertDocumentStatusHistoryList.Count)
                    {
                        while (cc < insertDocumentStatusHistoryTypeList.Count && !(instance.GetType().Equals(insertDocumentStatusHistoryTypeList[cc]) || instance.GetType().IsSubclassOf(insertDocumentStatusHistoryTypeList[cc])))
                        {
                            cc++;
                        }
                        ___cmp___frames.Pop();
                        if (cc < insertDocumentStatusHistoryList.Count)
                        {
                            ___cmp___frames.Push(cc + 1);
                            insertDocumentStatusHistoryList[cc](instance);
                            return;
                        }
                        ___cmp___frames.Push(cc);
                    }
                }

                instance.thisTALDETOROutboundDocumentStatusServiceinsertDocumentStatusHistory();
            }

            [DebuggerHidden]
            public static void nextWriteDocumentHistoryRecords(TALDETOROutboundDocumentStatusService instance)
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = instance.getCoCFrames("writeDocumentHistoryRecords");
                if (___cmp___frames != null && writeDocumentHistoryRecordsList != null && ___cmp___frames.Count != 0)
                {
                    int cc = ___cmp___frames.Peek();
                    if (cc < writeDocumentHistoryRecordsList.Count)
                    {
                        while (cc < writeDocumentHistoryRecordsTypeList.Count && !(instance.GetType().Equals(writeDocumentHistoryRecordsTypeList[cc]) || instance.GetType().IsSubclassOf(writeDocumentHistoryRecordsTypeList[cc])))
                        {
                            cc++;
                        }
                        ___cmp___frames.Pop();
                        if (cc < writeDocumentHistoryRecordsList.Count)
                        {
                            ___cmp___frames.Push(cc + 1);
                            writeDocumentHistoryRecordsList[cc](instance);
                            return;
                        }
                        ___cmp___frames.Push(cc);
                    }
                }

                instance.thisTALDETOROutboundDocumentStatusServicewriteDocumentHistoryRecords();
            }

            [DebuggerHidden]
            public static bool nextIsStatusModified(TALDETOROutboundDocumentStatusService instance)
            {
                global::System.Collections.Generic.Stack<global::System.Int32> ___cmp___frames = instance.getCoCFrames("isStatusModified");
                if (___cmp___frames != null && isStatusModifiedList != null && ___cmp___frames.Count != 0)
                {
                    int cc = ___cmp___frames.Peek();
                    if (cc < isStatusModifiedList.Count)
                    {
                        while (cc < isStatusModifiedTypeList.Count && !(instance.GetType().Equals(isStatusModifiedTypeList[cc]) || instance.GetType().IsSubclassOf(isStatusModifiedTypeList[cc])))
                        {
                            cc++;
                        }
                        ___cmp___frames.Pop();
                        if (cc < isStatusModifiedList.Count)
                        {
                            ___cmp___frames.Push(cc + 1);
                            return isStatusModifiedList[cc](instance);
                        }
                        ___cmp___frames.Push(cc);
                    }
                }

                return instance.thisTALDETOROutboundDocumentStatusServiceisStatusModified();
            }
        }

        public delegate void UpdateStatussesHandler(TALDETOROutboundDocumentStatusService param1, Query param2);

        public delegate void GetStatusHandler(TALDETOROutboundDocumentStatusService param1);

        public delegate void InitHandler(TALDETOROutboundDocumentStatusService param1);

        public delegate void InsertDocumentStatusHistoryHandler(TALDETOROutboundDocumentStatusService param1);

        public delegate bool IsStatusModifiedHandler(TALDETOROutboundDocumentStatusService param1);

        public delegate void UpdateStatusHandler(TALDETOROutboundDocumentStatusService param1);

        public delegate void WriteDocumentHistoryRecordsHandler(TALDETOROutboundDocumentStatusService param1);
    }
}
