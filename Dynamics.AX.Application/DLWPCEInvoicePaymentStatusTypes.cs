namespace Dynamics.AX.Application
{
    /// <summary>
    /// The outcome of sending an invoice's payment status to the access point. An invoice whose
    /// payment status was never sent keeps the field's empty value 0, which is neither.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Enum)]
    public enum DLWPCEInvoicePaymentStatusTypes
    {
        Ok = 1,
        Error = 2,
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
