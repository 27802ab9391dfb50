#pragma warning disable 1591, 0169

namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application;
    
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.Reflection;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Runtime.InteropServices;
    
    using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;
    using BPAttributes = Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp.Kernel;
    using System.CodeDom.Compiler;
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.TALDETORPeppolConnectorTypeAttribute("TALDETORConnectorTypes.SmartLink")]
    public partial class TALDETORSmartlinkConnector : TALDETORAbstractConnector
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORSmartlinkConnectorId;
        
        private WebHeaderCollection webRequestHeaders;
        
        private Map queryStringParameters;
        
        private string requestUrl;
        
        private string actionMethod;
        
        private string contentType;
        
        private bool addBearer;
        
        private string bearerToken;
        
        public static XppPrePostDelegate createOutboundInvoicePreHandler;
        
        public static XppPrePostDelegate createOutboundInvoicePostHandler;
        
        public static XppPrePostDelegate createOutboundPaymentStatusPreHandler;
        
        public static XppPrePostDelegate createOutboundPaymentStatusPostHandler;
        
        public static XppPrePostDelegate createOutboundVendInvoiceRefusalPreHandler;
        
        public static XppPrePostDelegate createOutboundVendInvoiceRefusalPostHandler;
        
        public static XppPrePostDelegate refuseVendInvoiceRefusalPreHandler;
        
        public static XppPrePostDelegate refuseVendInvoiceRefusalPostHandler;
        
        public static XppPrePostDelegate createOutboundCreditNotePreHandler;
        
        public static XppPrePostDelegate createOutboundCreditNotePostHandler;
        
        public static XppPrePostDelegate getCreditNoteStatusPreHandler;
        
        public static XppPrePostDelegate getCreditNoteStatusPostHandler;
        
        public static XppPrePostDelegate getInboundDocumentsPreHandler;
        
        public static XppPrePostDelegate getInboundDocumentsPostHandler;
        
        public static XppPrePostDelegate getInboundUBLPreHandler;
        
        public static XppPrePostDelegate getInboundUBLPostHandler;
        
        public static XppPrePostDelegate getInboundPDFPreHandler;
        
        public static XppPrePostDelegate getInboundPDFPostHandler;
        
        public static XppPrePostDelegate getInvoiceStatusPreHandler;
        
        public static XppPrePostDelegate getInvoiceStatusPostHandler;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> positionStacks;

        private static string __k_sendDocumentAction;

        private static string __k_getDocumentStatusAction;

        private static string __k_listInboundDocumentsAction;

        private static string __k_getInboundDocumentAction;

        private static string __k_getInboundPDFAction;

        private static string __k_postAction;

        private static string __k_getAction;

        private static string __k_applicationJson;

        private static string __k_applicationXForm;

        private static string __k_textplain;

        private static string __k_documentIdParameter;

        private static string __k_dateTimeFromParameter;

        private static string __k_filenameParameter;

        private static string __k_subscriptionKeyHeader;

        private static string __k_supplierIdParameter;
        
        [DebuggerHidden()]
        public TALDETORSmartlinkConnector()
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(global::Dynamics.AX.Application.TALDETORSmartlinkConnector)))
            {
                this.@new();
            }
        }
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TALDETORSmartlinkConnector()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TALDETORSmartlinkConnector");
                global::Dynamics.AX.Application.TALDETORSmartlinkConnector.__k_TALDETORSmartlinkConnectorId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TALDETORSmartlinkConnector");
                __InitConstantFields();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        private static string sendDocumentAction => __k_sendDocumentAction;

        private static string getDocumentStatusAction => __k_getDocumentStatusAction;

        private static string listInboundDocumentsAction => __k_listInboundDocumentsAction;

        private static string getInboundDocumentAction => __k_getInboundDocumentAction;

        private static string getInboundPDFAction => __k_getInboundPDFAction;

        private static string postAction => __k_postAction;

        private static string getAction => __k_getAction;

        private static string applicationJson => __k_applicationJson;

        private static string applicationXForm => __k_applicationXForm;

        private static string textplain => __k_textplain;

        private static string documentIdParameter => __k_documentIdParameter;

        private static string dateTimeFromParameter => __k_dateTimeFromParameter;

        private static string filenameParameter => __k_filenameParameter;

        private static string subscriptionKeyHeader => __k_subscriptionKeyHeader;

        private static string supplierIdParameter => __k_supplierIdParameter;

        [DebuggerHidden()]
        private static void __InitConstantFields()
        {
            __k_sendDocumentAction = "send_e-invoice_document";
            __k_getDocumentStatusAction = "retrieve_e-invoice_document_status";
            __k_listInboundDocumentsAction = "retrieve_list_of_inbound_e-invoice_documents";
            __k_getInboundDocumentAction = "retrieve_inbound_e-invoice_document";
            __k_getInboundPDFAction = "retrieve_inbound_e-invoice_pdf";
            __k_postAction = "POST";
            __k_getAction = "GET";
            __k_applicationJson = "application/json";
            __k_applicationXForm = "application/x-www-form-urlencoded";
            __k_textplain = "text/plain";
            __k_documentIdParameter = "documentid";
            __k_dateTimeFromParameter = "datetimefrom";
            __k_filenameParameter = "filename";
            __k_subscriptionKeyHeader = "Ocp-Apim-Subscription-Key";
            __k_supplierIdParameter = "supplierId";
        }
        
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSmartlinkConnector).TypeHandle.Value, 1)));
            }

            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(TALDETORSmartlinkConnector).TypeHandle.Value, 1), value);
            }

        }
        
        private void __InitFields()
        {
            __InitStaticFields();
            requestUrl = PredefinedFunctions.GetNullString();
            actionMethod = PredefinedFunctions.GetNullString();
            contentType = PredefinedFunctions.GetNullString();
            bearerToken = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return global::Dynamics.AX.Application.TALDETORSmartlinkConnector.__k_TALDETORSmartlinkConnectorId;
        }

        [DebuggerStepThrough()]
        protected override bool __shouldCallNew(Type callType)
        {
            return callType == typeof(global::Dynamics.AX.Application.TALDETORSmartlinkConnector);
        }
        
        [DebuggerHidden()]
        public override object[] createOutboundInvoice([In()] string _supplierId, [In()] Stream _xmlStream, [In()] string _fileName)
        {
            if (TALDETORSmartlinkConnectorCoCHelper.createOutboundInvoiceList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("createOutboundInvoice");
                try
                {
                    __currentPositionStack.Push(0);
                    return TALDETORSmartlinkConnectorCoCHelper.nextCreateOutboundInvoice(this, _supplierId, _xmlStream, _fileName);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("createOutboundInvoice");
                }
            }
            else
            {
                return this.createOutboundInvoiceCore(_supplierId, _xmlStream, _fileName);
            }
        }

        public object[] createOutboundInvoiceCore([In()] string _supplierId, [In()] Stream _xmlStream, [In()] string _fileName)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::createOutboundInvoice", 56U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.createOutboundInvoice", 1, "ixsalio");
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundInvoicePreHandler != null || global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundInvoicePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundInvoicePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_xmlStream", _xmlStream);
                        xppPrePostArgs.addArg("_fileName", EdtHelper.GetEdtStringTruncated(_fileName, "Filename"));
                        global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundInvoicePreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _xmlStream = (Stream)xppPrePostArgs.getArg("_xmlStream");
                        _fileName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_fileName"));
                    }
                }

                object[] xppRetVal = ContainerHelper.connull;
                string responseString = PredefinedFunctions.GetNullString();
                TALDETORSmartlinkCreateDocumentResult createDocumentResult = null;
                _fileName = EdtHelper.GetEdtStringTruncated(_fileName, "Filename");
                this.getBearToken();
                using (System.IO.MemoryStream streamToByteConverter = new System.IO.MemoryStream())
                {
                    _xmlStream.CopyTo(streamToByteConverter);
                    this.initQueryStringParameters();
                    queryStringParameters.add(filenameParameter, System.Web.HttpUtility.UrlPathEncode(_fileName));
                    queryStringParameters.add(supplierIdParameter, id2str(_supplierId));
                    this.setRequestParameters(ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.CreateDocument);
                    responseString = this.doRequest(Convert.ToBase64String(streamToByteConverter.ToArray()));
                    createDocumentResult = (TALDETORSmartlinkCreateDocumentResult)FormJsonSerializer.deserializeObject(global::Dynamics.AX.Application.TALDETORSmartlinkCreateDocumentResult.__k_TALDETORSmartlinkCreateDocumentResultId, responseString);
                    string documentId = createDocumentResult.parmDocumentId();
                    string status = createDocumentResult.parmDocumentStatus();

                    xppRetVal = new object[2];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(status), 1, xppRetVal);
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(documentId), 0, xppRetVal);
                }

                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundInvoicePostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_xmlStream", _xmlStream);
                    xppPrePostArgs.setArg("_fileName", _fileName);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(xppRetVal);
                    global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundInvoicePostHandler(xppPrePostArgs);
                    xppRetVal = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
                
                return xppRetVal;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::createOutboundInvoice", 56U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.createOutboundInvoice", 1, "ixsalio");
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden()]
        [BPAttributes.SuppressBPWarningAttribute("SMRMethodParameters", "needed for api call")]
        public virtual bool createOutboundPaymentStatus([In()] string _supplierId, [In()] string _documentId, [In()] decimal _paymentAmount, [In()] AxShared.Date _closedDate, [In()] string _eInvoicePaymentMethodType, [In()] string _paymentReference, [In()] string _comment, [In(), DefaultParameterValueAttribute(true)] bool _paymentReferenceIsDefault, [In(), DefaultParameterValueAttribute(true)] bool _commentIsDefault)
        {
            if (_paymentReferenceIsDefault)
            {
                _paymentReference = "";
            }
            if (_commentIsDefault)
            {
                _comment = "";
            }
            if (TALDETORSmartlinkConnectorCoCHelper.createOutboundPaymentStatusList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("createOutboundPaymentStatus");
                try
                {
                    __currentPositionStack.Push(0);
                    return TALDETORSmartlinkConnectorCoCHelper.nextCreateOutboundPaymentStatus(this, _supplierId, _documentId, _paymentAmount, _closedDate, _eInvoicePaymentMethodType, _paymentReference, _comment, _paymentReferenceIsDefault, _commentIsDefault);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("createOutboundPaymentStatus");
                }
            }
            else
            {
                return this.createOutboundPaymentStatusCore(_supplierId, _documentId, _paymentAmount, _closedDate, _eInvoicePaymentMethodType, _paymentReference, _comment, _paymentReferenceIsDefault, _commentIsDefault);
            }
        }
        
        [DebuggerHidden()]
        public virtual object[] createOutboundVendInvoiceRefusal([In()] List _vendInvoiceInfoTableRecords, [In()] string _refusalReason, [In()] string _comment)
        {
            if (TALDETORSmartlinkConnectorCoCHelper.createOutboundVendInvoiceRefusalList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("createOutboundVendInvoiceRefusal");
                try
                {
                    __currentPositionStack.Push(0);
                    return TALDETORSmartlinkConnectorCoCHelper.nextCreateOutboundVendInvoiceRefusal(this, _vendInvoiceInfoTableRecords, _refusalReason, _comment);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("createOutboundVendInvoiceRefusal");
                }
            }
            else
            {
                return this.createOutboundVendInvoiceRefusalCore(_vendInvoiceInfoTableRecords, _refusalReason, _comment);
            }
        }
        
        [DebuggerHidden()]
        public override object[] refuseVendInvoiceRefusal([In()] string _supplierId, [In()] List _vendInvoiceInfoTableRecords, [In()] string _refusalReason, [In()] string _comment)
        {
            if (TALDETORSmartlinkConnectorCoCHelper.refuseVendInvoiceRefusalList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("refuseVendInvoiceRefusal");
                try
                {
                    __currentPositionStack.Push(0);
                    return TALDETORSmartlinkConnectorCoCHelper.nextRefuseVendInvoiceRefusal(this, _supplierId, _vendInvoiceInfoTableRecords, _refusalReason, _comment);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("refuseVendInvoiceRefusal");
                }
            }
            else
            {
                return this.refuseVendInvoiceRefusalCore(_supplierId, _vendInvoiceInfoTableRecords, _refusalReason, _comment);
            }
        }
        
        [DebuggerHidden()]
        public override object[] createOutboundCreditNote([In()] string _supplierId, [In()] Stream _xmlStream, [In()] string _fileName)
        {
            if (TALDETORSmartlinkConnectorCoCHelper.createOutboundCreditNoteList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("createOutboundCreditNote");
                try
                {
                    __currentPositionStack.Push(0);
                    return TALDETORSmartlinkConnectorCoCHelper.nextCreateOutboundCreditNote(this, _supplierId, _xmlStream, _fileName);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("createOutboundCreditNote");
                }
            }
            else
            {
                return this.createOutboundCreditNoteCore(_supplierId, _xmlStream, _fileName);
            }
        }
        
        public object[] createOutboundCreditNoteCore([In()] string _supplierId, [In()] Stream _xmlStream, [In()] string _fileName)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::createOutboundCreditNote", 78U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.createOutboundCreditNote", 1, "ixsalio");
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundCreditNotePreHandler != null || global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundCreditNotePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundCreditNotePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_xmlStream", _xmlStream);
                        xppPrePostArgs.addArg("_fileName", EdtHelper.GetEdtStringTruncated(_fileName, "Filename"));
                        global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundCreditNotePreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _xmlStream = (Stream)xppPrePostArgs.getArg("_xmlStream");
                        _fileName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_fileName"));
                    }
                }

                _fileName = EdtHelper.GetEdtStringTruncated(_fileName, "Filename");
                object[] xppRetVal = this.createOutboundInvoice(_supplierId, _xmlStream, _fileName);
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundCreditNotePostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_xmlStream", _xmlStream);
                    xppPrePostArgs.setArg("_fileName", _fileName);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(xppRetVal);
                    global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundCreditNotePostHandler(xppPrePostArgs);
                    xppRetVal = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
                
                return xppRetVal;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::createOutboundCreditNote", 78U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.createOutboundCreditNote", 1, "ixsalio");
            }
        }
        
        [DebuggerHidden()]
        public override object[] getCreditNoteStatus([In()] string _supplierId, [In()] string _documentId)
        {
            if (TALDETORSmartlinkConnectorCoCHelper.getCreditNoteStatusList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("getCreditNoteStatus");
                try
                {
                    __currentPositionStack.Push(0);
                    return TALDETORSmartlinkConnectorCoCHelper.nextGetCreditNoteStatus(this, _supplierId, _documentId);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("getCreditNoteStatus");
                }
            }
            else
            {
                return this.getCreditNoteStatusCore(_supplierId, _documentId);
            }
        }
        
        public object[] getCreditNoteStatusCore([In()] string _supplierId, [In()] string _documentId)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getCreditNoteStatus", 83U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.getCreditNoteStatus", 1, "ixsalio");
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getCreditNoteStatusPreHandler != null || global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getCreditNoteStatusPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getCreditNoteStatusPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getCreditNoteStatusPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _documentId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                    }
                }

                object[] xppRetVal = this.getInvoiceStatus(_supplierId, _documentId);
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getCreditNoteStatusPostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_documentId", _documentId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(xppRetVal);
                    global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getCreditNoteStatusPostHandler(xppPrePostArgs);
                    xppRetVal = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
                
                return xppRetVal;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getCreditNoteStatus", 83U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.getCreditNoteStatus", 1, "ixsalio");
            }
        }
        
        [DebuggerHidden()]
        public override List getInboundDocuments([In()] string _supplierId, [In()] AxShared.utcdatetime _fromDateTime)
        {
            if (TALDETORSmartlinkConnectorCoCHelper.getInboundDocumentsList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("getInboundDocuments");
                try
                {
                    __currentPositionStack.Push(0);
                    return TALDETORSmartlinkConnectorCoCHelper.nextGetInboundDocuments(this, _supplierId, _fromDateTime);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("getInboundDocuments");
                }
            }
            else
            {
                return this.getInboundDocumentsCore(_supplierId, _fromDateTime);
            }
        }
        
        public List getInboundDocumentsCore([In()] string _supplierId, [In()] AxShared.utcdatetime _fromDateTime)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getInboundDocuments", 127U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.getInboundDocuments", 1, "ixsalio");
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundDocumentsPreHandler != null || global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundDocumentsPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundDocumentsPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_fromDateTime", _fromDateTime);
                        global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundDocumentsPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _fromDateTime = CastHelper.ObjectToDateTime(xppPrePostArgs.getArg("_fromDateTime"));
                    }
                }

                List inboundDocuments = new List(Types.Container);
                List inboundDocumentsResult = new List(Types.Class);
                ListEnumerator inboundDocumentsEnu = null;
                TALDETORSmartlinkInboundDocument inboundDocument = null;
                string responseString = PredefinedFunctions.GetNullString();
                object[] inboundDocumentContainer = ContainerHelper.connull;
                this.getBearToken();
                this.initQueryStringParameters();
                queryStringParameters.add(supplierIdParameter, id2str(_supplierId));
                if (TrueFalseHelper.TrueFalse(_fromDateTime))
                {
                    queryStringParameters.add(dateTimeFromParameter, DateTimeUtil.toStr(_fromDateTime));
                }
                this.setRequestParameters(ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.ListInboundDocuments);
                responseString = this.doRequest("");

                if (!String.IsNullOrEmpty(responseString))
                {
                    inboundDocumentsResult = FormJsonSerializer.deserializeCollectionStrict(PredefinedFunctions.ClassName2Id("List"), responseString, Types.Class, "TALDETORSmartlinkInboundDocument");
                    if (TrueFalseHelper.TrueFalse(inboundDocumentsResult) && !inboundDocumentsResult.empty())
                    {
                        inboundDocumentsEnu = inboundDocumentsResult.getEnumerator();
                        while (inboundDocumentsEnu.Movenext())
                        {
                            inboundDocument = (TALDETORSmartlinkInboundDocument)inboundDocumentsEnu.Current();
                            string documentId = inboundDocument.parmDocumentId();
                            string transMissionId = inboundDocument.parmTransMissionId();
                            AxShared.utcdatetime createdDateTime = inboundDocument.parmCreatedDateTime();
                            string documentNumber = inboundDocument.parmDocumentNumber();
                            string supplierId = inboundDocument.parmSupplierId();
                            string supplierName = inboundDocument.parmSupplierName();

                            inboundDocumentContainer = new object[6];
                            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(supplierName), 5, inboundDocumentContainer);
                            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(supplierId), 4, inboundDocumentContainer);
                            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(documentNumber), 3, inboundDocumentContainer);
                            PredefinedFunctions.AddToContainer(createdDateTime, 2, inboundDocumentContainer);
                            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(transMissionId), 1, inboundDocumentContainer);
                            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(documentId), 0, inboundDocumentContainer);
                            inboundDocuments.addEnd(inboundDocumentContainer);
                        }
                    }
                }
                List xppRetVal = inboundDocuments;
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundDocumentsPostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_fromDateTime", _fromDateTime);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(xppRetVal);
                    global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundDocumentsPostHandler(xppPrePostArgs);
                    xppRetVal = (List)xppPrePostArgs.getReturnValue();
                }
                
                return xppRetVal;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getInboundDocuments", 127U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.getInboundDocuments", 1, "ixsalio");
            }
        }
        
        [DebuggerHidden()]
        public override object[] getInboundUBL([In()] string _supplierId, [In()] string _documentId, [In()] string _documentTypeId)
        {
            if (TALDETORSmartlinkConnectorCoCHelper.getInboundUBLList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("getInboundUBL");
                try
                {
                    __currentPositionStack.Push(0);
                    return TALDETORSmartlinkConnectorCoCHelper.nextGetInboundUBL(this, _supplierId, _documentId, _documentTypeId);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("getInboundUBL");
                }
            }
            else
            {
                return this.getInboundUBLCore(_supplierId, _documentId, _documentTypeId);
            }
        }
        
        public object[] getInboundUBLCore([In()] string _supplierId, [In()] string _documentId, [In()] string _documentTypeId)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getInboundUBL", 146U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.getInboundUBL", 1, "ixsalio");
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundUBLPreHandler != null || global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundUBLPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundUBLPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        xppPrePostArgs.addArg("_documentTypeId", _documentTypeId);
                        global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundUBLPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _documentId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                        _documentTypeId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentTypeId"));
                    }
                }

                Stream ublStream = null;
                string ublString = PredefinedFunctions.GetNullString();
                this.getBearToken();
                this.initQueryStringParameters();
                queryStringParameters.add(documentIdParameter, id2str(_documentId));
                queryStringParameters.add(supplierIdParameter, id2str(_supplierId));
                this.setRequestParameters(ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.GetInboundDocument);
                ublString = this.doRequest("");

                byte[] bytes = Convert.FromBase64String(ublString);
                ublStream = new System.IO.MemoryStream(bytes);

                object[] xppRetVal = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("UBLInvoice.xml"), 1, xppRetVal);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(ublStream), 0, xppRetVal);
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundUBLPostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_documentId", _documentId);
                    xppPrePostArgs.setArg("_documentTypeId", _documentTypeId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(xppRetVal);
                    global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundUBLPostHandler(xppPrePostArgs);
                    xppRetVal = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
                
                return xppRetVal;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getInboundUBL", 146U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.getInboundUBL", 1, "ixsalio");
            }
        }
        
        [DebuggerHidden()]
        public override object[] getInboundPDF([In()] string _supplierId, [In()] string _documentId, [In()] string _documentTypeId)
        {
            if (TALDETORSmartlinkConnectorCoCHelper.getInboundPDFList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("getInboundPDF");
                try
                {
                    __currentPositionStack.Push(0);
                    return TALDETORSmartlinkConnectorCoCHelper.nextGetInboundPDF(this, _supplierId, _documentId, _documentTypeId);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("getInboundPDF");
                }
            }
            else
            {
                return this.getInboundPDFCore(_supplierId, _documentId, _documentTypeId);
            }
        }
        
        [DebuggerHidden()]
        public override object[] getInvoiceStatus([In()] string _supplierId, [In()] string _documentId)
        {
            if (TALDETORSmartlinkConnectorCoCHelper.getInvoiceStatusList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("getInvoiceStatus");
                try
                {
                    __currentPositionStack.Push(0);
                    return TALDETORSmartlinkConnectorCoCHelper.nextGetInvoiceStatus(this, _supplierId, _documentId);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("getInvoiceStatus");
                }
            }
            else
            {
                return this.getInvoiceStatusCore(_supplierId, _documentId);
            }
        }
        
        public object[] getInvoiceStatusCore([In()] string _supplierId, [In()] string _documentId)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getInvoiceStatus", 202U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.getInvoiceStatus", 1, "ixsalio");
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInvoiceStatusPreHandler != null || global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInvoiceStatusPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInvoiceStatusPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInvoiceStatusPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _documentId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                    }
                }

                object[] xppRetVal = ContainerHelper.connull;
                string responseString = PredefinedFunctions.GetNullString();
                TALDETORSmartlinkDocumentStatus responseStatus = null;
                this.getBearToken();
                this.initQueryStringParameters();
                queryStringParameters.add(documentIdParameter, id2str(_documentId));
                queryStringParameters.add(supplierIdParameter, id2str(_supplierId));
                this.setRequestParameters(ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.GetDocumentStatus);
                responseString = this.doRequest("");
                responseStatus = (TALDETORSmartlinkDocumentStatus)FormJsonSerializer.deserializeObject(global::Dynamics.AX.Application.TALDETORSmartlinkDocumentStatus.__k_TALDETORSmartlinkDocumentStatusId, responseString);
                string status = responseStatus.parmDocumentStatus();
                string transMissionId = responseStatus.parmTransMissionId();

                string transLegId = "";
                string documentId = id2str(_documentId);
                xppRetVal = new object[4];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(documentId), 3, xppRetVal);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(transLegId), 2, xppRetVal);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(transMissionId), 1, xppRetVal);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(status), 0, xppRetVal);
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInvoiceStatusPostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_documentId", _documentId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(xppRetVal);
                    global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInvoiceStatusPostHandler(xppPrePostArgs);
                    xppRetVal = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
                
                return xppRetVal;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getInvoiceStatus", 202U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.getInvoiceStatus", 1, "ixsalio");
            }
        }
        
        private void initQueryStringParameters()
        {
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::initQueryStringParameters", 207U);
                
                queryStringParameters = new Map(Types.String, Types.String);
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::initQueryStringParameters", 207U);
            }
        }
        
        [DebuggerHidden()]
        protected override void initService([In()] TALDETORConnection _connection)
        {
            if (TALDETORSmartlinkConnectorCoCHelper.initServiceList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("initService");
                try
                {
                    __currentPositionStack.Push(0);
                    TALDETORSmartlinkConnectorCoCHelper.nextInitService(this, _connection);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("initService");
                }
            }
            else
            {
                this.initServiceCore(_connection);
            }
        }
        
        protected void initServiceCore([In()] TALDETORConnection _connection)
        {
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::initService", 212U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.initService", 1, "ixsalio");
                base.initService(_connection);
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::initService", 212U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.initService", 1, "ixsalio");
            }
        }
        
        private void setRequestParameters([In()] TALDETORSmartLinkRequestTypes _smartLinkType)
        {
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::setRequestParameters", 238U);
                
                requestUrl = getUrl(_smartLinkType);

                if (_smartLinkType == ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.CreateDocument)
                {
                    actionMethod = postAction;
                    contentType = textplain;
                }
                else if (_smartLinkType == ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.GetDocumentStatus)
                {
                    actionMethod = getAction;
                    contentType = textplain;
                }
                else if (_smartLinkType == ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.ListInboundDocuments)
                {
                    actionMethod = getAction;
                    contentType = textplain;
                }
                else if (_smartLinkType == ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.GetInboundDocument
                    || _smartLinkType == ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.GetInboundPDF)
                {
                    actionMethod = getAction;
                    contentType = textplain;
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::setRequestParameters", 238U);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        private string doRequest([In()] string _Json, [In(), Optional] bool _rethrow, [In(), Optional, DefaultParameterValueAttribute(true)] bool _rethrowIsDefault)
        {
            if (_rethrowIsDefault)
            {
                _rethrow = false;
            }
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::doRequest", 287U);
                
                HttpWebRequest webRequest = null;
                ServicePoint servicePoint = null;
                HttpWebResponse httpWebResponse = null;
                System.Net.WebException webException = null;
                System.IO.StreamReader reader = null;
                ((InteropPermission)new InteropPermission(InteropKind.ClrInterop).VerifyKernelClass()).assert();
                int retryCount = PredefinedFunctions.SwapOutRetryCount();
                IntPtr transactionScope = IntPtr.Zero;
                int tryStartResult = PredefinedFunctions.TryStart(ref transactionScope);
                int tryBlockLevel = 0;
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        webRequest = getWebRequest(requestUrl, _Json);
                        servicePoint = webRequest.ServicePoint;
                        servicePoint.Expect100Continue = CastHelper.ToBoolean(0);
                        httpWebResponse = (HttpWebResponse)webRequest.GetResponse();
                        this.validateResponse(httpWebResponse);
                        reader = new StreamReader(httpWebResponse.GetResponseStream());
                        string response = reader.ReadToEnd();
                        httpWebResponse.Close();
                        return response;
                    }
                    catch (System.Net.WebException e)
                    {
                        webException = e;
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        PredefinedFunctions.ttsabort();
                        if (tryStartResult != 0)
                        {
                            throw;
                        }
                        if (_rethrow)
                        {
                            throw webException;
                        }
                        httpWebResponse = (System.Net.HttpWebResponse)webException.Response;
                        if (httpWebResponse != null)
                        {
                            reader = new StreamReader(httpWebResponse.GetResponseStream());
                            throw XppExceptions.Throw((int)(Global.error(reader.ReadToEnd())));
                        }
                        if (webException.InnerException != null)
                        {
                            throw XppExceptions.Throw((int)(Global.error(webException.InnerException.Message)));
                        }
                        throw XppExceptions.Throw((int)(Global.error(webException.Message)));
                    }
                }
                finally
                {
                    PredefinedFunctions.delprefix(transactionScope);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::doRequest", 287U);
            }
        }
        
        private HttpWebRequest getWebRequest([In()] string _RequesUrl, [In()] string _Json)
        {
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getWebRequest", 313U);
                
                string requestUrl = _RequesUrl;
                byte[] bytes = null;
                object webRequest = WebRequest.Create(requestUrl);
                HttpWebRequest httpWebRequest = (HttpWebRequest)webRequest;
                this.webRequestHeaders = httpWebRequest.Headers;
                this.addWebRequestHeaders();
                httpWebRequest.Method = actionMethod;
                httpWebRequest.KeepAlive = CastHelper.ToBoolean(1);
                if (EqualHelper.Equal(actionMethod, postAction))
                {
                    bytes = new System.Text.UTF8Encoding().GetBytes(_Json);
                    httpWebRequest.ContentType = contentType;
                    httpWebRequest.ContentLength = bytes.Length;
                    Stream requestStream = httpWebRequest.GetRequestStream();
                    requestStream.Write(bytes, 0, bytes.Length);
                }
                
                return httpWebRequest;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getWebRequest", 313U);
            }
        }
        
        [DebuggerHidden()]
        protected virtual void validateResponse([In()] HttpWebResponse _webResponse)
        {
            if (TALDETORSmartlinkConnectorCoCHelper.validateResponseList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("validateResponse");
                try
                {
                    __currentPositionStack.Push(0);
                    TALDETORSmartlinkConnectorCoCHelper.nextValidateResponse(this, _webResponse);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("validateResponse");
                }
            }
            else
            {
                this.validateResponseCore(_webResponse);
            }
        }
        
        protected void validateResponseCore([In()] HttpWebResponse _webResponse)
        {
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::validateResponse", 332U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.validateResponse", 1, "ixsalio");
                System.Net.HttpStatusCode responseStatus = default(System.Net.HttpStatusCode);
                int codeAsInt = 0;
                string statusCode = PredefinedFunctions.GetNullString();
                string statusDescription = PredefinedFunctions.GetNullString();
                responseStatus = _webResponse.StatusCode;
                codeAsInt = Convert.ToInt32(responseStatus);
                if (codeAsInt < 200 || codeAsInt > 299)
                {  
                    statusCode = responseStatus.ToString();
                    statusDescription = _webResponse.StatusDescription;
                    throw XppExceptions.Throw((int)(Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0131"), statusCode, statusDescription))));
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::validateResponse", 332U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.validateResponse", 1, "ixsalio");
            }
        }
        
        [DebuggerHidden()]
        protected virtual void addWebRequestHeaders()
        {
            if (TALDETORSmartlinkConnectorCoCHelper.addWebRequestHeadersList.Count > 0)
            {
                Stack<int> __currentPositionStack = this.getPositionStack("addWebRequestHeaders");
                try
                {
                    __currentPositionStack.Push(0);
                    TALDETORSmartlinkConnectorCoCHelper.nextAddWebRequestHeaders(this);
                }
                finally
                {
                    __currentPositionStack.Pop();
                    if (__currentPositionStack.Count <= 0)
                        this.removePositionStack("addWebRequestHeaders");
                }
            }
            else
            {
                this.addWebRequestHeadersCore();
            }
        }
        
        protected void addWebRequestHeadersCore()
        {
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::addWebRequestHeaders", 349U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.addWebRequestHeaders", 1, "ixsalio");
                if (this.connection.SmartLinkAuthenticationType == ExtensibleEnumValues.TALDETORAuthenticationTypes_Values.APIM)
                {
                    string apiKey = this.getKeyVaultSecretValue(this.connection.KeyVaultDataAreaId, this.connection.SmartLinkApiKeyKeyVaultCertificateName);
                    webRequestHeaders.Add(subscriptionKeyHeader, apiKey);
                }
                else if (addBearer && !String.IsNullOrEmpty(bearerToken))
                {  
                    webRequestHeaders.Add(TALDETORWebRequestConstants.authorizationHeader, PredefinedFunctions.strfmt(@"Bearer %1", bearerToken));
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::addWebRequestHeaders", 349U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.addWebRequestHeaders", 1, "ixsalio");
            }
        }
        
        private string getUrl([In()] TALDETORSmartLinkRequestTypes _smartLinkType)
        {
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getUrl", 397U);
                
                string actionUrl = this.connection.SmartLinkApiUrl;
                MapEnumerator parametersEnum = null;
                if (!Global.strEndsWith(actionUrl, "/"))
                {
                    actionUrl = PlusHelper.Plus(actionUrl, "/");
                }
                if (_smartLinkType == ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.CreateDocument)
                {
                    actionUrl = PlusHelper.Plus(actionUrl, global::Dynamics.AX.Application.TALDETORSmartlinkConnector.sendDocumentAction);
                }
                else if (_smartLinkType == ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.GetDocumentStatus)
                {
                    actionUrl = PlusHelper.Plus(actionUrl, global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getDocumentStatusAction);
                }
                else if (_smartLinkType == ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.ListInboundDocuments)
                {
                    actionUrl = PlusHelper.Plus(actionUrl, global::Dynamics.AX.Application.TALDETORSmartlinkConnector.listInboundDocumentsAction);
                }
                else if (_smartLinkType == ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.GetInboundDocument)
                {
                    actionUrl = PlusHelper.Plus(actionUrl, global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundDocumentAction);
                }
                else if (_smartLinkType == ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.GetInboundPDF)
                {
                    actionUrl = PlusHelper.Plus(actionUrl, global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundPDFAction);
                }
                if (TrueFalseHelper.TrueFalse(queryStringParameters) && !queryStringParameters.empty())
                {
                    actionUrl = PlusHelper.Plus(actionUrl, "?");
                    parametersEnum = queryStringParameters.getEnumerator();
                    while (parametersEnum.Movenext())
                    {
                        if (!Global.strEndsWith(actionUrl, "?"))
                        {
                            actionUrl = PlusHelper.Plus(actionUrl, "&");
                        }
                        actionUrl = PlusHelper.Plus(actionUrl, PredefinedFunctions.strfmt(@"%1=%2", parametersEnum.currentKey(), parametersEnum.currentValue()));
                    }
                }
                
                return actionUrl;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getUrl", 397U);
            }
        }
        
        private void getBearToken()
        {
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getBearToken", 434U);

                string postContent = PredefinedFunctions.GetNullString();
                string responseString = PredefinedFunctions.GetNullString();
                string oauthUrlPath = "%1/oauth2/v2.0/token";
                string postContentFormat = "client_id=%1&client_secret=%2&grant_type=client_credentials&scope=%3";
                TALDETORGetBearerTokenResponse responseBearerToken = null;
                if (this.connection.SmartLinkAuthenticationType == ExtensibleEnumValues.TALDETORAuthenticationTypes_Values.OAUTH)
                {
                    actionMethod = TALDETORWebRequestConstants.postAction;
                    contentType = TALDETORWebRequestConstants.xFormUrlEncoded;
                    addBearer = false;
                    requestUrl = this.connection.SmartLinkOAuthUrl;
                    if (!Global.strEndsWith(requestUrl, "/"))
                    {
                        requestUrl = PlusHelper.Plus(requestUrl, "/");
                    }
                    this.requestUrl = PlusHelper.Plus(requestUrl, PredefinedFunctions.strfmt(oauthUrlPath, this.connection.SmartLinkTenantId));
                    
                    string apiKey = this.getKeyVaultSecretValue(this.connection.KeyVaultDataAreaId, this.connection.SmartLinkApiKeyKeyVaultCertificateName);
                    postContent = PredefinedFunctions.strfmt(postContentFormat, System.Web.HttpUtility.UrlEncode(this.connection.SmartLinkClientId), System.Web.HttpUtility.UrlEncode(apiKey), System.Web.HttpUtility.UrlEncode(this.connection.SmartLinkOAuthScope));
                    responseString = this.doRequest(postContent);

                    responseBearerToken = (TALDETORGetBearerTokenResponse)FormJsonSerializer.deserializeObjectStrict(global::Dynamics.AX.Application.TALDETORGetBearerTokenResponse.__k_TALDETORGetBearerTokenResponseId, responseString);
                    if (TrueFalseHelper.TrueFalse(responseBearerToken))
                    {
                        this.bearerToken = responseBearerToken.parmAccessToken();
                    }
                    addBearer = true;
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getBearToken", 434U);
            }
        }
        
        private Stack<int> getPositionStack(string methodName)
        {
            if (this.positionStacks == null)
            {
                this.positionStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> positionStack;
            if (this.positionStacks.TryGetValue(methodName, out positionStack))
                return positionStack;
            positionStack = new Stack<int>();
            this.positionStacks.Add(methodName, positionStack);
            return positionStack;
        }
        
        private void removePositionStack(string methodName)
        {
            this.positionStacks.Remove(methodName);
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORSmartlinkConnector), this);
            }
        }
        
        public delegate void AddWebRequestHeadersChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance);
        
        public delegate object[] CreateOutboundCreditNoteChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string p1, Stream p2, string p3);
        
        public delegate object[] CreateOutboundInvoiceChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string p1, Stream p2, string p3);
        
        public delegate bool CreateOutboundPaymentStatusChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string p1, string p2, decimal p3, AxShared.Date p4, string p5, string p6, string p7);
        
        public delegate object[] CreateOutboundVendInvoiceRefusalChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, List p1, string p2, string p3);
        
        public delegate object[] GetCreditNoteStatusChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string p1, string p2);
        
        public delegate List GetInboundDocumentsChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string p1, AxShared.utcdatetime p2);
        
        public delegate object[] GetInboundPDFChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string p1, string p2, string p3);
        
        public delegate object[] GetInboundUBLChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string p1, string p2, string p3);
        
        public delegate object[] GetInvoiceStatusChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string p1, string p2);
        
        public delegate void InitServiceChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, TALDETORConnection p1);
        
        public delegate object[] RefuseVendInvoiceRefusalChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string p1, List p2, string p3, string p4);
        
        public delegate void ValidateResponseChain(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, HttpWebResponse p1);
        
        public class TALDETORSmartlinkConnectorCoCHelper
        {
            public static List<CreateOutboundInvoiceChain> createOutboundInvoiceList = new List<CreateOutboundInvoiceChain>(4);
            
            public static List<System.Type> createOutboundInvoiceTypeList = new List<System.Type>(4);

            public static List<CreateOutboundPaymentStatusChain> createOutboundPaymentStatusList = new List<CreateOutboundPaymentStatusChain>(4);
            
            public static List<System.Type> createOutboundPaymentStatusTypeList = new List<System.Type>(4);

            public static List<CreateOutboundVendInvoiceRefusalChain> createOutboundVendInvoiceRefusalList = new List<CreateOutboundVendInvoiceRefusalChain>(4);
            
            public static List<System.Type> createOutboundVendInvoiceRefusalTypeList = new List<System.Type>(4);

            public static List<RefuseVendInvoiceRefusalChain> refuseVendInvoiceRefusalList = new List<RefuseVendInvoiceRefusalChain>(4);
            
            public static List<System.Type> refuseVendInvoiceRefusalTypeList = new List<System.Type>(4);

            public static List<CreateOutboundCreditNoteChain> createOutboundCreditNoteList = new List<CreateOutboundCreditNoteChain>(4);
            
            public static List<System.Type> createOutboundCreditNoteTypeList = new List<System.Type>(4);

            public static List<GetCreditNoteStatusChain> getCreditNoteStatusList = new List<GetCreditNoteStatusChain>(4);
            
            public static List<System.Type> getCreditNoteStatusTypeList = new List<System.Type>(4);

            public static List<GetInboundDocumentsChain> getInboundDocumentsList = new List<GetInboundDocumentsChain>(4);
            
            public static List<System.Type> getInboundDocumentsTypeList = new List<System.Type>(4);

            public static List<GetInboundUBLChain> getInboundUBLList = new List<GetInboundUBLChain>(4);
            
            public static List<System.Type> getInboundUBLTypeList = new List<System.Type>(4);

            public static List<GetInboundPDFChain> getInboundPDFList = new List<GetInboundPDFChain>(4);
            
            public static List<System.Type> getInboundPDFTypeList = new List<System.Type>(4);

            public static List<GetInvoiceStatusChain> getInvoiceStatusList = new List<GetInvoiceStatusChain>(4);
            
            public static List<System.Type> getInvoiceStatusTypeList = new List<System.Type>(4);

            public static List<InitServiceChain> initServiceList = new List<InitServiceChain>(4);
            
            public static List<System.Type> initServiceTypeList = new List<System.Type>(4);

            public static List<ValidateResponseChain> validateResponseList = new List<ValidateResponseChain>(4);
            
            public static List<System.Type> validateResponseTypeList = new List<System.Type>(4);

            public static List<AddWebRequestHeadersChain> addWebRequestHeadersList = new List<AddWebRequestHeadersChain>(4);
            
            public static List<System.Type> addWebRequestHeadersTypeList = new List<System.Type>(4);
            
            [DebuggerHidden()]
            public static object[] nextCreateOutboundInvoice(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string arg0, Stream arg1, string arg2)
            {
                Stack<int> positionStack = _instance.getPositionStack("createOutboundInvoice");
                if (positionStack != null && createOutboundInvoiceList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < createOutboundInvoiceList.Count)    
                    {
                        while (position < createOutboundInvoiceTypeList.Count && !_instance.GetType().Equals(createOutboundInvoiceTypeList[position]) && !_instance.GetType().IsSubclassOf(createOutboundInvoiceTypeList[position])) position++;
                        if (position < createOutboundInvoiceList.Count)    
                        {
                            CreateOutboundInvoiceChain next = createOutboundInvoiceList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            return next(_instance, arg0, arg1, arg2);
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                return _instance.createOutboundInvoiceCore(arg0, arg1, arg2);
            }
            
            [DebuggerHidden()]
            public static bool nextCreateOutboundPaymentStatus(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string arg0, string arg1, decimal arg2, AxShared.Date arg3, string arg4, string arg5, string arg6, bool arg7, bool arg8)
            {
                Stack<int> positionStack = _instance.getPositionStack("createOutboundPaymentStatus");
                if (positionStack != null && createOutboundPaymentStatusList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < createOutboundPaymentStatusList.Count)    
                    {
                        while (position < createOutboundPaymentStatusTypeList.Count && !_instance.GetType().Equals(createOutboundPaymentStatusTypeList[position]) && !_instance.GetType().IsSubclassOf(createOutboundPaymentStatusTypeList[position])) position++;
                        if (position < createOutboundPaymentStatusList.Count)    
                        {
                            CreateOutboundPaymentStatusChain next = createOutboundPaymentStatusList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            return next(_instance, arg0, arg1, arg2, arg3, arg4, arg5, arg6);
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                return _instance.createOutboundPaymentStatusCore(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
            }
            
            [DebuggerHidden()]
            public static object[] nextCreateOutboundVendInvoiceRefusal(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, List arg0, string arg1, string arg2)
            {
                Stack<int> positionStack = _instance.getPositionStack("createOutboundVendInvoiceRefusal");
                if (positionStack != null && createOutboundVendInvoiceRefusalList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < createOutboundVendInvoiceRefusalList.Count)    
                    {
                        while (position < createOutboundVendInvoiceRefusalTypeList.Count && !_instance.GetType().Equals(createOutboundVendInvoiceRefusalTypeList[position]) && !_instance.GetType().IsSubclassOf(createOutboundVendInvoiceRefusalTypeList[position])) position++;
                        if (position < createOutboundVendInvoiceRefusalList.Count)    
                        {
                            CreateOutboundVendInvoiceRefusalChain next = createOutboundVendInvoiceRefusalList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            return next(_instance, arg0, arg1, arg2);
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                return _instance.createOutboundVendInvoiceRefusalCore(arg0, arg1, arg2);
            }
            
            [DebuggerHidden()]
            public static object[] nextRefuseVendInvoiceRefusal(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string arg0, List arg1, string arg2, string arg3)
            {
                Stack<int> positionStack = _instance.getPositionStack("refuseVendInvoiceRefusal");
                if (positionStack != null && refuseVendInvoiceRefusalList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < refuseVendInvoiceRefusalList.Count)    
                    {
                        while (position < refuseVendInvoiceRefusalTypeList.Count && !_instance.GetType().Equals(refuseVendInvoiceRefusalTypeList[position]) && !_instance.GetType().IsSubclassOf(refuseVendInvoiceRefusalTypeList[position])) position++;
                        if (position < refuseVendInvoiceRefusalList.Count)    
                        {
                            RefuseVendInvoiceRefusalChain next = refuseVendInvoiceRefusalList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            return next(_instance, arg0, arg1, arg2, arg3);
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                return _instance.refuseVendInvoiceRefusalCore(arg0, arg1, arg2, arg3);
            }
            
            [DebuggerHidden()]
            public static object[] nextCreateOutboundCreditNote(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string arg0, Stream arg1, string arg2)
            {
                Stack<int> positionStack = _instance.getPositionStack("createOutboundCreditNote");
                if (positionStack != null && createOutboundCreditNoteList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < createOutboundCreditNoteList.Count)    
                    {
                        while (position < createOutboundCreditNoteTypeList.Count && !_instance.GetType().Equals(createOutboundCreditNoteTypeList[position]) && !_instance.GetType().IsSubclassOf(createOutboundCreditNoteTypeList[position])) position++;
                        if (position < createOutboundCreditNoteList.Count)    
                        {
                            CreateOutboundCreditNoteChain next = createOutboundCreditNoteList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            return next(_instance, arg0, arg1, arg2);
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                return _instance.createOutboundCreditNoteCore(arg0, arg1, arg2);
            }
            
            [DebuggerHidden()]
            public static object[] nextGetCreditNoteStatus(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string arg0, string arg1)
            {
                Stack<int> positionStack = _instance.getPositionStack("getCreditNoteStatus");
                if (positionStack != null && getCreditNoteStatusList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < getCreditNoteStatusList.Count)    
                    {
                        while (position < getCreditNoteStatusTypeList.Count && !_instance.GetType().Equals(getCreditNoteStatusTypeList[position]) && !_instance.GetType().IsSubclassOf(getCreditNoteStatusTypeList[position])) position++;
                        if (position < getCreditNoteStatusList.Count)    
                        {
                            GetCreditNoteStatusChain next = getCreditNoteStatusList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            return next(_instance, arg0, arg1);
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                return _instance.getCreditNoteStatusCore(arg0, arg1);
            }
            
            [DebuggerHidden()]
            public static List nextGetInboundDocuments(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string arg0, AxShared.utcdatetime arg1)
            {
                Stack<int> positionStack = _instance.getPositionStack("getInboundDocuments");
                if (positionStack != null && getInboundDocumentsList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < getInboundDocumentsList.Count)    
                    {
                        while (position < getInboundDocumentsTypeList.Count && !_instance.GetType().Equals(getInboundDocumentsTypeList[position]) && !_instance.GetType().IsSubclassOf(getInboundDocumentsTypeList[position])) position++;
                        if (position < getInboundDocumentsList.Count)    
                        {
                            GetInboundDocumentsChain next = getInboundDocumentsList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            return next(_instance, arg0, arg1);
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                return _instance.getInboundDocumentsCore(arg0, arg1);
            }
            
            [DebuggerHidden()]
            public static object[] nextGetInboundUBL(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string arg0, string arg1, string arg2)
            {
                Stack<int> positionStack = _instance.getPositionStack("getInboundUBL");
                if (positionStack != null && getInboundUBLList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < getInboundUBLList.Count)    
                    {
                        while (position < getInboundUBLTypeList.Count && !_instance.GetType().Equals(getInboundUBLTypeList[position]) && !_instance.GetType().IsSubclassOf(getInboundUBLTypeList[position])) position++;
                        if (position < getInboundUBLList.Count)    
                        {
                            GetInboundUBLChain next = getInboundUBLList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            return next(_instance, arg0, arg1, arg2);
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                return _instance.getInboundUBLCore(arg0, arg1, arg2);
            }
            
            [DebuggerHidden()]
            public static object[] nextGetInboundPDF(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string arg0, string arg1, string arg2)
            {
                Stack<int> positionStack = _instance.getPositionStack("getInboundPDF");
                if (positionStack != null && getInboundPDFList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < getInboundPDFList.Count)    
                    {
                        while (position < getInboundPDFTypeList.Count && !_instance.GetType().Equals(getInboundPDFTypeList[position]) && !_instance.GetType().IsSubclassOf(getInboundPDFTypeList[position])) position++;
                        if (position < getInboundPDFList.Count)    
                        {
                            GetInboundPDFChain next = getInboundPDFList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            return next(_instance, arg0, arg1, arg2);
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                return _instance.getInboundPDFCore(arg0, arg1, arg2);
            }
            
            [DebuggerHidden()]
            public static object[] nextGetInvoiceStatus(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, string arg0, string arg1)
            {
                Stack<int> positionStack = _instance.getPositionStack("getInvoiceStatus");
                if (positionStack != null && getInvoiceStatusList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < getInvoiceStatusList.Count)    
                    {
                        while (position < getInvoiceStatusTypeList.Count && !_instance.GetType().Equals(getInvoiceStatusTypeList[position]) && !_instance.GetType().IsSubclassOf(getInvoiceStatusTypeList[position])) position++;
                        if (position < getInvoiceStatusList.Count)    
                        {
                            GetInvoiceStatusChain next = getInvoiceStatusList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            return next(_instance, arg0, arg1);
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                return _instance.getInvoiceStatusCore(arg0, arg1);
            }
            
            [DebuggerHidden()]
            public static void nextInitService(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, TALDETORConnection arg0)
            {
                Stack<int> positionStack = _instance.getPositionStack("initService");
                if (positionStack != null && initServiceList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < initServiceList.Count)    
                    {
                        while (position < initServiceTypeList.Count && !_instance.GetType().Equals(initServiceTypeList[position]) && !_instance.GetType().IsSubclassOf(initServiceTypeList[position])) position++;
                        if (position < initServiceList.Count)    
                        {
                            InitServiceChain next = initServiceList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            next(_instance, arg0);
                            return ;
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                _instance.initServiceCore(arg0);
            }
            
            [DebuggerHidden()]
            public static void nextValidateResponse(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance, HttpWebResponse arg0)
            {
                Stack<int> positionStack = _instance.getPositionStack("validateResponse");
                if (positionStack != null && validateResponseList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < validateResponseList.Count)    
                    {
                        while (position < validateResponseTypeList.Count && !_instance.GetType().Equals(validateResponseTypeList[position]) && !_instance.GetType().IsSubclassOf(validateResponseTypeList[position])) position++;
                        if (position < validateResponseList.Count)    
                        {
                            ValidateResponseChain next = validateResponseList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            next(_instance, arg0);
                            return ;
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                _instance.validateResponseCore(arg0);
            }
            
            [DebuggerHidden()]
            public static void nextAddWebRequestHeaders(global::Dynamics.AX.Application.TALDETORSmartlinkConnector _instance)
            {
                Stack<int> positionStack = _instance.getPositionStack("addWebRequestHeaders");
                if (positionStack != null && addWebRequestHeadersList != null && positionStack.Count > 0)
                {
                    int position;
                    if ((position = positionStack.Peek()) < addWebRequestHeadersList.Count)    
                    {
                        while (position < addWebRequestHeadersTypeList.Count && !_instance.GetType().Equals(addWebRequestHeadersTypeList[position]) && !_instance.GetType().IsSubclassOf(addWebRequestHeadersTypeList[position])) position++;
                        if (position < addWebRequestHeadersList.Count)    
                        {
                            AddWebRequestHeadersChain next = addWebRequestHeadersList[position];
                            positionStack.Pop();
                            positionStack.Push(position + 1);
                            next(_instance);
                            return ;
                        }
                        positionStack.Pop();
                        positionStack.Push(position);
                    }
                }
                _instance.addWebRequestHeadersCore();
            }
        }
    }
}
#pragma warning restore 1591
