// The Smartlink connector, made through TALDETORAbstractConnector::construct, against the replacement
// Smartlink API, authenticating with an API management key or an OAuth token.
using System;
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// Checks that construct returns the Smartlink connector for a SmartLink connection, and that
    /// this connector can send documents, read their status, list received documents and download
    /// their UBL and PDF from the services started for each test. Connector writes the key vault
    /// secret and the connection row that construct reads, so each test calls it before any
    /// connector method. The theory runs the whole round trip once for each authentication type.
    /// The other tests cover an invalid document, the calls the connector refuses with
    /// NotSupportedException, and how a wrong key shows up in the infolog.
    /// </summary>
    public class SmartlinkConnectorTests : HostTest, IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own services and
        /// document store, which Dispose stops.
        /// </summary>
        private readonly Stubs.Services.ReplacementServices services = StartServices();

        public void Dispose() => services.Dispose();

        private TALDETORAbstractConnector Connector(TALDETORAuthenticationTypes authentication, string key = "smartlink-key")
        {
            // This secret is the only one the connection names, so passing wrong-key makes both
            // the APIM call and the OAuth sign-in fail.
            Insert("KeyVaultCertificateTable", ("Name", "SmartlinkKey"), ("Secret", key));
            Insert("TALDETORConnection", ("ConnectionId", "SL"), ("ConnectorType", TALDETORConnectorTypes.SmartLink), ("KeyVaultDataAreaId", "dat"),
                ("SmartLinkApiUrl", services.SmartlinkUrl), ("SmartLinkAuthenticationType", authentication), ("SmartLinkApiKeyKeyVaultCertificateName", "SmartlinkKey"),
                ("SmartLinkOAuthUrl", services.SmartlinkOAuthUrl), ("SmartLinkTenantId", "smartlink-tenant"), ("SmartLinkClientId", "smartlink-client"),
                ("SmartLinkOAuthScope", "api://smartlink/.default"));
            return TALDETORAbstractConnector.construct("SL");
        }

        /// <summary>
        /// getInboundDocuments returns an X++ list of object arrays; this converts it and returns
        /// its only entry. It returns null when nothing was received since the given time and
        /// throws if there are several.
        /// </summary>
        private static object[] Inbound(TALDETORAbstractConnector connector, DateTime since) =>
            List.XppCollectionToDotNetCollection<object>(connector.getInboundDocuments("beta", new utcdatetime(since))).Cast<object[]>().SingleOrDefault();

        [Theory]
        [InlineData(TALDETORAuthenticationTypes.APIM)]
        [InlineData(TALDETORAuthenticationTypes.OAUTH)]
        public void SendsReadsStatusListsAndFetchesReceivedDocuments(TALDETORAuthenticationTypes authentication)
        {
            TALDETORAbstractConnector connector = Connector(authentication);
            Assert.IsType<TALDETORSmartlinkConnector>(connector);

            // alpha sends and beta receives; the base64 bytes embedded here are compared with the
            // PDF downloaded on the receiving side below.
            object[] invoice = connector.createOutboundInvoice("alpha", Ubl.Document("INV-1", "0208", "0987654321", pdf: Convert.ToBase64String(new byte[] { 37, 80, 68, 70 })), "INV 1.xml");
            object[] creditNote = connector.createOutboundCreditNote("alpha", Ubl.Document("CN-1", "0208", "0123456789", creditNote: true), "CN-1.xml");
            object[] status = connector.getInvoiceStatus("alpha", (string)invoice[0]);

            Assert.Equal("SENT", invoice[1]);
            Assert.Equal("SENT", connector.getCreditNoteStatus("alpha", (string)creditNote[0])[0]);
            // The transmission id is read from the services' store, so the connector must report
            // the id the service recorded for the document.
            Assert.Equal(new object[] { "SENT", services.Store.FindDocument((string)invoice[0]).TransmissionId, "", invoice[0] }, status);

            // An hour before now includes the invoice just sent; an hour ahead excludes it, so the
            // second call finds nothing.
            object[] received = Inbound(connector, DateTime.UtcNow.AddHours(-1));
            // Index 2 is skipped because the test does not fix its value. The rest must be the
            // document id, the transmission id, and the number, scheme-qualified sender id and
            // party name taken from the UBL.
            Assert.Equal(new object[] { invoice[0], status[1], "INV-1", "0208:0123456789", "Alpha NV" }, received.Where((v, i) => i != 2));
            Assert.Null(Inbound(connector, DateTime.UtcNow.AddHours(1)));

            object[] ubl = connector.getInboundUBL("beta", (string)received[0], TALDETORWebRequestConstants.ublDocumentType);
            object[] pdf = connector.getInboundPDF("beta", (string)received[0], TALDETORWebRequestConstants.pdfDocumentType);
            Assert.Contains("<cbc:ID>INV-1</cbc:ID>", new StreamReader((Stream)ubl[0]).ReadToEnd());
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, ((MemoryStream)pdf[0]).ToArray());
            Assert.Equal("invoice.pdf", pdf[1]);
            // Fetching the received document moves its status from SENT to DELIVERED, so this
            // check must come after the downloads.
            Assert.Equal("DELIVERED", connector.getInvoiceStatus("alpha", (string)invoice[0])[0]);
        }

        [Fact]
        public void AnInvalidDocumentReadsAsInvalidAndADocumentWithoutPdfHasNone()
        {
            TALDETORAbstractConnector connector = Connector(TALDETORAuthenticationTypes.APIM);

            // A null receiver leaves the customer party with no EndpointID, and the service marks
            // that document INVALID. INV-3 is valid and is the single received document read
            // below.
            object[] sent = connector.createOutboundInvoice("alpha", Ubl.Document("INV-2", "0208", null), "INV-2.xml");
            connector.createOutboundInvoice("alpha", Ubl.Document("INV-3", "0208", "0987654321"), "INV-3.xml");

            Assert.Equal("INVALID", sent[1]);
            Assert.Equal("INVALID", connector.getInvoiceStatus("alpha", (string)sent[0])[0]);
            string received = (string)Inbound(connector, DateTime.UtcNow.AddHours(-1))[0];
            // INV-3 was built without a pdf argument, so the download throws and logs an error.
            Assert.Throws<ErrorException>(() => connector.getInboundPDF("beta", received, TALDETORWebRequestConstants.pdfDocumentType));
            Assert.Contains("The document has no PDF", Infolog.Lines.Last().ToString());
        }

        [Fact]
        public void PaymentStatusAndRefusalAreNotSupportedAsWithIbanity()
        {
            TALDETORAbstractConnector connector = Connector(TALDETORAuthenticationTypes.APIM);
            var documents = new List(Types.String);
            documents.addEnd("any");

            // Both overloads of createOutboundPaymentStatus are refused, with and without the
            // reference and text, and so is a refusal sent through either the abstract call or the
            // connector's own method.
            Assert.Throws<NotSupportedException>(() => connector.createOutboundPaymentStatus("alpha", "any", 121m, new Date(new DateTime(2026, 12, 10)), "30", "REF-1", "Paid"));
            Assert.Throws<NotSupportedException>(() => connector.createOutboundPaymentStatus("alpha", "any", 121m, new Date(new DateTime(2026, 12, 10)), "30"));
            Assert.Throws<NotSupportedException>(() => connector.refuseVendInvoiceRefusal("beta", documents, "R1", "Wrong amount"));
            Assert.Throws<NotSupportedException>(() => ((TALDETORSmartlinkConnector)connector).createOutboundVendInvoiceRefusal(documents, "R1", "Wrong amount"));
        }

        [Fact]
        public void AWrongKeyIsRefusedWithTheServiceAnswer()
        {
            // The refusal comes as a WebException, which doRequest turns into an error with the answer's
            // body; validateResponse (TALDETOR0131) only sees answers that succeeded.
            TALDETORAbstractConnector apim = Connector(TALDETORAuthenticationTypes.APIM, "wrong-key");
            Assert.Throws<ErrorException>(() => apim.getInvoiceStatus("alpha", "any"));
            Assert.Contains("Access denied", Infolog.Lines.Last().ToString());

            // Clears the tables so the second Connector call can insert the SL connection and its
            // secret again.
            Database.Reset();
            TALDETORAbstractConnector oauth = Connector(TALDETORAuthenticationTypes.OAUTH, "wrong-key");
            // With OAuth the failure comes from the token request, so the logged answer is the
            // OAuth error code rather than the API's access message.
            Assert.Throws<ErrorException>(() => oauth.getInboundDocuments("beta", new utcdatetime(DateTime.UtcNow)));
            Assert.Contains("invalid_client", Infolog.Lines.Last().ToString());
        }
    }
}
