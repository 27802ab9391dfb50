// Stand-in for the back ends of the Peppol access points (Banqup, Ibanity, Smartlink) and the Peppol
// Directory: the in-memory state that all four replacement APIs share. The data file seeds the clients
// and participants; documents, tokens, payments and refusals are made from what the callers send.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Xml.Linq;

namespace Stubs.Services
{
    /// <summary>An API client: client id and secret (OAuth client credentials).</summary>
    public class ClientConfig
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string Scope { get; set; }
    }

    public class ApiConfig
    {
        public string TenantId { get; set; }
        public List<ClientConfig> Clients { get; set; } = new List<ClientConfig>();
        public List<string> ApiKeys { get; set; } = new List<string>();
    }

    /// <summary>A Peppol participant and its identifiers at each access point.</summary>
    public class Participant
    {
        public string Scheme { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string BanqupSpaceId { get; set; }
        public string IbanitySupplierId { get; set; }
        public string SmartlinkSupplierId { get; set; }

        public string ParticipantId { get { return Scheme + ":" + Id; } }
    }

    /// <summary>The data file.</summary>
    public class DataFile
    {
        public ApiConfig Banqup { get; set; } = new ApiConfig();
        public ApiConfig Ibanity { get; set; } = new ApiConfig();
        public ApiConfig Smartlink { get; set; } = new ApiConfig();
        public List<Participant> Participants { get; set; } = new List<Participant>();
    }

    /// <summary>One thing the service found missing or wrong in a UBL document.</summary>
    public class ValidationError
    {
        public string Kind { get; set; }      // "field" (document check) or "peppol" (network check)
        public string Code { get; set; }
        public string Path { get; set; }
        public string Rule { get; set; }
        public string Expected { get; set; }
        public string Actual { get; set; }
        public string Message { get; set; }
    }

    public class Payment
    {
        public string SpaceId { get; set; }
        public string Body { get; set; }
        public DateTime ReceivedAt { get; set; }
    }

    public class Refusal
    {
        public string SpaceId { get; set; }
        public string Reason { get; set; }
        public string OtherReason { get; set; }
        public string AdditionalComment { get; set; }
        public DateTime RefusedAt { get; set; }
    }

    /// <summary>A document sent by one participant; an inbound document of its receiver when valid.</summary>
    public class Document
    {
        public string Id { get; set; }
        public long Sequence { get; set; }
        public string SentThrough { get; set; }          // banqup, ibanity or smartlink
        public Participant Sender { get; set; }
        public Participant Receiver { get; set; }        // null when the UBL names no registered receiver
        public string Ubl { get; set; }
        public string FileName { get; set; }
        public string DocumentType { get; set; }         // Invoice or CreditNote (root element, or the type the call named)
        public string DocumentNumber { get; set; }
        public string BuyerReference { get; set; }
        public byte[] Pdf { get; set; }
        public string PdfFileName { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public string Status { get; set; }
        public string TransmissionId { get; set; }
        public List<ValidationError> Errors { get; set; } = new List<ValidationError>();
        public string UblRepresentationId { get; set; } = NewId();
        public string PdfRepresentationId { get; set; } = NewId();
        public bool PdfRepresentationCreated { get; set; }
        public List<Payment> Payments { get; set; } = new List<Payment>();
        public Refusal Refusal { get; set; }

        public bool IsInboundOf(Participant participant)
        {
            return participant != null && Receiver == participant && Status != Store.Invalid;
        }

        public static string NewId()
        {
            return Guid.NewGuid().ToString();
        }
    }

    /// <summary>A Banqup file: made empty by the create-file call, filled by the PUT to its upload URL.</summary>
    public class BanqupFile
    {
        public string Id { get; set; }
        public string SpaceId { get; set; }
        public string FileName { get; set; }
        public DateTime CreatedAt { get; set; }
        public Document Document { get; set; }
    }

    public class Store
    {
        public const string Sent = "SENT";
        public const string Delivered = "DELIVERED";
        public const string Invalid = "INVALID";

        private static readonly XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        private static readonly XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";

        private readonly Dictionary<string, (string Api, DateTime Expires)> tokens = new Dictionary<string, (string, DateTime)>();
        private long sequence;

        public DataFile Data { get; }
        public List<Document> Documents { get; } = new List<Document>();
        public List<BanqupFile> Files { get; } = new List<BanqupFile>();

        public Store(DataFile data)
        {
            Data = data ?? new DataFile();
        }

        public static Store Load(string dataFile)
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            return new Store(JsonSerializer.Deserialize<DataFile>(File.ReadAllText(dataFile), options));
        }

        // ---- clients and tokens ----

        public ClientConfig FindClient(ApiConfig api, string clientId, string clientSecret)
        {
            return api.Clients.FirstOrDefault(c => c.ClientId == clientId && c.ClientSecret == clientSecret);
        }

        public string IssueToken(string api)
        {
            string token = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            tokens[token] = (api, DateTime.UtcNow.AddHours(1));
            return token;
        }

        public bool IsValidToken(string api, string token)
        {
            return token != null && tokens.TryGetValue(token, out var entry) && entry.Api == api && entry.Expires > DateTime.UtcNow;
        }

        // ---- participants ----

        public Participant FindParticipant(string scheme, string id)
        {
            return Data.Participants.FirstOrDefault(p =>
                string.Equals(p.Scheme?.Trim(), scheme?.Trim(), StringComparison.OrdinalIgnoreCase)
                && string.Equals(p.Id?.Trim(), id?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        public Participant FindBySpace(string spaceId)
        {
            return Data.Participants.FirstOrDefault(p => !string.IsNullOrEmpty(p.BanqupSpaceId) && p.BanqupSpaceId == spaceId);
        }

        public Participant FindByIbanitySupplier(string supplierId)
        {
            return Data.Participants.FirstOrDefault(p => Guid.TryParse(p.IbanitySupplierId, out Guid a) && Guid.TryParse(supplierId, out Guid b) && a == b);
        }

        public Participant FindBySmartlinkSupplier(string supplierId)
        {
            return Data.Participants.FirstOrDefault(p => !string.IsNullOrEmpty(p.SmartlinkSupplierId) && p.SmartlinkSupplierId == supplierId);
        }

        // ---- documents ----

        public Document FindDocument(string id)
        {
            return Documents.FirstOrDefault(d => string.Equals(d.Id, id, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Documents received by a participant, newest first.</summary>
        public List<Document> Inbound(Participant participant)
        {
            return Documents.Where(d => d.IsInboundOf(participant)).OrderByDescending(d => d.CreatedAt).ThenByDescending(d => d.Sequence).ToList();
        }

        /// <summary>Documents sent by a participant, newest first.</summary>
        public List<Document> Outbound(Participant participant)
        {
            return Documents.Where(d => d.Sender == participant).OrderByDescending(d => d.CreatedAt).ThenByDescending(d => d.Sequence).ToList();
        }

        /// <summary>
        /// Takes a UBL document sent by a participant: checks it, and (when valid) routes it to the
        /// receiver named by cac:AccountingCustomerParty/cac:Party/cbc:EndpointID.
        /// expectedRoot is "Invoice" or "CreditNote" when the API call names the type, else null.
        /// </summary>
        public Document Submit(Participant sender, string ubl, string fileName, string sentThrough, string expectedRoot)
        {
            DateTime now = DateTime.UtcNow;
            now = new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc);
            var doc = new Document
            {
                Id = Document.NewId(),
                Sequence = ++sequence,
                SentThrough = sentThrough,
                Sender = sender,
                Ubl = ubl,
                FileName = fileName,
                CreatedAt = now,
                UpdatedAt = now,
            };
            Check(doc, expectedRoot);
            if (expectedRoot != null)
            {
                doc.DocumentType = expectedRoot; // the type the call named, even when the UBL's root differs
            }
            if (doc.Errors.Count > 0)
            {
                doc.Status = Invalid;
            }
            else
            {
                doc.Status = Sent;
                doc.TransmissionId = Document.NewId();
            }
            Documents.Add(doc);
            return doc;
        }

        private void Check(Document doc, string expectedRoot)
        {
            XDocument xml;
            try
            {
                xml = XDocument.Parse(doc.Ubl ?? "");
            }
            catch (Exception e)
            {
                doc.Errors.Add(new ValidationError { Kind = "field", Code = "XML-WELLFORMED", Path = "/", Rule = "xml.wellformed", Expected = "well-formed XML", Actual = e.Message, Message = "The document is not well-formed XML." });
                return;
            }

            XElement root = xml.Root;
            string rootName = root.Name.LocalName;
            doc.DocumentType = rootName;
            string expected = expectedRoot ?? "Invoice|CreditNote";
            if ((expectedRoot != null && rootName != expectedRoot) || (expectedRoot == null && rootName != "Invoice" && rootName != "CreditNote"))
            {
                doc.Errors.Add(new ValidationError { Kind = "field", Code = "DOCUMENT-TYPE", Path = "/", Rule = "document.type", Expected = expected, Actual = rootName, Message = "The root element must be " + expected + "." });
                return;
            }

            doc.DocumentNumber = ((string)root.Element(cbc + "ID"))?.Trim();
            doc.BuyerReference = ((string)root.Element(cbc + "BuyerReference"))?.Trim();
            if (string.IsNullOrEmpty(doc.DocumentNumber))
            {
                doc.Errors.Add(new ValidationError { Kind = "field", Code = "ID-REQUIRED", Path = "/" + rootName + "/cbc:ID", Rule = "required", Expected = "a document number", Actual = "", Message = "The document has no number (cbc:ID)." });
            }

            string endpointPath = "/" + rootName + "/cac:AccountingCustomerParty/cac:Party/cbc:EndpointID";
            XElement endpoint = root.Element(cac + "AccountingCustomerParty")?.Element(cac + "Party")?.Element(cbc + "EndpointID");
            string receiverId = endpoint?.Value.Trim();
            string receiverScheme = ((string)endpoint?.Attribute("schemeID"))?.Trim();
            if (string.IsNullOrEmpty(receiverId))
            {
                doc.Errors.Add(new ValidationError { Kind = "field", Code = "RECEIVER-ENDPOINT-REQUIRED", Path = endpointPath, Rule = "required", Expected = "the receiver's electronic address", Actual = "", Message = "The document names no receiver (EndpointID of the customer party)." });
            }
            else if (string.IsNullOrEmpty(receiverScheme))
            {
                doc.Errors.Add(new ValidationError { Kind = "field", Code = "RECEIVER-SCHEME-REQUIRED", Path = endpointPath + "/@schemeID", Rule = "required", Expected = "a scheme identifier", Actual = "", Message = "The receiver's EndpointID has no schemeID." });
            }
            else
            {
                doc.Receiver = FindParticipant(receiverScheme, receiverId);
                if (doc.Receiver == null)
                {
                    doc.Errors.Add(new ValidationError { Kind = "peppol", Code = "RECEIVER-UNKNOWN", Path = endpointPath, Rule = "registered", Expected = "a registered participant", Actual = receiverScheme + ":" + receiverId, Message = "The receiver " + receiverScheme + ":" + receiverId + " is not registered in the Peppol network." });
                }
            }

            XElement pdf = root.Descendants(cbc + "EmbeddedDocumentBinaryObject")
                .FirstOrDefault(e => string.Equals((string)e.Attribute("mimeCode"), "application/pdf", StringComparison.OrdinalIgnoreCase));
            if (pdf != null)
            {
                try
                {
                    doc.Pdf = Convert.FromBase64String(pdf.Value.Trim());
                    doc.PdfFileName = string.IsNullOrEmpty((string)pdf.Attribute("filename")) ? "invoice.pdf" : (string)pdf.Attribute("filename");
                }
                catch (FormatException)
                {
                    doc.Errors.Add(new ValidationError { Kind = "field", Code = "PDF-BASE64", Path = "//cbc:EmbeddedDocumentBinaryObject", Rule = "base64", Expected = "base64 content", Actual = "not base64", Message = "The embedded PDF is not valid base64." });
                }
            }
        }

        /// <summary>The receiver fetched the document's content: a sent document becomes delivered.</summary>
        public void Fetched(Document doc, Participant by)
        {
            if (doc.Receiver == by && doc.Status == Sent)
            {
                doc.Status = Delivered;
                doc.UpdatedAt = DateTime.UtcNow;
            }
        }

        public static string Iso(DateTime utc)
        {
            return utc.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");
        }
    }
}
