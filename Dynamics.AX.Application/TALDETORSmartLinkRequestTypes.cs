/*
 * Enumerates the Smartlink calls: one that creates an outbound document, one that reads a
 * document's status, and three for inbound documents (listing them, fetching one, and fetching its
 * PDF). The companion class under ExtensibleEnumValues exposes each value as a static property,
 * and the connector names GetInboundPDF through that class when it sets its request parameters.
 */
namespace Dynamics.AX.Application
{
    /// <summary>
    /// The Smartlink API call a request is made for; it picks the action URL and the HTTP method.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Enum)]
    public enum TALDETORSmartLinkRequestTypes
    {
        /// <summary>
        /// CreateDocument is the zero value, so an unset field of this type holds it.
        /// </summary>
        CreateDocument = 0,
        GetDocumentStatus = 1,
        ListInboundDocuments = 2,
        GetInboundDocument = 3,
        GetInboundPDF = 4,
    }
}
namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class TALDETORSmartLinkRequestTypes_Values
    {
        public static Dynamics.AX.Application.TALDETORSmartLinkRequestTypes CreateDocument => Dynamics.AX.Application.TALDETORSmartLinkRequestTypes.CreateDocument;
        public static Dynamics.AX.Application.TALDETORSmartLinkRequestTypes GetDocumentStatus => Dynamics.AX.Application.TALDETORSmartLinkRequestTypes.GetDocumentStatus;
        public static Dynamics.AX.Application.TALDETORSmartLinkRequestTypes ListInboundDocuments => Dynamics.AX.Application.TALDETORSmartLinkRequestTypes.ListInboundDocuments;
        public static Dynamics.AX.Application.TALDETORSmartLinkRequestTypes GetInboundDocument => Dynamics.AX.Application.TALDETORSmartLinkRequestTypes.GetInboundDocument;
        public static Dynamics.AX.Application.TALDETORSmartLinkRequestTypes GetInboundPDF => Dynamics.AX.Application.TALDETORSmartLinkRequestTypes.GetInboundPDF;
    }
}
