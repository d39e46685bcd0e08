using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using Dalsavik.Libraries.TypeInfo;

namespace Dalsavik.Libraries.MVC.Models {
    using TypeInfo = Dalsavik.Libraries.TypeInfo.TypeInfo;
    public class ValueProviderResultSource : Dalsavik.Libraries.DataFlow.Source, Dalsavik.Libraries.DataFlow.Handler {
        public ValueProviderResultSource(TypeInfo pType, ValueProviderResult vpr) {
            this.ValueProvider = vpr;
            this.TypeInfo = pType;
        }
        public object GetValue() {
            return this.TypeInfo.ClosestValueTo(ValueProvider.RawValue);
        }
        private readonly ValueProviderResult ValueProvider;
        public TypeInfo TypeInfo { get; private set; }
    }
}
