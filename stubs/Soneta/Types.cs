// Stand-in for the host's value types (Soneta.Types): a plain version written from the module's calls.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;

namespace Soneta.Types
{
    /// <summary>A calendar day; default(Date) is the empty date.</summary>
    public readonly struct Date : IComparable<Date>, IComparable, IEquatable<Date>
    {
        private readonly DateTime value;

        public Date(int year, int month, int day) : this(new DateTime(year, month, day)) { }
        public Date(DateTime dateTime) { value = dateTime.Date; }

        public static readonly Date Empty = default;
        public static readonly Date MinValue = default;
        public static readonly Date MaxValue = new Date(DateTime.MaxValue);
        public static Date Today => new Date(DateTime.Today);
        public static DateTime Now => DateTime.Now;

        public int Year => value.Year;
        public int Month => value.Month;

        public Date AddDays(int days) => new Date(value.AddDays(days));
        public Date AddMonths(int months) => new Date(value.AddMonths(months));
        public Date FirstDayYear() => new Date(Year, 1, 1);
        public YearMonth ToYearMonth() => new YearMonth(Year, Month);

        public static implicit operator Date(DateTime dateTime) => new Date(dateTime);
        public static explicit operator DateTime(Date date) => date.value;

        public int CompareTo(Date other) => value.CompareTo(other.value);
        public int CompareTo(object obj) => CompareTo((Date)obj);
        public bool Equals(Date other) => value == other.value;
        public override bool Equals(object obj) => obj is Date d && Equals(d);
        public override int GetHashCode() => value.GetHashCode();
        public static bool operator ==(Date a, Date b) => a.value == b.value;
        public static bool operator !=(Date a, Date b) => a.value != b.value;
        public static bool operator <(Date a, Date b) => a.value < b.value;
        public static bool operator >(Date a, Date b) => a.value > b.value;
        public static bool operator <=(Date a, Date b) => a.value <= b.value;
        public static bool operator >=(Date a, Date b) => a.value >= b.value;

        public string ToString(string format) => value.ToString(format, CultureInfo.InvariantCulture);
        public override string ToString() => this == Empty ? "" : ToString("yyyy-MM-dd");
    }

    /// <summary>A month of a year; default(YearMonth) is empty.</summary>
    public readonly struct YearMonth : IComparable<YearMonth>, IComparable, IEquatable<YearMonth>
    {
        public YearMonth(int year, int month) { Year = year; Month = month; }

        public static readonly YearMonth Empty = default;
        public int Year { get; }
        public int Month { get; }
        public Date FirstDay => new Date(Year, Month, 1);
        public Date LastDay => FirstDay.AddMonths(1).AddDays(-1);
        public FromTo ToFromTo() => new FromTo(FirstDay, LastDay);

        public int CompareTo(YearMonth other) => (Year * 12 + Month).CompareTo(other.Year * 12 + other.Month);
        public int CompareTo(object obj) => CompareTo((YearMonth)obj);
        public bool Equals(YearMonth other) => Year == other.Year && Month == other.Month;
        public override bool Equals(object obj) => obj is YearMonth y && Equals(y);
        public override int GetHashCode() => Year * 12 + Month;
        public static bool operator ==(YearMonth a, YearMonth b) => a.Equals(b);
        public static bool operator !=(YearMonth a, YearMonth b) => !a.Equals(b);
        public override string ToString() => this == Empty ? "" : $"{Year:0000}-{Month:00}";
    }

    /// <summary>A period of days, both ends included; default(FromTo) is empty.</summary>
    public readonly struct FromTo : IEquatable<FromTo>
    {
        public FromTo(Date from, Date to) { From = from; To = to; }

        public static readonly FromTo Empty = default;
        public Date From { get; }
        public Date To { get; }

        public bool Contains(Date date) => From <= date && date <= To;
        public bool IsIntersected(FromTo other) => From <= other.To && other.From <= To;

        public bool Equals(FromTo other) => From == other.From && To == other.To;
        public override bool Equals(object obj) => obj is FromTo f && Equals(f);
        public override int GetHashCode() => HashCode.Combine(From, To);
        public static bool operator ==(FromTo a, FromTo b) => a.Equals(b);
        public static bool operator !=(FromTo a, FromTo b) => !a.Equals(b);
        public override string ToString() => $"{From}..{To}";
    }

    /// <summary>An amount with its currency symbol; arithmetic keeps the symbol of the amounts.</summary>
    public readonly struct Currency
    {
        private readonly string symbol;

        public Currency(decimal value, string symbol) { Value = value; this.symbol = symbol; }

        public decimal Value { get; }
        public string Symbol => symbol ?? "";

        public static implicit operator Currency(decimal value) => new Currency(value, "");
        public static Currency operator +(Currency a, Currency b) => new Currency(a.Value + b.Value, a.Symbol != "" ? a.Symbol : b.Symbol);
        public static Currency operator *(Currency a, decimal factor) => new Currency(a.Value * factor, a.Symbol);
        public override string ToString() => (Value.ToString("0.00", CultureInfo.InvariantCulture) + " " + Symbol).TrimEnd();
    }

    /// <summary>A named stream that is opened only when its data is read.</summary>
    public class NamedStream
    {
        private readonly Func<Stream> open;

        public NamedStream(string name, Func<Stream> open) { Name = name; this.open = open; }

        public string Name { get; }

        public byte[] GetData()
        {
            using var stream = open();
            using var memory = new MemoryStream();
            stream.CopyTo(memory);
            return memory.ToArray();
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class CaptionAttribute : Attribute
    {
        public CaptionAttribute(string caption) { Caption = caption; }
        public string Caption { get; }
    }

    /// <summary>A description that reflection finds as a System.ComponentModel.DescriptionAttribute.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class DescriptionExAttribute : DescriptionAttribute
    {
        public DescriptionExAttribute(string description) : base(description) { }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public class MaxLengthAttribute : Attribute
    {
        public MaxLengthAttribute(int length) { Length = length; }
        public int Length { get; }
    }
}
