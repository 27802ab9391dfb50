/*
 * Holds fixed strings for building outbound web requests: HTTP verbs, content types, the
 * authorization header name and two document type identifiers. Each is a static read-only property
 * with no shared state, so callers can read them in any order.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public class TALDETORWebRequestConstants : XppObjectBase
    {
        /// <summary>
        /// HTTP method names, matched as exact uppercase strings in requests.
        /// </summary>
        public static string postAction                     { get { return "POST"; } }
        public static string getAction                      { get { return "GET"; } }
        public static string putAction                      { get { return "PUT"; } }
        /// <summary>
        /// MIME types to use as Content-Type or Accept header values.
        /// </summary>
        public static string textplain                      { get { return "text/plain"; } }
        public static string xFormUrlEncoded                { get { return "application/x-www-form-urlencoded"; } }
        public static string contentTypeApplicationJson     { get { return "application/json"; } }
        public static string contentTypeApplicationXml      { get { return "application/xml"; } }
        public static string contentTypeApplicationPdf      { get { return "application/pdf"; } }
        public static string contentTypeTextXml             { get { return "text/xml"; } }
        /// <summary>
        /// Header name only; callers supply the credential value themselves.
        /// </summary>
        public static string authorizationHeader            { get { return "Authorization"; } }
        /// <summary>
        /// Document type identifiers that tag a payload as a PDF invoice or as a UBL invoice.
        /// </summary>
        public static string pdfDocumentType                { get { return "com.unifiedpost.btx.pdf:invoice:1.0"; } }
        public static string ublDocumentType                { get { return "eu.peppol.bis3:invoice:2024.5"; } }
    }
}
