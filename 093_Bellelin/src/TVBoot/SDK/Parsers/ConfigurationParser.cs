/*
 * Turns a "configuration" XML element into a Configuration model by walking its direct child
 * elements and routing each one, by exact name, to a parser that is either passed to the
 * constructor or built there. Scalar children are converted from their text by the shared int,
 * bool, double and Uri parsers, and several integer values become TimeSpans of that many seconds.
 * Compound children go whole to their own element parser, while list children are split into named
 * item elements that are each parsed separately. Children with no matching name are skipped, and
 * the root's attributes are enumerated without changing the result. Parse writes no fields and
 * builds a fresh Configuration on each call.
 */
using SELTEREL.JSON;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK;
using Bellelin.TVBoot.SDK.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class ConfigurationParser : ParserBase<XElement, Configuration>
    {
        /// <summary>
        /// Parse checks the root name before anything else. The comparison goes through XName, so a
        /// root in an XML namespace, or with different casing, does not match and Parse returns
        /// null.
        /// </summary>
        private const string ELEMENTNAME_ROOT = "configuration";
        /// <summary>
        /// The child names below are switch cases in Parse. They are compared with
        /// element.Name.ToString(), which is case-sensitive and, for a namespaced element, includes
        /// the "{namespace}" prefix. A namespaced child therefore matches no case and is skipped.
        /// </summary>
        private const string ELEMENTNAME_CLIENTPROFILES = "ClientProfiles";
        private const string ELEMENTNAME_PVRPLAYENABLE = "pvr-play-enable";
        private const string ELEMENTNAME_PVRSSPLAYENABLE = "pvr-ss-play-enable";
        /// <summary>
        /// This value and those for bta-timeout-timer, stb-discovery-interval,
        /// avr-dtv-change-threshold, avr-timer and csc-stop-after-pause-delay are read as whole
        /// numbers of seconds and stored as TimeSpan.
        /// </summary>
        private const string ELEMENTNAME_MAXAIRINGTIME = "max-airing-time";
        private const string ELEMENTNAME_CPDMANDATORYUPDATE = "cpd-mandatory-update";
        private const string ELEMENTNAME_AVRBUFFERSIZE = "avr-buffer-size";
        private const string ELEMENTNAME_AVRDISABLE = "avr-disable";
        private const string ELEMENTNAME_AVRDTVCHANGETRESHOLD = "avr-dtv-change-threshold";
        private const string ELEMENTNAME_AVRTIMER = "avr-timer";
        private const string ELEMENTNAME_BTAEPGBASEURL = "epg-base-url";
        private const string ELEMENTNAME_BTATIMEOUT = "bta-timeout-timer";
        private const string ELEMENTNAME_CSCSTOPAFTERPAUSEDELAY = "csc-stop-after-pause-delay";
        private const string ELEMENTNAME_DISCOVERYINTERVAL = "stb-discovery-interval";
        private const string ELEMENTNAME_CONVIVAENABLE = "conviva-enable";
        private const string ELEMENTNAME_APPRATINGBASEURL = "app-rating-base-url";
        private const string ELEMENTNAME_CPDAPPRATING = "cpd-app-rating";
        private const string ELEMENTNAME_VODPLAYENABLE = "vod-play-enable";
        private const string ELEMENTNAME_DATACOLLECTION = "data-collection";
        private const string ELEMENTNAME_APPREGISTRY = "AppRegistry";
        private const string ELEMENTNAME_VOD_CATALOG = "VodCatalog";
        private const string ELEMENTNAME_PARTNERS_CONFIG = "PartnersConfig";
        private const string ELEMENTNAME_LIVESTREAMING = "LiveStreaming";
        /// <summary>
        /// The five Exclude and BabyContentWarning list names hold repeated item children. The item
        /// names are written as literals in Parse, not as constants here.
        /// </summary>
        private const string ELEMENTNAME_EXCLUDECHANNELSFROMCHANNELLIST = "ExcludeChannelsFromChannelList";
        private const string ELEMENTNAME_EXCLUDECHANNELSFROMEPG = "ExcludeChannelsFromEPG";
        private const string ELEMENTNAME_EXCLUDECATEGORIESFROMSTORE = "ExcludeCategoriesFromStore";
        private const string ELEMENTNAME_EXCLUDEDLIBRARYPACKAGE = "ExcludedLibraryPackage";
        private const string ELEMENTNAME_BABYCONTENTWARNINGCHANNELS = "BabyContentWarningChannels";
        private const string ELEMENTNAME_APPCHANNELS = "AppChannels";
        private const string ELEMENTNAME_CONTINUEWATCHING = "ContinueWatching";
        private const string ELEMENTNAME_IAM = "IAM";
        private const string ELEMENTNAME_ADDITIONALCHANNELFEATURES = "AdditionalChannelFeatures";
        private const string ELEMENTNAME_CHANNELSEARCHNAMES = "ChannelSearchExpressions";
        private const string ELEMENTNAME_FREERENTALCREDITLIMIT = "FreeRentalCreditLimit";
        private const string ELEMENTNAME_PUSHNOTIFICATION = "pns";
        private const string ELEMENTNAME_VQE = "vqe";
        private const string ELEMENTNAME_REPLAYINFORMATION = "replay-information";
        private const string ELEMENTNAME_SKYNETCMSINFORMATION = "sylatro-cms-information";
        private const string ELEMENTNAME_IAM_BASE_URLS = "IAM_BaseURLs";
        private const string ELEMENTNAME_D2GOINFORMATION = "d2go-information";
        private const string ELEMENTNAME_USERPROFILEINFORMATION = "user-profile-information";
        private const string ELEMENTNAME_NEWAPPLOCATION = "NewAppLocations";

        /// <summary>
        /// These scalar parsers are shared by many cases. Each receives element.Value, which is the
        /// concatenated text of the element and all its descendants, not only its direct text.
        /// </summary>
        private readonly IParser<string, int?> _IntParser;
        private readonly IParser<string, bool?> _BoolParser;
        private readonly IParser<string, Uri> _UriParser;
        /// <summary>
        /// These six item parsers, together with _AppChannelParser, are created in the constructor
        /// rather than injected, so callers cannot supply or replace them.
        /// </summary>
        private readonly IParser<XElement, ExcludeChannelsFromChannelListItem> _ExcludeChannelsFromChannelListItemParser;
        private readonly IParser<XElement, ExcludeChannelsFromEPGItem> _ExcludeChannelsFromEPGItemParser;
        private readonly IParser<XElement, ExcludeCategoriesFromStoreItem> _ExcludeCategoriesFromStoreItemParser;
        private readonly IParser<XElement, ExcludedLibraryPackageItem> _ExcludedLibraryPackageItemParser;
        private readonly IParser<XElement, BabyContentWarningChannelsItem> _BabyContentWarningChannelsItemParser;
        /// <summary>
        /// The element parsers receive the whole child XElement, so their own rules decide how its
        /// contents are read; this class only selects which one runs.
        /// </summary>
        private readonly IParser<XElement, CPDMandatoryUpdate> _CPDMandatoryUpdateParser;
        private readonly IParser<XElement, CPDAppRating> _CPDAppRatingParser;
        private readonly IParser<XElement, AppChannel> _AppChannelParser;
        private readonly IParser<XElement, DataCollection> _DataCollectionParser;
        private readonly IParser<XElement, AppRegistration> _AppRegistrationParser;
        private readonly IParser<XElement, VODCatalog> _VodCatalogParser;
        private readonly IParser<XElement, ContinueWatching> _ContinueWatchingParser;
        private readonly IParser<XElement, PartnersConfiguration> _PartnersConfigParser;
        private readonly IParser<XElement, LiveStreaming> _LiveStreamingParser;
        private readonly IParser<XElement, IAM> _IamParser;
        private readonly IParser<XElement, ClientProfiles> _ClientProfiles;
        private readonly IParser<XElement, AdditionalChannelFeatures> _AdditionalChannelFeaturesParser;
        private readonly IParser<XElement, ChannelSearchExpressions> _ChannelSearchExpressionsParser;
        private readonly IParser<string, double?> _DoubleParser;
        private readonly IParser<XElement, PushNotificationSettings> _PushNotificationsParser;
        private readonly IParser<XElement, VQESettings> _VQESettingsParser;
        private readonly IParser<XElement, ReplayInformation> _ReplayInformationParser;
        private readonly IParser<XElement, SylatroCMSInformation> _SylatroCMSInformationParser;
        private readonly IParser<XElement, IamBaseUrls> _IamBaseUrlsParser;
        private readonly IParser<XElement, D2GoInformation> _D2GoInformationParser;
        private readonly IParser<XElement, UserProfileInformation> _UserProfileInformationParser;
        private readonly IParser<XElement, NewAppLocationInformation> _NewAppLocationParser;

        /// <summary>
        /// Every parameter is required. Each one is stored in its readonly field, or
        /// ArgumentNullException naming it is thrown, so a constructed instance never holds a null
        /// injected parser. When several arguments are null, the exception names the first one
        /// whose assignment is reached, which follows the assignment order below rather than the
        /// parameter order.
        /// </summary>
        public ConfigurationParser(
            IParser<string, int?> intParser,
            IParser<string, bool?> boolParser,
            IParser<string, Uri> uriParser,
            IParser<string, double?> doubleParser,
            IParser<XElement, CPDMandatoryUpdate> cpdMandatoryUpdateParser,
            IParser<XElement, CPDAppRating> cpdAppRatingParser,
            IParser<XElement, DataCollection> dataCollectionParser,
            IParser<XElement, AppRegistration> appRegistrationParser,
            IParser<XElement, VODCatalog> vodCatalogParser,
            IParser<XElement, ClientProfiles> clientProfiles,
            IParser<XElement, ContinueWatching> continueWatchingParser,
            IParser<XElement, PartnersConfiguration> partnersConfigParser,
            IParser<XElement, LiveStreaming> liveStreamingParser,
            IParser<XElement, IAM> iamParser,
            IParser<XElement, AdditionalChannelFeatures> additionalChannelFeaturesParser,
            IParser<XElement, ChannelSearchExpressions> channelSearchExpressionsParser,
            IParser<XElement, PushNotificationSettings> pushNotificationsParser,
            IParser<XElement, VQESettings> vqeSettingsParser,
            IParser<XElement, ReplayInformation> replayInformationParser,
            IParser<XElement, SylatroCMSInformation> sylatroCMSInformationParser,
            IParser<XElement, IamBaseUrls> iamBaseUrlsParser,
            IParser<XElement, D2GoInformation> d2GoInformationParser,
            IParser<XElement, UserProfileInformation> userProfileInformationParser,
            IParser<XElement, NewAppLocationInformation> newAppLocationParser
            )
        {
            this._IntParser = intParser ?? throw new ArgumentNullException(nameof(intParser));
            this._BoolParser = boolParser ?? throw new ArgumentNullException(nameof(boolParser));
            this._UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
            this._DoubleParser = doubleParser ?? throw new ArgumentNullException(nameof(doubleParser));
            this._CPDMandatoryUpdateParser = cpdMandatoryUpdateParser ?? throw new ArgumentNullException(nameof(cpdMandatoryUpdateParser));
            this._CPDAppRatingParser = cpdAppRatingParser ?? throw new ArgumentNullException(nameof(cpdAppRatingParser));
            this._DataCollectionParser = dataCollectionParser ?? throw new ArgumentNullException(nameof(dataCollectionParser));
            this._AppRegistrationParser = appRegistrationParser ?? throw new ArgumentNullException(nameof(appRegistrationParser));
            this._VodCatalogParser = vodCatalogParser ?? throw new ArgumentNullException(nameof(vodCatalogParser));
            this._PartnersConfigParser = partnersConfigParser ?? throw new ArgumentNullException(nameof(partnersConfigParser));
            this._ClientProfiles = clientProfiles ?? throw new ArgumentNullException(nameof(clientProfiles));
            this._LiveStreamingParser = liveStreamingParser ?? throw new ArgumentNullException(nameof(liveStreamingParser));
            this._IamParser = iamParser ?? throw new ArgumentNullException(nameof(iamParser));
            this._ContinueWatchingParser = continueWatchingParser ?? throw new ArgumentNullException(nameof(continueWatchingParser));
            this._AdditionalChannelFeaturesParser = additionalChannelFeaturesParser ?? throw new ArgumentNullException(nameof(additionalChannelFeaturesParser));
            // Each built-in item parser is given a string equal to the item element name that
            // Parse selects for it. That is why the constructor has no parameters for these
            // parsers.
            this._AppChannelParser = new StringModelParser<AppChannel>("AppChannel");
            this._ExcludeChannelsFromChannelListItemParser = new StringModelParser<ExcludeChannelsFromChannelListItem>("ExcludeChannelsFromChannelListItem");
            this._ExcludeChannelsFromEPGItemParser = new StringModelParser<ExcludeChannelsFromEPGItem>("ExcludeChannelsFromEPGItem");
            this._ExcludeCategoriesFromStoreItemParser = new StringModelParser<ExcludeCategoriesFromStoreItem>("ExcludeCategoriesFromStoreItem");
            this._ExcludedLibraryPackageItemParser = new StringModelParser<ExcludedLibraryPackageItem>("ExcludedLibraryPackageItem");
            this._BabyContentWarningChannelsItemParser = new StringModelParser<BabyContentWarningChannelsItem>("BabyContentWarningChannelsItem");
            // The remaining injected parsers get the same null check. A null argument here fails
            // construction only after all of the assignments above it have run.
            this._ChannelSearchExpressionsParser = channelSearchExpressionsParser ?? throw new ArgumentNullException(nameof(channelSearchExpressionsParser));
            this._PushNotificationsParser = pushNotificationsParser ?? throw new ArgumentNullException(nameof(pushNotificationsParser));
            this._VQESettingsParser = vqeSettingsParser ?? throw new ArgumentNullException(nameof(vqeSettingsParser));
            this._ReplayInformationParser = replayInformationParser ?? throw new ArgumentNullException(nameof(replayInformationParser));
            this._SylatroCMSInformationParser = sylatroCMSInformationParser ?? throw new ArgumentNullException(nameof(sylatroCMSInformationParser));
            this._IamBaseUrlsParser = iamBaseUrlsParser ?? throw new ArgumentNullException(nameof(iamBaseUrlsParser));
            this._D2GoInformationParser = d2GoInformationParser ?? throw new ArgumentNullException(nameof(d2GoInformationParser));
            this._UserProfileInformationParser = userProfileInformationParser ?? throw new ArgumentNullException(nameof(userProfileInformationParser));
            this._NewAppLocationParser = newAppLocationParser ?? throw new ArgumentNullException(nameof(newAppLocationParser));
        }

        /// <summary>
        /// Parse returns null for a missing or wrongly named root. Otherwise it returns a new
        /// Configuration whose properties are set only for children that appear, so absent children
        /// leave whatever defaults Configuration itself has.
        /// </summary>
        protected override Configuration Parse(XElement input)
        {
            if (input == null || input.Name != ELEMENTNAME_ROOT)
            {
                return null;
            }
            Configuration configuration = new Configuration();

            // Children are visited in document order, and each case replaces its property. If a
            // name appears twice, the later one wins: avr-timer 10 followed by avr-timer 20 leaves
            // AVRTimer at 20 seconds.
            foreach (XElement element in input.Elements())
            {
                // The switch has no default case, so any child whose name matches no constant
                // falls through and is ignored without an error.
                switch (element.Name.ToString())
                {
                    case ELEMENTNAME_CLIENTPROFILES:
                        // ClientProfiles is handed the whole element. Its result is stored as
                        // returned, including null if that parser yields null.
                        configuration.ClientProfiles = this._ClientProfiles.Parse(element);
                        break;
                    case ELEMENTNAME_BTAEPGBASEURL:
                        // Only the element's text is passed to the Uri parser. Whatever it
                        // returns, null included, replaces the property.
                        configuration.BTAEPGBaseUrl = this._UriParser.Parse(element.Value);
                        break;
                    case ELEMENTNAME_IAM_BASE_URLS:
                        configuration.IamBaseUrls = this._IamBaseUrlsParser.Parse(element);
                        break;
                    case ELEMENTNAME_BTATIMEOUT:
                        // Seconds-based values are assigned only when the int parser returns a
                        // value, so a null result leaves the property untouched, for example
                        // holding an earlier occurrence's value. "45" becomes
                        // TimeSpan.FromSeconds(45), which is 45 seconds. A negative number gives a
                        // negative TimeSpan because nothing here checks the range.
                        int? btatimeout = this._IntParser.Parse(element.Value);
                        if (btatimeout != null)
                            configuration.BTATimeout = TimeSpan.FromSeconds(btatimeout.Value);
                        break;
                    case ELEMENTNAME_MAXAIRINGTIME:
                        int? maxAiringTime = this._IntParser.Parse(element.Value);
                        if (maxAiringTime != null)
                            configuration.MaxAiringTime = TimeSpan.FromSeconds(maxAiringTime.Value);
                        break;
                    case ELEMENTNAME_DISCOVERYINTERVAL:
                        int? discoveryinterval = this._IntParser.Parse(element.Value);
                        if (discoveryinterval != null)
                            configuration.STBDiscoveryInterval = TimeSpan.FromSeconds(discoveryinterval.Value);
                        break;
                    case ELEMENTNAME_AVRBUFFERSIZE:
                        // Unlike the seconds-based values, this one is assigned directly, so a
                        // null from the int parser overwrites AVRBufferSize with null.
                        configuration.AVRBufferSize = this._IntParser.Parse(element.Value);
                        break;
                    case ELEMENTNAME_AVRDISABLE:
                        // Bool values are also assigned directly, so an unparsable value stores
                        // whatever the bool parser returns in its place.
                        configuration.AVRDisable = this._BoolParser.Parse(element.Value);
                        break;
                    case ELEMENTNAME_AVRDTVCHANGETRESHOLD:
                        int? avrDtvTreshold = this._IntParser.Parse(element.Value);
                        if (avrDtvTreshold != null)
                            configuration.AVRDTVChangeThreshold = TimeSpan.FromSeconds(avrDtvTreshold.Value);
                        break;
                    case ELEMENTNAME_AVRTIMER:
                        int? avrTimer = this._IntParser.Parse(element.Value);
                        if (avrTimer != null)
                            configuration.AVRTimer = TimeSpan.FromSeconds(avrTimer.Value);
                        break;
                    case ELEMENTNAME_EXCLUDECHANNELSFROMCHANNELLIST:
                        // Only direct children named exactly ExcludeChannelsFromChannelListItem
                        // are parsed, each by the item parser, and other children are ignored. A
                        // container with no such items yields an empty list, not null. ToList runs
                        // every item parse immediately, inside this loop.
                        configuration.ExcludeChannelsFromChannelList = element.Elements("ExcludeChannelsFromChannelListItem").Select(_ExcludeChannelsFromChannelListItemParser.Parse).ToList();
                        break;
                    case ELEMENTNAME_EXCLUDECHANNELSFROMEPG:
                        // The same pattern applies here and in the next three cases; only the item
                        // element name and the item parser differ.
                        configuration.ExcludeChannelsFromEPG = element.Elements("ExcludeChannelsFromEPGItem").Select(_ExcludeChannelsFromEPGItemParser.Parse).ToList();
                        break;
                    case ELEMENTNAME_EXCLUDECATEGORIESFROMSTORE:
                        configuration.ExcludeCategoriesFromStore = element.Elements("ExcludeCategoriesFromStoreItem").Select(_ExcludeCategoriesFromStoreItemParser.Parse).ToList();
                        break;
                    case ELEMENTNAME_EXCLUDEDLIBRARYPACKAGE:
                        configuration.ExcludedLibraryPackage = element.Elements("ExcludedLibraryPackageItem").Select(_ExcludedLibraryPackageItemParser.Parse).ToList();
                        break;
                    case ELEMENTNAME_BABYCONTENTWARNINGCHANNELS:
                        configuration.BabyContentWarningChannels = element.Elements("BabyContentWarningChannelsItem").Select(_BabyContentWarningChannelsItemParser.Parse).ToList();
                        break;
                    case ELEMENTNAME_CSCSTOPAFTERPAUSEDELAY:
                        int? cscSap = this._IntParser.Parse(element.Value);
                        if (cscSap != null)
                            configuration.CSCStopAfterPauseDelay = TimeSpan.FromSeconds(cscSap.Value);
                        break;
                    case ELEMENTNAME_PVRPLAYENABLE:
                        configuration.PVRPlayEnable = this._BoolParser.Parse(element.Value);
                        break;
                    case ELEMENTNAME_PVRSSPLAYENABLE:
                        configuration.PVRSSPlayEnable = this._BoolParser.Parse(element.Value);
                        break;
                    case ELEMENTNAME_CONVIVAENABLE:
                        configuration.ConvivaEnable = this._BoolParser.Parse(element.Value);
                        break;
                    case ELEMENTNAME_CPDMANDATORYUPDATE:
                        // The CPD parsers get the whole element, unlike the app-rating base URL
                        // case, which passes only the text.
                        configuration.CPDMandatoryUpdate = this._CPDMandatoryUpdateParser.Parse(element);
                        break;
                    case ELEMENTNAME_APPRATINGBASEURL:
                        configuration.AppRatingBaseUrl = _UriParser.Parse(element.Value);
                        break;
                    case ELEMENTNAME_CPDAPPRATING:
                        configuration.CPDAppRating = this._CPDAppRatingParser.Parse(element);
                        break;
                    case ELEMENTNAME_VODPLAYENABLE:
                        configuration.VODPlayEnable = this._BoolParser.Parse(element.Value);
                        break;
                    case ELEMENTNAME_APPCHANNELS:
                        // AppChannels works like the exclude lists: only direct AppChannel
                        // children are parsed, and the result is an empty list when there are
                        // none.
                        configuration.AppChannels = element.Elements("AppChannel").Select(_AppChannelParser.Parse).ToList();
                        break;
                    case ELEMENTNAME_DATACOLLECTION:
                        configuration.DataCollectionSettings = this._DataCollectionParser.Parse(element);
                        break;
                    case ELEMENTNAME_APPREGISTRY:
                        configuration.AppRegistration = this._AppRegistrationParser.Parse(element);
                        break;
                    case ELEMENTNAME_VOD_CATALOG:
                        configuration.VodCatalog = this._VodCatalogParser.Parse(element);
                        break;
                    case ELEMENTNAME_CONTINUEWATCHING:
                        configuration.ContinueWatching = this._ContinueWatchingParser.Parse(element);
                        break;
                    case ELEMENTNAME_PARTNERS_CONFIG:
                        configuration.PartnersConfiguration = this._PartnersConfigParser.Parse(element);
                        break;
                    case ELEMENTNAME_LIVESTREAMING:
                        configuration.LiveStreaming = this._LiveStreamingParser.Parse(element);
                        break;
                    case ELEMENTNAME_IAM:
                        configuration.IAM = this._IamParser.Parse(element);
                        break;
                    case ELEMENTNAME_ADDITIONALCHANNELFEATURES:
                        configuration.AdditionalChannelFeatures = this._AdditionalChannelFeaturesParser.Parse(element);
                        break;
                    case ELEMENTNAME_CHANNELSEARCHNAMES:
                        configuration.ChannelSearchExpressions = this._ChannelSearchExpressionsParser.Parse(element);
                        break;
                    case ELEMENTNAME_FREERENTALCREDITLIMIT:
                        // The double is assigned directly, so a null from the double parser
                        // replaces any earlier FreeRentalCreditLimit with null.
                        configuration.FreeRentalCreditLimit = this._DoubleParser.Parse(element.Value);
                        break;
                    case ELEMENTNAME_PUSHNOTIFICATION:
                        configuration.PushNotificationSettings = this._PushNotificationsParser.Parse(element);
                        break;
                    case ELEMENTNAME_VQE:
                        configuration.VQESettings = this._VQESettingsParser.Parse(element);
                        break;
                    case ELEMENTNAME_REPLAYINFORMATION:
                        configuration.ReplayInformation = this._ReplayInformationParser.Parse(element);
                        break;
                    case ELEMENTNAME_SKYNETCMSINFORMATION:
                        // The sylatro-cms-information element is routed through the constant
                        // ELEMENTNAME_SKYNETCMSINFORMATION to SylatroCMSInformation.
                        configuration.SylatroCMSInformation = this._SylatroCMSInformationParser.Parse(element);
                        break;
                    case ELEMENTNAME_D2GOINFORMATION:
                        configuration.D2GoInformation = this._D2GoInformationParser.Parse(element);
                        break;
                    case ELEMENTNAME_USERPROFILEINFORMATION:
                        configuration.UserProfileInformation = this._UserProfileInformationParser.Parse(element);
                        break;
                    case ELEMENTNAME_NEWAPPLOCATION:
                        configuration.NewAppLocationInformation = this._NewAppLocationParser.Parse(element);
                        break;
                }
            }

            // Attributes on the root are enumerated, but every name reaches the default branch, so
            // no attribute affects the returned Configuration.
            foreach (XAttribute attribute in input.Attributes())
            {
                switch (attribute.Name.ToString())
                {
                    default:
                        break;
                }
            }

            // The Configuration is returned even when no child matched; in that case it carries
            // only its defaults.
            return configuration;
        }
    }
}
