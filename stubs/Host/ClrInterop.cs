// Stand-in for the X++ kernel's CLR interop and anytype helpers: reflection calls on CLR objects
// (CLRInterop.MakeReflectionCall, XppObjectBase.MakeReflectionCallOnObjectType), the + operator on
// anytype values (PlusHelper), str2Guid, and conversions between X++ and CLR dates and containers.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class CLRInterop
    {
        /// <summary>The CLR exception that an X++ catch saw last.</summary>
        public static Exception LastException { get; private set; }
        public static void setCLRException(Exception exception) => LastException = exception;

        /// <summary>Calls a method of a CLR object by name (public or not, or an interface's), as X++ does on a CLR value.</summary>
        public static object MakeReflectionCall(object instance, string methodName, object[] args)
        {
            if (instance == null)
            {
                throw new NullReferenceException("The CLR method " + methodName + " was called on a null object.");
            }
            args = args ?? new object[0];
            Type type = instance.GetType();
            MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Concat(type.GetInterfaces().SelectMany(i => i.GetMethods()))
                .Where(m => m.Name == methodName && m.GetParameters().Length == args.Length)
                .OrderBy(m => m.IsPublic ? 0 : 1)
                .FirstOrDefault() ?? throw new MissingMethodException(type.FullName, methodName);
            try
            {
                return method.Invoke(instance, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    public partial class XppObjectBase
    {
        public static object MakeReflectionCallOnObjectType(object instance, string methodName, object[] args) => CLRInterop.MakeReflectionCall(instance, methodName, args);
    }

    /// <summary>The X++ + operator: numbers add, anything else joins as text.</summary>
    public static class PlusHelper
    {
        public static string Plus(string left, string right) => (left ?? "") + (right ?? "");

        public static object Plus(object left, object right)
        {
            if (IsNumber(left) && IsNumber(right))
            {
                return Convert.ToDecimal(left, CultureInfo.InvariantCulture) + Convert.ToDecimal(right, CultureInfo.InvariantCulture);
            }
            return PredefinedFunctions.ValueToString(left) + PredefinedFunctions.ValueToString(right);
        }

        private static bool IsNumber(object value) => value != null && (value.GetType().IsPrimitive && !(value is bool) && !(value is char) || value is decimal);
    }

    public static partial class PredefinedFunctions
    {
        /// <summary>str2Guid: the GUID written in the text, with or without braces; the empty GUID otherwise.</summary>
        public static Guid str2guid(string text) => Guid.TryParse((text ?? "").Trim(), out Guid guid) ? guid : Guid.Empty;
    }

    public static partial class CastHelper
    {
        public static object[] ObjectToContainer(object value) => value as object[] ?? ContainerHelper.connull;
        public static Date ObjectToDate(object value) => (Date)ValueConverter.To(value, typeof(Date));
        public static DateTime ObjectToSysDateTime(object value) => value is DateTime d ? d : ((utcdatetime)ValueConverter.To(value, typeof(utcdatetime))).Value;
    }
}

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public static partial class Global
    {
        public static DateTime utcDateTime2SystemDateTime(utcdatetime value) => DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);

        public static utcdatetime clrSystemDateTime2UtcDateTime(DateTime value) => new utcdatetime(value.Kind == DateTimeKind.Local ? value.ToUniversalTime() : value);
    }
}
