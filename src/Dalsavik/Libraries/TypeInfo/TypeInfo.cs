using System;
using System.ComponentModel;
using System.Globalization;
using Dalsavik.Libraries.Translation;

namespace Dalsavik.Libraries.TypeInfo {
    /// <summary>
    /// Turns the text a user typed into a value of a type, and back into text for editing.
    /// </summary>
    public interface TypeEditTextHandler {
        string FormatForEdit(object val);
        object ParseEditText(string str);
    }
    /// <summary>
    /// Turns a value of a type into text for display.
    /// </summary>
    public interface TypeFormatter {
        string Format(object val);
    }
    public interface TypeTextConversionProvider {
        TypeEditTextHandler GetTypeEditTextHandler(CultureInfo culture);
        TypeFormatter GetTypeFormatter(CultureInfo culture);
    }
    /// <summary>
    /// The set of values a column or a field may hold: a native (CLR) type, whether null is allowed, and
    /// the limits the subclasses add.
    /// </summary>
    public abstract class TypeInfo : TypeTextConversionProvider {
        protected TypeInfo(Type nativeType, bool allowNull) {
            NativeType = nativeType;
            AllowNull = allowNull;
        }
        public readonly Type NativeType;
        public readonly bool AllowNull;
        /// <summary>
        /// The value converted to the native type (text is read in the invariant culture); null for null or DBNull.
        /// </summary>
        public virtual object ClosestValueTo(object val) {
            if (val == null || val is DBNull)
                return null;
            if (NativeType.IsInstanceOfType(val))
                return val;
            if (val is string)
                return ParseText((string)val, CultureInfo.InvariantCulture);
            return Convert.ChangeType(val, NativeType, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Null if the value (already converted to the native type) belongs to this type, else the exception that tells why not.
        /// </summary>
        public virtual Exception CheckMembership(object val) {
            if (val == null)
                return AllowNull ? null : Violation(KB.K("A value is required"));
            if (!NativeType.IsInstanceOfType(val))
                return Violation(KB.K("The value must be of type {0}"), NativeType.Name);
            return null;
        }
        public TypeEditTextHandler GetTypeEditTextHandler(CultureInfo culture) {
            return new TextHandler(this, culture);
        }
        public TypeFormatter GetTypeFormatter(CultureInfo culture) {
            return new TextHandler(this, culture);
        }
        protected virtual object ParseText(string text, CultureInfo culture) {
            try {
                return TypeDescriptor.GetConverter(NativeType).ConvertFromString(null, culture, text);
            } catch (Exception) {
                throw Violation(KB.K("\"{0}\" is not a valid value"), text);
            }
        }
        protected virtual string FormatText(object val, CultureInfo culture) {
            return Convert.ToString(val, culture);
        }
        protected static Exception Violation(Key message, params object[] args) {
            return new ArgumentException(Strings.Format(message, args));
        }
        private class TextHandler : TypeEditTextHandler, TypeFormatter {
            private readonly TypeInfo pTypeInfo;
            private readonly CultureInfo pCulture;
            public TextHandler(TypeInfo typeInfo, CultureInfo culture) {
                pTypeInfo = typeInfo;
                pCulture = culture;
            }
            public string FormatForEdit(object val) {
                return pTypeInfo.FormatText(val, pCulture);
            }
            public string Format(object val) {
                return pTypeInfo.FormatText(val, pCulture);
            }
            public object ParseEditText(string str) {
                return pTypeInfo.ParseText(str, pCulture);
            }
        }
    }
    /// <summary>
    /// A uniqueidentifier that identifies a row of its own table.
    /// </summary>
    public class IdTypeInfo : TypeInfo {
        public IdTypeInfo(bool allowNull) : base(typeof(Guid), allowNull) {
        }
    }
    /// <summary>
    /// A uniqueidentifier that refers to a row of another table.
    /// </summary>
    public class LinkedTypeInfo : TypeInfo {
        public LinkedTypeInfo(bool allowNull) : base(typeof(Guid), allowNull) {
        }
    }
    public class BoolTypeInfo : TypeInfo {
        public BoolTypeInfo(bool allowNull) : base(typeof(bool), allowNull) {
        }
    }
    /// <summary>
    /// Text of at most a given length, trimmed as asked when it comes from a form.
    /// </summary>
    public class StringTypeInfo : TypeInfo {
        /// <summary>
        /// Any text, or null.
        /// </summary>
        public static readonly StringTypeInfo Universe = new StringTypeInfo(int.MaxValue, true, false, false);
        public StringTypeInfo(int maxLength, bool allowNull, bool trimLeading, bool trimTrailing) : base(typeof(string), allowNull) {
            SizeType = new IntegralTypeInfo(false, 0, maxLength);
            TrimLeading = trimLeading;
            TrimTrailing = trimTrailing;
        }
        /// <summary>
        /// The allowed lengths.
        /// </summary>
        public readonly TypeInfo SizeType;
        public readonly bool TrimLeading;
        public readonly bool TrimTrailing;
        public override Exception CheckMembership(object val) {
            Exception e = base.CheckMembership(val);
            if (e != null || val == null)
                return e;
            int max = (int)((OrderedTypeInfo)SizeType).NativeMaxLimit(typeof(int));
            if (((string)val).Length > max)
                return Violation(KB.K("The text must be at most {0} characters long"), max);
            return null;
        }
    }
}
