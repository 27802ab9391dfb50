// Stand-in for the host's X++ runtime kernel (Microsoft.Dynamics.Ax.Xpp): ids by name, casts,
// session statics, pre/post event arguments, labels and the no-op trace and debugger helpers.
using System;
using Dynamics.AX.Application;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Stable ids handed out by name, so model and stand-in agree.</summary>
    public static class IdRegistry
    {
        private static readonly Dictionary<string, int> ids = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<int, string> names = new Dictionary<int, string>();
        private static readonly object gate = new object();

        /// <summary>The id of a name: a hash of it, so that ids stored in the database stay valid between runs.</summary>
        public static int Id(string kind, string name)
        {
            lock (gate)
            {
                string key = kind + ":" + name;
                if (!ids.TryGetValue(key, out int id))
                {
                    uint hash = 2166136261;
                    foreach (char c in key.ToLowerInvariant())
                    {
                        hash = (hash ^ c) * 16777619;
                    }
                    id = (int)(hash % 1000000) + 1;
                    while (names.ContainsKey(id)) id++;
                    ids[key] = id;
                    names[id] = name;
                }
                return id;
            }
        }

        public static string Name(int id)
        {
            lock (gate)
            {
                return names.TryGetValue(id, out string name) ? name : null;
            }
        }

        public static string TableName(int tableId) => Name(tableId);

        public static int FieldId(int tableId, string fieldName) => Id("field:" + Name(tableId), fieldName);
    }

    public static partial class PredefinedFunctions
    {
        /// <summary>
        /// Any name gets an id in this stub, because a new name is registered on first use, while
        /// the host's tableName2Id gives 0 for a name that is no table.
        /// </summary>
        public static int Tablename2id(string name) => IdRegistry.Id("table", name);
        public static string tableid2name(int id) => IdRegistry.Name(id);
        public static int Fieldname2id(int tableId, string name) => IdRegistry.FieldId(tableId, name);
        /// <summary>
        /// The table id and the array index are ignored in this stub, which gives the name of the
        /// field id alone, while the host looks the field up in the given table.
        /// </summary>
        public static string Fieldid2name(int tableId, int fieldId, int arrayIndex) => IdRegistry.Name(fieldId);
        public static int Indexname2id(int tableId, string name) => IdRegistry.Id("index:" + IdRegistry.Name(tableId), name);
        public static int ClassName2Id(string name) => IdRegistry.Id("class", name);
        public static string classId2Name(int id) => IdRegistry.Name(id);

        public static string strfmt(string format, params object[] args)
        {
            string text = format ?? "";
            args = args ?? new object[0];
            if (text.StartsWith("@") && !text.Contains("%") && args.Length > 0)
            {
                // A label stays an id; its values are shown beside it.
                return text + " (" + string.Join(", ", args.Select(ValueToString)) + ")";
            }
            // One pass over the format: a value put in is not read again.
            return Regex.Replace(text, "%([1-9])", m =>
            {
                int i = m.Groups[1].Value[0] - '0';
                return i <= args.Length ? ValueToString(args[i - 1]) : m.Value;
            });
        }

        public static string ValueToString(object value)
        {
            switch (value)
            {
                case null: return "";
                case decimal d: return d.ToString(CultureInfo.InvariantCulture);
                case double d: return d.ToString(CultureInfo.InvariantCulture);
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case bool b: return b ? "1" : "0";
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>Conversions the generated code uses where X++ converts implicitly.</summary>
    public static partial class CastHelper
    {
        public static bool ToBoolean(object value)
        {
            switch (value)
            {
                case null: return false;
                case bool b: return b;
                case string s: return s.Length > 0;
                case Enum e: return Convert.ToInt64(e) != 0;
                case Common c: return c.RecId != 0;
                case AxShared.Date d: return !d.IsNull;
                case AxShared.utcdatetime t: return !t.IsNull;
                case DateTime d: return d > AxShared.utcdatetime.NullValue;
                case IConvertible number: return Convert.ToDecimal(number, CultureInfo.InvariantCulture) != 0;
                default: return true;
            }
        }

        public static string ObjectToString(object value) => value == null ? "" : value as string ?? PredefinedFunctions.ValueToString(value);
        public static int ObjectToInt(object value) => value == null ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        public static long ObjectToInt64(object value) => value == null ? 0 : Convert.ToInt64(value, CultureInfo.InvariantCulture);
        public static Common ObjectToCommon(object value) => value as Common;

        /// <summary>A record seen through another table or map type.</summary>
        public static T CastCommon<T>(Common record, CommonCastMode mode, CommonCastContext context) where T : Common, new()
        {
            if (record is T same) return same;
            var map = new T();
            map.MapOver(record);
            return map;
        }

        public static decimal ObjectToReal(object value) => value == null ? 0 : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        public static Guid ObjectToGuid(object value) => value is Guid guid ? guid : Guid.Empty;
        public static AxShared.utcdatetime ObjectToDateTime(object value) => (AxShared.utcdatetime)ValueConverter.To(value, typeof(AxShared.utcdatetime));
    }

    public static class EqualHelper
    {
        public static bool Equal(Enum left, Enum right) => Convert.ToInt64(left) == Convert.ToInt64(right);
        /// <summary>X++ ==: numbers of different types (a RecId and 0) compare by value.</summary>
        public static bool Equal(object left, object right) => Equals(left, right)
            || (IsNumber(left) && IsNumber(right) && Convert.ToDecimal(left, CultureInfo.InvariantCulture) == Convert.ToDecimal(right, CultureInfo.InvariantCulture));

        private static bool IsNumber(object value) => value is int || value is long || value is decimal || value is double || value is short;
    }

    public static class TrueFalseHelper
    {
        public static bool TrueFalse(object value) => CastHelper.ToBoolean(value);
    }

    public static class EdtHelper
    {
        /// <summary>
        /// The value comes back whole in this stub, while the host cuts it to the string size of
        /// the extended data type named.
        /// </summary>
        public static string GetEdtStringTruncated(string value, string edtName) => value ?? "";

        /// <summary>The text that a += appends to a string of the extended data type.</summary>
        public static string GetEdtStringConcatenated(string appended, string edtName, string current) => appended ?? "";
    }

    /// <summary>Statics that X++ keeps per session; the stand-in runs one session.</summary>
    public static class XppSessionStaticVariableHelper
    {
        private static readonly Dictionary<long, object> values = new Dictionary<long, object>();
        public static long GetKey(long typeHandle, int index) => typeHandle * 31 + index;
        public static object GetObjectInSession(long key) => values.TryGetValue(key, out object value) ? value : null;
        public static void SetObjectInSession(long key, object value) => values[key] = value;
    }

    public static class ReflectionCallHelper
    {
        public static void InitializeXppType(string name) { }
        public static void TrackFormInitializationMethodStarted(string method, object form) { }
        public static void TrackFormInitializationMethodEnded(string method, object form) { }
        public static IDisposable DisposableInitExtDesignETWEvent() => new NoScope();

        /// <summary>A QueryRun over the query that the args carry.</summary>
        public static object MakeNewQueryRunObj(string name, Args args) => new QueryRun(args.@object());

        private sealed class NoScope : IDisposable
        {
            public void Dispose() { }
        }
    }

    public static class ManagedSessionState
    {
        public static bool EnterPublisherScope(string name, long kind, string publisher) => false;
        public static void LeavePublisherScope(string name, long kind, string publisher) { }
    }

    public static class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type type, object instance) => null;
    }

    /// <summary>Labels stay ids: the stand-in writes no label texts.</summary>
    public static class LabelHelper
    {
        /// <summary>
        /// The stub returns the label id, or builds one from the file and id, while the host turns
        /// a label id into its text in the user's language.
        /// </summary>
        public static string GetLabel(string file, string id) => id != null && id.StartsWith("@") ? id : "@" + file + ":" + id;
        public static string GetLabel(string id) => id;
    }

    public enum CommonCastMode
    {
        None = 0,
        Map = 1
    }

    public enum CommonCastContext
    {
        None = 0
    }

    public enum XppEventHandlerCalledWhen
    {
        Pre,
        Post
    }

    public delegate void XppPrePostDelegate(XppPrePostArgs args);

    /// <summary>Arguments handed to pre and post event handlers.</summary>
    public class XppPrePostArgs
    {
        private readonly object caller;
        private readonly List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
        private object returnValue;
        private XppEventHandlerCalledWhen calledWhen = XppEventHandlerCalledWhen.Pre;

        public XppPrePostArgs(object caller) { this.caller = caller; }
        public object getThis() => caller;
        public void addArg(string name, object value) => args.Add(new KeyValuePair<string, object>(name, value));
        public object getArg(string name) => args.FirstOrDefault(a => a.Key == name).Value;
        public object getArgNum(int index) => args[index - 1].Value;
        public void setArg(string name, object value)
        {
            int index = args.FindIndex(a => a.Key == name);
            if (index >= 0) args[index] = new KeyValuePair<string, object>(name, value);
            else args.Add(new KeyValuePair<string, object>(name, value));
        }
        public object getReturnValue() => returnValue;
        public void setReturnValue(object value) => returnValue = value;
        public XppEventHandlerCalledWhen getCalledWhen() => calledWhen;
        public void setCalledWhen(XppEventHandlerCalledWhen when) => calledWhen = when;
    }

    public enum CompilerElementType
    {
        None,
        Class,
        Table,
        TABLE = Table,
        ClassDeclaration,
        Form,
        AxQuery,
        View,
        Enum,
        Map
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class CompilerTypeAttribute : Attribute
    {
        public CompilerTypeAttribute(CompilerElementType type) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class OptionalParameterGeneratedMethodAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public class XppTypeAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public class XppCompilerAttribute : Attribute
    {
    }

    /// <summary>The X++ NoYes enum.</summary>
    public enum NoYes
    {
        No = 0,
        Yes = 1
    }

    /// <summary>Base of the X++ classes of the model.</summary>
    public partial class XppObjectBase
    {
        public virtual int handle() => PredefinedFunctions.ClassName2Id(GetType().Name);
        protected virtual bool __shouldCallNew(Type thisType) => false;
        public object VerifyKernelClass() => this;
    }

    /// <summary>Finds the types of the loaded assemblies by X++ name.</summary>
    public static class XppTypes
    {
        public static Type Find(string fullName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(fullName, false, true);
                if (type != null) return type;
            }
            return null;
        }

        public static Type Application(string name) => Find("Dynamics.AX.Application." + name);

        /// <summary>The types of the loaded assemblies (the model's and the host's among them).</summary>
        public static IEnumerable<Type> All() => AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a =>
        {
            try
            {
                return a.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        });
    }
}

namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    public class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        public static void WriteEventXppMethodEnter(string source, string method, uint line) { }
        public static void WriteEventXppMethodExit(string source, string method, uint line) { }
    }

}

namespace Dynamics.AX.XppExecutionTraces
{
    /// <summary>The name some files reach the traces through (XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces).</summary>
    public class Microsoft_Dynamics_AX_XppExecutionTraces : Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces { }
}

namespace Microsoft.Dynamics.AX.DataAccess.Kernel
{
    /// <summary>A kernel cursor; the stand-in's records carry their own values.</summary>
    public interface ICursor
    {
    }
}
