// Stand-in for host application classes and kernel functions that the model calls: date and
// time, strings, error texts, setPrefix guards, interop permissions, the query-run factory and
// RunBase's version of a packed container.
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public static class DateTimeUtil
    {
        public static utcdatetime utcNow() => DateTimeUtilities.Now();
        public static utcdatetime getSystemDateTime() => DateTimeUtilities.Now();
        public static Date date(utcdatetime value) => new Date(value.Value);
        public static utcdatetime newDateTime(Date date, int secondsOfDay) => new utcdatetime(date.Value.AddSeconds(secondsOfDay));
        public static string toStr(utcdatetime value) => value.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
    }

    public static class Runbase
    {
        /// <summary>The version that a packed container holds in its first position.</summary>
        public static int getVersion(object[] packed) => packed != null && packed.Length > 0 ? CastHelper.ObjectToInt(packed[0]) : 0;
    }

    public static partial class Global
    {
        public static bool strEndsWith(string text, string end) => (text ?? "").EndsWith(end ?? "", StringComparison.OrdinalIgnoreCase);
        public static utcdatetime utcDateTimeNull() => PredefinedFunctions.GetNullDateTime();
        public static void exceptionTextFallThrough() { }
        public static string strReplace(string text, string from, string to) => string.IsNullOrEmpty(from) ? text : (text ?? "").Replace(from, to ?? "");
        public static string classId2Name(int classId) => IdRegistry.Name(classId);
    }

    /// <summary>The host's Error class: texts of errors that callers raise.</summary>
    public static class Error
    {
        public static string missingRecord(string function) => "Function " + function + " was called without a record.";
    }

    public enum InteropKind
    {
        ClrInterop,
        ComInterop,
        DllInterop
    }

    public class InteropPermission : XppObjectBase
    {
        public InteropPermission(InteropKind kind) { }
        public void assert() { }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>A setPrefix scope: infolog lines written inside it carry its prefixes.</summary>
    public sealed class SetPrefixGuard : IDisposable
    {
        private readonly int level;

        private SetPrefixGuard() { level = Infolog.PrefixCount + 1; }

        public static SetPrefixGuard CreateSetPrefixGuard() => new SetPrefixGuard();
        public void PushPrefix(string prefix) => Infolog.PushPrefix(prefix);
        public void Dispose() => Infolog.PopPrefix(level);
    }

    public static partial class PredefinedFunctions
    {
        public static string GetNullString() => "";
        public static string Strlwr(string text) => (text ?? "").ToLowerInvariant();
        public static string StrAlpha(string text) => new string((text ?? "").Where(char.IsLetterOrDigit).ToArray());
        public static int Strlen(string text) => (text ?? "").Length;

        /// <summary>X++ strFind: the 1-based position of the first of the characters from start on, 0 when none.</summary>
        public static int StrFind(string text, string characters, int start, int length)
        {
            text = text ?? "";
            for (int i = Math.Max(start, 1) - 1; i < Math.Min(text.Length, start - 1 + length); i++)
            {
                if ((characters ?? "").IndexOf(text[i]) >= 0) return i + 1;
            }
            return 0;
        }

        /// <summary>X++ substr: length characters from the 1-based start.</summary>
        public static string Substr(string text, int start, int length)
        {
            text = text ?? "";
            int from = Math.Min(Math.Max(start, 1) - 1, text.Length);
            return text.Substring(from, Math.Max(0, Math.Min(length, text.Length - from)));
        }
    }
}
