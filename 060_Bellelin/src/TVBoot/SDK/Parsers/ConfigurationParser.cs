/*
 * Maps the root "configuration" element of the boot configuration XML onto a Configuration object.
 * Each direct child is matched by its tag name to one property. Scalar text goes through the
 * injected int, bool and Uri parsers, and whole-number second counts become TimeSpans. Item lists
 * are built with StringModelParser instances made in the constructor, and nested sections are
 * handed to their injected section parsers. Unmatched children are ignored, so adding a setting
 * needs a new constant, a parser if one is needed, and a new case. Calls arrive through the
 * IParser interface, which forwards to the overridable protected Parse.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class ConfigurationParser
        : ParserBase, IParser<XElement, Configuration>
    {
        #region TAGNAMES
        /// <summary>
        /// The root must carry exactly this name, without a namespace, or Parse returns null.
        /// </summary>
        private const String TAGNAME_ROOT                               = "configuration";

        private const String TAGNAME_CLIENTPROFILES                     = "ClientProfiles";

        /// <summary>
        /// Tag names are matched case-sensitively against the whole element name, so the mix of
        /// hyphenated lowercase and PascalCase names must match the XML exactly.
        /// </summary>
        private const String TAGNAME_PVRPLAYENABLE                      = "pvr-play-enable";
        private const String TAGNAME_PVRSSPLAYENABLE                    = "pvr-ss-play-enable";
        private const String TAGNAME_MAXAIRINGTIME                      = "max-airing-time";
        private const String TAGNAME_CPDMANDATORYUPDATE                 = "cpd-mandatory-update";
        private const String TAGNAME_AUTHBASEURL                        = "auth-base-url";
        private const String TAGNAME_AVRBASEURL                         = "avr-base-url";
        private const String TAGNAME_AVRBUFFERSIZE                      = "avr-buffer-size";
        private const String TAGNAME_AVRDISABLE                         = "avr-disable";
        private const String TAGNAME_AVRDTVCHANGETRESHOLD               = "avr-dtv-change-threshold";
        private const String TAGNAME_AVRTIMER                           = "avr-timer";
        private const String TAGNAME_BTABASEURL                         = "bta-base-url";
        /// <summary>
        /// Read into BTAEPGBaseUrl; the XML element itself is named "epg-base-url".
        /// </summary>
        private const String TAGNAME_BTAEPGBASEURL                      = "epg-base-url";
        /// <summary>
        /// Like the other timer tags, its value is read as a whole number of seconds.
        /// </summary>
        private const String TAGNAME_BTATIMEOUT                         = "bta-timeout-timer";
        private const String TAGNAME_CSCBASEURL                         = "csc-base-url";
        private const String TAGNAME_CSCSTOPAFTERPAUSEDELAY             = "csc-stop-after-pause-delay";
        private const String TAGNAME_DISCOVERYINTERVAL                  = "stb-discovery-interval";
        private const String TAGNAME_CONVIVAENABLE                      = "conviva-enable";
        private const String TAGNAME_APPRATINGBASEURL                   = "app-rating-base-url";
        private const String TAGNAME_CPDAPPRATING                       = "cpd-app-rating";
        private const String TAGNAME_VODPLAYENABLE                      = "vod-play-enable";
        private const String TAGNAME_WORLDCUP2018                       = "worldcup2018";
        private const String TAGNAME_DATACOLLECTION                     = "data-collection";
        private const String TAGNAME_APPREGISTRY                        = "AppRegistry";
        private const String TAGNAME_VOD_CATALOG                        = "VodCatalog";
        private const String TAGNAME_PARTNERS_CONFIG                    = "PartnersConfig";
        /// <summary>
        /// Section tags like this one name elements that are passed whole to a dedicated parser
        /// rather than read as text.
        /// </summary>
        private const String TAGNAME_LIVESTREAMING                      = "LiveStreaming";

        /// <summary>
        /// The four Exclude containers and BabyContentWarningChannels hold item children named
        /// after the container plus "Item"; AppChannels holds "AppChannel" children. Only those
        /// item children are read.
        /// </summary>
        private const String TAGNAME_EXCLUDECHANNELSFROMCHANNELLIST     = "ExcludeChannelsFromChannelList";
        private const String TAGNAME_EXCLUDECHANNELSFROMEPG             = "ExcludeChannelsFromEPG";
        private const String TAGNAME_EXCLUDECATEGORIESFROMSTORE         = "ExcludeCategoriesFromStore";
        private const String TAGNAME_EXCLUDEDLIBRARYPACKAGE             = "ExcludedLibraryPackage";
        private const String TAGNAME_BABYCONTENTWARNINGCHANNELS         = "BabyContentWarningChannels";
        private const String TAGNAME_APPCHANNELS                        = "AppChannels";
        private const String TAGNAME_CONTINUEWATCHING                   = "ContinueWatching";
        private const String TAGNAME_IAM = "IAM";
        #endregion

        #region Parsers
        /// <summary>
        /// Scalar parsers applied to element text. When one of them returns null, Parse either
        /// leaves the property alone (second counts) or stores the null (all other values).
        /// </summary>
        private IParser<string, int?> _IntParser;
        private IParser<String, Boolean?> _BoolParser;
        private IParser<String, Uri> _UriParser;

        /// <summary>
        /// These six item parsers are built in the constructor from StringModelParser, not
        /// injected, so callers cannot replace them.
        /// </summary>
        private IParser<XElement, ExcludeChannelsFromChannelListItem> _ExcludeChannelsFromChannelListItemParser;
        private IParser<XElement, ExcludeChannelsFromEPGItem> _ExcludeChannelsFromEPGItemParser;
        private IParser<XElement, ExcludeCategoriesFromStoreItem> _ExcludeCategoriesFromStoreItemParser;
        private IParser<XElement, ExcludedLibraryPackageItem> _ExcludedLibraryPackageItemParser;
        private IParser<XElement, BabyContentWarningChannelsItem> _BabyContentWarningChannelsItemParser;
        /// <summary>
        /// The remaining parsers are injected and receive a whole child element rather than its
        /// text.
        /// </summary>
        private IParser<XElement, CPDMandatoryUpdate> _CPDMandatoryUpdateParser;
        private IParser<XElement, CPDAppRating> _CPDAppRatingParser;
        private IParser<XElement, WorldCup2018> _WorldCup2018Parser;
        private IParser<XElement, AppChannel> _AppChannelParser;
        private IParser<XElement, DataCollection> _DataCollectionParser;
        private IParser<XElement, AppRegistration> _AppRegistrationParser;
        private IParser<XElement, VODCatalog> _VodCatalogParser;
        private IParser<XElement, ContinueWatching> _ContinueWatchingParser;
        private IParser<XElement, PartnersConfiguration> _PartnersConfigParser;
        private IParser<XElement, LiveStreaming> _LiveStreamingParser;
        /// <summary>
        /// Getter-only property, set only in the constructor. It parses the ClientProfiles section.
        /// </summary>
        private IParser<XElement, ClientProfiles> _ClientProfiles { get; }

        private readonly IParser<XElement, IAM> _IamParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Every injected parser is required: a null argument throws ArgumentNullException naming
        /// that parameter, so Parse never has to check them.
        /// </summary>
        public ConfigurationParser(
            IParser<String, int?> intParser,
            IParser<String, Boolean?> boolParser,
            IParser<String, Uri> uriParser,
            IParser<XElement, CPDMandatoryUpdate> cpdMandatoryUpdateParser,
            IParser<XElement, CPDAppRating> cpdAppRatingParser,
            IParser<XElement, WorldCup2018> worldCup2018Parser,
            IParser<XElement, DataCollection> dataCollectionParser,
            IParser<XElement, AppRegistration> appRegistrationParser,
            IParser<XElement, VODCatalog> vodCatalogParser,
            IParser<XElement, ClientProfiles> clientProfiles,
            IParser<XElement, ContinueWatching> continueWatchingParser,
            IParser<XElement, PartnersConfiguration> partnersConfigParser,
            IParser<XElement, LiveStreaming> liveStreamingParser,
            IParser<XElement, IAM> iamParser)
        {
            // The assignments do not depend on each other. The first null argument in this
            // sequence is the one reported.
            _IntParser = intParser ?? throw new ArgumentNullException("intParser");
            _BoolParser = boolParser ?? throw new ArgumentNullException("boolParser");
            _UriParser = uriParser ?? throw new ArgumentNullException("uriParser");
            _CPDMandatoryUpdateParser = cpdMandatoryUpdateParser ?? throw new ArgumentNullException("cpdMandatoryUpdateParser");
            _CPDAppRatingParser = cpdAppRatingParser ?? throw new ArgumentNullException("cpdAppRatingParser");
            _WorldCup2018Parser = worldCup2018Parser ?? throw new ArgumentNullException("worldCup2018Parser");
            _DataCollectionParser = dataCollectionParser ?? throw new ArgumentNullException("dataCollectionParser");
            _AppRegistrationParser = appRegistrationParser ?? throw new ArgumentNullException("appRegistrationParser");
            _VodCatalogParser = vodCatalogParser ?? throw new ArgumentNullException("vodCatalogParser");
            _PartnersConfigParser = partnersConfigParser ?? throw new ArgumentNullException("partnersConfigParser");
            _ClientProfiles = clientProfiles ?? throw new ArgumentNullException("clientProfiles");
            _LiveStreamingParser = liveStreamingParser ?? throw new ArgumentNullException("liveStreamingParser");
            _IamParser = iamParser ?? throw new ArgumentNullException("iamParser");
            _ContinueWatchingParser = continueWatchingParser ?? throw new ArgumentNullException("continueWatchingParser");
            // Each StringModelParser is given the name of the item element it reads, matching the
            // names selected in Parse.
            _AppChannelParser = new StringModelParser<AppChannel>("AppChannel");
            _ExcludeChannelsFromChannelListItemParser = new StringModelParser<ExcludeChannelsFromChannelListItem>("ExcludeChannelsFromChannelListItem");
            _ExcludeChannelsFromEPGItemParser = new StringModelParser<ExcludeChannelsFromEPGItem>("ExcludeChannelsFromEPGItem");
            _ExcludeCategoriesFromStoreItemParser = new StringModelParser<ExcludeCategoriesFromStoreItem>("ExcludeCategoriesFromStoreItem");
            _ExcludedLibraryPackageItemParser = new StringModelParser<ExcludedLibraryPackageItem>("ExcludedLibraryPackageItem");
            _BabyContentWarningChannelsItemParser = new StringModelParser<BabyContentWarningChannelsItem>("BabyContentWarningChannelsItem");
        }
        #endregion

        #region IParser
        /// <summary>
        /// Explicit interface implementation: external callers go through IParser, and this
        /// forwards to the virtual Parse so subclasses can override the mapping.
        /// </summary>
        Configuration IParser<XElement, Configuration>.Parse(XElement input)
        {
            return Parse(input);
        }

        /// <summary>
        /// Walks the direct children once, in document order. When a tag appears twice the later
        /// one wins, except for the second-count tags, where an unparseable later value leaves the
        /// earlier one in place.
        /// </summary>
        protected virtual Configuration Parse(XElement input)
        {
            // The string converts to an XName with no namespace. A <configuration> root in a
            // default namespace is therefore rejected, as is any other root name.
            if (input == null || input.Name != TAGNAME_ROOT)
                return null;

            // Properties whose tags are missing keep their Configuration defaults.
            Configuration configuration = new Configuration();

            foreach (var childElement in input.Elements())
            {
                // XName.ToString yields "{namespace}name" for namespaced elements, so only
                // un-namespaced children reach these cases.
                switch (childElement.Name.ToString())
                {
                    case TAGNAME_CLIENTPROFILES:
                        // The whole ClientProfiles element is passed to the injected parser, and
                        // its result is stored as returned.
                        configuration.ClientProfiles = _ClientProfiles.Parse(childElement);
                        break;
                    // The Uri parser's result is stored directly, so whatever it returns for an
                    // invalid address, including null, replaces any earlier value.
                    case TAGNAME_BTABASEURL:
                        configuration.BTABaseUrl = _UriParser.Parse(childElement.Value);
                        break;
                    case TAGNAME_CSCBASEURL:
                        configuration.CSCBaseUrl = _UriParser.Parse(childElement.Value);
                        break;
                    case TAGNAME_AVRBASEURL:
                        configuration.AVRBaseUrl = _UriParser.Parse(childElement.Value);
                        break;
                    case TAGNAME_AUTHBASEURL:
                        configuration.AUTHBaseUrl = _UriParser.Parse(childElement.Value);
                        break;
                    case TAGNAME_BTAEPGBASEURL:
                        configuration.BTAEPGBaseUrl = _UriParser.Parse(childElement.Value);
                        break;
                    // The value is a whole number of seconds: "30" becomes a 30-second TimeSpan.
                    // If the int parser returns no value, the property is left as it was. Negative
                    // numbers are not rejected and give negative spans.
                    case TAGNAME_BTATIMEOUT:
                        int? bta = _IntParser.Parse(childElement.Value);
                        if (bta.HasValue)
                            configuration.BTATimeout = TimeSpan.FromSeconds(bta.Value);
                        break;
                    case TAGNAME_MAXAIRINGTIME:
                        int? maxAiringTime = _IntParser.Parse(childElement.Value);
                        // Max airing time is likewise in seconds, so "7200" gives two hours.
                        if (maxAiringTime.HasValue)
                            configuration.MaxAiringTime = TimeSpan.FromSeconds(maxAiringTime.Value);
                        break;
                    case TAGNAME_DISCOVERYINTERVAL:
                        int? discovery = _IntParser.Parse(childElement.Value);
                        if (discovery.HasValue)
                            configuration.STBDiscoveryInterval = TimeSpan.FromSeconds(discovery.Value);
                        break;
                    // Unlike the timer tags, the buffer size stays a raw nullable int with no unit
                    // conversion, and a null result is written through.
                    case TAGNAME_AVRBUFFERSIZE:
                        configuration.AVRBufferSize = _IntParser.Parse(childElement.Value);
                        break;
                    // Booleans are stored as the nullable result of the bool parser, so a value it
                    // cannot read can set the property to null.
                    case TAGNAME_AVRDISABLE:
                        configuration.AVRDisable = _BoolParser.Parse(childElement.Value);
                        break;
                    case TAGNAME_AVRDTVCHANGETRESHOLD:
                        // The threshold is also converted from seconds, so a value of 0 gives
                        // TimeSpan.Zero rather than leaving the property unset.
                        int? avr = _IntParser.Parse(childElement.Value);
                        if (avr.HasValue)
                            configuration.AVRDTVChangeThreshold = TimeSpan.FromSeconds(avr.Value);
                        break;
                    case TAGNAME_AVRTIMER:
                        int? timer = _IntParser.Parse(childElement.Value);
                        if (timer.HasValue)
                            configuration.AVRTimer = TimeSpan.FromSeconds(timer.Value);
                        break;
                    // Only direct children named ExcludeChannelsFromChannelListItem are parsed. An
                    // empty container gives an empty list, and ToList builds it at once, so the
                    // item parser runs during this call.
                    case TAGNAME_EXCLUDECHANNELSFROMCHANNELLIST:
                        configuration.ExcludeChannelsFromChannelList = childElement.Elements("ExcludeChannelsFromChannelListItem").Select(_ExcludeChannelsFromChannelListItemParser.Parse).ToList();
                        break;
                    case TAGNAME_EXCLUDECHANNELSFROMEPG:
                        configuration.ExcludeChannelsFromEPG = childElement.Elements("ExcludeChannelsFromEPGItem").Select(_ExcludeChannelsFromEPGItemParser.Parse).ToList();
                        break;
                    case TAGNAME_EXCLUDECATEGORIESFROMSTORE:
                        configuration.ExcludeCategoriesFromStore = childElement.Elements("ExcludeCategoriesFromStoreItem").Select(_ExcludeCategoriesFromStoreItemParser.Parse).ToList();
                        break;
                    case TAGNAME_EXCLUDEDLIBRARYPACKAGE:
                        // The same item-list rule applies here: items with other names inside the
                        // container are skipped.
                        configuration.ExcludedLibraryPackage = childElement.Elements("ExcludedLibraryPackageItem").Select(_ExcludedLibraryPackageItemParser.Parse).ToList();
                        break;
                    case TAGNAME_BABYCONTENTWARNINGCHANNELS:
                        configuration.BabyContentWarningChannels = childElement.Elements("BabyContentWarningChannelsItem").Select(_BabyContentWarningChannelsItemParser.Parse).ToList();
                        break;
                    // The same seconds conversion as the other timers applies: "5" gives five
                    // seconds, and no value leaves the property untouched.
                    case TAGNAME_CSCSTOPAFTERPAUSEDELAY:
                        int? cscDelay = _IntParser.Parse(childElement.Value);
                        if (cscDelay.HasValue)
                            configuration.CSCStopAfterPauseDelay = TimeSpan.FromSeconds(cscDelay.Value);
                        break;
                    case TAGNAME_PVRPLAYENABLE:
                        // The PVR, Conviva and VOD flags follow the same nullable-bool rule as
                        // AVRDisable.
                        configuration.PVRPlayEnable = _BoolParser.Parse(childElement.Value);
                        break;
                    case TAGNAME_PVRSSPLAYENABLE:
                        configuration.PVRSSPlayEnable = _BoolParser.Parse(childElement.Value);
                        break;
                    case TAGNAME_CONVIVAENABLE:
                        configuration.ConvivaEnable = _BoolParser.Parse(childElement.Value);
                        break;
                    // Nested sections are passed as whole elements to their injected parsers, and
                    // each result is stored as returned.
                    case TAGNAME_CPDMANDATORYUPDATE:
                        configuration.CPDMandatoryUpdate = _CPDMandatoryUpdateParser.Parse(childElement);
                        break;
                    case TAGNAME_APPRATINGBASEURL:
                        configuration.AppRatingBaseUrl = _UriParser.Parse(childElement.Value);
                        break;
                    case TAGNAME_CPDAPPRATING:
                        configuration.CPDAppRating = _CPDAppRatingParser.Parse(childElement);
                        break;
                    case TAGNAME_VODPLAYENABLE:
                        configuration.VODPlayEnable = _BoolParser.Parse(childElement.Value);
                        break;
                    case TAGNAME_WORLDCUP2018:
                        configuration.WorldCup2018Settings = _WorldCup2018Parser.Parse(childElement);
                        break;
                    // Items here are "AppChannel" children, not names ending in "Item" like the
                    // exclusion lists.
                    case TAGNAME_APPCHANNELS:
                        configuration.AppChannels = childElement.Elements("AppChannel").Select(_AppChannelParser.Parse).ToList();
                        break;
                    case TAGNAME_DATACOLLECTION:
                        configuration.DataCollectionSettings = _DataCollectionParser.Parse(childElement);
                        break;
                    case TAGNAME_APPREGISTRY:
                        configuration.AppRegistration = _AppRegistrationParser.Parse(childElement);
                        break;
                    case TAGNAME_VOD_CATALOG:
                        configuration.VodCatalog = _VodCatalogParser.Parse(childElement);
                        break;
                    case TAGNAME_CONTINUEWATCHING:
                        configuration.ContinueWatching = _ContinueWatchingParser.Parse(childElement);
                        break;
                    case TAGNAME_PARTNERS_CONFIG:
                        configuration.PartnersConfiguration = _PartnersConfigParser.Parse(childElement);
                        break;
                    case TAGNAME_LIVESTREAMING:
                        configuration.LiveStreaming = _LiveStreamingParser.Parse(childElement);
                        break;
                    // IAM is parsed by the one parser field declared readonly.
                    case TAGNAME_IAM:
                        configuration.IAM = _IamParser.Parse(childElement);
                        break;
                }
            }

            foreach (var attribute in input.Attributes())
            {
                switch (attribute.Name.ToString())
                {
                }
            }

            // Always non-null once the root name has matched, even if no child was recognised.
            return configuration;
        }
        #endregion
    }
}
