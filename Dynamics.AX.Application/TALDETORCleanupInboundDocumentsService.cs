/*
 * Deletes aged PEPPOL inbound documents, or only their attached document references, according to
 * a contract's options. process reads the attachment type from purchase parameters into
 * docuTypeId, builds a query from the contract's date and status options, then walks the matching
 * inbound documents. Depending on the contract, each one is either deleted outright or passed to
 * deleteUBLDocuRef. deleteUBLDocuRef relies on docuTypeId, so it only works after process has set
 * that field.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Service class to delete PEPPOL inbound documents
    /// </summary>
    
    public class TALDETORCleanupInboundDocumentsService
    {
        // Field id of the RecId field, used for the expression range
        private const int RecIdFieldId = 65534;
        // Operator codes of the query expression nodes
        private const int EqualOperator = 18;
        private const int AndOperator = 13;

        /// <summary>
        /// Set by process before any deleteUBLDocuRef call and used as that method's TypeId filter.
        /// </summary>
        public string docuTypeId;

        /// <summary>
        /// Deletes inbound documents
        /// </summary>
        /// <param name = "_contract">
        /// Service contract instance
        /// </param>
        public virtual void process(TALDETORCleanupInboundDocumentsDataContract _contract)
        {
            TALDETORInboundDocument inboundDocument = new TALDETORInboundDocument();
            PurchParameters purchParameters;
            Query query;
            QueryBuildDataSource queryBuildDataSource;
            QueryBuildRange queryBuildRange = null;
            QueryRun queryRun = null;
            int i = 0;
            
            purchParameters = PurchParameters.find();
            // The parameter value is cut to the length of its extended data type.
            docuTypeId = EdtHelper.GetEdtStringTruncated((string)purchParameters.getFieldValue("DLWPCUBLDocumentTypeId"), "DLWPCUBLDocumentTypeId");
            
            query = new Query();
            queryBuildDataSource = query.addDataSource(TALDETORInboundDocument.__k_TALDETORInboundDocumentId);

            // Without processed-date mode, a record must have a non-empty ProcessedDateTime and be
            // created before today minus the history limit. For example, a limit of 30 keeps only
            // documents created more than 30 days ago.
            if (!_contract.parmDeleteByProcessedDateTime())
            {
                // create range for processed status
                queryBuildRange = queryBuildDataSource.addRange(TALDETORInboundDocument.__k_ProcessedDateTime_ID);
                queryBuildRange.value(SysQuery.valueNotEmptyString());

                // create range for created date
                queryBuildRange = queryBuildDataSource.addRange(TALDETORInboundDocument.__k_PeppolCreatedDateTime_ID);
                queryBuildRange.value(SysQueryRangeUtil.lessThanDate(-(_contract.parmHistoryLimit())));
            }
            else
            {
                // create range for processed date
                queryBuildRange = queryBuildDataSource.addRange(TALDETORInboundDocument.__k_ProcessedDateTime_ID);
                // In processed-date mode, age is measured from ProcessedDateTime instead of the
                // creation date.
                queryBuildRange.value(SysQueryRangeUtil.lessThanDate(-(_contract.parmHistoryLimit())));
            }

            // create range for deletion options
            if (_contract.parmDeleteError() != NoYes.No && _contract.parmDeleteProcessed() != NoYes.No)
            {
                queryBuildRange = queryBuildDataSource.addRange(RecIdFieldId);
                // Both options are Yes here, so %2 is Yes's integer value, and the expression
                // selects documents that are processed or in error. It is an OR that separate
                // field ranges could not express.
                queryBuildRange.value(PredefinedFunctions.strfmt("((%1 = %2) || (%3 = %2))", new object[] { "Processed", SysQueryRangeUtil.value(Global.enum2int(_contract.parmDeleteProcessed())), "Error" }));
            }
            else
            {
                if (_contract.parmDeleteError() != NoYes.No)
                {
                    queryBuildRange = queryBuildDataSource.addRange(TALDETORInboundDocument.__k_Error_ID);
                    queryBuildRange.value(SysQueryRangeUtil.value(_contract.parmDeleteError()));
                }

                if (_contract.parmDeleteProcessed() != NoYes.No)
                {
                    queryBuildRange = queryBuildDataSource.addRange(TALDETORInboundDocument.__k_Processed_ID);
                    queryBuildRange.value(SysQueryRangeUtil.value(_contract.parmDeleteProcessed()));
                }
            }

            queryRun = new QueryRun(query);
            // The counter i counts visited documents, not deleted attachments, so in attachment
            // mode it includes documents with no matching DocuRef.
            while (queryRun.next())
            {
                inboundDocument = (TALDETORInboundDocument)queryRun.get(TALDETORInboundDocument.__k_TALDETORInboundDocumentId).GetMapTable();

                if (_contract.parmDeleteRecord())
                {
                    // Marking the buffer for update is required before delete, and each document
                    // is deleted and committed in its own transaction.
                    inboundDocument.selectForUpdate(true);
                    PredefinedFunctions.ttsbegin();
                    inboundDocument.delete();
                    PredefinedFunctions.ttscommit();
                }
                else
                {
                    this.deleteUBLDocuRef(inboundDocument);
                }
                i++;
            }

            // The message label depends on the mode, with the count supplied as %1.
            if (_contract.parmDeleteRecord())
            {
                Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0186"), new object[] { i }));
            }
            else
            {
                Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0185"), new object[] { i }));
            }
        }

        /// <summary>
        /// Deletes at most one DocuRef, the first one belonging to this document in its company
        /// with the configured type, inside one transaction.
        /// </summary>
        private void deleteUBLDocuRef(TALDETORInboundDocument _inboundDocument)
        {
            DocuRef docuRef = new DocuRef();

            PredefinedFunctions.ttsbegin();
            docuRef.Find(docuRef.__tablehandle());
            docuRef.FirstOnly();
            docuRef.ForUpdate();

            // Builds the where clause one condition at a time, joining company, table id, record
            // id and document type with AND.
            binNode whereClause = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(_inboundDocument.dataAreaId), EqualOperator);
            whereClause = PredefinedFunctions.newBinNode(whereClause, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(TALDETORInboundDocument.__k_TALDETORInboundDocumentId), EqualOperator), AndOperator);
            whereClause = PredefinedFunctions.newBinNode(whereClause, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(_inboundDocument.RecId), EqualOperator), AndOperator);
            whereClause = PredefinedFunctions.newBinNode(whereClause, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_TypeId_ID), new valueNode(this.docuTypeId), EqualOperator), AndOperator);

            PredefinedFunctions.Where(whereClause, docuRef);
            docuRef.EndFind();

            // A zero RecId means no attachment matched, so nothing is deleted and the transaction
            // commits empty.
            if (docuRef.RecId != 0)
            {
                docuRef.delete();
            }
            PredefinedFunctions.ttscommit();
        }
    }
}
