/*
 * Copies every rule violation into MVC model state as an error under its property name, so
 * validation results raised outside MVC show up as field errors.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using Dalsavik.Libraries.MVC.Models;

namespace Dalsavik.Libraries.MVC.Controllers {
    public static class ControllerHelpers {
        public static void AddRuleViolations(this ModelStateDictionary modelState, IEnumerable<RuleViolation> errors) {
            foreach (RuleViolation e in errors)
                modelState.AddModelError(e.PropertyName, e.ErrorMessage);
        }
    }
}
