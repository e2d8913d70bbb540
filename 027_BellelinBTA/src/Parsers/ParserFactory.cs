/*
 * Builds and hands out one shared parser instance per property for the process, giving each parser
 * the instances it takes as constructor arguments. Most parsers sit in a private field paired with
 * a lock object and are created by the Singleton helper on the first read of their static
 * property. A few sit in System.Lazy fields and are exposed only as IParser<XElement, T>. Reading
 * a composite property such as BTAResponseParser or BatchResponseParser builds its whole
 * dependency tree on demand, depth first. Callers need no setup or call order, and the static
 * fields are the only shared state.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Static, so it is never instantiated and every member is reached as ParserFactory.Name.
    /// Nothing in this class clears a field once it is set, so a parser built here is reused for
    /// every later read for the rest of the process's life.
    /// </summary>
    public static class ParserFactory
    {
        /// All fields are arranged in this order:

        /// 1. Singleton fields
        
        private static ErrorParser _ErrorParser;
        /// <summary>
        /// The lock objects in this list are readonly and allocated by the static initializer, so
        /// they are already set when any getter runs; a getter passes one to Singleton together
        /// with the instance field it guards. _ErrorParser stays null until the ErrorParser
        /// property is first read.
        /// </summary>
        private static readonly object _ErrorParser_Lock = new object();
        /// <summary>
        /// BTAResponseParser also receives this instance, so reading GeoLocateParser directly or
        /// through that composite yields the same object.
        /// </summary>
        private static GeoLocateParser _GeoLocateParser;
        private static readonly object _GeoLocateParser_Lock = new object();
        /// <summary>
        /// One DateParser serves AccountInfoParser, WebAccessRentalItemParser, BannerParser and
        /// RentalTransactionParser; whichever of those is read first creates it through the
        /// parameterless-constructor path.
        /// </summary>
        private static DateParser _DateParser;
        private static readonly object _DateParser_Lock = new object();
        /// <summary>
        /// Shared by AccountInfoParser and RentedParser; building it first builds the CounterParser
        /// below, whose instance it receives.
        /// </summary>
        private static IncentiveCountersParser _IncentiveCountersParser;
        private static readonly object _IncentiveCountersParser_Lock = new object();
        /// <summary>
        /// CounterParser is built with its parameterless constructor, and inside this class only
        /// IncentiveCountersParser receives it.
        /// </summary>
        private static CounterParser _CounterParser;
        private static readonly object _CounterParser_Lock = new object();
        /// <summary>
        /// UserAccountInfosParser heads a chain: UserAccountInfoParser, then RelationTypesParser
        /// and ItemSubscribedPackageTypesParser, which reaches PackageItemTypesParser,
        /// ItemSubTypesParser and the EPartnerProduct parsers declared below.
        /// </summary>
        private static UserAccountInfosParser _UserAccountInfosParser;
        private static readonly object _UserAccountInfosParser_Lock = new object();
        private static UserAccountInfoParser _UserAccountInfoParser;
        private static readonly object _UserAccountInfoParser_Lock = new object();
        /// <summary>
        /// RelationTypesParser is parameterless and is the first argument of UserAccountInfoParser.
        /// </summary>
        private static RelationTypesParser _RelationTypesParser;
        private static readonly object _RelationTypesParser_Lock = new object();
        /// <summary>
        /// Holds the single-item parser that ItemSubscribedPackageTypesParser wraps; it is built
        /// from PackageItemTypesParser and ItemSubTypesParser.
        /// </summary>
        private static ItemSubscribedPackageTypeParser _ItemSubscribedPackageTypeParser;
        private static readonly object _ItemSubscribedPackageTypeParser_Lock = new object();
        private static ItemSubTypesParser _ItemSubTypesParser;
        private static readonly object _ItemSubTypesParser_Lock = new object();
        /// <summary>
        /// Inside this class EPartnerProductParser is passed only to EPartnerProductListParser,
        /// which ItemSubTypesParser then receives.
        /// </summary>
        private static EPartnerProductParser _EPartnerProductParser;
        private static readonly object _EPartnerProductParser_Lock = new object();
        private static EPartnerProductListParser _EPartnerProductListParser;
        private static readonly object _EPartnerProductListParser_Lock = new object();
        /// <summary>
        /// PackageItemTypesParser is parameterless and is the first argument of
        /// ItemSubscribedPackageTypeParser.
        /// </summary>
        private static PackageItemTypesParser _PackageItemTypesParser;
        private static readonly object _PackageItemTypesParser_Lock = new object();
        /// <summary>
        /// ItemSubscribedPackageTypesParser is shared by UserAccountInfoParser and
        /// AccountInfoParser, so both chains use the same object.
        /// </summary>
        private static ItemSubscribedPackageTypesParser _ItemSubscribedPackageTypesParser;
        private static readonly object _ItemSubscribedPackageTypesParser_Lock = new object();
        /// <summary>
        /// AccountInfoParser has six constructor dependencies, so its first read builds all of
        /// them, together with their own dependencies, before this field is set; BTAResponseParser
        /// receives the result.
        /// </summary>
        private static AccountInfoParser _AccountInfoParser;
        private static readonly object _AccountInfoParser_Lock = new object();
        /// <summary>
        /// UserDefinedFieldsParser wraps UserDefinedFieldParser, which combines UsageParser and
        /// UdfRuleParser; this branch is reached through AccountInfoParser.
        /// </summary>
        private static UserDefinedFieldsParser _UserDefinedFieldsParser;
        private static readonly object _UserDefinedFieldsParser_Lock = new object();
        private static UserDefinedFieldParser _UserDefinedFieldParser;
        private static readonly object _UserDefinedFieldParser_Lock = new object();
        /// <summary>
        /// UsageParser and UdfRuleParser are both parameterless, and both go only to
        /// UserDefinedFieldParser.
        /// </summary>
        private static UsageParser _UsageParser;
        private static readonly object _UsageParser_Lock = new object();
        private static UdfRuleParser _UdfRuleParser;
        private static readonly object _UdfRuleParser_Lock = new object();
        private static RatingsListParser _RatingsListParser;
        private static readonly object _RatingsListParser_Lock = new object();
        /// <summary>
        /// RatingInformationParser is shared by RatingsListParser, ExtendedRatingsListParser and
        /// UserInfoParser.
        /// </summary>
        private static RatingInformationParser _RatingInformationParser;
        private static readonly object _RatingInformationParser_Lock = new object();
        /// <summary>
        /// ResourceListParser wraps ResourceParser and is the last argument of AccountInfoParser.
        /// </summary>
        private static ResourceListParser _ResourceListParser;
        private static readonly object _ResourceListParser_Lock = new object();
        /// <summary>
        /// ResourceParser is parameterless and reaches other parsers only through
        /// ResourceListParser.
        /// </summary>
        private static ResourceParser _ResourceParser;
        private static readonly object _ResourceParser_Lock = new object();
        /// <summary>
        /// The VODCategory poster, sort option and detail parsers are gathered into
        /// VODCategoryTypeParser, which CategoryParser wraps and through which BTAResponseParser
        /// receives them.
        /// </summary>
        private static VODCategoryPostersParser _VODCategoryPostersParser;
        private static readonly object _VODCategoryPostersParser_Lock = new object();
        private static VODCategoryPosterParser _VODCategoryPosterParser;
        private static readonly object _VODCategoryPosterParser_Lock = new object();
        private static VODCategorySortOptionsParser _VODCategorySortOptionsParser;
        private static readonly object _VODCategorySortOptionsParser_Lock = new object();
        private static VODCategorySortOptionParser _VODCategorySortOptionParser;
        private static readonly object _VODCategorySortOptionParser_Lock = new object();
        /// <summary>
        /// ExtendedRatingListEntryParser, built on OCITypesCommonExtendedRatingParser, is an
        /// argument of VODCategoryTypeParser; it is a different type from ExtendedRatingsListParser
        /// further down, and the two never share an instance.
        /// </summary>
        private static ExtendedRatingListEntryParser _ExtendedRatingListEntryParser;
        private static readonly object _ExtendedRatingListEntryParser_Lock = new object();
        private static OCITypesCommonExtendedRatingParser _OCITypesCommonExtendedRatingParser;
        private static readonly object _OCITypesCommonExtendedRatingParser_Lock = new object();
        /// <summary>
        /// G_AiringDeltaParser wraps DeltaEPGParser and is itself wrapped by AiringDeltaParser.
        /// </summary>
        private static G_AiringDeltaParser _G_AiringDeltaParser;
        private static readonly object _G_AiringDeltaParser_Lock = new object();
        private static DeltaEPGParser _DeltaEPGParser;
        private static readonly object _DeltaEPGParser_Lock = new object();
        /// <summary>
        /// ParentDocumentUpdateParser is passed to both AiringList2Parser and BTAResponseParser,
        /// which therefore share one instance.
        /// </summary>
        private static ParentDocumentUpdateParser _ParentDocumentUpdateParser;
        private static readonly object _ParentDocumentUpdateParser_Lock = new object();
        /// <summary>
        /// EPGMetaParser is shared by G_Titles2Parser, AiringList2Parser and BTAResponseParser.
        /// </summary>
        private static EPGMetaParser _EPGMetaParser;
        private static readonly object _EPGMetaParser_Lock = new object();
        /// <summary>
        /// PIPEDSCHEDULE_DetailLeveledParser is shared by EPGMetaParser and
        /// ExtendedProgramSchedulev2Parser, so both paths go through the one
        /// ProgramDetailListParser below it.
        /// </summary>
        private static PIPEDSCHEDULE_DetailLeveledParser _PIPEDSCHEDULE_DetailLeveledParser;
        private static readonly object _PIPEDSCHEDULE_DetailLeveledParser_Lock = new object();
        /// <summary>
        /// The field and its property are named StringProgramToListParser but hold a
        /// ProgramDetailListParser built on the level-1 program detail parser; search by type as
        /// well as by name when tracing it.
        /// </summary>
        private static ProgramDetailListParser _StringProgramToListParser;
        private static readonly object _StringProgramToListParser_Lock = new object();
        /// <summary>
        /// The three level fields hold ProgramDetailLevel1, 3 and 4 parsers. Level 1 is shared by
        /// StringProgramToListParser, ProgramLevel1Parser and RecordingParser; levels 3 and 4 each
        /// feed a single ProgramParser.
        /// </summary>
        private static ProgramDetailLevel1Parser _Level1StringProgramParser;
        private static readonly object _Level1StringProgramParser_Lock = new object();
        private static ProgramDetailLevel3Parser _Level3StringProgramParser;
        private static readonly object _Level3StringProgramParser_Lock = new object();
        private static ProgramDetailLevel4Parser _Level4StringProgramParser;
        private static readonly object _Level4StringProgramParser_Lock = new object();
        /// <summary>
        /// Typed as IParser&lt;XElement, T_ClientUiLayout&gt; rather than as the concrete class, so
        /// callers see only the interface; the value comes from the Lazy field declared right
        /// after.
        /// </summary>
        public static IParser<XElement, T_ClientUiLayout> ClientUiLayoutParser => _ClientUiLayoutParser.Value;
        /// <summary>
        /// Constructed with only a factory, so this Lazy uses the ExecutionAndPublication mode: the
        /// first reader runs the factory under the Lazy's own lock, and every other thread waits
        /// for and receives that instance. A factory exception is cached and rethrown on every
        /// later read, whereas the Singleton path leaves its field null and retries.
        /// </summary>
        private static readonly System.Lazy<IParser<XElement, T_ClientUiLayout>> _ClientUiLayoutParser = new System.Lazy<IParser<XElement, T_ClientUiLayout>>(
            () => new ClientUiLayoutParser()
        );
        /// <summary>
        /// VODCategoryTypeParser receives this list parser, so a Singleton-built parser depends on
        /// a Lazy-built one, which in turn depends on another Lazy member.
        /// </summary>
        public static IParser<XElement, T_ClientUiLayoutList> ClientUiLayoutListParser => _ClientUiLayoutListParser.Value;
        /// <summary>
        /// The factory reads ClientUiLayoutParser only when Value is first requested, so the
        /// declaration order of these Lazy fields does not matter as long as no Value is read while
        /// the static initializer is still running.
        /// </summary>
        private static readonly System.Lazy<IParser<XElement, T_ClientUiLayoutList>> _ClientUiLayoutListParser = new System.Lazy<IParser<XElement, T_ClientUiLayoutList>>(
            () => new ClientUiLayoutListParser(ClientUiLayoutParser)
        );
        private static VODCategoryTypeParser _VODCategoryTypeParser;
        private static readonly object _VODCategoryTypeParser_Lock = new object();
        private static VODCategoryDetailsParser _VODCategoryDetailsParser;
        private static readonly object _VODCategoryDetailsParser_Lock = new object();
        private static VODCategoryDetailParser _VODCategoryDetailParser;
        private static readonly object _VODCategoryDetailParser_Lock = new object();
        private static CategoryRatingParser _CategoryRatingParser;
        private static readonly object _CategoryRatingParser_Lock = new object();
        /// <summary>
        /// UpsellingParser, built on UpsellablePackagesParser, is passed to PriceParser,
        /// ChannelSubscription_v410Parser and ChannelSubscriptionParser, so all three share it.
        /// </summary>
        private static UpsellingParser _UpsellingParser;
        private static readonly object _UpsellingParser_Lock = new object();
        private static UpsellablePackagesParser _UpsellablePackagesParser;
        private static readonly object _UpsellablePackagesParser_Lock = new object();
        /// <summary>
        /// RentalItemsParser, built from TRCParser and T_RentalItemParser, is the first argument of
        /// each MovieDetailLevel parser that takes arguments: levels 1, 2, 3, 4 and 100.
        /// </summary>
        private static RentalItemsParser _RentalItemsParser;
        private static readonly object _RentalItemsParser_Lock = new object();
        private static T_RentalItemParser _T_RentalItemParser;
        private static readonly object _T_RentalItemParser_Lock = new object();
        /// <summary>
        /// ExtendedRatingsListParser is the second argument of those same five MovieDetailLevel
        /// parsers.
        /// </summary>
        private static ExtendedRatingsListParser _ExtendedRatingsListParser;
        private static readonly object _ExtendedRatingsListParser_Lock = new object();
        /// <summary>
        /// MDPsParser is shared by the five argument-taking MovieDetailLevel parsers,
        /// ChannelParser, RecordingResponseParser and RecordingParser, always as the same instance.
        /// </summary>
        private static MDPsParser _MDPsParser;
        private static readonly object _MDPsParser_Lock = new object();
        private static MDPParser _MDPParser;
        private static readonly object _MDPParser_Lock = new object();
        /// <summary>
        /// Levels 0 and 5 are built through the parameterless-constructor overload; the other
        /// levels receive shared list parsers.
        /// </summary>
        private static MovieDetailLevel0Parser _MovieDetailLevel0Parser;
        private static readonly object _MovieDetailLevel0Parser_Lock = new object();
        private static MovieDetailLevel1Parser _MovieDetailLevel1Parser;
        private static readonly object _MovieDetailLevel1Parser_Lock = new object();
        /// <summary>
        /// TRCParser and T_RentalItemParser are parameterless, and both go only to
        /// RentalItemsParser.
        /// </summary>
        private static TRCParser _TRCParser;
        private static readonly object _TRCParser_Lock = new object();
        /// <summary>
        /// OCIProtectionSettingsListParser goes to MovieDetailLevel3, 4 and 100, RecordingParser
        /// and OCIRecordingParser.
        /// </summary>
        private static OCIProtectionSettingsListParser _OCIProtectionSettingsListParser;
        private static readonly object _OCIProtectionSettingsListParser_Lock = new object();
        private static CategoryRefParser _CategoryRefParser;
        private static readonly object _CategoryRefParser_Lock = new object();
        /// <summary>
        /// GroupCategoriesParser, built on CategoryRefParser, goes to MovieDetailLevel3, 4 and 100.
        /// </summary>
        private static GroupCategoriesParser _GroupCategoriesParser;
        private static readonly object _GroupCategoriesParser_Lock = new object();
        /// <summary>
        /// ProtectionSchemeParser is parameterless, and only OCIProtectionSettingsListParser
        /// receives it.
        /// </summary>
        private static ProtectionSchemeParser _ProtectionSchemeParser;
        private static readonly object _ProtectionSchemeParser_Lock = new object();
        /// <summary>
        /// Two parallel media distribution families follow: the unnumbered list and profile parsers
        /// and the ones suffixed 2. Both profile parsers receive the same
        /// TOP_MediaTypeProfilesListParser.
        /// </summary>
        private static MediaDistributionProfilesListParser _MediaDistributionProfilesListParser;
        private static readonly object _MediaDistributionProfilesListParser_Lock = new object();
        private static MediaDistributionProfileParser _MediaDistributionProfileParser;
        private static readonly object _MediaDistributionProfileParser_Lock = new object();
        private static MediaDistributionProfilesList2Parser _MediaDistributionProfilesList2Parser;
        private static readonly object _MediaDistributionProfilesList2Parser_Lock = new object();
        private static MediaDistributionProfile2Parser _MediaDistributionProfile2Parser;
        private static readonly object _MediaDistributionProfile2Parser_Lock = new object();
        private static TOP_MediaTypeProfilesListParser _TOP_MediaTypeProfilesListParser;
        private static readonly object _TOP_MediaTypeProfilesListParser_Lock = new object();
        /// <summary>
        /// TOP_MediaTypeProfileParser is shared by TOP_MediaTypeProfilesListParser and
        /// MediaAssetParser.
        /// </summary>
        private static TOP_MediaTypeProfileParser _TOP_MediaTypeProfileParser;
        private static readonly object _TOP_MediaTypeProfileParser_Lock = new object();
        /// <summary>
        /// MovieParser takes all seven MovieDetailLevel parsers (0, 1, 2, 3, 4, 5 and 100), so its
        /// first read builds each of them.
        /// </summary>
        private static MovieParser _MovieParser;
        private static readonly object _MovieParser_Lock = new object();
        private static MovieDetailLevel2Parser _MovieDetailLevel2Parser;
        private static readonly object _MovieDetailLevel2Parser_Lock = new object();
        private static MovieDetailLevel3Parser _MovieDetailLevel3Parser;
        private static readonly object _MovieDetailLevel3Parser_Lock = new object();
        private static MovieDetailLevel4Parser _MovieDetailLevel4Parser;
        private static MovieDetailLevel5Parser _MovieDetailLevel5Parser;
        private static readonly object _MovieDetailLevel5Parser_Lock = new object();
        private static MovieDetailLevel100Parser _MovieDetailLevel100Parser;
        private static readonly object _MovieDetailLevel100Parser_Lock = new object();
        /// <summary>
        /// MovieDetailMdSParser combines MovieEnrichmentParser with MovieDetailLevel100Parser, so
        /// it reuses the level-100 instance that MovieParser also holds.
        /// </summary>
        private static MovieEnrichmentParser _MovieEnrichmentParser;
        private static readonly object _MovieEnrichmentParser_Lock = new object();
        private static MovieDetailMdSParser _MovieDetailMdSParser;
        private static readonly object _MovieDetailMdSParser_Lock = new object();
        /// <summary>
        /// MediaAssetsListParser wraps MediaAssetParser and goes to MovieDetailLevel2 and 100, the
        /// same two levels that receive MediaDistributionProfilesListParser.
        /// </summary>
        private static MediaAssetsListParser _MediaAssetsListParser;
        private static readonly object _MediaAssetsListParser_Lock = new object();
        private static MediaAssetParser _MediaAssetParser;
        private static readonly object _MediaAssetParser_Lock = new object();
        /// <summary>
        /// VODPackageListParser takes no dependencies and is handed to MovieDetailLevel4 and 100.
        /// </summary>
        private static VODPackageListParser _VODPackageListParser;
        private static readonly object _VODPackageListParser_Lock = new object();
        /// <summary>
        /// MovieListParser, built on MovieParser, feeds G_TitlesParser, G_Titles2Parser and
        /// BTAResponseParser.
        /// </summary>
        private static MovieListParser _MovieListParser;
        private static readonly object _MovieListParser_Lock = new object();
        /// <summary>
        /// Device registration comes in two families: the unnumbered RegisteredDevice parsers and
        /// those suffixed 2. Both device parsers receive the same XDeviceInfoParser.
        /// </summary>
        private static RegisteredDevicesParser _RegisteredDevicesParser;
        private static readonly object _RegisteredDevicesParser_Lock = new object();
        private static RegisteredDevices2Parser _RegisteredDevices2Parser;
        private static readonly object _RegisteredDevices2Parser_Lock = new object();
        /// <summary>
        /// Backs the RegisteredDeviceList2Parser property, which wraps RegisteredDevice2Parser.
        /// </summary>
        private static RegisteredDeviceList2Parser _RegisteredDevicesList2Parser;
        private static readonly object _RegisteredDevicesList2Parser_Lock = new object();
        /// <summary>
        /// RegisteredDeviceParser is shared by RegisteredDevicesParser, RegisteredToParser and
        /// RegisteredDeviceListParser.
        /// </summary>
        private static RegisteredDeviceParser _RegisteredDeviceParser;
        private static readonly object _RegisteredDeviceParser_Lock = new object();
        /// <summary>
        /// RegisteredDevice2Parser is shared by RegisteredDevices2Parser,
        /// RegisteredDeviceList2Parser and RegisteredTo2Parser.
        /// </summary>
        private static RegisteredDevice2Parser _RegisteredDevice2Parser;
        private static readonly object _RegisteredDevice2Parser_Lock = new object();
        /// <summary>
        /// XDeviceInfoParser combines XDeviceInfoSequenceParser and XWebBasedInfoSequenceParser;
        /// DeviceMetricsParser is reached through the sequence parser and also goes to
        /// XDeviceInfoUpdateParser.
        /// </summary>
        private static XDeviceInfoParser _XDeviceInfoParser;
        private static readonly object _XDeviceInfoParser_Lock = new object();
        private static XDeviceInfoSequenceParser _XDeviceInfoSequenceParser;
        private static readonly object _XDeviceInfoSequenceParser_Lock = new object();
        /// <summary>
        /// The Matched parsers are created through explicit parameterless lambdas, which end in the
        /// same constructor call as the new() overload would make.
        /// </summary>
        private static MatchedMtpParser _MatchedMtpParser;
        private static readonly object _MatchedMtpParser_Lock = new object();
        private static MatchedDrmInstanceParser _MatchedDrmInstanceParser;
        private static readonly object _MatchedDrmInstanceParser_Lock = new object();
        private static MatchedClearInstanceParser _MatchedClearInstanceParser;
        private static readonly object _MatchedClearInstanceParser_Lock = new object();
        /// <summary>
        /// T_LAParser feeds T_LicenseAcquisitionInfoParser, which the HttpAssetUrlParser Lazy reads
        /// in its factory.
        /// </summary>
        private static T_LAParser _LaParser;
        private static readonly object _LaParser_Lock = new object();
        private static T_LicenseAcquisitionInfoParser _LicenseAcquisitionInfoParser;
        private static readonly object T_LicenseAcquisitionInfoParser_Lock = new object();
        /// <summary>
        /// Typed as IParser&lt;XElement, T_HTTPAssetURL&gt; but built as T_HTTPAssetURLParser; its
        /// Lazy factory reads LicenseAcquisitionInfoParser, a Singleton member, so the Lazy lock is
        /// held while that Singleton lock is taken.
        /// </summary>
        public static IParser<XElement, T_HTTPAssetURL> HttpAssetUrlParser => _HttpAssetUrlParser.Value;
        /// <summary>
        /// Passed to BTAResponseParser as its fifty-seventh argument, so building BTAResponseParser
        /// forces this Lazy and, through it, the license acquisition chain.
        /// </summary>
        private static readonly System.Lazy<IParser<XElement, T_HTTPAssetURL>> _HttpAssetUrlParser = new System.Lazy<IParser<XElement, T_HTTPAssetURL>>(
            () => new T_HTTPAssetURLParser(LicenseAcquisitionInfoParser)
        );
        /// <summary>
        /// G_URL_PVR_TimingParser needs no dependencies; its factory calls the parameterless
        /// constructor.
        /// </summary>
        public static IParser<XElement, G_URL_PVR_Timing> G_URL_PVR_TimingParser => _G_URL_PVR_TimingParser.Value;
        private static readonly System.Lazy<IParser<XElement, G_URL_PVR_Timing>> _G_URL_PVR_TimingParser = new System.Lazy<IParser<XElement, G_URL_PVR_Timing>>(
            () => new G_URL_PVR_TimingParser()
        );
        /// <summary>
        /// RtspURLParser is passed to T_RtspURLListParser and also straight to BTAResponseParser,
        /// so both hold the same instance.
        /// </summary>
        private static RtspURLParser _RtspURLParser;
        private static readonly object _RtspURLParser_Lock = new object();
        private static T_RtspURLListParser _RtspURLListParser;
        private static readonly object _RtspURLListParser_Lock = new object();
        /// <summary>
        /// The DRM and clear client capability list parsers each wrap one item parser, and both
        /// lists are arguments of BTAResponseParser.
        /// </summary>
        private static DrmClientCapabilityParser _DrmClientCapabilityParser;
        private static readonly object _DrmClientCapabilityParser_Lock = new object();
        private static DrmClientCapabilityListParser _DrmClientCapabilityListParser;
        private static readonly object _DrmClientCapabilityListParser_Lock = new object();
        private static ClearClientCapabilityParser _ClearClientCapabilityParser;
        private static readonly object _ClearClientCapabilityParser_Lock = new object();
        private static ClearClientCapabilityListParser _ClearClientCapabilityListParser;
        private static readonly object _ClearClientCapabilityListParser_Lock = new object();
        private static DeviceMetricsParser _DeviceMetricsParser;
        private static readonly object _DeviceMetricsParser_Lock = new object();
        /// <summary>
        /// RegisteredToParser wraps RegisteredDeviceParser and RegisteredTo2Parser wraps
        /// RegisteredDevice2Parser; BTAResponseParser takes RegisteredToParser itself, not its list
        /// parser.
        /// </summary>
        private static RegisteredToListParser _RegisteredToListParser;
        private static readonly object _RegisteredToListParser_Lock = new object();
        private static RegisteredTo2ListParser _RegisteredTo2ListParser;
        private static readonly object _RegisteredTo2ListParser_Lock = new object();
        private static RegisteredToParser _RegisteredToParser;
        private static readonly object _RegisteredToParser_Lock = new object();
        private static RegisteredTo2Parser _RegisteredTo2Parser;
        private static readonly object _RegisteredTo2Parser_Lock = new object();
        /// <summary>
        /// DeviceResourceParser combines DeviceReferenceParser and STBProfileParser;
        /// DeviceResourcesParser wraps it and goes to BTAResponseParser.
        /// </summary>
        private static DeviceResourceParser _DeviceResourceParser;
        private static readonly object _DeviceResourceParser_Lock = new object();
        private static DeviceReferenceParser _DeviceReferenceParser;
        private static readonly object _DeviceReferenceParser_Lock = new object();
        private static STBProfileParser _STBProfileParser;
        private static readonly object _STBProfileParser_Lock = new object();
        private static XDeviceInfoUpdateParser _XDeviceInfoUpdateParser;
        private static readonly object _XDeviceInfoUpdateParser_Lock = new object();
        private static XWebBasedInfoSequenceParser _XWebBasedInfoSequenceParser;
        private static readonly object _XWebBasedInfoSequenceParser_Lock = new object();
        private static DeviceResourcesParser _DeviceResourcesParser;
        private static readonly object _DeviceResourcesParser_Lock = new object();
        private static RegistrationExceptionsParser _RegistrationExceptionsParser;
        private static readonly object _RegistrationExceptionsParser_Lock = new object();
        /// <summary>
        /// RegisteredDeviceListParser is a third wrapper around RegisteredDeviceParser, next to
        /// RegisteredDevicesParser and RegisteredToParser, and it is the one BTAResponseParser
        /// receives.
        /// </summary>
        private static RegisteredDeviceListParser _RegisteredDeviceListParser;
        private static readonly object _RegisteredDeviceListParser_Lock = new object();
        /// <summary>
        /// T_RatingsListParser nests three deep: ContentRatingListParser, then ContentRatingParser,
        /// then RatingDisplayNameParser.
        /// </summary>
        private static T_RatingsListParser _T_RatingsListParser;
        private static readonly object _T_RatingsListParser_Lock = new object();
        private static ContentRatingListParser _ContentRatingListParser;
        private static readonly object _ContentRatingListParser_Lock = new object();
        private static ContentRatingParser _ContentRatingParser;
        private static readonly object _ContentRatingParser_Lock = new object();
        private static RatingDisplayNameParser _RatingDisplayNameParser;
        private static readonly object _RatingDisplayNameParser_Lock = new object();
        /// <summary>
        /// CategoryParser sits on VODCategoryTypeParser, so reading it reaches the client UI layout
        /// Lazy members.
        /// </summary>
        private static CategoryParser _CategoryParser;
        private static readonly object _CategoryParser_Lock = new object();
        /// <summary>
        /// MatchesParser, built on YourMatchParser, is shared by G_AiringsParser, G_Airings2Parser,
        /// G_TitlesParser, G_Titles2Parser and BTAResponseParser.
        /// </summary>
        private static MatchesParser _MatchesParser;
        private static readonly object _MatchesParser_Lock = new object();
        private static YourMatchParser _YourMatchParser;
        private static readonly object _YourMatchParser_Lock = new object();
        /// <summary>
        /// MovieRefParser is handed to fourteen constructors here, among them PriceParser,
        /// YourMatchParser, the social item parsers, DisplayItemParser, RecoTitleParser,
        /// WishItemParser, the rating parsers, RentedMovieParser, ShowCaseItemParser,
        /// BannerAdActionLinkParser and DisplayItemSLParser.
        /// </summary>
        private static MovieRefParser _MovieRefParser;
        private static readonly object _MovieRefParser_Lock = new object();
        /// <summary>
        /// PvrRefParser and ProgramRefParser travel with MovieRefParser and AppRefParser into
        /// YourMatchParser, DisplayItemParser, RecoTitleParser, ShowCaseItemParser and
        /// DisplayItemSLParser.
        /// </summary>
        private static PvrRefParser _PvrRefParser;
        private static readonly object _PvrRefParser_Lock = new object();
        private static ProgramRefParser _ProgramRefParser;
        private static readonly object _ProgramRefParser_Lock = new object();
        private static AppRefParser _AppRefParser;
        private static readonly object _AppRefParser_Lock = new object();
        /// <summary>
        /// MovieListCommonParser also wraps MovieParser, so it and MovieListParser share all seven
        /// detail level parsers.
        /// </summary>
        private static MovieListCommonParser _MovieListCommonParser;
        private static readonly object _MovieListCommonParser_Lock = new object();
        private static CatchUpInfoParser _CatchUpInfoParser;
        private static readonly object _CatchUpInfoParser_Lock = new object();
        /// <summary>
        /// ServerListParser wraps ServerParser, which combines AttributeParser, AllowedSizeParser,
        /// GroupListParser and T_UBDL_HWListParser; the list goes to BTAResponseParser.
        /// </summary>
        private static ServerListParser _ServerListParser;
        private static readonly object _ServerListParser_Lock = new object();
        private static ServerParser _ServerParser;
        private static readonly object _ServerParser_Lock = new object();
        private static T_UBDL_HardwareParser _T_UBDL_HardwareParser;
        private static readonly object _T_UBDL_HardwareParser_Lock = new object();
        private static T_UBDL_HWListParser _T_UBDL_HWListParser;
        private static readonly object _T_UBDL_HWListParser_Lock = new object();
        private static AttributeParser _AttributeParser;
        private static readonly object _AttributeParser_Lock = new object();
        private static AllowedSizeParser _AllowedSizeParser;
        private static readonly object _AllowedSizeParser_Lock = new object();
        private static GroupListParser _GroupListParser;
        private static readonly object _GroupListParser_Lock = new object();
        private static GroupParser _GroupParser;
        private static readonly object _GroupParser_Lock = new object();
        /// <summary>
        /// SocialParser combines SocialReco_FromParser, SocialRating_FromParser and
        /// Checkin_FromParser and is shared by the G_Airings and G_Titles pairs and
        /// BTAResponseParser.
        /// </summary>
        private static SocialParser _SocialParser;
        private static readonly object _SocialParser_Lock = new object();
        private static SocialNetworksParser _SocialNetworksParser;
        private static readonly object _SocialNetworksParser_Lock = new object();
        /// <summary>
        /// SocialUserParser combines SocialNetworkStatusParser, FacebookUserParser and
        /// TwitterUserParser and sits under SocialNetworksParser.
        /// </summary>
        private static SocialUserParser _SocialUserParser;
        private static readonly object _SocialUserParser_Lock = new object();
        private static SocialNetworkStatusParser _SocialNetworkStatusParser;
        private static readonly object _SocialNetworkStatusParser_Lock = new object();
        /// <summary>
        /// FacebookUserParser and TwitterUserParser both receive SocialPublishingParser, which
        /// itself takes SocialNetworkStatusParser, so that status parser reaches SocialUserParser
        /// by two routes as one instance.
        /// </summary>
        private static FacebookUserParser _FacebookUserParser;
        private static readonly object _FacebookUserParser_Lock = new object();
        private static TwitterUserParser _TwitterUserParser;
        private static readonly object _TwitterUserParser_Lock = new object();
        private static TwitterUserInfoParser _TwitterUserInfoParser;
        private static readonly object _TwitterUserInfoParser_Lock = new object();
        private static TwitterAuthenticationParser _TwitterAuthenticationParser;
        private static readonly object _TwitterAuthenticationParser_Lock = new object();
        private static SocialPublishingParser _SocialPublishingParser;
        private static readonly object _SocialPublishingParser_Lock = new object();
        private static FacebookAuthenticationParser _FacebookAuthenticationParser;
        private static readonly object _FacebookAuthenticationParser_Lock = new object();
        private static SocialReco_FromParser _SocialReco_FromParser;
        private static readonly object _SocialReco_FromParser_Lock = new object();
        private static SocialRating_FromParser _SocialRating_FromParser;
        private static readonly object _SocialRating_FromParser_Lock = new object();
        private static Checkin_FromParser _Checkin_FromParser;
        private static readonly object _Checkin_FromParser_Lock = new object();
        /// <summary>
        /// CheckInItemParser combines MovieRefParser and SocialProgramParser; SocialProgramParser
        /// is also shared by SocialRatingParser and SocialRecoItemParser.
        /// </summary>
        private static CheckInItemParser _CheckInItemParser;
        private static readonly object _CheckInItemParser_Lock = new object();
        /// <summary>
        /// ChannelRefParser is shared by nine parsers: SocialProgramParser, Favourites2Parser,
        /// ChannelRefsParser, ChannelSubscription_v410Parser, ChannelSubscriptionParser,
        /// RentedPpvParser, ContentDisplayParser, ShowCaseItemParser and DisplayItemSLParser.
        /// </summary>
        private static ChannelRefParser _ChannelRefParser;
        private static readonly object _ChannelRefParser_Lock = new object();
        private static SocialProgramParser _SocialProgramParser;
        private static readonly object _SocialProgramParser_Lock = new object();
        private static SocialRatingParser _SocialRatingParser;
        private static readonly object _SocialRatingParser_Lock = new object();
        private static SocialRecoItemParser _SocialRecoItemParser;
        private static readonly object _SocialRecoItemParser_Lock = new object();
        /// <summary>
        /// DisplayListParser, built on DisplayItemParser, goes to G_TitlesParser, G_Titles2Parser,
        /// G_SearchListParser and BTAResponseParser.
        /// </summary>
        private static DisplayListParser _DisplayListParser;
        private static readonly object _DisplayListParser_Lock = new object();
        private static DisplayItemParser _DisplayItemParser;
        private static readonly object _DisplayItemParser_Lock = new object();
        /// <summary>
        /// TranslationParser feeds TranslationsParser, which feeds GeneParser; GeneParser is shared
        /// by GeneDefinitionListParser and GeneRepresentationParser, so the taste chain and the
        /// gene definition list use one instance.
        /// </summary>
        private static TranslationParser _TranslationParser;
        private static readonly object _TranslationParser_Lock = new object();
        private static TranslationsParser _TranslationsParser;
        private static readonly object _TranslationsParser_Lock = new object();
        private static GeneParser _GeneParser;
        private static readonly object _GeneParser_Lock = new object();
        private static GeneDefinitionListParser _GeneDefinitionListParser;
        private static readonly object _GeneDefinitionListParser_Lock = new object();
        /// <summary>
        /// GeneRefParser is shared by GeneRefListParser and AutoSuggestParser.
        /// </summary>
        private static GeneRefParser _GeneRefParser;
        private static readonly object _GeneRefParser_Lock = new object();
        private static GeneRefListParser _GeneRefListParser;
        private static readonly object _GeneRefListParser_Lock = new object();
        /// <summary>
        /// RecoTitleParser and GeneRefListParser are both passed to TitleGeneParser and to
        /// T_SimilarParser, in that order.
        /// </summary>
        private static RecoTitleParser _RecoTitleParser;
        private static readonly object _RecoTitleParser_Lock = new object();
        private static TitleGeneParser _TitleGeneParser;
        private static readonly object _TitleGeneParser_Lock = new object();
        private static TitleGenesListParser _TitleGenesListParser;
        private static readonly object _TitleGenesListParser_Lock = new object();
        private static Favourites2Parser _Favourites2Parser;
        private static readonly object _Favourites2Parser_Lock = new object();
        /// <summary>
        /// OnTopFavourites2Parser combines Favourites2Parser and ChannelRefsParser, both built on
        /// ChannelRefParser, and goes to BTAResponseParser.
        /// </summary>
        private static OnTopFavourites2Parser _OnTopFavourites2Parser;
        private static readonly object _OnTopFavourites2Parser_Lock = new object();
        private static ChannelRefsParser _ChannelRefsParser;
        private static readonly object _ChannelRefsParser_Lock = new object();
        /// <summary>
        /// MediaTypeProfilesListParser wraps MediaTypeProfileParser; this family is separate from
        /// the TOP_MediaTypeProfile parsers above and shares no instance with them.
        /// </summary>
        private static MediaTypeProfilesListParser _MediaTypeProfilesListParser;
        private static readonly object _MediaTypeProfilesListParser_Lock = new object();
        private static MediaTypeProfileParser _MediaTypeProfileParser;
        private static readonly object _MediaTypeProfileParser_Lock = new object();
        /// <summary>
        /// _BTABatchLimitsListParser and _BatchLimitsListParser further down are separate fields of
        /// the same type, so the BTABatchLimitsListParser and BatchLimitsListParser properties
        /// return two distinct instances; BTAResponseParser receives the second.
        /// </summary>
        private static BatchLimitsListParser _BTABatchLimitsListParser;
        private static readonly object _BTABatchLimitsListParser_Lock = new object();
        /// <summary>
        /// ChannelDisplayListParser wraps ChannelNumberParser and goes to BTAResponseParser.
        /// </summary>
        private static ChannelDisplayListParser _ChannelDisplayListParser;
        private static readonly object _ChannelDisplayListParser_Lock = new object();
        private static ChannelNumberParser _ChannelNumberParser;
        private static readonly object _ChannelNumberParser_Lock = new object();
        /// <summary>
        /// ChannelsParser and ChannelListParser both wrap the same ChannelParser, and
        /// BTAResponseParser receives both of them.
        /// </summary>
        private static ChannelsParser _ChannelsParser;
        private static readonly object _ChannelsParser_Lock = new object();
        private static ChannelListParser _ChannelListParser;
        private static readonly object _ChannelListParser_Lock = new object();
        /// <summary>
        /// ChannelParser combines MDPsParser with an access URL chain: ChannelAccessUrlsParser,
        /// ChannelAccessUrlParser, AccessUrlParser, and the multicast and unicast stream detail
        /// parsers beneath it.
        /// </summary>
        private static ChannelParser _ChannelParser;
        private static readonly object _ChannelParser_Lock = new object();
        private static ChannelAccessUrlsParser _ChannelAccessUrlsParser;
        private static readonly object _ChannelAccessUrlsParser_Lock = new object();
        private static ChannelAccessUrlParser _ChannelAccessUrlParser;
        private static readonly object _ChannelAccessUrlParser_Lock = new object();
        private static AccessUrlParser _AccessUrlParser;
        private static readonly object _AccessUrlPaser_Lock = new object();
        private static ChannelStreamDetail_multicastParser _ChannelStreamDetail_multicastParser;
        private static readonly object _ChannelStreamDetail_multicastParser_Lock = new object();
        private static ChannelStreamDetail_unicastParser _ChannelStreamDetail_unicastParser;
        private static readonly object _ChannelStreamDetail_unicastParser_Lock = new object();
        /// <summary>
        /// Two channel subscription families follow: ChannelSubscriptionsParser over
        /// ChannelSubscriptionParser, and the _v410 pair. Both item parsers take ChannelRefParser
        /// and UpsellingParser, and only the unnumbered one also takes
        /// LocationDisplayChannelsParser.
        /// </summary>
        private static ChannelSubscriptionsParser _ChannelSubscriptionsParser;
        private static readonly object _ChannelSubscriptionsParser_Lock = new object();
        private static ChannelSubscriptions_v410Parser _ChannelSubscriptions_v410Parser;
        private static readonly object _ChannelSubscriptions_v410Parser_Lock = new object();
        private static ChannelSubscription_v410Parser _ChannelSubscription_v410Parser;
        private static readonly object _ChannelSubscription_v410Parser_Lock = new object();
        private static ChannelSubscriptionParser _ChannelSubscriptionParser;
        private static readonly object _ChannelSubscriptionParser_Lock = new object();
        /// <summary>
        /// LocationDisplayChannelsParser wraps LocationDisplayChannelParser and is the first
        /// argument of ChannelSubscriptionParser.
        /// </summary>
        private static LocationDisplayChannelsParser _LocationDisplayChannelsParser;
        private static readonly object _LocationDisplayChannelsParser_Lock = new object();
        private static LocationDisplayChannelParser _LocationDisplayChannelParser;
        private static readonly object _LocationDisplayChannelParser_Lock = new object();
        /// <summary>
        /// WishListParser wraps WishItemParser, which takes only MovieRefParser; the list goes to
        /// G_TitlesParser, G_Titles2Parser and BTAResponseParser.
        /// </summary>
        private static WishListParser _WishListParser;
        private static readonly object _WishListParser_Lock = new object();
        /// <summary>
        /// TasteListParser, TasteParser, GenesRepresentationParser and GeneRepresentationParser
        /// form a chain ending at the shared GeneParser.
        /// </summary>
        private static TasteListParser _TasteListParser;
        private static readonly object _TasteListParser_Lock = new object();
        private static TasteParser _TasteParser;
        private static readonly object _TasteParser_Lock = new object();
        private static GenesRepresentationParser _GenesRepresentationParser;
        private static readonly object _GenesRepresentationParser_Lock = new object();
        private static GeneRepresentationParser _GeneRepresentationParser;
        private static readonly object _GeneRepresentationParser_Lock = new object();
        private static WishItemParser _WishItemParser;
        private static readonly object _WishItemParser_Lock = new object();
        /// <summary>
        /// G_AiringsParser and G_Airings2Parser take the same eight arguments except the first,
        /// AiringListParser against AiringList2Parser; G_TitlesParser and G_Titles2Parser differ
        /// only by the EPGMetaParser that the second takes.
        /// </summary>
        private static G_AiringsParser _G_AiringsParser;
        private static readonly object _G_AiringsParser_Lock = new object();
        private static G_Airings2Parser _G_Airings2Parser;
        private static readonly object _G_Airings2Parser_Lock = new object();
        private static G_TitlesParser _G_TitlesParser;
        private static readonly object _G_TitlesParser_Lock = new object();
        private static G_Titles2Parser _G_Titles2Parser;
        private static readonly object _G_Titles2Parser_Lock = new object();
        /// <summary>
        /// G_SearchListParser takes only DisplayListParser.
        /// </summary>
        private static G_SearchListParser _G_SearchListParser;
        private static readonly object _G_SearchListParser_Lock = new object();
        /// <summary>
        /// AverageRatingParser and RatingParser take the same three ref parsers in the same order,
        /// MovieRefParser, AppRefParser, ProgramRefParser; their list wrappers go to the G_Airings
        /// and G_Titles pairs and to BTAResponseParser.
        /// </summary>
        private static AverageRatingParser _AverageRatingParser;
        private static readonly object _AverageRatingParser_Lock = new object();
        private static AverageRatingsParser _AverageRatingsParser;
        private static readonly object _AverageRatingsParser_Lock = new object();
        private static RatingParser _RatingParser;
        private static readonly object _RatingParser_Lock = new object();
        private static RatingsParser _RatingsParser;
        private static readonly object _RatingsParser_Lock = new object();
        /// <summary>
        /// The available EPG parsers form two short chains: AvailableDeltaEPGListParser over
        /// AvailableDeltaEPGParser, and AvailableEPGListParser over AvailableEPGParser over
        /// AvailableChannelEPGParser.
        /// </summary>
        private static AvailableDeltaEPGParser _AvailableDeltaEPGParser;
        private static readonly object _AvailableDeltaEPGParser_Lock = new object();
        private static AvailableDeltaEPGListParser _AvailableDeltaEPGListParser;
        private static readonly object _AvailableDeltaEPGListParser_Lock = new object();
        private static AvailableChannelEPGParser _AvailableChannelEPGParser;
        private static readonly object _AvailableChannelEPGParser_Lock = new object();
        private static AvailableEPGParser _AvailableEPGParser;
        private static readonly object _AvailableEPGParser_Lock = new object();
        private static AvailableEPGListParser _AvailableEPGListParser;
        private static readonly object _AvailableEPGListParser_Lock = new object();
        private static RentedPpvParser _RentedPpvParser;
        private static readonly object _RentedPpvParser_Lock = new object();
        private static RentedMovieParser _RentedMovieParser;
        private static readonly object _RentedMovieParser_Lock = new object();
        /// <summary>
        /// RentedItemParser takes five parsers: RentedMovieParser, RentedPpvParser,
        /// WebAccessRefParser, AppRefParser and DccSpentParser.
        /// </summary>
        private static RentedItemParser _RentedItemParser;
        private static readonly object _RentedItemParser_Lock = new object();
        private static DCCSpentParser _DccSpentParser;
        private static readonly object _DccSpentParser_Lock = new object();
        private static RentedItemsParser _RentedItemsParser;
        private static readonly object _RentedItemsParser_Lock = new object();
        /// <summary>
        /// RentedParser combines RentedItemsParser with IncentiveCountersParser and goes to the
        /// G_Airings and G_Titles pairs and to BTAResponseParser.
        /// </summary>
        private static RentedParser _RentedParser;
        private static readonly object _RentedParser_Lock = new object();
        /// <summary>
        /// ExtendedProgramSchedulev2Parser shares PIPEDSCHEDULE_DetailLeveledParser with
        /// EPGMetaParser, and AiringList2Parser receives both of them together with
        /// ParentDocumentUpdateParser.
        /// </summary>
        private static ExtendedProgramSchedulev2Parser _ExtendedProgramSchedulev2Parser;
        private static readonly object _ExtendedProgramSchedulev2Parser_Lock = new object();
        private static AiringList2Parser _AiringList2Parser;
        private static readonly object _AiringList2Parser_Lock = new object();
        private static AiringDeltaParser _AiringDeltaParser;
        private static readonly object _AiringDeltaParser_Lock = new object();
        private static ExtendedProgramScheduleParser _ExtendedProgramScheduleParser;
        private static readonly object _ExtendedProgramScheduleParser_Lock = new object();
        /// <summary>
        /// AiringListParser wraps the parameterless ExtendedProgramScheduleParser; it is the first
        /// argument of G_AiringsParser and also goes to BTAResponseParser.
        /// </summary>
        private static AiringListParser _AiringListParser;
        private static readonly object _AiringListParser_Lock = new object();
        /// <summary>
        /// PricingParser wraps the Lazy-held PriceParser, so reading PricingParser triggers that
        /// Lazy factory from inside a Singleton callback.
        /// </summary>
        private static PricingParser _PricingParser;
        private static readonly object _PricingParser_Lock = new object();
        /// <summary>
        /// AiringParser feeds AiringsParser, which all three ProgramParser instances share.
        /// </summary>
        private static AiringParser _AiringParser;
        private static readonly object _AiringParser_Lock = new object();
        private static AiringsParser _AiringsParser;
        private static readonly object _AiringsParser_Lock = new object();
        /// <summary>
        /// Three fields share the ProgramParser type, each a distinct instance built from the
        /// shared AiringsParser and a different program detail level parser, so the field, not the
        /// type, decides the level.
        /// </summary>
        private static ProgramParser _ProgramLevel1Parser;
        private static readonly object _ProgramLevel1Parser_Lock = new object();
        private static ProgramParser _ProgramLevel3Parser;
        private static readonly object _ProgramLevel3Parser_Lock = new object();
        private static ProgramParser _ProgramLevel4Parser;
        private static readonly object _ProgramLevel4Parser_Lock = new object();
        /// <summary>
        /// Likewise three ProgramListParser instances, each wrapping the ProgramParser of its
        /// level; only the level-1 list is passed to G_TitlesParser, G_Titles2Parser and
        /// BTAResponseParser.
        /// </summary>
        private static ProgramListParser _ProgramListLevel1Parser;
        private static readonly object _ProgramListLevel1Parser_Lock = new object();
        private static ProgramListParser _ProgramListLevel3Parser;
        private static readonly object _ProgramListLevel3Parser_Lock = new object();
        private static ProgramListParser _ProgramListLevel4Parser;
        private static readonly object _ProgramListLevel4Parser_Lock = new object();
        /// <summary>
        /// WebAccessRefParser has no dependencies and is the third argument of RentedItemParser.
        /// </summary>
        private static WebAccessRefParser _WebAccessRefParser;
        private static readonly object _WebAccessRefParser_Lock = new object();
        /// <summary>
        /// ActivatedParser wraps ActivatedItemParser and goes to BTAResponseParser;
        /// ActivationResponseParser has no dependencies.
        /// </summary>
        private static ActivatedParser _ActivatedParser;
        private static readonly object _ActivatedParser_Lock = new object();
        private static ActivationResponseParser _ActivationResponseParser;
        private static readonly object _ActivationResponseParser_Lock = new object();
        private static ActivatedItemParser _ActivatedItemParser;
        private static readonly object _ActivatedItemParser_Lock = new object();
        private static WebAccessRentalItemParser _WebAccessRentalItemParser;
        private static readonly object _WebAccessRentalItemParser_Lock = new object();
        private static WebAccessRentalItemsParser _WebAccessRentalItemsParser;
        private static readonly object _WebAccessRentalItemsParser_Lock = new object();
        private static WebAccessPackageParser _WebAccessPackageParser;
        private static readonly object _WebAccessPackageParser_Lock = new object();
        private static ContentDisplayParser _ContentDisplayParser;
        private static readonly object _ContentDisplayParser_Lock = new object();
        private static WebAccessGroupParser _WebAccessGroupParser;
        private static readonly object _WebAccessGroupParser_Lock = new object();
        /// <summary>
        /// The web access chain runs WebAccessParser, WebAccessGroupParser, ContentDisplayParser,
        /// then WebAccessPackageParser, WebAccessRentalItemsParser and ChannelRefParser, with
        /// WebAccessRentalItemParser taking the shared DateParser.
        /// </summary>
        private static WebAccessParser _WebAccessParser;
        private static readonly object _WebAccessParser_Lock = new object();
        /// <summary>
        /// DeleteSeriesParser wraps DeleteEpisodesParser.
        /// </summary>
        private static DeleteEpisodesParser _DeleteEpisodesParser;
        private static readonly object _DeleteEpisodesParser_Lock = new object();
        private static DeleteSeriesParser _DeleteSeriesParser;
        private static readonly object _DeleteSeriesParser_Lock = new object();
        /// <summary>
        /// EpisodesParser wraps RecordingParser and SeriesParser wraps EpisodesParser, so reading
        /// SeriesParser builds the full recording dependency set.
        /// </summary>
        private static EpisodesParser _EpisodesParser;
        private static readonly object _EpisodesParser_Lock = new object();
        private static SeriesParser _SeriesParser;
        private static readonly object _SeriesParser_Lock = new object();
        /// <summary>
        /// SeriesRecordingListParser wraps SeriesMetadataParser and goes to BTAResponseParser.
        /// </summary>
        private static SeriesMetadataParser _SeriesMetadataParser;
        private static readonly object _SeriesMetadataParser_Lock = new object();
        private static SeriesRecordingListParser _SeriesRecordingListParser;
        private static readonly object _SeriesRecordingListParser_Lock = new object();
        /// <summary>
        /// G_SeriesEpisodeParser is shared by RecordingSelectParser and RecordingSelectV525Parser.
        /// </summary>
        private static G_SeriesEpisodeParser _G_SeriesEpisodeParser;
        private static readonly object _G_SeriesEpisodeParser_Lock = new object();
        private static RecordingSelectParser _RecordingSelectParser;
        private static readonly object _RecordingSelectParser_Lock = new object();
        private static RecordingSelectV525Parser _RecordingSelectV525Parser;
        private static readonly object _RecordingSelectV525Parser_Lock = new object();
        /// <summary>
        /// RecordingResponseParser combines MDPsParser and PvrAssetParser.
        /// </summary>
        private static RecordingResponseParser _RecordingResponseParser;
        private static readonly object _RecordingResponseParser_Lock = new object();
        /// <summary>
        /// RecordingQuotaParser goes both to RecordingQuotaListParser and straight to
        /// BTAResponseParser.
        /// </summary>
        private static RecordingQuotaParser _RecordingQuotaParser;
        private static readonly object _RecordingQuotaParser_Lock = new object();
        private static RecordingQuotaListParser _RecordingQuotaListParser;
        private static readonly object _RecordingQuotaListParser_Lock = new object();
        /// <summary>
        /// MTPParser feeds PvrAssetParser, which RecordingResponseParser and RecordingParser share.
        /// </summary>
        private static MTPParser _MTPParser;
        private static readonly object _MTPParser_Lock = new object();
        private static PvrAssetParser _PvrAssetParser;
        private static readonly object _PvrAssetParser_Lock = new object();
        /// <summary>
        /// RecordingParser takes OCIProtectionSettingsListParser, MDPsParser, PvrAssetParser and
        /// the level-1 program detail parser, and is shared by EpisodesParser and
        /// RecordingHistoryParser.
        /// </summary>
        private static RecordingParser _RecordingParser;
        private static readonly object _RecordingParser_Lock = new object();
        private static RecordingHistoryParser _RecordingHistoryParser;
        private static readonly object _RecordingHistoryParser_Lock = new object();
        /// <summary>
        /// ShowCaseParser wraps ShowCaseItemParser, which takes BannerParser and five ref parsers;
        /// it goes to BTAResponseParser.
        /// </summary>
        private static ShowCaseParser _ShowCaseParser;
        private static readonly object _ShowCaseParser_Lock = new object();
        private static ShowCaseItemParser _ShowCaseItemParser;
        private static readonly object _ShowCaseItemParser_Lock = new object();
        /// <summary>
        /// BannerParser combines BannerAdActionLinkParser with the shared DateParser and is shared
        /// by ShowCaseItemParser and DisplayItemSLParser.
        /// </summary>
        private static BannerParser _BannerParser;
        private static readonly object _BannerParser_Lock = new object();
        private static BannerAdActionLinkParser _BannerAdActionLinkParser;
        private static readonly object _BannerAdActionLinkParser_Lock = new object();
        /// <summary>
        /// RentalInformationParser has no dependencies and is created through an explicit
        /// parameterless lambda.
        /// </summary>
        private static RentalInformationParser _RentalInformationParser;
        private static readonly object _RentalInformationParser_Lock = new object();
        /// <summary>
        /// UserInfoParser takes RatingInformationParser; UserListParser wraps it and goes to
        /// BTAResponseParser.
        /// </summary>
        private static UserInfoParser _UserInfoParser;
        private static readonly object _UserInfoParser_Lock = new object();
        private static UserListParser _UserListParser;
        private static readonly object _UserListParser_Lock = new object();
        /// <summary>
        /// RentalTransactionParser takes DateParser and is wrapped by RentalTransactionListParser,
        /// which SubscriberBillingInfoParser wraps in turn.
        /// </summary>
        private static RentalTransactionParser _RentalTransactionParser;
        private static readonly object _RentalTransactionParser_Lock = new object();
        private static RentalTransactionListParser _RentalTransactionListParser;
        private static readonly object _RentalTransactionListParser_Lock = new object();
        /// <summary>
        /// SubscriberBillingInfoParser goes to BTAResponseParser as its forty-eighth argument.
        /// </summary>
        private static SubscriberBillingInfoParser _SubscriberBillingInfoParser;
        private static readonly object _SubscriberBillingInfoParser_Lock = new object();
        private static GeneralTaskResponseParser _GeneralTaskResponseParser;
        private static readonly object _GeneralTaskResponseParser_Lock = new object();
        /// <summary>
        /// GetConsentListParser wraps GetConsentParser.
        /// </summary>
        private static GetConsentListParser _GetConsentListParser;
        private static readonly object _GetConsentListParser_Lock = new object();
        private static GetConsentParser _GetConsentParser;
        private static readonly object _GetConsentParser_Lock = new object();
        /// <summary>
        /// FriendsListParser wraps MatchedFacebookFriendParser, and both that parser and
        /// FacebookUserParser take the same FacebookIDUserParser.
        /// </summary>
        private static FriendsListParser _FriendsListParser;
        private static readonly object _FriendsListParser_Lock = new object();
        private static MatchedFacebookFriendParser _MatchedFacebookFriendParser;
        private static readonly object _MatchedFacebookFriendParser_Lock = new object();
        private static FacebookIDUserParser _FacebookIDUserParser;
        private static readonly object FacebookIDUserParser_Lock = new object();
        private static SocialAppsListParser _SocialAppsListParser;
        private static readonly object _SocialAppsListParser_Lock = new object();
        /// <summary>
        /// SocialAppsParser combines FacebookAppsInfoParser and TwitterAppsInfoParser; it goes to
        /// SocialAppsListParser and straight to BTAResponseParser.
        /// </summary>
        private static SocialAppsParser _SocialAppsParser;
        private static readonly object _SocialAppsParser_Lock = new object();
        private static TwitterAppsInfoParser _TwitterAppsInfoParser;
        private static readonly object _TwitterAppsInfoParser_Lock = new object();
        private static FacebookAppsInfoParser _FacebookAppsInfoParser;
        private static readonly object _FacebookAppsInfoParser_Lock = new object();
        /// <summary>
        /// AutoSuggestParser takes GeneRefParser; AutoSuggestListParser wraps it and goes to
        /// BTAResponseParser.
        /// </summary>
        private static AutoSuggestParser _AutoSuggestParser;
        private static readonly object _AutoSuggestParser_Lock = new object();
        private static AutoSuggestListParser _AutoSuggestListParser;
        private static readonly object _AutoSuggestListParser_Lock = new object();
        /// <summary>
        /// TargetSoftwareVersionParser takes four parameterless parsers:
        /// MulticastDownloadParametersParser, UnicastDownloadParametersParser, SoftwareHashParser
        /// and SoftwareTargetParser.
        /// </summary>
        private static TargetSoftwareVersionParser _TargetSoftwareVersionParser;
        private static readonly object TargetSoftwareVersionParser_Lock = new object();
        private static MulticastDownloadParametersParser _MulticastDownloadParametersParser;
        private static readonly object _MulticastDownloadParametersParser_Lock = new object();
        private static UnicastDownloadParametersParser _UnicastDownloadParametersParser;
        private static readonly object _UnicastDownloadParametersParser_Lock = new object();
        private static SoftwareHashParser _SoftwareHashParser;
        private static readonly object _SoftwareHashParser_Lock = new object();
        private static SoftwareTargetParser _SoftwareTargetParser;
        private static readonly object _SoftwareTargetParser_Lock = new object();
        /// <summary>
        /// BTARequestLimitParser and T_BTARequestLimitParser further down are different types with
        /// separate fields; BTAResponseParser receives the T_ one.
        /// </summary>
        private static BTARequestLimitParser _BTARequestLimitParser;
        private static readonly object _BTARequestLimitParser_Lock = new object();
        /// <summary>
        /// SearchesParser over SearchQueryParser over G_KeyValueParser mirrors Searches2Parser over
        /// SearchQuery2Parser over G_KeyValue2Parser, and BTAResponseParser receives both top
        /// parsers.
        /// </summary>
        private static SearchesParser _SearchesParser;
        private static readonly object SearchesParser_Lock = new object();
        private static SearchQueryParser _SearchQueryParser;
        private static readonly object SearchQueryParser_Lock = new object();
        private static G_KeyValueParser _G_KeyValueParser;
        private static readonly object _G_KeyValueParser_Lock = new object();
        /// <summary>
        /// SetOnTopFavouritesResponseParser has no dependencies.
        /// </summary>
        private static SetOnTopFavouritesResponseParser _SetOnTopFavouritesResponseParser;
        private static readonly object _SetOnTopFavouritesResponseParser_Lock = new object();
        /// <summary>
        /// T_GeneralBrokerErrorParser is the first argument of BTAResponseParser.
        /// </summary>
        private static T_GeneralBrokerErrorParser _T_GeneralBrokerErrorParser;
        private static readonly object _T_GeneralBrokerErrorParser_Lock = new object();
        /// <summary>
        /// This is the BatchLimitsListParser instance BTAResponseParser receives, as its fourth
        /// argument.
        /// </summary>
        private static BatchLimitsListParser _BatchLimitsListParser;
        private static readonly object _BatchLimitsListParser_Lock = new object();
        /// <summary>
        /// TasteTitleParser combines TasteRefParser and G_RecoTitleParser; TasteTitlesListParser
        /// wraps it and goes to BTAResponseParser.
        /// </summary>
        private static TasteTitleParser _TasteTitleParser;
        private static readonly object _TasteTitleParser_Lock = new object();
        private static TasteRefParser _TasteRefParser;
        private static readonly object _TasteRefParser_Lock = new object();
        /// <summary>
        /// The T_*_ref parsers are separate types from MovieRefParser, AppRefParser and the other
        /// ref parsers above, and only G_RecoTitleParser receives them.
        /// </summary>
        private static T_App_refParser _T_App_refParser;
        private static readonly object _T_App_refParser_Lock = new object();
        private static T_Movie_refParser _T_Movie_refParser;
        private static readonly object _T_Movie_refParser_Lock = new object();
        private static T_Program_refParser _T_Program_refParser;
        private static readonly object _T_Program_refParser_Lock = new object();
        private static T_PVR_refParser _T_PVR_refParser;
        private static readonly object _T_PVR_refParser_Lock = new object();
        /// <summary>
        /// G_RecoTitleParser is shared by TasteTitleParser, SimilarParser and SimilarsParser.
        /// </summary>
        private static G_RecoTitleParser _G_RecoTitleParser;
        private static readonly object _G_RecoTitleParser_Lock = new object();
        private static TasteTitlesListParser _TasteTitlesListParser;
        private static readonly object _TasteTitlesListParser_Lock = new object();
        /// <summary>
        /// T_SimilarParser takes RecoTitleParser and GeneRefListParser; SimilarParser combines it
        /// with G_RecoTitleParser, and SimilarsParser combines SimilarParser with G_RecoTitleParser
        /// again.
        /// </summary>
        private static T_SimilarParser _T_SimilarParser;
        private static readonly object _T_SimilarParser_Lock = new object();
        private static SimilarParser _SimilarParser;
        private static readonly object _SimilarParser_Lock = new object();
        private static SimilarsParser _SimilarsParser;
        private static readonly object _SimilarsParser_Lock = new object();
        private static DisplayNameParser _DisplayNameParser;
        private static readonly object _DisplayNameParser_Lock = new object();
        /// <summary>
        /// DisplayNamesParser wraps DisplayNameParser and is shared by DccCreditTypeParser,
        /// AccesspointParser and SwimlaneDefParser.
        /// </summary>
        private static DisplayNamesParser _DisplayNamesParser;
        private static readonly object _DisplayNamesParser_Lock = new object();
        /// <summary>
        /// DccCreditTypeListParser and DccCreditListParser both go to BTAResponseParser; only the
        /// credit type branch depends on DisplayNamesParser.
        /// </summary>
        private static DccCreditTypeParser _DccCreditTypeParser;
        private static readonly object _DccCreditTypeParser_Lock = new object();
        private static DccCreditTypeListParser _DccCreditTypeListParser;
        private static readonly object _DccCreditTypeListParser_Lock = new object();
        private static DccCreditParser _DccCreditParser;
        private static readonly object _DccCreditParser_Lock = new object();
        private static DccCreditListParser _DccCreditListParser;
        private static readonly object _DccCreditListParser_Lock = new object();
        private static G_KeyValue2Parser _G_KeyValue2Parser;
        private static readonly object _G_KeyValue2Parser_Lock = new object();
        private static SearchQuery2Parser _SearchQuery2Parser;
        private static readonly object _SearchQuery2Parser_Lock = new object();
        private static Searches2Parser _Searches2Parser;
        private static readonly object _Searches2Parser_Lock = new object();
        /// <summary>
        /// STBRegistrationInfoParser is the last argument of BTAResponseParser.
        /// </summary>
        private static STBRegistrationInfoParser _STBRegistrationInfoParser;
        private static readonly object _STBRegistrationInfoParser_Lock = new object();
        /// <summary>
        /// BTAResponseParser has sixty constructor arguments, so building it creates every parser
        /// in those sixty subtrees.
        /// </summary>
        private static BTAResponseParser _BTAResponseParser;
        private static readonly object _BTAResponseParser_Lock = new object();
        /// <summary>
        /// T_BTARequestLimitParser is passed both to T_BTARequestLimitsListParser and straight to
        /// BTAResponseParser.
        /// </summary>
        private static T_BTARequestLimitParser _T_BTARequestLimitParser;
        private static readonly object _T_BTARequestLimitParser_Lock = new object();
        /// <summary>
        /// T_BTARequestLimitsListParser is BTAResponseParser's third argument.
        /// </summary>
        private static T_BTARequestLimitsListParser _T_BTARequestLimitsListParser;
        private static readonly object _T_BTARequestLimitsListParser_Lock = new object();
        /// <summary>
        /// VersionedContentParser feeds OCIAvailableUpdateVersionsParser, the first argument of
        /// BrokerResponseParser.
        /// </summary>
        private static VersionedContentParser _VersionedContentParser;
        private static readonly object _VersionedContentParser_Lock = new object();
        private static OCIAvailableUpdateVersionsParser _OCIAvailableUpdateVersionsParser;
        private static readonly object _OCIAvailableUpdateVersionsParser_Lock = new object();
        /// <summary>
        /// The OCI reminder, contact, favourite, recording, rented item, counter, property and
        /// message parsers below each build up to one list or document parser that
        /// BrokerResponseParser receives.
        /// </summary>
        private static OCIReminderItemParser _OCIReminderItemParser;
        private static readonly object _OCIReminderItemParser_Lock = new object();
        private static OCIReminderListParser _OCIReminderListParser;
        private static readonly object _OCIReminderListParser_Lock = new object();
        private static OCIContactItemParser _OCIContactItemParser;
        private static readonly object _OCIContactItemParser_Lock = new object();
        private static OCIContactManagementDocParser _OCIContactManagementDocParser;
        private static readonly object _OCIContactManagementDocParser_Lock = new object();
        private static OCIFavoriteItemParser _OCIFavoriteItemParser;
        private static readonly object _OCIFavoriteItemParser_Lock = new object();
        private static OCIFavoriteListParser _OCIFavoriteListParser;
        private static readonly object _OCIFavoriteListParser_Lock = new object();
        /// <summary>
        /// OCIRecordingParser takes the OCIProtectionSettingsListParser that the movie detail and
        /// recording parsers also hold, so that one instance links the broker tree and the BTA
        /// tree.
        /// </summary>
        private static OCIRecordingParser _OCIRecordingParser;
        private static readonly object _OCIRecordingParser_Lock = new object();
        private static OCIRecordingHistoryParser _OCIRecordingHistoryParser;
        private static readonly object _OCIRecordingHistoryParser_Lock = new object();
        private static OCISeriesMetadataAndEpisodesParser _OCISeriesMetadataAndEpisodesParser;
        private static readonly object _OCISeriesMetadataAndEpisodesParser_Lock = new object();
        private static OCIRentedItemParser _OCIRentedItemParser;
        private static readonly object _OCIRentedItemParser_Lock = new object();
        private static OCIRentedItemsParser _OCIRentedItemsParser;
        private static readonly object _OCIRentedItemsParser_Lock = new object();
        /// <summary>
        /// OCICounterParser and OCIIncentiveCountersParser are separate from CounterParser and
        /// IncentiveCountersParser above and share no instance with them.
        /// </summary>
        private static OCICounterParser _OCICounterParser;
        private static readonly object _OCICounterParser_Lock = new object();
        private static OCIIncentiveCountersParser _OCIIncentiveCountersParser;
        private static readonly object _OCIIncentiveCountersParser_Lock = new object();
        private static OCIPropertyParser _OCIPropertyParser;
        private static readonly object _OCIPropertyParser_Lock = new object();
        /// <summary>
        /// OCIPropertiesParser wraps OCIPropertyParser.
        /// </summary>
        private static OCIPropertiesParser _OCIPropertiesParser;
        private static readonly object _OCIPropertiesParser_Lock = new object();
        /// <summary>
        /// OCIMessageTypeParser combines OCIHeaderTypeParser and OCIBodyTypeParser.
        /// </summary>
        private static OCIHeaderTypeParser _OCIHeaderTypeParser;
        private static readonly object _OCIHeaderTypeParser_Lock = new object();
        private static OCIBodyTypeParser _OCIBodyTypeParser;
        private static readonly object _OCIBodyTypeParser_Lock = new object();
        private static OCIMessageTypeParser _OCIMessageTypeParser;
        private static readonly object _OCIMessageTypeParser_Lock = new object();
        /// <summary>
        /// OCIGeneralBrokerErrorResponseParser is the last argument of BrokerResponseParser and a
        /// different type from T_GeneralBrokerErrorParser, which goes to BTAResponseParser.
        /// </summary>
        private static OCIGeneralBrokerErrorResponseParser _OCIGeneralBrokerErrorResponseParser;
        private static readonly object _OCIGeneralBrokerErrorResponseParser_Lock = new object();
        /// <summary>
        /// BrokerResponseParser takes eleven OCI-side parsers.
        /// </summary>
        private static BrokerResponseParser _BrokerResponseParser;
        private static readonly object _BrokerResponseParser_Lock = new object();
        /// <summary>
        /// BatchResponseParser combines BTAResponseParser and BrokerResponseParser, so its first
        /// read builds both trees.
        /// </summary>
        private static BatchResponseParser _BatchResponseParser;
        private static readonly object _BatchResponseParser_Lock = new object();
        /// <summary>
        /// QueryParametersParser wraps QueryParameterParser and goes to SwimlaneDefParser.
        /// </summary>
        private static QueryParameterParser _QueryParameterParser;
        private static readonly object _QueryParameterParser_Lock = new object();
        private static QueryParametersParser _QueryParametersParser;
        private static readonly object _QueryParametersParser_Lock = new object();
        /// <summary>
        /// LanguagePostersParser and SwimlaneRefsParser each wrap a parameterless item parser, and
        /// both go to AccesspointParser.
        /// </summary>
        private static LanguagePosterParser _LanguagePosterParser;
        private static readonly object _LanguagePosterParser_Lock = new object();
        private static LanguagePostersParser _LanguagePostersParser;
        private static readonly object _LanguagePostersParser_Lock = new object();
        private static SwimlaneRefParser _SwimlaneRefParser;
        private static readonly object _SwimlaneRefParser_Lock = new object();
        private static SwimlaneRefsParser _SwimlaneRefsParser;
        private static readonly object _SwimlaneRefsParser_Lock = new object();
        /// <summary>
        /// AccesspointParser combines DisplayNamesParser, LanguagePostersParser and
        /// SwimlaneRefsParser; AccesspointListParser wraps it.
        /// </summary>
        private static AccesspointParser _AccesspointParser;
        private static readonly object _AccesspointParser_Lock = new object();
        private static AccesspointListParser _AccesspointListParser;
        private static readonly object _AccesspointListParser_Lock = new object();
        /// <summary>
        /// SwimlaneDefParser combines DisplayNamesParser and QueryParametersParser;
        /// SwimlaneListParser wraps it.
        /// </summary>
        private static SwimlaneDefParser _SwimlaneDefParser;
        private static readonly object _SwimlaneDefParser_Lock = new object();
        private static SwimlaneListParser _SwimlaneListParser;
        private static readonly object _SwimlaneListParser_Lock = new object();
        /// <summary>
        /// DisplayListSLParser wraps DisplayItemSLParser, which takes seven parsers: the four ref
        /// parsers, ChannelRefParser, ContentCategoryRefParser and BannerParser.
        /// </summary>
        private static DisplayListSLParser _DisplayListSLParser;
        private static readonly object _DisplayListSLParser_Lock = new object();
        private static DisplayItemSLParser _DisplayItemSLParser;
        private static readonly object _DisplayItemSLParser_Lock = new object();
        /// <summary>
        /// Holds a T_ContentCategory_refParser behind the property named ContentCategoryRefParser,
        /// built through the parameterless-constructor overload.
        /// </summary>
        private static T_ContentCategory_refParser _ContentCategoryRefParser;
        private static readonly object _ContentCategoryRefParser_Lock = new object();
        /// <summary>
        /// SuggestionListParser is a Lazy member with no dependencies, exposed as
        /// IParser&lt;XElement, T_SuggestionList&gt;.
        /// </summary>
        public static IParser<XElement, T_SuggestionList> SuggestionListParser => _SuggestionListParser.Value;
        private static readonly System.Lazy<IParser<XElement, T_SuggestionList>> _SuggestionListParser = new System.Lazy<IParser<XElement, T_SuggestionList>>(
            () => new SuggestionListParser()
        );
        /// <summary>
        /// PriceParser takes MovieRefParser, AppRefParser, UpsellingParser and InvoicePriceParser;
        /// the first three are Singleton members and the last is the Lazy just below.
        /// </summary>
        public static IParser<XElement, Price> PriceParser => _PriceParser.Value;
        /// <summary>
        /// The factory refers to InvoicePriceParser, whose Lazy field is declared after this one;
        /// that works because the lambda runs only on the first Value read, after the static
        /// initializer has set every field.
        /// </summary>
        private static readonly System.Lazy<IParser<XElement, Price>> _PriceParser = new System.Lazy<IParser<XElement, Price>>(
            () => new PriceParser(MovieRefParser, AppRefParser, UpsellingParser, InvoicePriceParser)
        );
        /// <summary>
        /// InvoicePriceParser has no dependencies; it reaches PricingParser only through
        /// PriceParser.
        /// </summary>
        public static IParser<XElement, InvoicePrice> InvoicePriceParser => _InvoicePriceParser.Value;
        private static readonly System.Lazy<IParser<XElement, InvoicePrice>> _InvoicePriceParser = new System.Lazy<IParser<XElement, InvoicePrice>>(
            () => new InvoicePriceParser()
        );
        
        /// <summary>
        /// Parameterless factory delegate; the lambdas in the getters convert to it, and Singleton
        /// invokes it only while the field is null and the lock is held.
        /// </summary>
        private delegate T Callback<T>();

        /// <summary>
        /// Returns the cached instance, building it on first use with double-checked locking: an
        /// unlocked null test for the common case, then the lock and a second null test so two
        /// threads that both saw null construct one instance. Trace: threads A and B find the field
        /// empty; A takes the lock, sees null, runs the callback and stores the result; B then
        /// takes the lock, sees the stored value and skips the callback; later reads return at the
        /// first test without locking.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock, Callback<T> callback)
        {
            // A null lock throws ArgumentNullException before the field is read, so no instance is
            // built without a lock.
            if (instanceLock == null)
                throw new System.ArgumentNullException(nameof(instanceLock));
            // A null callback throws ArgumentNullException even when the instance already exists,
            // since both argument checks run before the fast path.
            if (callback == null)
                throw new System.ArgumentNullException(nameof(callback));
            // Fast path: once the field is set, reads return without taking the lock.
            if (instance == null)
            {
                // The callback runs while this lock is held, and callbacks read other properties
                // that take their own locks. C# lock is reentrant, but the dependency graph must
                // stay acyclic: the field is assigned only after the callback returns, so a cycle
                // would recurse through the getters until the stack overflows.
                lock (instanceLock)
                {
                    // Second test inside the lock: a thread that waited while another built the
                    // instance sees it here and builds no second one. If the callback returns null
                    // or throws, the field stays null and the next read runs the callback again.
                    if (instance == null)
                        instance = callback.Invoke();
                }
            }
            // The reference returned is the one stored in the field, so every caller shares it.
            return instance;
        }

        /// <summary>
        /// Overload for parsers with a public parameterless constructor; the new() constraint makes
        /// the compiler reject a type that lacks one, so giving a parser constructor arguments
        /// forces its getter to pass a lambda instead.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock) where T : new()
        {
            // Delegates to the three-argument overload with a lambda that calls new T(), keeping
            // the null checks and the locking in one place.
            return Singleton(ref instance, instanceLock, () => new T());
        }
        
        /// 2. Properties

        public static ErrorParser ErrorParser
        {
            get
            {
                // Uses the parameterless overload: the first read locks _ErrorParser_Lock, creates
                // the parser and stores it, and later reads skip the lock.
                return Singleton(
                    ref _ErrorParser,
                    _ErrorParser_Lock);
            }
        }
        
        public static GeoLocateParser GeoLocateParser
        {
            get
            {
                return Singleton(
                    ref _GeoLocateParser,
                    _GeoLocateParser_Lock);
            }
        }

        public static DateParser DateParser
        {
            get
            {
                return Singleton(
                    ref _DateParser,
                    _DateParser_Lock);
            }
        }

        public static IncentiveCountersParser IncentiveCountersParser
        {
            get
            {
                // Trace of a first read: Singleton takes _IncentiveCountersParser_Lock, the
                // callback reads CounterParser, which takes _CounterParser_Lock, builds and stores
                // CounterParser and releases that lock, and then IncentiveCountersParser is
                // constructed and stored. Locks are taken outer parser first, then its
                // dependencies.
                return Singleton(
                    ref _IncentiveCountersParser,
                    _IncentiveCountersParser_Lock,
                    () => new IncentiveCountersParser(CounterParser));
            }
        }

        public static CounterParser CounterParser
        {
            get
            {
                // Reading CounterParser first and IncentiveCountersParser later gives the same
                // objects as the reverse order; a dependency already in its field is simply
                // reused.
                return Singleton(
                    ref _CounterParser,
                    _CounterParser_Lock);
            }
        }

        public static UserAccountInfosParser UserAccountInfosParser
        {
            get
            {
                // A cold first read here builds, in argument order, RelationTypesParser, then
                // ItemSubscribedPackageTypesParser with its subtree, then UserAccountInfoParser,
                // and finally this wrapper.
                return Singleton(
                    ref _UserAccountInfosParser,
                    _UserAccountInfosParser_Lock,
                    () => new UserAccountInfosParser(UserAccountInfoParser));
            }
        }

        public static UserAccountInfoParser UserAccountInfoParser
        {
            get
            {
                // Arguments are evaluated left to right inside the callback, so
                // RelationTypesParser is created before the subscribed-package branch.
                return Singleton(
                    ref _UserAccountInfoParser,
                    _UserAccountInfoParser_Lock,
                    () => new UserAccountInfoParser(RelationTypesParser, ItemSubscribedPackageTypesParser));
            }
        }

        public static RelationTypesParser RelationTypesParser
        {
            get
            {
                return Singleton(
                    ref _RelationTypesParser,
                    _RelationTypesParser_Lock);
            }
        }

        public static ItemSubscribedPackageTypeParser ItemSubscribedPackageTypeParser
        {
            get
            {
                // Building this needs PackageItemTypesParser, then ItemSubTypesParser, which needs
                // EPartnerProductListParser, which needs EPartnerProductParser, so up to four of
                // these locks are held at once at the deepest point of the branch.
                return Singleton(
                    ref _ItemSubscribedPackageTypeParser,
                    _ItemSubscribedPackageTypeParser_Lock,
                    () => new ItemSubscribedPackageTypeParser(PackageItemTypesParser, ItemSubTypesParser));
            }
        }

        public static ItemSubTypesParser ItemSubTypesParser
        {
            get
            {
                return Singleton(
                    ref _ItemSubTypesParser,
                    _ItemSubTypesParser_Lock,
                    () => new ItemSubTypesParser(EPartnerProductListParser));
            }
        }

        public static EPartnerProductParser EPartnerProductParser
        {
            get
            {
                return Singleton(
                    ref _EPartnerProductParser,
                    _EPartnerProductParser_Lock);
            }
        }

        public static EPartnerProductListParser EPartnerProductListParser
        {
            get
            {
                return Singleton(
                    ref _EPartnerProductListParser,
                    _EPartnerProductListParser_Lock,
                    () => new EPartnerProductListParser(EPartnerProductParser));
            }
        }

        public static PackageItemTypesParser PackageItemTypesParser
        {
            get
            {
                return Singleton(
                    ref _PackageItemTypesParser,
                    _PackageItemTypesParser_Lock);
            }
        }

        public static ItemSubscribedPackageTypesParser ItemSubscribedPackageTypesParser
        {
            get
            {
                // Whichever of UserAccountInfoParser and AccountInfoParser is read first builds
                // this parser; the other finds it already in its field.
                return Singleton(
                    ref _ItemSubscribedPackageTypesParser,
                    _ItemSubscribedPackageTypesParser_Lock,
                    () => new ItemSubscribedPackageTypesParser(ItemSubscribedPackageTypeParser));
            }
        }

        public static AccountInfoParser AccountInfoParser
        {
            get
            {
                // Order of a cold first read: DateParser, CounterParser then
                // IncentiveCountersParser, the ItemSubscribedPackageTypes subtree, UsageParser,
                // UdfRuleParser, UserDefinedFieldParser and UserDefinedFieldsParser,
                // RatingInformationParser and RatingsListParser, then ResourceParser and
                // ResourceListParser, and last AccountInfoParser itself. Any of these already
                // built is reused, not rebuilt.
                return Singleton(
                    ref _AccountInfoParser,
                    _AccountInfoParser_Lock,
                    () => new AccountInfoParser(DateParser, IncentiveCountersParser, ItemSubscribedPackageTypesParser, UserDefinedFieldsParser, RatingsListParser, ResourceListParser));
            }
        }

        public static UserDefinedFieldsParser UserDefinedFieldsParser
        {
            get
            {
                return Singleton(
                    ref _UserDefinedFieldsParser,
                    _UserDefinedFieldsParser_Lock,
                    () => new UserDefinedFieldsParser(UserDefinedFieldParser));
            }
        }

        public static UserDefinedFieldParser UserDefinedFieldParser
        {
            get
            {
                return Singleton(
                    ref _UserDefinedFieldParser,
                    _UserDefinedFieldParser_Lock,
                    () => new UserDefinedFieldParser(UsageParser, UdfRuleParser));
            }
        }

        public static UsageParser UsageParser
        {
            get
            {
                return Singleton(
                    ref _UsageParser,
                    _UsageParser_Lock);
            }
        }

        public static UdfRuleParser UdfRuleParser
        {
            get
            {
                return Singleton(
                    ref _UdfRuleParser,
                    _UdfRuleParser_Lock);
            }
        }

        public static RatingsListParser RatingsListParser
        {
            get
            {
                // Shares RatingInformationParser with ExtendedRatingsListParser, so building the
                // account branch first leaves that parser ready for the movie detail branch.
                return Singleton(
                    ref _RatingsListParser,
                    _RatingsListParser_Lock,
                    () => new RatingsListParser(RatingInformationParser));
            }
        }

        public static RatingInformationParser RatingInformationParser
        {
            get
            {
                return Singleton(
                    ref _RatingInformationParser,
                    _RatingInformationParser_Lock);
            }
        }

        public static ResourceListParser ResourceListParser
        {
            get
            {
                return Singleton(
                    ref _ResourceListParser,
                    _ResourceListParser_Lock,
                    () => new ResourceListParser(ResourceParser));
            }
        }

        public static ResourceParser ResourceParser
        {
            get
            {
                return Singleton(
                    ref _ResourceParser,
                    _ResourceParser_Lock);
            }
        }

        public static VODCategoryPostersParser VODCategoryPostersParser
        {
            get
            {
                return Singleton(
                    ref _VODCategoryPostersParser,
                    _VODCategoryPostersParser_Lock,
                    () => new VODCategoryPostersParser(VODCategoryPosterParser));
            }
        }

        public static VODCategoryPosterParser VODCategoryPosterParser
        {
            get
            {
                return Singleton(
                    ref _VODCategoryPosterParser,
                    _VODCategoryPosterParser_Lock);
            }
        }

        public static VODCategorySortOptionsParser VODCategorySortOptionsParser
        {
            get
            {
                return Singleton(
                    ref _VODCategorySortOptionsParser,
                    _VODCategorySortOptionsParser_Lock,
                    () => new VODCategorySortOptionsParser(VODCategorySortOptionParser));
            }
        }

        public static VODCategorySortOptionParser VODCategorySortOptionParser
        {
            get
            {
                return Singleton(
                    ref _VODCategorySortOptionParser,
                    _VODCategorySortOptionParser_Lock);
            }
        }

        public static ExtendedRatingListEntryParser ExtendedRatingListEntryParser
        {
            get
            {
                return Singleton(
                    ref _ExtendedRatingListEntryParser,
                    _ExtendedRatingListEntryParser_Lock,
                    () => new ExtendedRatingListEntryParser(OCITypesCommonExtendedRatingParser));
            }
        }

        public static OCITypesCommonExtendedRatingParser OCITypesCommonExtendedRatingParser
        {
            get
            {
                return Singleton(
                    ref _OCITypesCommonExtendedRatingParser,
                    _OCITypesCommonExtendedRatingParser_Lock);
            }
        }

        public static G_AiringDeltaParser G_AiringDeltaParser
        {
            get
            {
                return Singleton(
                    ref _G_AiringDeltaParser,
                    _G_AiringDeltaParser_Lock,
                    () => new G_AiringDeltaParser(DeltaEPGParser));
            }
        }

        public static DeltaEPGParser DeltaEPGParser
        {
            get
            {
                return Singleton(
                    ref _DeltaEPGParser,
                    _DeltaEPGParser_Lock);
            }
        }

        public static ParentDocumentUpdateParser ParentDocumentUpdateParser
        {
            get
            {
                return Singleton(
                    ref _ParentDocumentUpdateParser,
                    _ParentDocumentUpdateParser_Lock);
            }
        }

        public static EPGMetaParser EPGMetaParser
        {
            get
            {
                // Reading EPGMetaParser builds Level1StringProgramParser,
                // StringProgramToListParser and PIPEDSCHEDULE_DetailLeveledParser in that order
                // before itself.
                return Singleton(
                    ref _EPGMetaParser,
                    _EPGMetaParser_Lock,
                    () => new EPGMetaParser(PIPEDSCHEDULE_DetailLeveledParser));
            }
        }

        public static PIPEDSCHEDULE_DetailLeveledParser PIPEDSCHEDULE_DetailLeveledParser
        {
            get
            {
                return Singleton(
                    ref _PIPEDSCHEDULE_DetailLeveledParser,
                    _PIPEDSCHEDULE_DetailLeveledParser_Lock,
                    () => new PIPEDSCHEDULE_DetailLeveledParser(StringProgramToListParser));
            }
        }

        public static ProgramDetailListParser StringProgramToListParser
        {
            get
            {
                return Singleton(
                    ref _StringProgramToListParser,
                    _StringProgramToListParser_Lock,
                    () => new ProgramDetailListParser(Level1StringProgramParser));
            }
        }

        public static ProgramDetailLevel1Parser Level1StringProgramParser
        {
            get
            {
                return Singleton(
                    ref _Level1StringProgramParser,
                    _Level1StringProgramParser_Lock);
            }
        }

        public static ProgramDetailLevel3Parser Level3StringProgramParser
        {
            get
            {
                // Levels 3 and 4 are separate types with their own fields, so building level 1
                // creates neither of them.
                return Singleton(
                    ref _Level3StringProgramParser,
                    _Level3StringProgramParser_Lock);
            }
        }

        public static ProgramDetailLevel4Parser Level4StringProgramParser
        {
            get
            {
                return Singleton(
                    ref _Level4StringProgramParser,
                    _Level4StringProgramParser_Lock);
            }
        }
        
        public static VODCategoryTypeParser VODCategoryTypeParser
        {
            get
            {
                // Six arguments in this order: VODCategoryDetailsParser, VODCategoryPostersParser,
                // VODCategorySortOptionsParser, CategoryRatingParser,
                // ExtendedRatingListEntryParser and ClientUiLayoutListParser; the last forces the
                // list Lazy, whose factory forces the single layout Lazy.
                return Singleton(
                    ref _VODCategoryTypeParser,
                    _VODCategoryTypeParser_Lock,
                    () => new VODCategoryTypeParser(VODCategoryDetailsParser, VODCategoryPostersParser, VODCategorySortOptionsParser, CategoryRatingParser, ExtendedRatingListEntryParser, ClientUiLayoutListParser));
            }
        }

        public static VODCategoryDetailsParser VODCategoryDetailsParser
        {
            get
            {
                return Singleton(
                    ref _VODCategoryDetailsParser,
                    _VODCategoryDetailsParser_Lock,
                    () => new VODCategoryDetailsParser(VODCategoryDetailParser));
            }
        }

        public static VODCategoryDetailParser VODCategoryDetailParser
        {
            get
            {
                return Singleton(
                    ref _VODCategoryDetailParser,
                    _VODCategoryDetailParser_Lock);
            }
        }

        public static CategoryRatingParser CategoryRatingParser
        {
            get
            {
                // Parameterless, and passed only to VODCategoryTypeParser.
                return Singleton(
                    ref _CategoryRatingParser,
                    _CategoryRatingParser_Lock);
            }
        }

        public static UpsellingParser UpsellingParser
        {
            get
            {
                // Whether PriceParser, a channel subscription parser or UpsellingParser itself is
                // read first, the same UpsellablePackagesParser ends up inside.
                return Singleton(
                    ref _UpsellingParser,
                    _UpsellingParser_Lock,
                    () => new UpsellingParser(UpsellablePackagesParser));
            }
        }

        public static UpsellablePackagesParser UpsellablePackagesParser
        {
            get
            {
                return Singleton(
                    ref _UpsellablePackagesParser,
                    _UpsellablePackagesParser_Lock);
            }
        }

        public static RentalItemsParser RentalItemsParser
        {
            get
            {
                // TRCParser is built before T_RentalItemParser, following argument order.
                return Singleton(
                    ref _RentalItemsParser,
                    _RentalItemsParser_Lock,
                    () => new RentalItemsParser(TRCParser, T_RentalItemParser));
            }
        }

        public static T_RentalItemParser T_RentalItemParser
        {
            get
            {
                return Singleton(
                    ref _T_RentalItemParser,
                    _T_RentalItemParser_Lock);
            }
        }

        public static ExtendedRatingsListParser ExtendedRatingsListParser
        {
            get
            {
                return Singleton(
                    ref _ExtendedRatingsListParser,
                    _ExtendedRatingsListParser_Lock,
                    () => new ExtendedRatingsListParser(RatingInformationParser));
            }
        }

        public static MDPsParser MDPsParser
        {
            get
            {
                // Wraps MDPParser; once any argument-taking movie detail level, the channel parser
                // or a recording parser has been read, this is already built for the rest.
                return Singleton(
                    ref _MDPsParser,
                    _MDPsParser_Lock,
                    () => new MDPsParser(MDPParser));
            }
        }

        public static MDPParser MDPParser
        {
            get
            {
                return Singleton(
                    ref _MDPParser,
                    _MDPParser_Lock);
            }
        }

        public static MovieDetailLevel0Parser MovieDetailLevel0Parser
        {
            get
            {
                return Singleton(
                    ref _MovieDetailLevel0Parser,
                    _MovieDetailLevel0Parser_Lock);
            }
        }

        public static MovieDetailLevel1Parser MovieDetailLevel1Parser
        {
            get
            {
                // Takes the three parsers that each argument-taking level starts with:
                // RentalItemsParser, ExtendedRatingsListParser and MDPsParser.
                return Singleton(
                    ref _MovieDetailLevel1Parser,
                    _MovieDetailLevel1Parser_Lock,
                    () => new MovieDetailLevel1Parser(RentalItemsParser, ExtendedRatingsListParser, MDPsParser));
            }
        }

        public static TRCParser TRCParser
        {
            get
            {
                return Singleton(
                    ref _TRCParser,
                    _TRCParser_Lock);
            }
        }

        public static OCIProtectionSettingsListParser OCIProtectionSettingsListParser
        {
            get
            {
                // Wraps ProtectionSchemeParser.
                return Singleton(
                    ref _OCIProtectionSettingsListParser,
                    _OCIProtectionSettingsListParser_Lock,
                    () => new OCIProtectionSettingsListParser(ProtectionSchemeParser));
            }
        }

        public static CategoryRefParser CategoryRefParser
        {
            get
            {
                return Singleton(
                    ref _CategoryRefParser,
                    _CategoryRefParser_Lock);
            }
        }

        public static GroupCategoriesParser GroupCategoriesParser
        {
            get
            {
                return Singleton(
                    ref _GroupCategoriesParser,
                    _GroupCategoriesParser_Lock,
                    () => new GroupCategoriesParser(CategoryRefParser));
            }
        }

        public static ProtectionSchemeParser ProtectionSchemeParser
        {
            get
            {
                return Singleton(
                    ref _ProtectionSchemeParser,
                    _ProtectionSchemeParser_Lock);
            }
        }

        public static MediaDistributionProfilesListParser MediaDistributionProfilesListParser
        {
            get
            {
                // Reading it builds TOP_MediaTypeProfileParser, TOP_MediaTypeProfilesListParser
                // and MediaDistributionProfileParser first.
                return Singleton(
                    ref _MediaDistributionProfilesListParser,
                    _MediaDistributionProfilesListParser_Lock,
                    () => new MediaDistributionProfilesListParser(MediaDistributionProfileParser));
            }
        }

        public static MediaDistributionProfileParser MediaDistributionProfileParser
        {
            get
            {
                return Singleton(
                    ref _MediaDistributionProfileParser,
                    _MediaDistributionProfileParser_Lock,
                    () => new MediaDistributionProfileParser(TOP_MediaTypeProfilesListParser));
            }
        }

        public static MediaDistributionProfilesList2Parser MediaDistributionProfilesList2Parser
        {
            get
            {
                // The suffixed-2 list and profile parsers reuse the
                // TOP_MediaTypeProfilesListParser built for the unnumbered family when it already
                // exists, so only one is ever created.
                return Singleton(
                    ref _MediaDistributionProfilesList2Parser,
                    _MediaDistributionProfilesList2Parser_Lock,
                    () => new MediaDistributionProfilesList2Parser(MediaDistributionProfile2Parser));
            }
        }

        public static MediaDistributionProfile2Parser MediaDistributionProfile2Parser
        {
            get
            {
                return Singleton(
                    ref _MediaDistributionProfile2Parser,
                    _MediaDistributionProfile2Parser_Lock,
                    () => new MediaDistributionProfile2Parser(TOP_MediaTypeProfilesListParser));
            }
        }

        public static TOP_MediaTypeProfilesListParser TOP_MediaTypeProfilesListParser
        {
            get
            {
                return Singleton(
                    ref _TOP_MediaTypeProfilesListParser,
                    _TOP_MediaTypeProfilesListParser_Lock,
                    () => new TOP_MediaTypeProfilesListParser(TOP_MediaTypeProfileParser));
            }
        }

        public static TOP_MediaTypeProfileParser TOP_MediaTypeProfileParser
        {
            get
            {
                return Singleton(
                    ref _TOP_MediaTypeProfileParser,
                    _TOP_MediaTypeProfileParser_Lock);
            }
        }

        public static MovieParser MovieParser
        {
            get
            {
                // A cold first read builds levels 0, 1, 2, 3, 4, 5 and 100 in that order;
                // RentalItemsParser, ExtendedRatingsListParser and MDPsParser are created during
                // level 1 and reused by the later levels.
                return Singleton(
                    ref _MovieParser,
                    _MovieParser_Lock,
                    () => new MovieParser(MovieDetailLevel0Parser, MovieDetailLevel1Parser, MovieDetailLevel2Parser, MovieDetailLevel3Parser, MovieDetailLevel4Parser, MovieDetailLevel5Parser, MovieDetailLevel100Parser));
            }
        }

        public static MovieDetailLevel2Parser MovieDetailLevel2Parser
        {
            get
            {
                // Adds MediaDistributionProfilesListParser and MediaAssetsListParser after the
                // three shared leading arguments.
                return Singleton(
                    ref _MovieDetailLevel2Parser,
                    _MovieDetailLevel2Parser_Lock,
                    () => new MovieDetailLevel2Parser(RentalItemsParser, ExtendedRatingsListParser, MDPsParser, MediaDistributionProfilesListParser, MediaAssetsListParser));
            }
        }

        public static MovieDetailLevel3Parser MovieDetailLevel3Parser
        {
            get
            {
                // Adds OCIProtectionSettingsListParser and GroupCategoriesParser after the three
                // shared leading arguments.
                return Singleton(
                    ref _MovieDetailLevel3Parser,
                    _MovieDetailLevel3Parser_Lock,
                    () => new MovieDetailLevel3Parser(RentalItemsParser, ExtendedRatingsListParser, MDPsParser,  OCIProtectionSettingsListParser, GroupCategoriesParser));
            }
        }

        public static MovieDetailLevel4Parser MovieDetailLevel4Parser
        {
            get
            {
                // Same five arguments as level 3, plus VODPackageListParser last.
                return Singleton(
                    ref _MovieDetailLevel4Parser,
                    _MovieDetailLevel3Parser_Lock,
                    () => new MovieDetailLevel4Parser(RentalItemsParser, ExtendedRatingsListParser, MDPsParser,  OCIProtectionSettingsListParser, GroupCategoriesParser, VODPackageListParser));
            }
        }

        public static MovieDetailLevel5Parser MovieDetailLevel5Parser
        {
            get
            {
                // Parameterless, like level 0.
                return Singleton(
                    ref _MovieDetailLevel5Parser,
                    _MovieDetailLevel5Parser_Lock);
            }
        }

        public static MovieDetailLevel100Parser MovieDetailLevel100Parser
        {
            get
            {
                // Takes eight arguments, the union of what levels 2 and 4 take: the three shared
                // leading parsers, protection settings, group categories and VODPackageListParser,
                // then the distribution profile and media asset lists.
                return Singleton(
                    ref _MovieDetailLevel100Parser,
                    _MovieDetailLevel100Parser_Lock,
                    () => new MovieDetailLevel100Parser(RentalItemsParser, ExtendedRatingsListParser,
                        MDPsParser,
                        OCIProtectionSettingsListParser,
                        GroupCategoriesParser,VODPackageListParser, MediaDistributionProfilesListParser, MediaAssetsListParser));
            }
        }
        
        public static MovieEnrichmentParser MovieEnrichmentParser
        {
            get
            {
                // Uses an explicit lambda for its parameterless constructor.
                return Singleton(
                    ref _MovieEnrichmentParser,
                    _MovieEnrichmentParser_Lock, 
                    () => new MovieEnrichmentParser());
            }
        }

        public static MovieDetailMdSParser MovieDetailMdSParser
        {
            get
            {
                // Reading this builds level 100 with all eight of its dependencies and then
                // MovieEnrichmentParser, but none of the other movie detail levels.
                return Singleton(
                    ref _MovieDetailMdSParser,
                    _MovieDetailMdSParser_Lock, 
                    () => new MovieDetailMdSParser(MovieDetailLevel100Parser, MovieEnrichmentParser));
            }
        }

        public static MediaAssetsListParser MediaAssetsListParser
        {
            get
            {
                return Singleton(
                    ref _MediaAssetsListParser,
                    _MediaAssetsListParser_Lock,
                    () => new MediaAssetsListParser(MediaAssetParser));
            }
        }

        public static MediaAssetParser MediaAssetParser
        {
            get
            {
                // Takes TOP_MediaTypeProfileParser directly, not its list parser.
                return Singleton(
                    ref _MediaAssetParser,
                    _MediaAssetParser_Lock,
                    () => new MediaAssetParser(TOP_MediaTypeProfileParser));
            }
        }

        public static VODPackageListParser VODPackageListParser
        {
            get
            {
                return Singleton(
                    ref _VODPackageListParser,
                    _VODPackageListParser_Lock);
            }
        }

        public static MovieListParser MovieListParser
        {
            get
            {
                return Singleton(
                    ref _MovieListParser,
                    _MovieListParser_Lock,
                    () => new MovieListParser(MovieParser));
            }
        }

        public static RegisteredDevicesParser RegisteredDevicesParser
        {
            get
            {
                return Singleton(
                    ref _RegisteredDevicesParser,
                    _RegisteredDevicesParser_Lock,
                    () => new RegisteredDevicesParser(RegisteredDeviceParser));
            }
        }

        public static RegisteredDevices2Parser RegisteredDevices2Parser
        {
            get
            {
                return Singleton(
                    ref _RegisteredDevices2Parser,
                    _RegisteredDevices2Parser_Lock,
                    () => new RegisteredDevices2Parser(RegisteredDevice2Parser));
            }
        }

        public static RegisteredDeviceList2Parser RegisteredDeviceList2Parser
        {
            get
            {
                return Singleton(
                    ref _RegisteredDevicesList2Parser,
                    _RegisteredDevicesList2Parser_Lock,
                    () => new RegisteredDeviceList2Parser(RegisteredDevice2Parser));
            }
        }

        public static RegisteredDeviceParser RegisteredDeviceParser
        {
            get
            {
                // Reading it builds DeviceMetricsParser, XDeviceInfoSequenceParser,
                // XWebBasedInfoSequenceParser and XDeviceInfoParser first.
                return Singleton(
                    ref _RegisteredDeviceParser,
                    _RegisteredDeviceParser_Lock,
                    () => new RegisteredDeviceParser(XDeviceInfoParser));
            }
        }

        public static RegisteredDevice2Parser RegisteredDevice2Parser
        {
            get
            {
                return Singleton(
                    ref _RegisteredDevice2Parser,
                    _RegisteredDevice2Parser_Lock,
                    () => new RegisteredDevice2Parser(XDeviceInfoParser));
            }
        }

        public static XDeviceInfoParser XDeviceInfoParser
        {
            get
            {
                return Singleton(
                    ref _XDeviceInfoParser,
                    _XDeviceInfoParser_Lock,
                    () => new XDeviceInfoParser(XDeviceInfoSequenceParser, XWebBasedInfoSequenceParser));
            }
        }

        public static XDeviceInfoSequenceParser XDeviceInfoSequenceParser
        {
            get
            {
                return Singleton(
                    ref _XDeviceInfoSequenceParser,
                    _XDeviceInfoSequenceParser_Lock,
                    () => new XDeviceInfoSequenceParser(DeviceMetricsParser));
            }
        }

        public static MatchedMtpParser MatchedMtpParser
        {
            get
            {
                return Singleton(
                    ref _MatchedMtpParser,
                    _MatchedMtpParser_Lock,
                    () => new MatchedMtpParser());
            }
        }

        public static MatchedDrmInstanceParser MatchedDrmInstanceParser
        {
            get
            {
                return Singleton(
                    ref _MatchedDrmInstanceParser,
                    _MatchedDrmInstanceParser_Lock,
                    () => new MatchedDrmInstanceParser());
            }
        }

        public static MatchedClearInstanceParser MatchedClearInstanceParser
        {
            get
            {
                return Singleton(
                    ref _MatchedClearInstanceParser,
                    _MatchedClearInstanceParser_Lock,
                    () => new MatchedClearInstanceParser());
            }
        }

        public static T_LAParser LaParser
        {
            get
            {
                return Singleton(
                    ref _LaParser,
                    _LaParser_Lock,
                    () => new T_LAParser());
            }
        }

        public static T_LicenseAcquisitionInfoParser LicenseAcquisitionInfoParser
        {
            get
            {
                return Singleton(
                    ref _LicenseAcquisitionInfoParser,
                    T_LicenseAcquisitionInfoParser_Lock,
                    () => new T_LicenseAcquisitionInfoParser(LaParser));
            }
        }

        public static RtspURLParser RtspURLParser
        {
            get
            {
                return Singleton(
                    ref _RtspURLParser,
                    _RtspURLParser_Lock,
                    () => new RtspURLParser());
            }
        }

        public static T_RtspURLListParser RtspURLListParser
        {
            get
            {
                return Singleton(
                    ref _RtspURLListParser,
                    _RtspURLListParser_Lock,
                    () => new T_RtspURLListParser(RtspURLParser));
            }
        }

        public static DrmClientCapabilityParser DrmClientCapabilityParser
        {
            get
            {
                return Singleton(
                    ref _DrmClientCapabilityParser,
                    _DrmClientCapabilityParser_Lock,
                    () => new DrmClientCapabilityParser());
            }
        }

        public static DrmClientCapabilityListParser DrmClientCapabilityListParser
        {
            get
            {
                return Singleton(
                    ref _DrmClientCapabilityListParser,
                    _DrmClientCapabilityListParser_Lock,
                    () => new DrmClientCapabilityListParser(DrmClientCapabilityParser));
            }
        }

        public static ClearClientCapabilityParser ClearClientCapabilityParser
        {
            get
            {
                return Singleton(
                    ref _ClearClientCapabilityParser,
                    _ClearClientCapabilityParser_Lock,
                    () => new ClearClientCapabilityParser());
            }
        }

        public static ClearClientCapabilityListParser ClearClientCapabilityListParser
        {
            get
            {
                return Singleton(
                    ref _ClearClientCapabilityListParser,
                    _ClearClientCapabilityListParser_Lock,
                    () => new ClearClientCapabilityListParser(ClearClientCapabilityParser));
            }
        }

        public static DeviceMetricsParser DeviceMetricsParser
        {
            get
            {
                // Parameterless; XDeviceInfoSequenceParser and XDeviceInfoUpdateParser receive
                // this one instance.
                return Singleton(
                    ref _DeviceMetricsParser,
                    _DeviceMetricsParser_Lock);
            }
        }

        public static RegisteredToListParser RegisteredToListParser
        {
            get
            {
                return Singleton(
                    ref _RegisteredToListParser,
                    _RegisteredToListParser_Lock,
                    () => new RegisteredToListParser(RegisteredToParser));
            }
        }

        public static RegisteredTo2ListParser RegisteredTo2ListParser
        {
            get
            {
                return Singleton(
                    ref _RegisteredTo2ListParser,
                    _RegisteredTo2ListParser_Lock,
                    () => new RegisteredTo2ListParser(RegisteredTo2Parser));
            }
        }

        public static RegisteredToParser RegisteredToParser
        {
            get
            {
                // Reading RegisteredToParser builds the whole XDeviceInfoParser subtree through
                // RegisteredDeviceParser.
                return Singleton(
                    ref _RegisteredToParser,
                    _RegisteredToParser_Lock,
                    () => new RegisteredToParser(RegisteredDeviceParser));
            }
        }

        public static RegisteredTo2Parser RegisteredTo2Parser
        {
            get
            {
                return Singleton(
                    ref _RegisteredTo2Parser,
                    _RegisteredTo2Parser_Lock,
                    () => new RegisteredTo2Parser(RegisteredDevice2Parser));
            }
        }

        public static DeviceResourceParser DeviceResourceParser
        {
            get
            {
                return Singleton(
                    ref _DeviceResourceParser,
                    _DeviceResourceParser_Lock,
                    () => new DeviceResourceParser(DeviceReferenceParser, STBProfileParser));
            }
        }

        public static DeviceReferenceParser DeviceReferenceParser
        {
            get
            {
                return Singleton(
                    ref _DeviceReferenceParser,
                    _DeviceReferenceParser_Lock);
            }
        }

        public static STBProfileParser STBProfileParser
        {
            get
            {
                return Singleton(
                    ref _STBProfileParser,
                    _STBProfileParser_Lock);
            }
        }

        public static XDeviceInfoUpdateParser XDeviceInfoUpdateParser
        {
            get
            {
                return Singleton(
                    ref _XDeviceInfoUpdateParser,
                    _XDeviceInfoUpdateParser_Lock,
                    () => new XDeviceInfoUpdateParser(DeviceMetricsParser));
            }
        }

        public static XWebBasedInfoSequenceParser XWebBasedInfoSequenceParser
        {
            get
            {
                return Singleton(
                    ref _XWebBasedInfoSequenceParser,
                    _XWebBasedInfoSequenceParser_Lock);
            }
        }

        public static DeviceResourcesParser DeviceResourcesParser
        {
            get
            {
                return Singleton(
                    ref _DeviceResourcesParser,
                    _DeviceResourcesParser_Lock,
                    () => new DeviceResourcesParser(DeviceResourceParser));
            }
        }

        public static RegistrationExceptionsParser RegistrationExceptionsParser
        {
            get
            {
                return Singleton(
                    ref _RegistrationExceptionsParser,
                    _RegistrationExceptionsParser_Lock);
            }
        }

        public static RegisteredDeviceListParser RegisteredDeviceListParser
        {
            get
            {
                return Singleton(
                    ref _RegisteredDeviceListParser,
                    _RegisteredDeviceListParser_Lock,
                    () => new RegisteredDeviceListParser(RegisteredDeviceParser));
            }
        }

        public static T_RatingsListParser T_RatingsListParser
        {
            get
            {
                return Singleton(
                    ref _T_RatingsListParser,
                    _T_RatingsListParser_Lock,
                    () => new T_RatingsListParser(ContentRatingListParser));
            }
        }

        public static ContentRatingListParser ContentRatingListParser
        {
            get
            {
                return Singleton(
                    ref _ContentRatingListParser,
                    _ContentRatingListParser_Lock,
                    () => new ContentRatingListParser(ContentRatingParser));
            }
        }

        public static ContentRatingParser ContentRatingParser
        {
            get
            {
                return Singleton(
                    ref _ContentRatingParser,
                    _ContentRatingParser_Lock,
                    () => new ContentRatingParser(RatingDisplayNameParser));
            }
        }

        public static RatingDisplayNameParser RatingDisplayNameParser
        {
            get
            {
                return Singleton(
                    ref _RatingDisplayNameParser,
                    _RatingDisplayNameParser_Lock);
            }
        }

        public static CategoryParser CategoryParser
        {
            get
            {
                // Reading it builds the VODCategoryTypeParser tree, including both client UI
                // layout Lazy members.
                return Singleton(
                    ref _CategoryParser,
                    _CategoryParser_Lock,
                    () => new CategoryParser(VODCategoryTypeParser));
            }
        }

        public static MatchesParser MatchesParser
        {
            get
            {
                return Singleton(
                    ref _MatchesParser,
                    _MatchesParser_Lock,
                    () => new MatchesParser(YourMatchParser));
            }
        }

        public static YourMatchParser YourMatchParser
        {
            get
            {
                // Argument order here is MovieRefParser, ProgramRefParser, PvrRefParser,
                // AppRefParser; DisplayItemParser and RecoTitleParser take the same four as
                // AppRefParser, MovieRefParser, ProgramRefParser, PvrRefParser, so the order must
                // follow each constructor, not be copied between them.
                return Singleton(
                    ref _YourMatchParser,
                    _YourMatchParser_Lock,
                    () => new YourMatchParser(MovieRefParser, ProgramRefParser, PvrRefParser, AppRefParser));
            }
        }

        public static MovieRefParser MovieRefParser
        {
            get
            {
                // Parameterless; whichever consumer is read first creates it.
                return Singleton(
                    ref _MovieRefParser,
                    _MovieRefParser_Lock);
            }
        }

        public static PvrRefParser PvrRefParser
        {
            get
            {
                return Singleton(
                    ref _PvrRefParser,
                    _PvrRefParser_Lock);
            }
        }

        public static ProgramRefParser ProgramRefParser
        {
            get
            {
                return Singleton(
                    ref _ProgramRefParser,
                    _ProgramRefParser_Lock);
            }
        }

        public static AppRefParser AppRefParser
        {
            get
            {
                return Singleton(
                    ref _AppRefParser,
                    _AppRefParser_Lock);
            }
        }
        
        public static MovieListCommonParser MovieListCommonParser
        {
            get
            {
                return Singleton(
                    ref _MovieListCommonParser,
                    _MovieListCommonParser_Lock,
                    () => new MovieListCommonParser(MovieParser));
            }
        }

        public static CatchUpInfoParser CatchUpInfoParser
        {
            get
            {
                return Singleton(
                    ref _CatchUpInfoParser,
                    _CatchUpInfoParser_Lock);
            }
        }

        public static ServerListParser ServerListParser
        {
            get
            {
                return Singleton(
                    ref _ServerListParser,
                    _ServerListParser_Lock,
                    () => new ServerListParser(ServerParser));
            }
        }

        public static ServerParser ServerParser
        {
            get
            {
                // Builds AttributeParser, AllowedSizeParser, GroupParser and GroupListParser, then
                // T_UBDL_HardwareParser and T_UBDL_HWListParser, in argument order.
                return Singleton(
                    ref _ServerParser,
                    _ServerParser_Lock,
                    () => new ServerParser(AttributeParser, AllowedSizeParser, GroupListParser, T_UBDL_HWListParser));
            }
        }

        public static T_UBDL_HardwareParser T_UBDL_HardwareParser
        {
            get
            {
                return Singleton(
                    ref _T_UBDL_HardwareParser,
                    _T_UBDL_HardwareParser_Lock,
                    () => new T_UBDL_HardwareParser());
            }
        }

        public static T_UBDL_HWListParser T_UBDL_HWListParser
        {
            get
            {
                return Singleton(
                    ref _T_UBDL_HWListParser,
                    _T_UBDL_HWListParser_Lock,
                    () => new T_UBDL_HWListParser(T_UBDL_HardwareParser));
            }
        }

        public static AttributeParser AttributeParser
        {
            get
            {
                return Singleton(
                    ref _AttributeParser,
                    _AttributeParser_Lock);
            }
        }

        public static AllowedSizeParser AllowedSizeParser
        {
            get
            {
                return Singleton(
                    ref _AllowedSizeParser,
                    _AllowedSizeParser_Lock);
            }
        }

        public static GroupListParser GroupListParser
        {
            get
            {
                return Singleton(
                    ref _GroupListParser,
                    _GroupListParser_Lock,
                    () => new GroupListParser(GroupParser));
            }
        }

        public static GroupParser GroupParser
        {
            get
            {
                return Singleton(
                    ref _GroupParser,
                    _GroupParser_Lock);
            }
        }

        public static SocialParser SocialParser
        {
            get
            {
                // On a cold read the first branch creates MovieRefParser, AppRefParser,
                // ChannelRefParser and SocialProgramParser, so the rating and check-in branches
                // after it find those already built.
                return Singleton(
                    ref _SocialParser,
                    _SocialParser_Lock,
                    () => new SocialParser(SocialReco_FromParser, SocialRating_FromParser, Checkin_FromParser));
            }
        }

        public static SocialNetworksParser SocialNetworksParser
        {
            get
            {
                return Singleton(
                    ref _SocialNetworksParser,
                    _SocialNetworksParser_Lock,
                    () => new SocialNetworksParser(SocialUserParser));
            }
        }

        public static SocialUserParser SocialUserParser
        {
            get
            {
                // Builds SocialNetworkStatusParser first, then the Facebook branch, which creates
                // SocialPublishingParser, so the Twitter branch reuses it.
                return Singleton(
                    ref _SocialUserParser,
                    _SocialUserParser_Lock,
                    () => new SocialUserParser(SocialNetworkStatusParser, 
                        FacebookUserParser, TwitterUserParser));
            }
        }

        public static SocialNetworkStatusParser SocialNetworkStatusParser
        {
            get
            {
                return Singleton(
                    ref _SocialNetworkStatusParser,
                    _SocialNetworkStatusParser_Lock,
                    () => new SocialNetworkStatusParser());
            }
        }

        public static FacebookUserParser FacebookUserParser
        {
            get
            {
                return Singleton(
                    ref _FacebookUserParser,
                    _FacebookUserParser_Lock,
                    () => new FacebookUserParser(FacebookIDUserParser, 
                        SocialPublishingParser, FacebookAuthenticationParser));
            }
        }

        public static TwitterUserParser TwitterUserParser
        {
            get
            {
                return Singleton(
                    ref _TwitterUserParser,
                    _TwitterUserParser_Lock,
                    () => new TwitterUserParser(TwitterUserInfoParser, 
                        SocialPublishingParser, TwitterAuthenticationParser));
            }
        }

        public static TwitterUserInfoParser TwitterUserInfoParser
        {
            get
            {
                return Singleton(
                    ref _TwitterUserInfoParser,
                    _TwitterUserInfoParser_Lock,
                    () => new TwitterUserInfoParser());
            }
        }

        public static TwitterAuthenticationParser TwitterAuthenticationParser
        {
            get
            {
                return Singleton(
                    ref _TwitterAuthenticationParser,
                    _TwitterAuthenticationParser_Lock,
                    () => new TwitterAuthenticationParser());
            }
        }

        public static SocialPublishingParser SocialPublishingParser
        {
            get
            {
                return Singleton(
                    ref _SocialPublishingParser,
                    _SocialPublishingParser_Lock,
                    () => new SocialPublishingParser(SocialNetworkStatusParser));
            }
        }

        public static FacebookAuthenticationParser FacebookAuthenticationParser
        {
            get
            {
                return Singleton(
                    ref _FacebookAuthenticationParser,
                    _FacebookAuthenticationParser_Lock,
                    () => new FacebookAuthenticationParser());
            }
        }

        public static SocialReco_FromParser SocialReco_FromParser
        {
            get
            {
                return Singleton(
                    ref _SocialReco_FromParser,
                    _SocialReco_FromParser_Lock,
                    () => new SocialReco_FromParser(SocialRecoItemParser));
            }
        }

        public static SocialRating_FromParser SocialRating_FromParser
        {
            get
            {
                return Singleton(
                    ref _SocialRating_FromParser,
                    _SocialRating_FromParser_Lock,
                    () => new SocialRating_FromParser(SocialRatingParser));
            }
        }

        public static Checkin_FromParser Checkin_FromParser
        {
            get
            {
                return Singleton(
                    ref _Checkin_FromParser,
                    _Checkin_FromParser_Lock,
                    () => new Checkin_FromParser(CheckInItemParser));
            }
        }

        public static CheckInItemParser CheckInItemParser
        {
            get
            {
                return Singleton(
                    ref _CheckInItemParser,
                    _CheckInItemParser_Lock,
                    () => new CheckInItemParser(MovieRefParser, SocialProgramParser));
            }
        }

        public static ChannelRefParser ChannelRefParser
        {
            get
            {
                return Singleton(
                    ref _ChannelRefParser,
                    _ChannelRefParser_Lock);
            }
        }

        public static SocialProgramParser SocialProgramParser
        {
            get
            {
                return Singleton(
                    ref _SocialProgramParser,
                    _SocialProgramParser_Lock,
                    () => new SocialProgramParser(ChannelRefParser));
            }
        }

        public static SocialRatingParser SocialRatingParser
        {
            get
            {
                // Takes SocialProgramParser before MovieRefParser, the reverse of
                // CheckInItemParser's order.
                return Singleton(
                    ref _SocialRatingParser,
                    _SocialRatingParser_Lock,
                    () => new SocialRatingParser(SocialProgramParser, MovieRefParser));
            }
        }

        public static SocialRecoItemParser SocialRecoItemParser
        {
            get
            {
                return Singleton(
                    ref _SocialRecoItemParser,
                    _SocialRecoItemParser_Lock,
                    () => new SocialRecoItemParser(MovieRefParser, AppRefParser, SocialProgramParser));
            }
        }

        public static DisplayListParser DisplayListParser
        {
            get
            {
                return Singleton(
                    ref _DisplayListParser,
                    _DisplayListParser_Lock,
                    () => new DisplayListParser(DisplayItemParser));
            }
        }

        public static DisplayItemParser DisplayItemParser
        {
            get
            {
                return Singleton(
                    ref _DisplayItemParser,
                    _DisplayItemParser_Lock,
                    () => new DisplayItemParser(AppRefParser, MovieRefParser, ProgramRefParser, PvrRefParser));
            }
        }

        public static TranslationParser TranslationParser
        {
            get
            {
                return Singleton(
                    ref _TranslationParser,
                    _TranslationParser_Lock);
            }
        }

        public static TranslationsParser TranslationsParser
        {
            get
            {
                return Singleton(
                    ref _TranslationsParser,
                    _TranslationsParser_Lock,
                    () => new TranslationsParser(TranslationParser));
            }
        }

        public static GeneParser GeneParser
        {
            get
            {
                return Singleton(
                    ref _GeneParser,
                    _GeneParser_Lock,
                    () => new GeneParser(TranslationsParser));
            }
        }

        public static GeneDefinitionListParser GeneDefinitionListParser
        {
            get
            {
                // Same five consumers as TitleGenesListParser: the G_Airings and G_Titles pairs
                // and BTAResponseParser.
                return Singleton(
                    ref _GeneDefinitionListParser,
                    _GeneDefinitionListParser_Lock,
                    () => new GeneDefinitionListParser(GeneParser));
            }
        }


        public static GeneRefParser GeneRefParser
        {
            get
            {
                return Singleton(
                    ref _GeneRefParser,
                    _GeneRefParser_Lock);
            }
        }

        public static GeneRefListParser GeneRefListParser
        {
            get
            {
                return Singleton(
                    ref _GeneRefListParser,
                    _GeneRefListParser_Lock,
                    () => new GeneRefListParser(GeneRefParser));
            }
        }

        public static RecoTitleParser RecoTitleParser
        {
            get
            {
                return Singleton(
                    ref _RecoTitleParser,
                    _RecoTitleParser_Lock,
                    () => new RecoTitleParser(AppRefParser, MovieRefParser, ProgramRefParser, PvrRefParser));
            }
        }

        public static TitleGeneParser TitleGeneParser
        {
            get
            {
                return Singleton(
                    ref _TitleGeneParser,
                    _TitleGeneParser_Lock,
                    () => new TitleGeneParser(RecoTitleParser, GeneRefListParser));
            }
        }

        public static TitleGenesListParser TitleGenesListParser
        {
            get
            {
                // Shared by G_AiringsParser, G_Airings2Parser, G_TitlesParser, G_Titles2Parser and
                // BTAResponseParser.
                return Singleton(
                    ref _TitleGenesListParser,
                    _TitleGenesListParser_Lock,
                    () => new TitleGenesListParser(TitleGeneParser));
            }
        }

        public static Favourites2Parser Favourites2Parser
        {
            get
            {
                return Singleton(
                    ref _Favourites2Parser,
                    _Favourites2Parser_Lock,
                    () => new Favourites2Parser(ChannelRefParser));
            }
        }

        public static OnTopFavourites2Parser OnTopFavourites2Parser
        {
            get
            {
                // Favourites2Parser is built first and creates ChannelRefParser, which
                // ChannelRefsParser then reuses.
                return Singleton(
                    ref _OnTopFavourites2Parser,
                    _OnTopFavourites2Parser_Lock,
                    () => new OnTopFavourites2Parser(Favourites2Parser, ChannelRefsParser));
            }
        }

        public static ChannelRefsParser ChannelRefsParser
        {
            get
            {
                return Singleton(
                    ref _ChannelRefsParser,
                    _ChannelRefsParser_Lock,
                    () => new ChannelRefsParser(ChannelRefParser));
            }
        }

        public static MediaTypeProfilesListParser MediaTypeProfilesListParser
        {
            get
            {
                return Singleton(
                    ref _MediaTypeProfilesListParser,
                    _MediaTypeProfilesListParser_Lock,
                    () => new MediaTypeProfilesListParser(MediaTypeProfileParser));
            }
        }

        public static MediaTypeProfileParser MediaTypeProfileParser
        {
            get
            {
                return Singleton(
                    ref _MediaTypeProfileParser,
                    _MediaTypeProfileParser_Lock);
            }
        }

        public static BatchLimitsListParser BTABatchLimitsListParser
        {
            get
            {
                // Parameterless; a separate instance from BatchLimitsListParser even though both
                // have the same type.
                return Singleton(
                    ref _BTABatchLimitsListParser,
                    _BTABatchLimitsListParser_Lock);
            }
        }

        public static ChannelDisplayListParser ChannelDisplayListParser
        {
            get
            {
                return Singleton(
                    ref _ChannelDisplayListParser,
                    _ChannelDisplayListParser_Lock,
                    () => new ChannelDisplayListParser(ChannelNumberParser));
            }
        }

        public static ChannelNumberParser ChannelNumberParser
        {
            get
            {
                return Singleton(
                    ref _ChannelNumberParser,
                    _ChannelNumberParser_Lock);
            }
        }

        public static ChannelsParser ChannelsParser
        {
            get
            {
                return Singleton(
                    ref _ChannelsParser,
                    _ChannelsParser_Lock,
                    () => new ChannelsParser(ChannelParser));
            }
        }

        public static ChannelListParser ChannelListParser
        {
            get
            {
                return Singleton(
                    ref _ChannelListParser,
                    _ChannelListParser_Lock,
                    () => new ChannelListParser(ChannelParser));
            }
        }

        public static ChannelParser ChannelParser
        {
            get
            {
                // MDPsParser is built first, then the access URL chain down to the multicast and
                // unicast stream detail parsers.
                return Singleton(
                    ref _ChannelParser,
                    _ChannelParser_Lock,
                    () => new ChannelParser(MDPsParser, ChannelAccessUrlsParser));
            }
        }

        public static ChannelAccessUrlsParser ChannelAccessUrlsParser
        {
            get
            {
                return Singleton(
                    ref _ChannelAccessUrlsParser,
                    _ChannelAccessUrlsParser_Lock,
                    () => new ChannelAccessUrlsParser(ChannelAccessUrlParser));
            }
        }

        public static ChannelAccessUrlParser ChannelAccessUrlParser
        {
            get
            {
                return Singleton(
                    ref _ChannelAccessUrlParser,
                    _ChannelAccessUrlParser_Lock,
                    () => new ChannelAccessUrlParser(AccessUrlParser));
            }
        }

        public static AccessUrlParser AccessUrlParser
        {
            get
            {
                return Singleton(
                    ref _AccessUrlParser,
                    _AccessUrlPaser_Lock,
                    () => new AccessUrlParser(ChannelStreamDetail_multicastParser, ChannelStreamDetail_unicastParser));
            }
        }

        public static ChannelStreamDetail_multicastParser ChannelStreamDetail_multicastParser
        {
            get
            {
                return Singleton(
                    ref _ChannelStreamDetail_multicastParser,
                    _ChannelStreamDetail_multicastParser_Lock);
            }
        }

        public static ChannelStreamDetail_unicastParser ChannelStreamDetail_unicastParser
        {
            get
            {
                return Singleton(
                    ref _ChannelStreamDetail_unicastParser,
                    _ChannelStreamDetail_unicastParser_Lock);
            }
        }

        public static ChannelSubscriptionsParser ChannelSubscriptionsParser
        {
            get
            {
                return Singleton(
                    ref _ChannelSubscriptionsParser,
                    _ChannelSubscriptionsParser_Lock,
                    () => new ChannelSubscriptionsParser(ChannelSubscriptionParser));
            }
        }

        public static ChannelSubscriptions_v410Parser ChannelSubscriptions_v410Parser
        {
            get
            {
                return Singleton(
                    ref _ChannelSubscriptions_v410Parser,
                    _ChannelSubscriptions_v410Parser_Lock,
                    () => new ChannelSubscriptions_v410Parser(ChannelSubscription_v410Parser));
            }
        }

        public static ChannelSubscription_v410Parser ChannelSubscription_v410Parser
        {
            get
            {
                return Singleton(
                    ref _ChannelSubscription_v410Parser,
                    _ChannelSubscription_v410Parser_Lock,
                    () => new ChannelSubscription_v410Parser(ChannelRefParser, UpsellingParser));
            }
        }

        public static ChannelSubscriptionParser ChannelSubscriptionParser
        {
            get
            {
                // Argument order: LocationDisplayChannelsParser, ChannelRefParser,
                // UpsellingParser; the _v410 item parser takes the last two in the same order.
                return Singleton(
                    ref _ChannelSubscriptionParser,
                    _ChannelSubscriptionParser_Lock,
                    () => new ChannelSubscriptionParser(LocationDisplayChannelsParser, ChannelRefParser, UpsellingParser));
            }
        }

        public static LocationDisplayChannelsParser LocationDisplayChannelsParser
        {
            get
            {
                return Singleton(
                    ref _LocationDisplayChannelsParser,
                    _LocationDisplayChannelsParser_Lock,
                    () => new LocationDisplayChannelsParser(LocationDisplayChannelParser));
            }
        }

        public static LocationDisplayChannelParser LocationDisplayChannelParser
        {
            get
            {
                return Singleton(
                    ref _LocationDisplayChannelParser,
                    _LocationDisplayChannelParser_Lock);
            }
        }

        public static WishListParser WishListParser
        {
            get
            {
                return Singleton(
                    ref _WishListParser,
                    _WishListParser_Lock,
                    () => new WishListParser(WishItemParser));
            }
        }

        public static TasteListParser TasteListParser
        {
            get
            {
                return Singleton(
                    ref _TasteListParser,
                    _TasteListParser_Lock,
                    () => new TasteListParser(TasteParser));
            }
        }

        public static TasteParser TasteParser
        {
            get
            {
                return Singleton(
                    ref _TasteParser,
                    _TasteParser_Lock,
                    () => new TasteParser(GenesRepresentationParser));
            }
        }

        public static GenesRepresentationParser GenesRepresentationParser
        {
            get
            {
                return Singleton(
                    ref _GenesRepresentationParser,
                    _GenesRepresentationParser_Lock, 
                    () => new GenesRepresentationParser(GeneRepresentationParser));
            }
        }

        public static GeneRepresentationParser GeneRepresentationParser
        {
            get
            {
                return Singleton(
                    ref _GeneRepresentationParser,
                    _GeneRepresentationParser_Lock, 
                    () => new GeneRepresentationParser(GeneParser));
            }
        }

        public static WishItemParser WishItemParser
        {
            get
            {
                return Singleton(
                    ref _WishItemParser,
                    _WishItemParser_Lock,
                    () => new WishItemParser(MovieRefParser));
            }
        }

        public static G_AiringsParser G_AiringsParser
        {
            get
            {
                // A cold read builds its eight dependency trees in argument order, starting with
                // AiringListParser and ExtendedProgramScheduleParser and ending with
                // GeneDefinitionListParser.
                return Singleton(
                    ref _G_AiringsParser,
                    _G_AiringsParser_Lock,
                    () => new G_AiringsParser(AiringListParser, RentedParser, RatingsParser,
                        AverageRatingsParser, MatchesParser, SocialParser, TitleGenesListParser, GeneDefinitionListParser));
            }
        }

        public static G_Airings2Parser G_Airings2Parser
        {
            get
            {
                // Starts with AiringList2Parser, which pulls in ParentDocumentUpdateParser, the
                // EPGMetaParser tree and ExtendedProgramSchedulev2Parser.
                return Singleton(
                    ref _G_Airings2Parser,
                    _G_Airings2Parser_Lock,
                    () => new G_Airings2Parser(AiringList2Parser, RentedParser, RatingsParser,
                        AverageRatingsParser, MatchesParser, SocialParser, TitleGenesListParser, GeneDefinitionListParser));
            }
        }

        public static G_TitlesParser G_TitlesParser
        {
            get
            {
                // Twelve arguments; its tree overlaps G_AiringsParser on RentedParser,
                // RatingsParser, AverageRatingsParser, MatchesParser, SocialParser and the two
                // gene parsers, which are built once and shared.
                return Singleton(
                    ref _G_TitlesParser,
                    _G_TitlesParser_Lock,
                    () => new G_TitlesParser(DisplayListParser, PricingParser, RentedParser, WishListParser, RatingsParser, AverageRatingsParser, MovieListParser, ProgramListLevel1Parser, MatchesParser, SocialParser, TitleGenesListParser, GeneDefinitionListParser));
            }
        }

        public static G_Titles2Parser G_Titles2Parser
        {
            get
            {
                // Thirteen arguments: G_TitlesParser's twelve with EPGMetaParser inserted after
                // MovieListParser.
                return Singleton(
                    ref _G_Titles2Parser,
                    _G_Titles2Parser_Lock,
                    () => new G_Titles2Parser(DisplayListParser, PricingParser, RentedParser, WishListParser, RatingsParser, AverageRatingsParser, MovieListParser, EPGMetaParser, ProgramListLevel1Parser, MatchesParser, SocialParser, TitleGenesListParser, GeneDefinitionListParser));
            }
        }

        public static G_SearchListParser G_SearchListParser
        {
            get
            {
                return Singleton(
                    ref _G_SearchListParser,
                    _G_SearchListParser_Lock,
                    () => new G_SearchListParser(DisplayListParser));
            }
        }

        public static AverageRatingParser AverageRatingParser
        {
            get
            {
                return Singleton(
                    ref _AverageRatingParser,
                    _AverageRatingParser_Lock,
                    () => new AverageRatingParser(MovieRefParser, AppRefParser, ProgramRefParser));
            }
        }

        public static AverageRatingsParser AverageRatingsParser
        {
            get
            {
                return Singleton(
                    ref _AverageRatingsParser,
                    _AverageRatingsParser_Lock,
                    () => new AverageRatingsParser(AverageRatingParser));
            }
        }

        public static RatingParser RatingParser
        {
            get
            {
                return Singleton(
                    ref _RatingParser,
                    _RatingParser_Lock,
                    () => new RatingParser(MovieRefParser, AppRefParser, ProgramRefParser));
            }
        }

        public static RatingsParser RatingsParser
        {
            get
            {
                return Singleton(
                    ref _RatingsParser,
                    _RatingsParser_Lock,
                    () => new RatingsParser(RatingParser));
            }
        }
        
        public static AvailableDeltaEPGParser AvailableDeltaEPGParser
        {
            get
            {
                return Singleton(
                    ref _AvailableDeltaEPGParser,
                    _AvailableDeltaEPGParser_Lock);
            }
        }

        public static AvailableDeltaEPGListParser AvailableDeltaEPGListParser
        {
            get
            {
                return Singleton(
                    ref _AvailableDeltaEPGListParser,
                    _AvailableDeltaEPGListParser_Lock,
                    () => new AvailableDeltaEPGListParser(AvailableDeltaEPGParser));
            }
        }

        public static AvailableChannelEPGParser AvailableChannelEPGParser
        {
            get
            {
                return Singleton(
                    ref _AvailableChannelEPGParser,
                    _AvailableChannelEPGParser_Lock);
            }
        }

        public static AvailableEPGParser AvailableEPGParser
        {
            get
            {
                return Singleton(
                    ref _AvailableEPGParser,
                    _AvailableEPGParser_Lock,
                    () => new AvailableEPGParser(AvailableChannelEPGParser));
            }
        }

        public static AvailableEPGListParser AvailableEPGListParser
        {
            get
            {
                return Singleton(
                    ref _AvailableEPGListParser,
                    _AvailableEPGListParser_Lock,
                    () => new AvailableEPGListParser(AvailableEPGParser));
            }
        }

        public static RentedPpvParser RentedPpvParser
        {
            get
            {
                return Singleton(
                    ref _RentedPpvParser,
                    _RentedPpvParser_Lock,
                    () => new RentedPpvParser(ChannelRefParser));
            }
        }

        public static RentedMovieParser RentedMovieParser
        {
            get
            {
                return Singleton(
                    ref _RentedMovieParser,
                    _RentedMovieParser_Lock,
                    () => new RentedMovieParser(MovieRefParser));
            }
        }

        public static RentedItemParser RentedItemParser
        {
            get
            {
                // Five arguments built in order; DccSpentParser is parameterless and last.
                return Singleton(
                    ref _RentedItemParser,
                    _RentedItemParser_Lock,
                    () => new RentedItemParser(RentedMovieParser, RentedPpvParser, WebAccessRefParser, AppRefParser, DccSpentParser));
            }
        }

        public static DCCSpentParser DccSpentParser
        {
            get
            {
                return Singleton(
                    ref _DccSpentParser,
                    _DccSpentParser_Lock);
            }
        }

        public static RentedItemsParser RentedItemsParser
        {
            get
            {
                return Singleton(
                    ref _RentedItemsParser,
                    _RentedItemsParser_Lock,
                    () => new RentedItemsParser(RentedItemParser));
            }
        }

        public static RentedParser RentedParser
        {
            get
            {
                // Reuses the IncentiveCountersParser that AccountInfoParser also holds.
                return Singleton(
                    ref _RentedParser,
                    _RentedParser_Lock,
                    () => new RentedParser(RentedItemsParser, IncentiveCountersParser));
            }
        }



        public static ExtendedProgramSchedulev2Parser ExtendedProgramSchedulev2Parser
        {
            get
            {
                return Singleton(
                    ref _ExtendedProgramSchedulev2Parser,
                    _ExtendedProgramSchedulev2Parser_Lock,
                    () => new ExtendedProgramSchedulev2Parser(PIPEDSCHEDULE_DetailLeveledParser));
            }
        }

        public static AiringList2Parser AiringList2Parser
        {
            get
            {
                // Cold read order: ParentDocumentUpdateParser, the EPGMetaParser tree, then
                // ExtendedProgramSchedulev2Parser, which finds PIPEDSCHEDULE_DetailLeveledParser
                // already built by the EPG meta branch.
                return Singleton(
                    ref _AiringList2Parser,
                    _AiringList2Parser_Lock,
                    () => new AiringList2Parser(ParentDocumentUpdateParser, EPGMetaParser, ExtendedProgramSchedulev2Parser));
            }
        }

        public static AiringDeltaParser AiringDeltaParser
        {
            get
            {
                return Singleton(
                    ref _AiringDeltaParser,
                    _AiringDeltaParser_Lock,
                    () => new AiringDeltaParser(G_AiringDeltaParser));
            }
        }

        public static ExtendedProgramScheduleParser ExtendedProgramScheduleParser
        {
            get
            {
                return Singleton(
                    ref _ExtendedProgramScheduleParser,
                    _ExtendedProgramScheduleParser_Lock);
            }
        }

        public static AiringListParser AiringListParser
        {
            get
            {
                return Singleton(
                    ref _AiringListParser,
                    _AiringListParser_Lock,
                    () => new AiringListParser(ExtendedProgramScheduleParser));
            }
        }

        public static PricingParser PricingParser
        {
            get
            {
                // Reading it runs the PriceParser Lazy factory, which reads MovieRefParser,
                // AppRefParser and UpsellingParser through Singleton and InvoicePriceParser
                // through another Lazy.
                return Singleton(
                    ref _PricingParser,
                    _PricingParser_Lock,
                    () => new PricingParser(PriceParser));
            }
        }

        public static AiringParser AiringParser
        {
            get
            {
                return Singleton(
                    ref _AiringParser,
                    _AiringParser_Lock);
            }
        }

        public static AiringsParser AiringsParser
        {
            get
            {
                return Singleton(
                    ref _AiringsParser,
                    _AiringsParser_Lock,
                    () => new AiringsParser(AiringParser));
            }
        }

        public static ProgramParser ProgramLevel1Parser
        {
            get
            {
                // Each level getter constructs a new ProgramParser with its own detail parser and
                // stores it in its own field, so the three level properties return three different
                // objects.
                return Singleton(
                    ref _ProgramLevel1Parser,
                    _ProgramLevel1Parser_Lock,
                    () => new ProgramParser(AiringsParser, Level1StringProgramParser));
            }
        }

        public static ProgramParser ProgramLevel3Parser
        {
            get
            {
                return Singleton(
                    ref _ProgramLevel3Parser,
                    _ProgramLevel3Parser_Lock,
                    () => new ProgramParser(AiringsParser, Level3StringProgramParser));
            }
        }

        public static ProgramParser ProgramLevel4Parser
        {
            get
            {
                return Singleton(
                    ref _ProgramLevel4Parser,
                    _ProgramLevel4Parser_Lock,
                    () => new ProgramParser(AiringsParser, Level4StringProgramParser));
            }
        }

        public static ProgramListParser ProgramListLevel1Parser
        {
            get
            {
                return Singleton(
                    ref _ProgramListLevel1Parser,
                    _ProgramListLevel1Parser_Lock,
                    () => new ProgramListParser(ProgramLevel1Parser));
            }
        }

        public static ProgramListParser ProgramListLevel3Parser
        {
            get
            {
                return Singleton(
                    ref _ProgramListLevel3Parser,
                    _ProgramListLevel3Parser_Lock,
                    () => new ProgramListParser(ProgramLevel3Parser));
            }
        }

        public static ProgramListParser ProgramListLevel4Parser
        {
            get
            {
                return Singleton(
                    ref _ProgramListLevel4Parser,
                    _ProgramListLevel4Parser_Lock,
                    () => new ProgramListParser(ProgramLevel4Parser));
            }
        }

        public static WebAccessRefParser WebAccessRefParser
        {
            get
            {
                return Singleton(
                    ref _WebAccessRefParser,
                    _WebAccessRefParser_Lock);
            }
        }

        public static ActivatedParser ActivatedParser
        {
            get
            {
                return Singleton(
                    ref _ActivatedParser,
                    _ActivatedParser_Lock,
                    () => new ActivatedParser(ActivatedItemParser));
            }
        }

        public static ActivationResponseParser ActivationResponseParser
        {
            get
            {
                return Singleton(
                    ref _ActivationResponseParser,
                    _ActivationResponseParser_Lock);
            }
        }

        public static ActivatedItemParser ActivatedItemParser
        {
            get
            {
                return Singleton(
                    ref _ActivatedItemParser,
                    _ActivatedItemParser_Lock);
            }
        }

        public static WebAccessRentalItemParser WebAccessRentalItemParser
        {
            get
            {
                return Singleton(
                    ref _WebAccessRentalItemParser,
                    _WebAccessRentalItemParser_Lock,
                    () => new WebAccessRentalItemParser(DateParser));
            }
        }

        public static WebAccessRentalItemsParser WebAccessRentalItemsParser
        {
            get
            {
                return Singleton(
                    ref _WebAccessRentalItemsParser,
                    _WebAccessRentalItemsParser_Lock,
                    () => new WebAccessRentalItemsParser(WebAccessRentalItemParser));
            }
        }

        public static WebAccessPackageParser WebAccessPackageParser
        {
            get
            {
                return Singleton(
                    ref _WebAccessPackageParser,
                    _WebAccessPackageParser_Lock);
            }
        }

        public static ContentDisplayParser ContentDisplayParser
        {
            get
            {
                // Builds WebAccessPackageParser, then the rental items branch with DateParser,
                // then reuses or creates ChannelRefParser.
                return Singleton(
                    ref _ContentDisplayParser,
                    _ContentDisplayParser_Lock,
                    () => new ContentDisplayParser(WebAccessPackageParser, WebAccessRentalItemsParser, ChannelRefParser));
            }
        }

        public static WebAccessGroupParser WebAccessGroupParser
        {
            get
            {
                return Singleton(
                    ref _WebAccessGroupParser,
                    _WebAccessGroupParser_Lock,
                    () => new WebAccessGroupParser(ContentDisplayParser));
            }
        }

        public static WebAccessParser WebAccessParser
        {
            get
            {
                // Reading it builds the whole group, content display and rental item chain beneath
                // it.
                return Singleton(
                    ref _WebAccessParser,
                    _WebAccessParser_Lock,
                    () => new WebAccessParser(WebAccessGroupParser));
            }
        }

        public static DeleteEpisodesParser DeleteEpisodesParser
        {
            get
            {
                return Singleton(
                    ref _DeleteEpisodesParser,
                    _DeleteEpisodesParser_Lock);
            }
        }

        public static DeleteSeriesParser DeleteSeriesParser
        {
            get
            {
                return Singleton(
                    ref _DeleteSeriesParser,
                    _DeleteSeriesParser_Lock,
                    () => new DeleteSeriesParser(DeleteEpisodesParser));
            }
        }

        public static EpisodesParser EpisodesParser
        {
            get
            {
                return Singleton(
                    ref _EpisodesParser,
                    _EpisodesParser_Lock,
                    () => new EpisodesParser(RecordingParser));
            }
        }

        public static SeriesParser SeriesParser
        {
            get
            {
                return Singleton(
                    ref _SeriesParser,
                    _SeriesParser_Lock,
                    () => new SeriesParser(EpisodesParser));
            }
        }

        public static SeriesMetadataParser SeriesMetadataParser
        {
            get
            {
                return Singleton(
                    ref _SeriesMetadataParser,
                    _SeriesMetadataParser_Lock);
            }
        }

        public static SeriesRecordingListParser SeriesRecordingListParser
        {
            get
            {
                return Singleton(
                    ref _SeriesRecordingListParser,
                    _SeriesRecordingListParser_Lock,
                    () => new SeriesRecordingListParser(SeriesMetadataParser));
            }
        }

        public static G_SeriesEpisodeParser G_SeriesEpisodeParser
        {
            get
            {
                return Singleton(
                    ref _G_SeriesEpisodeParser,
                    _G_SeriesEpisodeParser_Lock);
            }
        }

        public static RecordingSelectParser RecordingSelectParser
        {
            get
            {
                return Singleton(
                    ref _RecordingSelectParser,
                    _RecordingSelectParser_Lock,
                    () => new RecordingSelectParser(G_SeriesEpisodeParser));
            }
        }

        public static RecordingSelectV525Parser RecordingSelectV525Parser
        {
            get
            {
                return Singleton(
                    ref _RecordingSelectV525Parser,
                    _RecordingSelectV525Parser_Lock,
                    () => new RecordingSelectV525Parser(G_SeriesEpisodeParser));
            }
        }

        public static RecordingResponseParser RecordingResponseParser
        {
            get
            {
                return Singleton(
                    ref _RecordingResponseParser,
                    _RecordingResponseParser_Lock,
                    () => new RecordingResponseParser(MDPsParser, PvrAssetParser));
            }
        }

        public static RecordingQuotaParser RecordingQuotaParser
        {
            get
            {
                // Explicit parameterless lambda; BTAResponseParser and RecordingQuotaListParser
                // share the result.
                return Singleton(
                    ref _RecordingQuotaParser,
                    _RecordingQuotaParser_Lock,
                    () => new RecordingQuotaParser());
            }
        }

        public static RecordingQuotaListParser RecordingQuotaListParser
        {
            get
            {
                return Singleton(
                    ref _RecordingQuotaListParser,
                    _RecordingQuotaListParser_Lock,
                    () => new RecordingQuotaListParser(RecordingQuotaParser));
            }
        }

        public static MTPParser MTPParser
        {
            get
            {
                return Singleton(
                    ref _MTPParser,
                    _MTPParser_Lock);
            }
        }

        public static PvrAssetParser PvrAssetParser
        {
            get
            {
                return Singleton(
                    ref _PvrAssetParser,
                    _PvrAssetParser_Lock,
                    () => new PvrAssetParser(MTPParser));
            }
        }

        public static RecordingParser RecordingParser
        {
            get
            {
                // Four arguments built in order: OCIProtectionSettingsListParser, MDPsParser,
                // PvrAssetParser with MTPParser, and the level-1 program detail parser.
                return Singleton(
                    ref _RecordingParser,
                    _RecordingParser_Lock,
                    () => new RecordingParser(OCIProtectionSettingsListParser, MDPsParser, PvrAssetParser, Level1StringProgramParser));
            }
        }

        public static RecordingHistoryParser RecordingHistoryParser
        {
            get
            {
                return Singleton(
                    ref _RecordingHistoryParser,
                    _RecordingHistoryParser_Lock,
                    () => new RecordingHistoryParser(RecordingParser));
            }
        }        
        
        public static ShowCaseParser ShowCaseParser
        {
            get
            {
                return Singleton(
                    ref _ShowCaseParser,
                    _ShowCaseParser_Lock,
                    () => new ShowCaseParser(ShowCaseItemParser));
            }
        }

        public static ShowCaseItemParser ShowCaseItemParser
        {
            get
            {
                // Six arguments, BannerParser first; building BannerParser creates
                // BannerAdActionLinkParser with the movie, program and app ref parsers, so three
                // of the ref arguments after it are already built.
                return Singleton(
                    ref _ShowCaseItemParser,
                    _ShowCaseItemParser_Lock,
                    () => new ShowCaseItemParser(BannerParser,
                        ProgramRefParser, MovieRefParser,
                        ChannelRefParser, AppRefParser, PvrRefParser));
            }
        }

        public static BannerParser BannerParser
        {
            get
            {
                return Singleton(
                    ref _BannerParser,
                    _BannerParser_Lock,
                    () => new BannerParser(BannerAdActionLinkParser, DateParser));
            }
        }

        public static BannerAdActionLinkParser BannerAdActionLinkParser
        {
            get
            {
                return Singleton(
                    ref _BannerAdActionLinkParser,
                    _BannerAdActionLinkParser_Lock,
                    () => new BannerAdActionLinkParser(MovieRefParser, ProgramRefParser, AppRefParser));
            }
        }
        
        public static RentalInformationParser RentalInformationParser
        {
            get
            {
                return Singleton(
                    ref _RentalInformationParser,
                    _RentalInformationParser_Lock,
                    () => new RentalInformationParser());
            }
        }

        public static UserInfoParser UserInfoParser
        {
            get
            {
                return Singleton(
                    ref _UserInfoParser,
                    _UserInfoParser_Lock,
                    () => new UserInfoParser(RatingInformationParser));
            }
        }
        
        public static UserListParser UserListParser
        {
            get
            {
                return Singleton(
                    ref _UserListParser,
                    _UserListParser_Lock,
                    () => new UserListParser(UserInfoParser));
            }
        }

        public static RentalTransactionParser RentalTransactionParser
        {
            get
            {
                return Singleton(
                    ref _RentalTransactionParser,
                    _RentalTransactionParser_Lock,
                    () => new RentalTransactionParser(DateParser));
            }
        }

        public static RentalTransactionListParser RentalTransactionListParser
        {
            get
            {
                return Singleton(
                    ref _RentalTransactionListParser,
                    _RentalTransactionListParser_Lock,
                    () => new RentalTransactionListParser(RentalTransactionParser));
            }
        }
        
        public static SubscriberBillingInfoParser SubscriberBillingInfoParser
        {
            get
            {
                // A cold read creates DateParser, RentalTransactionParser and
                // RentalTransactionListParser before itself.
                return Singleton(
                    ref _SubscriberBillingInfoParser,
                    _SubscriberBillingInfoParser_Lock,
                    () => new SubscriberBillingInfoParser(RentalTransactionListParser));
            }
        }

        public static GeneralTaskResponseParser GeneralTaskResponseParser
        {
            get
            {
                return Singleton(
                    ref _GeneralTaskResponseParser,
                    _GeneralTaskResponseParser_Lock,
                    () => new GeneralTaskResponseParser());
            }
        }

        public static GetConsentListParser GetConsentListParser
        {
            get
            {
                return Singleton(
                    ref _GetConsentListParser,
                    _GetConsentListParser_Lock,
                    () => new GetConsentListParser(GetConsentParser));
            }
        }

        public static GetConsentParser GetConsentParser
        {
            get
            {
                return Singleton(
                    ref _GetConsentParser,
                    _GetConsentParser_Lock,
                    () => new GetConsentParser());
            }
        }

        public static FriendsListParser FriendsListParser
        {
            get
            {
                return Singleton(
                    ref _FriendsListParser,
                    _FriendsListParser_Lock,
                    () => new FriendsListParser(MatchedFacebookFriendParser));
            }
        }

        public static MatchedFacebookFriendParser MatchedFacebookFriendParser
        {
            get
            {
                return Singleton(
                    ref _MatchedFacebookFriendParser,
                    _MatchedFacebookFriendParser_Lock,
                    () => new MatchedFacebookFriendParser(FacebookIDUserParser));
            }
        }

        public static FacebookIDUserParser FacebookIDUserParser
        {
            get
            {
                return Singleton(
                    ref _FacebookIDUserParser,
                    FacebookIDUserParser_Lock,
                    () => new FacebookIDUserParser());
            }
        }

        public static SocialAppsListParser SocialAppsListParser
        {
            get
            {
                return Singleton(
                    ref _SocialAppsListParser,
                    _SocialAppsListParser_Lock,
                    () => new SocialAppsListParser(SocialAppsParser));
            }
        }

        public static SocialAppsParser SocialAppsParser
        {
            get
            {
                return Singleton(
                    ref _SocialAppsParser,
                    _SocialAppsParser_Lock,
                    () => new SocialAppsParser(FacebookAppsInfoParser, TwitterAppsInfoParser));
            }
        }

        public static TwitterAppsInfoParser TwitterAppsInfoParser
        {
            get
            {
                return Singleton(
                    ref _TwitterAppsInfoParser,
                    _TwitterAppsInfoParser_Lock,
                    () => new TwitterAppsInfoParser());
            }
        }

        public static FacebookAppsInfoParser FacebookAppsInfoParser
        {
            get
            {
                return Singleton(
                    ref _FacebookAppsInfoParser,
                    _FacebookAppsInfoParser_Lock,
                    () => new FacebookAppsInfoParser());
            }
        }

        public static AutoSuggestParser AutoSuggestParser
        {
            get
            {
                return Singleton(
                    ref _AutoSuggestParser,
                    _AutoSuggestParser_Lock,
                    () => new AutoSuggestParser(GeneRefParser));
            }
        }

        public static AutoSuggestListParser AutoSuggestListParser
        {
            get
            {
                return Singleton(
                    ref _AutoSuggestListParser,
                    _AutoSuggestListParser_Lock,
                    () => new AutoSuggestListParser(AutoSuggestParser));
            }
        }

        public static TargetSoftwareVersionParser TargetSoftwareVersionParser
        {
            get
            {
                // Its four dependencies are parameterless and are built in argument order.
                return Singleton(
                    ref _TargetSoftwareVersionParser,
                    TargetSoftwareVersionParser_Lock,
                    () => new TargetSoftwareVersionParser(MulticastDownloadParametersParser, 
                        UnicastDownloadParametersParser, SoftwareHashParser, SoftwareTargetParser));
            }
        }

        public static MulticastDownloadParametersParser MulticastDownloadParametersParser
        {
            get
            {
                return Singleton(
                    ref _MulticastDownloadParametersParser,
                    _MulticastDownloadParametersParser_Lock,
                    () => new MulticastDownloadParametersParser());
            }
        }

        public static UnicastDownloadParametersParser UnicastDownloadParametersParser
        {
            get
            {
                return Singleton(
                    ref _UnicastDownloadParametersParser,
                    _UnicastDownloadParametersParser_Lock,
                    () => new UnicastDownloadParametersParser());
            }
        }

        public static SoftwareHashParser SoftwareHashParser
        {
            get
            {
                return Singleton(
                    ref _SoftwareHashParser,
                    _SoftwareHashParser_Lock,
                    () => new SoftwareHashParser());
            }
        }

        public static SoftwareTargetParser SoftwareTargetParser
        {
            get
            {
                return Singleton(
                    ref _SoftwareTargetParser,
                    _SoftwareTargetParser_Lock,
                    () => new SoftwareTargetParser());
            }
        }

        public static BTARequestLimitParser BTARequestLimitParser
        {
            get
            {
                return Singleton(
                    ref _BTARequestLimitParser,
                    _BTARequestLimitParser_Lock,
                    () => new BTARequestLimitParser());
            }
        }

        public static SearchesParser SearchesParser
        {
            get
            {
                return Singleton(
                    ref _SearchesParser,
                    SearchesParser_Lock,
                    () => new SearchesParser(SearchQueryParser));
            }
        }

        public static SearchQueryParser SearchQueryParser
        {
            get
            {
                return Singleton(
                    ref _SearchQueryParser,
                    SearchQueryParser_Lock,
                    () => new SearchQueryParser(G_KeyValueParser));
            }
        }

        public static G_KeyValueParser G_KeyValueParser
        {
            get
            {
                return Singleton(
                    ref _G_KeyValueParser,
                    _G_KeyValueParser_Lock,
                    () => new G_KeyValueParser());
            }
        }

        public static SetOnTopFavouritesResponseParser SetOnTopFavouritesResponseParser
        {
            get
            {
                return Singleton(
                    ref _SetOnTopFavouritesResponseParser,
                    _SetOnTopFavouritesResponseParser_Lock,
                    () => new SetOnTopFavouritesResponseParser());
            }
        }

        public static T_GeneralBrokerErrorParser T_GeneralBrokerErrorParser
        {
            get
            {
                return Singleton(
                    ref _T_GeneralBrokerErrorParser,
                    _T_GeneralBrokerErrorParser_Lock);
            }
        }

        public static BatchLimitsListParser BatchLimitsListParser
        {
            get
            {
                return Singleton(
                    ref _BatchLimitsListParser,
                    _BatchLimitsListParser_Lock);
            }
        }

        public static TasteTitleParser TasteTitleParser
        {
            get
            {
                // TasteRefParser is built first, then G_RecoTitleParser with its four T_*_ref
                // parsers.
                return Singleton(
                    ref _TasteTitleParser,
                    _TasteTitleParser_Lock,
                    () => new TasteTitleParser(TasteRefParser, G_RecoTitleParser));
            }
        }

        public static TasteRefParser TasteRefParser
        {
            get
            {
                return Singleton(
                    ref _TasteRefParser,
                    _TasteRefParser_Lock,
                    () => new TasteRefParser());
            }
        }

        public static T_App_refParser T_App_refParser
        {
            get
            {
                return Singleton(
                    ref _T_App_refParser,
                    _T_App_refParser_Lock);
            }
        }

        public static T_Movie_refParser T_Movie_refParser
        {
            get
            {
                return Singleton(
                    ref _T_Movie_refParser,
                    _T_Movie_refParser_Lock);
            }
        }

        public static T_Program_refParser T_Program_refParser
        {
            get
            {
                return Singleton(
                    ref _T_Program_refParser,
                    _T_Program_refParser_Lock);
            }
        }

        public static T_PVR_refParser T_PVR_refParser
        {
            get
            {
                return Singleton(
                    ref _T_PVR_refParser,
                    _T_PVR_refParser_Lock);
            }
        }

        public static G_RecoTitleParser G_RecoTitleParser
        {
            get
            {
                return Singleton(
                    ref _G_RecoTitleParser,
                    _G_RecoTitleParser_Lock,
                    () => new G_RecoTitleParser(T_App_refParser, T_Movie_refParser, T_Program_refParser, T_PVR_refParser));
            }
        }

        public static TasteTitlesListParser TasteTitlesListParser
        {
            get
            {
                return Singleton(
                    ref _TasteTitlesListParser,
                    _TasteTitlesListParser_Lock,
                    () => new TasteTitlesListParser(TasteTitleParser));
            }
        }

        public static T_SimilarParser T_SimilarParser
        {
            get
            {
                return Singleton(
                    ref _T_SimilarParser,
                    _SimilarParser_Lock,
                    () => new T_SimilarParser(RecoTitleParser, GeneRefListParser));
            }
        }

        public static SimilarParser SimilarParser
        {
            get
            {
                // Builds G_RecoTitleParser and then T_SimilarParser, whose RecoTitleParser and
                // GeneRefListParser trees are separate from the T_*_ref trees.
                return Singleton(
                    ref _SimilarParser,
                    _SimilarParser_Lock,
                    () => new SimilarParser(G_RecoTitleParser, T_SimilarParser));
            }
        }

        public static SimilarsParser SimilarsParser
        {
            get
            {
                // Passes G_RecoTitleParser directly and again inside SimilarParser; both are the
                // same instance.
                return Singleton(
                    ref _SimilarsParser,
                    _SimilarsParser_Lock,
                    () => new SimilarsParser(G_RecoTitleParser, SimilarParser));
            }
        }

        public static DisplayNameParser DisplayNameParser
        {
            get
            {
                return Singleton(
                    ref _DisplayNameParser,
                    _DisplayNameParser_Lock,
                    () => new DisplayNameParser());
            }
        }

        public static DisplayNamesParser DisplayNamesParser
        {
            get
            {
                return Singleton(
                    ref _DisplayNamesParser,
                    _DisplayNamesParser_Lock,
                    () => new DisplayNamesParser(DisplayNameParser));
            }
        }

        public static DccCreditTypeParser DccCreditTypeParser
        {
            get
            {
                return Singleton(
                    ref _DccCreditTypeParser,
                    _DccCreditTypeParser_Lock,
                    () => new DccCreditTypeParser(DisplayNamesParser));
            }
        }

        public static DccCreditTypeListParser DccCreditTypeListParser
        {
            get
            {
                return Singleton(
                    ref _DccCreditTypeListParser,
                    _DccCreditTypeListParser_Lock,
                    () => new DccCreditTypeListParser(DccCreditTypeParser));
            }
        }

        public static DccCreditParser DccCreditParser
        {
            get
            {
                return Singleton(
                    ref _DccCreditParser,
                    _DccCreditParser_Lock,
                    () => new DccCreditParser());
            }
        }

        public static DccCreditListParser DccCreditListParser
        {
            get
            {
                return Singleton(
                    ref _DccCreditListParser,
                    _DccCreditListParser_Lock,
                    () => new DccCreditListParser(DccCreditParser));
            }
        }

        public static G_KeyValue2Parser G_KeyValue2Parser
        {
            get
            {
                return Singleton(
                    ref _G_KeyValue2Parser,
                    _G_KeyValue2Parser_Lock,
                    () => new G_KeyValue2Parser());
            }
        }

        public static SearchQuery2Parser SearchQuery2Parser
        {
            get
            {
                return Singleton(
                    ref _SearchQuery2Parser,
                    _SearchQuery2Parser_Lock,
                    () => new SearchQuery2Parser(G_KeyValue2Parser));
            }
        }

        public static Searches2Parser Searches2Parser
        {
            get
            {
                return Singleton(
                    ref _Searches2Parser,
                    _Searches2Parser_Lock,
                    () => new Searches2Parser(SearchQuery2Parser));
            }
        }

        public static STBRegistrationInfoParser STBRegistrationInfoParser
        {
            get
            {
                return Singleton(
                    ref _STBRegistrationInfoParser,
                    _STBRegistrationInfoParser_Lock,
                    () => new STBRegistrationInfoParser());
            }
        }

        public static BTAResponseParser BTAResponseParser
        {
            get
            {
                // Sixty positional arguments, evaluated left to right inside the callback while
                // _BTAResponseParser_Lock is held, so a cold read constructs each subtree in that
                // order and other threads reading this property wait until all sixty exist. Adding
                // a parser means adding its getter above and inserting it here at the position the
                // constructor expects.
                return Singleton(
                    ref _BTAResponseParser,
                    _BTAResponseParser_Lock,
                    () => new BTAResponseParser(T_GeneralBrokerErrorParser, T_BTARequestLimitParser, T_BTARequestLimitsListParser, BatchLimitsListParser, ShowCaseParser, AccountInfoParser, RegisteredDeviceListParser, DeviceResourcesParser, TasteTitlesListParser, SimilarsParser, DisplayListParser, ChannelDisplayListParser, WishListParser, PricingParser, EPGMetaParser, AiringListParser, AiringList2Parser, ParentDocumentUpdateParser, RentedParser, OnTopFavourites2Parser, ChannelListParser, ChannelsParser, ChannelSubscriptionsParser, MediaTypeProfilesListParser, T_RatingsListParser, UserListParser, RatingsParser, AverageRatingsParser, MovieListParser, TasteListParser, ProgramListLevel1Parser, WebAccessParser, RecordingHistoryParser, SeriesRecordingListParser, MatchesParser, FriendsListParser, SocialParser, SocialNetworksParser, SocialAppsParser, TitleGenesListParser, AutoSuggestListParser, SearchesParser, GeneDefinitionListParser, RegisteredToParser, ActivatedParser, ServerListParser, CategoryParser, SubscriberBillingInfoParser, RecordingQuotaParser, DccCreditTypeListParser, DccCreditListParser, DrmClientCapabilityListParser, ClearClientCapabilityListParser, TargetSoftwareVersionParser, GeoLocateParser, Searches2Parser, HttpAssetUrlParser, RtspURLParser, RtspURLListParser, STBRegistrationInfoParser));
                } 
        }

        public static T_BTARequestLimitParser T_BTARequestLimitParser
        {
            get
            {
                return Singleton(
                    ref _T_BTARequestLimitParser,
                    _T_BTARequestLimitParser_Lock);
            }
        }

        public static T_BTARequestLimitsListParser T_BTARequestLimitsListParser
        {
            get
            {
                return Singleton(
                    ref _T_BTARequestLimitsListParser,
                    _T_BTARequestLimitsListParser_Lock,
                    () => new T_BTARequestLimitsListParser(T_BTARequestLimitParser));
            }
        }

        public static VersionedContentParser VersionedContentParser
        {
            get
            {
                return Singleton(
                    ref _VersionedContentParser,
                    _VersionedContentParser_Lock,
                    () => new VersionedContentParser());
            }
        }

        public static OCIAvailableUpdateVersionsParser OCIAvailableUpdateVersionsParser
        {
            get
            {
                return Singleton(
                    ref _OCIAvailableUpdateVersionsParser,
                    _OCIAvailableUpdateVersionsParser_Lock,
                    () => new OCIAvailableUpdateVersionsParser(VersionedContentParser));
            }
        }

        public static OCIReminderItemParser OCIReminderItemParser
        {
            get
            {
                return Singleton(
                    ref _OCIReminderItemParser,
                    _OCIReminderItemParser_Lock,
                    () => new OCIReminderItemParser());
            }
        }

        public static OCIReminderListParser OCIReminderListParser
        {
            get
            {
                return Singleton(
                    ref _OCIReminderListParser,
                    _OCIReminderListParser_Lock,
                    () => new OCIReminderListParser(OCIReminderItemParser));
            }
        }

        public static OCIContactItemParser OCIContactItemParser
        {
            get
            {
                return Singleton(
                    ref _OCIContactItemParser,
                    _OCIContactItemParser_Lock,
                    () => new OCIContactItemParser());
            }
        }

        public static OCIContactManagementDocParser OCIContactManagementDocParser
        {
            get
            {
                return Singleton(
                    ref _OCIContactManagementDocParser,
                    _OCIContactManagementDocParser_Lock,
                    () => new OCIContactManagementDocParser(OCIContactItemParser));
            }
        }

        public static OCIFavoriteItemParser OCIFavoriteItemParser
        {
            get
            {
                return Singleton(
                    ref _OCIFavoriteItemParser,
                    _OCIFavoriteItemParser_Lock,
                    () => new OCIFavoriteItemParser());
            }
        }

        public static OCIFavoriteListParser OCIFavoriteListParser
        {
            get
            {
                return Singleton(
                    ref _OCIFavoriteListParser,
                    _OCIFavoriteListParser_Lock,
                    () => new OCIFavoriteListParser(OCIFavoriteItemParser));
            }
        }

        public static OCIRecordingParser OCIRecordingParser
        {
            get
            {
                return Singleton(
                    ref _OCIRecordingParser,
                    _OCIRecordingParser_Lock,
                    () => new OCIRecordingParser(OCIProtectionSettingsListParser));
            }
        }

        public static OCIRecordingHistoryParser OCIRecordingHistoryParser
        {
            get
            {
                return Singleton(
                    ref _OCIRecordingHistoryParser,
                    _OCIRecordingHistoryParser_Lock,
                    () => new OCIRecordingHistoryParser(OCIRecordingParser));
            }
        }

        public static OCISeriesMetadataAndEpisodesParser OCISeriesMetadataAndEpisodesParser
        {
            get
            {
                return Singleton(
                    ref _OCISeriesMetadataAndEpisodesParser,
                    _OCISeriesMetadataAndEpisodesParser_Lock,
                    () => new OCISeriesMetadataAndEpisodesParser());
            }
        }

        public static OCIRentedItemParser OCIRentedItemParser
        {
            get
            {
                return Singleton(
                    ref _OCIRentedItemParser,
                    _OCIRentedItemParser_Lock,
                    () => new OCIRentedItemParser());
            }
        }

        public static OCIRentedItemsParser OCIRentedItemsParser
        {
            get
            {
                return Singleton(
                    ref _OCIRentedItemsParser,
                    _OCIRentedItemsParser_Lock,
                    () => new OCIRentedItemsParser(OCIRentedItemParser));
            }
        }

        public static OCICounterParser OCICounterParser
        {
            get
            {
                return Singleton(
                    ref _OCICounterParser,
                    _OCICounterParser_Lock,
                    () => new OCICounterParser());
            }
        }

        public static OCIIncentiveCountersParser OCIIncentiveCountersParser
        {
            get
            {
                return Singleton(
                    ref _OCIIncentiveCountersParser,
                    _OCIIncentiveCountersParser_Lock,
                    () => new OCIIncentiveCountersParser(OCICounterParser)
                );
            }
        }

        public static OCIPropertyParser OCIPropertyParser
        {
            get
            {
                return Singleton(
                    ref _OCIPropertyParser,
                    _OCIPropertyParser_Lock,
                    () => new OCIPropertyParser());
            }
        }

        public static OCIPropertiesParser OCIPropertiesParser
        {
            get
            {
                return Singleton(
                    ref _OCIPropertiesParser,
                    _OCIPropertiesParser_Lock,
                    () => new OCIPropertiesParser(OCIPropertyParser));
            }
        }

        public static OCIHeaderTypeParser OCIHeaderTypeParser
        {
            get
            {
                return Singleton(
                    ref _OCIHeaderTypeParser,
                    _OCIHeaderTypeParser_Lock,
                    () => new OCIHeaderTypeParser());
            }
        }

        public static OCIBodyTypeParser OCIBodyTypeParser
        {
            get
            {
                return Singleton(
                    ref _OCIBodyTypeParser,
                    _OCIBodyTypeParser_Lock,
                    () => new OCIBodyTypeParser());
            }
        }

        public static OCIMessageTypeParser OCIMessageTypeParser
        {
            get
            {
                return Singleton(
                    ref _OCIMessageTypeParser,
                    _OCIMessageTypeParser_Lock,
                    () => new OCIMessageTypeParser(OCIHeaderTypeParser, OCIBodyTypeParser));
            }
        }

        public static OCIGeneralBrokerErrorResponseParser OCIGeneralBrokerErrorResponseParser
        {
            get
            {
                return Singleton(
                    ref _OCIGeneralBrokerErrorResponseParser,
                    _OCIGeneralBrokerErrorResponseParser_Lock,
                    () => new OCIGeneralBrokerErrorResponseParser());
            }
        }

        public static BrokerResponseParser BrokerResponseParser
        {
            get
            {
                // Eleven arguments built left to right; a cold read creates VersionedContentParser
                // first and OCIGeneralBrokerErrorResponseParser last.
                return Singleton(
                    ref _BrokerResponseParser,
                    _BrokerResponseParser_Lock,
                    () => new BrokerResponseParser(OCIAvailableUpdateVersionsParser, OCIReminderListParser,
                        OCIContactManagementDocParser, OCIFavoriteListParser, OCIRecordingHistoryParser,
                        OCISeriesMetadataAndEpisodesParser, OCIRentedItemsParser, OCIIncentiveCountersParser,
                        OCIPropertiesParser, OCIMessageTypeParser, OCIGeneralBrokerErrorResponseParser));
            }
        }

        public static BatchResponseParser BatchResponseParser
        {
            get
            {
                // BTAResponseParser is built first under this lock, then BrokerResponseParser, so
                // a cold read holds _BatchResponseParser_Lock while both whole trees are created.
                return Singleton(
                    ref _BatchResponseParser,
                    _BatchResponseParser_Lock,
                    () => new BatchResponseParser(BTAResponseParser, BrokerResponseParser));
            }
        }

        public static QueryParameterParser QueryParameterParser
        {
            get
            {
                return Singleton(
                    ref _QueryParameterParser,
                    _QueryParameterParser_Lock,
                    () => new QueryParameterParser());
            }
        }

        public static QueryParametersParser QueryParametersParser
        {
            get
            {
                return Singleton(
                    ref _QueryParametersParser,
                    _QueryParametersParser_Lock,
                    () => new QueryParametersParser(QueryParameterParser)
                );
            }
        }


        public static LanguagePosterParser LanguagePosterParser
        {
            get
            {
                return Singleton(
                    ref _LanguagePosterParser,
                    _LanguagePosterParser_Lock,
                    () => new LanguagePosterParser());
            }
        }

        public static LanguagePostersParser LanguagePostersParser
        {
            get
            {
                return Singleton(
                    ref _LanguagePostersParser,
                    _LanguagePostersParser_Lock,
                    () => new LanguagePostersParser(LanguagePosterParser)
                );
            }
        }

        public static SwimlaneRefParser SwimlaneRefParser
        {
            get
            {
                return Singleton(
                    ref _SwimlaneRefParser,
                    _SwimlaneRefParser_Lock,
                    () => new SwimlaneRefParser());
            }
        }

        public static SwimlaneRefsParser SwimlaneRefsParser
        {
            get
            {
                return Singleton(
                    ref _SwimlaneRefsParser,
                    _SwimlaneRefsParser_Lock,
                    () => new SwimlaneRefsParser(SwimlaneRefParser)
                );
            }
        }

        public static AccesspointParser AccesspointParser
        {
            get
            {
                // DisplayNamesParser is built first, then LanguagePostersParser and
                // SwimlaneRefsParser; SwimlaneDefParser later reuses the same DisplayNamesParser.
                return Singleton(
                    ref _AccesspointParser,
                    _AccesspointParser_Lock,
                    () => new AccesspointParser(DisplayNamesParser, LanguagePostersParser, SwimlaneRefsParser)
                );
            }
        }

        public static AccesspointListParser AccesspointListParser
        {
            get
            {
                return Singleton(
                    ref _AccesspointListParser,
                    _AccesspointListParser_Lock,
                    () => new AccesspointListParser(AccesspointParser)
                );
            }
        }

        public static SwimlaneDefParser SwimlaneDefParser
        {
            get
            {
                return Singleton(
                    ref _SwimlaneDefParser,
                    _SwimlaneDefParser_Lock,
                    () => new SwimlaneDefParser(DisplayNamesParser, QueryParametersParser)
                );
            }
        }

        public static SwimlaneListParser SwimlaneListParser
        {
            get
            {
                return Singleton(
                    ref _SwimlaneListParser,
                    _SwimlaneListParser_Lock,
                    () => new SwimlaneListParser(SwimlaneDefParser)
                );
            }
        }

        public static DisplayListSLParser DisplayListSLParser
        {
            get
            {
                return Singleton(
                    ref _DisplayListSLParser,
                    _DisplayListSLParser_Lock,
                    () => new DisplayListSLParser(DisplayItemSLParser));
            }
        }

        public static DisplayItemSLParser DisplayItemSLParser
        {
            get
            {
                // Seven arguments; BannerParser comes last, after the ref parsers and
                // ContentCategoryRefParser, and brings DateParser and BannerAdActionLinkParser
                // with it.
                return Singleton(
                    ref _DisplayItemSLParser,
                    _DisplayItemSLParser_Lock,
                    () => new DisplayItemSLParser(AppRefParser, MovieRefParser, ProgramRefParser, PvrRefParser, 
                        ChannelRefParser, ContentCategoryRefParser, BannerParser));
            }
        }

        public static T_ContentCategory_refParser ContentCategoryRefParser
        {
            get
            {
                return Singleton(
                    ref _ContentCategoryRefParser,
                    _ContentCategoryRefParser_Lock);
            }
        }
    }
}
