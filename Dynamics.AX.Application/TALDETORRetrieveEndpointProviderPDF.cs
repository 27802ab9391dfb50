using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Web;
using Microsoft.Dynamics.Ax.Xpp;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace  Dynamics.AX.Application
{
    public class TALDETORRetrieveEndpointProviderPDF : XppObjectBase
    {
        private const int EqualOperator = 18;
        private const int AndOperator = 13;

        private VendInvoiceInfoTable vendInvoiceInfoTable;
        private TALDETORAbstractConnector connector;
        private string fileName;

        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate runPreHandler;
        public static XppPrePostDelegate runPostHandler;

        [DebuggerHidden]
        protected TALDETORRetrieveEndpointProviderPDF()
        {
            this.__InitFields();
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (TALDETORRetrieveEndpointProviderPDFCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (__CoCCallStack() == null)
                    {
                        __CoCCallStack(new Stack<int>());
                    }

                    __CoCCallStack().Push(0);

                    TALDETORRetrieveEndpointProviderPDFCoCHelper.mainList_SysPreFix(null, _args);
                }
                finally
                {
                    __CoCCallStack().Pop();
                    if (__CoCCallStack().Count <= 0)
                    {
                        __CoCCallStack(null);
                    }
                }

            }
            else
            {
                __AxClass_TALDETORRetrieveEndpointProviderPDF_s_3(_args);
            }
        }

        public static void __AxClass_TALDETORRetrieveEndpointProviderPDF_s_3([In] Args _args)
        {

            bool enterPublisherScope = false;

            XppPrePostArgs preArgs = default(XppPrePostArgs);

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::main", 15u);

                enterPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORRetrieveEndpointProviderPDF.main", 1, "ixsalio");

                if (mainPreHandler != null || mainPostHandler != null)
                {
                    preArgs = new XppPrePostArgs(null);

                    if (mainPreHandler != null)
                    {
                        preArgs.addArg("_args", _args);

                        mainPreHandler(preArgs);

                        _args = (Args)(preArgs.getArg("_args"));
                    }
                }

                if (!TrueFalseHelper.TrueFalse(_args) || _args.dataset() != VendInvoiceInfoTable.__k_VendInvoiceInfoTableId)
                {
                    object[] labelArgs = new object[1];

                    string labelText = LabelHelper.GetLabel("TALDETOR", "TALDETOR0199");

                    labelArgs[(0)] = nameof(TALDETORRetrieveEndpointProviderPDF);

                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(labelText, labelArgs)));
                }

                Common _sourceTable_ = _args.@record();

                VendInvoiceInfoTable _vendInvoiceInfoTable;

                if (((object)_sourceTable_.GetType() != typeof(Common)))
                {
                    _vendInvoiceInfoTable = (VendInvoiceInfoTable)(_sourceTable_.GetMapTable());
                }

                else
                {
                    _vendInvoiceInfoTable = new VendInvoiceInfoTable();

                    _vendInvoiceInfoTable.SetNullCursor();
                }

                construct(_vendInvoiceInfoTable).run();

                if (mainPostHandler != null)
                {
                    preArgs.setArg("_args", _args);

                    preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    mainPostHandler(preArgs);

                }

            }

            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::main", 15u);

                if (enterPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORRetrieveEndpointProviderPDF.main", 1, "ixsalio");
                }
            }

        }

        [DebuggerHidden]
        public static TALDETORRetrieveEndpointProviderPDF construct([In] VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            if (TALDETORRetrieveEndpointProviderPDFCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (__CoCCallStack2() == null)
                    {
                        __CoCCallStack2(new Stack<int>());
                    }

                    __CoCCallStack2().Push(0);

                    return TALDETORRetrieveEndpointProviderPDFCoCHelper.constructList_SysPreFix(null, _vendInvoiceInfoTable);
                }
                finally
                {
                    __CoCCallStack2().Pop();
                    if (__CoCCallStack2().Count <= 0)
                    {
                        __CoCCallStack2(null);
                    }
                }
            }
            else
            {
                return __AxClass_TALDETORRetrieveEndpointProviderPDF_s_2(_vendInvoiceInfoTable);
            }
        }

        public static TALDETORRetrieveEndpointProviderPDF __AxClass_TALDETORRetrieveEndpointProviderPDF_s_2([In] VendInvoiceInfoTable _vendInvoiceInfoTable)
        {

            XppPrePostArgs preArgs = default(XppPrePostArgs);

            bool enterPublisherScope = false;

            TALDETORRetrieveEndpointProviderPDF returnValue;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::construct", 20u);

                enterPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORRetrieveEndpointProviderPDF.construct", 1, "ixsalio");

                if (constructPreHandler != null || constructPostHandler != null)
                {
                    preArgs = new XppPrePostArgs(null);

                    if (constructPreHandler != null)
                    {
                        preArgs.addArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);

                        constructPreHandler(preArgs);

                        Common handlerTable = CastHelper.ObjectToCommon(preArgs.getArg("_vendInvoiceInfoTable"));

                        if (handlerTable != null && (object)handlerTable.GetType() != typeof(Common))
                        {
                            _vendInvoiceInfoTable = (VendInvoiceInfoTable)(handlerTable.GetMapTable());
                        }
                        else
                        {
                            _vendInvoiceInfoTable = new VendInvoiceInfoTable();

                            _vendInvoiceInfoTable.SetNullCursor();
                        }
                    }
                }

                returnValue = new TALDETORRetrieveEndpointProviderPDF(_vendInvoiceInfoTable);

                if (constructPostHandler != null)
                {
                    preArgs.setArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);

                    preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    preArgs.setReturnValue(returnValue);

                    constructPostHandler(preArgs);

                    returnValue = (TALDETORRetrieveEndpointProviderPDF)(preArgs.getReturnValue());
                }
            }

            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::construct", 20u);

                if (enterPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORRetrieveEndpointProviderPDF.construct", 1, "ixsalio");
                }
            }

            return returnValue;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new([In] VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            bool enterPublisherScope = false;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::new", 25u);

                enterPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORRetrieveEndpointProviderPDF.new", 1, "ixsalio");

                vendInvoiceInfoTable = VendInvoiceInfoTable.findRecId(_vendInvoiceInfoTable.RecId);
            }

            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::new", 25u);

                if (enterPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORRetrieveEndpointProviderPDF.new", 1, "ixsalio");
                }
            }

        }
        protected TALDETORRetrieveEndpointProviderPDF(VendInvoiceInfoTable _vendInvoiceInfoTable)
        {
            this.__InitFields();

            if (__shouldCallNew(typeof(TALDETORRetrieveEndpointProviderPDF)))

                @new(_vendInvoiceInfoTable);
        }

        [DebuggerHidden]
        public virtual void run()
        {
            if (TALDETORRetrieveEndpointProviderPDFCoCHelper.runList.Count > 0)
            {
                Stack<int> cocStack = default(Stack<int>);

                try
                {
                    cocStack = __CoCStack("run");

                    cocStack.Push(0);

                    TALDETORRetrieveEndpointProviderPDFCoCHelper.runList_SysPreFix(this);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        __CoCStackClean("run");
                    }
                }

            }
            else
            {
                this.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_3();
            }
        }

        public void __AxClass_TALDETORRetrieveEndpointProviderPDF_f_3()
        {

            XppPrePostArgs preArgs = default(XppPrePostArgs);

            nint nsPre = default(nint);

            int tryBlockLevelCount = default(int);

            bool enterPublisherScope = false;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::run", 84u);

                enterPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORRetrieveEndpointProviderPDF.run", 1, "ixsalio");

                if (runPreHandler != null || runPostHandler != null)

                {

                    preArgs = new XppPrePostArgs(this);

                    if (runPreHandler != null)

                    {

                        runPreHandler(preArgs);

                    }

                }

                TALDETORInboundDocument inboundDocument = new TALDETORInboundDocument();
                MemoryStream pdfFileStream = null;
                DocuRef docuRef = new DocuRef();
                string documentType = PredefinedFunctions.GetNullString();
                bool realAttachment = DocuRefImageAnnotatorController.findDefaultAttachmentEnabledDocuRef(vendInvoiceInfoTable.dataAreaId, VendInvoiceInfoTable.__k_VendInvoiceInfoTableId, vendInvoiceInfoTable.RecId).RecId != 0;
                inboundDocument = findInboundDocument();

                if (inboundDocument.RecId == 0)
                {
                    Global.warning(LabelHelper.GetLabel("TALDETOR", "TALDETOR0200"));
                }
                else
                {
                    documentType = EdtHelper.GetEdtStringTruncated((string)((PurchParameters.find()).getFieldValue("DLWPCPDFDocumentTypeId")), "DocuTypeId");

                    if (!TrueFalseHelper.TrueFalse(documentType))
                    {
                        Global.error(LabelHelper.GetLabel("TALDETOR", "TALDETOR0204"));
                    }
                    else
                    {
                        int retryCount = PredefinedFunctions.SwapOutRetryCount();

                        int outerTransaction = PredefinedFunctions.TryStart(ref nsPre);

                        try
                        {
                            tryBlockLevelCount = PredefinedFunctions.TryBlockLevelCount();

                            try
                            {
                                PredefinedFunctions.EnterTryBlock();

                                pdfFileStream = getPDFFileStream(inboundDocument);

                                if (createFile())

                                {

                                    docuRef = DocumentManagement.attachFile(VendInvoiceInfoTable.__k_VendInvoiceInfoTableId, vendInvoiceInfoTable.RecId, vendInvoiceInfoTable.dataAreaId, documentType, pdfFileStream, fileName, MimeMapping.GetMimeMapping(fileName), Path.GetFileNameWithoutExtension(fileName));

                                    if ((TrueFalseHelper.TrueFalse(docuRef.RecId) && !realAttachment))

                                    {

                                        PredefinedFunctions.ttsbegin();

                                        docuRef.selectForUpdate(true);

                                        docuRef.DefaultAttachment = NoYes.Yes;

                                        docuRef.update();

                                        PredefinedFunctions.ttscommit();

                                    }

                                }

                            }
                            catch (NotSupportedException)

                            {

                                PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);

                                PredefinedFunctions.ttsabort();

                                if (outerTransaction != 0)

                                {

                                    throw;

                                }

                                Global.info(LabelHelper.GetLabel("TALDETOR", "TALDETOR0203"));

                            }
                            catch (Exception exception)

                            {

                                PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);

                                CLRInterop.setCLRException(exception);

                                PredefinedFunctions.ttsabort();

                                if (outerTransaction != 0)

                                {

                                    throw;

                                }

                                Global.error(exception.Message);

                            }
                        }
                        finally
                        {

                            PredefinedFunctions.delprefix(nsPre);

                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);

                            PredefinedFunctions.ReplaceRetryCount(retryCount);

                        }
                    }
                }

                if (runPostHandler != null)
                {
                    preArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    runPostHandler(preArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::run", 84u);

                if (enterPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORRetrieveEndpointProviderPDF.run", 1, "ixsalio");
                }
            }

        }

        [DebuggerHidden]
        protected virtual TALDETORInboundDocument findInboundDocument()
        {
            if (TALDETORRetrieveEndpointProviderPDFCoCHelper.findInboundDocumentList.Count > 0)
            {
                Stack<int> cocStack = default(Stack<int>);

                try
                {
                    cocStack = __CoCStack("findInboundDocument");

                    cocStack.Push(0);

                    return TALDETORRetrieveEndpointProviderPDFCoCHelper.findInboundDocumentList_SysPreFix(this);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        __CoCStackClean("findInboundDocument");
                    }
                }
            }
            else
            {
                return this.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_2();
            }
        }

        protected TALDETORInboundDocument __AxClass_TALDETORRetrieveEndpointProviderPDF_f_2()
        {
            bool enterPublisherScope = false;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::findInboundDocument", 114u);

                enterPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORRetrieveEndpointProviderPDF.findInboundDocument", 1, "ixsalio");

                TALDETORInboundDocument _inboundDocument = new TALDETORInboundDocument();
                VendTable vendTable = vendInvoiceInfoTable.vendTable_InvoiceAccount();

                _inboundDocument.Search(_inboundDocument.__tablehandle());
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_inboundDocument, TALDETORInboundDocument.__k_DocumentReference_ID), new valueNode(vendInvoiceInfoTable.Num), EqualOperator),
                        PredefinedFunctions.newFieldExpr(_inboundDocument, TALDETORInboundDocument.__k_SupplierIdentification_ID),
                        AndOperator),
                    _inboundDocument);
                FieldList orderList = new FieldList();
                orderList.Add(PredefinedFunctions.Fieldname2id(_inboundDocument.__tablehandle(), "CreatedDateTime"), 0);
                _inboundDocument.Order(orderList);

                while (_inboundDocument.NextRec())
                {
                    if (_inboundDocument.matchesVendorIdentification(vendTable))
                    {
                        return _inboundDocument;
                    }
                }

                _inboundDocument.Search(_inboundDocument.__tablehandle());
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_inboundDocument, TALDETORInboundDocument.__k_DocumentReference_ID), new valueNode(vendInvoiceInfoTable.Num), EqualOperator),
                        PredefinedFunctions.newFieldExpr(_inboundDocument, TALDETORInboundDocument.__k_ProcessedDateTime_ID),
                        AndOperator),
                    _inboundDocument);
                FieldList orderList1 = new FieldList();
                orderList1.Add(PredefinedFunctions.Fieldname2id(_inboundDocument.__tablehandle(), "CreatedDateTime"), 0);
                _inboundDocument.Order(orderList1);

                while (_inboundDocument.NextRec())
                {
                    if (EqualHelper.Equal(DateTimeUtil.date(vendInvoiceInfoTable.createdDateTime), DateTimeUtil.date(_inboundDocument.ProcessedDateTime)))
                    {
                        return _inboundDocument;
                    }
                }

                TALDETORInboundDocument notFound = new TALDETORInboundDocument();
                notFound.SetNullCursor();
                return notFound;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::findInboundDocument", 114u);

                if (enterPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORRetrieveEndpointProviderPDF.findInboundDocument", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        protected virtual MemoryStream getPDFFileStream([In] TALDETORInboundDocument _inboundDocument)
        {
            if (TALDETORRetrieveEndpointProviderPDFCoCHelper.getPDFFileStreamList.Count > 0)
            {
                Stack<int> cocStack = default(Stack<int>);

                try
                {
                    cocStack = __CoCStack("getPDFFileStream");

                    cocStack.Push(0);

                    return TALDETORRetrieveEndpointProviderPDFCoCHelper.getPDFFileStreamList_SysPreFix(this, _inboundDocument);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        __CoCStackClean("getPDFFileStream");
                    }
                }
            }
            else
            {
                return this.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_1(_inboundDocument);
            }
        }

        protected MemoryStream __AxClass_TALDETORRetrieveEndpointProviderPDF_f_1([In] TALDETORInboundDocument _inboundDocument)
        {
            bool enterPublisherScope = false;

            MemoryStream returnValue;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::getPDFFileStream", 132u);

                enterPublisherScope = ManagedSessionState.EnterPublisherScope("class:TALDETORRetrieveEndpointProviderPDF.getPDFFileStream", 1, "ixsalio");

                string connectionId = PredefinedFunctions.GetNullString();
                CompanyInfo companyInfo = CompanyInfo.find();

                if (companyInfo == null)
                {
                    throw new NullReferenceException();
                }

                connectionId = EdtHelper.GetEdtStringTruncated(TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId((CompanyInfo)(companyInfo.GetConcreteTable()), _inboundDocument.SupplierId), "TALDETORConnectionId");
                initConnector(connectionId);

                MemoryStream pdfStream = null;
                object[] arrayGetInboundPDF;
                arrayGetInboundPDF = connector.getInboundPDF(_inboundDocument.SupplierId, _inboundDocument.DocumentID, TALDETORWebRequestConstants.pdfDocumentType);
                pdfStream = (MemoryStream)PredefinedFunctions.qpeek((object)arrayGetInboundPDF, 1);
                fileName = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek((object)arrayGetInboundPDF, 2)), "Filename");

                if (pdfStream.Length == 0)
                {
                    throw new FileNotFoundException(LabelHelper.GetLabel("TALDETOR", "TALDETOR0161"));
                }

                returnValue = pdfStream;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::getPDFFileStream", 132u);

                if (enterPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORRetrieveEndpointProviderPDF.getPDFFileStream", 1, "ixsalio");
                }
            }

            return returnValue;
        }

        private void initConnector([In] string _connectionId)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::initConnector", 140u);

                _connectionId = EdtHelper.GetEdtStringTruncated(_connectionId, "TALDETORConnectionId");

                if (!TrueFalseHelper.TrueFalse(connector))
                {
                    connector = TALDETORAbstractConnector.construct(_connectionId);
                }

            }

            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::initConnector", 140u);
            }

        }

        private bool createFile()
        {
            DocuRef docuRef = null;
            DocuValue docuValue = null;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::createFile", 162u);

                bool canCreate = true;

                docuRef = new DocuRef();
                docuValue = new DocuValue();

                docuValue.Find(docuValue.__tablehandle());
                FieldList selectionList = new FieldList();
                selectionList.Add(PredefinedFunctions.Fieldname2id(docuValue.__tablehandle(), "RecId"), 0);
                docuValue.AggregationList(selectionList);
                docuValue.FirstOnly();
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuValue, DocuValue.__k_OriginalFileName_ID), new valueNode(fileName), EqualOperator),
                    docuValue);

                docuRef.Join(2, docuValue, docuRef.__tablehandle());
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuValue, PredefinedFunctions.Fieldname2id(docuValue.__tablehandle(), "RecId")), PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_ValueRecId_ID), EqualOperator),
                                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(vendInvoiceInfoTable.dataAreaId), EqualOperator),
                                AndOperator),
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(VendInvoiceInfoTable.__k_VendInvoiceInfoTableId), EqualOperator),
                            AndOperator),
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(vendInvoiceInfoTable.RecId), EqualOperator),
                        AndOperator),
                    docuRef);

                docuValue.EndFind();

                if (TrueFalseHelper.TrueFalse(docuValue.RecId))
                {
                    canCreate = Box.confirm(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0206"), new object[] { fileName }));
                }

                return canCreate;
            }

            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORRetrieveEndpointProviderPDF.xpp", "Dynamics.AX.Application.TALDETORRetrieveEndpointProviderPDF::createFile", 162u);

                docuRef?.dispose();
                docuValue?.dispose();
            }

        }

        private Stack<int> __CoCStack(string _methodName)
        {
            if (__CoCStacks == null)
            {
                __CoCStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> cocStack;

            if (__CoCStacks.TryGetValue(_methodName, out cocStack))
            {
                return cocStack;
            }
            else
            {
                cocStack = new Stack<int>();

                __CoCStacks.Add(_methodName, cocStack);

                return cocStack;
            }
        }

        private void __CoCStackClean(string _methodName)
        {
            __CoCStacks.Remove(_methodName);
        }

        public static Stack<int> __CoCCallStack()
        {
            return ((Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORRetrieveEndpointProviderPDF).TypeHandle.Value, 1))));
        }

        public static void __CoCCallStack(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession((XppSessionStaticVariableHelper.GetKey(typeof(TALDETORRetrieveEndpointProviderPDF).TypeHandle.Value, 1)), value);
        }

        public static Stack<int> __CoCCallStack2()
        {
            return ((Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TALDETORRetrieveEndpointProviderPDF).TypeHandle.Value, 2))));
        }

        public static void __CoCCallStack2(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession((XppSessionStaticVariableHelper.GetKey(typeof(TALDETORRetrieveEndpointProviderPDF).TypeHandle.Value, 2)), value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORRetrieveEndpointProviderPDF), this); }
        }

        public class TALDETORRetrieveEndpointProviderPDFCoCHelper
        {
            public static List<TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_s_3Delegate> mainList = new List<TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_s_3Delegate>(4);
            public static List<TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_s_2Delegate> constructList = new List<TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_s_2Delegate>(4);
            public static List<TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_3Delegate> runList = new List<TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_3Delegate>(4);
            public static List<System.Type> runTypeList = new List<Type>(4);
            public static List<TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_2Delegate> findInboundDocumentList = new List<TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_2Delegate>(4);
            public static List<System.Type> findInboundDocumentTypeList = new List<Type>(4);
            public static List<TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_1Delegate> getPDFFileStreamList = new List<TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_1Delegate>(4);
            public static List<System.Type> getPDFFileStreamTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void mainList_SysPreFix(TALDETORRetrieveEndpointProviderPDF instance, Args arg0)
            {
                var cocStack = __CoCCallStack();


                if (cocStack != null && mainList != null && cocStack.Count != 0)
                {
                    int position;

                    if ((position = cocStack.Peek()) < mainList.Count)

                    {
                        var next = mainList[position];

                        cocStack.Pop();
                        cocStack.Push(position + 1);

                        next(arg0);

                        return;
                    }
                }

                TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_s_3(arg0);
            }

            [DebuggerHidden]
            public static TALDETORRetrieveEndpointProviderPDF constructList_SysPreFix(TALDETORRetrieveEndpointProviderPDF instance, VendInvoiceInfoTable arg0)
            {
                var cocStack = __CoCCallStack2();


                if (cocStack != null && constructList != null && cocStack.Count != 0)
                {
                    int position;

                    if ((position = cocStack.Peek()) < constructList.Count)

                    {
                        var next = constructList[position];

                        cocStack.Pop();
                        cocStack.Push(position + 1);

                        return next(arg0);
                    }
                }

                return TALDETORRetrieveEndpointProviderPDF.__AxClass_TALDETORRetrieveEndpointProviderPDF_s_2(arg0);
            }

            [DebuggerHidden]
            public static void runList_SysPreFix(TALDETORRetrieveEndpointProviderPDF instance)
            {
                var cocStack = instance.__CoCStack("run");

                if (cocStack != null && runList != null && cocStack.Count != 0)
                {
                    int position;

                    if ((position = cocStack.Peek()) < runList.Count)

                    {
                        int pos3 = position;

                        for (; pos3 < runTypeList.Count && !(instance.GetType().Equals(runTypeList[pos3]) || instance.GetType().IsSubclassOf(runTypeList[pos3])); pos3++)

                        { }

                        if (pos3 < runList.Count)

                        {
                            var next = runList[pos3];

                            cocStack.Pop();
                            cocStack.Push(pos3 + 1);

                            next(instance);

                            return;
                        }

                        cocStack.Pop();
                        cocStack.Push(pos3);
                    }
                }

                instance.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_3();
            }

            [DebuggerHidden]
            public static TALDETORInboundDocument findInboundDocumentList_SysPreFix(TALDETORRetrieveEndpointProviderPDF instance)
            {
                var cocStack = instance.__CoCStack("findInboundDocument");

                if (cocStack != null && findInboundDocumentList != null && cocStack.Count != 0)
                {
                    int position;

                    if ((position = cocStack.Peek()) < findInboundDocumentList.Count)

                    {
                        int pos3 = position;

                        for (; pos3 < findInboundDocumentTypeList.Count && !(instance.GetType().Equals(findInboundDocumentTypeList[pos3]) || instance.GetType().IsSubclassOf(findInboundDocumentTypeList[pos3])); pos3++)

                        { }

                        if (pos3 < findInboundDocumentList.Count)

                        {
                            var next = findInboundDocumentList[pos3];

                            cocStack.Pop();
                            cocStack.Push(pos3 + 1);

                            return next(instance);
                        }

                        cocStack.Pop();
                        cocStack.Push(pos3);
                    }
                }

                return instance.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_2();
            }

            [DebuggerHidden]
            public static MemoryStream getPDFFileStreamList_SysPreFix(TALDETORRetrieveEndpointProviderPDF instance, TALDETORInboundDocument arg0)
            {
                var cocStack = instance.__CoCStack("getPDFFileStream");

                if (cocStack != null && getPDFFileStreamList != null && cocStack.Count != 0)
                {
                    int position;

                    if ((position = cocStack.Peek()) < getPDFFileStreamList.Count)

                    {
                        int pos3 = position;

                        for (; pos3 < getPDFFileStreamTypeList.Count && !(instance.GetType().Equals(getPDFFileStreamTypeList[pos3]) || instance.GetType().IsSubclassOf(getPDFFileStreamTypeList[pos3])); pos3++)

                        { }

                        if (pos3 < getPDFFileStreamList.Count)

                        {
                            var next = getPDFFileStreamList[pos3];

                            cocStack.Pop();
                            cocStack.Push(pos3 + 1);

                            return next(instance, arg0);
                        }

                        cocStack.Pop();
                        cocStack.Push(pos3);
                    }
                }

                return instance.__AxClass_TALDETORRetrieveEndpointProviderPDF_f_1(arg0);
            }

        }
        public delegate TALDETORRetrieveEndpointProviderPDF __AxClass_TALDETORRetrieveEndpointProviderPDF_s_2Delegate(VendInvoiceInfoTable p0);
        public delegate TALDETORInboundDocument __AxClass_TALDETORRetrieveEndpointProviderPDF_f_2Delegate(TALDETORRetrieveEndpointProviderPDF p0);
        public delegate MemoryStream __AxClass_TALDETORRetrieveEndpointProviderPDF_f_1Delegate(TALDETORRetrieveEndpointProviderPDF p0, TALDETORInboundDocument p1);
        public delegate void __AxClass_TALDETORRetrieveEndpointProviderPDF_s_3Delegate(Args p0);
        public delegate void __AxClass_TALDETORRetrieveEndpointProviderPDF_f_3Delegate(TALDETORRetrieveEndpointProviderPDF p0);

        [GeneratedCode("xppc", "7.0.0.0")]
        static TALDETORRetrieveEndpointProviderPDF()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TALDETORRetrieveEndpointProviderPDF");
                __k_TALDETORRetrieveEndpointProviderPDFId = PredefinedFunctions.ClassName2Id("TALDETORRetrieveEndpointProviderPDF");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORRetrieveEndpointProviderPDFId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __CoCStacks;

        public override int handle()
        {
            return __k_TALDETORRetrieveEndpointProviderPDFId;
        }

        private void __InitFields()
        {
            this.vendInvoiceInfoTable = new VendInvoiceInfoTable();
            this.fileName = PredefinedFunctions.GetNullString();
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type @class)
        {
            return @class == typeof(TALDETORRetrieveEndpointProviderPDF);
        }
    }
}
