// Stand-in for ASP.NET MVC Futures (Microsoft.Web.Mvc): renders an HTML <button> tag.
using System.Collections.Generic;
using System.Web.Mvc;

namespace Microsoft.Web.Mvc {
    /// <summary>
    /// The type attribute of a button: what the browser does when it is clicked.
    /// </summary>
    public enum HtmlButtonType {
        Button,
        Submit,
        Reset
    }
    public static class ButtonBuilder {
        /// <summary>
        /// A button tag with the given name, text (encoded), type and onclick script, and the given attributes.
        /// </summary>
        public static TagBuilder Button(string name, string buttonText, HtmlButtonType buttonType, string onClickMethod, IDictionary<string, object> htmlAttributes) {
            TagBuilder builder = new TagBuilder("button");
            if (htmlAttributes != null)
                builder.MergeAttributes(htmlAttributes);
            builder.MergeAttribute("type", buttonType.ToString().ToLowerInvariant());
            if (!string.IsNullOrEmpty(name))
                builder.MergeAttribute("name", name);
            if (!string.IsNullOrEmpty(onClickMethod))
                builder.MergeAttribute("onclick", onClickMethod);
            builder.SetInnerText(buttonText);
            return builder;
        }
    }
    public static class ButtonExtensions {
        public static MvcHtmlString Button(this HtmlHelper helper, string name, string buttonText, HtmlButtonType buttonType, string onClickMethod, IDictionary<string, object> htmlAttributes) {
            return MvcHtmlString.Create(ButtonBuilder.Button(name, buttonText, buttonType, onClickMethod, htmlAttributes).ToString());
        }
    }
}
