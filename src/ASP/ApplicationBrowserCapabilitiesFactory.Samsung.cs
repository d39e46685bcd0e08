/*
 * Recognizes one family of handset identity strings during browser capability detection and
 * records the handset model in the capability dictionary. The first method tests the identity
 * already stored under "_support_deviceIdentity" against a broad pattern. On a match it tries nine
 * narrower handlers in a fixed order, stopping at the first that returns true. The second of these
 * requires an "SGH-" token, copies the captured model name into two capability keys, and then
 * tries a long ordered list of per-model handlers in the same way. Every step shares one
 * HttpBrowserCapabilities object and reads and writes its Capabilities dictionary, so the identity
 * key must be filled before the first method runs.
 */
namespace ASP
{
    /// <summary>
    /// Summary description for ApplicationBrowserCapabilitiesFactory
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// device_shim processing
        /// up_major_6_minor_2_manufacturer_samsung_seq_1
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // The identity is read from this dictionary rather than from the headers, so the
            // caller must already have stored it there. Every handler called below receives the
            // same browserCaps and therefore works on this same dictionary, so any value one
            // handler writes is visible to the handlers tried after it.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // A stored null passes through the cast as null. A value that is not a string would
            // make this explicit cast throw InvalidCastException rather than fail the match
            // quietly.
            string input = ((string)(capabilities["_support_deviceIdentity"]));
            // The worker is bound to browserCaps, and each method here builds its own. The
            // captured groups that a worker's indexer expands therefore come only from matches
            // made through that same worker, never from another method's pattern.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is case-insensitive because of (?i), and any one alternative is enough.
            // "SEC-", "SCH-", "SGH-", "SPH-" and "PLS-" may appear anywhere. "SEC" plus digits and
            // whitespace, bare "SGH", and "sam-" count only at the very start. "SGH" followed by
            // letters or digits also counts after any whitespace. Example: "SCH-U740 ..." passes
            // through "SCH-", while "xsgh123" fails because its "sgh" is neither at the start,
            // after whitespace, nor followed by a hyphen.
            bool isMatch = worker.ProcessRegex(input, @"(?i)(SEC-)|(^SEC[0-9]+\s)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(^SGH)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)|(Android.*GT\-(I5700R|I9000))");
            // A failed broad test returns false before any capability is written and before any
            // narrower handler runs, so a non-matching identity leaves this whole branch without
            // effect on the dictionary.
            if ((isMatch == false))
            {
                return false;
            }
            // The || operator short-circuits left to right, so the handlers run in the listed
            // order and the first one that returns true ends the chain; the ones after it are
            // never called. Example: "SGH-E250/1.0" satisfies seq_2's own pattern, seq_2 returns
            // true, and seq_3 through seq_10 never run. "SCH-U740" fails seq_2's "SGH-" test, so
            // seq_3 is tried next, and so on down the list.
            if (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_2Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_3Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_4Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_5Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_6Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_7Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_8Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_9Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_10Process(headers, browserCaps))
            {
                // The chain's outcome does not change the result: this branch and the fall-through
                // below both return true. The caller therefore learns only that the broad pattern
                // matched. The chain is evaluated for the capability writes its handlers make and
                // for the order in which they get the chance to make them.
                return true;
            }
            // Reached when all nine handlers return false, for instance when the identity passed
            // the broad test through a token that none of them accepts. The broad match alone
            // still counts as success here.
            return true;
        }
        
        /// <summary>
        /// device_shim processing
        /// up_major_6_minor_2_manufacturer_samsung_seq_2
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // This is the same dictionary seq_1 read from. The model keys written below land in it
            // before any per-model handler runs, and each of those handlers receives the same
            // browserCaps, so each one can read them.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            // When this method is reached through seq_1, it is the first handler called, and
            // nothing has written to the dictionary since the broad test. The string read here is
            // therefore the same identity that already passed that test.
            string input = ((string)(capabilities["_support_deviceIdentity"]));
            // A fresh worker ensures that the ${DeviceName} lookups below resolve against this
            // method's own match and not against the broad pattern matched in seq_1.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // DeviceName captures "SGH-" plus the longest run of ASCII letters and digits, so at
            // least one such character must follow the hyphen: "SGH-/1.0" fails. The greedy run
            // always stops at a non-alphanumeric character or at the end, and the trailing group
            // accepts whitespace, '-', '/', ';', '_', the end of input or any other character.
            // That group never rejects, so the capture is always the whole run. An identity that
            // passed the broad test only through a bare "SGH" without a hyphen fails here.
            bool isMatch = worker.ProcessRegex(input, @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s\-/;_]|$|.)");
            // Returning false before any write lets seq_1 move on to seq_3 with the dictionary
            // untouched by this handler.
            if ((isMatch == false))
            {
                return false;
            }
            // The same pattern is applied to the same identity a second time. The group that the
            // indexer expands on the next two lines comes from the match made through this worker,
            // so those lines must stay after this call and keep using this worker.
            worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s\-/;_]|$|.)");
            // The indexer expands ${DeviceName} to the captured text, keeping the input's own
            // casing because the pattern is case-insensitive. Example: "SGH-D900i/1.0 Profile/..."
            // gives "SGH-D900i", since the lowercase i is part of the letter-and-digit run and the
            // '/' ends it; "sgh-e250 ..." is stored as "sgh-e250".
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            // The same string goes under both keys, so code reading either name sees the identical
            // model. Both writes happen before the per-model chain below, so those handlers start
            // with the generic model already recorded.
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Short-circuit evaluation makes the order significant: the first handler that returns
            // true ends the chain, and the ones after it are skipped. Where more than one handler
            // would accept the same identity, the earlier one wins. In the list, sgh_e250v is
            // tried before sgh_e250, sgh_j700i and sgh_j700v before sgh_j700, sgh_d500 before
            // sgh_d500c, and sgh_x620 before sgh_x620c. Each handler gets the same headers and
            // browserCaps that this method received.
            if (Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e250v_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m200_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700i_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700v_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e250_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d900i_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e256_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f250l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d500_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x620_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_a117_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_a137_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_a226_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_a227_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_a237_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_a436_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_a437_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_a516_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_a517_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_b110l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_b130_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_b130l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_b320_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_b508_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_bc01_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c160_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c160l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c161_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c165_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c166_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c168_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c180_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c1800_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c327_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c416_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c417_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c420l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c421_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c425_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c426_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c450_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_c458_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_cc03_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d500c_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d500e_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d508_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d510_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d600_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d600e_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d608_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d618_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d780_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d788_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d820_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d828_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d828e_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d880_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d888_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d900_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d908_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d908i_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_d988_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e200_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e236_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e251_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e251c_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e251l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e258_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e330_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e330c_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e330n_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e335_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e338_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e340_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e340e_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e348_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e350_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e350e_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e350v_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e358_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e360_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e3600_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e368_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e370_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e376_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e378_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e380_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e390_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e398_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e420_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e428_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e480_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e488_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e500_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e590_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e598_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e630_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e630c_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e635_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e638_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e640_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e648_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e690_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e700_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e730_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e736_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e738_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e740_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e746_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e747_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e750_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e758_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e760_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e780_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e786_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e800_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e800c_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e808_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e820_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e820t_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e830_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e838_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e890_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_e898_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f250_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f258_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f265l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f268_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f275l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f480l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_f488e_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_g600_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_g608_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_g618_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j150_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j150b_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j210_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j700l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j706_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_j708_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_l258_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_l310_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_l600_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_l608_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m110_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m130l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m140l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m150_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m610_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_m628_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_p180_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_p200_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_p220_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_p240_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_p250_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_p260_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_p850_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_p858_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_p906_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t101g_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t201g_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t209_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t209r_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t219_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t219s_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t229_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t309_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t319_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t319r_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t329_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t336_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t409_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t429_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t439_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t459_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t509_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t509s_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t619_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t709_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t729_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t739_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_t809_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_u908e_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x490_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x495_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x496_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x497_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x540_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x550_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x560l_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x566_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x576_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x620c_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x628_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x640_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x640c_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x648_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x650_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x656_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x670_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x700_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_x708_seq_1Process(headers, browserCaps)
                        || Deviceshim_browser_up_major_6_minor_2_manufacturer_samsung_device_sgh_z400_seq_1Process(headers, browserCaps))
            {
                // As in seq_1, both outcomes return true, so the value reported back depends only
                // on the "SGH-" pattern. Because seq_1 short-circuits, any identity with "SGH-"
                // followed by letters or digits stops seq_3 through seq_10 from being tried,
                // whatever the per-model chain returned.
                return true;
            }
            // Reached when no per-model handler claims the identity, for example a captured model
            // that none of them accepts. The generic model written above is not undone by this
            // method, and success is still reported to seq_1.
            return true;
        }
    }
}
