using System;
using System.Globalization;
using System.Web;
using System.Web.Mvc;
using Dalsavik.Libraries.TypeInfo;

namespace Dalsavik.Web.Mvc.Html {
    /// <summary>
    /// The rows and cells of the pages' label/value tables: a row is a label cell (th) and a value cell (td).
    /// Text is HTML-encoded; the extra strings are CSS classes of the value cell; a hidden value gets the class "Hidden".
    /// </summary>
    public static class XAFExtensions {
        public static MvcHtmlString LabelValue(this HtmlHelper h, string label, TypeInfo type, object value, params string[] valueClasses) {
            return h.LabelValue(label, Text(type, value), valueClasses);
        }
        public static MvcHtmlString LabelValue(this HtmlHelper h, string label, MvcHtmlString value, params string[] valueClasses) {
            return Row(h.LabelOnly(label), Cell("td", value, valueClasses));
        }
        public static MvcHtmlString ActiveLabelValue(this HtmlHelper h, MvcHtmlString label, TypeInfo type, object value) {
            return Row(Cell("th", label), Cell("td", Text(type, value)));
        }
        /// <summary>
        /// A row whose text keeps its line breaks; with omitIfNull no row is written for null, as the pages do for comments.
        /// </summary>
        public static MvcHtmlString LabelValueMultiLine(this HtmlHelper h, string label, string value, bool omitIfNull) {
            if (omitIfNull && value == null)
                return MvcHtmlString.Empty;
            return h.LabelValue(label, StringTypeInfo.Universe, value, "MultiLine");
        }
        public static MvcHtmlString ValueIfDefined<T>(this HtmlHelper h, T value, Func<T, MvcHtmlString> render) {
            return value == null ? MvcHtmlString.Empty : render(value);
        }
        public static MvcHtmlString ValueOnly(this HtmlHelper h, TypeInfo type, string value, bool hidden) {
            return Cell("td", Text(type, value), hidden ? "Hidden" : null);
        }
        public static MvcHtmlString ValueOnlyAsUrlLink(this HtmlHelper h, string text, string url) {
            TagBuilder a = new TagBuilder("a");
            a.MergeAttribute("href", url);
            a.SetInnerText(text);
            return Cell("td", MvcHtmlString.Create(a.ToString()));
        }
        public static MvcHtmlString LabelOnly(this HtmlHelper h, string label) {
            return Cell("th", MvcHtmlString.Create(HttpUtility.HtmlEncode(label)));
        }
        static MvcHtmlString Text(TypeInfo type, object value) {
            return MvcHtmlString.Create(HttpUtility.HtmlEncode(type.GetTypeFormatter(CultureInfo.CurrentCulture).Format(value)));
        }
        static MvcHtmlString Cell(string tag, MvcHtmlString content, params string[] classes) {
            TagBuilder cell = new TagBuilder(tag);
            foreach (string c in classes)
                if (c != null)
                    cell.AddCssClass(c);
            cell.InnerHtml = content.ToHtmlString();
            return MvcHtmlString.Create(cell.ToString());
        }
        static MvcHtmlString Row(MvcHtmlString label, MvcHtmlString value) {
            return MvcHtmlString.Create("<tr>" + label + value + "</tr>");
        }
    }
}
