// Stand-in for the Banqup API as TALDETORBanqupConnector calls it (under the prefix /banqup): token,
// file creation with upload URL and PUT of the content, a file's documents, document status with
// validation data, the documents of a space's PURCHASES (or SALES) folder, representations (UBL; the PDF
// embedded in it), getOrCreateRepresentation, content, markAsPaid and markAsRefused.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;

namespace Stubs.Services
{
    public class BanqupApi
    {
        private const string Api = "banqup";
        private const string PdfType = "application/pdf";
        private const string XmlType = "application/xml";

        private readonly Store store;
        private readonly string baseUrl;

        public BanqupApi(Store store, string baseUrl)
        {
            this.store = store;
            this.baseUrl = baseUrl;
        }

        public void Handle(Call call)
        {
            Dictionary<string, string> v;
            if (call.Is("POST", "oauth2/client_credential/accesstoken", out v)) { Token(call); return; }
            if (call.Is("PUT", "uploads/{file}", out v)) { Upload(call, v["file"]); return; }

            if (!store.IsValidToken(Api, call.BearerToken()))
            {
                call.Error(401, "A valid bearer token is required.");
                return;
            }

            if (call.Is("POST", "datastore/documents/documentTasks/v1/tasks/markAsRefused", out v)) { MarkAsRefused(call); return; }

            const string v1 = "datastore/documents/transaction/v1/spaces/{space}/";
            const string v2 = "datastore/documents/transaction/v2/spaces/{space}/";
            string route = null;
            if (call.Is("POST", v1 + "files", out v)) route = "createFile";
            else if (call.Is("GET", v1 + "files/{file}/documents", out v)) route = "fileDocuments";
            else if (call.Is("GET", v2 + "documents", out v)) route = "list";
            else if (call.Is("GET", v2 + "documents/{doc}", out v)) route = "status";
            else if (call.Is("GET", v1 + "documents/{doc}/representations", out v)) route = "representations";
            else if (call.Is("GET", v1 + "documents/{doc}/representations/{rep}/content", out v)) route = "content";
            else if (call.Is("POST", "documents/core/v1/spaces/{space}/documents/{doc}:getOrCreateRepresentation", out v)) route = "getOrCreate";
            else if (call.Is("POST", "pay/aggregation/documents/v1/spaces/{space}/documents/{doc}:markAsPaid", out v)) route = "markAsPaid";
            if (route == null)
            {
                call.Error(404, "Unknown Banqup call " + call.Method + " " + call.Path);
                return;
            }

            Participant space = store.FindBySpace(v["space"]);
            if (space == null)
            {
                call.Error(404, "Unknown space " + v["space"]);
                return;
            }

            if (route == "createFile") { CreateFile(call, space); return; }
            if (route == "fileDocuments") { FileDocuments(call, space, v["file"]); return; }
            if (route == "list") { List(call, space); return; }

            // The remaining calls are about one document that the space sent or received.
            Document doc = store.FindDocument(v["doc"]);
            if (doc == null || (doc.Sender != space && !doc.IsInboundOf(space)))
            {
                call.Error(404, "Document " + v["doc"] + " not found in space " + v["space"]);
                return;
            }
            if (route == "status") Status(call, doc);
            else if (route == "representations") Representations(call, doc);
            else if (route == "content") Content(call, doc, space, v["rep"]);
            else if (route == "getOrCreate") GetOrCreateRepresentation(call, doc);
            else if (route == "markAsPaid") MarkAsPaid(call, doc, space);
        }

        // POST oauth2/client_credential/accesstoken (form: client_id, client_secret, grant_type) -> the token as plain text
        private void Token(Call call)
        {
            var form = call.Form();
            if (form["grant_type"] != "client_credentials" || store.FindClient(store.Data.Banqup, form["client_id"], form["client_secret"]) == null)
            {
                call.Error(401, "Invalid client credentials.");
                return;
            }
            call.Text(200, store.IssueToken(Api), "text/plain");
        }

        // POST .../spaces/{space}/files {"filename","fileType","contentType","metadata":{"folder","documentCategory"}}
        private void CreateFile(Call call, Participant space)
        {
            JsonNode request = call.BodyJson();
            string fileName = (string)request?["filename"];
            if (string.IsNullOrEmpty(fileName))
            {
                call.Error(400, "filename is required.");
                return;
            }
            var file = new BanqupFile { Id = Document.NewId(), SpaceId = space.BanqupSpaceId, FileName = fileName, CreatedAt = DateTime.UtcNow };
            store.Files.Add(file);
            call.Json(201, new JsonObject
            {
                ["id"] = file.Id,
                ["filename"] = file.FileName,
                ["uploadurl"] = baseUrl + "/uploads/" + file.Id,
                ["createdate"] = Store.Iso(file.CreatedAt),
            });
        }

        // PUT uploads/{file} (the upload URL; no token) with the UBL: makes the file's document
        private void Upload(Call call, string fileId)
        {
            BanqupFile file = store.Files.FirstOrDefault(f => f.Id == fileId);
            if (file == null)
            {
                call.Error(404, "Unknown upload URL.");
                return;
            }
            if (file.Document != null)
            {
                call.Error(409, "The file has already been uploaded.");
                return;
            }
            file.Document = store.Submit(store.FindBySpace(file.SpaceId), call.BodyText(), file.FileName, Api, null);
            call.Text(200, "", "text/plain");
        }

        // GET .../spaces/{space}/files/{file}/documents
        private void FileDocuments(Call call, Participant space, string fileId)
        {
            BanqupFile file = store.Files.FirstOrDefault(f => f.Id == fileId && f.SpaceId == space.BanqupSpaceId);
            if (file == null)
            {
                call.Error(404, "File " + fileId + " not found in space " + space.BanqupSpaceId);
                return;
            }
            var documents = new List<Document>();
            if (file.Document != null) documents.Add(file.Document);
            call.Json(200, Page(documents, 0, Math.Max(1, documents.Count), true));
        }

        // GET v2 .../spaces/{space}/documents?page&pageSize&folder=PURCHASES|SALES&includeTotalElements
        private void List(Call call, Participant space)
        {
            string folder = call.Query["folder"] ?? "PURCHASES";
            List<Document> documents;
            if (folder == "PURCHASES") documents = store.Inbound(space);
            else if (folder == "SALES") documents = store.Outbound(space);
            else
            {
                call.Error(400, "Unknown folder " + folder);
                return;
            }
            int page = int.TryParse(call.Query["page"], out int p) && p >= 0 ? p : 0;
            int pageSize = int.TryParse(call.Query["pageSize"], out int s) && s > 0 ? s : 20;
            call.Json(200, Page(documents, page, pageSize, call.Query["includeTotalElements"] == "true"));
        }

        private JsonObject Page(List<Document> documents, int page, int pageSize, bool total)
        {
            var items = new JsonArray();
            foreach (Document doc in documents.Skip(page * pageSize).Take(pageSize))
            {
                items.Add(DocumentJson(doc));
            }
            var json = new JsonObject { ["documents"] = items, ["pageSize"] = pageSize, ["currentPage"] = page };
            if (total) json["totalElements"] = documents.Count;
            return json;
        }

        private static JsonObject DocumentJson(Document doc)
        {
            return new JsonObject
            {
                ["id"] = doc.Id,
                ["timestamps"] = new JsonObject { ["createdAt"] = Store.Iso(doc.CreatedAt), ["updatedAt"] = Store.Iso(doc.UpdatedAt) },
                ["metadata"] = new JsonObject
                {
                    ["buyerReference"] = doc.BuyerReference,
                    ["documentNumber"] = doc.DocumentNumber,
                    ["supplier"] = new JsonObject
                    {
                        ["legalName"] = doc.Sender.Name,
                        ["globalIdentifiers"] = new JsonObject { ["global:participantId"] = doc.Sender.ParticipantId },
                    },
                },
            };
        }

        // GET v2 .../spaces/{space}/documents/{doc}?include=validationData
        private void Status(Call call, Document doc)
        {
            var status = new JsonObject { ["document"] = doc.Status };
            if (doc.Status != Store.Invalid)
            {
                status["spaceExtensions"] = new JsonObject
                {
                    ["com.unifiedpost.btx.connectors"] = new JsonObject { ["peppol"] = new JsonObject { ["status"] = doc.Status } },
                };
            }
            var json = new JsonObject { ["id"] = doc.Id, ["status"] = status };
            if ((call.Query["include"] ?? "").Split(',').Contains("validationData"))
            {
                json["validationData"] = ValidationData(doc);
            }
            call.Json(200, json);
        }

        // Field errors go to the general document validator, network errors to the Peppol validator.
        private static JsonObject ValidationData(Document doc)
        {
            var general = new JsonObject();
            var fieldLocations = new JsonArray();
            foreach (ValidationError e in doc.Errors.Where(e => e.Kind == "field"))
            {
                fieldLocations.Add(new JsonObject
                {
                    ["path"] = e.Path,
                    ["parameters"] = new JsonObject { ["rule"] = e.Rule, ["expected"] = e.Expected, ["actual"] = e.Actual, ["message"] = e.Message },
                });
            }
            if (fieldLocations.Count > 0) general["document.field.invalid"] = new JsonObject { ["locations"] = fieldLocations };

            var peppol = new JsonObject();
            var peppolLocations = new JsonArray();
            foreach (ValidationError e in doc.Errors.Where(e => e.Kind == "peppol"))
            {
                peppolLocations.Add(new JsonObject
                {
                    ["path"] = e.Path,
                    ["parameters"] = new JsonObject { ["message"] = e.Message, ["errorCodes"] = new JsonArray(e.Code) },
                });
            }
            if (peppolLocations.Count > 0) peppol["schematron.generic"] = new JsonObject { ["locations"] = peppolLocations };

            return new JsonObject
            {
                ["spaceExtensions"] = new JsonObject
                {
                    ["com.unifiedpost.btx.documents.validators"] = new JsonObject { ["general"] = new JsonObject { ["results"] = general } },
                    ["com.unifiedpost.btx.connectors.validators"] = new JsonObject { ["peppol"] = new JsonObject { ["results"] = peppol } },
                },
            };
        }

        // GET v1 .../documents/{doc}/representations: the UBL, and the PDF once it has been asked for
        private void Representations(Call call, Document doc)
        {
            var items = new JsonArray { UblRepresentation(doc) };
            if (doc.PdfRepresentationCreated) items.Add(PdfRepresentation(doc));
            call.Json(200, new JsonObject { ["document_representations"] = items, ["totalElements"] = items.Count, ["pageSize"] = items.Count, ["currentPage"] = 0 });
        }

        private static JsonObject UblRepresentation(Document doc)
        {
            return Representation(doc.UblRepresentationId, XmlType, string.IsNullOrEmpty(doc.FileName) ? doc.Id + ".xml" : doc.FileName, doc);
        }

        private static JsonObject PdfRepresentation(Document doc)
        {
            return Representation(doc.PdfRepresentationId, PdfType, doc.PdfFileName, doc);
        }

        private static JsonObject Representation(string id, string contentType, string fileName, Document doc)
        {
            return new JsonObject
            {
                ["id"] = id,
                ["status"] = "AVAILABLE",
                ["contentType"] = contentType,
                ["fileName"] = fileName,
                ["createdAt"] = Store.Iso(doc.CreatedAt),
                ["updatedAt"] = Store.Iso(doc.UpdatedAt),
            };
        }

        // POST documents/core/v1/spaces/{space}/documents/{doc}:getOrCreateRepresentation {"documentType"}
        private void GetOrCreateRepresentation(Call call, Document doc)
        {
            string type = (string)call.BodyJson()?["documentType"] ?? "";
            if (type.Contains(".pdf:"))
            {
                if (doc.Pdf == null)
                {
                    call.Error(404, "The document has no PDF: its UBL embeds none.");
                    return;
                }
                doc.PdfRepresentationCreated = true;
                call.Json(200, PdfRepresentation(doc));
            }
            else if (type.StartsWith("eu.peppol") || type.Contains("ubl"))
            {
                call.Json(200, UblRepresentation(doc));
            }
            else
            {
                call.Error(400, "Unsupported documentType " + type);
            }
        }

        // GET v1 .../documents/{doc}/representations/{rep}/content
        private void Content(Call call, Document doc, Participant space, string representationId)
        {
            if (representationId == doc.UblRepresentationId)
            {
                store.Fetched(doc, space);
                call.Bytes(200, Encoding.UTF8.GetBytes(doc.Ubl), XmlType);
            }
            else if (representationId == doc.PdfRepresentationId && doc.PdfRepresentationCreated)
            {
                store.Fetched(doc, space);
                call.Bytes(200, doc.Pdf, PdfType);
            }
            else
            {
                call.Error(404, "Representation " + representationId + " not found.");
            }
        }

        // POST pay/aggregation/documents/v1/spaces/{space}/documents/{doc}:markAsPaid {"paymentAmount",...}
        private void MarkAsPaid(Call call, Document doc, Participant space)
        {
            JsonNode body = call.BodyJson();
            if (body == null)
            {
                call.Error(400, "A JSON body is required.");
                return;
            }
            doc.Payments.Add(new Payment { SpaceId = space.BanqupSpaceId, Body = body.ToJsonString(), ReceivedAt = DateTime.UtcNow });
            var payments = new JsonArray();
            foreach (Payment payment in doc.Payments) payments.Add(JsonNode.Parse(payment.Body));
            call.Json(200, new JsonObject { ["id"] = doc.Id, ["payments"] = payments });
        }

        // POST datastore/documents/documentTasks/v1/tasks/markAsRefused {"spaceId","documents":[ids],"data":{"reason","otherReason","additionalComment"}}
        private void MarkAsRefused(Call call)
        {
            JsonNode body = call.BodyJson();
            JsonNode spaceNode = body?["spaceId"];
            string spaceId = spaceNode is JsonArray a ? (string)a.FirstOrDefault() : (string)spaceNode;
            Participant space = store.FindBySpace(spaceId);
            if (space == null)
            {
                call.Error(404, "Unknown space " + spaceId);
                return;
            }
            JsonNode data = body["data"];
            var success = new JsonArray();
            var failure = new JsonArray();
            foreach (JsonNode item in body["documents"] as JsonArray ?? new JsonArray())
            {
                string id = (string)item;
                Document doc = store.FindDocument(id);
                if (doc != null && doc.IsInboundOf(space) && doc.Refusal == null)
                {
                    doc.Refusal = new Refusal
                    {
                        SpaceId = spaceId,
                        Reason = (string)data?["reason"],
                        OtherReason = (string)data?["otherReason"],
                        AdditionalComment = (string)data?["additionalComment"],
                        RefusedAt = DateTime.UtcNow,
                    };
                    success.Add(id);
                }
                else
                {
                    failure.Add(id);
                }
            }
            call.Json(200, new JsonObject { ["success"] = success, ["failure"] = failure });
        }
    }
}
