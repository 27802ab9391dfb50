// Stand-in for the Peppol Directory search (under /directory) as TALDETORCustomerSearchService calls it:
// GET with participant=iso6523-actorid-upis::SCHEME:ID, answered from the participants held.
using System;
using System.Text.Json.Nodes;
using System.Web;

namespace Stubs.Services
{
    public class DirectoryApi
    {
        private const string IdentifierScheme = "iso6523-actorid-upis";
        private readonly Store store;

        public DirectoryApi(Store store)
        {
            this.store = store;
        }

        // GET /directory[/anything]?participant=iso6523-actorid-upis::SCHEME:ID
        // -> {"total-result-count":n,"matches":[{"participantID":{"scheme":"iso6523-actorid-upis","value":"SCHEME:ID"}}]}
        public void Handle(Call call)
        {
            if (call.Method != "GET")
            {
                call.Error(405, "Only GET is served.");
                return;
            }
            // Only participant is read, matched exactly against held participants; the public
            // Peppol Directory search also accepts terms such as q, name and country, and its
            // matches carry entities and document types too.
            string participant = call.Query["participant"];
            if (participant == null)
            {
                // A directory URL that ends in "/" gets the query string appended to the path.
                int slash = call.Path.LastIndexOf('/');
                participant = HttpUtility.ParseQueryString(call.Path.Substring(slash + 1))["participant"];
            }
            string prefix = IdentifierScheme + "::";
            if (participant == null || !participant.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) || participant.IndexOf(':', prefix.Length) < 0)
            {
                call.Error(400, "participant must be " + prefix + "SCHEME:ID");
                return;
            }
            string value = participant.Substring(prefix.Length);
            int colon = value.IndexOf(':');
            Participant found = store.FindParticipant(value.Substring(0, colon), value.Substring(colon + 1));

            var matches = new JsonArray();
            if (found != null)
            {
                matches.Add(new JsonObject { ["participantID"] = new JsonObject { ["scheme"] = IdentifierScheme, ["value"] = found.ParticipantId } });
            }
            call.Json(200, new JsonObject { ["total-result-count"] = matches.Count, ["matches"] = matches });
        }
    }
}
