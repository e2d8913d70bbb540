using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// The parsers that the obsolete (2018/09/29) parsing facade Bellelin.BTA.Model.BTAResponseParser, BaseBTAResponse
    /// (GeoLocate) and the responses built on it ask ParserFactory for, under the names and with the collaborators the
    /// earlier ParserFactory gave them. Each is created once, on first use, like the other ParserFactory members.
    /// </summary>
    internal static partial class ParserFactory
    {
        public static AiringDeltaParser AiringDeltaParser { get { return _LazyAiringDeltaParser.Value; } }
        private static readonly Lazy<AiringDeltaParser> _LazyAiringDeltaParser = CreateLazy<AiringDeltaParser>(() => new AiringDeltaParser(G_AiringDeltaParser));

        public static IParser<XElement, T_BTABatchLimitsList> BTABatchLimitsListParser { get { return _LazyBTABatchLimitsListParser.Value; } }
        private static readonly Lazy<BatchLimitsListParser> _LazyBTABatchLimitsListParser = CreateLazy<BatchLimitsListParser>();

        public static ChannelAccessUrlsParser ChannelAccessUrlsParser { get { return _LazyChannelAccessUrlsParser.Value; } }
        private static readonly Lazy<ChannelAccessUrlsParser> _LazyChannelAccessUrlsParser = CreateLazy<ChannelAccessUrlsParser>(() => new ChannelAccessUrlsParser(ChannelAccessUrlParser));

        public static ChannelRefsParser ChannelRefsParser { get { return _LazyChannelRefsParser.Value; } }
        private static readonly Lazy<ChannelRefsParser> _LazyChannelRefsParser = CreateLazy<ChannelRefsParser>(() => new ChannelRefsParser(ChannelRefParser));

        public static ContentDisplayParser ContentDisplayParser { get { return _LazyContentDisplayParser.Value; } }
        private static readonly Lazy<ContentDisplayParser> _LazyContentDisplayParser = CreateLazy<ContentDisplayParser>(() => new ContentDisplayParser(WebAccessPackageParser, WebAccessRentalItemsParser, ChannelRefParser));

        public static IParser<string, DateTime> DateParser { get { return _LazyDateParser.Value; } }

        public static DeltaEPGParser DeltaEPGParser { get { return _LazyDeltaEPGParser.Value; } }
        private static readonly Lazy<DeltaEPGParser> _LazyDeltaEPGParser = CreateLazy<DeltaEPGParser>();

        public static DeviceReferenceParser DeviceReferenceParser { get { return _LazyDeviceReferenceParser.Value; } }
        private static readonly Lazy<DeviceReferenceParser> _LazyDeviceReferenceParser = CreateLazy<DeviceReferenceParser>();

        public static IParser<XElement, T_EPGMeta> EPGMetaParser { get { return _LazyEPGMetaParser.Value; } }
        private static readonly Lazy<EPGMetaParser> _LazyEPGMetaParser = CreateLazy<EPGMetaParser>(() => new EPGMetaParser(PipedScheduleProgram_DetailLeveledParser, PipedScheduleSchedule_DetailLeveledParser));

        public static G_AiringDeltaParser G_AiringDeltaParser { get { return _LazyG_AiringDeltaParser.Value; } }
        private static readonly Lazy<G_AiringDeltaParser> _LazyG_AiringDeltaParser = CreateLazy<G_AiringDeltaParser>(() => new G_AiringDeltaParser(DeltaEPGParser));

        public static GeoLocateParser GeoLocateParser { get { return _LazyGeoLocateParser.Value; } }
        private static readonly Lazy<GeoLocateParser> _LazyGeoLocateParser = CreateLazy<GeoLocateParser>();

        public static ItemSubscribedPackageTypesParser ItemSubscribedPackageTypesParser { get { return _LazyItemSubscribedPackageTypesParser.Value; } }
        private static readonly Lazy<ItemSubscribedPackageTypesParser> _LazyItemSubscribedPackageTypesParser = CreateLazy<ItemSubscribedPackageTypesParser>(() => new ItemSubscribedPackageTypesParser(ItemSubscribedPackageTypeParser));

        public static LocationDisplayChannelsParser LocationDisplayChannelsParser { get { return _LazyLocationDisplayChannelsParser.Value; } }
        private static readonly Lazy<LocationDisplayChannelsParser> _LazyLocationDisplayChannelsParser = CreateLazy<LocationDisplayChannelsParser>(() => new LocationDisplayChannelsParser(LocationDisplayChannelParser));

        public static MTPParser MTPParser { get { return _LazyMTPParser.Value; } }
        private static readonly Lazy<MTPParser> _LazyMTPParser = CreateLazy<MTPParser>();

        public static MediaAssetsListParser MediaAssetsListParser { get { return _LazyMediaAssetsListParser.Value; } }
        private static readonly Lazy<MediaAssetsListParser> _LazyMediaAssetsListParser = CreateLazy<MediaAssetsListParser>(() => new MediaAssetsListParser(MediaAssetParser));

        public static OCIProtectionSettingsListParser OCIProtectionSettingsListParser { get { return _LazyOCIProtectionSettingsListParser.Value; } }
        private static readonly Lazy<OCIProtectionSettingsListParser> _LazyOCIProtectionSettingsListParser = CreateLazy<OCIProtectionSettingsListParser>(() => new OCIProtectionSettingsListParser(ProtectionSchemeParser));

        public static PackageItemTypesParser PackageItemTypesParser { get { return _LazyPackageItemTypesParser.Value; } }
        private static readonly Lazy<PackageItemTypesParser> _LazyPackageItemTypesParser = CreateLazy<PackageItemTypesParser>();

        public static RecoTitleParser RecoTitleParser { get { return _LazyRecoTitleParser.Value; } }
        private static readonly Lazy<RecoTitleParser> _LazyRecoTitleParser = CreateLazy<RecoTitleParser>(() => new RecoTitleParser(AppRefParser, MovieRefParser, ProgramRefParser, PvrRefParser));

        public static RegisteredDevicesParser RegisteredDevicesParser { get { return _LazyRegisteredDevicesParser.Value; } }
        private static readonly Lazy<RegisteredDevicesParser> _LazyRegisteredDevicesParser = CreateLazy<RegisteredDevicesParser>(() => new RegisteredDevicesParser(RegisteredDeviceParser));

        public static RegisteredToListParser RegisteredToListParser { get { return _LazyRegisteredToListParser.Value; } }
        private static readonly Lazy<RegisteredToListParser> _LazyRegisteredToListParser = CreateLazy<RegisteredToListParser>(() => new RegisteredToListParser(RegisteredToParser));

        public static RelationTypesParser RelationTypesParser { get { return _LazyRelationTypesParser.Value; } }
        private static readonly Lazy<RelationTypesParser> _LazyRelationTypesParser = CreateLazy<RelationTypesParser>();

        public static RentedItemsParser RentedItemsParser { get { return _LazyRentedItemsParser.Value; } }
        private static readonly Lazy<RentedItemsParser> _LazyRentedItemsParser = CreateLazy<RentedItemsParser>(() => new RentedItemsParser(RentedItemParser));

        public static ResourceListParser ResourceListParser { get { return _LazyResourceListParser.Value; } }
        private static readonly Lazy<ResourceListParser> _LazyResourceListParser = CreateLazy<ResourceListParser>(() => new ResourceListParser(ResourceParser));

        public static STBProfileParser STBProfileParser { get { return _LazySTBProfileParser.Value; } }
        private static readonly Lazy<STBProfileParser> _LazySTBProfileParser = CreateLazy<STBProfileParser>();

        public static SeriesRecordingListParser SeriesRecordingListParser { get { return _LazySeriesRecordingListParser.Value; } }
        private static readonly Lazy<SeriesRecordingListParser> _LazySeriesRecordingListParser = CreateLazy<SeriesRecordingListParser>(() => new SeriesRecordingListParser(SeriesMetadataParser));

        public static TOP_MediaTypeProfileParser TOP_MediaTypeProfileParser { get { return _LazyTOP_MediaTypeProfileParser.Value; } }
        private static readonly Lazy<TOP_MediaTypeProfileParser> _LazyTOP_MediaTypeProfileParser = CreateLazy<TOP_MediaTypeProfileParser>();

        public static TOP_MediaTypeProfilesListParser TOP_MediaTypeProfilesListParser { get { return _LazyTOP_MediaTypeProfilesListParser.Value; } }
        private static readonly Lazy<TOP_MediaTypeProfilesListParser> _LazyTOP_MediaTypeProfilesListParser = CreateLazy<TOP_MediaTypeProfilesListParser>(() => new TOP_MediaTypeProfilesListParser(TOP_MediaTypeProfileParser));

        public static TRCParser TRCParser { get { return _LazyTRCParser.Value; } }
        private static readonly Lazy<TRCParser> _LazyTRCParser = CreateLazy<TRCParser>();

        public static T_RatingsListParser T_RatingsListParser { get { return _LazyT_RatingsListParser.Value; } }
        private static readonly Lazy<T_RatingsListParser> _LazyT_RatingsListParser = CreateLazy<T_RatingsListParser>(() => new T_RatingsListParser(ContentRatingListParser));

        public static T_RentalItemParser T_RentalItemParser { get { return _LazyT_RentalItemParser.Value; } }
        private static readonly Lazy<T_RentalItemParser> _LazyT_RentalItemParser = CreateLazy<T_RentalItemParser>();

        public static UpsellablePackagesParser UpsellablePackagesParser { get { return _LazyUpsellablePackagesParser.Value; } }
        private static readonly Lazy<UpsellablePackagesParser> _LazyUpsellablePackagesParser = CreateLazy<UpsellablePackagesParser>();

        public static UserAccountInfosParser UserAccountInfosParser { get { return _LazyUserAccountInfosParser.Value; } }
        private static readonly Lazy<UserAccountInfosParser> _LazyUserAccountInfosParser = CreateLazy<UserAccountInfosParser>(() => new UserAccountInfosParser(UserAccountInfoParser));

        public static VODCategoryDetailParser VODCategoryDetailParser { get { return _LazyVODCategoryDetailParser.Value; } }
        private static readonly Lazy<VODCategoryDetailParser> _LazyVODCategoryDetailParser = CreateLazy<VODCategoryDetailParser>();

        public static VODCategoryDetailsParser VODCategoryDetailsParser { get { return _LazyVODCategoryDetailsParser.Value; } }
        private static readonly Lazy<VODCategoryDetailsParser> _LazyVODCategoryDetailsParser = CreateLazy<VODCategoryDetailsParser>(() => new VODCategoryDetailsParser(VODCategoryDetailParser));

        public static VODPackageListParser VODPackageListParser { get { return _LazyVODPackageListParser.Value; } }
        private static readonly Lazy<VODPackageListParser> _LazyVODPackageListParser = CreateLazy<VODPackageListParser>();

        public static G_AiringsParser G_AiringsParser { get { return _LazyG_AiringsParser.Value; } }
        private static readonly Lazy<G_AiringsParser> _LazyG_AiringsParser = CreateLazy<G_AiringsParser>(() => new G_AiringsParser(AiringListParser, RentedParser, RatingsParser, AverageRatingsParser, MatchesParser, SocialParser, TitleGenesListParser, GeneDefinitionListParser));

        public static G_TitlesParser G_TitlesParser { get { return _LazyG_TitlesParser.Value; } }
        private static readonly Lazy<G_TitlesParser> _LazyG_TitlesParser = CreateLazy<G_TitlesParser>(() => new G_TitlesParser(DisplayListParser, PricingParser, RentedParser, WishListParser, RatingsParser, AverageRatingsParser, MovieListParser, ProgramListLevel1Parser, MatchesParser, SocialParser, TitleGenesListParser, GeneDefinitionListParser));

        public static MediaAssetParser MediaAssetParser { get { return _LazyMediaAssetParser.Value; } }
        private static readonly Lazy<MediaAssetParser> _LazyMediaAssetParser = CreateLazy<MediaAssetParser>(() => new MediaAssetParser(TOP_MediaTypeProfileParser));

        public static IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> PIPEDSCHEDULE_DetailLeveledParser { get { return PipedScheduleProgram_DetailLeveledParser; } }

        public static IParser<XElement, T_Program> ProgramLevel1Parser { get { return _LazyProgramLevel1Parser.Value; } }
        private static readonly Lazy<ProgramParser> _LazyProgramLevel1Parser = CreateLazy<ProgramParser>(() => new ProgramParser(AiringsParser, Level1StringProgramParser));

        public static IParser<XElement, T_ProgramList> ProgramListLevel1Parser { get { return _LazyProgramListLevel1Parser.Value; } }
        private static readonly Lazy<ProgramListParser> _LazyProgramListLevel1Parser = CreateLazy<ProgramListParser>(() => new ProgramListParser(ProgramLevel1Parser));

        public static VODCategoryTypeParser VODCategoryTypeParser { get { return _LazyVODCategoryTypeParser.Value; } }
        private static readonly Lazy<VODCategoryTypeParser> _LazyVODCategoryTypeParser = CreateLazy<VODCategoryTypeParser>(() => new VODCategoryTypeParser(VODCategoryDetailsParser, VODCategoryPostersParser, VODCategorySortOptionsParser, CategoryRatingParser, ExtendedRatingListEntryParser, ClientUiLayoutListParser));

        public static ProgramDetailLevel1Parser Level1StringProgramParser { get { return _LazyLevel1StringProgramParser.Value; } }
        private static readonly Lazy<ProgramDetailLevel1Parser> _LazyLevel1StringProgramParser = CreateLazy<ProgramDetailLevel1Parser>();
    }
}
