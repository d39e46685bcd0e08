/*
 * Recognizes Sony Ericsson handsets from the device identity string kept in the browser
 * capabilities, and passes recognized requests to a chain of per-model methods. The method works
 * on the capabilities dictionary of the HttpBrowserCapabilities it receives. It reads the
 * "_support_deviceIdentity" entry and matches it against a case-insensitive manufacturer pattern.
 * On a match it writes the captured model name into "mobileDeviceModel" and
 * "_support_mobileDeviceModel". Only after those writes does it try the per-model methods in a
 * fixed order, stopping at the first that returns true, and calling the z800i method when none
 * does. The headers collection is never read here; it is only passed on to each per-model method.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Configuration.Bindings;
    using System.Web.Mail;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.MobileControls.Adapters;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Returns false when the device identity does not contain the Sony Ericsson pattern, and
        /// in that case this method has written no capability entry. Otherwise it records the model
        /// name and returns true, whatever the per-model methods report. A true result therefore
        /// means only that the manufacturer-level pattern matched, not that a specific model method
        /// recognized the device. Both arguments go unchanged to every per-model method that gets
        /// called, and browserCaps is the object whose capabilities dictionary is both read and
        /// written. Nothing is caught here, so an exception from the regex work or from a per-model
        /// method reaches the caller.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is the dictionary held by browserCaps, so assignments made through this
            // reference are what later readers of browserCaps see, including every per-model
            // method called afterwards. The keys are plain strings. The two keys written below
            // replace any value they already hold, because the IDictionary indexer setter
            // overwrites an existing entry instead of adding a duplicate. Entries other than the
            // identity and the two model keys are not touched by this method itself.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The identity string is the only input the manufacturer test examines; request
            // headers are not consulted directly. The explicit cast throws InvalidCastException if
            // the entry holds a non-string object, while a null entry simply gives a null input.
            // The value is kept in a local here, but the repeated match further down reads the
            // dictionary again instead of reusing this local. Both reads see the same entry only
            // because nothing this method does in between assigns to it.
            string input = ((string)(dictionary[@"_support_deviceIdentity"]));
            // One worker is created per call and reused for both matches and both reads of the
            // captured group, so nothing from another request can reach it through this local. It
            // is built from browserCaps. Its indexer is later asked for the "${DeviceName}"
            // template, which it fills from the named group captured by ProcessRegex on this same
            // worker.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the whole match case-insensitive, so "sonyericsson" also matches. \s?
            // allows at most one whitespace character before the model. The named group takes one
            // or more ASCII letters or digits, and then a ';', a '/' or a whitespace character
            // must follow. The pattern is not anchored, so it can appear anywhere in the identity.
            // For example, "SonyEricssonK750i/R1AA" matches and captures "K750i".
            // "SonyEricssonK750i-x" fails because no backtracked prefix of "K750i" is followed by
            // an allowed terminator. "SonyEricssonX1" fails when nothing follows it. Two spaces
            // before the model also fail.
            bool ret = regexWorker.ProcessRegex(input, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            // A false result from ProcessRegex means no match was found. The method then stops
            // before touching the capabilities dictionary or calling any per-model method. An
            // identity with no "SonyEricsson" in any casing, or one whose model text lacks a
            // terminator, ends here. Only the boolean of this first call is used; its captures are
            // never read, since the same pattern runs a second time before the group is read.
            if ((ret == false)) {
                // Returning false tells the caller this Sony Ericsson step did not apply.
                // "mobileDeviceModel" and "_support_mobileDeviceModel" keep whatever values they
                // had before the call, because this method has assigned nothing yet.
                return false;
            }
            // The identical pattern runs once more on the entry read again from the dictionary,
            // and its boolean result is discarded. Since the entry already matched, this call
            // matches again in the ordinary case. The "${DeviceName}" reads in the next two
            // statements take their value from the groups this second call leaves in the worker.
            // If the pattern were changed in only one of the two calls, the test and the captured
            // name could disagree, so the two strings must stay identical.
            regexWorker.ProcessRegex((string)(dictionary[@"_support_deviceIdentity"]), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            // The stored model name is exactly the text of the DeviceName group, with the casing
            // it had in the identity and no normalizing. For "SonyEricssonK750i/R1AA" the value is
            // "K750i", and for "sonyericsson w800i;" it is "w800i". The group stops before the
            // first character that is not an ASCII letter or digit, so anything after the model,
            // such as a suffix after '/', is left out. This assignment happens before the
            // per-model chain runs, so those methods are called with the model already in the
            // dictionary.
            dictionary[@"mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The same captured name is stored a second time under the "_support_" prefixed key.
            // Both entries hold equal strings when this method finishes, unless a per-model method
            // called below changes one of them. The two indexer reads return the same text because
            // no ProcessRegex call happens between them.
            dictionary[@"_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The conditions are joined with &&, which short-circuits. Each per-model method is
            // called only if every method before it returned false, and the first one to return
            // true ends the chain. Order therefore sets priority, and moving an entry changes
            // which method handles an identity that more than one would accept. For example, if
            // the v800 method returns false and the w300i method returns true, the p900 method and
            // all later ones are never called and the z800i call is skipped. Four models, w810i,
            // k608i, k800i and w800i, each have a seq_1 and a seq_2 method at separate positions
            // in the chain.
            if (((Deviceshim_manufacturer_sonyericsson_device_v800_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w300i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_p900_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_g900_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_u1iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t608_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_m600i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_p1i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k310i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_p908_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_x1i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_x1a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k790i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w880i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w950i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w960i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_g700_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w958c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_m608c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_g502_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_p800_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_p910_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k300a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k310a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k500i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k790a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w550i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w600i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w800i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w810i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w900i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_x1_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k610i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k600i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_m1i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_x2_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_x2a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_c902_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w850i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w995_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_c510v_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_c902v_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_c905v_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k700v_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k850iv_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_v640iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w595v_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w715v_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w810i_seq_2Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w890iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w910i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w910iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w980v_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_x10i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_e10i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w580i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_c702_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_u1i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k800i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w595_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_v630iv_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_s500i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w200i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k850i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k800iv_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k810i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w760i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k510i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_p200_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_m610i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_c905_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k310iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k530i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k550i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k700i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k750i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t700_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k300i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k608i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_d750i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k770i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z310i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w595s_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w380i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_p1_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t610_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t630_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w980i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_290i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_a100i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_a101_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_a101c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_a120c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_a120i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_a130i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_a280i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_a290i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_a320_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_b10_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_c123_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_c510a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_c702a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_c702c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_c901_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_c902c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_c903_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_c905a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_c905c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_f100i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_f305_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_f500i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_g700c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_g705_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_g705u_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_j105i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_j10i2_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_j200c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_j200i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_j210c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_j210i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_j220a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_j220c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_j220i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_j230c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_j230i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_j300a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_j300c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_j300i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k111i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k123c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k123i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k200a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k200c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k200i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k205a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k205i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k220i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k300c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k310c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k310iowser_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k320i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k330_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k330a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k500c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k506c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k508c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k508i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k510a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k510c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k530c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k550c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k550im_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k600c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k608i_seq_2Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k610c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k610im_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k610iv_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k618i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k630i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k660i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k700_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k700c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k750c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k770iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k790c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k800c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k800i_seq_2Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k818c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_k850a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_k858c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_p100v_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_p220_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_p910a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_p910c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_p910i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_q440i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_r300_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_r300a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_r300i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_r306_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_r306a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_s302_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_s500c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_s700c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_s700i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_s710a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t100_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t200_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t226_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t230_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t237_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t238_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t250a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t250i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t280i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t290_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t290a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t290c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t290i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t300_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t302_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t303_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t303a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t303c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t306_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t310_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t312_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t316_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t600_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t61_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t616_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t618_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t62_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t628_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t637_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t650i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t658c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t68_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t687_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t707_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t707a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t920i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_t921i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_t923i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_tm506_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_tm717_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_u5a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_u5at_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_u5i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_u5iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_v600i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_v630i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w100i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w2000a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w200a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w200av_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w200c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w200cv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w200ib_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w200iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w205_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w205a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w20i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w300c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w302_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w350a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w350c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w350i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w350iv_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w380a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w380c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w395_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w508a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w550c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w580c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w595a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w595c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w600c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w610c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w610i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w660i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w660iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w700c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w700i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w705_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w705a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w707_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w710c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w710i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w760a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w800c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w800i_seq_2Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w810c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w810iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w830c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w830i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w850iv_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w880iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w888c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w890i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w900c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w902_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w902plus_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w908c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w980_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w980c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_w995a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_w995i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_x5_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z1010_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z200_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z208_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z250a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z250i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z300a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z300i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z310a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z310av_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z310iv_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z320a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z320i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z500a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z500i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z520a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z520c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z520i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z530c_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z530i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z550a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z550c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z550i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z555a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z555i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z558c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z600_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z608_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z610i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z610iv_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z668i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z710c_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z710i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z750a_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z750i_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z770i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z780a_seq_1Process(headers, browserCaps) != true) 
                && (Deviceshim_manufacturer_sonyericsson_device_z780i_seq_1Process(headers, browserCaps) != true) && (Deviceshim_manufacturer_sonyericsson_device_z800_seq_1Process(headers, browserCaps) != true))) {
                // This call is reached only when every method in the chain returned false, so the
                // z800i method acts as the last candidate instead of sitting inside the chain. Its
                // boolean result is ignored: whether or not it recognizes the device, execution
                // continues to the same return. If any earlier method returned true, this call
                // does not happen, so a change to the z800i method affects only identities that no
                // other per-model method accepted.
                Deviceshim_manufacturer_sonyericsson_device_z800i_seq_1Process(headers, browserCaps);
            }
            // True is returned on every path that passed the manufacturer match, including when
            // neither the chain nor the z800i call recognized a specific model. In that case the
            // only entries this method itself set are the two model-name entries written before
            // the chain. A caller cannot tell from this result whether a per-model method matched.
            // It only learns that the identity contained the Sony Ericsson pattern and that the
            // model entries were filled.
            return true;
        }
    }
}
