// Refusing received vendor invoices: TALDETORSendOutboundVendInvoiceRefusalController::main on the selected
// pending vendor invoices, with the dialog's reason and comment, against the replacement services.
using System;
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// Runs the refusal controller's main on selected vendor invoices, with the dialog values given
    /// as pairs. It then checks the invoice flags, the refusal recorded in the services' store, and
    /// the infolog. The constructor sets up two connections, one for each connector type. Each is
    /// tied to a supplier id of a company that has several ids. It also adds two reason codes, one
    /// of which needs a comment. Received sends an invoice through BQ so that the service really
    /// holds the document, while Invoice inserts a vendor invoice pointing at any document id. This
    /// lets tests mix documents the service knows with ones it does not.
    /// </summary>
    public class VendInvoiceRefusalTests : HostTest, IDisposable
    {
        /// <summary>
        /// The supplier id tied to the FL connection, set as TALDETORSupplierId on invoices that
        /// must go through that connection.
        /// </summary>
        private const string Flowin = "6f1c2a4e-1b2d-4c3e-9f00-0000000000b2";
        private readonly Stubs.Services.ReplacementServices services = StartServices();

        public void Dispose() => services.Dispose();

        public VendInvoiceRefusalTests()
        {
            Insert("KeyVaultCertificateTable", ("Name", "BanqupSecret"), ("Secret", "banqup-secret"));
            Insert("KeyVaultCertificateTable", ("Name", "FlowinSecret"), ("Secret", "flowin-secret"));
            Insert("TALDETORConnection", ("ConnectionId", "BQ"), ("ConnectorType", TALDETORConnectorTypes.Banqup), ("KeyVaultDataAreaId", "dat"),
                ("BanqupApiUrl", services.BanqupUrl), ("BanqupClientId", "banqup-client"), ("BanqupAppSecretKeyVaultCertificateName", "BanqupSecret"));
            Insert("TALDETORConnection", ("ConnectionId", "FL"), ("ConnectorType", TALDETORConnectorTypes.IbanityFlowin), ("KeyVaultDataAreaId", "dat"),
                ("FlowinApiUrl", services.IbanityUrl), ("FlowinClientId", "flowin-client"), ("FlowinClientSecretKeyVaultName", "FlowinSecret"));
            // The company has several supplier ids, so each invoice's connection is found through
            // the supplier rows below.
            Insert("CompanyInfo", ("DataArea", "dat"), ("TALDETORMultiplePeppolSupplierIDs", NoYes.Yes));
            Insert("TALDETORMultiVATSuppliers", ("DataArea", "dat"), ("SupplierId", "space-beta"), ("ConnectionId", "BQ"));
            Insert("TALDETORMultiVATSuppliers", ("DataArea", "dat"), ("SupplierId", Flowin), ("ConnectionId", "FL"));
            Insert("DLWPCEInvoiceRefusalReasonCodes", ("ReasonCode", "R1"), ("Description", "Not ordered"));
            Insert("DLWPCEInvoiceRefusalReasonCodes", ("ReasonCode", "AMOUNT"), ("Description", "Wrong amount"), ("CommentMandatory", NoYes.Yes));
        }

        /// <summary>A pending vendor invoice of a document that Alpha sent to Beta through Banqup.</summary>
        private Common Received(string number)
        {
            // Sending from space-alpha puts the document in the store. Its id is then looked up by
            // number and stored on a vendor invoice of space-beta, the supplier tied to BQ.
            TALDETORAbstractConnector.construct("BQ").createOutboundInvoice("space-alpha", Ubl.Document(number, "0208", "0987654321"), number + ".xml");
            return Invoice(number, "space-beta", services.Store.Documents.Single(d => d.DocumentNumber == number).Id);
        }

        private static Common Invoice(string number, string supplierId, string documentId, NoYes refused = NoYes.No) =>
            Insert("VendInvoiceInfoTable", ("Num", number), ("TALDETORSupplierId", supplierId), ("TALDETORDocumentID", documentId), ("DLWPCEInvoiceRefused", refused));

        /// <summary>
        /// values become the controller's parameters, such as parmRefusalReason and parmComment;
        /// the second list of pairs is left empty.
        /// </summary>
        private static void Refuse(List<Common> selected, params string[] values) =>
            Start.RunClass("TALDETORSendOutboundVendInvoiceRefusalController", selected, Pairs(values), Pairs());

        private static VendInvoiceInfoTable Read(string number) => (VendInvoiceInfoTable)Rows("VendInvoiceInfoTable", "Num=" + number).Single();

        [Fact]
        public void RefusesTheReceivedInvoicesOfEachConnectionAndCountsTheFailed()
        {
            // IN-1 and IN-2 exist in the store. IN-3's document id is unknown to the service. IN-4
            // goes through the FL connection, whose connector throws NotSupportedException for
            // refusals.
            var selected = new List<Common> { Received("IN-1"), Received("IN-2"), Invoice("IN-3", "space-beta", "not-received"), Invoice("IN-4", Flowin, "flowin-doc") };

            Refuse(selected, "parmRefusalReason=R1");

            foreach (string number in new[] { "IN-1", "IN-2" })
            {
                VendInvoiceInfoTable invoice = Read(number);
                // A refusal that succeeds marks the invoice refused, stores the reason code and
                // puts the invoice on hold.
                Assert.Equal((NoYes.Yes, "R1", NoYes.Yes), (invoice.DLWPCEInvoiceRefused, invoice.DLWPCEInvoiceRefusalReasonCodeId, invoice.Hold));
                Assert.Equal("R1", services.Store.Documents.Single(d => d.DocumentNumber == number).Refusal.Reason);
            }
            Assert.Equal(NoYes.No, Read("IN-3").DLWPCEInvoiceRefused);
            Assert.Equal(NoYes.No, Read("IN-4").DLWPCEInvoiceRefused);
            Assert.Contains(Infolog.Lines, l => l.Type == ExceptionType.Error && l.Text.Contains("NotSupportedException"));
            // The summary ends with two count lines, both 2: the two refused invoices and the two
            // that failed.
            Assert.Equal(new[] { "Info: @TALDETOR:TALDETOR0248 (2)", "Info: @TALDETOR:TALDETOR0249 (2)" }, Infolog.Lines.TakeLast(2).Select(l => l.ToString()));
        }

        [Fact]
        public void SkipsInvoicesWithoutSupplierOrConnectionAndThoseAlreadyRefused()
        {
            // Each invoice is skipped before any service call. IN-5 has no supplier id and
            // space-gamma has no supplier row. IN-7 is already refused and IN-8 has no document
            // id, and these last two share one warning, so the count is 0.
            var selected = new List<Common> { Invoice("IN-5", "", "doc-5"), Invoice("IN-6", "space-gamma", "doc-6"), Invoice("IN-7", "space-beta", "doc-7", NoYes.Yes), Invoice("IN-8", "space-beta", "") };

            Refuse(selected, "parmRefusalReason=R1");

            Assert.Equal(new[] { "Warning: @TALDETOR:TALDETOR0215 (IN-5)", "Warning: @TALDETOR:TALDETOR0216 (IN-6)",
                "Warning: @TALDETOR:TALDETORDocumentRefusalWarning (IN-7)", "Warning: @TALDETOR:TALDETORDocumentRefusalWarning (IN-8)", "Info: @TALDETOR:TALDETOR0248 (0)" },
                Infolog.Lines.Select(l => l.ToString()));
        }

        [Fact]
        public void TheDialogAsksForAReasonAndForTheCommentThatTheReasonNeeds()
        {
            var selected = new List<Common> { Received("IN-9") };

            // The user opens the reason's lookup (through the builder's post-build event), then leaves the reason empty.
            TALDETORSendOutboundVendInvoiceRefusalUIBuilder.TALDETORSendOutboundVendInvoiceRefusalUIBuilderPrePostHandler2 = args =>
                ((TALDETORSendOutboundVendInvoiceRefusalUIBuilder)args.getThis()).bindInfo().getDialogField(null, "parmRefusalReason").Call("lookup");
            // The handler is set through the type, so it is cleared in finally to keep it out of
            // later dialogs.
            try { Refuse(selected); }
            finally { TALDETORSendOutboundVendInvoiceRefusalUIBuilder.TALDETORSendOutboundVendInvoiceRefusalUIBuilderPrePostHandler2 = null; }
            // The lookup printed both reason codes in order, and leaving the reason empty stopped
            // the run with a warning.
            Assert.Contains("Lookup DLWPCEInvoiceRefusalReasonCodes:\n  R1  Not ordered\n  AMOUNT  Wrong amount\n", Start.Output.ToString());
            Assert.Equal("Warning: @TALDETOR:DLWPCEInvoiceRefusalReasonMandatory", Infolog.Lines.Last().ToString());

            // AMOUNT needs a comment, so without parmComment the dialog marks that field mandatory
            // and nothing is sent; the stored document has no refusal yet.
            Refuse(selected, "parmRefusalReason=AMOUNT");
            Assert.Equal("Warning: @TALDETOR:TALDETORCommentMandatory", Infolog.Lines.Last().ToString());
            Assert.Contains("Dialog field parmComment: , mandatory", Start.Output.ToString());
            Assert.Null(services.Store.Documents.Single().Refusal);

            // The same invoice is still unrefused after the earlier runs, so this run refuses it
            // and the comment reaches the service.
            Refuse(selected, "parmRefusalReason=AMOUNT", "parmComment=Twice the order");
            Assert.Equal("Twice the order", services.Store.Documents.Single().Refusal.AdditionalComment);
        }
    }
}
