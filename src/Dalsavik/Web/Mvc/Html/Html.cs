/*
 * HTML helpers that render labels and text boxes from a FormMap. Label text comes from the map's
 * translated labels. Text box attributes come from the field's value type: a maxlength for strings
 * and a CSS class named after the type. The shown value is formatted by the field's edit text
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.Libraries.TypeInfo;

namespace Dalsavik.Web.Mvc.Html {
    /// <summary>
    /// Turns a model value into the text placed in an input.
    /// </summary>
    public delegate MvcHtmlString TextConversion(object v);
    public static partial class DalsavikExtensions {
        public static MvcHtmlString LabelFor<TModel, TProperty>(this HtmlHelper htmlHelper, FormMap<TModel> f, Expression<Func<TModel, TProperty>> expression) where TModel : class {
            return htmlHelper.LabelFor(f.LabelFor(expression), expression);
        }
        public static MvcHtmlString LabelFor<TModel, TProperty>(this HtmlHelper htmlHelper, string label, Expression<Func<TModel, TProperty>> expression) {
            // The id is built the same way MVC names the input for this expression under the
            // current template prefix, so the label's "for" points at that input.
            return Label(TagBuilder.CreateSanitizedId(htmlHelper.ViewData.TemplateInfo.GetFullHtmlFieldName(ExpressionHelper.GetExpressionText(expression))), label);
        }
        static MvcHtmlString Label(string id, string label) {
            TagBuilder builder = new TagBuilder("label");
            builder.Attributes.Add("for", id);
            // SetInnerText HTML-encodes the label text.
            builder.SetInnerText(label);
            return MvcHtmlString.Create(builder.ToString());
        }
        public static IDictionary<string, object> HtmlAttributes(TypeInfo type, IDictionary<string, object> attributes) {
            if (attributes == null)
                attributes = new Dictionary<string, object>();
            {
                // A null type fails this test, so it gets neither maxlength nor class.
                if (type is StringTypeInfo) {
                    StringTypeInfo t = (StringTypeInfo)type;
                    // The maximum of the string's size type, read as an int, becomes the input's
                    // maxlength.
                    int max = (int)((OrderedTypeInfo)t.SizeType).NativeMaxLimit(typeof(int));
                    // Add throws if the caller's dictionary already holds "maxlength", and the
                    // same applies to "class" below.
                    attributes.Add("maxlength", max);
                }
            }
            if (type != null) {
                string typename = type.ToString();
                // Keeps the text after the last dot: "X.Y.StringTypeInfo" becomes
                // "StringTypeInfo", and a name with no dot stays whole because the index is -1.
                typename = typename.Substring(1 + typename.LastIndexOfAny(new char[] { '.' }));
                attributes.Add("class", typename);
            }
            return attributes;
        }
    }
    public static partial class DalsavikExpressionInputExtensions {
        const int TextAreaRows = 2;
        const int TextAreaColumns = 20;
        public static MvcHtmlString TextBoxFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, FormMap<TModel> f, Expression<Func<TModel, TProperty>> expression) where TModel : class {
            return htmlHelper.TextBoxFor(f, expression, f.TextAttributesFor(expression));
        }
        public static MvcHtmlString TextBoxFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, FormMap<TModel> f, Expression<Func<TModel, TProperty>> expression, object htmlAttributes) where TModel : class {
            // A null value renders as an empty box, and any other value is formatted for editing
            // by the field's handler.
            return htmlHelper.TextBoxFor(expression, htmlAttributes, v => v != null ? MvcHtmlString.Create(f.GetTypeEditTextHandler(expression).FormatForEdit(v)) : MvcHtmlString.Empty);
        }
        internal static MvcHtmlString TextBoxFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression, object htmlAttributes, TextConversion converter) where TModel : class {
            // A dictionary is used as it is, and any other object has its properties read into a
            // RouteValueDictionary.
            return htmlHelper.TextBoxFor(expression, htmlAttributes as IDictionary<string, object> ?? new RouteValueDictionary(htmlAttributes), converter);
        }
        internal static MvcHtmlString TextBoxFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression, IDictionary<string, object> htmlAttributes, TextConversion converter) where TModel : class {
            // The input's name is the expression text, which matches the key FormMap uses, and the
            // converted text is passed as the explicit value.
            return htmlHelper.TextBox(ExpressionHelper.GetExpressionText(expression), converter(GetValue(htmlHelper, expression)).ToString(), htmlAttributes);
        }
        internal static TProperty GetValue<TModel, TProperty>(HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression) where TModel : class {
            TModel model = htmlHelper.ViewData.Model;
            if (model == null)
                return default(TProperty);
            // The expression is compiled again on every call, and a null model yields
            // default(TProperty) without compiling it.
            Func<TModel, TProperty> fn = expression.Compile();
            return fn(model);
        }
    }
}
