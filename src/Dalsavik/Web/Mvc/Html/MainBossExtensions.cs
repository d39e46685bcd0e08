using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Dalsavik.Libraries.TypeInfo;

namespace Dalsavik.Web.Mvc.Html {
    /// <summary>
    /// A row of a code table (priority, state, status, category ...): its Code and its description.
    /// </summary>
    public interface ICodeDesc {
        string Code { get; }
        string Desc { get; }
    }
    public static class MainBossExtensions {
        /// <summary>
        /// A table cell with the code, empty when there is no row.
        /// </summary>
        public static MvcHtmlString CodeValue(this HtmlHelper h, ICodeDesc value) {
            TagBuilder cell = new TagBuilder("td");
            cell.SetInnerText(value == null ? null : value.Code);
            return MvcHtmlString.Create(cell.ToString());
        }
        /// <summary>
        /// A label/value row showing "Code - Desc" (the code alone without a description), empty when there is no row.
        /// </summary>
        public static MvcHtmlString CodeDescLabelValue(this HtmlHelper h, string label, ICodeDesc value) {
            string text = value == null ? null : string.IsNullOrEmpty(value.Desc) ? value.Code : value.Code + " - " + value.Desc;
            return h.LabelValue(label, StringTypeInfo.Universe, text);
        }
        /// <summary>
        /// The contact's code, business phone and e-mail, those that are set, separated by commas.
        /// </summary>
        public static MvcHtmlString ContactValue(this HtmlHelper h, string code, string businessPhone, string email, bool hidden) {
            TagBuilder span = new TagBuilder("span");
            if (hidden)
                span.AddCssClass("Hidden");
            span.SetInnerText(string.Join(", ", new[] { code, businessPhone, email }.Where(s => !string.IsNullOrEmpty(s))));
            return MvcHtmlString.Create(span.ToString());
        }
        /// <summary>
        /// A label/value row whose value links to the unit's page, Unit/View/{id}.
        /// </summary>
        public static MvcHtmlString LabelActionValue<T>(this HtmlHelper h, string label, T value, Func<T, string> text, Func<T, Guid> id, Func<T, bool> hidden) {
            return h.LabelValue(label, h.ActionLink(text(value), "View", "Unit", new { id = id(value) }, hidden(value) ? new { @class = "Hidden" } : null));
        }
    }
}
