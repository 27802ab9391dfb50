using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using Microsoft.Dynamics.AX.Framework.Utilities.UrlHelper;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.TALDETORPeppolConnectorTypeAttribute("TALDETORConnectorTypes.IbanityFlowin")]
    public class TALDETORIbanityConnector : TALDETORAbstractConnector
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORIbanityConnectorId;

        private Ibanity.Apis.Client.IbanityService ibanityService;
        private Ibanity.Apis.Client.Products.eInvoicing.EInvoicingClient eInvoicingClient;
    
        public static XppPrePostDelegate createOutboundInvoicePreHandler;
    
        public static XppPrePostDelegate createOutboundInvoicePostHandler;
    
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
    
        public static XppPrePostDelegate createOutboundPaymentStatusPreHandler;
    
        public static XppPrePostDelegate createOutboundPaymentStatusPostHandler;
    
        public static XppPrePostDelegate createOutboundVendInvoiceRefusalPreHandler;
    
        public static XppPrePostDelegate createOutboundVendInvoiceRefusalPostHandler;
    
        public static XppPrePostDelegate refuseVendInvoiceRefusalPreHandler;
    
        public static XppPrePostDelegate refuseVendInvoiceRefusalPostHandler;
    
        public static XppPrePostDelegate getInvoiceStatusPreHandler;
    
        public static XppPrePostDelegate getInvoiceStatusPostHandler;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHiddenAttribute]
        public TALDETORIbanityConnector()
        {
            __InitFields();

            if (__shouldCallNew(typeof(TALDETORIbanityConnector)))
            {
                @new();
            }
        }

        /// <exclude />
        [GeneratedCode("xppc" , "7.0.0.0")]
        static TALDETORIbanityConnector()
        {
            try
            {
            ReflectionCallHelper.InitializeXppType("TALDETORIbanityConnector");
            __k_TALDETORIbanityConnectorId = PredefinedFunctions.ClassName2Id("TALDETORIbanityConnector");
            }
            
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return TALDETORIbanityConnector.__k_TALDETORIbanityConnectorId;
        }

        [DebuggerStepThroughAttribute]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(TALDETORIbanityConnector);
        }

        [DebuggerHiddenAttribute]
        public override object[] createOutboundInvoice(string _supplierId, Stream _xmlStram, string _fileName)
        {
            if (TALDETORIbanityConnectorCoCHelper.createOutboundInvoiceList.Count <= 0)
            {
                return createOutboundInvoiceCore(_supplierId, _xmlStram, _fileName);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCallStack("createOutboundInvoice");
                stack.Push(0);
                return TALDETORIbanityConnectorCoCHelper.createOutboundInvoiceNext(this, _supplierId, _xmlStram, _fileName);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("createOutboundInvoice");
                }
            }
        }

        public object[] createOutboundInvoiceCore(string _supplierId, Stream _xmlStram, string _fileName)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            object[] result2;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::createOutboundInvoice", 25u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORIbanityConnector.createOutboundInvoice", 1, "ixsalio");
                if (TALDETORIbanityConnector.createOutboundInvoicePreHandler != null || TALDETORIbanityConnector.createOutboundInvoicePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORIbanityConnector.createOutboundInvoicePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_xmlStram", _xmlStram);
                        xppPrePostArgs.addArg("_fileName",EdtHelper.GetEdtStringTruncated(  _fileName , "Filename"));
                        TALDETORIbanityConnector.createOutboundInvoicePreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _xmlStram = (Stream)xppPrePostArgs.getArg("_xmlStram");
                        _fileName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_fileName"));
                    }
                }
                object[] result = ContainerHelper.connull;
                string id = _supplierId;
                Guid supplierId = PredefinedFunctions.str2guid( id );
                CancellationToken invoiceCreationCancelToken = default(CancellationToken);
                Ibanity.Apis.Client.Http.ClientAccessToken accessToken = this.getClientAccessToken();
                string id2 = _fileName;
                Stream xmlStream = _xmlStram;
                Task<Ibanity.Apis.Client.Products.eInvoicing.Models.PeppolInvoice> peppolInvoiceTask = eInvoicingClient.PeppolInvoices.Create(accessToken, supplierId, id2, xmlStream, new CancellationToken?(invoiceCreationCancelToken));
                _fileName = EdtHelper.GetEdtStringTruncated(_fileName, "Filename");
                peppolInvoiceTask.Wait();
                var peppolInvoiceResult = peppolInvoiceTask.Result;
                Guid idResult = peppolInvoiceResult.Id;
                object[] array = new object[2];

                string id3 = peppolInvoiceResult.Status;
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(id3), 1, array);
                PredefinedFunctions.AddToContainer(idResult, 0, array);
                result = array;
                result2 = result;
                if (TALDETORIbanityConnector.createOutboundInvoicePostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_xmlStram", _xmlStram);
                    xppPrePostArgs.setArg("_fileName", _fileName);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result2);
                    TALDETORIbanityConnector.createOutboundInvoicePostHandler(xppPrePostArgs);
                    result2 = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::createOutboundInvoice", 25u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORIbanityConnector.createOutboundInvoice", 1, "ixsalio");
                }
            }
            return result2;
        }

        [DebuggerHiddenAttribute]
        public override object[] createOutboundCreditNote(string _supplierId, Stream _xmlStram, string _fileName)
        {
            if (TALDETORIbanityConnectorCoCHelper.createOutboundCreditNoteList.Count <= 0)
            {
                return createOutboundCreditNoteCore(_supplierId, _xmlStram, _fileName);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCallStack("createOutboundCreditNote");
                stack.Push(0);
                return TALDETORIbanityConnectorCoCHelper.createOutboundCreditNoteNext(this, _supplierId, _xmlStram, _fileName);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("createOutboundCreditNote");
                }
            }
        }

        public object[] createOutboundCreditNoteCore(string _supplierId, Stream _xmlStram, string _fileName)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            object[] result2;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::createOutboundCreditNote", 43u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORIbanityConnector.createOutboundCreditNote", 1, "ixsalio");
                if (TALDETORIbanityConnector.createOutboundCreditNotePreHandler != null || TALDETORIbanityConnector.createOutboundCreditNotePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORIbanityConnector.createOutboundCreditNotePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_xmlStram", _xmlStram);
                        xppPrePostArgs.addArg("_fileName", EdtHelper.GetEdtStringTruncated(_fileName, "Filename"));
                        TALDETORIbanityConnector.createOutboundCreditNotePreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _xmlStram = (Stream)xppPrePostArgs.getArg("_xmlStram");
                        _fileName =CastHelper.ObjectToString( xppPrePostArgs.getArg("_fileName"));
                    }
                }
                object[] result = ContainerHelper.connull;
                string id = _supplierId;
                Guid supplierId = PredefinedFunctions.str2guid(id);
                CancellationToken creditNoteCreationCancelToken = default(CancellationToken);
                Ibanity.Apis.Client.Http.ClientAccessToken accessToken = this.getClientAccessToken();
                string id2 = _fileName;
                Stream xmlStream = _xmlStram;
                Task<Ibanity.Apis.Client.Products.eInvoicing.Models.PeppolCreditNote> peppolCreditNoteTask = eInvoicingClient.PeppolCreditNotes.Create(accessToken, supplierId, id2, xmlStream, new CancellationToken?(creditNoteCreationCancelToken));
                _fileName = EdtHelper.GetEdtStringTruncated(_fileName, "Filename");
                peppolCreditNoteTask.Wait();
                var peppolCreditNoteResult = peppolCreditNoteTask.Result;
                Guid idResult = peppolCreditNoteResult.Id;
                object[] array = new object[2];
                string id3 = peppolCreditNoteResult.Status;
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(id3), 1, array);
                PredefinedFunctions.AddToContainer(idResult, 0, array);
                result = array;
                result2 = result;
                if (TALDETORIbanityConnector.createOutboundCreditNotePostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_xmlStram", _xmlStram);
                    xppPrePostArgs.setArg("_fileName", _fileName);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result2);
                    TALDETORIbanityConnector.createOutboundCreditNotePostHandler(xppPrePostArgs);
                    result2 = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::createOutboundCreditNote", 43u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORIbanityConnector.createOutboundCreditNote", 1, "ixsalio");
                }
            }
            return result2;
        }

        [DebuggerHiddenAttribute]
        public override object[] getCreditNoteStatus(string _supplierId, string _documentId)
        {
            if (TALDETORIbanityConnectorCoCHelper.getCreditNoteStatusList.Count <= 0)
            {
                return getCreditNoteStatusCore(_supplierId, _documentId);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCallStack("getCreditNoteStatus");
                stack.Push(0);
                return TALDETORIbanityConnectorCoCHelper.getCreditNoteStatusNext(this, _supplierId, _documentId);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("getCreditNoteStatus");
                }
            }
        }

        public object[] getCreditNoteStatusCore(string _supplierId, string _documentId)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            object[] result2;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getCreditNoteStatus", 91u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORIbanityConnector.getCreditNoteStatus", 1, "ixsalio");
                if (TALDETORIbanityConnector.getCreditNoteStatusPreHandler != null || TALDETORIbanityConnector.getCreditNoteStatusPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORIbanityConnector.getCreditNoteStatusPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        TALDETORIbanityConnector.getCreditNoteStatusPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _documentId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                    }
                }
                object[] result = ContainerHelper.connull;
                string id = PredefinedFunctions.GetNullString();
                object obj = null;
                object obj2 = null;
                object obj3 = null;
                JArray jArray = null;
                Guid supplierId = PredefinedFunctions.str2guid(_supplierId);
                Guid documentId = PredefinedFunctions.str2guid(_documentId);
                CancellationToken readTransactionCancelToken = default(CancellationToken);
                Ibanity.Apis.Client.Http.ClientAccessToken accessToken = this.getClientAccessToken();
                Task<Ibanity.Apis.Client.Products.eInvoicing.Models.PeppolCreditNote> peppolCreditNoteTask = eInvoicingClient.PeppolCreditNotes.Get(accessToken, supplierId, documentId, new CancellationToken?(readTransactionCancelToken));
                peppolCreditNoteTask.Wait();
                var peppolCreditNoteResult = peppolCreditNoteTask.Result;
                if (TrueFalseHelper.TrueFalse(peppolCreditNoteResult.Errors))
                {
                    jArray = (JArray)peppolCreditNoteResult.Errors;
                    for (obj = jArray.GetEnumerator(); TrueFalseHelper.TrueFalse(CLRInterop.MakeReflectionCall(obj, "MoveNext", new object[0])); )
                    {
                        if (TrueFalseHelper.TrueFalse(CLRInterop.MakeReflectionCall(obj, "get_Current", new object[0])))
                        {
                            obj2 = XppObjectBase.MakeReflectionCallOnObjectType(XppObjectBase.MakeReflectionCallOnObjectType(CLRInterop.MakeReflectionCall(obj, "get_Current", new object[0]), "get_ChildrenTokens", new object[0]), "GetEnumerator", new object[0]);
                            while (TrueFalseHelper.TrueFalse(CLRInterop.MakeReflectionCall(obj2, "MoveNext", new object[0])))
                            {
                                obj3 = CLRInterop.MakeReflectionCall(obj2, "get_Current", new object[0]);
                                string id2 = id;
                                object arg =PlusHelper.Plus(CLRInterop.MakeReflectionCall(obj3, "get_Name", new object[0]), ": ");
                                id = PlusHelper.Plus(id2, CastHelper.ObjectToString(PlusHelper.Plus(arg, XppObjectBase.MakeReflectionCallOnObjectType(CLRInterop.MakeReflectionCall(obj3, "get_Value", new object[0]), "get_Value", new object[0]))));
                            }
                        }
                    }
                }
                object status = peppolCreditNoteResult.Status;
                string tmpStatus = peppolCreditNoteResult.TransmissionId;
                string id4 = _documentId;
                object[] array10 = new object[4];
             
                PredefinedFunctions.AddToContainer(
                     PredefinedFunctions.ContainerPack(id4), 3,
                        array10);
                 PredefinedFunctions.AddToContainer(
                     PredefinedFunctions.ContainerPack(id),2,
                         array10);
                  PredefinedFunctions.AddToContainer(
                      PredefinedFunctions.ContainerPack(tmpStatus),1,
                          array10);
                 PredefinedFunctions.AddToContainer(
                      PredefinedFunctions.ContainerPack(status),0,
                           array10);
                result = array10;
                result2 = result;
                if (TALDETORIbanityConnector.getCreditNoteStatusPostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_documentId", _documentId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result2);
                    TALDETORIbanityConnector.getCreditNoteStatusPostHandler(xppPrePostArgs);
                    result2 =CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getCreditNoteStatus", 91u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORIbanityConnector.getCreditNoteStatus", 1, "ixsalio");
                }
            }
            return result2;
        }

        [DebuggerHiddenAttribute]
        public override List getInboundDocuments(string _supplierId, AxShared.utcdatetime _fromDateTime)
        {
            if (TALDETORIbanityConnectorCoCHelper.getInboundDocumentsList.Count <= 0)
            {
                return getInboundDocumentsCore(_supplierId, _fromDateTime);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCallStack("getInboundDocuments");
                stack.Push(0);
                return TALDETORIbanityConnectorCoCHelper.getInboundDocumentsNext(this, _supplierId, _fromDateTime);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("getInboundDocuments");
                }
            }
        }

        public List getInboundDocumentsCore(string _supplierId, AxShared.utcdatetime _fromDateTime)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            List result2;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getInboundDocuments", 155u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORIbanityConnector.getInboundDocuments", 1, "ixsalio");
                if (TALDETORIbanityConnector.getInboundDocumentsPreHandler != null || TALDETORIbanityConnector.getInboundDocumentsPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORIbanityConnector.getInboundDocumentsPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_fromDateTime", _fromDateTime);
                        TALDETORIbanityConnector.getInboundDocumentsPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _fromDateTime =CastHelper.ObjectToDateTime( xppPrePostArgs.getArg("_fromDateTime"));
                    }
                }
                List list = new List(Types.Container);
                CancellationToken getInboundCancelToken = default(CancellationToken);
                Ibanity.Apis.Client.Http.ClientAccessToken accessToken = this.getClientAccessToken();
                Guid supplierId = PredefinedFunctions.str2guid(_supplierId);
                long num = 0L;
                int num2 = (int)connection.FlowinRequestPageSize;
                DateTime createdDateTime = default(DateTime);
                DateTimeOffset dateTimeOffset =default(DateTimeOffset);
                DateTimeOffset createdAt =default(DateTimeOffset);
                AxShared.utcdatetime createdDateTimeUTC=PredefinedFunctions.GetNullDateTime();
                int num3 = 0;
                object[] array=ContainerHelper.connull;
                if (TrueFalseHelper.TrueFalse(_fromDateTime))
                {
                    createdDateTime =CastHelper.ObjectToSysDateTime(Global.utcDateTime2SystemDateTime(_fromDateTime));
                    dateTimeOffset= createdDateTime;
                }
                Ibanity.Apis.Client.Products.eInvoicing.Models.PeppolInboundDocument invoice = null;
                do
                {
                    Task<Ibanity.Apis.Client.Utils.EInvoicingCollection<Ibanity.Apis.Client.Products.eInvoicing.Models.PeppolInboundDocument>> peppolInvoiceTask = eInvoicingClient.PeppolInboundDocuments.List(accessToken, new Nullable<DateTimeOffset>(dateTimeOffset), new Nullable<Guid>(supplierId), new Nullable<long>(num),new Nullable<int>( num2), new CancellationToken?(getInboundCancelToken));
                    peppolInvoiceTask.Wait();
                    List<Ibanity.Apis.Client.Products.eInvoicing.Models.PeppolInboundDocument> peppolInvoiceResult = peppolInvoiceTask.Result.Items;
                    num3 = 0;
                    bool result;
                    if (EqualHelper.Equal(peppolInvoiceResult, null))
                    {
                        result = false;
                    }
                    else
                    {
                        result = peppolInvoiceResult.Count > 0;
                    }
                    if (result)
                    {
                        num3 = peppolInvoiceResult.Count;
                        object obj =null;
                        object tmpEnumerator =null;
                        obj = peppolInvoiceResult;
                        for (tmpEnumerator = CLRInterop.MakeReflectionCall(obj, "GetEnumerator", new object[0]); TrueFalseHelper.TrueFalse(CLRInterop.MakeReflectionCall(tmpEnumerator, "MoveNext", new object[0])); )
                        {
                            invoice =(Ibanity.Apis.Client.Products.eInvoicing.Models.PeppolInboundDocument)CLRInterop.MakeReflectionCall(tmpEnumerator, "get_Current", new object[0]);
                            createdAt = invoice.CreatedAt;
                            createdDateTimeUTC = Global.clrSystemDateTime2UtcDateTime(createdAt.DateTime);
                            Guid id = invoice.Id;
                            string transmissionId =  invoice.TransmissionId;
                            object[] array2 = new object[3];
                            PredefinedFunctions.AddToContainer(createdDateTimeUTC, 2, array2);
                            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(transmissionId), 1, array2);
                            PredefinedFunctions.AddToContainer(id, 0, array2);
                            array = array2;
                            list.addEnd(array);
                        }
                        num += num3;
                    }
                }
                while (num3 > 0);
                result2 = list;
                if (TALDETORIbanityConnector.getInboundDocumentsPostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_fromDateTime", _fromDateTime);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result2);
                    TALDETORIbanityConnector.getInboundDocumentsPostHandler(xppPrePostArgs);
                    result2 =(List)( xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getInboundDocuments", 155u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORIbanityConnector.getInboundDocuments", 1, "ixsalio");
                }
            }
            return result2;
        }

        [DebuggerHiddenAttribute]
        public override object[] getInboundUBL(string _supplierId, string _documentId, string _documentTypeId)
        {
            if (TALDETORIbanityConnectorCoCHelper.getInboundUBLList.Count <= 0)
            {
                return getInboundUBLCore(_supplierId, _documentId, _documentTypeId);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCallStack("getInboundUBL");
                stack.Push(0);
                return TALDETORIbanityConnectorCoCHelper.getInboundUBLNext(this, _supplierId, _documentId, _documentTypeId);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("getInboundUBL");
                }
            }
        }

        public object[] getInboundUBLCore(string _supplierId, string _documentId, string _documentTypeId)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            object[] result2;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getInboundUBL", 172u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORIbanityConnector.getInboundUBL", 1, "ixsalio");
                if (TALDETORIbanityConnector.getInboundUBLPreHandler != null || TALDETORIbanityConnector.getInboundUBLPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORIbanityConnector.getInboundUBLPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        xppPrePostArgs.addArg("_documentTypeId", _documentTypeId);
                        TALDETORIbanityConnector.getInboundUBLPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _documentId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                        _documentTypeId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentTypeId"));
                    }
                }
                object[] result = ContainerHelper.connull;
                Stream stream = new MemoryStream();
                Guid documentId = PredefinedFunctions.str2guid(_documentId);
                CancellationToken readTransactionCancelToken = default(CancellationToken);
                Ibanity.Apis.Client.Http.ClientAccessToken accessToken = this.getClientAccessToken();
                Task downloadTask = eInvoicingClient.PeppolInboundDocuments.GetXml(accessToken, documentId, stream, new CancellationToken?(readTransactionCancelToken));
                downloadTask.Wait();
                stream.Position = 0L;
                object[] array = new object[2];
                object arg = stream;
                string id = "UBLInvoice.xml";
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(id), 1, array);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack( arg), 0, array);
                result = array;
                result2 = result;
                if (TALDETORIbanityConnector.getInboundUBLPostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_documentId", _documentId);
                    xppPrePostArgs.setArg("_documentTypeId", _documentTypeId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result2);
                    TALDETORIbanityConnector.getInboundUBLPostHandler(xppPrePostArgs);
                    result2 = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getInboundUBL", 172u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORIbanityConnector.getInboundUBL", 1, "ixsalio");
                }
            }
            return result2;
        }

        [DebuggerHiddenAttribute]
        public override object[] getInboundPDF(string _supplierId, string _documentId, string _documentTypeId)
        {
            if (TALDETORIbanityConnectorCoCHelper.getInboundPDFList.Count <= 0)
            {
                return getInboundPDFCore(_supplierId, _documentId, _documentTypeId);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCallStack("getInboundPDF");
                stack.Push(0);
                return TALDETORIbanityConnectorCoCHelper.getInboundPDFNext(this, _supplierId, _documentId, _documentTypeId);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("getInboundPDF");
                }
            }
        }

        public object[] getInboundPDFCore(string _supplierId, string _documentId, string _documentTypeId)
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getInboundPDF", 177u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORIbanityConnector.getInboundPDF", 1, "ixsalio");
                if (TALDETORIbanityConnector.getInboundPDFPreHandler != null || TALDETORIbanityConnector.getInboundPDFPostHandler != null)
                {
                    XppPrePostArgs xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORIbanityConnector.getInboundPDFPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        xppPrePostArgs.addArg("_documentTypeId", _documentTypeId);
                        TALDETORIbanityConnector.getInboundPDFPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _documentId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                        _documentTypeId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentTypeId"));
                    }
                }
                throw new NotSupportedException();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getInboundPDF", 177u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORIbanityConnector.getInboundPDF", 1, "ixsalio");
                }
            }
        }

        [DebuggerHiddenAttribute]
        public override bool createOutboundPaymentStatus(string _supplierId, string _documentId, decimal _paymentAmount, AxShared.Date _closedDate, string _eInvoicePaymentMethodType)
        {
            return this.createOutboundPaymentStatus(_supplierId, _documentId, _paymentAmount, _closedDate, _eInvoicePaymentMethodType, "", "", true, true);
        }

        [DebuggerHiddenAttribute]
        public override bool createOutboundPaymentStatus(string _supplierId, string _documentId, decimal _paymentAmount, AxShared.Date _closedDate, string _eInvoicePaymentMethodType, string _paymentReference)
        {
            return this.createOutboundPaymentStatus(_supplierId, _documentId, _paymentAmount, _closedDate, _eInvoicePaymentMethodType, _paymentReference, "", false, true);
        }

        [DebuggerHiddenAttribute]
        public override bool createOutboundPaymentStatus(string _supplierId, string _documentId, decimal _paymentAmount, AxShared.Date _closedDate, string _eInvoicePaymentMethodType, string _paymentReference, string _comment)
        {
            return this.createOutboundPaymentStatus(_supplierId, _documentId, _paymentAmount, _closedDate, _eInvoicePaymentMethodType, _paymentReference, _comment, false, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHiddenAttribute]
        [SuppressBPWarningAttribute("SMRMethodParameters", "needed for api call")]
        public virtual bool createOutboundPaymentStatus(
            string _supplierId,
            string _documentId,
            decimal _paymentAmount,
            AxShared.Date _closedDate,
            string _eInvoicePaymentMethodType,
            string _paymentReference,
            string _comment,
            [DefaultParameterValueAttribute(true)]  bool _useEmptyPaymentReferenceOverwrite,
            [DefaultParameterValueAttribute(true)]  bool _useEmptyCommentOverwrite)
        {

            if (_useEmptyPaymentReferenceOverwrite)
            {
                _paymentReference = "";
            }
            if (_useEmptyCommentOverwrite)
            {
                _comment = "";
            }
            if (TALDETORIbanityConnectorCoCHelper.createOutboundPaymentStatusList.Count <= 0)
            {
                return createOutboundPaymentStatusCore(_supplierId, _documentId, _paymentAmount, _closedDate, _eInvoicePaymentMethodType, _paymentReference, _comment, _useEmptyPaymentReferenceOverwrite, _useEmptyCommentOverwrite);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCallStack("createOutboundPaymentStatus");
                stack.Push(0);
                return TALDETORIbanityConnectorCoCHelper.createOutboundPaymentStatusNext(this, _supplierId, _documentId, _paymentAmount, _closedDate, _eInvoicePaymentMethodType, _paymentReference, _comment, _useEmptyPaymentReferenceOverwrite, _useEmptyCommentOverwrite);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("createOutboundPaymentStatus");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public bool createOutboundPaymentStatusCore(
            string _supplierId,
            string _documentId,
            decimal _paymentAmount,
            AxShared.Date _closedDate,
            string _eInvoicePaymentMethodType,
            string _paymentReference,
            string _comment,
            [DefaultParameterValueAttribute(true)]  bool _useEmptyPaymentReferenceOverwrite,
            [DefaultParameterValueAttribute(true)]  bool _useEmptyCommentOverwrite)
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::createOutboundPaymentStatus", 184u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORIbanityConnector.createOutboundPaymentStatus", 1, "ixsalio");
                if (TALDETORIbanityConnector.createOutboundPaymentStatusPreHandler != null || TALDETORIbanityConnector.createOutboundPaymentStatusPostHandler != null)
                {
                    XppPrePostArgs xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORIbanityConnector.createOutboundPaymentStatusPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        xppPrePostArgs.addArg("_paymentAmount", _paymentAmount);
                        xppPrePostArgs.addArg("_closedDate", _closedDate);
                        xppPrePostArgs.addArg("_eInvoicePaymentMethodType", EdtHelper.GetEdtStringTruncated( _eInvoicePaymentMethodType, "DLWPCEInvoicePaymentMethodType"));
                        xppPrePostArgs.addArg("_paymentReference", EdtHelper.GetEdtStringTruncated( _paymentReference , "TALDETORPaymentReference"));
                        xppPrePostArgs.addArg("_comment", EdtHelper.GetEdtStringTruncated( _comment , "TALDETORPaymentComment"));
                        TALDETORIbanityConnector.createOutboundPaymentStatusPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _documentId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                        _paymentAmount = CastHelper.ObjectToReal(xppPrePostArgs.getArg("_paymentAmount"));
                        _closedDate =CastHelper.ObjectToDate(xppPrePostArgs.getArg("_closedDate"));
                        _eInvoicePaymentMethodType = CastHelper.ObjectToString(xppPrePostArgs.getArg("_eInvoicePaymentMethodType"));
                        _paymentReference = CastHelper.ObjectToString(xppPrePostArgs.getArg("_paymentReference"));
                        _comment = CastHelper.ObjectToString(xppPrePostArgs.getArg("_comment"));
                    }
                }
                _eInvoicePaymentMethodType = EdtHelper.GetEdtStringTruncated( _eInvoicePaymentMethodType, "DLWPCEInvoicePaymentMethodType");
                _paymentReference = EdtHelper.GetEdtStringTruncated( _paymentReference , "TALDETORPaymentReference");
                _comment = EdtHelper.GetEdtStringTruncated( _comment , "TALDETORPaymentComment");
                throw new NotSupportedException();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::createOutboundPaymentStatus", 184u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORIbanityConnector.createOutboundPaymentStatus", 1, "ixsalio");
                }
            }
        }

        [DebuggerHiddenAttribute]
        public virtual object[] createOutboundVendInvoiceRefusal(List _vendInvoiceInfoTableRecords, string _refusalReason, string _comment)
        {
            if (TALDETORIbanityConnectorCoCHelper.createOutboundVendInvoiceRefusalList.Count <= 0)
            {
                return createOutboundVendInvoiceRefusalCore(_vendInvoiceInfoTableRecords, _refusalReason, _comment);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCallStack("createOutboundVendInvoiceRefusal");
                stack.Push(0);
                return TALDETORIbanityConnectorCoCHelper.createOutboundVendInvoiceRefusalNext(this, _vendInvoiceInfoTableRecords, _refusalReason, _comment);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("createOutboundVendInvoiceRefusal");
                }
            }
        }

        public object[] createOutboundVendInvoiceRefusalCore(List _vendInvoiceInfoTableRecords, string _refusalReason, string _comment)
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::createOutboundVendInvoiceRefusal", 189u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORIbanityConnector.createOutboundVendInvoiceRefusal", 1, "ixsalio");
                if (TALDETORIbanityConnector.createOutboundVendInvoiceRefusalPreHandler != null || TALDETORIbanityConnector.createOutboundVendInvoiceRefusalPostHandler != null)
                {
                    XppPrePostArgs xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORIbanityConnector.createOutboundVendInvoiceRefusalPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_vendInvoiceInfoTableRecords", _vendInvoiceInfoTableRecords);
                        xppPrePostArgs.addArg("_refusalReason", EdtHelper.GetEdtStringTruncated( _refusalReason, "DLWPCEInvoiceRefusalReasonCodeId"));
                        xppPrePostArgs.addArg("_comment", _comment);
                        TALDETORIbanityConnector.createOutboundVendInvoiceRefusalPreHandler(xppPrePostArgs);
                        _vendInvoiceInfoTableRecords =(List) xppPrePostArgs.getArg("_vendInvoiceInfoTableRecords");
                        _refusalReason = CastHelper.ObjectToString(xppPrePostArgs.getArg("_refusalReason"));
                        _comment = CastHelper.ObjectToString(xppPrePostArgs.getArg("_comment"));
                    }
                }
                _refusalReason = EdtHelper.GetEdtStringTruncated( _refusalReason, "DLWPCEInvoiceRefusalReasonCodeId");
                throw new NotSupportedException();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::createOutboundVendInvoiceRefusal", 189u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORIbanityConnector.createOutboundVendInvoiceRefusal", 1, "ixsalio");
                }
            }
        }

        [DebuggerHiddenAttribute]
        public override object[] refuseVendInvoiceRefusal(string _supplierId, List _vendInvoiceInfoTableRecords, string _refusalReason, string _comment)
        {
            if (TALDETORIbanityConnectorCoCHelper.refuseVendInvoiceRefusalList.Count <= 0)
            {
                return refuseVendInvoiceRefusalCore(_supplierId, _vendInvoiceInfoTableRecords, _refusalReason, _comment);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCallStack("refuseVendInvoiceRefusal");
                stack.Push(0);
                return TALDETORIbanityConnectorCoCHelper.refuseVendInvoiceRefusalNext(this, _supplierId, _vendInvoiceInfoTableRecords, _refusalReason, _comment);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("refuseVendInvoiceRefusal");
                }
            }
        }

        public object[] refuseVendInvoiceRefusalCore(string _supplierId, List _vendInvoiceInfoTableRecords, string _refusalReason, string _comment)
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::refuseVendInvoiceRefusal", 194u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORIbanityConnector.refuseVendInvoiceRefusal", 1, "ixsalio");
                if (TALDETORIbanityConnector.refuseVendInvoiceRefusalPreHandler != null || TALDETORIbanityConnector.refuseVendInvoiceRefusalPostHandler != null)
                {
                    XppPrePostArgs xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORIbanityConnector.refuseVendInvoiceRefusalPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_vendInvoiceInfoTableRecords", _vendInvoiceInfoTableRecords);
                        xppPrePostArgs.addArg("_refusalReason", EdtHelper.GetEdtStringTruncated( _refusalReason, "DLWPCEInvoiceRefusalReasonCodeId"));
                        xppPrePostArgs.addArg("_comment", EdtHelper.GetEdtStringTruncated( _comment , "TALDETORPaymentComment"));
                        TALDETORIbanityConnector.refuseVendInvoiceRefusalPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _vendInvoiceInfoTableRecords =(List) xppPrePostArgs.getArg("_vendInvoiceInfoTableRecords");
                        _refusalReason = CastHelper.ObjectToString(xppPrePostArgs.getArg("_refusalReason"));
                        _comment = CastHelper.ObjectToString(xppPrePostArgs.getArg("_comment"));
                    }
                }
                _refusalReason = EdtHelper.GetEdtStringTruncated( _refusalReason, "DLWPCEInvoiceRefusalReasonCodeId");
                _comment = EdtHelper.GetEdtStringTruncated( _comment , "TALDETORPaymentComment");
                throw new NotSupportedException();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::refuseVendInvoiceRefusal", 194u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORIbanityConnector.refuseVendInvoiceRefusal", 1, "ixsalio");
                }
            }
        }

        [DebuggerHiddenAttribute]
        public override object[] getInvoiceStatus(string _supplierId, string _documentId)
        {
            if (TALDETORIbanityConnectorCoCHelper.getInvoiceStatusList.Count <= 0)
            {
                return getInvoiceStatusCore(_supplierId, _documentId);
            }

            Stack<int> stack = null;
            try
            {
                stack = getCallStack("getInvoiceStatus");
                stack.Push(0);
                return TALDETORIbanityConnectorCoCHelper.getInvoiceStatusNext(this, _supplierId, _documentId);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("getInvoiceStatus");
                }
            }
        }

        public object[] getInvoiceStatusCore(string _supplierId, string _documentId)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            object[] result2;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getInvoiceStatus", 242u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORIbanityConnector.getInvoiceStatus", 1, "ixsalio");
                if (TALDETORIbanityConnector.getInvoiceStatusPreHandler != null || TALDETORIbanityConnector.getInvoiceStatusPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (TALDETORIbanityConnector.getInvoiceStatusPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        TALDETORIbanityConnector.getInvoiceStatusPreHandler(xppPrePostArgs);
                        _supplierId =  CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _documentId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                    }
                }
                object[] result = ContainerHelper.connull;
                string id = PredefinedFunctions.GetNullString();
                object obj = null;
                object obj2 = null;
                object obj3 = null;
                JArray jArray = null;
                Guid supplierId = PredefinedFunctions.str2guid(_supplierId);
                Guid documentId = PredefinedFunctions.str2guid(_documentId);
                CancellationToken readTransactionCancelToken = default(CancellationToken);
                Ibanity.Apis.Client.Http.ClientAccessToken accessToken = this.getClientAccessToken();
                Task<Ibanity.Apis.Client.Products.eInvoicing.Models.PeppolInvoice> peppolInvoiceTask = eInvoicingClient.PeppolInvoices.Get(accessToken, supplierId, documentId, new CancellationToken?(readTransactionCancelToken));
                peppolInvoiceTask.Wait();
                var peppolInvoiceResult = peppolInvoiceTask.Result;
                if (TrueFalseHelper.TrueFalse(peppolInvoiceResult.Errors))
                {
                    jArray = (JArray)peppolInvoiceResult.Errors;
                    for (obj = jArray.GetEnumerator(); TrueFalseHelper.TrueFalse(CLRInterop.MakeReflectionCall(obj, "MoveNext", new object[0])); )
                    {
                        if (TrueFalseHelper.TrueFalse(CLRInterop.MakeReflectionCall(obj, "get_Current", new object[0])))
                        {
                            obj2 = XppObjectBase.MakeReflectionCallOnObjectType(XppObjectBase.MakeReflectionCallOnObjectType(CLRInterop.MakeReflectionCall(obj, "get_Current", new object[0]), "get_ChildrenTokens", new object[0]), "GetEnumerator", new object[0]);
                            while (TrueFalseHelper.TrueFalse(CLRInterop.MakeReflectionCall(obj2, "MoveNext", new object[0])))
                            {
                                obj3 = CLRInterop.MakeReflectionCall(obj2, "get_Current", new object[0]);
                                string id2 = id;
                                object arg = PlusHelper.Plus(CLRInterop.MakeReflectionCall(obj3, "get_Name", new object[0]), ": ");
                                id = PlusHelper.Plus(id2, CastHelper.ObjectToString(PlusHelper.Plus(arg, XppObjectBase.MakeReflectionCallOnObjectType(CLRInterop.MakeReflectionCall(obj3, "get_Value", new object[0]), "get_Value", new object[0]))));
                            }
                        }
                    }
                }
                object status = peppolInvoiceResult.Status;
                string tmpStatus = peppolInvoiceResult.TransmissionId;
                string id4 = _documentId;
                object[] array = new object[4];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(id4), 3, array);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(id), 2, array);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(tmpStatus), 1, array);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(status), 0, array);
                result = array;
                result2 = result;
                if (TALDETORIbanityConnector.getInvoiceStatusPostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_documentId", _documentId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result2);
                    TALDETORIbanityConnector.getInvoiceStatusPostHandler(xppPrePostArgs);
                    result2 = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getInvoiceStatus", 242u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORIbanityConnector.getInvoiceStatus", 1, "ixsalio");
                }
            }
            return result2;
        }

        [DebuggerHiddenAttribute]
        protected override void initService(TALDETORConnection _connection)
        {
            if (TALDETORIbanityConnectorCoCHelper.initServiceList.Count <= 0)
            {
                initServiceCore(_connection);
                return;
            }

            Stack<int> stack = null;
            try
            {
                stack = getCallStack("initService");
                stack.Push(0);
                TALDETORIbanityConnectorCoCHelper.initServiceNext(this, _connection);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("initService");
                }
            }
        }

        protected void initServiceCore(TALDETORConnection _connection)
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::initService", 258u);
                flag = ManagedSessionState.EnterPublisherScope("class:TALDETORIbanityConnector.initService", 1, "ixsalio");
                base.initService(_connection);

                Ibanity.Apis.Client.IbanityServiceBuilder builder = new Ibanity.Apis.Client.IbanityServiceBuilder();
                builder = (Ibanity.Apis.Client.IbanityServiceBuilder) builder.SetEndpoint(connection.FlowinApiUrl);
                builder = (Ibanity.Apis.Client.IbanityServiceBuilder) ((Ibanity.Apis.Client.IIbanityServiceOptionalPropertiesBuilder)builder).AddEInvoicingOAuth2Authentication(connection.FlowinClientId, this.getClientSecret());
                builder = (Ibanity.Apis.Client.IbanityServiceBuilder) ((Ibanity.Apis.Client.IIbanityServiceOptionalPropertiesBuilder)builder).EnableRetries(connection.FlowinErrorRetryCount, new Nullable<TimeSpan>(TimeSpan.FromSeconds(connection.FlowinErrorRetrySeconds)));
                builder = (Ibanity.Apis.Client.IbanityServiceBuilder) ((Ibanity.Apis.Client.IIbanityServiceMutualTlsBuilder)builder).AddClientCertificate(this.getClientCertificate());

                this.ibanityService = ((Ibanity.Apis.Client.IIbanityServiceOptionalPropertiesBuilder)builder).Build();
                this.eInvoicingClient = ibanityService.EInvoicing;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::initService", 258u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TALDETORIbanityConnector.initService", 1, "ixsalio");
                }
            }
        }

        private string getClientSecret()
        {
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getClientSecret", 267u);
                string id = PredefinedFunctions.GetNullString();
                id = getKeyVaultSecretValue(connection.KeyVaultDataAreaId, connection.FlowinClientSecretKeyVaultName);
                result =  id;
            }
            
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getClientSecret", 267u);
            }

            return result;
        }

        private X509Certificate2 getClientCertificate()
        {
            X509Certificate2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getClientCertificate", 290u);
                if (!(TrueFalseHelper.TrueFalse(connection.KeyVaultDataAreaId) && TrueFalseHelper.TrueFalse(connection.FlowinClientCertificateKeyVaultName)))
                {
                    result =default(X509Certificate2);
                }
                else
                {
                    X509Certificate2 certificate = null;
                    var dispos = PredefinedFunctions.changecompany(connection.KeyVaultDataAreaId);
                    try
                    {
                        KeyVaultCertificateTable certTable = getKeyVaultCertificateTable(connection.FlowinClientCertificateKeyVaultName);
                        if (TrueFalseHelper.TrueFalse(certTable.RecId))
                        {
                            certificate = KeyVaultCertificateHelper.getDigitalCertificate(certTable.RecId);
                        }
                    }
                    finally
                    {
                        dispos.Dispose();
                    }
                    result =certificate;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getClientCertificate", 290u);
            }
            return result;
        }

        private string getRedirectURL()
        {
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getRedirectURL", 309u);
                string id = PredefinedFunctions.GetNullString();
                UrlGenerator urlGenerator = new UrlGenerator();
                Uri baseUri = new Uri(URLUtility.getUrl());
                urlGenerator.HostUrl = baseUri.GetLeftPart(UriPartial.Authority);
                urlGenerator.Company = PredefinedFunctions.curext();
                urlGenerator.MenuItemName = "TALDETORConnection";
                urlGenerator.Partition = PredefinedFunctions.getcurrenttenant();
                Uri url = urlGenerator.GenerateFullUrl();
                string query = url.Query;
                id = EdtHelper.
                        GetEdtStringTruncated(
                    PlusHelper.Plus(
                        PlusHelper.Plus(
                             urlGenerator.HostUrl,
                            url.LocalPath),
                        query),
                    "URL");
                result =id;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getRedirectURL", 309u);
            }
            return result;
        }

        private Ibanity.Apis.Client.Http.ClientAccessToken getClientAccessToken()
        {
            Ibanity.Apis.Client.Http.ClientAccessToken result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getClientAccessToken", 320u);
                CancellationToken readTransactionCancelToken = default(CancellationToken);
                Task<Ibanity.Apis.Client.Http.ClientAccessToken> tokenTask = eInvoicingClient.ClientTokenService.GetToken(new CancellationToken?(readTransactionCancelToken));
                tokenTask.Wait();
                Ibanity.Apis.Client.Http.ClientAccessToken accessToken = tokenTask.Result;
                result =accessToken;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORIbanityConnector.xpp", "Dynamics.AX.Application.TALDETORIbanityConnector::getClientAccessToken", 320u);
            }
            return result;
        }

        private Stack<int> getCallStack(string _methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> result;

            if (callStacks.TryGetValue(_methodName, out result))
            {
                return result;
            }
            result = new Stack<int>();
            callStacks.Add(_methodName, result);
            return result;
        }

        private void removeCallStack(string _methodName)
        {
            callStacks.Remove(_methodName);
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TALDETORIbanityConnector), this);
            }
        }

        /// <exclude />
        public delegate object[] CreateOutboundInvoiceDelegate(TALDETORIbanityConnector _param0, string _param1, Stream _param2, string _param3);

        /// <exclude />
        public delegate object[] CreateOutboundCreditNoteDelegate(TALDETORIbanityConnector _param0, string _param1, Stream _param2, string _param3);

        /// <exclude />
        public delegate object[] GetCreditNoteStatusDelegate(TALDETORIbanityConnector _param0, string _param1, string _param2);

        /// <exclude />
        public delegate List GetInboundDocumentsDelegate(TALDETORIbanityConnector _param0, string _param1, AxShared.utcdatetime _param2);

        /// <exclude />
        public delegate object[] GetInboundUBLDelegate(TALDETORIbanityConnector _param0, string _param1, string _param2, string _param3);

        /// <exclude />
        public delegate object[] GetInboundPDFDelegate(TALDETORIbanityConnector _param0, string _param1, string _param2, string _param3);

        /// <exclude />
        public delegate bool CreateOutboundPaymentStatusDelegate(TALDETORIbanityConnector _param0, string _param1, string _param2, decimal _param3, AxShared.Date _param4, string _param5, string _param6, string _param7);

        /// <exclude />
        public delegate object[] CreateOutboundVendInvoiceRefusalDelegate(TALDETORIbanityConnector _param0, List _param1, string _param2, string _param3);

        /// <exclude />
        public delegate object[] RefuseVendInvoiceRefusalDelegate(TALDETORIbanityConnector _param0, string _param1, List _param2, string _param3, string _param4);

        /// <exclude />
        public delegate object[] GetInvoiceStatusDelegate(TALDETORIbanityConnector _param0, string _param1, string _param2);

        /// <exclude />
        public delegate void InitServiceDelegate(TALDETORIbanityConnector _param0, TALDETORConnection _param1);

        /// <exclude />
        public class TALDETORIbanityConnectorCoCHelper
        {
            public static List<CreateOutboundInvoiceDelegate> createOutboundInvoiceList = new List<CreateOutboundInvoiceDelegate>(4);

            public static List<Type> createOutboundInvoiceTypeList = new List<Type>(4);

            public static List<CreateOutboundCreditNoteDelegate> createOutboundCreditNoteList = new List<CreateOutboundCreditNoteDelegate>(4);

            public static List<Type> createOutboundCreditNoteTypeList = new List<Type>(4);

            public static List<GetCreditNoteStatusDelegate> getCreditNoteStatusList = new List<GetCreditNoteStatusDelegate>(4);

            public static List<Type> getCreditNoteStatusTypeList = new List<Type>(4);

            public static List<GetInboundDocumentsDelegate> getInboundDocumentsList = new List<GetInboundDocumentsDelegate>(4);

            public static List<Type> getInboundDocumentsTypeList = new List<Type>(4);

            public static List<GetInboundUBLDelegate> getInboundUBLList = new List<GetInboundUBLDelegate>(4);

            public static List<Type> getInboundUBLTypeList = new List<Type>(4);

            public static List<GetInboundPDFDelegate> getInboundPDFList = new List<GetInboundPDFDelegate>(4);

            public static List<Type> getInboundPDFTypeList = new List<Type>(4);

            public static List<CreateOutboundPaymentStatusDelegate> createOutboundPaymentStatusList = new List<CreateOutboundPaymentStatusDelegate>(4);

            public static List<Type> createOutboundPaymentStatusTypeList = new List<Type>(4);

            public static List<CreateOutboundVendInvoiceRefusalDelegate> createOutboundVendInvoiceRefusalList = new List<CreateOutboundVendInvoiceRefusalDelegate>(4);

            public static List<Type> createOutboundVendInvoiceRefusalTypeList = new List<Type>(4);

            public static List<RefuseVendInvoiceRefusalDelegate> refuseVendInvoiceRefusalList = new List<RefuseVendInvoiceRefusalDelegate>(4);

            public static List<Type> refuseVendInvoiceRefusalTypeList = new List<Type>(4);

            public static List<GetInvoiceStatusDelegate> getInvoiceStatusList = new List<GetInvoiceStatusDelegate>(4);

            public static List<Type> getInvoiceStatusTypeList = new List<Type>(4);

            public static List<InitServiceDelegate> initServiceList = new List<InitServiceDelegate>(4);

            public static List<Type> initServiceTypeList = new List<Type>(4);

            private static bool matchesType(TALDETORIbanityConnector _instance, Type _type)
            {
                return _instance.GetType().Equals(_type) || _instance.GetType().IsSubclassOf(_type);
            }

            [DebuggerHiddenAttribute]
            public static object[] createOutboundInvoiceNext(TALDETORIbanityConnector _instance, string _param0, Stream _param1, string _param2)
            {
                Stack<int> stack = _instance.getCallStack("createOutboundInvoice");

                if (stack != null && createOutboundInvoiceList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < createOutboundInvoiceList.Count)
                    {
                        while (num < createOutboundInvoiceTypeList.Count && !matchesType(_instance, createOutboundInvoiceTypeList[num]))
                        {
                            num++;
                        }
                        if (num < createOutboundInvoiceList.Count)
                        {
                            CreateOutboundInvoiceDelegate next = createOutboundInvoiceList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(_instance, _param0, _param1, _param2);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                return _instance.createOutboundInvoiceCore(_param0, _param1, _param2);
            }

            [DebuggerHiddenAttribute]
            public static object[] createOutboundCreditNoteNext(TALDETORIbanityConnector _instance, string _param0, Stream _param1, string _param2)
            {
                Stack<int> stack = _instance.getCallStack("createOutboundCreditNote");

                if (stack != null && createOutboundCreditNoteList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < createOutboundCreditNoteList.Count)
                    {
                        while (num < createOutboundCreditNoteTypeList.Count && !matchesType(_instance, createOutboundCreditNoteTypeList[num]))
                        {
                            num++;
                        }
                        if (num < createOutboundCreditNoteList.Count)
                        {
                            CreateOutboundCreditNoteDelegate next = createOutboundCreditNoteList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(_instance, _param0, _param1, _param2);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                return _instance.createOutboundCreditNoteCore(_param0, _param1, _param2);
            }

            [DebuggerHiddenAttribute]
            public static object[] getCreditNoteStatusNext(TALDETORIbanityConnector _instance, string _param0, string _param1)
            {
                Stack<int> stack = _instance.getCallStack("getCreditNoteStatus");

                if (stack != null && getCreditNoteStatusList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < getCreditNoteStatusList.Count)
                    {
                        while (num < getCreditNoteStatusTypeList.Count && !matchesType(_instance, getCreditNoteStatusTypeList[num]))
                        {
                            num++;
                        }
                        if (num < getCreditNoteStatusList.Count)
                        {
                            GetCreditNoteStatusDelegate next = getCreditNoteStatusList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(_instance, _param0, _param1);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                return _instance.getCreditNoteStatusCore(_param0, _param1);
            }

            [DebuggerHiddenAttribute]
            public static List getInboundDocumentsNext(TALDETORIbanityConnector _instance, string _param0, AxShared.utcdatetime _param1)
            {
                Stack<int> stack = _instance.getCallStack("getInboundDocuments");

                if (stack != null && getInboundDocumentsList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < getInboundDocumentsList.Count)
                    {
                        while (num < getInboundDocumentsTypeList.Count && !matchesType(_instance, getInboundDocumentsTypeList[num]))
                        {
                            num++;
                        }
                        if (num < getInboundDocumentsList.Count)
                        {
                            GetInboundDocumentsDelegate next = getInboundDocumentsList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(_instance, _param0, _param1);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                return _instance.getInboundDocumentsCore(_param0, _param1);
            }

            [DebuggerHiddenAttribute]
            public static object[] getInboundUBLNext(TALDETORIbanityConnector _instance, string _param0, string _param1, string _param2)
            {
                Stack<int> stack = _instance.getCallStack("getInboundUBL");

                if (stack != null && getInboundUBLList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < getInboundUBLList.Count)
                    {
                        while (num < getInboundUBLTypeList.Count && !matchesType(_instance, getInboundUBLTypeList[num]))
                        {
                            num++;
                        }
                        if (num < getInboundUBLList.Count)
                        {
                            GetInboundUBLDelegate next = getInboundUBLList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(_instance, _param0, _param1, _param2);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                return _instance.getInboundUBLCore(_param0, _param1, _param2);
            }

            [DebuggerHiddenAttribute]
            public static object[] getInboundPDFNext(TALDETORIbanityConnector _instance, string _param0, string _param1, string _param2)
            {
                Stack<int> stack = _instance.getCallStack("getInboundPDF");

                if (stack != null && getInboundPDFList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < getInboundPDFList.Count)
                    {
                        while (num < getInboundPDFTypeList.Count && !matchesType(_instance, getInboundPDFTypeList[num]))
                        {
                            num++;
                        }
                        if (num < getInboundPDFList.Count)
                        {
                            GetInboundPDFDelegate next = getInboundPDFList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(_instance, _param0, _param1, _param2);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                return _instance.getInboundPDFCore(_param0, _param1, _param2);
            }

            [DebuggerHiddenAttribute]
            public static bool createOutboundPaymentStatusNext(TALDETORIbanityConnector _instance, string _param0, string _param1, decimal _param2, AxShared.Date _param3, string _param4, string _param5, string _param6, bool _param7, bool _param8)
            {
                Stack<int> stack = _instance.getCallStack("createOutboundPaymentStatus");

                if (stack != null && createOutboundPaymentStatusList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < createOutboundPaymentStatusList.Count)
                    {
                        while (num < createOutboundPaymentStatusTypeList.Count && !matchesType(_instance, createOutboundPaymentStatusTypeList[num]))
                        {
                            num++;
                        }
                        if (num < createOutboundPaymentStatusList.Count)
                        {
                            CreateOutboundPaymentStatusDelegate next = createOutboundPaymentStatusList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(_instance, _param0, _param1, _param2, _param3, _param4, _param5, _param6);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                return _instance.createOutboundPaymentStatusCore(_param0, _param1, _param2, _param3, _param4, _param5, _param6, _param7, _param8);
            }

            [DebuggerHiddenAttribute]
            public static object[] createOutboundVendInvoiceRefusalNext(TALDETORIbanityConnector _instance, List _param0, string _param1, string _param2)
            {
                Stack<int> stack = _instance.getCallStack("createOutboundVendInvoiceRefusal");

                if (stack != null && createOutboundVendInvoiceRefusalList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < createOutboundVendInvoiceRefusalList.Count)
                    {
                        while (num < createOutboundVendInvoiceRefusalTypeList.Count && !matchesType(_instance, createOutboundVendInvoiceRefusalTypeList[num]))
                        {
                            num++;
                        }
                        if (num < createOutboundVendInvoiceRefusalList.Count)
                        {
                            CreateOutboundVendInvoiceRefusalDelegate next = createOutboundVendInvoiceRefusalList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(_instance, _param0, _param1, _param2);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                return _instance.createOutboundVendInvoiceRefusalCore(_param0, _param1, _param2);
            }

            [DebuggerHiddenAttribute]
            public static object[] refuseVendInvoiceRefusalNext(TALDETORIbanityConnector _instance, string _param0, List _param1, string _param2, string _param3)
            {
                Stack<int> stack = _instance.getCallStack("refuseVendInvoiceRefusal");

                if (stack != null && refuseVendInvoiceRefusalList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < refuseVendInvoiceRefusalList.Count)
                    {
                        while (num < refuseVendInvoiceRefusalTypeList.Count && !matchesType(_instance, refuseVendInvoiceRefusalTypeList[num]))
                        {
                            num++;
                        }
                        if (num < refuseVendInvoiceRefusalList.Count)
                        {
                            RefuseVendInvoiceRefusalDelegate next = refuseVendInvoiceRefusalList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(_instance, _param0, _param1, _param2, _param3);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                return _instance.refuseVendInvoiceRefusalCore(_param0, _param1, _param2, _param3);
            }

            [DebuggerHiddenAttribute]
            public static object[] getInvoiceStatusNext(TALDETORIbanityConnector _instance, string _param0, string _param1)
            {
                Stack<int> stack = _instance.getCallStack("getInvoiceStatus");

                if (stack != null && getInvoiceStatusList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < getInvoiceStatusList.Count)
                    {
                        while (num < getInvoiceStatusTypeList.Count && !matchesType(_instance, getInvoiceStatusTypeList[num]))
                        {
                            num++;
                        }
                        if (num < getInvoiceStatusList.Count)
                        {
                            GetInvoiceStatusDelegate next = getInvoiceStatusList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return next.Invoke(_instance, _param0, _param1);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                return _instance.getInvoiceStatusCore(_param0, _param1);
            }

            [DebuggerHiddenAttribute]
            public static void initServiceNext(TALDETORIbanityConnector _instance, TALDETORConnection _param0)
            {
                Stack<int> stack = _instance.getCallStack("initService");

                if (stack != null && initServiceList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < initServiceList.Count)
                    {
                        while (num < initServiceTypeList.Count && !matchesType(_instance, initServiceTypeList[num]))
                        {
                            num++;
                        }
                        if (num < initServiceList.Count)
                        {
                            InitServiceDelegate next = initServiceList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            next.Invoke(_instance, _param0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }

                _instance.initServiceCore(_param0);
            }
        }
    }
}
