/*
 * Declares the obsolete XML response parser for the BTA model types. Each method turns an
 * XDocument or an XElement into one model object, a List or an array. Only ParseError and
 * IsBTAResponse take a whole document; every other member works on elements. Many model types have
 * both a container-level and an entry-level method, such as ParseWishList and ParseWishItem.
 * Members that take an extra name string receive the parent element and return a collection, with
 * the exceptions noted below.
 */
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// The Obsolete attribute makes each reference to this interface raise a compiler warning. Its
    /// message points to IParser, the generic input-to-output contract in Bellelin.BTA.Parsers.
    /// </summary>
    [Obsolete("2018/09/29: Use the IParser interface instead.")]
    public interface IBTAResponseParser
    {
        /// <summary>
        /// Takes the whole XDocument rather than an element and yields an Error model for the
        /// response.
        /// </summary>
        Error ParseError(XDocument document);
        /// <summary>
        /// Receives a parent and an element name instead of the T_GeoLocate element itself, so
        /// callers pass the container element.
        /// </summary>
        T_GeoLocate ParseGeoLocate(XElement parent, string elementName);
        T_WishItem ParseWishItem(XElement element);
        T_WishList ParseWishList(XElement element);
        T_DisplayItem ParseDisplayItem(XElement element);
        T_DisplayList ParseDisplayList(XElement element);
        CategoryRating ParseCategoryRating(XElement element);
        T_VODCategoryDetail ParseVODCategoryDetail(XElement element);
        T_VODCategoryDetails ParseVODCategoryDetails(XElement element);
        T_VODCategoryType ParseVODCategoryType(XElement element);
        T_Activated ParseActivated(XElement element);
        T_ActivatedItem ParseActivatedItem(XElement element);
        T_ActivationResponse ParseActivation(XElement element);
        T_Rented ParseRented(XElement element);
        T_RentedItem ParseRentedItem(XElement element);
        /// <summary>
        /// Returns a List&lt;T_RentedItem&gt; built from a parent and an element name, whereas
        /// ParseRentedItem above returns one T_RentedItem from a single element.
        /// </summary>
        List<T_RentedItem> ParseRentedItems(XElement parent, string elementName);
        G_RentedMovie ParseRentedMovie(XElement parent);
        G_RentedPpv ParseRentedPpv(XElement element);
        /// <summary>
        /// Returns plain strings rather than a model type, read from a parent by element name.
        /// </summary>
        List<string> ParseUpsellablePackages(XElement parent, string elementName);
        T_Upselling ParseUpselling(XElement element);
        T_Category ParseCategory(XElement element);
        /// <summary>
        /// Returns a bool for an entire XDocument; apart from ParseError, this is the only member
        /// that takes a document rather than an element.
        /// </summary>
        bool IsBTAResponse(XDocument doc);
        CatchUpInfo ParseCatchUpInfo(XElement element);
        T_DeltaEPG ParseDeltaEPG(XElement element);
        T_EPGMeta ParseEPGMeta(XElement element);
        T_ExtendedRatingListEntry ParseExtendedRatingListEntry(XElement element);
        G_AiringDelta ParseG_AiringDelta(XElement element);
        G_Airings ParseG_Airings(XElement parent);
        /// <summary>
        /// Numbered variants such as G_Airings2 and G_Titles2 have their own return types, so they
        /// cannot stand in for the unnumbered methods.
        /// </summary>
        G_Airings2 ParseG_Airings2(XElement parent);
        G_Titles ParseG_Titles(XElement element);
        G_Titles2 ParseG_Titles2(XElement element);
        OCITypesCommonExtendedRating ParseOCITypesCommonExtendedRating(XElement element);
        T_ParentDocumentUpdate ParseParentDocumentUpdate(XElement element);
        /// <summary>
        /// isProgramInfo is the only bool parameter in this interface, so this one method handles
        /// two cases of the same element type.
        /// </summary>
        T_PIPEDSCHEDULE_DetailLeveled ParsePIPEDSCHEDULE_DetailLeveled(XElement element, bool isProgramInfo);
        T_VODCategoryPoster ParseVODCategoryPoster(XElement element);
        T_VODCategoryPosters ParseVODCategoryPosters(XElement element);
        T_VODCategorySortOption ParseVODCategorySortOption(XElement element);
        T_VODCategorySortOptions ParseVODCategorySortOptions(XElement element);
        G_XWebBasedInfoSequence ParseXWebBasedInfoSequence(XElement element);
        T_Checkin_Item ParseCheckInItem(XElement element);
        GroupList ParseGroupList(XElement element);
        T_Social ParseSocial(XElement element);
        /// <summary>
        /// T must derive from BaseSocialFrom and have a public parameterless constructor. That lets
        /// an implementation create the caller's requested subtype with new T() and return it typed
        /// as T.
        /// </summary>
        T ParseSocialFrom<T>(XElement element) where T : BaseSocialFrom, new();
        G_SocialProgram ParseSocialProgram(XElement parent);
        T_SocialRating ParseSocialRating(XElement element);
        T_SocialReco_Item ParseSocialRecoItem(XElement element);
        T_AiringDelta ParseAiringDelta(XElement element);
        T_AiringList ParseAiringList(XElement element);
        /// <summary>
        /// ParseAiringList2 returns T_AiringListv2; the method suffix and the type suffix differ,
        /// so match on the return type when adding another version.
        /// </summary>
        T_AiringListv2 ParseAiringList2(XElement element);
        T_ExtendedProgramSchedule ParseExtendedProgramSchedule(XElement element);
        T_ExtendedProgramSchedulev2 ParseExtendedProgramSchedulev2(XElement element);
        T_ContentRating ParseContentRating(XElement element);
        T_ContentRatingList ParseContentRatingList(XElement element);
        T_RatingsList ParseRatingsList(XElement element);
        Gene ParseGene(XElement element);
        T_GeneDefinitionList ParseGeneDefinitionList(XElement element);
        T_Gene_ref ParseGeneRef(XElement element);
        T_GeneRefList ParseGeneRefList(XElement element);
        G_RecoTitle ParseRecoTitle(XElement parent);
        TitleGene ParseTitleGene(XElement element);
        T_TitleGenesList ParseTitleGenesList(XElement element);
        Translation ParseTranslation(XElement element);
        Translations ParseTranslations(XElement element);
        T_AverageRating ParseAverageRating(XElement element);
        T_AverageRatings ParseAverageRatings(XElement element);
        T_Rating ParseRating(XElement element);
        T_Ratings ParseRatings(XElement element);
        T_BTABatchLimitsList ParseBTABatchLimitsList(XElement element);
        T_CategoryRef ParseCategoryRef(XElement element);
        T_Channel_ref ParseChannelRef(XElement element);
        /// <summary>
        /// Returns a List of channel references from a parent and an element name, while
        /// ParseChannelRef handles exactly one element.
        /// </summary>
        List<T_Channel_ref> ParseChannelRefs(XElement parent, string elementName);
        T_Counter ParseCounter(XElement element);
        DeviceMetrics ParseDeviceMetrics(XElement element);
        T_Device_ref ParseDeviceReference(XElement element);
        T_DeviceResource ParseDeviceResource(XElement element);
        /// <summary>
        /// Takes an element and a name but returns one T_DeviceResources rather than a List;
        /// ParseRegisteredDeviceList behaves the same way.
        /// </summary>
        T_DeviceResources ParseDeviceResources(XElement element, string elementName);
        T_IncentiveCounters ParseIncentiveCounters(XElement element);
        T_MDP ParseMDP(XElement element);
        T_MDPs ParseMDPs(XElement element);
        T_MediaTypeProfile ParseMediaTypeProfile(XElement element);
        T_MediaTypeProfilesList ParseMediaTypeProfilesList(XElement element);
        T_OCI_ProtectionSettingList ParseOCIProtectionSettingList(XElement element);
        T_Program_ref ParseProgramRef(XElement element);
        T_ProtectionScheme ParseProtectionScheme(XElement element);
        T_RatingInformation ParseRatingInformation(XElement element);
        T_RegisteredDevice ParseRegisteredDevice(XElement element);
        T_RegisteredDeviceList ParseRegisteredDeviceList(XElement element, string elementName);
        T_RegisteredTo ParseRegisteredTo(XElement element);
        /// <summary>
        /// Returns an array, not a List, as ParseUserAccountInfos also does, so callers that need
        /// List methods must convert the result.
        /// </summary>
        T_RegisteredTo[] ParseRegisteredToList(XElement parent, string elementName);
        T_RegistrationExceptions ParseRegistrationExceptions(XElement element);
        T_STBProfile ParseSTBProfile(XElement element);
        T_TRC ParseTRC(XElement element);
        T_XDeviceInfo ParseXDeviceInfo(XElement element);
        G_XDeviceInfoSequence ParseXDeviceInfoSequence(XElement element);
        T_XDeviceInfoUpdate ParseXDeviceInfoUpdate(XElement element);
        T_AvailableDeltaEPG ParseAvailableDeltaEPG(XElement element);
        T_AvailableDeltaEPGList ParseAvailableDeltaEPGList(XElement element);
        T_AccountInfo ParseAccountInfo(XElement element);
        /// <summary>
        /// Returns RatingsList, while ParseRatingsList returns T_RatingsList; the method names do
        /// not follow the type names, so check the return type before choosing one.
        /// </summary>
        RatingsList ParseAccountRatingsList(XElement element);
        T_ItemSubscribedPackageType ParseItemSubscribedPackageType(XElement element);
        List<T_ItemSubscribedPackageType> ParseItemSubscribedPackageTypes(XElement parent, string elementName);
        ItemSubtypes ParseItemSubTypes(XElement element);
        List<T_PackageItemType> ParsePackageItemTypes(XElement parent, string elementName);
        List<string> ParseRelationTypes(XElement parent, string elementName);
        Resource ParseResource(XElement element);
        /// <summary>
        /// The only list method that takes an element and a childName; the other list methods take
        /// a parent and an elementName.
        /// </summary>
        List<Resource> ParseResourceList(XElement element, string childName);
        UdfRule ParseUdfRule(XElement element);
        Usage ParseUsage(XElement element);
        T_UserAccountInfo ParseUserAccountInfo(XElement element);
        T_UserAccountInfo[] ParseUserAccountInfos(XElement parent, string elementName);
        UserDefinedField ParseUserDefinedField(XElement element);
        T_UserDefinedFields ParseUserDefinedFields(XElement element);
        Airing ParseAiring(XElement element);
        Airings ParseAirings(XElement element);
        T_Program ParseProgram(XElement element);
        T_ProgramList ParseProgramList(XElement element);
        T_Channel ParseChannel(XElement element);
        T_ChannelAccessUrl ParseChannelAccessUrl(XElement element);
        List<T_ChannelAccessUrl> ParseChannelAccessUrls(XElement parent, string elementName);
        T_ChannelDisplayList ParseChannelDisplayList(XElement element);
        T_ChannelList ParseChannelList(XElement element);
        T_ChannelNumber ParseChannelNumber(XElement element);
        G_ChannelStreamDetail_multicast ParseChannelStreamDetail_multicast(XElement element);
        ChannelSubscription ParseChannelSubscription(XElement element);
        T_ChannelSubscriptions ParseChannelSubscriptions(XElement element);
        /// <summary>
        /// The _v410 members return their own types, and ParseChannels_v410 returns T_Channels, so
        /// its name suffix does not appear in its type.
        /// </summary>
        T_ChannelSubscriptions_v410 ParseChannelSubscriptions_v410(XElement element);
        ChannelSubscription_v410 ParseChannelSubscription_v410(XElement element);
        T_Channels ParseChannels_v410(XElement element);
        T_Favourites2 ParseFavourites2(XElement element);
        LocationDisplayChannel ParseLocationDisplayChannel(XElement element);
        List<LocationDisplayChannel> ParseLocationDisplayChannels(XElement parent, string elementName);
        T_OnTopFavourites2 ParseOnTopFavourites2(XElement element);
        T_WebAccess ParseWebAccess(XElement element);
        AllowedSize ParseAllowedSize(XElement element);
        Attribute ParseAttribute(XElement element);
        Group ParseGroup(XElement element);
        Server ParseServer(XElement element);
        T_ServerList ParseServerList(XElement element);
        DeleteEpisodes ParseDeleteEpisodes(XElement element);
        DeleteSeries ParseDeleteSeries(XElement element);
        T_Episodes ParseEpisodes(XElement element);
        G_SeriesEpisode ParseG_SeriesEpisode(XElement parent);
        MTP ParseMTP(XElement element);
        T_PvrAsset ParsePvrAsset(XElement element);
        T_Recording ParseRecording(XElement element);
        T_RecordingHistory ParseRecordingHistory(XElement element);
        T_RecordingResponse ParseRecordingResponse(XElement element);
        T_RecordingSelect ParseRecordingSelect(XElement element);
        T_Series ParseSeries(XElement element);
        T_SeriesMetadata ParseSeriesMetadata(XElement element);
        T_Serieslist ParseSeriesRecordingList(XElement element);
        /// <summary>
        /// Returns ExtendedRatingsList, a different type from the T_ExtendedRatingListEntry that
        /// ParseExtendedRatingListEntry yields.
        /// </summary>
        ExtendedRatingsList ParseExtendedRatingList(XElement element);
        GroupCategories ParseGroupCategories(XElement element);
        T_TOP_MediaAsset ParseMediaAsset(XElement element);
        T_TOP_MediaAssetsList ParseMediaAssets(XElement element);
        T_TOP_MediaDistributionProfile ParseMediaDistributionProfile(XElement element);
        T_TOP_MediaDistributionProfilesList ParseMediaDistributionProfiles(XElement element);
        /// <summary>
        /// Returns T_TOP_MediaTypeProfilesList, which is distinct from the T_MediaTypeProfilesList
        /// that ParseMediaTypeProfilesList returns. ParseTopMediaTypeProfile and
        /// ParseMediaTypeProfile split the same way, so the similar names are not interchangeable.
        /// </summary>
        T_TOP_MediaTypeProfilesList ParseMediaTypeProfiles(XElement element);
        T_Movie ParseMovie(XElement element);
        /// <summary>
        /// There are seven detail-level parsers, for levels 0 to 5 and 100. Each takes the parent
        /// and returns its own G_Movie_DetailLevel type, so supporting another level needs another
        /// member.
        /// </summary>
        G_Movie_DetailLevel0 ParseMovieDetailLevel0(XElement parent);
        G_Movie_DetailLevel1 ParseMovieDetailLevel1(XElement parent);
        G_Movie_DetailLevel100 ParseMovieDetailLevel100(XElement parent);
        G_Movie_DetailLevel2 ParseMovieDetailLevel2(XElement parent);
        G_Movie_DetailLevel3 ParseMovieDetailLevel3(XElement parent);
        G_Movie_DetailLevel4 ParseMovieDetailLevel4(XElement parent);
        G_Movie_DetailLevel5 ParseMovieDetailLevel5(XElement parent);
        T_MovieList ParseMovieList(XElement element);
        /// <summary>
        /// This overload returns a new T_MovieListCommon built from the element.
        /// </summary>
        T_MovieListCommon ParseMovieListCommon(XElement element);
        RatingDisplayName ParseRatingDisplayName(XElement element);
        RentalItems ParseRentalItems(XElement parentElement);
        T_TOP_MediaTypeProfile ParseTopMediaTypeProfile(XElement element);
        /// <summary>
        /// Returns one T_RentalItem from a single element, while ParseRentalItems yields a
        /// RentalItems object from a parent element.
        /// </summary>
        T_RentalItem ParseT_RentalItem(XElement element);
        VodPackageList ParseVodPackageList(XElement element);
        /// <summary>
        /// This overload returns nothing and takes the target as value, so its only outcome is its
        /// effect on that caller-supplied instance.
        /// </summary>
        void ParseMovieListCommon(XElement element, T_MovieListCommon value);
        T_Matches ParseMatches(XElement element);
        YourMatch ParseYourMatch(XElement element);
        /// <summary>
        /// The three available-EPG members return channel, single and list types, each from one
        /// element.
        /// </summary>
        T_AvailableChannelEPG ParseAvailableChannelEPG(XElement element);
        T_AvailableEPG ParseAvailableEPG(XElement element);
        T_AvailableEPGList ParseAvailableEPGList(XElement element);
        /// <summary>
        /// ParsePrice returns a Price, while ParsePricing below returns a T_Pricing; both read one
        /// element.
        /// </summary>
        Price ParsePrice(XElement element);
        T_Pricing ParsePricing(XElement element);
    }
}
