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

        /// <summary>An element of a container literal: the value put at its zero-based position.</summary>
        public static object[] AddToContainer(object value, int position, object[] container)
        {
            container[position] = value;
            return container;
        }

        public static object qpeek(object[] container, int position) =>
            container != null && position >= 1 && position <= container.Length ? container[position - 1] : null;

        public static int qlen(object[] container) => container?.Length ?? 0;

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
