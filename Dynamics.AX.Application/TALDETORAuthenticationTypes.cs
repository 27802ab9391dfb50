namespace Dynamics.AX.Application
{
    /// <summary>
    /// How a Smartlink connection authenticates: an API management key or an OAuth token.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Enum)]
    public enum TALDETORAuthenticationTypes
    {
        APIM = 0,
        OAUTH = 1,
    }
}
namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class TALDETORAuthenticationTypes_Values
    {
        public static Dynamics.AX.Application.TALDETORAuthenticationTypes APIM => Dynamics.AX.Application.TALDETORAuthenticationTypes.APIM;
        public static Dynamics.AX.Application.TALDETORAuthenticationTypes OAUTH => Dynamics.AX.Application.TALDETORAuthenticationTypes.OAUTH;
    }
}
