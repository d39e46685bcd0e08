using System;
using System.Data.SqlTypes;
using System.Globalization;
using Dalsavik.Libraries.Translation;

namespace Dalsavik.Libraries.TypeInfo {
    /// <summary>
    /// A type whose values are ordered, limited to the range from a minimum to a maximum.
    /// </summary>
    public abstract class OrderedTypeInfo : TypeInfo {
        private readonly IComparable pMin;
        private readonly IComparable pMax;
        protected OrderedTypeInfo(Type nativeType, bool allowNull, IComparable min, IComparable max) : base(nativeType, allowNull) {
            pMin = min;
            pMax = max;
        }
        public object NativeMaxLimit(Type t) {
            return Convert.ChangeType(pMax, t, CultureInfo.InvariantCulture);
        }
        public override Exception CheckMembership(object val) {
            Exception e = base.CheckMembership(val);
            if (e != null || val == null)
                return e;
            if (pMin.CompareTo(val) > 0 || pMax.CompareTo(val) < 0)
                return Violation(KB.K("The value must be between {0} and {1}"), FormatText(pMin, CultureInfo.CurrentCulture), FormatText(pMax, CultureInfo.CurrentCulture));
            return null;
        }
    }
    /// <summary>
    /// Whole numbers (int).
    /// </summary>
    public class IntegralTypeInfo : OrderedTypeInfo {
        public IntegralTypeInfo(bool allowNull, int min, int max) : base(typeof(int), allowNull, min, max) {
        }
    }
    /// <summary>
    /// Lengths of time (TimeSpan).
    /// </summary>
    public class IntervalTypeInfo : OrderedTypeInfo {
        public IntervalTypeInfo(bool allowNull, TimeSpan min, TimeSpan max) : base(typeof(TimeSpan), allowNull, min, max) {
        }
    }
    /// <summary>
    /// Dates and times within the range of SQL Server's datetime.
    /// </summary>
    public class DateTimeTypeInfo : OrderedTypeInfo {
        public DateTimeTypeInfo(bool allowNull) : base(typeof(DateTime), allowNull, SqlDateTime.MinValue.Value, SqlDateTime.MaxValue.Value) {
        }
    }
    /// <summary>
    /// Amounts of money (decimal) within the range of SQL Server's money, shown in the culture's currency format.
    /// </summary>
    public class CurrencyTypeInfo : OrderedTypeInfo {
        public CurrencyTypeInfo(bool allowNull) : this(allowNull, SqlMoney.MinValue.Value, SqlMoney.MaxValue.Value) {
        }
        public CurrencyTypeInfo(bool allowNull, decimal min, decimal max) : base(typeof(decimal), allowNull, min, max) {
        }
        protected override object ParseText(string text, CultureInfo culture) {
            return decimal.Parse(text, NumberStyles.Currency, culture);
        }
        protected override string FormatText(object val, CultureInfo culture) {
            return val == null ? string.Empty : Convert.ToDecimal(val, culture).ToString("C", culture);
        }
    }
}
