// Stand-in for the host's class extension framework: X++ attributes (SysAttributeXpp), the .NET
// attributes that carry them on classes (IXppNetAttribute), and SysExtensionAppClassFactory, which
// finds the subclass whose attribute has the same cache key as the one asked for.
using System;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class SysAttributeXpp : XppObjectBase
    {
        public void newmethod() { }
    }

    /// <summary>A .NET attribute on a class that stands for an X++ attribute.</summary>
    public interface IXppNetAttribute
    {
        SysAttributeXpp GetXppAttribute();
    }

    public static partial class PredefinedFunctions
    {
        /// <summary>The value of an enum's symbol, the enum named as the model names it.</summary>
        public static int EnumSymbol2EnumValue(string enumName, string symbol)
        {
            Type type = XppTypes.Application(enumName) ?? throw new ArgumentException("No enum " + enumName);
            return Convert.ToInt32(Enum.Parse(type, symbol, true));
        }

        public static int Enumname2id(string enumName) => IdRegistry.Id("enum", enumName);
    }
}

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public interface SysExtensionIAttribute
    {
        string parmCacheKey();
        bool useSingleton();
    }

    public static class SysExtensionAppClassFactory
    {
        /// <summary>A new instance of the subclass of the base class whose attribute matches the given one.</summary>
        public static object getClassFromSysAttribute(string baseClassName, SysAttributeXpp attribute)
        {
            Type baseClass = XppTypes.Application(baseClassName) ?? throw new ArgumentException("No class " + baseClassName);
            string key = ((SysExtensionIAttribute)attribute).parmCacheKey();
            Type match = baseClass.Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(baseClass) && !t.IsAbstract)
                .FirstOrDefault(t => t.GetCustomAttributes().OfType<IXppNetAttribute>()
                    .Any(a => a.GetXppAttribute() is SysExtensionIAttribute found && found.parmCacheKey() == key));
            return match == null ? null : Activator.CreateInstance(match, true);
        }
    }

    public static partial class Global
    {
        public static int enumName2Id(string enumName) => PredefinedFunctions.Enumname2id(enumName);

        public static string enum2Symbol(int enumId, int value)
        {
            Type type = XppTypes.Application(IdRegistry.Name(enumId));
            return type == null ? value.ToString() : Enum.GetName(type, value) ?? value.ToString();
        }
    }
}
