/*
 * Clears the processed state of the inbound documents marked in the calling form's data source.
 * The multi-selection helper walks the marked records. Each one is read again by RecId for update,
 * its Processed and ManuallyProcessed flags are set to No, and its processed time is emptied. All
 * updates run in one transaction, so an exception before ttscommit leaves none of them committed.
 * Trace calls mark the method's entry and exit, and the finally block disposes the last buffer
 * that was read.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public sealed partial class TALDETORVendorInvoiceSetNotProcessed
    {
        /// <summary>
        /// Takes the processed mark, by hand or by the import, off the selected inbound documents.
        /// </summary>
        public void run()
        {
            TALDETORInboundDocument inboundDocument = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORVendorInvoiceSetNotProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetNotProcessed::run", 38U);
                MultiSelectionHelper multiSelectionHelper = MultiSelectionHelper.construct();
                // The helper takes its marked records from this form data source, so run only has
                // records to work on when it is called from a form.
                multiSelectionHelper.parmDatasource(this.formDataSource());
                // The helper gives a bare Common once no marked record is left, which ends the loop.
                Common selectedRecord = multiSelectionHelper.getFirst();
                PredefinedFunctions.ttsbegin();
                while (selectedRecord.GetType() != typeof(Common))
                {
                    // Passing true selects the buffer for update, which update() needs inside the
                    // transaction.
                    inboundDocument = TALDETORInboundDocument.findRecId(selectedRecord.RecId, true);
                    // A marked record that findRecId no longer finds yields an empty buffer, which
                    // tests false, so it is skipped rather than updated.
                    if (TrueFalseHelper.TrueFalse(inboundDocument))
                    {
                        inboundDocument.Processed = NoYes.No;
                        inboundDocument.ManuallyProcessed = NoYes.No;
                        // The null datetime leaves the document with no processed time, matching
                        // its unprocessed state.
                        inboundDocument.ProcessedDateTime = PredefinedFunctions.GetNullDateTime();
                        inboundDocument.update();
                    }
                    selectedRecord = multiSelectionHelper.getNext();
                }
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWPeppolConnector\\AxClass_TALDETORVendorInvoiceSetNotProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetNotProcessed::run", 38U);
                // Only the buffer from the last pass is still referenced here, because each pass
                // of the loop replaces the one before.
                inboundDocument?.dispose();
            }
        }
    }
}
