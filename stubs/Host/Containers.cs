// Stand-in for the X++ kernel's container and value functions: containers are object arrays.
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class ContainerHelper
    {
        public static readonly object[] connull = new object[0];
    }

    public static class LessThanHelper
    {
        public static bool LessThan(object left, object right) => ValueConverter.Compare(left, right) < 0;
    }

    public static partial class PredefinedFunctions
    {
        /// <summary>A value as a container element.</summary>
        public static object ContainerPack(object value) => value;

        /// <summary>Sets the element at a zero-based position of the container.</summary>
        public static object[] AddToContainer(object value, int position, object[] container)
        {
            container[position] = value;
            return container;
        }

        public static object qpeek(object[] container, int position) =>
            container != null && position >= 1 && position <= container.Length ? container[position - 1] : null;

        public static object qpeek(object container, int position) => qpeek(container as object[], position);

        public static int qlen(object[] container) => container?.Length ?? 0;

        // The bookkeeping of X++ try blocks: an exception thrown inside a transaction is caught
        // only outside it, so a try block starts at the current transaction level.
        private static int tryBlockLevel;
        private static int retryCount;

        public static int SwapOutRetryCount()
        {
            int count = retryCount;
            retryCount = 0;
            return count;
        }

        public static void ReplaceRetryCount(int count) => retryCount = count;

        public static int TryStart(ref nint prefixPosition)
        {
            prefixPosition = Infolog.PrefixCount;
            return Database.TtsLevel;
        }

        public static int TryBlockLevelCount() => tryBlockLevel;
        public static void EnterTryBlock() => tryBlockLevel++;
        public static void SetTryBlockLevelCount(int level) => tryBlockLevel = level;

        /// <summary>Drops the setPrefix prefixes pushed since the try block started.</summary>
        public static nint delprefix(nint prefixPosition)
        {
            Infolog.PopPrefix((int)prefixPosition + 1);
            return prefixPosition;
        }

        public static utcdatetime GetNullDateTime() => new utcdatetime(utcdatetime.NullValue);
        public static Date GetNullDate() => new Date(Date.NullValue);

        /// <summary>strRem: the text without any of the given characters.</summary>
        public static string remove(string text, string characters) => new string((text ?? "").Where(c => (characters ?? "").IndexOf(c) < 0).ToArray());

        /// <summary>date2str with the numeric formats: sequence of day (1), month (2), year (3); separators 1 space, 2 point, 3 hyphen, 4 slash.</summary>
        public static string Date2Str(Date date, int sequence, int day, int separator1, int month, int separator2, int year)
        {
            DateTime d = date.Value;
            string Part(char which) => which switch
            {
                '1' => d.Day.ToString(day == 2 ? "00" : "0", CultureInfo.InvariantCulture),
                '2' => d.Month.ToString(month == 2 ? "00" : "0", CultureInfo.InvariantCulture),
                _ => year == 2 ? (d.Year % 100).ToString("00", CultureInfo.InvariantCulture) : d.Year.ToString("0000", CultureInfo.InvariantCulture)
            };
            string Separator(int code) => code switch { 1 => " ", 2 => ".", 3 => "-", 4 => "/", _ => "" };
            string order = sequence.ToString(CultureInfo.InvariantCulture);
            return Part(order[0]) + Separator(separator1) + Part(order[1]) + Separator(separator2) + Part(order[2]);
        }
    }
}
