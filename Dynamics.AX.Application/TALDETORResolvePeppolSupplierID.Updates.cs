/*
 * Writes a resolved supplier id onto three kinds of records: a customer invoice journal, a project
 * invoice journal and an inbound document. Each method opens its own transaction, fetches the
 * record again by RecId with update rights, sets the id and writes it with doUpdate, which
 * bypasses the table's update method. The journals get the id by field name through setFieldValue,
 * while the inbound document's SupplierId field is assigned directly. The entry and exit traces
 * wrap the work in try/finally.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    public partial class TALDETORResolvePeppolSupplierID
    {
        /// <summary>
        /// Writes the resolved ID on the journal. The record is read again for update inside the
        /// transaction, so the marked record of the form is only read.
        /// </summary>
        private void updateCustInvoicejour(CustInvoiceJour _custInvoiceJour, string _supplierId)
        {
            // The finally block writes the exit trace even when the update throws.
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::updateCustInvoicejour",
                    250u);
                PredefinedFunctions.ttsbegin();
                CustInvoiceJour custInvoiceJour = CustInvoiceJour.findRecId(_custInvoiceJour.RecId, true);
                // The field is addressed by its name, so this string must match the field on
                // CustInvoiceJour. The value is written as given, with no truncation at this
                // point.
                custInvoiceJour.setFieldValue("TALDETORSupplierId", _supplierId);
                custInvoiceJour.doUpdate();
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::updateCustInvoicejour",
                    250u);
            }
        }

        /// <summary>
        /// Does the same for a project invoice journal: the same re-read by RecId, the same field
        /// name and the same write.
        /// </summary>
        private void updateProjInvoicejour(ProjInvoiceJour _projInvoiceJour, string _supplierId)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::updateProjInvoicejour",
                    262u);
                PredefinedFunctions.ttsbegin();
                ProjInvoiceJour projInvoiceJour = ProjInvoiceJour.findRecId(_projInvoiceJour.RecId, true);
                projInvoiceJour.setFieldValue("TALDETORSupplierId", _supplierId);
                projInvoiceJour.doUpdate();
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::updateProjInvoicejour",
                    262u);
            }
        }

        /// <summary>
        /// Stores the resolved id on an inbound document. The import later copies SupplierId from
        /// there onto the pending vendor invoice it creates.
        /// </summary>
        private void updateInboundDocument(TALDETORInboundDocument _inboundDocument, string _supplierId)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::updateInboundDocument",
                    274u);
                // ttsbegin and ttscommit enclose the re-read and the write, since a record fetched
                // for update can only be updated inside a transaction.
                PredefinedFunctions.ttsbegin();
                TALDETORInboundDocument inboundDocument = TALDETORInboundDocument.findRecId(_inboundDocument.RecId, true);
                inboundDocument.SupplierId = _supplierId;
                inboundDocument.doUpdate();
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/BRALERIXPeppolConnector\AxClass_TALDETORResolvePeppolSupplierID.xpp",
                    @"Dynamics.AX.Application.TALDETORResolvePeppolSupplierID::updateInboundDocument",
                    274u);
            }
        }
    }
}
