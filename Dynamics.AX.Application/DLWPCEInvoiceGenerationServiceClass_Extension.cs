/*
 * Before an e-invoice is generated, clears the electronic-sending markers on the customer or
 * project invoice journal record that the contract names, then runs the base generation. A record
 * is changed only if it is marked as sent and has a document ID. Each text field is reset to an
 * empty string truncated to its extended data type, inside a transaction around that one record.
 * Any other table ID skips the reset.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Chain-of-command extension, so generateEInvoice wraps the base method of the same name.
    /// </summary>
    [ExtensionOf(nameof(EInvoiceGenerationService))]
    public sealed class DLWPCEInvoiceGenerationServiceClass_Extension
    {
        public static void generateEInvoice(EInvoiceGenerationService _this, EInvoiceGenerationDataContract _contract)
        {
            long invoiceRecId            = _contract.parmInvoiceRecId();
            int  invoiceTableId          = _contract.parmInvoiceTableId();

            if (invoiceTableId == CustInvoiceJour.__k_CustInvoiceJourId)
            {
                PredefinedFunctions.ttsbegin();
                // The true argument selects the record for update, which the update call below
                // needs.
                CustInvoiceJour custInvoiceJour = CustInvoiceJour.findRecId(invoiceRecId, true);
                // Both conditions must hold, so a record that is marked as sent but has an empty
                // document ID is left unchanged.
                if (custInvoiceJour.SentElectronically != NoYes.No && ! string.IsNullOrEmpty((string)custInvoiceJour.getFieldValue("TALDETORDocumentID")))
                {
                    custInvoiceJour.SentElectronically = NoYes.No;
                    custInvoiceJour.setFieldValue("TALDETORDocumentID",                   EdtHelper.GetEdtStringTruncated("", "TALDETORDocumentID"));
                    custInvoiceJour.setFieldValue("TALDETORDocumentTransmissionID",       EdtHelper.GetEdtStringTruncated("", "TALDETORDocumentTransmissionID"));
                    // The status field is cleared using the TALDETORDocumentStatusCode type, not a
                    // type named after the field.
                    custInvoiceJour.setFieldValue("TALDETORDocumentStatus",               EdtHelper.GetEdtStringTruncated("", "TALDETORDocumentStatusCode"));
                    custInvoiceJour.update();
                }
                PredefinedFunctions.ttscommit();
            }
            else if (invoiceTableId == ProjInvoiceJour.__k_ProjInvoiceJourId)
            {
                PredefinedFunctions.ttsbegin();
                ProjInvoiceJour projInvoiceJour = ProjInvoiceJour.findRecId(invoiceRecId, true);
                // Same reset as the customer branch, applied to project invoice journals.
                if (projInvoiceJour.SentElectronically != NoYes.No && ! string.IsNullOrEmpty((string)projInvoiceJour.getFieldValue("TALDETORDocumentID")))
                {
                    projInvoiceJour.SentElectronically = NoYes.No;
                    projInvoiceJour.setFieldValue("TALDETORDocumentID",                   EdtHelper.GetEdtStringTruncated("", "TALDETORDocumentID"));
                    projInvoiceJour.setFieldValue("TALDETORDocumentTransmissionID",       EdtHelper.GetEdtStringTruncated("", "TALDETORDocumentTransmissionID"));
                    projInvoiceJour.setFieldValue("TALDETORDocumentStatus",               EdtHelper.GetEdtStringTruncated("", "TALDETORDocumentStatusCode"));
                    projInvoiceJour.update();
                }
                PredefinedFunctions.ttscommit();
            }
            // The base generation runs last, for every table ID, after any reset has been
            // committed.
            EInvoiceGenerationService.EInvoiceGenerationServiceCoCHelper.__nfb5a458bfa0964810601cbaa(_this, _contract);
        }
    }
}
