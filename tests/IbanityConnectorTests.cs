// The Ibanity (Flowin) connector, made through TALDETORAbstractConnector::construct, against the replacement
// Ibanity e-invoicing API through the replacement of the Ibanity SDK.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// Sends documents and reads them back through a TALDETORAbstractConnector built from a
    /// TALDETORConnection row. The row has ConnectorType IbanityFlowin and points at the services
    /// started for each test instance. Connector stores the client secret and an optional
    /// self-signed client certificate in KeyVaultCertificateTable and writes the connection row.
    /// construct must be called after that, with the connection id. Alpha and Beta are passed as
    /// the first argument of every call, and documents that Alpha sends to 0208:0987654321 appear
    /// in Beta's inbound list. Dispose stops the services after each test.
    /// </summary>
    public class IbanityConnectorTests : HostTest, IDisposable
    {
        private const string Alpha = "6f1c2a4e-1b2d-4c3e-9f00-0000000000a1";
        private const string Beta = "6f1c2a4e-1b2d-4c3e-9f00-0000000000b2";
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own services and
        /// document store.
        /// </summary>
        private readonly Stubs.Services.ReplacementServices services = StartServices();

        public void Dispose() => services.Dispose();

        private TALDETORAbstractConnector Connector(string secret = "flowin-secret", bool certificate = true)
        {
            // The secret is stored as a key-vault record, and the connection refers to it by the
            // name FlowinSecret.
            Insert("KeyVaultCertificateTable", ("Name", "FlowinSecret"), ("Secret", secret));
            if (certificate)
            {
                // The certificate is valid from one day ago until one day from now and is stored
                // as a base64 PKCS#12 export.
                using var key = RSA.Create(2048);
                var request = new CertificateRequest("CN=flowin-client", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                using X509Certificate2 made = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
                Insert("KeyVaultCertificateTable", ("Name", "FlowinCertificate"), ("Certificate", Convert.ToBase64String(made.Export(X509ContentType.Pkcs12))));
            }
            // A page size of 2 makes a list of three documents span two pages; one retry after one
            // second keeps a failing call short.
            Insert("TALDETORConnection", ("ConnectionId", "FL"), ("ConnectorType", TALDETORConnectorTypes.IbanityFlowin), ("KeyVaultDataAreaId", "dat"),
                ("FlowinApiUrl", services.IbanityUrl), ("FlowinClientId", "flowin-client"), ("FlowinClientSecretKeyVaultName", "FlowinSecret"),
                ("FlowinClientCertificateKeyVaultName", certificate ? "FlowinCertificate" : ""), ("FlowinRequestPageSize", 2), ("FlowinErrorRetryCount", 1), ("FlowinErrorRetrySeconds", 1));
            return TALDETORAbstractConnector.construct("FL");
        }

        [Fact]
        public void SendsAnInvoiceAndACreditNoteAndReadsTheirStatus()
        {
            TALDETORAbstractConnector connector = Connector();
            Assert.IsType<TALDETORIbanityConnector>(connector);

            // Each create call returns the document id first and its status second.
            object[] invoice = connector.createOutboundInvoice(Alpha, Ubl.Document("INV-1", "0208", "0987654321"), "INV-1.xml");
            object[] creditNote = connector.createOutboundCreditNote(Alpha, Ubl.Document("CN-1", "0208", "0987654321", creditNote: true), "CN-1.xml");
            object[] invoiceStatus = connector.getInvoiceStatus(Alpha, invoice[0].ToString());
            object[] creditNoteStatus = connector.getCreditNoteStatus(Alpha, creditNote[0].ToString());

            Assert.Equal("SENT", invoice[1]);
            Assert.Equal("SENT", creditNote[1]);
            var sent = services.Store.Documents.Single(d => d.DocumentNumber == "INV-1");
            // An invoice status returns the status, the transmission id, the error text and the
            // document id, in that order.
            Assert.Equal(new object[] { "SENT", sent.TransmissionId, "", sent.Id }, invoiceStatus);
            Assert.Equal("SENT", creditNoteStatus[0]);
            Assert.Equal("CreditNote", services.Store.FindDocument(creditNote[0].ToString()).DocumentType);
        }

        [Fact]
        public void ADocumentWithErrorsHasStatusInvalidAndTheErrorsAsText()
        {
            TALDETORAbstractConnector connector = Connector();

            // The receiver 0208:0000000000 is not registered, so the document is accepted but
            // marked INVALID.
            object[] sent = connector.createOutboundInvoice(Alpha, Ubl.Document("INV-2", "0208", "0000000000"), "INV-2.xml");
            object[] status = connector.getInvoiceStatus(Alpha, sent[0].ToString());

            Assert.Equal("INVALID", sent[1]);
            Assert.Equal("INVALID", status[0]);
            // The error code and detail are joined with their labels and no separator between
            // them.
            Assert.Equal("code: RECEIVER-UNKNOWNdetail: The receiver 0208:0000000000 is not registered in the Peppol network.", status[2]);
        }

        [Fact]
        public void ListsTheSuppliersInboundDocumentsSinceADateOverPagesAndFetchesTheirUbl()
        {
            TALDETORAbstractConnector connector = Connector();
            foreach (string number in new[] { "OLD", "INV-3", "INV-4", "INV-5" })
            {
                connector.createOutboundInvoice(Alpha, Ubl.Document(number, "0208", "0987654321"), number + ".xml");
            }
            connector.createOutboundInvoice(Beta, Ubl.Document("TO-ALPHA", "0208", "0123456789"), "TO-ALPHA.xml");
            // OLD is moved two days back, so the one-day window below leaves it out.
            services.Store.Documents.Single(d => d.DocumentNumber == "OLD").CreatedAt = DateTime.UtcNow.AddDays(-2);

            // TO-ALPHA is addressed to another receiver, so Beta's list holds only INV-3 to INV-5,
            // which takes two pages of two.
            List inbound = connector.getInboundDocuments(Beta, new utcdatetime(DateTime.UtcNow.AddDays(-1)));
            object[][] documents = List.XppCollectionToDotNetCollection<object>(inbound).Cast<object[]>().ToArray();
            // Each listed row holds the id, the transmission id and the creation time; the UBL
            // call returns a stream and a file name.
            object[] ubl = connector.getInboundUBL(Beta, documents[0][0].ToString(), TALDETORWebRequestConstants.ublDocumentType);

            var expected = services.Store.Documents.Where(d => d.DocumentNumber.StartsWith("INV-")).ToArray();
            Assert.Equal(expected.Select(d => d.Id), documents.Select(d => d[0].ToString()));
            Assert.Equal(expected.Select(d => d.TransmissionId), documents.Select(d => d[1]));
            Assert.Equal(new utcdatetime(expected[0].CreatedAt), documents[0][2]);
            Assert.Contains("<cbc:ID>INV-3</cbc:ID>", new StreamReader((Stream)ubl[0]).ReadToEnd());
            Assert.Equal("UBLInvoice.xml", ubl[1]);
            // Fetching the inbound UBL changes the sender's view of INV-3 to DELIVERED.
            Assert.Equal("DELIVERED", connector.getInvoiceStatus(Alpha, expected[0].Id)[0]);
        }

        [Fact]
        public void AWrongClientSecretIsRefusedByTheTokenCall()
        {
            TALDETORAbstractConnector connector = Connector("wrong-secret", certificate: false);

            // Without a certificate and with a wrong secret, the token request is refused with
            // 401, and the SDK's exception comes wrapped in an AggregateException.
            var failure = Assert.Throws<AggregateException>(() => connector.getInvoiceStatus(Alpha, Guid.NewGuid().ToString()));
            Assert.Equal(HttpStatusCode.Unauthorized, Assert.IsType<Ibanity.Apis.Client.Http.IbanityException>(failure.InnerException).StatusCode);
        }

        [Fact]
        public void PaymentStatusPdfAndRefusalAreNotSupported()
        {
            TALDETORAbstractConnector connector = Connector();
            string id = connector.createOutboundInvoice(Alpha, Ubl.Document("INV-6", "0208", "0987654321"), "INV-6.xml")[0].ToString();

            // Both overloads of createOutboundPaymentStatus throw, with and without the reference
            // and text arguments.
            Assert.Throws<NotSupportedException>(() => connector.createOutboundPaymentStatus(Alpha, id, 121m, new Date(DateTime.Today), "30", "REF-1", "Paid"));
            Assert.Throws<NotSupportedException>(() => connector.createOutboundPaymentStatus(Alpha, id, 121m, new Date(DateTime.Today), "30"));
            Assert.Throws<NotSupportedException>(() => connector.getInboundPDF(Beta, id, TALDETORWebRequestConstants.pdfDocumentType));
            Assert.Throws<NotSupportedException>(() => connector.refuseVendInvoiceRefusal(Beta, new List(Types.String), "R1", "Wrong amount"));
        }
    }
}
