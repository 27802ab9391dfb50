// The Banqup connector, made through TALDETORAbstractConnector::construct, against the replacement Banqup API.
using System;
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;

namespace Peppol.Tests
{
    public class BanqupConnectorTests : HostTest, IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of this class for each test, so each test starts its own
        /// server here, and Dispose stops it afterwards. Documents sent in one test therefore never
        /// show up in another test's inbound list.
        /// </summary>
        private readonly Stubs.Services.ReplacementServices services = StartServices();

        public void Dispose() => services.Dispose();

        /// <summary>
        /// Inserts the key vault row holding the secret and the connection row "BQ" that points at
        /// the replacement server's Banqup URL, then builds the connector from that connection id.
        /// The last test passes "wrong-secret" to check that the connector's calls then fail.
        /// </summary>
        private TALDETORAbstractConnector Connector(string secret = "banqup-secret")
        {
            Insert("KeyVaultCertificateTable", ("Name", "BanqupSecret"), ("Secret", secret));
            Insert("TALDETORConnection", ("ConnectionId", "BQ"), ("ConnectorType", TALDETORConnectorTypes.Banqup), ("KeyVaultDataAreaId", "dat"),
                ("BanqupApiUrl", services.BanqupUrl), ("BanqupClientId", "banqup-client"), ("BanqupAppSecretKeyVaultCertificateName", "BanqupSecret"));
            return TALDETORAbstractConnector.construct("BQ");
        }

        [Fact]
        public void SendsAnInvoiceAndACreditNoteAndReadsTheirStatus()
        {
            TALDETORAbstractConnector connector = Connector();
            Assert.IsType<TALDETORBanqupConnector>(connector);

            // Element 0 of each create result is the document id that the status calls below take,
            // and element 1 is the status the create call reported.
            object[] invoice = connector.createOutboundInvoice("space-alpha", Ubl.Document("INV-1", "0208", "0987654321"), "INV-1.xml");
            object[] creditNote = connector.createOutboundCreditNote("space-alpha", Ubl.Document("CN-1", "0208", "0987654321", creditNote: true), "CN-1.xml");

            Assert.Equal("SENT", invoice[1]);
            Assert.Equal("SENT", creditNote[1]);
            Assert.Equal("SENT", connector.getInvoiceStatus("space-alpha", (string)invoice[0])[0]);
            Assert.Equal("SENT", connector.getCreditNoteStatus("space-alpha", (string)creditNote[0])[0]);
        }

        /// <summary>
        /// The document is built with null as its third argument. The status call must then answer
        /// INVALID, with element 2 carrying error text that contains the label.
        /// </summary>
        [Fact]
        public void AnInvalidDocumentHasStatusInvalidWithItsErrorText()
        {
            TALDETORAbstractConnector connector = Connector();

            object[] sent = connector.createOutboundInvoice("space-alpha", Ubl.Document("INV-2", "0208", null), "INV-2.xml");
            object[] status = connector.getInvoiceStatus("space-alpha", (string)sent[0]);

            Assert.Equal("INVALID", status[0]);
            Assert.Contains("@TALDETOR:TALDETOR0225", (string)status[2]);
        }

        [Fact]
        public void ReceivedDocumentsAreListedAndTheirUblAndPdfFetched()
        {
            TALDETORAbstractConnector connector = Connector();
            // The invoice is sent from space-alpha and read back as space-beta. The one-hour
            // window in the listing call keeps only documents made during this test.
            connector.createOutboundInvoice("space-alpha", Ubl.Document("INV-3", "0208", "0987654321", pdf: Convert.ToBase64String(new byte[] { 37, 80, 68, 70 })), "INV-3.xml");

            List inbound = connector.getInboundDocuments("space-beta", new utcdatetime(DateTime.UtcNow.AddHours(-1)));
            // Single() also checks that exactly one inbound document is listed. Element 0 of that
            // entry is the id used for both fetches.
            object[] document = (object[])List.XppCollectionToDotNetCollection<object>(inbound).Single();
            object[] ubl = connector.getInboundUBL("space-beta", (string)document[0], TALDETORWebRequestConstants.ublDocumentType);
            object[] pdf = connector.getInboundPDF("space-beta", (string)document[0], TALDETORWebRequestConstants.pdfDocumentType);

            Assert.Equal("INV-3", document[3]);
            Assert.Equal("0208:0123456789", document[4]);
            Assert.Contains("<cbc:ID>INV-3</cbc:ID>", new StreamReader((Stream)ubl[0]).ReadToEnd());
            // The fetched PDF must be byte for byte the content that was embedded in Base64 in the
            // sent invoice.
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, ((MemoryStream)pdf[0]).ToArray());
        }

        [Fact]
        public void PaymentsAreRecordedAndRefusalsAnsweredPerDocument()
        {
            TALDETORAbstractConnector connector = Connector();
            object[] sent = connector.createOutboundInvoice("space-alpha", Ubl.Document("INV-4", "0208", "0987654321"), "INV-4.xml");
            // The receiver's id for INV-4 is taken from its inbound list, because the refusal
            // below is made by space-beta.
            string received = (string)((object[])List.XppCollectionToDotNetCollection<object>(connector.getInboundDocuments("space-beta", new utcdatetime(DateTime.UtcNow.AddHours(-1)))).Single())[0];

            Assert.True(connector.createOutboundPaymentStatus("space-alpha", (string)sent[0], 121m, new Date(new DateTime(2026, 12, 10)), "30"));
            var documents = new List(Types.String);
            documents.addEnd(received);
            // A known and an unknown id are mixed on purpose: the refusal result must put the
            // first in element 0 and the second in element 1.
            documents.addEnd("unknown-document");
            object[] refused = connector.refuseVendInvoiceRefusal("space-beta", documents, "R1", "Wrong amount");

            Assert.Single(services.Store.Documents.Single(d => d.DocumentNumber == "INV-4").Payments);
            Assert.Equal(new object[] { received }, List.XppCollectionToDotNetCollection<object>(List.create((object[])refused[0])).ToArray());
            Assert.Equal(new object[] { "unknown-document" }, List.XppCollectionToDotNetCollection<object>(List.create((object[])refused[1])).ToArray());
            // A payment status for an unknown document returns false, and the last infolog line
            // must then name the document id next to the label.
            Assert.False(connector.createOutboundPaymentStatus("space-alpha", "unknown-document", 1m, new Date(DateTime.Today), "30"));
            Assert.Equal("Error: @TALDETOR:TALDETOR0145 (unknown-document)", Infolog.Lines.Last().ToString());
        }

        [Fact]
        public void ConstructionNeedsAConnectionIdAndTheRightSecret()
        {
            // An empty connection id makes construct throw and log the label checked on the next
            // line.
            Assert.Throws<ErrorException>(() => TALDETORAbstractConnector.construct(""));
            Assert.Equal("Error: @TALDETOR:TALDETOR0124", Infolog.Lines.Last().ToString());

            // With the wrong secret, construct itself still succeeds, and the failure only shows
            // on the first API call.
            TALDETORAbstractConnector connector = Connector("wrong-secret");
            Assert.Throws<ErrorException>(() => connector.getInvoiceStatus("space-alpha", "any"));
        }
    }
}
