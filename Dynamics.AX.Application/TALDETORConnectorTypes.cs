/*
 * Enumerates the access points a connection can target. A companion static class under
 * ExtensibleEnumValues exposes each member as a read-only property, so other code can name a value
 * through that class.
 */
namespace Dynamics.AX.Application
{
    /// <summary>
    /// The access point a connection talks to; each value has its connector class.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Enum)]
    public enum TALDETORConnectorTypes
    {
        /// <summary>
        /// None is zero, so it is the value an unset field of this type holds.
        /// </summary>
        None = 0,
        IbanityFlowin = 1,
        SmartLink = 2,
        Banqup = 3,
    }
}
namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class TALDETORConnectorTypes_Values
    {
        public static Dynamics.AX.Application.TALDETORConnectorTypes None => Dynamics.AX.Application.TALDETORConnectorTypes.None;
        public static Dynamics.AX.Application.TALDETORConnectorTypes IbanityFlowin => Dynamics.AX.Application.TALDETORConnectorTypes.IbanityFlowin;
        public static Dynamics.AX.Application.TALDETORConnectorTypes SmartLink => Dynamics.AX.Application.TALDETORConnectorTypes.SmartLink;
        public static Dynamics.AX.Application.TALDETORConnectorTypes Banqup => Dynamics.AX.Application.TALDETORConnectorTypes.Banqup;
    }
}
