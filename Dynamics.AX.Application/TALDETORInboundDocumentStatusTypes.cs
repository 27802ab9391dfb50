namespace Dynamics.AX.Application
{
    /// <summary>
    /// The kind of a document status code: a code of kind Sent marks a document as delivered to
    /// the access point.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Enum)]
    public enum TALDETORInboundDocumentStatusTypes
    {
        None = 0,
        Sent = 1,
    }
}
namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class TALDETORInboundDocumentStatusTypes_Values
    {
        public static Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes None => Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes.None;
        public static Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes Sent => Dynamics.AX.Application.TALDETORInboundDocumentStatusTypes.Sent;
    }
}
