/*
 * Reads one starting moment and the UBL document type, then walks every supplier and connection
 * pair of the company, asking a connector built for that pair for its documents. Each document's
 * values are copied into instance fields, not passed as arguments, and createInboundDocument and
 * addUBLDocuRef are called only after all six are set. Each new document is stored in its own
 * transaction. A failure aborts that transaction and rethrows out of both loops.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public partial class TALDETORGetInboundDocumentsService
    {
        /// <summary>
        /// Fetches, for each supplier id and connection of the company, the inbound documents created
        /// since the latest one held, and stores each one not held yet with its UBL attached.
        /// </summary>
        protected void process_Original()
        {
            // Records whether the publisher scope was entered, so the finally block leaves it only
            // in that case.
            bool process_OriginalPublisherScope = false;
            try
            {
                // The enter trace is paired with the exit trace in the finally block, so an exit
                // is written even when a document fails.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::process", 46);
                process_OriginalPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:TALDETORGetInboundDocumentsService.process", 1, @"ixsalio");
                // Read once, before any document is stored, so every connection is asked from the
                // same moment on.
                utcdatetime fromDateTime = this.getLastePeppolCreatedDateTime();
                // Set once before the loops and truncated to the DocuTypeId length, so the same
                // type applies to every document of the run.
                ublDocumentTypeId = EdtHelper.GetEdtStringTruncated((string)PurchParameters.find().getFieldValue("DLWPCUBLDocumentTypeId"), "DocuTypeId");
                ListEnumerator supplierEnumerator = TALDETORCompanyInfoTable_Extension.TALDETORGetSupplierAndConnectionIds(CompanyInfo.find()).getEnumerator();
                while (supplierEnumerator.Movenext())
                {
                    // Each entry is a container read with 1-based positions: 1 is the supplier id
                    // and 2 is the connection id.
                    object[] supplierAndConnectionId = (object[])supplierEnumerator.Current();
                    supplierId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(supplierAndConnectionId, 1)), "TALDETORSupplierId");
                    connectionId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(supplierAndConnectionId, 2)), "TALDETORConnectionId");
                    // A fresh connector is built for each pair from its connection id, so pairs of
                    // one company may reach different providers.
                    connector = TALDETORAbstractConnector.construct(connectionId);
                    ListEnumerator documentEnumerator = connector.getInboundDocuments(supplierId, fromDateTime).getEnumerator();
                    while (documentEnumerator.Movenext())
                    {
                        object[] document = (object[])documentEnumerator.Current();
                        // Positions 1 to 3 hold the document id, the transmission id and the
                        // creation moment.
                        documentId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(document, 1)), "TALDETORDocumentID");
                        transmissionId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(document, 2)), "TALDETORDocumentTransmissionID");
                        peppolCreatedDateTime = CastHelper.ObjectToDateTime(PredefinedFunctions.qpeek(document, 3));
                        // Banqup and Smartlink give six values, Ibanity only the first three: conPeek
                        // past the end reads empty.
                        documentReference = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(document, 4)), "TALDETORDocumentReference");
                        supplierIdentification = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(document, 5)), "TALDETORSupplierIdentification");
                        supplierName = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(document, 6)), "TALDETORSupplierName");
                        // The list starts at the latest document held, which is listed again.
                        if (!TALDETORInboundDocument.exist(documentId))
                        {
                            try
                            {
                                // The record and its attachment share one transaction, which is
                                // committed only after the attachment is added.
                                PredefinedFunctions.ttsbegin();
                                this.createInboundDocument();
                                this.addUBLDocuRef();
                                PredefinedFunctions.ttscommit();
                            }
                            catch (Exception)
                            {
                                // A document whose UBL cannot be had is not kept without it.
                                PredefinedFunctions.ttsabort();
                                // The rethrow ends the run, so no later document or pair is
                                // fetched. The next run starts again from the latest document
                                // held.
                                throw;
                            }
                        }
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORGetInboundDocumentsService.xpp", @"Dynamics.AX.Application.TALDETORGetInboundDocumentsService::process", 46);
                // This is false when entering the scope failed or was never reached, and then
                // nothing is left.
                if (process_OriginalPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TALDETORGetInboundDocumentsService.process", 1, @"ixsalio");
                }
            }
        }
    }
}
