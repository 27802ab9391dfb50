namespace Dynamics.AX.Application
{
    /// <summary>
    /// The outcome of sending an invoice's payment status to the access point.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Enum)]
    public enum DLWPCEInvoicePaymentStatusTypes
    {
        Ok = 0,
        Error = 1,
    }
}
namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class DLWPCEInvoicePaymentStatusTypes_Values
    {
        public static Dynamics.AX.Application.DLWPCEInvoicePaymentStatusTypes Ok => Dynamics.AX.Application.DLWPCEInvoicePaymentStatusTypes.Ok;
        public static Dynamics.AX.Application.DLWPCEInvoicePaymentStatusTypes Error => Dynamics.AX.Application.DLWPCEInvoicePaymentStatusTypes.Error;
    }
}
