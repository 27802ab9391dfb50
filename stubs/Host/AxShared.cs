// Stand-in for the host's X++ value types utcdatetime and date (Microsoft.Dynamics.Ax.Xpp.AxShared).
using System;
using System.Globalization;

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    /// <summary>An X++ utcdatetime: a UTC moment, null being 1900-01-01.</summary>
    [Serializable]
    public struct utcdatetime : IComparable<utcdatetime>, IEquatable<utcdatetime>
    {
        public static readonly DateTime NullValue = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private DateTime value;

        /// <summary>
        /// Sub-second ticks are kept, so two values within the same second compare unequal here,
        /// whereas an X++ utcdatetime holds whole seconds.
        /// </summary>
        public utcdatetime(DateTime value) { this.value = DateTime.SpecifyKind(value, DateTimeKind.Utc); }

        public DateTime Value => value == default ? NullValue : value;

        /// <summary>The moment as a UTC DateTime, settable as the generated bridges do.</summary>
        public DateTime ValueUtc
        {
            get => Value;
            set => this.value = DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }
        public bool IsNull => Value == NullValue;

        public static implicit operator DateTime(utcdatetime v) => v.Value;
        public static implicit operator utcdatetime(DateTime v) => new utcdatetime(v);
        public static bool operator ==(utcdatetime a, utcdatetime b) => a.Value == b.Value;
        public static bool operator !=(utcdatetime a, utcdatetime b) => a.Value != b.Value;
        public static bool operator <(utcdatetime a, utcdatetime b) => a.Value < b.Value;
        public static bool operator >(utcdatetime a, utcdatetime b) => a.Value > b.Value;
        public static bool operator <=(utcdatetime a, utcdatetime b) => a.Value <= b.Value;
        public static bool operator >=(utcdatetime a, utcdatetime b) => a.Value >= b.Value;
        public int CompareTo(utcdatetime other) => Value.CompareTo(other.Value);
        public bool Equals(utcdatetime other) => Value == other.Value;
        public override bool Equals(object obj) => obj is utcdatetime other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
    }

    /// <summary>An X++ date: a day, null being 1900-01-01.</summary>
    [Serializable]
    public struct Date : IComparable<Date>, IEquatable<Date>
    {
        public static readonly DateTime NullValue = new DateTime(1900, 1, 1);
        private DateTime value;

        /// <summary>
        /// Any day that a DateTime can hold is accepted, with no check against the narrower range
        /// of X++ dates.
        /// </summary>
        public Date(DateTime value) { this.value = value.Date; }
        public Date(int day, int month, int year) { this.value = new DateTime(year, month, day); }

        public DateTime Value => value == default ? NullValue : value;
        public bool IsNull => Value == NullValue;

        /// <summary>The day as a DateTime, settable as the generated data contract bridges do.</summary>
        public DateTime DateValue { get => Value; set => this = new Date(value); }

        public static implicit operator DateTime(Date v) => v.Value;
        public static implicit operator Date(DateTime v) => new Date(v);
        public static bool operator ==(Date a, Date b) => a.Value == b.Value;
        public static bool operator !=(Date a, Date b) => a.Value != b.Value;
        public static bool operator <(Date a, Date b) => a.Value < b.Value;
        public static bool operator >(Date a, Date b) => a.Value > b.Value;
        public static bool operator <=(Date a, Date b) => a.Value <= b.Value;
        public static bool operator >=(Date a, Date b) => a.Value >= b.Value;
        public static Date operator +(Date a, int days) => new Date(a.Value.AddDays(days));
        public static Date operator -(Date a, int days) => new Date(a.Value.AddDays(-days));
        public int CompareTo(Date other) => Value.CompareTo(other.Value);
        public bool Equals(Date other) => Value == other.Value;
        public override bool Equals(object obj) => obj is Date other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }
}
