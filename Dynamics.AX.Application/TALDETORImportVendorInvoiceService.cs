namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;

    /// <summary>
    /// Service class to import PEPPOL inbound documents as pending vendor invoices
    /// </summary>
    public class TALDETORImportVendorInvoiceService : SysOperationServiceBase
    {
        // Operator codes of the query expression nodes
        private const int EqualOperator = 18;
        private const int AndOperator = 13;

        private long modelMappingId;
        private string docuTypeId;

        /// <summary>
        /// Imports the UBL attachment of each inbound document that is not processed
        /// </summary>
        public virtual void process()
        {
            PurchParameters purchParameters = PurchParameters.find();
            Query query;
            QueryRun queryRun;
            TALDETORInboundDocument inboundDocument;

            // The ER model mapping imports into VendorInvoiceHeaderEntity (the lookup of the vendor
            // parameters offers no other); the UBL is the attachment of the type the fetch gave it.
            modelMappingId = CastHelper.ObjectToInt64(purchParameters.getFieldValue("TALDETORVendInvoiceERModelMappingId"));
            docuTypeId = EdtHelper.GetEdtStringTruncated((string)purchParameters.getFieldValue("DLWPCUBLDocumentTypeId"), "DocuTypeId");

            query = new Query(nameof(Queries.TALDETORImportInboundDocumentQuery));
            // Documents in error are not processed, so they are tried again.
            query.dataSourceTable(TALDETORInboundDocument.__k_TALDETORInboundDocumentId).addRange(TALDETORInboundDocument.__k_Processed_ID).value(SysQuery.value(NoYes.No));

            queryRun = new QueryRun(query);
            while (queryRun.next())
            {
                inboundDocument = (TALDETORInboundDocument)queryRun.get(TALDETORInboundDocument.__k_TALDETORInboundDocumentId).GetMapTable();
                this.importInboundDocument(inboundDocument);
            }
        }

        /// <summary>
        /// Imports one document into a pending vendor invoice and marks it processed; when the import
        /// fails, nothing of it is kept and the document is marked in error with the messages.
        /// </summary>
        private void importInboundDocument(TALDETORInboundDocument _inboundDocument)
        {
            int infologLine = Global.infologLine();
            DocuRef docuRef = this.findUBLDocuRef(_inboundDocument);
            VendInvoiceInfoTable vendInvoiceInfoTable;
            TALDETORInboundDocument inboundDocument;

            try
            {
                PredefinedFunctions.ttsbegin();
                vendInvoiceInfoTable = (VendInvoiceInfoTable)ERModelMappingDestinationRun.construct(modelMappingId).withFileStream(DocumentManagement.getAttachmentStream(docuRef)).run();

                // The pending invoice carries the document's reference, by which the provider's PDF
                // is found for it, and the ids the refusal sends. A connector that gives no
                // reference (Ibanity) leaves the invoice number as the document's reference.
                vendInvoiceInfoTable.selectForUpdate(true);
                if (!string.IsNullOrEmpty(_inboundDocument.DocumentReference))
                {
                    vendInvoiceInfoTable.Num = _inboundDocument.DocumentReference;
                }
                vendInvoiceInfoTable.setFieldValue("TALDETORDocumentID", _inboundDocument.DocumentID);
                vendInvoiceInfoTable.setFieldValue("TALDETORSupplierId", _inboundDocument.SupplierId);
                vendInvoiceInfoTable.update();

                inboundDocument = TALDETORInboundDocument.findRecId(_inboundDocument.RecId, true);
                if (string.IsNullOrEmpty(inboundDocument.DocumentReference))
                {
                    inboundDocument.DocumentReference = EdtHelper.GetEdtStringTruncated(vendInvoiceInfoTable.Num, "TALDETORDocumentReference");
                }
                inboundDocument.Processed = NoYes.Yes;
                inboundDocument.ProcessedDateTime = DateTimeUtil.utcNow();
                inboundDocument.Error = NoYes.No;
                inboundDocument.InfoLog = ContainerHelper.connull;
                inboundDocument.update();
                PredefinedFunctions.ttscommit();
            }
            catch (Exception exception)
            {
                PredefinedFunctions.ttsabort();
                // An error has its message in the infolog already; another exception adds its own.
                if (!(exception is XppException))
                {
                    Global.error(exception.Message);
                }
                PredefinedFunctions.ttsbegin();
                inboundDocument = TALDETORInboundDocument.findRecId(_inboundDocument.RecId, true);
                inboundDocument.Error = NoYes.Yes;
                inboundDocument.InfoLog = Global.infolog().copy(infologLine + 1, Global.infologLine());
                inboundDocument.update();
                PredefinedFunctions.ttscommit();
            }
        }

        /// <summary>
        /// The UBL attached to the document by the fetch
        /// </summary>
        private DocuRef findUBLDocuRef(TALDETORInboundDocument _inboundDocument)
        {
            DocuRef docuRef = new DocuRef();

            docuRef.Find(docuRef.__tablehandle());
            docuRef.FirstOnly();

            binNode whereClause = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(_inboundDocument.dataAreaId), EqualOperator);
            whereClause = PredefinedFunctions.newBinNode(whereClause, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(TALDETORInboundDocument.__k_TALDETORInboundDocumentId), EqualOperator), AndOperator);
            whereClause = PredefinedFunctions.newBinNode(whereClause, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(_inboundDocument.RecId), EqualOperator), AndOperator);
            whereClause = PredefinedFunctions.newBinNode(whereClause, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_TypeId_ID), new valueNode(this.docuTypeId), EqualOperator), AndOperator);

            PredefinedFunctions.Where(whereClause, docuRef);
            docuRef.EndFind();

            return docuRef;
        }
    }
}
