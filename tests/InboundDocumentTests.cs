// Received documents: fetched from a Banqup, a Smartlink and an Ibanity connection of the
// company, imported as pending vendor invoices, marked, cleaned up, and the provider's PDF fetched
// onto a pending invoice; each job started as its menu item is, against the replacement services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Xunit;

namespace Peppol.Tests
{
    /// <summary>
    /// Each test builds its data through Receive, runs jobs by menu-item name through Run, and
    /// reads results back with Rows, Document and Attachments. The replacement services belong to
    /// one test instance and are disposed with it.
    /// </summary>
    public class InboundDocumentTests : HostTest, IDisposable
    {
        /// <summary>
        /// Supplier id of the Ibanity connection. The fetch test tells that row apart from the
        /// others by the leading "6f" of this value.
        /// </summary>
        private const string AlphaIbanity = "6f1c2a4e-1b2d-4c3e-9f00-0000000000a1";
        /// <summary>
        /// Started for each test instance, so every test talks to fresh replacement services. Their
        /// URLs feed the connection rows in Receive.
        /// </summary>
        private readonly Stubs.Services.ReplacementServices services = StartServices();

        /// <summary>
        /// Runs after each test and undoes the static state the tests change, so a later test does
        /// not see a shifted clock or a scripted answer.
        /// </summary>
        public void Dispose()
        {
            services.Dispose();
            // The cleanup test moves the clock 40 days ahead; this puts it back to real time.
            DateTimeUtilities.Clock = () => DateTime.UtcNow;
            // Clears the scripted reply to the question box, which the PDF test sets to false and
            // then to true.
            Box.Answer = null;
        }

        /// <summary>
        /// The company receives as Beta on Banqup, Gamma on Smartlink and Alpha on Ibanity; Alpha sends
        /// INV-B (with a PDF) to Beta, INV-S and INV-X (from a supplier no vendor has) to Gamma, INV-I to Alpha.
        /// </summary>
        private void Receive()
        {
            // With this flag on, each supplier id listed below is tied to its own connection:
            // space-beta to BQ, gamma to SL and the Ibanity id to IB.
            Insert("CompanyInfo", ("DataArea", "dat"), ("TALDETORMultiplePeppolSupplierIDs", NoYes.Yes));
            foreach (var (supplier, connection) in new[] { ("space-beta", "BQ"), ("gamma", "SL"), (AlphaIbanity, "IB") })
            {
                Insert("TALDETORMultiVATSuppliers", ("DataArea", "dat"), ("SupplierId", supplier), ("ConnectionId", connection));
            }
            // These names are the KeyVault names the connection rows refer to: Secret for Banqup,
            // Key for Smartlink and Flowin for the Ibanity client secret.
            Insert("KeyVaultCertificateTable", ("Name", "Secret"), ("Secret", "banqup-secret"));
            Insert("KeyVaultCertificateTable", ("Name", "Key"), ("Secret", "smartlink-key"));
            Insert("KeyVaultCertificateTable", ("Name", "Flowin"), ("Secret", "flowin-secret"));
            // Creates a self-signed certificate valid from one day before now to one day after. It
            // is exported with its private key as base64 PKCS#12 and stored as the Ibanity client
            // certificate; the key and certificate objects are disposed once exported.
            using (RSA key = RSA.Create(2048))
            using (X509Certificate2 certificate = new CertificateRequest("CN=flowin-client", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1)))
            {
                Insert("KeyVaultCertificateTable", ("Name", "FlowinCertificate"), ("Certificate", Convert.ToBase64String(certificate.Export(X509ContentType.Pkcs12))));
            }
            Insert("TALDETORConnection", ("ConnectionId", "BQ"), ("ConnectorType", TALDETORConnectorTypes.Banqup), ("KeyVaultDataAreaId", "dat"),
                ("BanqupApiUrl", services.BanqupUrl), ("BanqupClientId", "banqup-client"), ("BanqupAppSecretKeyVaultCertificateName", "Secret"));
            Insert("TALDETORConnection", ("ConnectionId", "SL"), ("ConnectorType", TALDETORConnectorTypes.SmartLink), ("KeyVaultDataAreaId", "dat"),
                ("SmartLinkApiUrl", services.SmartlinkUrl), ("SmartLinkAuthenticationType", TALDETORAuthenticationTypes.APIM), ("SmartLinkApiKeyKeyVaultCertificateName", "Key"));
            Insert("TALDETORConnection", ("ConnectionId", "IB"), ("ConnectorType", TALDETORConnectorTypes.IbanityFlowin), ("KeyVaultDataAreaId", "dat"),
                ("FlowinApiUrl", services.IbanityUrl), ("FlowinClientId", "flowin-client"), ("FlowinClientSecretKeyVaultName", "Flowin"),
                ("FlowinClientCertificateKeyVaultName", "FlowinCertificate"), ("FlowinRequestPageSize", 2), ("FlowinErrorRetryCount", 1), ("FlowinErrorRetrySeconds", 1));
            // The mapping's RecId becomes the vendor invoice mapping in the purchase parameters.
            // The document type ids UBL and PDF are the TypeId values the tests later find on
            // attachments.
            Common mapping = Insert("ERModelMappingTable", ("Name", "UBL vendor invoice"), ("Destination", ERModelMappingDestinationRun.VendorInvoiceDestination));
            Insert("PurchParameters", ("DLWPCUBLDocumentTypeId", "UBL"), ("DLWPCPDFDocumentTypeId", "PDF"), ("TALDETORVendInvoiceERModelMappingId", mapping.RecId));
            // Vendor V001's party 901 has a primary location holding registration 0123456789 under
            // a 0208 rule. INV-B, INV-S and INV-I import onto V001, while INV-X, whose supplier
            // endpoint is rewritten to 0111222333, finds no vendor.
            Insert("VendTable", ("AccountNum", "V001"), ("Party", 901L));
            Common location = Insert("DirPartyLocation", ("Party", 901L), ("IsPrimary", NoYes.Yes));
            Common rule = Insert("TaxRegistrationTypeApplicabilityRule", ("TALDETORElectronicAddressScheme", "0208"));
            Insert("TaxRegistration", ("RegistrationNumber", "0123456789"), ("DirPartyLocation", location.RecId), ("TaxRegistrationTypeApplicabilityRule", rule.RecId));

            // The first participant in the replacement store is the sender for all four
            // submissions.
            Stubs.Services.Participant alpha = services.Store.Data.Participants[0];
            // Local helper that reads a generated UBL stream into the XML text that Submit takes.
            string Xml(Stream ubl) => new StreamReader(ubl).ReadToEnd();
            // Only INV-B carries an embedded PDF; its four bytes are what the PDF test later finds
            // in the attachment.
            services.Store.Submit(alpha, Xml(Ubl.Document("INV-B", "0208", "0987654321", pdf: Convert.ToBase64String(new byte[] { 37, 80, 68, 70 }))), "INV-B.xml", "banqup", null);
            services.Store.Submit(alpha, Xml(Ubl.Document("INV-S", "9925", "be0555666777")), "INV-S.xml", "smartlink", null);
            // Rewrites the supplier's 0208 endpoint in front of PartyName from 0123456789 to
            // 0111222333, so the import of INV-X fails with the message asserted in the import
            // test.
            services.Store.Submit(alpha, Xml(Ubl.Document("INV-X", "9925", "be0555666777")).Replace("\"0208\">0123456789</cbc:EndpointID><cac:PartyName>", "\"0208\">0111222333</cbc:EndpointID><cac:PartyName>"), "INV-X.xml", "smartlink", null);
            services.Store.Submit(alpha, Xml(Ubl.Document("INV-I", "0208", "0123456789")), "INV-I.xml", "ibanity", null);
            // Receive ends with one fetch, so each test starts with four inbound documents, each
            // holding its UBL.
            Run("TALDETORGetInboundDocumentsController");
        }

        /// <summary>
        /// A null record array becomes an empty one. The name=value strings go through Pairs as the
        /// job's values, and the last argument is an empty set of pairs.
        /// </summary>
        private static void Run(string menuItem, Common[] records = null, params string[] values) =>
            Start.RunClass(menuItem, records ?? new Common[0], Pairs(values), Pairs());

        /// <summary>
        /// Single throws when the reference is missing or appears twice, so every lookup also
        /// checks that it is unique.
        /// </summary>
        private static TALDETORInboundDocument Document(string reference) =>
            Rows("TALDETORInboundDocument").Cast<TALDETORInboundDocument>().Single(d => d.DocumentReference == reference);

        /// <summary>
        /// Matches the DocuRef rows that point at the record by both its table id and its RecId.
        /// </summary>
        private static List<DocuRef> Attachments(Common record) =>
            Rows("DocuRef").Cast<DocuRef>().Where(r => r.RefTableId == record.TableId && r.RefRecId == record.RecId).ToList();

        [Fact]
        public void FetchKeepsEachConnectionsNewDocumentsOnceWithTheirUbl()
        {
            Receive();
            // A second fetch after the one in Receive. The four rows asserted next show that
            // documents already fetched are not stored again.
            Run("TALDETORGetInboundDocumentsController");

            var documents = Rows("TALDETORInboundDocument").Cast<TALDETORInboundDocument>().ToList();
            // Sorting on StartsWith("6f") puts the Ibanity row last (false sorts before true), and
            // because OrderBy is stable the others keep their row order. That row is expected to
            // hold only its supplier id, giving "id:::". The others carry the sender's
            // identification 0208:0123456789, INV-X included, even though its UBL endpoint was
            // rewritten.
            Assert.Equal(new[] { "space-beta:INV-B:0208:0123456789:Alpha NV", "gamma:INV-S:0208:0123456789:Alpha NV", "gamma:INV-X:0208:0123456789:Alpha NV", AlphaIbanity + ":::" },
                documents.Select(d => string.Join(":", d.SupplierId, d.DocumentReference, d.SupplierIdentification, d.SupplierName)).OrderBy(s => s.StartsWith("6f")).ToArray());
            // Each of the four documents has exactly one attachment, of type UBL.
            Assert.All(documents, d => Assert.Equal("UBL", Attachments(d).Single().TypeId));
            // Reading INV-X's attachment back shows that the stored UBL is that document's own
            // XML.
            Assert.Contains("<cbc:ID>INV-X</cbc:ID>", new StreamReader(DocumentManagement.getAttachmentStream(Attachments(Document("INV-X")).Single())).ReadToEnd());
        }

        [Fact]
        public void ImportMakesPendingInvoicesOrMarksTheDocumentInErrorWithItsMessages()
        {
            Receive();
            Run("TALDETORImportVendorInvoiceController");

            var invoices = Rows("VendInvoiceInfoTable").Cast<VendInvoiceInfoTable>().ToList();
            // Three pending invoices; INV-X is missing because its supplier matched no vendor.
            Assert.Equal(new[] { "INV-B", "INV-I", "INV-S" }, invoices.Select(i => i.Num).OrderBy(n => n).ToArray());
            VendInvoiceInfoTable banqup = invoices.Single(i => i.Num == "INV-B");
            // INV-B lands on V001 with an imported amount of 121.
            Assert.Equal(("V001", 121m), (banqup.InvoiceAccount, banqup.ImportedAmount));
            // The pending invoice keeps the inbound document's id and the supplier id it was
            // received under.
            Assert.Equal((Document("INV-B").DocumentID, "space-beta"), ((string)banqup.getFieldValue("TALDETORDocumentID"), (string)banqup.getFieldValue("TALDETORSupplierId")));
            // The successful import marks the document processed and stamps the time.
            Assert.True(Document("INV-I").Processed == NoYes.Yes && !Document("INV-I").ProcessedDateTime.IsNull);
            TALDETORInboundDocument failed = Document("INV-X");
            // The failed document stays unprocessed and is flagged as an error.
            Assert.Equal((NoYes.No, NoYes.Yes), (failed.Processed, failed.Error));
            // InfoLog holds one entry, itself an array whose only element is the error text.
            Assert.Equal("Error: No vendor has the tax registration of the supplier 0111222333.", ((object[])failed.InfoLog.Single()).Single());

            // The inbound documents form ends in the licence refusal; behind it, newest first and the log shown.
            var form = new Dynamics.AX.Application.Forms.TALDETORInboundDocument(new Args("TALDETORInboundDocument"));
            Assert.Throws<ErrorException>(() => form.init());
            FormDataSource dataSource = form.dataSource("TALDETORInboundDocument");
            dataSource.executeQuery();
            Assert.Equal(Rows("TALDETORInboundDocument").Cast<TALDETORInboundDocument>().OrderByDescending(d => d.PeppolCreatedDateTime.Value).Select(d => d.RecId), dataSource.Rows.Select(r => r.RecId));
            // The log text shows that single message inside square brackets.
            Assert.Equal("[Error: No vendor has the tax registration of the supplier 0111222333.]", dataSource.logText(failed));
        }

        [Fact]
        public void MarkingSetsAndUnmarkingClearsTheProcessedFieldsOfTheSelectedDocuments()
        {
            Receive();
            // Two documents are selected; INV-S is left out as a control.
            Common[] selected = { Document("INV-B"), Document("INV-X") };

            Run("TALDETORVendorInvoiceSetProcessed", selected);
            // Each selected document, re-read by its reference, must be processed, manually
            // processed and time-stamped.
            Assert.All(selected, s => Assert.True(Document(((TALDETORInboundDocument)s).DocumentReference) is var d && d.Processed == NoYes.Yes && d.ManuallyProcessed == NoYes.Yes && !d.ProcessedDateTime.IsNull));
            // The unselected INV-S is left untouched.
            Assert.Equal(NoYes.No, Document("INV-S").Processed);

            // Unmarking the same selection sets both flags back to No and empties the time.
            Run("TALDETORVendorInvoiceSetNotProcessed", selected);
            Assert.All(selected, s => Assert.True(Document(((TALDETORInboundDocument)s).DocumentReference) is var d && d.Processed == NoYes.No && d.ManuallyProcessed == NoYes.No && d.ProcessedDateTime.IsNull));
            // With no records selected, the job raises an error.
            Assert.Throws<ErrorException>(() => Run("TALDETORVendorInvoiceSetProcessed"));
        }

        [Fact]
        public void CleanupRemovesOnlyTheUblOfOldDocumentsOrTheOldProcessedDocuments()
        {
            Receive();
            Run("TALDETORImportVendorInvoiceController");
            // Moves the clock 40 days ahead so every document counts as old for the cleanup;
            // Dispose restores it.
            DateTimeUtilities.Clock = () => DateTime.UtcNow.AddDays(40);

            // The first run removes attachments only. All four records remain, no UBL reference is
            // left, and the DocuRef and DocuValue counts still match.
            Run("TALDETORCleanupInboundDocumentsController", null, "parmDeleteByProcessedDateTime=true", "parmDeleteProcessed=Yes", "parmDeleteError=Yes", "parmDeleteDocuRef=true");
            Assert.Equal(4, Rows("TALDETORInboundDocument").Count);
            Assert.Empty(Rows("DocuRef", "TypeId=UBL"));
            Assert.Equal(Rows("DocuRef").Count, Rows("DocuValue").Count);

            // The second run deletes records but not error documents. Of the four, only INV-X,
            // which the import marked in error, remains.
            Run("TALDETORCleanupInboundDocumentsController", null, "parmDeleteByProcessedDateTime=false", "parmDeleteError=No", "parmDeleteRecord=true");
            // In this run the dialog shows parmDeleteDocuRef as 1 and disabled.
            Assert.Contains("Dialog field parmDeleteDocuRef: 1, disabled", Start.Output.ToString());
            Assert.Equal(new[] { "INV-X" }, Rows("TALDETORInboundDocument").Cast<TALDETORInboundDocument>().Select(d => d.DocumentReference));
            // Skipping the first logged line, the two summary lines carry 4, the UBL references
            // the first run removed, and 3, the records the second run deleted.
            Assert.Equal(new[] { "Info: @TALDETOR:TALDETOR0185 (4)", "Info: @TALDETOR:TALDETOR0186 (3)" }, Infolog.Lines.Skip(1).Select(l => l.ToString()).ToArray());
            // The record deletion also keeps references and values in step.
            Assert.Equal(Rows("DocuRef").Count, Rows("DocuValue").Count);
        }

        [Fact]
        public void CleanupRefusesNoOrANegativeHistoryNoStatusAndNoKindOfRemoval()
        {
            Receive();
            // Every check fails at once: a history of 0, neither status chosen and neither kind of
            // removal chosen.
            Run("TALDETORCleanupInboundDocumentsController", null, "parmHistoryLimit=0", "parmDeleteProcessed=No", "parmDeleteError=No", "parmDeleteRecord=false", "parmDeleteDocuRef=false");

            // Three messages arrive in this order and nothing is removed: the four UBL references
            // remain.
            Assert.Equal(new[] { "@TALDETOR:TALDETOR0181", "@TALDETOR:TALDETOR0184", "@TALDETOR:TALDETOR0182" }, Infolog.Lines.Select(l => l.Text).ToArray());
            Assert.Equal(4, Rows("DocuRef").Count);

            // Cleared so the next run's messages are checked on their own.
            Infolog.Clear();
            // Only the history is invalid here. A negative value gets the same message as zero,
            // and again nothing is removed.
            Run("TALDETORCleanupInboundDocumentsController", null, "parmHistoryLimit=-5", "parmDeleteProcessed=Yes", "parmDeleteError=Yes", "parmDeleteRecord=true");
            Assert.Equal(new[] { "@TALDETOR:TALDETOR0181" }, Infolog.Lines.Select(l => l.Text).ToArray());
            Assert.Equal(4, Rows("DocuRef").Count);
        }

        [Fact]
        public void ProviderPdfBecomesTheDefaultAttachmentAndAgainOnlyWhenTheUserSaysYes()
        {
            Receive();
            Run("TALDETORImportVendorInvoiceController");
            // The pending invoice made from INV-B, the only document with an embedded PDF.
            var invoice = (VendInvoiceInfoTable)Rows("VendInvoiceInfoTable", "Num=INV-B").Single();
            Common registration = Rows("TaxRegistration").Single();
            // The retrieval below still succeeds after the vendor's registration is changed to
            // BE0123456789 and the document's processed time is moved one day back.
            registration.setFieldValue("RegistrationNumber", "BE0123456789");
            registration.doUpdate();
            TALDETORInboundDocument received = Document("INV-B");
            received.ProcessedDateTime = new utcdatetime(DateTime.UtcNow.AddDays(-1));
            received.doUpdate();

            // The first retrieval asks no question: of the three runs, only the later two ask, as
            // the count at the end shows.
            Run("TALDETORRetrieveEndpointProviderPDF", new Common[] { invoice });
            DocuRef pdf = Attachments(invoice).Single();
            // The PDF attachment has type PDF, becomes the default and is named after the document
            // reference.
            Assert.Equal(("PDF", NoYes.Yes, "INV-B.pdf"), (pdf.TypeId, pdf.DefaultAttachment, pdf.docuValue().OriginalFileName));
            // These are the same four bytes embedded in INV-B's UBL in Receive.
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, pdf.docuValue().File);

            // With a PDF already attached, the job asks first; answering no leaves the single
            // attachment.
            Box.Answer = false;
            Run("TALDETORRetrieveEndpointProviderPDF", new Common[] { invoice });
            Assert.Single(Attachments(invoice));
            // Answering yes adds a second PDF that is not the default, while the first keeps its
            // default flag.
            Box.Answer = true;
            Run("TALDETORRetrieveEndpointProviderPDF", new Common[] { invoice });
            Assert.Equal(new[] { NoYes.Yes, NoYes.No }, Attachments(invoice).Select(a => a.DefaultAttachment));
            // Splitting on the question text gives one more piece than it has occurrences, so 3
            // pieces mean the question was asked twice.
            Assert.Equal(2, Start.Output.ToString().Split("Question: @TALDETOR:TALDETOR0206 (INV-B.pdf)").Length - 1);
        }

        [Fact]
        public void IbanityGivesNoPdfAndOnlyAPendingInvoiceIsTaken()
        {
            Receive();
            Run("TALDETORImportVendorInvoiceController");
            Common invoice = Rows("VendInvoiceInfoTable", "Num=INV-I").Single();

            // The Ibanity connection gives no PDF: the job logs an info line and attaches nothing.
            Run("TALDETORRetrieveEndpointProviderPDF", new[] { invoice });
            Assert.Equal("Info: @TALDETOR:TALDETOR0203", Infolog.Lines.Last().ToString());
            Assert.Empty(Attachments(invoice));

            // An inbound document passed instead of a pending invoice is refused with an error
            // naming the job class.
            Assert.Throws<ErrorException>(() => Run("TALDETORRetrieveEndpointProviderPDF", new[] { Document("INV-B") }));
            Assert.Equal("Error: @TALDETOR:TALDETOR0199 (TALDETORRetrieveEndpointProviderPDF)", Infolog.Lines.Last().ToString());
        }
    }
}
