/*
 * Holds the Smartlink connector's payment status, invoice refusal and inbound PDF methods. Each
 * Core method uses the same scaffolding: an execution trace on entry and exit, an event publisher
 * scope, and optional static pre and post handlers that receive the arguments in an XppPrePostArgs
 * and may change them. The public createOutboundPaymentStatus overrides forward to a nine-argument
 * form and fill the trailing parameters that were left out with empty strings and default flags.
 * getInboundPDFCore is the only method here that returns a result. It calls getBearToken, builds
 * query string parameters, sends the GetInboundPDF request and turns the Base64 reply into a
 * stream.
 */
#pragma warning disable 1591, 0169

namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application;
    
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.InteropServices;
    
    using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;
    using BPAttributes = Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp.Kernel;
    
    public partial class TALDETORSmartlinkConnector
    {
        // The forms of createOutboundPaymentStatus that the abstract class declares; each reaches the method
        // with the optional payment reference and comment flags.
        [DebuggerHidden()]
        [BPAttributes.SuppressBPWarningAttribute("SMRMethodParameters", "needed for api call")]
        public override bool createOutboundPaymentStatus([In()] string _supplierId, [In()] string _documentId, [In()] decimal _paymentAmount, [In()] AxShared.Date _closedDate, [In()] string _eInvoicePaymentMethodType, [In()] string _paymentReference, [In()] string _comment)
        {
            // The caller supplied every optional part, so both is-default flags are false.
            return this.createOutboundPaymentStatus(_supplierId, _documentId, _paymentAmount, _closedDate, _eInvoicePaymentMethodType, _paymentReference, _comment, false, false);
        }
        
        [DebuggerHidden()]
        public override bool createOutboundPaymentStatus(string p0, string p1, decimal p2, AxShared.Date p3, string p4, string p5)
        {
            // The comment is left out. It becomes an empty string and only its flag is true: a
            // six-value call passes p5 as the payment reference, with flags false and true.
            return this.createOutboundPaymentStatus(p0, p1, p2, p3, p4, p5, "", false, true);
        }
        
        [DebuggerHidden()]
        public override bool createOutboundPaymentStatus(string p0, string p1, decimal p2, AxShared.Date p3, string p4)
        {
            // With five values, both the reference and the comment become empty strings and both
            // flags are true.
            return this.createOutboundPaymentStatus(p0, p1, p2, p3, p4, "", "", true, true);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        public bool createOutboundPaymentStatusCore([In()] string _supplierId, [In()] string _documentId, [In()] decimal _paymentAmount, [In()] AxShared.Date _closedDate, [In()] string _eInvoicePaymentMethodType, [In()] string _paymentReference, [In()] string _comment, [In(), DefaultParameterValueAttribute(true)] bool _paymentReferenceIsDefault, [In(), DefaultParameterValueAttribute(true)] bool _commentIsDefault)
        {
            // xppPrePostArgs stays at its default unless a handler is registered, so it is used
            // only inside the handler checks.
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::createOutboundPaymentStatus", 61U);
                
                // EnterPublisherScope reports whether this call opened the scope. The flag lets
                // the finally block leave the scope only in that case, which keeps enter and leave
                // paired even when an exception escapes.
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.createOutboundPaymentStatus", 1, "ixsalio");
                // The args object is built when either handler exists, because a post handler
                // needs it even when there is no pre handler.
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundPaymentStatusPreHandler != null || global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundPaymentStatusPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundPaymentStatusPreHandler != null)
                    {
                        // The three strings are handed to the pre handler already cut to the
                        // lengths of their extended data types, the form the body itself uses.
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        xppPrePostArgs.addArg("_paymentAmount", _paymentAmount);
                        xppPrePostArgs.addArg("_closedDate", _closedDate);
                        xppPrePostArgs.addArg("_eInvoicePaymentMethodType", EdtHelper.GetEdtStringTruncated(_eInvoicePaymentMethodType, "DLWPCEInvoicePaymentMethodType"));
                        xppPrePostArgs.addArg("_paymentReference", EdtHelper.GetEdtStringTruncated(_paymentReference, "TALDETORPaymentReference"));
                        xppPrePostArgs.addArg("_comment", EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment"));
                        global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundPaymentStatusPreHandler(xppPrePostArgs);
                        // Every argument is read back, so the pre handler can replace any of them
                        // before the body runs.
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _documentId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                        _paymentAmount = CastHelper.ObjectToReal(xppPrePostArgs.getArg("_paymentAmount"));
                        _closedDate = CastHelper.ObjectToDate(xppPrePostArgs.getArg("_closedDate"));
                        _eInvoicePaymentMethodType = CastHelper.ObjectToString(xppPrePostArgs.getArg("_eInvoicePaymentMethodType"));
                        _paymentReference = CastHelper.ObjectToString(xppPrePostArgs.getArg("_paymentReference"));
                        _comment = CastHelper.ObjectToString(xppPrePostArgs.getArg("_comment"));
                    }
                }

                // The strings are truncated again for two reasons: the pre handler may have put
                // back longer strings, and when no handler is registered the values were never
                // truncated. A reference longer than the TALDETORPaymentReference type is cut to
                // that type's length.
                _eInvoicePaymentMethodType = EdtHelper.GetEdtStringTruncated(_eInvoicePaymentMethodType, "DLWPCEInvoicePaymentMethodType");
                _paymentReference = EdtHelper.GetEdtStringTruncated(_paymentReference, "TALDETORPaymentReference");
                _comment = EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment");
                throw new NotSupportedException();
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::createOutboundPaymentStatus", 61U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.createOutboundPaymentStatus", 1, "ixsalio");
            }
        }
        
        /// <summary>
        /// Uses the same handler scaffolding for a list of pending invoice records, a refusal
        /// reason and a comment. The reason is cut to the DLWPCEInvoiceRefusalReasonCodeId length
        /// both before and after the pre handler.
        /// </summary>
        public object[] createOutboundVendInvoiceRefusalCore([In()] List _vendInvoiceInfoTableRecords, [In()] string _refusalReason, [In()] string _comment)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::createOutboundVendInvoiceRefusal", 68U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.createOutboundVendInvoiceRefusal", 1, "ixsalio");
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundVendInvoiceRefusalPreHandler != null || global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundVendInvoiceRefusalPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundVendInvoiceRefusalPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_vendInvoiceInfoTableRecords", _vendInvoiceInfoTableRecords);
                        xppPrePostArgs.addArg("_refusalReason", EdtHelper.GetEdtStringTruncated(_refusalReason, "DLWPCEInvoiceRefusalReasonCodeId"));
                        xppPrePostArgs.addArg("_comment", _comment);
                        global::Dynamics.AX.Application.TALDETORSmartlinkConnector.createOutboundVendInvoiceRefusalPreHandler(xppPrePostArgs);
                        // The handler's value is cast back to List, so a handler that stores
                        // anything other than a List makes this cast throw.
                        _vendInvoiceInfoTableRecords = (List)xppPrePostArgs.getArg("_vendInvoiceInfoTableRecords");
                        _refusalReason = CastHelper.ObjectToString(xppPrePostArgs.getArg("_refusalReason"));
                        _comment = CastHelper.ObjectToString(xppPrePostArgs.getArg("_comment"));
                    }
                }

                _refusalReason = EdtHelper.GetEdtStringTruncated(_refusalReason, "DLWPCEInvoiceRefusalReasonCodeId");
                throw new NotSupportedException();
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::createOutboundVendInvoiceRefusal", 68U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.createOutboundVendInvoiceRefusal", 1, "ixsalio");
            }
        }
        
        /// <summary>
        /// Follows the refusal pattern above with the supplier id as the first argument. Here the
        /// comment is also cut to the TALDETORPaymentComment length, both on the way to the pre
        /// handler and again after it.
        /// </summary>
        public object[] refuseVendInvoiceRefusalCore([In()] string _supplierId, [In()] List _vendInvoiceInfoTableRecords, [In()] string _refusalReason, [In()] string _comment)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::refuseVendInvoiceRefusal", 73U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.refuseVendInvoiceRefusal", 1, "ixsalio");
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.refuseVendInvoiceRefusalPreHandler != null || global::Dynamics.AX.Application.TALDETORSmartlinkConnector.refuseVendInvoiceRefusalPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.refuseVendInvoiceRefusalPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_vendInvoiceInfoTableRecords", _vendInvoiceInfoTableRecords);
                        xppPrePostArgs.addArg("_refusalReason", EdtHelper.GetEdtStringTruncated(_refusalReason, "DLWPCEInvoiceRefusalReasonCodeId"));
                        xppPrePostArgs.addArg("_comment", EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment"));
                        global::Dynamics.AX.Application.TALDETORSmartlinkConnector.refuseVendInvoiceRefusalPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _vendInvoiceInfoTableRecords = (List)xppPrePostArgs.getArg("_vendInvoiceInfoTableRecords");
                        _refusalReason = CastHelper.ObjectToString(xppPrePostArgs.getArg("_refusalReason"));
                        _comment = CastHelper.ObjectToString(xppPrePostArgs.getArg("_comment"));
                    }
                }

                _refusalReason = EdtHelper.GetEdtStringTruncated(_refusalReason, "DLWPCEInvoiceRefusalReasonCodeId");
                _comment = EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment");
                throw new NotSupportedException();
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::refuseVendInvoiceRefusal", 73U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.refuseVendInvoiceRefusal", 1, "ixsalio");
            }
        }
        
        /// <summary>
        /// Fetches an inbound document's PDF by document id and supplier id and returns a container
        /// holding the file name and a stream over the decoded bytes.
        /// </summary>
        public object[] getInboundPDFCore([In()] string _supplierId, [In()] string _documentId, [In()] string _documentTypeId)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool ___EventPublisherScopeStarted = false;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getInboundPDF", 174U);
                
                ___EventPublisherScopeStarted = ManagedSessionState.EnterPublisherScope("class:TALDETORSmartlinkConnector.getInboundPDF", 1, "ixsalio");
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundPDFPreHandler != null || global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundPDFPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundPDFPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_supplierId", _supplierId);
                        xppPrePostArgs.addArg("_documentId", _documentId);
                        xppPrePostArgs.addArg("_documentTypeId", _documentTypeId);
                        global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundPDFPreHandler(xppPrePostArgs);
                        _supplierId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_supplierId"));
                        _documentId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentId"));
                        _documentTypeId = CastHelper.ObjectToString(xppPrePostArgs.getArg("_documentTypeId"));
                    }
                }

                Stream pdfStream = null;
                string pdfString = PredefinedFunctions.GetNullString();
                // The calls run in this order: getBearToken, initQueryStringParameters, then the
                // two id parameters, then the GetInboundPDF request type, and last doRequest,
                // whose reply string is the PDF content.
                this.getBearToken();
                this.initQueryStringParameters();
                queryStringParameters.add(documentIdParameter, id2str(_documentId));
                queryStringParameters.add(supplierIdParameter, id2str(_supplierId));
                this.setRequestParameters(ExtensibleEnumValues.TALDETORSmartLinkRequestTypes_Values.GetInboundPDF);
                pdfString = this.doRequest("");

                // The reply is decoded as Base64. If the reply is not valid Base64,
                // Convert.FromBase64String throws FormatException; if it is null, it throws
                // ArgumentNullException. Neither exception is caught here.
                byte[] bytes = Convert.FromBase64String(pdfString);
                // The MemoryStream wraps the decoded bytes and starts at position zero, ready for
                // the caller to read.
                pdfStream = new System.IO.MemoryStream(bytes);

                // The result is a two-slot container that holds the fixed name invoice.pdf and the
                // stream, each packed with ContainerPack.
                object[] xppRetVal = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("invoice.pdf"), 1, xppRetVal);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(pdfStream), 0, xppRetVal);
                // xppPrePostArgs exists here, because it was built when either handler was
                // present. The arguments are set again so the post handler sees the values as any
                // pre handler left them.
                if (global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundPDFPostHandler != null)
                {
                    xppPrePostArgs.setArg("_supplierId", _supplierId);
                    xppPrePostArgs.setArg("_documentId", _documentId);
                    xppPrePostArgs.setArg("_documentTypeId", _documentTypeId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(xppRetVal);
                    global::Dynamics.AX.Application.TALDETORSmartlinkConnector.getInboundPDFPostHandler(xppPrePostArgs);
                    // The post handler may replace the returned container, and that replacement is
                    // what the caller receives.
                    xppRetVal = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
                
                return xppRetVal;
            }
            finally
            {
                // The exit trace and the scope leave run whether the request succeeds or throws.
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORSmartlinkConnector.xpp", @"Dynamics.AX.Application.TALDETORSmartlinkConnector::getInboundPDF", 174U);
                if (___EventPublisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope("class:TALDETORSmartlinkConnector.getInboundPDF", 1, "ixsalio");
            }
        }
    }
}
#pragma warning restore 1591
