/*
 * Holds posted form values as a name/value collection that MVC builds straight from the request
 * form through its nested binder attribute. After SetTypeMapping supplies a FormMap, each value
 * whose key is mapped is parsed, coerced, trimmed and checked against that key's type before it is
 * wrapped in a ValueProviderResult. Any failure is recorded on the FormMap and the raw string is
 * kept. Keys that are not mapped, or all keys when no mapping is set, pass through as raw strings.
 * SetTypeMapping should therefore be called before ToValueProvider or GetValue.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.Mvc;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.Libraries.TypeInfo;

namespace Dalsavik.Libraries.MVC {
    using TypeInfo = Dalsavik.Libraries.TypeInfo.TypeInfo;
    /// <summary>
    /// Makes MVC bind action parameters of this type with the nested binder instead of the default
    /// model binder.
    /// </summary>
    [FormCollectionWithType.FormCollectionWithTypeBinder]
    public class FormCollectionWithType : NameValueCollection {
        public FormCollectionWithType()
            : base() {
        }
        public FormCollectionWithType(NameValueCollection collection)
            : base() {
            if (collection == null) {
                throw new ArgumentNullException("collection");
            }

            this.Add(collection);
        }
        FormMap Mapping { get; set; }
        /// <summary>
        /// Clearing here drops errors from earlier conversions, but each later GetValue or
        /// ToValueProvider call on an invalid mapped value adds its error again.
        /// </summary>
        public void SetTypeMapping(FormMap formMap) {
            Mapping = formMap;
            Mapping.ClearErrors();
        }
        public ValueProviderResultCollection ToValueProvider() {
            ValueProviderResultCollection result = new ValueProviderResultCollection();
            foreach (var k in AllKeys) {
                result.Add(k, NewValueProviderResult(k, GetValues(k)));
            }
            return result;
        }
        public virtual ValueProviderResult GetValue(string name) {
            if (string.IsNullOrEmpty(name)) {
                throw new ArgumentException("name");
            }
            string[] values = GetValues(name);
            if (values == null)
                return null;
            return this.NewValueProviderResult(name, values);
        }
        private ValueProviderResult NewValueProviderResult(string name, string[] rawValue) {
            object[] cvt;
            TypeInfo typ;
            // Conversion needs both a mapping and an entry for this exact key; otherwise the raw
            // string array is used unchanged.
            if (Mapping != null && Mapping.Collection.ContainsKey(name)) {
                typ = Mapping.GetTypeInfo(name);
                cvt = new object[rawValue.Length];
                for (int i = 0; i < rawValue.Length; ++i) {
                    try {
                        Exception error;
                        // An empty entry is kept as the empty string but checked as null, so the
                        // type's CheckMembership decides whether a blank field is acceptable.
                        if (string.IsNullOrEmpty(rawValue[i])) {
                            cvt[i] = rawValue[i];
                            error = typ.CheckMembership(null);
                        } else {
                            // The steps are: parse the text with the type's edit handler, snap the
                            // result to the nearest valid value, then trim it if it is a string.
                            cvt[i] = Mapping.TrimObject(typ, typ.ClosestValueTo(Mapping.GetTypeEditTextHandler(typ).ParseEditText(rawValue[i])));
                            error = typ.CheckMembership(cvt[i]);
                        }
                        if (error != null)
                            throw error;
                    } catch (Exception notValid) {
                        Mapping.AddError(name, notValid);
                        cvt[i] = rawValue[i];
                    }
                }
            } else
                cvt = rawValue;
            // The indexer joins multiple values with commas, so a key posted as "a" and "b" gives
            // the attempted value "a,b".
            string orig = base[name];
            return new ValueProviderResult(cvt, orig, CultureInfo.CurrentCulture);
        }
        private sealed class FormCollectionWithTypeBinderAttribute : CustomModelBinderAttribute {
            // very lightweight ModelBinder that returns the form collection
            private sealed class FormCollectionModelBinder : IModelBinder {
                public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext) {
                    if (controllerContext == null) {
                        throw new ArgumentNullException("controllerContext");
                    }

                    // The bindingContext is ignored, and every parameter bound this way receives a
                    // copy of the whole request form.
                    return new FormCollectionWithType(controllerContext.HttpContext.Request.Form);
                }
            }
            /// <summary>
            /// The binder keeps no state, so one shared instance serves all requests.
            /// </summary>
            static readonly FormCollectionModelBinder _binder = new FormCollectionModelBinder();

            public override IModelBinder GetBinder() {
                return _binder;
            }
        }
    }
}
