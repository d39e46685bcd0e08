/*
 * Gathers the model-side pieces of the form handling. FormMap links property names to translated
 * labels and value types, collects conversion errors, and picks the text handler used to parse and
 * format each field. A Guid handler covers id and link types, a base repository holds a FormMap,
 * and helpers serialize objects to strings either through data contracts or through LosFormatter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dalsavik.Libraries.DataFlow;
using Dalsavik.Libraries.Translation;
using Dalsavik.Libraries.TypeInfo;
using System.Web.Mvc;
using Dalsavik.Libraries.DBILibrary;
using Dalsavik.Libraries.XAF.Database.Layout;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.IO;
using Dalsavik.Web.Mvc.Html;
using System.Text;
using System.Xml;

namespace Dalsavik.Libraries.MVC.Models {
    using TypeInfo = Dalsavik.Libraries.TypeInfo.TypeInfo;
    public interface IRepository {
        void InitializeDataContext();
    }

    public interface ISimpleModelValidation {
        bool IsValid { get; }
        IEnumerable<RuleViolation> GetRuleViolations();
    }
    public abstract class SimpleModelValidation : ISimpleModelValidation {
        public abstract IEnumerable<RuleViolation> GetRuleViolations();
        /// <summary>
        /// Each read enumerates GetRuleViolations in full and is true only when it yields nothing.
        /// </summary>
        public bool IsValid {
            get { return GetRuleViolations().Count() == 0; }
        }
    }

    /// <summary>
    /// Pairs a translatable label key with a property name and value type, taken either from a
    /// path's referenced column or given directly.
    /// </summary>
    public class FormMapping {
        private FormMapping(Key l, DBI_Path f) {
            this.Label = l;
            this.pEffectiveType = f.ReferencedColumn.EffectiveType;
            this.pPropertyName = f.ReferencedColumn.Name;
        }
        private FormMapping(Key l, string propertyName, TypeInfo effectiveType) {
            this.Label = l;
            this.pPropertyName = propertyName;
            this.pEffectiveType = effectiveType;
        }
        public readonly Key Label;
        private TypeInfo pEffectiveType;
        public TypeInfo EffectiveType {
            get { return pEffectiveType; }
        }
        private string pPropertyName;
        public string PropertyName {
            get { return pPropertyName; }
        }
        public static FormMapping New(Key l, DBI_Path f) {
            return new FormMapping(l, f);
        }
        public static FormMapping New(Key l, string propertyName, TypeInfo effectiveType) {
            return new FormMapping(l, propertyName, effectiveType);
        }
    }
    public class FormMappingCollection : Dictionary<string, FormMapping> {
        /// <summary>
        /// Entries are keyed by property name, and two mappings with the same name make Add throw
        /// ArgumentException.
        /// </summary>
        public FormMappingCollection(params FormMapping[] fm) {
            foreach (var f in fm)
                this.Add(f.PropertyName, f);
        }
    }
    public class RuleViolationCollector {
        /// <summary>
        /// Errors accumulate until ClearErrors is called.
        /// </summary>
        readonly List<RuleViolation> Errors = new List<RuleViolation>();
        public RuleViolationCollector() {
        }
        public bool HasErrors {
            get { return Errors.Count > 0; }
        }
        public void AddError([Invariant] string propertyName, Exception e) {
            // Only the exception's message is kept, attached to the given property name.
            Errors.Add(new RuleViolation(e.Message, propertyName));
        }
        public void ClearErrors() {
            Errors.Clear();
        }
        public IEnumerable<RuleViolation> GetRuleViolations() {
            // Iterating by index means violations added while a caller is enumerating are also
            // yielded, without the exception a foreach over the list would raise.
            for (int i = 0; i < Errors.Count; ++i)
                yield return Errors[i];
        }
    }
    public class FormMap : RuleViolationCollector {
        public readonly FormMappingCollection Collection;
        public readonly string Identification;
        public FormMap([Invariant] string ident, params FormMapping[] fm)
            : base() {
            this.Identification = ident;
            this.Collection = new FormMappingCollection(fm);
        }
        public string Label([Invariant] string propertyName) {
            // An unmapped property name throws KeyNotFoundException, and the same holds for
            // HtmlAttributes and GetTypeInfo.
            return Collection[propertyName].Label.Translate();
        }
        public IDictionary<string, object> HtmlAttributes([Invariant] string propertyName, IDictionary<string, object> attributes) {
            return DalsavikExtensions.HtmlAttributes(this.Collection[propertyName].EffectiveType, attributes);
        }
        public TypeInfo GetTypeInfo([Invariant] string propertyName) {
            return this.Collection[propertyName].EffectiveType;
        }
        public TypeEditTextHandler GetTypeEditTextHandler(TypeInfo t) {
            // Id and linked types are edited as Guid text, and every other type gets its own
            // handler for the current culture.
            if (t is IdTypeInfo || t is LinkedTypeInfo)
                return new GuidTypeEditTextHandler(t);
            // Since MVC has no way of specifying a culture, for now use CurrentCulture and worry about the invariance vs application-specific-ness later
            return t.GetTypeEditTextHandler(System.Globalization.CultureInfo.CurrentCulture);
        }
        public object TrimObject(TypeInfo t, object toTrim) {
            // Trimming applies only to strings whose type is a StringTypeInfo, and each end is
            // trimmed only when that type asks for it.
            if (t is StringTypeInfo && toTrim is string) {
                string s = (string)toTrim;
                StringTypeInfo st = (StringTypeInfo)t;
                if (st.TrimLeading)
                    s = s.TrimStart(new char[0]);
                if (st.TrimTrailing)
                    s = s.TrimEnd(new char[0]);
                return s;
            }
            return toTrim;
        }
    }
    public partial class FormMap<TModel> : FormMap where TModel : class {
        public FormMap([Invariant] string ident, params FormMapping[] fm) : base(ident, fm) {}
        /// <summary>
        /// The lookup key is the expression text, so m =&gt; m.Address.City must be mapped as
        /// "Address.City".
        /// </summary>
        public IDictionary<string, object> TextAttributesFor<TProperty>(Expression<Func<TModel, TProperty>> expression) {
            return TextAttributesFor(expression, new Dictionary<string, object>());
        }
        public IDictionary<string, object> TextAttributesFor<TProperty>(Expression<Func<TModel, TProperty>> expression, IDictionary<string, object> attributes) {
            return HtmlAttributes(ExpressionHelper.GetExpressionText(expression), attributes);
        }
        public string LabelFor<TProperty>(Expression<Func<TModel, TProperty>> expression) {
            return Label(ExpressionHelper.GetExpressionText(expression));
        }
        public TypeEditTextHandler GetTypeEditTextHandler<TProperty>(Expression<Func<TModel, TProperty>> expression) {
            return GetTypeEditTextHandler(GetTypeInfo(ExpressionHelper.GetExpressionText(expression)));
        }
    }
    /// <summary>
    /// Edits ids and links as Guid text in the hyphenated "D" form.
    /// </summary>
    class GuidTypeEditTextHandler : TypeEditTextHandler, TypeFormatter {
        private readonly TypeInfo pTypeInfo;
        public GuidTypeEditTextHandler(TypeInfo typeinfo) {
            pTypeInfo = typeinfo;
        }
        public string FormatForEdit(object val) {
            return val == null ? string.Empty : Format(val);
        }
        public object ParseEditText(string str) {
            // Malformed text makes the Guid constructor throw FormatException, which
            // FormCollectionWithType records as a field error.
            Guid result = new Guid(str);
            // The all-zero Guid is read as "no value" and becomes null.
            if (result == Guid.Empty)
                return null;
            return result;
        }
        public TypeInfo GetTypeInfo() {
            return pTypeInfo;
        }
        public string Format(object val) {
            return ((Guid)val).ToString("D");
        }
        public void GetSizingInformation(out string charset_sample, out uint width, out uint height) {
            // A fresh Guid gives a sample 36 characters wide and one line high.
            string sample = Guid.NewGuid().ToString("D");
            charset_sample = sample;
            width = (uint)sample.Length;
            height = 1;
        }
    }
    public abstract class Repository : IRepository {
        public readonly FormMap Form;
        public abstract void InitializeDataContext();
        public Repository(FormMap form) {
            // This runs before Form is assigned and before any derived constructor body, so an
            // override cannot rely on Form or on fields the derived class sets in its constructor.
            InitializeDataContext();
            Form = form;
        }
    }
    public static class SerializationUtils {
        /// <summary>
        /// Writes the object as data-contract XML, using the contract of T rather than the object's
        /// runtime type.
        /// </summary>
        public static string Serialize<T>(object o) {
            return Serialize(new DataContractSerializer(typeof(T)), o);
        }
        public static object DeSerialize<T>(string s) {
            return DeSerialize(new DataContractSerializer(typeof(T)), s);
        }
        private static string Serialize(XmlObjectSerializer serializer, object o) {
            var sb = new StringBuilder();
            var writer = XmlWriter.Create(sb);
            serializer.WriteObject(writer, o);
            // Closing the writer flushes the XML into the builder before it is read.
            writer.Close();
            return sb.ToString();
        }
        private static object DeSerialize(XmlObjectSerializer serializer, string data) {
            // A null string gives null rather than a serializer error.
            if (data == null)
                return null;
 
            var r = XmlReader.Create(new StringReader(data));
            return serializer.ReadObject(r);
        }
        public static string Serialize(object o) {
            var sb = new StringWriter();
            // LosFormatter produces the same compact string form ASP.NET uses for view state.
            NewLosFormatter().Serialize(sb, o);
            return sb.ToString();
        }
        public static object DeSerialize(String data) {
            if (data == null)
                return null;
            return NewLosFormatter().Deserialize(data);
        }
        private static System.Web.UI.LosFormatter NewLosFormatter() {
            return new System.Web.UI.LosFormatter(true, string.Empty);
        }
    }
}
