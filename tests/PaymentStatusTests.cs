// Payment statuses of sent invoices: the manual jobs from their menu items with their dialogs, and the
// batch services' step per invoice (the batch jobs stop at the licence check), against the replacement
// Banqup API and an Ibanity connection.
using System;
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// The constructor runs before every test and sets up two connections and customer C001's
    /// payment data. Manual jobs run by controller name, batch steps run through subclasses of the
    /// services, and results are read from invoice rows, the Infolog and the payments the
    /// replacement store recorded.
    /// </summary>
    public class PaymentStatusTests : HostTest, IDisposable
    {
        private readonly Stubs.Services.ReplacementServices services = StartServices();

        /// <summary>
        /// Exposes the customer service's per-invoice step as a public Run, so it can be called
        /// without the batch job and its licence check.
        /// </summary>
        private class CustService : TALDETORSendOutboundCustInvoicePaymentStatusService
        {
            public bool Run(Common invoice) => processCustInvoice((CustInvoiceJour)invoice);
        }

        /// <summary>
        /// The same for project invoices; the record is cast to ProjInvoiceJour.
        /// </summary>
        private class ProjService : TALDETORSendOutboundProjInvoicePaymentStatusService
        {
            public bool Run(Common invoice) => processProjInvoice((ProjInvoiceJour)invoice);
        }

        /// <summary>The company sends through Banqup (BQ) or Ibanity (FL); its customer pays by bank, method 30.</summary>
        public PaymentStatusTests()
        {
            Insert("KeyVaultCertificateTable", ("Name", "BanqupSecret"), ("Secret", "banqup-secret"));
            Insert("TALDETORConnection", ("ConnectionId", "BQ"), ("ConnectorType", TALDETORConnectorTypes.Banqup), ("KeyVaultDataAreaId", "dat"),
                ("BanqupApiUrl", services.BanqupUrl), ("BanqupClientId", "banqup-client"), ("BanqupAppSecretKeyVaultCertificateName", "BanqupSecret"));
            Insert("KeyVaultCertificateTable", ("Name", "FlowinSecret"), ("Secret", "flowin-secret"));
            Insert("TALDETORConnection", ("ConnectionId", "FL"), ("ConnectorType", TALDETORConnectorTypes.IbanityFlowin), ("KeyVaultDataAreaId", "dat"),
                ("FlowinApiUrl", services.IbanityUrl), ("FlowinClientId", "flowin-client"), ("FlowinClientSecretKeyVaultName", "FlowinSecret"));
            // The company sends through BQ unless a test switches it to FL.
            Insert("CompanyInfo", ("DataArea", "dat"), ("TALDETORConnectionId", "BQ"));
            // SENT is a Sent-type status and INVALID has none. Invoice stamps SENT by default, and
            // INV-2 uses INVALID so that it is refused.
            Insert("TALDETORDocumentStatus", ("StatusCode", "SENT"), ("StatusType", TALDETORInboundDocumentStatusTypes.Sent));
            Insert("TALDETORDocumentStatus", ("StatusCode", "INVALID"), ("StatusType", TALDETORInboundDocumentStatusTypes.None));
            // C001's payment mode BANK maps to method 30, whose description Credit transfer is
            // what the lookup shows.
            Insert("CustTable", ("AccountNum", "C001"), ("PaymMode", "BANK"));
            Insert("CustPaymModeTable", ("PaymMode", "BANK"), ("DLWPCEInvoicePaymentMethodType", "30"));
            Insert("DLWPCEInvoicePaymentMethod", ("PaymentMethod", "30"), ("Description", "Credit transfer"));
        }

        public void Dispose()
        {
            // Clears the static dialog handler the customer test sets, then stops the services.
            TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder.postBuildPostHandler = null;
            services.Dispose();
        }

        /// <summary>An invoice of C001 sent to Beta through Banqup, settled (121 on 10 December, voucher PAY-number) unless told not.</summary>
        private Common Invoice(string table, string number, string status = "SENT", bool settled = true, string documentId = null)
        {
            // Without a given id, the invoice is first sent through BQ and the returned id [0] is
            // used; passing an id skips that call.
            documentId ??= (string)TALDETORAbstractConnector.construct("BQ").createOutboundInvoice("space-alpha", Ubl.Document(number, "0208", "0987654321"), number + ".xml")[0];
            if (settled)
            {
                // A settled invoice gets a customer transaction closed on 2026-12-10 for 121, with
                // voucher PAY- plus the number. The manual dialog later shows that amount and
                // date.
                Insert("CustTrans", ("Invoice", number), ("AccountNum", "C001"), ("Closed", new Date(new DateTime(2026, 12, 10))), ("SettleAmountCur", 121m), ("LastSettleVoucher", "PAY-" + number));
            }
            // The id field is InvoiceId for CustInvoiceJour and ProjInvoiceId for any other table.
            return Insert(table, (table == "CustInvoiceJour" ? "InvoiceId" : "ProjInvoiceId", number), ("OrderAccount", "C001"),
                ("TALDETORSupplierId", "space-alpha"), ("TALDETORDocumentID", documentId), ("TALDETORDocumentStatus", status));
        }

        /// <summary>
        /// The controller name is built from the kind, Cust or Proj.
        /// </summary>
        private static void RunManual(string kind, Common invoice, params string[] values) =>
            Start.RunClass("TALDETORSendManualOutbound" + kind + "InvoicePaymentStatusController", new List<Common> { invoice }, Pairs(values), Pairs());

        /// <summary>
        /// Re-reads the row from the invoice's table by RecId, so the value is what the job stored
        /// rather than what the caller's buffer holds.
        /// </summary>
        private static DLWPCEInvoicePaymentStatusTypes Status(Common invoice) =>
            (DLWPCEInvoicePaymentStatusTypes)Rows(invoice.GetType().Name, "RecId=" + invoice.RecId)[0].getFieldValue("DLWPCEInvoicePaymentStatusType");

        /// <summary>
        /// The payments the replacement store recorded for the document with that number.
        /// </summary>
        private List<Stubs.Services.Payment> Payments(string number) => services.Store.Documents.Single(d => d.DocumentNumber == number).Payments;

        private static string[] Lines() => Infolog.Lines.Select(l => l.ToString()).ToArray();

        [Fact]
        public void ManualCustomerJobNeedsMethodAndReferenceThenSendsThePaymentAndMarksTheInvoiceOk()
        {
            Common invoice = Invoice("CustInvoiceJour", "INV-1");
            // The handler opens the payment method lookup while the dialog is built, so its list
            // appears in the output.
            TALDETORSendManualOutboundCustInvoicePaymentStatusUIBuilder.postBuildPostHandler =
                args => ((SysOperationAutomaticUIBuilder)args.getThis()).bindInfo().getDialogField(null, "parmPaymentMethod").Call("lookup");

            // An empty method and reference give two warnings, and nothing is sent.
            RunManual("Cust", invoice, "parmPaymentMethod=", "parmPaymentReferenceNumber=");
            Assert.Equal(new[] { "Warning: @TALDETOR:TALDETORPaymMethodMandatory", "Warning: @TALDETOR:TALDETORPaymReferenceMandatory" }, Lines());
            Assert.Empty(Payments("INV-1"));

            Infolog.Clear();
            Start.Output.Clear();
            // Without values, the dialog keeps its defaults. Amount 121 and date 2026-12-10 are
            // read-only, the reference is PAY-INV-1 and the method is 30, all as they appear in
            // the body below.
            RunManual("Cust", invoice);

            string dialog = Start.Output.ToString();
            Assert.Contains("Dialog field parmPaymentAmount: 121, read-only", dialog);
            Assert.Contains("Dialog field parmPaymentDate: 2026-12-10, read-only", dialog);
            Assert.Contains("Lookup DLWPCEInvoicePaymentMethod:" + Environment.NewLine + "  30  Credit transfer", dialog);
            Assert.Equal("{\"comment\":\"\",\"paymentAmount\":121,\"paymentDate\":\"2026-12-10\",\"paymentReferenceNumber\":\"PAY-INV-1\",\"paymentMethod\":\"30\",\"sharePaymentStatus\":true}",
                Payments("INV-1").Single().Body);
            Assert.Equal(DLWPCEInvoicePaymentStatusTypes.Ok, Status(invoice));
            // One info line, carrying the count 1.
            Assert.Equal(new[] { "Info: @TALDETOR:TALDETOR0234 (1)" }, Lines());
        }

        [Fact]
        public void ManualProjectJobShowsTheProjectInvoicesPaymentAndMarksItOkByHandWithoutSending()
        {
            Common invoice = Invoice("ProjInvoiceJour", "PINV-1");

            // With parmUpdateManually, the empty method and reference are accepted and the status
            // is set without sending a payment.
            RunManual("Proj", invoice, "parmUpdateManually=Yes", "parmPaymentMethod=", "parmPaymentReferenceNumber=");

            Assert.Contains("Dialog field parmPaymentAmount: 121, read-only", Start.Output.ToString());
            Assert.Contains("Dialog field parmPaymentDate: 2026-12-10, read-only", Start.Output.ToString());
            Assert.Equal(DLWPCEInvoicePaymentStatusTypes.Ok, Status(invoice));
            Assert.Empty(Payments("PINV-1"));
            Assert.Equal(new[] { "Info: @TALDETOR:TALDETOR0234 (1)" }, Lines());
        }

        [Fact]
        public void APaymentStatusIsRefusedForAnInvoiceNotSentNotSettledOrAlreadyOk()
        {
            Common alreadyOk = Invoice("CustInvoiceJour", "INV-4");
            alreadyOk.setFieldValue("DLWPCEInvoicePaymentStatusType", DLWPCEInvoicePaymentStatusTypes.Ok);
            alreadyOk.doUpdate();

            // INV-2 has status INVALID, INV-3 has no customer transaction and INV-4 already has an
            // Ok payment status; each is refused with its own warning.
            foreach (Common invoice in new[] { Invoice("CustInvoiceJour", "INV-2", status: "INVALID"), Invoice("CustInvoiceJour", "INV-3", settled: false), alreadyOk })
            {
                RunManual("Cust", invoice);
            }

            Assert.Equal(new[]
            {
                "Warning: @TALDETOR:TALDETORDocumentNotElegibleForPayment (INV-2)",
                "Warning: @TALDETOR:TALDETORDocumentNotSettled (INV-3)",
                "Warning: @TALDETOR:TALDETORDocumentPaymentStatusAlreadySent (INV-4)"
            }, Lines());
            // No dialog was shown for any of them.
            Assert.Equal("", Start.Output.ToString());
            Assert.All(services.Store.Documents, d => Assert.Empty(d.Payments));
        }

        [Fact]
        public void ManualCustomerJobRefusesARecordOfAnotherTable()
        {
            Common project = Invoice("ProjInvoiceJour", "PINV-2");

            // A project invoice passed to the customer job throws before any dialog or payment.
            Assert.Throws<ErrorException>(() => RunManual("Cust", project));
            Assert.Equal("", Start.Output.ToString());
            Assert.Empty(Payments("PINV-2"));
        }

        [Fact]
        public void BatchJobsStopAtTheLicenceCheck()
        {
            foreach (string job in new[] { "TALDETORSendOutboundCustInvoicePaymentStatusController", "TALDETORSendOutboundProjInvoicePaymentStatusController" })
            {
                var refusal = Assert.Throws<ErrorException>(() => Start.RunClass(job, new List<Common>(), Pairs(), Pairs()));
                // Both batch controllers fail with a message beginning "Licence check failed".
                Assert.StartsWith("Licence check failed", refusal.Message);
            }
        }

        [Fact]
        public void BatchProjectStepMarksASentPaymentOkOneTheAccessPointDoesNotKnowErrorAndLeavesOneAlreadyOk()
        {
            Common sent = Invoice("ProjInvoiceJour", "PINV-3");
            // This id is unknown to the replacement store.
            Common unknown = Invoice("ProjInvoiceJour", "PINV-4", documentId: "unknown-document");

            Common alreadyOk = Invoice("ProjInvoiceJour", "PINV-5");
            alreadyOk.setFieldValue("DLWPCEInvoicePaymentStatusType", DLWPCEInvoicePaymentStatusTypes.Ok);
            alreadyOk.doUpdate();

            // The step returns true when the invoice ends Ok, including one already Ok. It returns
            // false for the unknown document, which is set to Error with one error line naming the
            // id.
            Assert.True(new ProjService().Run(sent));
            Assert.False(new ProjService().Run(unknown));
            Assert.True(new ProjService().Run(alreadyOk));

            Assert.Single(Payments("PINV-3"));
            Assert.Equal(DLWPCEInvoicePaymentStatusTypes.Ok, Status(sent));
            Assert.Equal(DLWPCEInvoicePaymentStatusTypes.Error, Status(unknown));
            Assert.Equal(DLWPCEInvoicePaymentStatusTypes.Ok, Status(alreadyOk));
            // The invoice that was already Ok sends no new payment.
            Assert.Empty(Payments("PINV-5"));
            Assert.Equal(new[] { "Error: @TALDETOR:TALDETOR0145 (unknown-document)" }, Lines());
        }

        [Fact]
        public void BatchCustomerStepLogsIbanitysRefusalAsErrorAndSkipsAnInvoiceWithoutSupplierOrAlreadyOk()
        {
            // Switches the company to the Ibanity connection before the invoices are made.
            Common company = CompanyInfo.find();
            company.setFieldValue("TALDETORConnectionId", "FL");
            company.doUpdate();
            // A made-up id skips sending through BQ.
            Common viaIbanity = Invoice("CustInvoiceJour", "INV-5", documentId: Guid.NewGuid().ToString());
            Common withoutSupplier = Invoice("CustInvoiceJour", "INV-6");
            // INV-6 is sent through BQ and then loses its supplier id.
            withoutSupplier.setFieldValue("TALDETORSupplierId", "");
            withoutSupplier.doUpdate();

            Common alreadyOk = Invoice("CustInvoiceJour", "INV-7", documentId: Guid.NewGuid().ToString());
            alreadyOk.setFieldValue("DLWPCEInvoicePaymentStatusType", DLWPCEInvoicePaymentStatusTypes.Ok);
            alreadyOk.doUpdate();

            // Ibanity's NotSupportedException is logged as an error and sets Error. The invoice
            // without a supplier returns false with a warning and keeps status 0, and the one
            // already Ok returns true.
            Assert.False(new CustService().Run(viaIbanity));
            Assert.False(new CustService().Run(withoutSupplier));
            Assert.True(new CustService().Run(alreadyOk));

            Assert.Equal(DLWPCEInvoicePaymentStatusTypes.Error, Status(viaIbanity));
            Assert.Equal(0, (int)Status(withoutSupplier));
            Assert.Equal(DLWPCEInvoicePaymentStatusTypes.Ok, Status(alreadyOk));
            Assert.StartsWith("Error: System.NotSupportedException", Lines()[0]);
            Assert.Equal("Warning: @TALDETOR:TALDETOR0216 (INV-6)", Lines()[1]);
        }
    }
}
