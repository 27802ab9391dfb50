/*
 * Extends the e-invoice generation batch link table so that, after the link record is obtained,
 * the matching customer or project invoice journal is stamped with the link's run job id. The
 * extra work happens inside one transaction per journal, after the link has been resolved.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;

    [ExtensionOf("EInvoiceGenerationBatchLink_W")]
    public sealed class DLWPCEInvoiceGenerationBatchLink_WTable_Extension : XppObjectBase
    {
        /// <summary>
        /// Only customer and project invoice journals are stamped; any other table id returns the
        /// link without touching other records.
        /// </summary>
        public static EInvoiceGenerationBatchLink_W findOrCreate(long _runJobId, int _tableId, long _recId, string _dataAreaId)
        {
            EInvoiceGenerationBatchLink_W ret;
            CustInvoiceJour custInvoiceJour;
            ProjInvoiceJour projInvoiceJour;

            // The link is resolved first, so its RunJobId is the value written to the journal.
            ret = EInvoiceGenerationBatchLink_W.EInvoiceGenerationBatchLink_WCoCHelper.__n52553131be5588f455920d2b(null, _runJobId, _tableId, _recId, _dataAreaId, false);

            if (_tableId == CustInvoiceJour.__k_CustInvoiceJourId)
            {
                PredefinedFunctions.ttsbegin();
                // Passing true selects the row for update, which the update call below needs
                // inside the transaction.
                custInvoiceJour = CustInvoiceJour.findRecId(_recId, true);
                custInvoiceJour.setFieldValue("DLWPCERFormatMappingRunJob", ret.RunJobId);
                custInvoiceJour.update();
                PredefinedFunctions.ttscommit();
            }
            else if (_tableId == ProjInvoiceJour.__k_ProjInvoiceJourId)
            {
                // Same stamping as the customer branch, applied to project invoice journals.
                PredefinedFunctions.ttsbegin();
                projInvoiceJour = ProjInvoiceJour.findRecId(_recId, true);
                projInvoiceJour.setFieldValue("DLWPCERFormatMappingRunJob", ret.RunJobId);
                projInvoiceJour.update();
                PredefinedFunctions.ttscommit();
            }

            return ret;
        }
    }
}
