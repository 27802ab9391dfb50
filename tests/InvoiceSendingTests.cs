// Sending posted invoices electronically, the send jobs behind the licence check, and the status
// jobs that follow the documents at the access point (the replacement Banqup API).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// Each test builds a Banqup sender through Setup, sends invoices as the send action does and
    /// drives the status job against replacement services created fresh for the test instance.
    /// </summary>
    public class InvoiceSendingTests : HostTest, IDisposable
    {
        /// <summary>
        /// Empty record and value lists shared by every RunClass call here; no test adds to them.
        /// </summary>
        private static readonly List<Common> None = new List<Common>();
        private static readonly List<KeyValuePair<string, string>> NoValues = new List<KeyValuePair<string, string>>();
        private readonly Stubs.Services.ReplacementServices services = StartServices();

        /// <summary>
        /// Stops the replacement services after each test.
        /// </summary>
        public void Dispose() => services.Dispose();

        /// <summary>A party with a primary registration under scheme 0208.</summary>
        private static void Party(long party, string registration)
        {
            // The location is primary and the rule carries scheme 0208; the registration joins
            // them under the given number.
            long location = Insert("DirPartyLocation", ("Party", party), ("IsPrimary", NoYes.Yes)).RecId;
            long rule = Insert("TaxRegistrationTypeApplicabilityRule", ("TALDETORElectronicAddressScheme", "0208")).RecId;
            Insert("TaxRegistration", ("RegistrationNumber", registration), ("DirPartyLocation", location), ("TaxRegistrationTypeApplicabilityRule", rule));
        }

        /// <summary>The company sends as Banqup space space-alpha through connection BQ; customer C001 takes e-invoices.</summary>
        private void Setup(string connectionId = "BQ", string customerRegistration = "0987654321")
        {
            Insert("KeyVaultCertificateTable", ("Name", "BanqupSecret"), ("Secret", "banqup-secret"));
            Insert("TALDETORConnection", ("ConnectionId", "BQ"), ("ConnectorType", TALDETORConnectorTypes.Banqup), ("KeyVaultDataAreaId", "dat"),
                ("BanqupApiUrl", services.BanqupUrl), ("BanqupClientId", "banqup-client"), ("BanqupAppSecretKeyVaultCertificateName", "BanqupSecret"));
            // Company Alpha NV, party 900, sends as space-alpha. The warning test passes
            // connectionId "" to leave the company without a connection.
            Insert("CompanyInfo", ("DataArea", "dat"), ("Name", "Alpha NV"), ("Party", 900L), ("TALDETORSupplierId", "space-alpha"), ("TALDETORConnectionId", connectionId));
            // Party 900 gets 0123456789 and customer party 501 gets the given number. The
            // invalid-document test passes an empty number and expects status INVALID.
            Party(900, "0123456789");
            Party(501, customerRegistration);
            Insert("CustTable", ("AccountNum", "C001"), ("Party", 501L), ("EInvoice", true));
        }

        /// <summary>
        /// Invoices are dated 1 December 2026. A negative amount, such as CN-1's -50, makes a
        /// credit note whose UBL starts with CreditNote.
        /// </summary>
        private static CustInvoiceJour Invoice(string id, decimal amount) =>
            (CustInvoiceJour)Insert("CustInvoiceJour", ("InvoiceId", id), ("OrderAccount", "C001"), ("InvoiceAmount", amount), ("InvoiceDate", new Date(new DateTime(2026, 12, 1))));

        /// <summary>What the send service does for each invoice behind its licence check.</summary>
        private static void SendThroughTheHelper(CustInvoiceJour invoice)
        {
            // Finds the invoice's run job, then the file attached to that run job: file[0] is its
            // stream and file[1] its name.
            ERFormatMappingRunJobTable runJob = TALDETORSendOutboundDocumentHelper.getERFormatMappingRunJobTable(invoice.RecId, CustInvoiceJour.__k_CustInvoiceJourId, invoice.dataAreaId);
            object[] file = TALDETORSendOutboundDocumentHelper.getDocurefStream(runJob.RecId, ERFormatMappingRunJobTable.__k_ERFormatMappingRunJobTableId, runJob.dataAreaId);
            string supplierId = (string)invoice.getFieldValue("TALDETORSupplierId");
            // The connection comes from the company for the invoice's supplier id. The access
            // point returns the document id in sent[0] and the status code in sent[1].
            object[] sent = TALDETORSendOutboundDocumentHelper.createOutboundDocument(TALDETORCompanyInfoTable_Extension.TALDETORGetConnectionId(CompanyInfo.find(), supplierId), supplierId, invoice.creditNote(), (Stream)file[0], (string)file[1]);
            // The status row, the invoice's id and status, and the history entry are written in
            // one transaction.
            PredefinedFunctions.ttsbegin();
            // The status code row is created only if it is missing, so repeated sends with the
            // same code add no duplicate.
            TALDETORDocumentStatus.createIfNotExists((string)sent[1]);
            // Re-read with forUpdate true so that the update below is allowed on this buffer.
            CustInvoiceJour forUpdate = CustInvoiceJour.findRecId(invoice.RecId, true);
            forUpdate.setFieldValue("TALDETORDocumentID", sent[0]);
            forUpdate.setFieldValue("TALDETORDocumentStatus", sent[1]);
            forUpdate.update();
            TALDETORSendOutboundDocumentHelper.insertDocumentStatusHistorySent((string)sent[0], (string)sent[1], CustInvoiceJour.__k_CustInvoiceJourId, invoice.RecId);
            PredefinedFunctions.ttscommit();
        }

        [Fact]
        public void SendingElectronicallyStampsTheSupplierIdAndLinksTheRunJob()
        {
            Setup();
            CustInvoiceJour invoice = Invoice("INV-1", 100m);
            CustInvoiceJour creditNote = Invoice("CN-1", -50m);
            var project = (ProjInvoiceJour)Insert("ProjInvoiceJour", ("ProjInvoiceId", "PINV-1"), ("InvoiceAccount", "C001"), ("InvoiceAmount", 80m));

            // Three sends: an invoice, a credit note and a project invoice.
            Start.SendElectronically(invoice);
            Start.SendElectronically(creditNote);
            Start.SendElectronically(project);

            // Each record is read back and must carry supplier id space-alpha and a run job whose
            // status is Success.
            foreach (Common sent in new Common[] { CustInvoiceJour.findRecId(invoice.RecId), CustInvoiceJour.findRecId(creditNote.RecId), ProjInvoiceJour.findRecId(project.RecId) })
            {
                Assert.Equal("space-alpha", sent.getFieldValue("TALDETORSupplierId"));
                long runJob = (long)sent.getFieldValue("DLWPCERFormatMappingRunJob");
                Assert.Equal(ERFormatMappingRunJobStatus.Success, ((ERFormatMappingRunJobTable)Rows("ERFormatMappingRunJobTable", "RecId=" + runJob).Single()).Status);
            }
            // The credit note's run-job attachment is read as text so its root element can be
            // checked.
            string ubl = new StreamReader((Stream)TALDETORSendOutboundDocumentHelper.getDocurefStream((long)CustInvoiceJour.findRecId(creditNote.RecId).getFieldValue("DLWPCERFormatMappingRunJob"), ERFormatMappingRunJobTable.__k_ERFormatMappingRunJobTableId, "dat")[0]).ReadToEnd();
            Assert.StartsWith("<CreditNote", ubl);
        }

        [Fact]
        public void ResendingAnInvoiceClearsItsDocumentFirst()
        {
            Setup();
            CustInvoiceJour invoice = Invoice("INV-1", 100m);
            Start.SendElectronically(invoice);
            // The helper gives the invoice a document id at the access point before it is sent
            // again.
            SendThroughTheHelper(CustInvoiceJour.findRecId(invoice.RecId));

            // Resending clears that id and adds a second batch link for the invoice.
            Start.SendElectronically(CustInvoiceJour.findRecId(invoice.RecId));

            CustInvoiceJour resent = CustInvoiceJour.findRecId(invoice.RecId);
            Assert.Equal("", resent.getFieldValue("TALDETORDocumentID"));
            Assert.Equal(2, Rows("EInvoiceGenerationBatchLink_W", "RefRecId=" + invoice.RecId).Count);
        }

        [Fact]
        public void TheSendJobsEndInTheLicenceRefusal()
        {
            // With no records and no values, both jobs throw at the licence check.
            Assert.Throws<ErrorException>(() => Start.RunClass("TALDETORSendOutboundCustInvoiceController", None, NoValues, NoValues));
            Assert.Throws<ErrorException>(() => Start.RunClass("TALDETORSendOutboundProjInvoiceController", None, NoValues, NoValues));
        }

        [Fact]
        public void TheStatusJobRecordsEachChangeOnceWithItsHistory()
        {
            Setup();
            CustInvoiceJour invoice = Invoice("INV-1", 100m);
            Start.SendElectronically(invoice);
            SendThroughTheHelper(CustInvoiceJour.findRecId(invoice.RecId));
            string documentId = (string)CustInvoiceJour.findRecId(invoice.RecId).getFieldValue("TALDETORDocumentID");
            // The helper wrote one history entry for the new document id.
            Assert.Single(Rows("TALDETORDocumentStatusHistory", "DocumentID=" + documentId));
            // INV-0 is never sent and must end without a supplier id or history.
            CustInvoiceJour neverSent = Invoice("INV-0", 10m);

            // Nothing has changed at the access point yet, so this run adds no entry.
            Start.RunClass("TALDETOROutboundCustInvoiceStatusController", None, NoValues, NoValues);
            Assert.Single(Rows("TALDETORDocumentStatusHistory", "DocumentID=" + documentId));

            // Connection BQ fetches the document's UBL as recipient space-beta; after this the
            // test expects status DELIVERED.
            TALDETORAbstractConnector.construct("BQ").getInboundUBL("space-beta", services.Store.Documents.Single().Id, TALDETORWebRequestConstants.ublDocumentType);
            Start.RunClass("TALDETOROutboundCustInvoiceStatusController", None, NoValues, NoValues);
            // Run twice: the change is recorded once, leaving exactly SENT and DELIVERED for the
            // document.
            Start.RunClass("TALDETOROutboundCustInvoiceStatusController", None, NoValues, NoValues);

            Assert.Equal("DELIVERED", CustInvoiceJour.findRecId(invoice.RecId).getFieldValue("TALDETORDocumentStatus"));
            Assert.Equal(new[] { "DELIVERED", "SENT" }, Rows("TALDETORDocumentStatusHistory", "DocumentID=" + documentId).Cast<TALDETORDocumentStatusHistory>().Select(h => h.DocumentStatusCode).OrderBy(c => c));
            Assert.Equal("", CustInvoiceJour.findRecId(neverSent.RecId).getFieldValue("TALDETORSupplierId"));
            // Two entries in the whole table show that the never-sent INV-0 got none.
            Assert.Equal(2, Rows("TALDETORDocumentStatusHistory").Count);
        }

        [Fact]
        public void AnInvalidDocumentGetsItsErrorTextFromTheStatusJob()
        {
            // With an empty customer registration, the status job is expected to find the document
            // INVALID.
            Setup(customerRegistration: "");
            CustInvoiceJour invoice = Invoice("INV-2", 100m);
            Start.SendElectronically(invoice);
            SendThroughTheHelper(CustInvoiceJour.findRecId(invoice.RecId));

            Start.RunClass("TALDETOROutboundCustInvoiceStatusController", None, NoValues, NoValues);

            CustInvoiceJour checkedInvoice = CustInvoiceJour.findRecId(invoice.RecId);
            Assert.Equal("INVALID", checkedInvoice.getFieldValue("TALDETORDocumentStatus"));
            // The status job stores error text containing this label on the invoice.
            Assert.Contains("@TALDETOR:TALDETOR0225", (string)checkedInvoice.getFieldValue("TALDETORErrorMessage"));
        }

        [Fact]
        public void TheStatusJobWarnsOfAMissingSupplierIdOrConnection()
        {
            // The company has no connection. INV-3 has supplier id space-alpha and document D-3;
            // the company's supplier id is then cleared, and INV-4 has a document id but no
            // supplier id.
            Setup(connectionId: "");
            Insert("CustInvoiceJour", ("InvoiceId", "INV-3"), ("OrderAccount", "C001"), ("TALDETORSupplierId", "space-alpha"), ("TALDETORDocumentID", "D-3"));
            Common company = Rows("CompanyInfo").Single();
            company.setFieldValue("TALDETORSupplierId", "");
            company.doUpdate();
            Insert("CustInvoiceJour", ("InvoiceId", "INV-4"), ("OrderAccount", "C001"), ("TALDETORDocumentID", "D-4"));

            Start.RunClass("TALDETOROutboundCustInvoiceStatusController", None, NoValues, NoValues);

            // Each invoice gets its own warning naming it, with a different label for each case.
            Assert.Contains(Infolog.Lines, l => l.Type == ExceptionType.Warning && l.Text.EndsWith("@TALDETOR:TALDETOR0216 (INV-3)"));
            Assert.Contains(Infolog.Lines, l => l.Type == ExceptionType.Warning && l.Text.EndsWith("@TALDETOR:TALDETOR0215 (INV-4)"));
        }
    }
}
