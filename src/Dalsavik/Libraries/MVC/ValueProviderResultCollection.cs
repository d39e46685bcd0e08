/*
 * Stores ValueProviderResults by key, ignoring case, and serves them to MVC binding as a value
 * provider that can also be enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace Dalsavik.Libraries.MVC {
    public class ValueProviderResultCollection : IValueProvider, IEnumerable<KeyValuePair<string, ValueProviderResult>> {
        Dictionary<string, ValueProviderResult> pCollection = new Dictionary<string, ValueProviderResult>(StringComparer.OrdinalIgnoreCase);

        public ValueProviderResultCollection() {
        }
        public bool ContainsPrefix(string prefix) {
            // Only whole keys match, ignoring case, so a stored "Address.City" does not make
            // ContainsPrefix("Address") true.
            return pCollection.Keys.Contains(prefix, StringComparer.OrdinalIgnoreCase);
        }
        public ValueProviderResult GetValue(string key) {
            ValueProviderResult result = null;
            // A missing key gives null, which MVC binding treats as no posted value.
            if (pCollection.TryGetValue(key, out result))
                return result;
            return null;
        }
        public void Add(string key, ValueProviderResult vpr) {
            // Adding a duplicate key throws, including keys that differ only in case.
            pCollection.Add(key, vpr);
        }
        public IEnumerator<KeyValuePair<string, ValueProviderResult>> GetEnumerator() {
            return pCollection.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return pCollection.GetEnumerator();
        }
    }
}
