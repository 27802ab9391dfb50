using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Web;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public partial class TALDETORGetInboundDocumentsService : SysOperationServiceBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORGetInboundDocumentsServiceId;
        public static XppPrePostDelegate preEventHandler;
        public static XppPrePostDelegate postEventHandler;
        private TALDETORInboundDocument inboundDocument;
        private TALDETORAbstractConnector connector;
        private string documentId, transmissionId;
        private utcdatetime peppolCreatedDateTime;
        private string ublDocumentTypeId, supplierName, supplierIdentification, documentReference, fileName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> dispatchCountsByMethod;
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORGetInboundDocumentsService), this);

        private string supplierId, connectionId;

        public class TALDETORGetInboundDocumentsServiceCoCHelper
        {
            public static List<processEventHandler> processList = new List<processEventHandler>(4);
            public static List<Type> processTypeList = new List<Type>(4);
            public static List<createInboundDocumentEventHandler> createInboundDocumentList = new List<createInboundDocumentEventHandler>(4);
            public static List<Type> createInboundDocumentTypeList = new List<Type>(4);
            public static List<addUBLDocuRefEventHandler> addUBLDocuRefList = new List<addUBLDocuRefEventHandler>(4);
            public static List<Type> addUBLDocuRefTypeList = new List<Type>(4);
            public static List<getFileStreamEventHandler> getFileStreamList = new List<getFileStreamEventHandler>(4);
            public static List<Type> getFileStreamTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void InvokeNext_process(TALDETORGetInboundDocumentsService instance)
            {
                Stack<int> dispatchCounts = instance.GetDispatchCounts("process");
                if (dispatchCounts != null && processList != null && dispatchCounts.Count != 0)
                {
                    int next;
                    if ((next = dispatchCounts.Peek()) < processList.Count)
                    {
                        while (next < processTypeList.Count
                               && !instance.GetType().Equals(processTypeList[next]) && !instance.GetType().IsSubclassOf(processTypeList[next]))
                            next++;
                        if (next < processList.Count)
                        {
                            processEventHandler handler = processList[next];
                            dispatchCounts.Pop(); dispatchCounts.Push(next + 1);
                            handler(instance);
                            return;
                        }
                        dispatchCounts.Pop(); dispatchCounts.Push(next);
                    }
                }

                instance.process_Original();
            }

            [DebuggerHidden]
            public static void InvokeNext_createInboundDocument(TALDETORGetInboundDocumentsService instance)
            {
                Stack<int> dispatchCounts = instance.GetDispatchCounts("createInboundDocument");
                if (dispatchCounts != null && createInboundDocumentList != null && dispatchCounts.Count != 0)
                {
                    int next;
                    if ((next = dispatchCounts.Peek()) < createInboundDocumentList.Count)
                    {
                        while (next < createInboundDocumentTypeList.Count
                               && !instance.GetType().Equals(createInboundDocumentTypeList[next]) && !instance.GetType().IsSubclassOf(createInboundDocumentTypeList[next]))
                            next++;
                        if (next < createInboundDocumentList.Count)
                        {
                            createInboundDocumentEventHandler handler = createInboundDocumentList[next];
                            dispatchCounts.Pop(); dispatchCounts.Push(next + 1);
                            handler(instance);
                            return;
                        }
                        dispatchCounts.Pop(); dispatchCounts.Push(next);
                    }
                }

                instance.createInboundDocument_Original();
            }

            [DebuggerHidden]
            public static void InvokeNext_addUBLDocuRef(TALDETORGetInboundDocumentsService instance)
            {
                Stack<int> dispatchCounts = instance.GetDispatchCounts("addUBLDocuRef");
                if (dispatchCounts != null && addUBLDocuRefList != null && dispatchCounts.Count != 0)
                {
                    int next;
                    if ((next = dispatchCounts.Peek()) < addUBLDocuRefList.Count)
                    {
                        while (next < addUBLDocuRefTypeList.Count
                               && !instance.GetType().Equals(addUBLDocuRefTypeList[next]) && !instance.GetType().IsSubclassOf(addUBLDocuRefTypeList[next]))
                            next++;
                        if (next < addUBLDocuRefList.Count)
                        {
                            addUBLDocuRefEventHandler handler = addUBLDocuRefList[next];
                            dispatchCounts.Pop(); dispatchCounts.Push(next + 1);
                            handler(instance);
                            return;
                        }
                        dispatchCounts.Pop(); dispatchCounts.Push(next);
                    }
                }

                instance.addUBLDocuRef_Original();
            }

            [DebuggerHidden]
            public static MemoryStream InvokeNext_getFileStream(TALDETORGetInboundDocumentsService instance)
            {
                Stack<int> dispatchCounts = instance.GetDispatchCounts("getFileStream");
                if (dispatchCounts != null && getFileStreamList != null && dispatchCounts.Count != 0)
                {
                    int next;
                    if ((next = dispatchCounts.Peek()) < getFileStreamList.Count)
                    {
                        while (next < getFileStreamTypeList.Count
                               && !instance.GetType().Equals(getFileStreamTypeList[next]) && !instance.GetType().IsSubclassOf(getFileStreamTypeList[next]))
                            next++;
                        if (next < getFileStreamList.Count)
                        {
                            getFileStreamEventHandler handler = getFileStreamList[next];
                            dispatchCounts.Pop(); dispatchCounts.Push(next + 1);
                            return handler(instance);
                        }
                        dispatchCounts.Pop(); dispatchCounts.Push(next);
                    }
                }

                return instance.getFileStream_Original();
            }
        }

        [DebuggerHidden]
        public TALDETORGetInboundDocumentsService()
        {
            __InitFields();
        }
        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORGetInboundDocumentsService()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(nameof(TALDETORGetInboundDocumentsService));
                __k_TALDETORGetInboundDocumentsServiceId = PredefinedFunctions.ClassName2Id(nameof(TALDETORGetInboundDocumentsService));
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        private void __InitFields()
        {
            inboundDocument = new TALDETORInboundDocument();
            documentId = PredefinedFunctions.GetNullString();
            transmissionId = PredefinedFunctions.GetNullString();
            peppolCreatedDateTime = PredefinedFunctions.GetNullDateTime();
            ublDocumentTypeId = PredefinedFunctions.GetNullString();
            supplierName = PredefinedFunctions.GetNullString();
            supplierIdentification = PredefinedFunctions.GetNullString();
            documentReference = PredefinedFunctions.GetNullString();
            fileName = PredefinedFunctions.GetNullString();
            supplierId = PredefinedFunctions.GetNullString();
            connectionId = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_TALDETORGetInboundDocumentsServiceId;
        }

        /// <summary>
        /// Hookup for co/cx.
        /// </summary>
        [DebuggerHidden]
        public virtual void process()
        {
            if (TALDETORGetInboundDocumentsService.TALDETORGetInboundDocumentsServiceCoCHelper.processList.Count <= 0)
            {
                process_Original();
                return;
            }
            Stack<int> dispatchCounts = default;
            try
            {
                dispatchCounts = GetDispatchCounts("process");
                dispatchCounts.Push(0);
                TALDETORGetInboundDocumentsService.TALDETORGetInboundDocumentsServiceCoCHelper.InvokeNext_process(this);
            }
            finally
            {
                dispatchCounts.Pop();
                if (dispatchCounts.Count <= 0)
                {
                    RemoveDispatchCounts("process");
                }
            }
        }

        private utcdatetime getLastePeppolCreatedDateTime()
        {
            TALDETORInboundDocument latestDoc = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::getLastePeppolCreatedDateTime", 103);
                latestDoc = new TALDETORInboundDocument();
                latestDoc.Find(latestDoc.__tablehandle());
                FieldList documentFieldList = new FieldList();
                int peppolCreatedDateTimeFieldId = TALDETORInboundDocument.__k_PeppolCreatedDateTime_ID;
                documentFieldList.Add(peppolCreatedDateTimeFieldId, 123);
                latestDoc.AggregationList(documentFieldList);
                latestDoc.EndFind();
                return latestDoc.PeppolCreatedDateTime;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::getLastePeppolCreatedDateTime", 103);
                latestDoc?.dispose();
            }
        }

        [DebuggerHidden]
        protected virtual void createInboundDocument()
        {
            if (TALDETORGetInboundDocumentsService.TALDETORGetInboundDocumentsServiceCoCHelper.createInboundDocumentList.Count <= 0)
            {
                createInboundDocument_Original();
                return;
            }
            Stack<int> dispatchCounts = default;
            try
            {
                dispatchCounts = GetDispatchCounts("createInboundDocument");
                dispatchCounts.Push(0);
                TALDETORGetInboundDocumentsService.TALDETORGetInboundDocumentsServiceCoCHelper.InvokeNext_createInboundDocument(this);
            }
            finally
            {
                dispatchCounts.Pop();
                if (dispatchCounts.Count <= 0)
                {
                    RemoveDispatchCounts("createInboundDocument");
                }
            }
        }

        protected void createInboundDocument_Original()
        {
            bool createInboundDocument_OriginalPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::createInboundDocument", 124);
                createInboundDocument_OriginalPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:TALDETORGetInboundDocumentsService.createInboundDocument", 1, @"ixsalio");
                inboundDocument.Clear();
                inboundDocument.Initvalue();
                inboundDocument.DocumentID = EdtHelper.GetEdtStringTruncated(documentId, "TALDETORDocumentID");
                inboundDocument.DocumentTransmissionID = EdtHelper.GetEdtStringTruncated(transmissionId, "TALDETORDocumentTransmissionID");
                inboundDocument.PeppolCreatedDateTime = peppolCreatedDateTime;
                inboundDocument.DocumentReference = EdtHelper.GetEdtStringTruncated(documentReference, "TALDETORDocumentReference");
                inboundDocument.SupplierIdentification = EdtHelper.GetEdtStringTruncated(supplierIdentification, "TALDETORSupplierIdentification");
                inboundDocument.SupplierName = EdtHelper.GetEdtStringTruncated(supplierName, "TALDETORSupplierName");
                inboundDocument.SupplierId = EdtHelper.GetEdtStringTruncated(supplierId, "TALDETORSupplierId");
                if (!inboundDocument.Validatewrite())
                {
                    throw XppExceptions.Throw(3);
                }
                inboundDocument.Insert();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::createInboundDocument", 124);
                if (createInboundDocument_OriginalPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TALDETORGetInboundDocumentsService.createInboundDocument", 1, @"ixsalio");
                }
            }
        }

        [DebuggerHidden]
        protected virtual void addUBLDocuRef()
        {
            if (TALDETORGetInboundDocumentsService.TALDETORGetInboundDocumentsServiceCoCHelper.addUBLDocuRefList.Count <= 0)
            {
                addUBLDocuRef_Original();
                return;
            }
            Stack<int> dispatchCounts = default;
            try
            {
                dispatchCounts = GetDispatchCounts("addUBLDocuRef");
                dispatchCounts.Push(0);
                TALDETORGetInboundDocumentsService.TALDETORGetInboundDocumentsServiceCoCHelper.InvokeNext_addUBLDocuRef(this);
            }
            finally
            {
                dispatchCounts.Pop();
                if (dispatchCounts.Count <= 0)
                {
                    RemoveDispatchCounts("addUBLDocuRef");
                }
            }
        }

        protected void addUBLDocuRef_Original()
        {
            bool addUBLDocuRef_OriginalPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::addUBLDocuRef", 137);
                addUBLDocuRef_OriginalPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:TALDETORGetInboundDocumentsService.addUBLDocuRef", 1, @"ixsalio");
                DocumentManagement.attachFile(TALDETORInboundDocument.__k_TALDETORInboundDocumentId, inboundDocument.RecId, inboundDocument.dataAreaId, ublDocumentTypeId, getFileStream(), fileName, MimeMapping.GetMimeMapping(fileName), Path.GetFileNameWithoutExtension(fileName));
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::addUBLDocuRef", 137);
                if (addUBLDocuRef_OriginalPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TALDETORGetInboundDocumentsService.addUBLDocuRef", 1, @"ixsalio");
                }
            }
        }

        [DebuggerHidden]
        protected virtual MemoryStream getFileStream()
        {
            if (TALDETORGetInboundDocumentsService.TALDETORGetInboundDocumentsServiceCoCHelper.getFileStreamList.Count <= 0)
            {
                return getFileStream_Original();
            }
            Stack<int> dispatchCounts = default;
            try
            {
                dispatchCounts = GetDispatchCounts("getFileStream");
                dispatchCounts.Push(0);
                return TALDETORGetInboundDocumentsService.TALDETORGetInboundDocumentsServiceCoCHelper.InvokeNext_getFileStream(this);
            }
            finally
            {
                dispatchCounts.Pop();
                if (dispatchCounts.Count <= 0)
                {
                    RemoveDispatchCounts("getFileStream");
                }
            }
        }

        protected MemoryStream getFileStream_Original()
        {
            bool getFileStream_OriginalPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::getFileStream", 151);
                getFileStream_OriginalPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:TALDETORGetInboundDocumentsService.getFileStream", 1, @"ixsalio");
                MemoryStream buffer = null;
                object[] fileResult = connector.getInboundUBL(supplierId, inboundDocument.DocumentID, getUBLDocumentType());
                buffer = (MemoryStream)PredefinedFunctions.qpeek(fileResult, 1);
                fileName = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(fileResult, 2)), "Filename");
                if (EqualHelper.Equal(buffer.Length, 0))
                {
                    throw new FileNotFoundException(LabelHelper.GetLabel("TALDETOR", "TALDETOR0161"));
                }
                return buffer;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::getFileStream", 151);
                if (getFileStream_OriginalPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TALDETORGetInboundDocumentsService.getFileStream", 1, @"ixsalio");
                }
            }
        }

        private string getUBLDocumentType()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::getUBLDocumentType", 164);
                string ublDocumentType = PredefinedFunctions.GetNullString();
                ublDocumentType = EdtHelper.GetEdtStringTruncated(TALDETORPeppolParameters.find().BanqupUBLDocumentType, "TALDETORBanqupUBLDocumentType");
                if (!TrueFalseHelper.TrueFalse(ublDocumentType))
                {
                    ublDocumentType = EdtHelper.GetEdtStringTruncated(TALDETORPeppolParameters.initBanqupUBLDocumentTypeId(), "TALDETORBanqupUBLDocumentType");
                }
                return ublDocumentType;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::getUBLDocumentType", 164);
            }
        }

        private Stack<int> GetDispatchCounts(string methodName)
        {
            if (dispatchCountsByMethod == null)
            {
                dispatchCountsByMethod = new Dictionary<string, Stack<int>>();
            }
            Stack<int> dispatchCounts;
            if (dispatchCountsByMethod.TryGetValue(methodName, out dispatchCounts))
            {
                return dispatchCounts;
            }
            dispatchCounts = new Stack<int>();
            dispatchCountsByMethod.Add(methodName, dispatchCounts);
            return dispatchCounts;
        }

        private void RemoveDispatchCounts(string methodName)
        {
            dispatchCountsByMethod.Remove(methodName);
        }

        public delegate void addUBLDocuRefEventHandler(TALDETORGetInboundDocumentsService _instance);

        public delegate void createInboundDocumentEventHandler(TALDETORGetInboundDocumentsService _instance);

        public delegate MemoryStream getFileStreamEventHandler(TALDETORGetInboundDocumentsService _instance);

        public delegate void processEventHandler(TALDETORGetInboundDocumentsService _instance);
    }
} // Dynamics.AX.Application
