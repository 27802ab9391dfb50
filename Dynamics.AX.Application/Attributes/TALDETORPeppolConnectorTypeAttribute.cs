/*
 * Wraps an X++ attribute so the Peppol connector type can be applied as a .NET attribute, and
 * GetXppAttribute hands back that wrapped instance. The string constructor turns "EnumName.Symbol"
 * text into an enum value before building the wrapped attribute.
 */
namespace Dynamics.AX.Application.Attributes;

using System;
using Microsoft.Dynamics.Ax.Xpp;

/// <summary>
/// Specifies the Peppol Connector type for an object, method, or property.
/// </summary>
public partial class TALDETORPeppolConnectorTypeAttribute: Attribute, IXppNetAttribute
{
    private Dynamics.AX.Application.TALDETORPeppolConnectorTypeAttribute xppAttribute;

    public TALDETORPeppolConnectorTypeAttribute()
    {
        this.xppAttribute = new Dynamics.AX.Application.TALDETORPeppolConnectorTypeAttribute();
    }

    public SysAttributeXpp GetXppAttribute()
    {
        return xppAttribute;
    }

    public TALDETORPeppolConnectorTypeAttribute(string _taldetorConnectorType)
    {
        // Splits the text at its first dot: "Type.Value" gives enum name "Type" and symbol
        // "Value". Text with no dot makes IndexOf return -1, so Substring(0, -1) throws.
        TALDETORConnectorTypes connectorType = (TALDETORConnectorTypes) PredefinedFunctions.EnumSymbol2EnumValue(
            _taldetorConnectorType.Substring(0, _taldetorConnectorType.IndexOf('.')),
            _taldetorConnectorType.Substring(_taldetorConnectorType.IndexOf('.') + 1));

        this.xppAttribute = new Dynamics.AX.Application.TALDETORPeppolConnectorTypeAttribute(connectorType);
    }
}
