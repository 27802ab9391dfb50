// Stand-in for the Ibanity e-invoicing ("Flowin") API under /ibanity. Its shape is this project's own,
// plain JSON: it is reached only through stubs/Ibanity, the replacement of the Ibanity.Apis.Client SDK
// members that TALDETORIbanityConnector calls. Token (client credentials), Peppol invoices and credit
// notes (create from UBL, get), inbound documents of a supplier (list from a date, paged; XML).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;

namespace Stubs.Services
{
    public class IbanityApi
    {
        private const string Api = "ibanity";
        private readonly Store store;

        public IbanityApi(Store store)
        {
            this.store = store;
        }

        public void Handle(Call call)
        {
            Dictionary<string, string> v;
            if (call.Is("POST", "oauth2/token", out v)) { Token(call); return; }

            if (!store.IsValidToken(Api, call.BearerToken()))
            {
                call.Error(401, "A valid bearer token is required.");
                return;
            }

            if (call.Is("GET", "peppol/inbound-documents", out v)) { ListInbound(call); return; }
            if (call.Is("GET", "peppol/inbound-documents/{id}/xml", out v)) { InboundXml(call, v["id"]); return; }

            string type = null;
            bool create = false;
            if (call.Is("POST", "suppliers/{supplier}/peppol/{kind}", out v)) create = true;
            else if (!call.Is("GET", "suppliers/{supplier}/peppol/{kind}/{id}", out v))
            {
                call.Error(404, "Unknown Ibanity call " + call.Method + " " + call.Path);
                return;
            }
            if (v["kind"] == "invoices") type = "Invoice";
            else if (v["kind"] == "credit-notes") type = "CreditNote";
            else
            {
                call.Error(404, "Unknown Ibanity call " + call.Method + " " + call.Path);
                return;
            }
            Participant supplier = store.FindByIbanitySupplier(v["supplier"]);
            if (supplier == null)
            {
                call.Error(404, "Unknown supplier " + v["supplier"]);
                return;
            }
            if (create) Create(call, supplier, type);
            else Get(call, supplier, type, v["id"]);
        }

        // POST oauth2/token (form: grant_type=client_credentials, client_id, client_secret)
        private void Token(Call call)
        {
            var form = call.Form();
            // Only the form credentials are checked here, whereas the public Ibanity API also
            // requires a client certificate (mutual TLS) on its calls.
            if (form["grant_type"] != "client_credentials" || store.FindClient(store.Data.Ibanity, form["client_id"], form["client_secret"]) == null)
            {
                call.Json(401, new JsonObject { ["error"] = "invalid_client", ["error_description"] = "Unknown client or wrong secret." });
                return;
            }
            call.Json(200, new JsonObject { ["access_token"] = store.IssueToken(Api), ["token_type"] = "Bearer", ["expires_in"] = 3600 });
        }

        // POST suppliers/{supplier}/peppol/invoices|credit-notes?fileName=..., body: the UBL
        private void Create(Call call, Participant supplier, string type)
        {
            Document doc = store.Submit(supplier, call.BodyText(), call.Query["fileName"], Api, type);
            call.Json(201, OutboundJson(doc));
        }

        // GET suppliers/{supplier}/peppol/invoices|credit-notes/{id}
        private void Get(Call call, Participant supplier, string type, string id)
        {
            Document doc = store.FindDocument(id);
            if (doc == null || doc.Sender != supplier || doc.DocumentType != type)
            {
                call.Error(404, (type == "Invoice" ? "Invoice " : "Credit note ") + id + " not found.");
                return;
            }
            call.Json(200, OutboundJson(doc));
        }

        private static JsonObject OutboundJson(Document doc)
        {
            var errors = new JsonArray();
            foreach (ValidationError e in doc.Errors)
            {
                errors.Add(new JsonObject { ["code"] = e.Code, ["detail"] = e.Message });
            }
            return new JsonObject
            {
                ["id"] = doc.Id,
                ["status"] = doc.Status,
                ["transmissionId"] = doc.TransmissionId,
                ["createdAt"] = Store.Iso(doc.CreatedAt),
                ["errors"] = errors,
            };
        }

        // GET peppol/inbound-documents?supplierId&fromCreatedAt&offset&limit
        // -> {"items":[{"id","createdAt","transmissionId","supplierId","senderId","senderName","documentNumber"}],"offset","limit","total"}
        private void ListInbound(Call call)
        {
            Participant supplier = store.FindByIbanitySupplier(call.Query["supplierId"]);
            if (supplier == null)
            {
                call.Error(404, "Unknown supplier " + call.Query["supplierId"]);
                return;
            }
            DateTime from = DateTime.MinValue;
            string fromText = call.Query["fromCreatedAt"];
            if (!string.IsNullOrEmpty(fromText))
            {
                if (!DateTimeOffset.TryParse(fromText, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out DateTimeOffset parsed))
                {
                    call.Error(400, "fromCreatedAt is not a date and time: " + fromText);
                    return;
                }
                from = parsed.UtcDateTime;
            }
            long offset = long.TryParse(call.Query["offset"], out long o) && o >= 0 ? o : 0;
            int limit = int.TryParse(call.Query["limit"], out int l) && l > 0 ? l : 20;

            List<Document> documents = store.Inbound(supplier).Where(d => d.CreatedAt >= from).OrderBy(d => d.CreatedAt).ThenBy(d => d.Sequence).ToList();
            var items = new JsonArray();
            foreach (Document doc in documents.Skip((int)Math.Min(offset, int.MaxValue)).Take(limit))
            {
                items.Add(new JsonObject
                {
                    ["id"] = doc.Id,
                    ["createdAt"] = Store.Iso(doc.CreatedAt),
                    ["transmissionId"] = doc.TransmissionId,
                    ["supplierId"] = supplier.IbanitySupplierId,
                    ["senderId"] = doc.Sender.ParticipantId,
                    ["senderName"] = doc.Sender.Name,
                    ["documentNumber"] = doc.DocumentNumber,
                });
            }
            call.Json(200, new JsonObject { ["items"] = items, ["offset"] = offset, ["limit"] = limit, ["total"] = documents.Count });
        }

        // GET peppol/inbound-documents/{id}/xml -> the UBL
        private void InboundXml(Call call, string id)
        {
            Document doc = store.FindDocument(id);
            if (doc == null || !doc.IsInboundOf(doc.Receiver))
            {
                call.Error(404, "Inbound document " + id + " not found.");
                return;
            }
            store.Fetched(doc, doc.Receiver);
            call.Bytes(200, Encoding.UTF8.GetBytes(doc.Ubl), "application/xml");
        }
    }
}
