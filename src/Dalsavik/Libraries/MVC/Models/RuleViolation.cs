/*
 * Holds an error message and, optionally, the name of the property it concerns. Both are set only
 * through the constructors, and the one-argument constructor leaves PropertyName null.
 */
using System.Data.SqlClient;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web;
using Dalsavik.Libraries.MVC.Models;

namespace Dalsavik.Libraries.MVC.Models {
    public class RuleViolation {

        public RuleViolation(string errorMessage) {
            ErrorMessage = errorMessage;
        }

        public RuleViolation(string errorMessage, string propertyName) {
            ErrorMessage = errorMessage;
            PropertyName = propertyName;
        }

        public string ErrorMessage { get; private set; }
        public string PropertyName { get; private set; }
    }
}
