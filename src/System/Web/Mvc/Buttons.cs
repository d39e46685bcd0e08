/*
 * Extends HtmlHelper with overloads that render button elements through ButtonBuilder, filling in
 * a plain button type, a null click handler or null attributes where they are not given.
 * ActionButton renders a button whose click navigates to an action URL of the current controller.
 */
using System.Collections.Generic;
using System.Web.Routing;
using Microsoft.Web.Mvc;

namespace System.Web.Mvc {
    public static class Buttons {
        public static MvcHtmlString Button(this HtmlHelper helper, string name, string buttonText, HtmlButtonType buttonType) {
            // Casting null to the dictionary type picks the dictionary overload instead of the one
            // that takes an anonymous attributes object.
            return helper.Button(name, buttonText, buttonType, null, (IDictionary<string, object>)null);
        }
        public static MvcHtmlString Button(this HtmlHelper helper, string name, string buttonText, string onClickMethod) {
            return helper.Button(name, buttonText, HtmlButtonType.Button, onClickMethod, (IDictionary<string, object>)null);
        }

        public static MvcHtmlString Button(this HtmlHelper helper, string name, string buttonText, string onClickMethod, object htmlAttributes) {
            // The anonymous object's properties become attribute name/value pairs.
            return helper.Button(name, buttonText, HtmlButtonType.Button, onClickMethod, new RouteValueDictionary(htmlAttributes));
        }

        public static MvcHtmlString Button(this HtmlHelper helper, string name, string buttonText, string onClickMethod, IDictionary<string, object> htmlAttributes) {
            return MvcHtmlString.Create(ButtonBuilder.Button(name, buttonText, HtmlButtonType.Button, onClickMethod, htmlAttributes).ToString());
        }

        /// <summary>
        /// A button that goes to the action of the current controller; an empty action name means the current action (refresh).
        /// </summary>
        public static MvcHtmlString ActionButton(this HtmlHelper helper, string buttonText, string actionName) {
            if (string.IsNullOrEmpty(actionName))
                actionName = helper.ViewContext.RouteData.GetRequiredString("action");
            // The URL is built for the current controller and embedded in a single-quoted
            // JavaScript assignment, and the button is given no name.
            return helper.Button(null, buttonText, "window.location.href='" + new UrlHelper(helper.ViewContext.RequestContext).Action(actionName) + "'");
        }
    }
}
