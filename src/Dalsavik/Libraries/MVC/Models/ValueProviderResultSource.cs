/*
 * Presents a posted value as a data-flow source for a given type. Its value is the posted raw
 * value coerced to the nearest value that type allows.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using Dalsavik.Libraries.TypeInfo;

namespace Dalsavik.Libraries.MVC.Models {
    using TypeInfo = Dalsavik.Libraries.TypeInfo.TypeInfo;
    public class ValueProviderResultSource : Dalsavik.Libraries.DataFlow.Source, Dalsavik.Libraries.DataFlow.Handler {
        public ValueProviderResultSource(TypeInfo type, ValueProviderResult result) {
            this.Result = result;
            this.TypeInfo = type;
        }
        public object GetValue() {
            // The value is recomputed on every call. The raw value may be an array when it comes
            // from form binding.
            return this.TypeInfo.ClosestValueTo(Result.RawValue);
        }
        private readonly ValueProviderResult Result;
        public TypeInfo TypeInfo { get; private set; }
    }
}
