/*
 * Marks the inbound documents selected in the calling form as processed by hand. The
 * multi-selection helper walks the marked records. Each one is read again by RecId for update,
 * gets Processed and ManuallyProcessed set to Yes and is stamped with the current UTC time. All
 * updates share one transaction, so an exception before ttscommit commits none of them. The
 * finally block writes the trace exit and disposes the last buffer read.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public sealed partial class TALDETORVendorInvoiceSetProcessed
    {
        /// <summary>
        /// Marks the selected inbound documents as processed by hand, at this moment.
        /// </summary>
        public void run()
        {
            TALDETORInboundDocument inboundDocument = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORVendorInvoiceSetProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetProcessed::run", 38U);
                MultiSelectionHelper multiSelectionHelper = MultiSelectionHelper.construct();
                multiSelectionHelper.parmDatasource(this.formDataSource());
                // The helper gives a bare Common once no marked record is left, which ends the loop.
                Common selectedRecord = multiSelectionHelper.getFirst();
                PredefinedFunctions.ttsbegin();
                while (selectedRecord.GetType() != typeof(Common))
                {
                    // The true argument selects the record for update, which the update() below
                    // needs.
                    inboundDocument = TALDETORInboundDocument.findRecId(selectedRecord.RecId, true);
                    // A record that has been deleted since it was marked is not found, and it is
                    // skipped.
                    if (TrueFalseHelper.TrueFalse(inboundDocument))
                    {
                        inboundDocument.Processed = NoYes.Yes;
                        inboundDocument.ManuallyProcessed = NoYes.Yes;
                        // utcNow is called again for each record, so documents in one batch can
                        // carry slightly different times.
                        inboundDocument.ProcessedDateTime = DateTimeUtil.utcNow();
                        inboundDocument.update();
                    }
                    selectedRecord = multiSelectionHelper.getNext();
                }
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXPeppolConnector\\AxClass_TALDETORVendorInvoiceSetProcessed.xpp", "Dynamics.AX.Application.TALDETORVendorInvoiceSetProcessed::run", 38U);
                // Only the buffer from the final loop pass remains here.
                inboundDocument?.dispose();
            }
        }
    }
}
