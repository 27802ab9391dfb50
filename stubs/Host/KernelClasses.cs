// Stand-in for kernel classes and functions that the inbound-document jobs call: Box questions
// (answered by the start), class names (DictClass, classidget), the infolog as a class (its lines
// copied into a container), container and enum functions, type ids, and the query range values of
// SysQuery and SysQueryRangeUtil.
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    /// <summary>Questions to the user. The start answers them with its --answer; with none the answer is no.</summary>
    public static class Box
    {
        public static bool? Answer;

        public static bool confirm(string text)
        {
            Start.Output.AppendLine("Question: " + text + " -> " + (Answer == true ? "yes" : "no") + (Answer == null ? " (no answer given)" : ""));
            return Answer == true;
        }
    }

    /// <summary>The infolog as a class: copy gives its lines from..to (1-based) as a container of one-line containers.</summary>
    public class Info : XppObjectBase
    {
        public object[] copy(int fromLine, int toLine) =>
            Infolog.Lines.Skip(fromLine - 1).Take(Math.Max(0, toLine - fromLine + 1)).Select(l => (object)new object[] { l.ToString() }).ToArray();
    }

    public static partial class Global
    {
        public static string con2Str(object[] container, string separator = ",") => string.Join(separator, (container ?? new object[0]).Select(PredefinedFunctions.ValueToString));
        public static int enum2int(Enum value) => Convert.ToInt32(value, CultureInfo.InvariantCulture);
        public static int infologLine() => Infolog.Lines.Count;
        public static Info infolog() => new Info();
    }

    public static class SysQuery
    {
        public static string valueNotEmptyString() => "!\"\"";
        public static string value(object value) => SysQueryRangeUtil.value(value);
    }

    /// <summary>Range values in the syntax QueryBuildRange reads: enums by number, dates as yyyy-MM-dd.</summary>
    public static class SysQueryRangeUtil
    {
        public static string value(object value) => value switch
        {
            Enum e => Convert.ToInt64(e, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture),
            Date d => d.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
            _ => PredefinedFunctions.ValueToString(ValueConverter.Normalize(value))
        };

        /// <summary>Before the session's date moved by the days given (negative: days back).</summary>
        public static string lessThanDate(int relativeDays) => "<" + value(new Date(DateTimeUtilities.Now().Date.AddDays(relativeDays)));
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class DictClass : XppObjectBase
    {
        private readonly int classId;

        public DictClass(int classId) { this.classId = classId; }

        public string Name() => IdRegistry.Name(classId);
    }

    public static partial class PredefinedFunctions
    {
        public static int Typename2id(string name) => IdRegistry.Id("type", name);

        /// <summary>The class id of an object (the id given when there is none).</summary>
        public static int classidget(XppObjectBase instance, int classId) => instance == null ? classId : ClassName2Id(instance.GetType().Name);
    }

    public partial class Common
    {
        public static readonly int __k_CommonId = PredefinedFunctions.Tablename2id("Common");
    }
}
