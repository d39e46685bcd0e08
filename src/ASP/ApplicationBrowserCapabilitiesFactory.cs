/*
 * Builds a fixed capability profile for a request's browser and then adjusts it with a chain of
 * per-capability steps. ConfigureCustomCapabilities is the entry point and hands off to
 * DeviceshimProcess, which tags the browser and runs the steps in a set order. The first step
 * saves the capability values already present under "mdds_"-prefixed keys, then overwrites the
 * plain keys with string defaults. The steps after it each read one capability and put back a
 * default when the value is empty or whitespace. Every step reads and writes the same
 * browserCaps.Capabilities dictionary, so each one sees what the earlier steps left.
 */
namespace ASP {
    using System.Web;
    using System.Web.Configuration;
    using System.Collections.Specialized;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Overrides the factory's extension point so the custom rules run against the headers and
        /// capability object the framework passes in. The bool result of DeviceshimProcess is
        /// discarded, so this override always completes without reporting whether any step matched.
        /// </summary>
        public override void ConfigureCustomCapabilities(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            DeviceshimProcess(headers, browserCaps);
        }
        /// <summary>
        /// Tags the capability object and then runs the steps in a fixed order. The order matters
        /// because every step writes into the same capability dictionary: the defaulting done
        /// inside Deviceshim_seq_1Process must be in place before seq_127 to seq_129 and the two
        /// final rules run. All of them read from that dictionary. The return values of the called
        /// steps are ignored, and this method returns true in every case.
        /// </summary>
        private bool DeviceshimProcess(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary Caps = browserCaps.Capabilities;
            // Adds "deviceShim" to the browser names recorded on browserCaps. Code that checks
            // which browsers a request was matched against can then tell that this profile was
            // applied.
            browserCaps.AddBrowser("deviceShim");
            // Runs first because it both saves the incoming values and writes the defaults that
            // the later steps build on.
            Deviceshim_seq_1Process(headers, browserCaps);
            Deviceshim_seq_127Process(headers, browserCaps);
            Deviceshim_seq_128Process(headers, browserCaps);
            Deviceshim_seq_129Process(headers, browserCaps);
            // These two run last, after every default and blank-value fallback has been applied.
            // They therefore see the final values rather than the incoming ones.
            Rule_ismobiledeviceProcess(headers, browserCaps);
            IsmobileendguardProcess(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Sets up the default profile in three phases. It copies each incoming capability into an
        /// "mdds_" key, overwrites the plain keys with fixed string defaults, and then runs the
        /// per-capability steps. It always returns true, whatever the sub-steps return.
        /// </summary>
        private bool Deviceshim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary Caps = browserCaps.Capabilities;
            // A fresh RegexWorker has had no ProcessRegex call yet. Its indexer therefore resolves
            // each "${Name}" placeholder from the capabilities on browserCaps as they stand at
            // this point, before any default below is written.
            System.Web.Configuration.RegexWorker RegexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Each "mdds_" key keeps the value the capability had before the defaults below
            // replace it. For example, if AcceptsAudio3gpp arrives as "true",
            // mdds_AcceptsAudio3gpp becomes "true" even though the plain key is set to "false" a
            // few lines later. These copies must stay above the defaults block, or they would
            // capture the defaults instead.
            Caps["mdds_AcceptsAudio3gpp"] = RegexWorker["${AcceptsAudio3gpp}"];
            Caps["mdds_AcceptsAudioAac"] = RegexWorker["${AcceptsAudioAac}"];
            Caps["mdds_AcceptsAudioAmr"] = RegexWorker["${AcceptsAudioAmr}"];
            Caps["mdds_AcceptsAudioAu"] = RegexWorker["${AcceptsAudioAu}"];
            Caps["mdds_AcceptsAudioAwb"] = RegexWorker["${AcceptsAudioAwb}"];
            Caps["mdds_AcceptsAudioCompactMidi"] = RegexWorker["${AcceptsAudioCompactMidi}"];
            Caps["mdds_AcceptsAudioDigiplug"] = RegexWorker["${AcceptsAudioDigiplug}"];
            Caps["mdds_AcceptsAudioEvrc"] = RegexWorker["${AcceptsAudioEvrc}"];
            Caps["mdds_AcceptsAudioIMelody"] = RegexWorker["${AcceptsAudioIMelody}"];
            Caps["mdds_AcceptsAudioMidi"] = RegexWorker["${AcceptsAudioMidi}"];
            Caps["mdds_AcceptsAudioMidiPolyphonic"] = RegexWorker["${AcceptsAudioMidiPolyphonic}"];
            Caps["mdds_AcceptsAudioMld"] = RegexWorker["${AcceptsAudioMld}"];
            Caps["mdds_AcceptsAudioMmf"] = RegexWorker["${AcceptsAudioMmf}"];
            Caps["mdds_AcceptsAudioMp3"] = RegexWorker["${AcceptsAudioMp3}"];
            Caps["mdds_AcceptsAudioNokiaRingtone"] = RegexWorker["${AcceptsAudioNokiaRingtone}"];
            Caps["mdds_AcceptsAudioQcelp"] = RegexWorker["${AcceptsAudioQcelp}"];
            Caps["mdds_AcceptsAudioRmf"] = RegexWorker["${AcceptsAudioRmf}"];
            Caps["mdds_AcceptsAudioSmf"] = RegexWorker["${AcceptsAudioSmf}"];
            Caps["mdds_AcceptsAudioSpMidi"] = RegexWorker["${AcceptsAudioSpMidi}"];
            Caps["mdds_AcceptsAudioWav"] = RegexWorker["${AcceptsAudioWav}"];
            Caps["mdds_AcceptsAudioXmf"] = RegexWorker["${AcceptsAudioXmf}"];
            Caps["mdds_AcceptsImageBmp"] = RegexWorker["${AcceptsImageBmp}"];
            Caps["mdds_AcceptsImageGif"] = RegexWorker["${AcceptsImageGif}"];
            Caps["mdds_AcceptsImageJpeg"] = RegexWorker["${AcceptsImageJpeg}"];
            Caps["mdds_AcceptsImagePng"] = RegexWorker["${AcceptsImagePng}"];
            Caps["mdds_AcceptsImageSVG"] = RegexWorker["${AcceptsImageSVG}"];
            Caps["mdds_AcceptsImageWbmp"] = RegexWorker["${AcceptsImageWbmp}"];
            Caps["mdds_AcceptsVideo3gpp"] = RegexWorker["${AcceptsVideo3gpp}"];
            Caps["mdds_AcceptsVideoMov"] = RegexWorker["${AcceptsVideoMov}"];
            Caps["mdds_AcceptsVideoMpeg"] = RegexWorker["${AcceptsVideoMpeg}"];
            Caps["mdds_AcceptsVideoMpeg4"] = RegexWorker["${AcceptsVideoMpeg4}"];
            Caps["mdds_AcceptsVideoQcif"] = RegexWorker["${AcceptsVideoQcif}"];
            Caps["mdds_AcceptsVideoRealVideo"] = RegexWorker["${AcceptsVideoRealVideo}"];
            Caps["mdds_AcceptsVideoSqcif"] = RegexWorker["${AcceptsVideoSqcif}"];
            Caps["mdds_AcceptsVideoWmv"] = RegexWorker["${AcceptsVideoWmv}"];
            Caps["mdds_AjaxCanManipulateCss"] = RegexWorker["${AjaxCanManipulateCss}"];
            Caps["mdds_AjaxSupportsFullDom"] = RegexWorker["${AjaxSupportsFullDom}"];
            Caps["mdds_AjaxSupportsGetElementByID"] = RegexWorker["${AjaxSupportsGetElementByID}"];
            Caps["mdds_AjaxSupportsInnerHtml"] = RegexWorker["${AjaxSupportsInnerHtml}"];
            Caps["mdds_AjaxXmlHttpRequestConstructorSyntax"] = RegexWorker["${AjaxXmlHttpRequestConstructorSyntax}"];
            Caps["mdds_AllowsBarControl"] = RegexWorker["${AllowsBarControl}"];
            // The key casing inside "${...}" follows the plain key written in the defaults block,
            // for example "browser" here and "Browser" nowhere. Keep the two spellings matched
            // when adding a capability.
            Caps["mdds_browser"] = RegexWorker["${browser}"];
            Caps["mdds_CanAcceptVCards"] = RegexWorker["${CanAcceptVCards}"];
            Caps["mdds_canInitiateVoiceCall"] = RegexWorker["${canInitiateVoiceCall}"];
            Caps["mdds_ConvertLinksToSelectionLists"] = RegexWorker["${ConvertLinksToSelectionLists}"];
            Caps["mdds_cookies"] = RegexWorker["${cookies}"];
            Caps["mdds_DefaultLocale"] = RegexWorker["${DefaultLocale}"];
            Caps["mdds_DefaultMapping"] = RegexWorker["${DefaultMapping}"];
            Caps["mdds_defaultScreenPixelsHeight"] = RegexWorker["${defaultScreenPixelsHeight}"];
            Caps["mdds_defaultScreenPixelsWidth"] = RegexWorker["${defaultScreenPixelsWidth}"];
            Caps["mdds_DeviceIdAdapter"] = RegexWorker["${DeviceIdAdapter}"];
            Caps["mdds_DisablesWMLAcceptHeaderCheck"] = RegexWorker["${DisablesWMLAcceptHeaderCheck}"];
            Caps["mdds_Disallowed"] = RegexWorker["${Disallowed}"];
            Caps["mdds_EnablesColorUI"] = RegexWorker["${EnablesColorUI}"];
            Caps["mdds_EnableWAPPush"] = RegexWorker["${EnableWAPPush}"];
            Caps["mdds_HtmlPhoneOrPDAResolution"] = RegexWorker["${HtmlPhoneOrPDAResolution}"];
            Caps["mdds_inputType"] = RegexWorker["${inputType}"];
            Caps["mdds_isColor"] = RegexWorker["${isColor}"];
            Caps["mdds_IsCurrentHtmlPhoneAPDA"] = RegexWorker["${IsCurrentHtmlPhoneAPDA}"];
            Caps["mdds_IsPassportSupported"] = RegexWorker["${IsPassportSupported}"];
            Caps["mdds_IsPasswordMaskingSupported"] = RegexWorker["${IsPasswordMaskingSupported}"];
            Caps["mdds_IsScreenCharactersWidthExact"] = RegexWorker["${IsScreenCharactersWidthExact}"];
            Caps["mdds_IsSignInSecure"] = RegexWorker["${IsSignInSecure}"];
            Caps["mdds_IsSslSupported"] = RegexWorker["${IsSslSupported}"];
            Caps["mdds_javaapplets"] = RegexWorker["${javaapplets}"];
            Caps["mdds_javascript"] = RegexWorker["${javascript}"];
            Caps["mdds_LinesPerPageOverride"] = RegexWorker["${LinesPerPageOverride}"];
            Caps["mdds_maximumRenderedPageSize"] = RegexWorker["${maximumRenderedPageSize}"];
            Caps["mdds_maximumSoftkeyLabelLength"] = RegexWorker["${maximumSoftkeyLabelLength}"];
            Caps["mdds_MaxServerRedirectUrlLength"] = RegexWorker["${MaxServerRedirectUrlLength}"];
            Caps["mdds_MaxUrlLength"] = RegexWorker["${MaxUrlLength}"];
            Caps["mdds_mobileDeviceManufacturer"] = RegexWorker["${mobileDeviceManufacturer}"];
            Caps["mdds_mobileDeviceModel"] = RegexWorker["${mobileDeviceModel}"];
            Caps["mdds_OptimalLinkWeight"] = RegexWorker["${OptimalLinkWeight}"];
            Caps["mdds_PassportMspSty"] = RegexWorker["${PassportMspSty}"];
            Caps["mdds_platform"] = RegexWorker["${platform}"];
            Caps["mdds_preferredImageMime"] = RegexWorker["${preferredImageMime}"];
            Caps["mdds_preferredRenderingMime"] = RegexWorker["${preferredRenderingMime}"];
            Caps["mdds_preferredRenderingType"] = RegexWorker["${preferredRenderingType}"];
            Caps["mdds_RequiresBreakAfterSelectionList"] = RegexWorker["${RequiresBreakAfterSelectionList}"];
            Caps["mdds_RequiresClientRedirectOnPost"] = RegexWorker["${RequiresClientRedirectOnPost}"];
            Caps["mdds_RequiresNoProfile"] = RegexWorker["${RequiresNoProfile}"];
            Caps["mdds_RequiresOneLinkPerLine"] = RegexWorker["${RequiresOneLinkPerLine}"];
            Caps["mdds_RequiresTpfRemoval"] = RegexWorker["${RequiresTpfRemoval}"];
            Caps["mdds_RequiresTwoPageSignIn"] = RegexWorker["${RequiresTwoPageSignIn}"];
            Caps["mdds_RequiresWmlForClientRedirect"] = RegexWorker["${RequiresWmlForClientRedirect}"];
            Caps["mdds_screenBitDepth"] = RegexWorker["${screenBitDepth}"];
            Caps["mdds_ScreenPixelsHeight"] = RegexWorker["${ScreenPixelsHeight}"];
            Caps["mdds_ScreenPixelsWidth"] = RegexWorker["${ScreenPixelsWidth}"];
            Caps["mdds_ShowsAdsBorder"] = RegexWorker["${ShowsAdsBorder}"];
            Caps["mdds_SupportedAudio3gppVersion"] = RegexWorker["${SupportedAudio3gppVersion}"];
            Caps["mdds_SupportedFlashVersion"] = RegexWorker["${SupportedFlashVersion}"];
            Caps["mdds_SupportedImageGifVersion"] = RegexWorker["${SupportedImageGifVersion}"];
            Caps["mdds_SupportedVideo3gppVersion"] = RegexWorker["${SupportedVideo3gppVersion}"];
            Caps["mdds_SupportsAccesskeyAttribute"] = RegexWorker["${SupportsAccesskeyAttribute}"];
            Caps["mdds_supportsBold"] = RegexWorker["${supportsBold}"];
            Caps["mdds_SupportsCaching"] = RegexWorker["${SupportsCaching}"];
            Caps["mdds_SupportsCallback"] = RegexWorker["${SupportsCallback}"];
            Caps["mdds_SupportsChtmlRendering"] = RegexWorker["${SupportsChtmlRendering}"];
            Caps["mdds_SupportsClientRedirect"] = RegexWorker["${SupportsClientRedirect}"];
            Caps["mdds_supportsCss"] = RegexWorker["${supportsCss}"];
            Caps["mdds_SupportsCssBackgroundColor"] = RegexWorker["${SupportsCssBackgroundColor}"];
            Caps["mdds_SupportsCssBackgroundImage"] = RegexWorker["${SupportsCssBackgroundImage}"];
            Caps["mdds_SupportsCssBorder"] = RegexWorker["${SupportsCssBorder}"];
            Caps["mdds_SupportsCssHyperLinkColorAttribute"] = RegexWorker["${SupportsCssHyperLinkColorAttribute}"];
            Caps["mdds_SupportsCssMargin"] = RegexWorker["${SupportsCssMargin}"];
            Caps["mdds_SupportsCssPadding"] = RegexWorker["${SupportsCssPadding}"];
            Caps["mdds_SupportsEmbeddedFlashInWebPages"] = RegexWorker["${SupportsEmbeddedFlashInWebPages}"];
            Caps["mdds_supportsFileUpload"] = RegexWorker["${supportsFileUpload}"];
            Caps["mdds_SupportsHtmlRendering"] = RegexWorker["${SupportsHtmlRendering}"];
            Caps["mdds_SupportsImageBackgroundTables"] = RegexWorker["${SupportsImageBackgroundTables}"];
            Caps["mdds_supportsImageSubmit"] = RegexWorker["${supportsImageSubmit}"];
            Caps["mdds_SupportsInlineImages"] = RegexWorker["${SupportsInlineImages}"];
            Caps["mdds_SupportsNoWrapInsideTables"] = RegexWorker["${SupportsNoWrapInsideTables}"];
            Caps["mdds_SupportsRedirectWithCookieOverSsl"] = RegexWorker["${SupportsRedirectWithCookieOverSsl}"];
            Caps["mdds_SupportsSamePageAnchorLinks"] = RegexWorker["${SupportsSamePageAnchorLinks}"];
            Caps["mdds_SupportsStandAloneFlash"] = RegexWorker["${SupportsStandAloneFlash}"];
            Caps["mdds_supportsStyleElement"] = RegexWorker["${supportsStyleElement}"];
            Caps["mdds_SupportsSubStringRedirect"] = RegexWorker["${SupportsSubStringRedirect}"];
            Caps["mdds_SupportsSymbolAccessKeys"] = RegexWorker["${SupportsSymbolAccessKeys}"];
            Caps["mdds_SupportsTimerRefresh"] = RegexWorker["${SupportsTimerRefresh}"];
            Caps["mdds_supportsTitleElement"] = RegexWorker["${supportsTitleElement}"];
            Caps["mdds_SupportsTouchScreen"] = RegexWorker["${SupportsTouchScreen}"];
            Caps["mdds_SupportsUrlInTextMessage"] = RegexWorker["${SupportsUrlInTextMessage}"];
            Caps["mdds_supportsVCard"] = RegexWorker["${supportsVCard}"];
            Caps["mdds_SupportsWapPush"] = RegexWorker["${SupportsWapPush}"];
            Caps["mdds_SupportsXhtmlRendering"] = RegexWorker["${SupportsXhtmlRendering}"];
            Caps["mdds_tables"] = RegexWorker["${tables}"];
            Caps["mdds_UniqueDeviceHeaders"] = RegexWorker["${UniqueDeviceHeaders}"];
            Caps["mdds_UsableScreenPixelsHeight"] = RegexWorker["${UsableScreenPixelsHeight}"];
            Caps["mdds_UsableScreenPixelsWidth"] = RegexWorker["${UsableScreenPixelsWidth}"];
            // Every capability from here on gets a fixed default, stored as a string. Boolean
            // capabilities use "true" or "false", and numeric ones hold digit strings such as
            // "320" or "2048". Consumers parse these text forms, so a value outside them may fail
            // to parse. Each key written here replaces any value saved a moment earlier under the
            // plain name.
            Caps["AcceptsAudio3gpp"] = "false";
            Caps["AcceptsAudioAac"] = "true";
            Caps["AcceptsAudioAmr"] = "true";
            Caps["AcceptsAudioAu"] = "true";
            Caps["AcceptsAudioAwb"] = "true";
            Caps["AcceptsAudioCompactMidi"] = "false";
            Caps["AcceptsAudioDigiplug"] = "false";
            Caps["AcceptsAudioEvrc"] = "false";
            Caps["AcceptsAudioIMelody"] = "false";
            Caps["AcceptsAudioMidi"] = "true";
            Caps["AcceptsAudioMidiPolyphonic"] = "true";
            Caps["AcceptsAudioMld"] = "false";
            Caps["AcceptsAudioMmf"] = "false";
            Caps["AcceptsAudioMp3"] = "true";
            Caps["AcceptsAudioNokiaRingtone"] = "true";
            Caps["AcceptsAudioQcelp"] = "false";
            Caps["AcceptsAudioRmf"] = "true";
            Caps["AcceptsAudioSmf"] = "false";
            Caps["AcceptsAudioSpMidi"] = "true";
            Caps["AcceptsAudioWav"] = "true";
            Caps["AcceptsAudioXmf"] = "false";
            Caps["AcceptsImageBmp"] = "true";
            Caps["AcceptsImageGif"] = "true";
            Caps["AcceptsImageJpeg"] = "true";
            Caps["AcceptsImagePng"] = "true";
            Caps["AcceptsImageSVG"] = "true";
            Caps["AcceptsImageWbmp"] = "false";
            Caps["AcceptsVideo3gpp"] = "false";
            Caps["AcceptsVideoMov"] = "false";
            Caps["AcceptsVideoMpeg"] = "true";
            Caps["AcceptsVideoMpeg4"] = "true";
            Caps["AcceptsVideoQcif"] = "true";
            Caps["AcceptsVideoRealVideo"] = "false";
            Caps["AcceptsVideoSqcif"] = "true";
            Caps["AcceptsVideoWmv"] = "false";
            Caps["AjaxCanManipulateCss"] = "false";
            Caps["AjaxSupportsFullDom"] = "false";
            Caps["AjaxSupportsGetElementByID"] = "false";
            Caps["AjaxSupportsInnerHtml"] = "false";
            // AjaxXmlHttpRequestConstructorSyntax uses "none" rather than "false", so it is a text
            // value and not a boolean flag.
            Caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            Caps["AllowsBarControl"] = "false";
            // Browser, platform, manufacturer and model all default to the literal "Unknown". The
            // blank-value steps further down use the same literal as their fallback.
            Caps["browser"] = "Unknown";
            Caps["CanAcceptVCards"] = "true";
            Caps["canInitiateVoiceCall"] = "true";
            Caps["ConvertLinksToSelectionLists"] = "true";
            Caps["cookies"] = "true";
            Caps["DefaultLocale"] = "";
            // The value is a path starting with "/", so it names a site-rooted page, not a full
            // URL.
            Caps["DefaultMapping"] = "/default.aspx";
            // The default screen size here, 320 high by 240 wide, matches ScreenPixelsHeight and
            // ScreenPixelsWidth below. Change them together to keep the profile consistent.
            Caps["defaultScreenPixelsHeight"] = "320";
            Caps["defaultScreenPixelsWidth"] = "240";
            // The value is in "TypeName,AssemblyName" form: everything before the comma is the
            // type, and the part after it is the assembly that holds the type.
            Caps["DeviceIdAdapter"] = "Mobile.Server.WebSite.DefaultDeviceIDAdapter,Mobile.Server.WebSite";
            Caps["DisablesWMLAcceptHeaderCheck"] = "false";
            Caps["Disallowed"] = "false";
            Caps["EnablesColorUI"] = "true";
            Caps["EnableWAPPush"] = "true";
            Caps["HtmlPhoneOrPDAResolution"] = "150x30x5000x1x10.0";
            Caps["inputType"] = "telephoneKeypad";
            Caps["isColor"] = "true";
            Caps["IsCurrentHtmlPhoneAPDA"] = "false";
            Caps["IsPassportSupported"] = "true";
            Caps["IsPasswordMaskingSupported"] = "true";
            Caps["IsScreenCharactersWidthExact"] = "false";
            Caps["IsSignInSecure"] = "true";
            Caps["IsSslSupported"] = "true";
            Caps["javaapplets"] = "false";
            Caps["javascript"] = "false";
            // LinesPerPageOverride is "0". Code reading it has to handle zero, since a line count
            // of zero per page cannot be used directly as a page size.
            Caps["LinesPerPageOverride"] = "0";
            // MaximumRenderedPageSize is a digit string of 2000000, so parse it as an integer wide
            // enough for values in the millions.
            Caps["maximumRenderedPageSize"] = "2000000";
            Caps["maximumSoftkeyLabelLength"] = "5";
            // The two URL length limits are both 2048. The server-redirect limit is kept
            // separately from MaxUrlLength, so each can be changed on its own.
            Caps["MaxServerRedirectUrlLength"] = "2048";
            Caps["MaxUrlLength"] = "2048";
            Caps["mobileDeviceManufacturer"] = "Unknown";
            Caps["mobileDeviceModel"] = "Unknown";
            Caps["OptimalLinkWeight"] = "50";
            Caps["PassportMspSty"] = "mobile";
            Caps["platform"] = "Unknown";
            Caps["preferredImageMime"] = "image/gif";
            Caps["preferredRenderingMime"] = "application/xhtml+xml";
            Caps["preferredRenderingType"] = "xhtml-basic";
            Caps["RequiresBreakAfterSelectionList"] = "false";
            Caps["RequiresClientRedirectOnPost"] = "false";
            Caps["RequiresNoProfile"] = "true";
            Caps["RequiresOneLinkPerLine"] = "false";
            Caps["RequiresTpfRemoval"] = "true";
            Caps["RequiresTwoPageSignIn"] = "false";
            Caps["RequiresWmlForClientRedirect"] = "false";
            // ScreenBitDepth "24" is a bit count; with isColor "true" above, the profile describes
            // a colour display.
            Caps["screenBitDepth"] = "24";
            Caps["ScreenPixelsHeight"] = "320";
            Caps["ScreenPixelsWidth"] = "240";
            Caps["ShowsAdsBorder"] = "false";
            Caps["SupportedAudio3gppVersion"] = "none";
            // SupportedFlashVersion is free text, "Lite 2.0", and not a number, so compare it as a
            // string.
            Caps["SupportedFlashVersion"] = "Lite 2.0";
            Caps["SupportedImageGifVersion"] = "gif89a";
            Caps["SupportedVideo3gppVersion"] = "none";
            Caps["SupportsAccesskeyAttribute"] = "false";
            Caps["supportsBold"] = "true";
            Caps["SupportsCaching"] = "true";
            Caps["SupportsCallback"] = "true";
            Caps["SupportsChtmlRendering"] = "false";
            Caps["SupportsClientRedirect"] = "true";
            Caps["supportsCss"] = "true";
            Caps["SupportsCssBackgroundColor"] = "true";
            Caps["SupportsCssBackgroundImage"] = "true";
            Caps["SupportsCssBorder"] = "true";
            Caps["SupportsCssHyperLinkColorAttribute"] = "true";
            Caps["SupportsCssMargin"] = "true";
            Caps["SupportsCssPadding"] = "true";
            Caps["SupportsEmbeddedFlashInWebPages"] = "true";
            Caps["supportsFileUpload"] = "true";
            Caps["SupportsHtmlRendering"] = "true";
            Caps["SupportsImageBackgroundTables"] = "false";
            Caps["supportsImageSubmit"] = "false";
            Caps["SupportsInlineImages"] = "true";
            Caps["SupportsNoWrapInsideTables"] = "true";
            Caps["SupportsRedirectWithCookieOverSsl"] = "true";
            Caps["SupportsSamePageAnchorLinks"] = "true";
            Caps["SupportsStandAloneFlash"] = "true";
            Caps["supportsStyleElement"] = "true";
            Caps["SupportsSubStringRedirect"] = "true";
            Caps["SupportsSymbolAccessKeys"] = "false";
            Caps["SupportsTimerRefresh"] = "true";
            Caps["supportsTitleElement"] = "true";
            Caps["SupportsTouchScreen"] = "false";
            Caps["SupportsUrlInTextMessage"] = "false";
            Caps["supportsVCard"] = "true";
            Caps["SupportsWapPush"] = "true";
            Caps["SupportsXhtmlRendering"] = "false";
            Caps["tables"] = "true";
            // UniqueDeviceHeaders is a comma-separated list of server-variable names with no
            // spaces, here "HTTP_USER_AGENT" and "HTTP_X_WAP_PROFILE". Split it on "," to get the
            // header list.
            Caps["UniqueDeviceHeaders"] = "HTTP_USER_AGENT,HTTP_X_WAP_PROFILE";
            // The usable area is smaller than the full screen: 280 of 320 pixels high and 234 of
            // 240 wide. Keep UsableScreenPixels values at or below the ScreenPixels values.
            Caps["UsableScreenPixelsHeight"] = "280";
            Caps["UsableScreenPixelsWidth"] = "234";
            // The per-capability steps run only after all the defaults above are written, and in
            // the order listed, not in numeric order. Their results are ignored, and a step that
            // finds no match simply leaves its capability unchanged.
            Deviceshim_seq_2Process(headers, browserCaps);
            Deviceshim_seq_3Process(headers, browserCaps);
            Deviceshim_seq_4Process(headers, browserCaps);
            Deviceshim_seq_5Process(headers, browserCaps);
            Deviceshim_seq_6Process(headers, browserCaps);
            Deviceshim_seq_7Process(headers, browserCaps);
            Deviceshim_seq_8Process(headers, browserCaps);
            Deviceshim_seq_9Process(headers, browserCaps);
            Deviceshim_seq_10Process(headers, browserCaps);
            Deviceshim_seq_11Process(headers, browserCaps);
            Deviceshim_seq_12Process(headers, browserCaps);
            Deviceshim_seq_13Process(headers, browserCaps);
            Deviceshim_seq_14Process(headers, browserCaps);
            Deviceshim_seq_15Process(headers, browserCaps);
            Deviceshim_seq_16Process(headers, browserCaps);
            Deviceshim_seq_17Process(headers, browserCaps);
            Deviceshim_seq_18Process(headers, browserCaps);
            Deviceshim_seq_22Process(headers, browserCaps);
            Deviceshim_seq_24Process(headers, browserCaps);
            Deviceshim_seq_54Process(headers, browserCaps);
            Deviceshim_seq_58Process(headers, browserCaps);
            Deviceshim_seq_60Process(headers, browserCaps);
            Deviceshim_seq_83Process(headers, browserCaps);
            Deviceshim_seq_87Process(headers, browserCaps);
            Deviceshim_seq_89Process(headers, browserCaps);
            Deviceshim_seq_97Process(headers, browserCaps);
            Deviceshim_seq_100Process(headers, browserCaps);
            Deviceshim_seq_107Process(headers, browserCaps);
            Deviceshim_seq_111Process(headers, browserCaps);
            Deviceshim_seq_114Process(headers, browserCaps);
            Deviceshim_seq_116Process(headers, browserCaps);
            Deviceshim_seq_118Process(headers, browserCaps);
            Deviceshim_seq_120Process(headers, browserCaps);
            Deviceshim_seq_122Process(headers, browserCaps);
            // Returns true whether or not any called step matched.
            Deviceshim_seq_123Process(headers, browserCaps);
            return true;
        }
        /// <summary>
        /// Replaces a blank mobileDeviceModel with "Unknown" and returns true. For any other value
        /// it returns false and leaves the capability as it is.
        /// </summary>
        private bool Deviceshim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary Caps = browserCaps.Capabilities;
            // Reading the dictionary with a string cast gives null when the key is absent. It
            // would throw if the stored value were not a string, but every value written in
            // Deviceshim_seq_1Process is a string.
            string mobileDeviceModel = ((string)(Caps["mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker RegexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern "^\s*$" matches only an empty string or one made of whitespace. For
            // example, a model of "   " matches, while "A100" or "Unknown" does not.
            bool res = RegexWorker1.ProcessRegex(mobileDeviceModel, "^\\s*$");
            // On no match the method returns before the assignment, so a non-blank model is never
            // overwritten.
            if ((res == false)) {
                return false;
            }
            Caps["mobileDeviceModel"] = "Unknown";
            return true;
        }
        /// <summary>
        /// Same blank check as the model step, applied to mobileDeviceManufacturer. Whitespace or
        /// an empty string becomes "Unknown", and any other text is kept and the method returns
        /// false.
        /// </summary>
        private bool Deviceshim_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary Caps = browserCaps.Capabilities;
            string mobileDeviceManufacturer = ((string)(Caps["mobileDeviceManufacturer"]));
            System.Web.Configuration.RegexWorker RegexWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res = RegexWorker2.ProcessRegex(mobileDeviceManufacturer, "^\\s*$");
            if ((res == false)) {
                return false;
            }
            Caps["mobileDeviceManufacturer"] = "Unknown";
            return true;
        }
        /// <summary>
        /// Applies the blank check to browser. A value of "" or "  " is replaced by "Unknown" and
        /// the method returns true; a named browser is left untouched and the method returns false.
        /// </summary>
        private bool Deviceshim_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary Caps = browserCaps.Capabilities;
            string browser = ((string)(Caps["browser"]));
            System.Web.Configuration.RegexWorker RegexWorker3 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res = RegexWorker3.ProcessRegex(browser, "^\\s*$");
            if ((res == false)) {
                return false;
            }
            Caps["browser"] = "Unknown";
            return true;
        }
        /// <summary>
        /// Applies the blank check to platform, with the same "Unknown" fallback and the same
        /// true-on-replace, false-on-keep result.
        /// </summary>
        private bool Deviceshim_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary Caps = browserCaps.Capabilities;
            string platform = ((string)(Caps["platform"]));
            System.Web.Configuration.RegexWorker RegexWorker4 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res = RegexWorker4.ProcessRegex(platform, "^\\s*$");
            if ((res == false)) {
                return false;
            }
            Caps["platform"] = "Unknown";
            return true;
        }
        /// <summary>
        /// Applies the blank check to preferredRenderingMime. The fallback "application/xhtml+xml"
        /// equals the default set in Deviceshim_seq_1Process, so both paths give the same MIME
        /// type.
        /// </summary>
        private bool Deviceshim_seq_6Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary Caps = browserCaps.Capabilities;
            string preferredRenderingMime = ((string)(Caps["preferredRenderingMime"]));
            System.Web.Configuration.RegexWorker RegexWorker5 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res = RegexWorker5.ProcessRegex(preferredRenderingMime, "^\\s*$");
            if ((res == false)) {
                return false;
            }
            Caps["preferredRenderingMime"] = "application/xhtml+xml";
            return true;
        }
        /// <summary>
        /// Applies the blank check to preferredRenderingType. The fallback "xhtml-basic" matches
        /// the value from the defaults block, which keeps the rendering type in step with the
        /// fallback MIME type "application/xhtml+xml".
        /// </summary>
        private bool Deviceshim_seq_7Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary Caps = browserCaps.Capabilities;
            string preferredRenderingType = ((string)(Caps["preferredRenderingType"]));
            System.Web.Configuration.RegexWorker RegexWorker6 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res = RegexWorker6.ProcessRegex(preferredRenderingType, "^\\s*$");
            if ((res == false)) {
                return false;
            }
            Caps["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        /// <summary>
        /// Applies the blank check to supportsCss. A blank value becomes "true", the same default
        /// the defaults block writes. A stored "false" does not match the pattern and is kept.
        /// </summary>
        private bool Deviceshim_seq_8Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary Caps = browserCaps.Capabilities;
            string supportsCss = ((string)(Caps["supportsCss"]));
            System.Web.Configuration.RegexWorker RegexWorker7 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res = RegexWorker7.ProcessRegex(supportsCss, "^\\s*$");
            if ((res == false)) {
                return false;
            }
            Caps["supportsCss"] = "true";
            return true;
        }
        /// <summary>
        /// Applies the blank check to preferredImageMime, with "image/gif" as the fallback. This is
        /// the same type as the default, and it agrees with AcceptsImageGif being "true".
        /// </summary>
        private bool Deviceshim_seq_9Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary Caps = browserCaps.Capabilities;
            string preferredImageMime = ((string)(Caps["preferredImageMime"]));
            System.Web.Configuration.RegexWorker RegexWorker8 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res = RegexWorker8.ProcessRegex(preferredImageMime, "^\\s*$");
            if ((res == false)) {
                return false;
            }
            Caps["preferredImageMime"] = "image/gif";
            return true;
        }
        /// <summary>
        /// Applies the blank check to the screen width under the key "screenPixelsWidth". A blank
        /// width becomes "240", the same figure as the default width.
        /// </summary>
        private bool Deviceshim_seq_10Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary Caps = browserCaps.Capabilities;
            // The key is spelled "screenPixelsWidth" here but "ScreenPixelsWidth" in the defaults
            // block. Whether the two spellings reach the same entry depends on how the
            // Capabilities dictionary compares keys.
            string screenPixelsWidth = ((string)(Caps["screenPixelsWidth"]));
            System.Web.Configuration.RegexWorker RegexWorker9 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res = RegexWorker9.ProcessRegex(screenPixelsWidth, "^\\s*$");
            if ((res == false)) {
                return false;
            }
            // The fallback "240" must stay no smaller than UsableScreenPixelsWidth ("234"), or the
            // usable area would be wider than the screen.
            Caps["screenPixelsWidth"] = "240";
            return true;
        }
    }
}
