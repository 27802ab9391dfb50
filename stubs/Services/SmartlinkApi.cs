// Stand-in for the Smartlink API (under /smartlink) and its OAuth token endpoint (under /smartlink-oauth),
// as TALDETORSmartlinkConnector calls them: send_e-invoice_document, retrieve_e-invoice_document_status,
// retrieve_list_of_inbound_e-invoice_documents, retrieve_inbound_e-invoice_document and
// retrieve_inbound_e-invoice_pdf. Calls carry either Ocp-Apim-Subscription-Key (APIM) or a bearer token
// from {tenant}/oauth2/v2.0/token (OAUTH).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;

namespace Stubs.Services
{
    public class SmartlinkApi
    {
        private const string Api = "smartlink";
        private readonly Store store;

        public SmartlinkApi(Store store)
        {
            this.store = store;
        }

        // POST {tenant}/oauth2/v2.0/token (form: client_id, client_secret, grant_type=client_credentials, scope)
        public void HandleOAuth(Call call)
        {
            ApiConfig config = store.Data.Smartlink;
            if (!call.Is("POST", "{tenant}/oauth2/v2.0/token", out Dictionary<string, string> v) || v["tenant"] != config.TenantId)
            {
                call.Error(404, "Unknown tenant or token endpoint: " + call.Path);
                return;
            }
            var form = call.Form();
            ClientConfig client = store.FindClient(config, form["client_id"], form["client_secret"]);
            if (form["grant_type"] != "client_credentials" || client == null)
            {
                call.Json(401, new JsonObject { ["error"] = "invalid_client", ["error_description"] = "Unknown client or wrong secret." });
                return;
            }
            if (!string.IsNullOrEmpty(client.Scope) && form["scope"] != client.Scope)
            {
                call.Json(400, new JsonObject { ["error"] = "invalid_scope", ["error_description"] = "The scope is not granted to this client." });
                return;
            }
            call.Json(200, new JsonObject { ["token_type"] = "Bearer", ["expires_in"] = 3600, ["access_token"] = store.IssueToken(Api) });
        }

        public void Handle(Call call)
        {
            string key = call.Header("Ocp-Apim-Subscription-Key");
            bool keyOk = key != null && store.Data.Smartlink.ApiKeys.Contains(key);
            if (!keyOk && !store.IsValidToken(Api, call.BearerToken()))
            {
                call.Error(401, "Access denied: a valid subscription key or bearer token is required.");
                return;
            }

            Participant supplier = store.FindBySmartlinkSupplier(call.Query["supplierId"]);
            if (supplier == null)
            {
                call.Error(404, "Unknown supplierId " + call.Query["supplierId"]);
                return;
            }

            Dictionary<string, string> v;
            if (call.Is("POST", "send_e-invoice_document", out v)) Send(call, supplier);
            else if (call.Is("GET", "retrieve_e-invoice_document_status", out v)) Status(call, supplier);
            else if (call.Is("GET", "retrieve_list_of_inbound_e-invoice_documents", out v)) ListInbound(call, supplier);
            else if (call.Is("GET", "retrieve_inbound_e-invoice_document", out v)) InboundDocument(call, supplier, false);
            else if (call.Is("GET", "retrieve_inbound_e-invoice_pdf", out v)) InboundDocument(call, supplier, true);
            else call.Error(404, "Unknown Smartlink call " + call.Method + " " + call.Path);
        }

        // POST send_e-invoice_document?filename&supplierId, body: the UBL in Base64
        private void Send(Call call, Participant supplier)
        {
            string ubl;
            try
            {
                ubl = Encoding.UTF8.GetString(Convert.FromBase64String(call.BodyText().Trim())).TrimStart('\uFEFF');
            }
            catch (FormatException)
            {
                call.Error(400, "The body must be the document in Base64.");
                return;
            }
            Document doc = store.Submit(supplier, ubl, call.Query["filename"], Api, null);
            call.Json(200, new JsonObject
            {
                ["DocumentId"] = doc.Id,
                ["DocumentStatus"] = doc.Status,
                ["CreatedDateTime"] = Store.Iso(doc.CreatedAt),
            });
        }

        // GET retrieve_e-invoice_document_status?documentid&supplierId
        private void Status(Call call, Participant supplier)
        {
            Document doc = store.FindDocument(call.Query["documentid"]);
            if (doc == null || doc.Sender != supplier)
            {
                call.Error(404, "Document " + call.Query["documentid"] + " not found.");
                return;
            }
            var errors = new JsonArray();
            foreach (ValidationError e in doc.Errors) errors.Add(e.Code + ": " + e.Message);
            call.Json(200, new JsonObject
            {
                ["DocumentStatus"] = doc.Status,
                ["TransmissionId"] = doc.TransmissionId ?? "",
                ["Errors"] = errors,
            });
        }

        // GET retrieve_list_of_inbound_e-invoice_documents?supplierId[&datetimefrom] -> a JSON array
        private void ListInbound(Call call, Participant supplier)
        {
            DateTime from = DateTime.MinValue;
            string fromText = call.Query["datetimefrom"];
            if (!string.IsNullOrEmpty(fromText) && !DateTime.TryParse(fromText, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out from))
            {
                call.Error(400, "datetimefrom is not a date and time: " + fromText);
                return;
            }
            var items = new JsonArray();
            foreach (Document doc in store.Inbound(supplier).Where(d => d.CreatedAt >= from).OrderBy(d => d.CreatedAt).ThenBy(d => d.Sequence))
            {
                items.Add(new JsonObject
                {
                    ["DocumentId"] = doc.Id,
                    ["TransmissionId"] = doc.TransmissionId,
                    ["CreatedDateTime"] = Store.Iso(doc.CreatedAt),
                    ["DocumentNumber"] = doc.DocumentNumber,
                    ["SupplierId"] = doc.Sender.ParticipantId,
                    ["SupplierName"] = doc.Sender.Name,
                });
            }
            call.Json(200, items);
        }

        // GET retrieve_inbound_e-invoice_document|pdf?documentid&supplierId -> the UBL or PDF in Base64 text
        private void InboundDocument(Call call, Participant supplier, bool pdf)
        {
            Document doc = store.FindDocument(call.Query["documentid"]);
            if (doc == null || !doc.IsInboundOf(supplier))
            {
                call.Error(404, "Inbound document " + call.Query["documentid"] + " not found.");
                return;
            }
            if (pdf && doc.Pdf == null)
            {
                call.Error(404, "The document has no PDF: its UBL embeds none.");
                return;
            }
            store.Fetched(doc, supplier);
            call.Text(200, Convert.ToBase64String(pdf ? doc.Pdf : Encoding.UTF8.GetBytes(doc.Ubl)), "text/plain");
        }
    }
}
