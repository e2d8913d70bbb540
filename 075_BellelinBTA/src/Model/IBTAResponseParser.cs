using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Model
{
  /// <summary>
  ///   The interface, that is exposed for Model parsers (parsing Xml into the strongly typed .NET model).
  /// </summary>
  [Obsolete("2018/09/29: Use the IParser interface instead.")]
  public interface IBTAResponseParser
  {
    /// <summary>
    ///   Parses a BTA error response to a Error model.
    /// </summary>
    /// <param name="document">Xml document containing the BTA Error response.</param>
    /// <returns>The parsed response model.</returns>
    Error ParseError(XDocument document);

    /// <summary>
    /// Reads the geo location held in the child of the parent that has the given name, so the
    /// caller picks which child to read.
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
    /// Gathers every child with the given name under the parent into a list, one entry per matching
    /// child, in document order.
    /// </summary>
    List<T_RentedItem> ParseRentedItems(XElement parent, string elementName);

    /// <summary>
    /// Takes the parent element, not the rented movie element itself, because the rented movie is a
    /// group of fields read directly from the parent.
    /// </summary>
    G_RentedMovie ParseRentedMovie(XElement parent);

    /// <summary>
    /// Reads the pay-per-view rental fields from the given element.
    /// </summary>
    G_RentedPpv ParseRentedPpv(XElement element);

    /// <summary>
    /// Collects the text of each child with the given name under the parent as one string.
    /// </summary>
    List<string> ParseUpsellablePackages(XElement parent, string elementName);

    T_Upselling ParseUpselling(XElement element);

    T_Category ParseCategory(XElement element);

    /// <summary>
    /// Tells whether the document is a BTA reply at all, so a caller can test this before parsing
    /// into a model.
    /// </summary>
    bool IsBTAResponse(XDocument doc);

    /// <summary>
    ///   Parses the CatchUpInfo model.
    /// </summary>
    /// <param name="element">The element, that contains the CatchUpInfo definition.</param>
    /// <returns>The model.</returns>
    CatchUpInfo ParseCatchUpInfo(XElement element);

    /// <summary>
    ///   Parses the model T_DeltaEPG
    /// </summary>
    /// <param name="element">The element, that contains the T_DeltaEPG definition</param>
    /// <returns>The T_DeltaEPG object</returns>
    T_DeltaEPG ParseDeltaEPG(XElement element);

    /// <summary>
    ///   Parses the T_EPGMeta model.
    /// </summary>
    /// <param name="element">The element, that contains the T_EPGMeta definition.</param>
    /// <returns>The model.</returns>
    T_EPGMeta ParseEPGMeta(XElement element);

    /// <summary>
    ///   Parses the T_ExtendedRatingListEntry model.
    /// </summary>
    /// <param name="element">The element, that contains the T_ExtendedRatingListEntry definition.</param>
    /// <returns>The model.</returns>
    T_ExtendedRatingListEntry ParseExtendedRatingListEntry(XElement element);

    /// <summary>
    ///   Parses the model G_AiringDelta
    /// </summary>
    /// <param name="element">The element, that contains the G_AiringDelta definition</param>
    /// <returns>The G_AiringDelta object</returns>
    G_AiringDelta ParseG_AiringDelta(XElement element);

    /// <summary>
    ///   Parses the G_Airings model.
    /// </summary>
    /// <param name="parent">The element, that contains the G_Airings definition.</param>
    /// <returns>The model.</returns>
    G_Airings ParseG_Airings(XElement parent);

    /// <summary>
    ///   Parses the G_Airings2 model.
    /// </summary>
    /// <param name="parent">The element, that contains the G_Airings2 definition.</param>
    /// <returns>The model.</returns>
    G_Airings2 ParseG_Airings2(XElement parent);

    /// <summary>
    /// Reads the titles group held in the given element.
    /// </summary>
    G_Titles ParseG_Titles(XElement element);

    /// <summary>
    /// Second form of the titles group, kept apart from the first so the two reply shapes map to
    /// their own models.
    /// </summary>
    G_Titles2 ParseG_Titles2(XElement element);

    /// <summary>
    ///   Parses the OCITypesCommonExtendedRating model.
    /// </summary>
    /// <param name="element">The element, that contains the OCITypesCommonExtendedRating definition.</param>
    /// <returns>The model.</returns>
    OCITypesCommonExtendedRating ParseOCITypesCommonExtendedRating(XElement element);

    T_ParentDocumentUpdate ParseParentDocumentUpdate(XElement element);

    /// <summary>
    /// The flag selects whether the element is read as programme info, which changes how the
    /// detail-levelled schedule is filled in.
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
    /// Generic form for every kind of social sender: the type must derive from BaseSocialFrom and
    /// have a public parameterless constructor, so the parser can create it before filling it in.
    /// </summary>
    T ParseSocialFrom<T>(XElement element) where T : BaseSocialFrom, new();

    /// <summary>
    /// Takes the parent because the social programme is a group of fields read directly from it.
    /// </summary>
    G_SocialProgram ParseSocialProgram(XElement parent);

    T_SocialRating ParseSocialRating(XElement element);

    T_SocialReco_Item ParseSocialRecoItem(XElement element);

    T_AiringDelta ParseAiringDelta(XElement element);

    T_AiringList ParseAiringList(XElement element);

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

    /// <summary>
    /// Takes the parent because the recommended title is a group of fields read directly from it.
    /// </summary>
    G_RecoTitle ParseRecoTitle(XElement parent);

    /// <summary>
    ///   Parses the TitleGenes model.
    /// </summary>
    /// <param name="element">The element, that contains the TitleGenes definition.</param>
    /// <returns>The model.</returns>
    TitleGene ParseTitleGene(XElement element);

    /// <summary>
    ///   Parses the T_TitleGenesList model.
    /// </summary>
    /// <param name="element">The element, that contains the T_TitleGenesList definition.</param>
    /// <returns>The model.</returns>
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
    /// Gathers the channel references from the children of the parent that have the given name.
    /// </summary>
    List<T_Channel_ref> ParseChannelRefs(XElement parent, string elementName);

    T_Counter ParseCounter(XElement element);

    DeviceMetrics ParseDeviceMetrics(XElement element);

    T_Device_ref ParseDeviceReference(XElement element);

    T_DeviceResource ParseDeviceResource(XElement element);

    /// <summary>
    /// The element name picks which children count as device resources.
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

    /// <summary>
    /// The element name picks which children count as registered devices.
    /// </summary>
    T_RegisteredDeviceList ParseRegisteredDeviceList(XElement element, string elementName);

    T_RegisteredTo ParseRegisteredTo(XElement element);

    /// <summary>
    /// Returns an array, not a list, of the registered-to entries found under the parent with the
    /// given name.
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

    RatingsList ParseAccountRatingsList(XElement element);

    T_ItemSubscribedPackageType ParseItemSubscribedPackageType(XElement element);

    /// <summary>
    /// Gathers the subscribed package types from the children of the parent that have the given
    /// name.
    /// </summary>
    List<T_ItemSubscribedPackageType> ParseItemSubscribedPackageTypes(XElement parent, string elementName);

    ItemSubtypes ParseItemSubTypes(XElement element);

    /// <summary>
    /// Gathers the package item types from the children of the parent that have the given name.
    /// </summary>
    List<T_PackageItemType> ParsePackageItemTypes(XElement parent, string elementName);

    /// <summary>
    /// Collects the text of each child with the given name under the parent as one string.
    /// </summary>
    List<string> ParseRelationTypes(XElement parent, string elementName);

    Resource ParseResource(XElement element);

    /// <summary>
    /// The child name picks which children under the element count as resources.
    /// </summary>
    List<Resource> ParseResourceList(XElement element, string childName);

    /// <summary>
    ///   Parses the UdfRule model.
    /// </summary>
    /// <param name="element">The element, that contains the UdfRule definition.</param>
    /// <returns>The model.</returns>
    UdfRule ParseUdfRule(XElement element);

    /// <summary>
    ///   Parses the Usage model.
    /// </summary>
    /// <param name="element">The element, that contains the Usage definition.</param>
    /// <returns>The model.</returns>
    Usage ParseUsage(XElement element);

    T_UserAccountInfo ParseUserAccountInfo(XElement element);

    /// <summary>
    /// Returns an array of the account infos found under the parent with the given name.
    /// </summary>
    T_UserAccountInfo[] ParseUserAccountInfos(XElement parent, string elementName);

    UserDefinedField ParseUserDefinedField(XElement element);

    T_UserDefinedFields ParseUserDefinedFields(XElement element);

    Airing ParseAiring(XElement element);

    Airings ParseAirings(XElement element);

    T_Program ParseProgram(XElement element);

    T_ProgramList ParseProgramList(XElement element);

    T_Channel ParseChannel(XElement element);

    T_ChannelAccessUrl ParseChannelAccessUrl(XElement element);

    /// <summary>
    /// Gathers the channel access addresses from the children of the parent that have the given
    /// name.
    /// </summary>
    List<T_ChannelAccessUrl> ParseChannelAccessUrls(XElement parent, string elementName);

    T_ChannelDisplayList ParseChannelDisplayList(XElement element);

    /// <summary>
    ///   Parses the T_ChannelList model.
    /// </summary>
    /// <param name="element">The element, that contains the T_ChannelList definition.</param>
    /// <returns>The model.</returns>
    T_ChannelList ParseChannelList(XElement element);

    T_ChannelNumber ParseChannelNumber(XElement element);

    G_ChannelStreamDetail_multicast ParseChannelStreamDetail_multicast(XElement element);

    ChannelSubscription ParseChannelSubscription(XElement element);

    T_ChannelSubscriptions ParseChannelSubscriptions(XElement element);

    /// <summary>
    /// Form of the channel subscriptions for the reply shape marked v410, kept apart from the other
    /// form.
    /// </summary>
    T_ChannelSubscriptions_v410 ParseChannelSubscriptions_v410(XElement element);

    ChannelSubscription_v410 ParseChannelSubscription_v410(XElement element);

    /// <summary>
    /// Reads the channel list in the v410 reply shape.
    /// </summary>
    T_Channels ParseChannels_v410(XElement element);

    /// <summary>
    ///   Parses the T_Favourites2 model.
    /// </summary>
    /// <param name="element">The element, that contains the T_Favourites2 definition.</param>
    /// <returns>The model.</returns>
    T_Favourites2 ParseFavourites2(XElement element);

    LocationDisplayChannel ParseLocationDisplayChannel(XElement element);

    /// <summary>
    /// Gathers the location display channels from the children of the parent that have the given
    /// name.
    /// </summary>
    List<LocationDisplayChannel> ParseLocationDisplayChannels(XElement parent, string elementName);

    /// <summary>
    ///   Parses the T_OnTopFavourites2 model.
    /// </summary>
    /// <param name="element">The element, that contains the T_OnTopFavourites2 definition.</param>
    /// <returns>The model.</returns>
    T_OnTopFavourites2 ParseOnTopFavourites2(XElement element);

    /// <summary>
    ///   Parses the T_WebAccess model.
    /// </summary>
    /// <param name="element">The element, that contains the T_WebAccess definition.</param>
    /// <returns>The model.</returns>
    T_WebAccess ParseWebAccess(XElement element);
    
    AllowedSize ParseAllowedSize(XElement element);

    /// <summary>
    ///   Parses the Attribute model.
    /// </summary>
    /// <param name="element">The element, that contains the Attribute definition.</param>
    /// <returns>The model.</returns>
    Attribute ParseAttribute(XElement element);

    /// <summary>
    ///   Parses the Group model.
    /// </summary>
    /// <param name="element">The element, that contains the Group definition.</param>
    /// <returns>The model.</returns>
    Group ParseGroup(XElement element);

    /// <summary>
    ///   Parses the Server model.
    /// </summary>
    /// <param name="element">The element, that contains the Server definition.</param>
    /// <returns>The model.</returns>
    Server ParseServer(XElement element);

    T_ServerList ParseServerList(XElement element);

    DeleteEpisodes ParseDeleteEpisodes(XElement element);

    DeleteSeries ParseDeleteSeries(XElement element);

    /// <summary>
    ///   Parses the T_Episodes model.
    /// </summary>
    /// <param name="element">The element, that contains the T_Episodes definition.</param>
    /// <returns>The model.</returns>
    T_Episodes ParseEpisodes(XElement element);

    /// <summary>
    ///   Parses the G_SeriesEpisode model.
    /// </summary>
    /// <param name="parent">The element, that contains the G_SeriesEpisode definition.</param>
    /// <returns>The model.</returns>
    G_SeriesEpisode ParseG_SeriesEpisode(XElement parent);

    MTP ParseMTP(XElement element);

    /// <summary>
    ///   Parses the PvrAsset model.
    /// </summary>
    /// <param name="element">The element, that contains the PvrAsset definition.</param>
    /// <returns>The model.</returns>
    T_PvrAsset ParsePvrAsset(XElement element);

    T_Recording ParseRecording(XElement element);

    T_RecordingHistory ParseRecordingHistory(XElement element);

    T_RecordingResponse ParseRecordingResponse(XElement element);

    T_RecordingSelect ParseRecordingSelect(XElement element);

    T_Series ParseSeries(XElement element);

    T_SeriesMetadata ParseSeriesMetadata(XElement element);

    /// <summary>
    ///   Parses the T_Serieslist model.
    /// </summary>
    /// <param name="element">The element, that contains the T_Serieslist definition.</param>
    /// <returns>The model.</returns>
    T_Serieslist ParseSeriesRecordingList(XElement element);
    
    ExtendedRatingsList ParseExtendedRatingList(XElement element);

    GroupCategories ParseGroupCategories(XElement element);

    T_TOP_MediaAsset ParseMediaAsset(XElement element);

    T_TOP_MediaAssetsList ParseMediaAssets(XElement element);

    T_TOP_MediaDistributionProfile ParseMediaDistributionProfile(XElement element);

    T_TOP_MediaDistributionProfilesList ParseMediaDistributionProfiles(XElement element);

    T_TOP_MediaTypeProfilesList ParseMediaTypeProfiles(XElement element);

    /// <summary>
    ///   Parses the T_Movie model.
    /// </summary>
    /// <param name="element">The element, that contains the T_Movie definition.</param>
    /// <returns>The model.</returns>
    T_Movie ParseMovie(XElement element);

    /// <summary>
    ///   Parses the Movie_DetailLevel0 model.
    /// </summary>
    /// <param name="parent">The element, that contains the Movie_DetailLevel0 definition.</param>
    /// <returns>The model.</returns>
    G_Movie_DetailLevel0 ParseMovieDetailLevel0(XElement parent);

    /// <summary>
    ///   Parses the Movie_DetailLevel1 model.
    /// </summary>
    /// <param name="parent">The element, that contains the Movie_DetailLevel1 definition.</param>
    /// <returns>The model.</returns>
    G_Movie_DetailLevel1 ParseMovieDetailLevel1(XElement parent);

    /// <summary>
    ///   Parses the Movie_DetailLevel100 model.
    /// </summary>
    /// <param name="parent">The element, that contains the Movie_DetailLevel100 definition.</param>
    /// <returns>The model.</returns>
    G_Movie_DetailLevel100 ParseMovieDetailLevel100(XElement parent);

    /// <summary>
    ///   Parses the Movie_DetailLevel2 model.
    /// </summary>
    /// <param name="parent">The element, that contains the Movie_DetailLevel2 definition.</param>
    /// <returns>The model.</returns>
    G_Movie_DetailLevel2 ParseMovieDetailLevel2(XElement parent);

    /// <summary>
    ///   Parses the Movie_DetailLevel3 model.
    /// </summary>
    /// <param name="parent">The element, that contains the Movie_DetailLevel3 definition.</param>
    /// <returns>The model.</returns>
    G_Movie_DetailLevel3 ParseMovieDetailLevel3(XElement parent);

    /// <summary>
    ///   Parses the Movie_DetailLevel4 model.
    /// </summary>
    /// <param name="parent">The element, that contains the Movie_DetailLevel4 definition.</param>
    /// <returns>The model.</returns>
    G_Movie_DetailLevel4 ParseMovieDetailLevel4(XElement parent);

    /// <summary>
    ///   Parses the Movie_DetailLevel5 model.
    /// </summary>
    /// <param name="parent">The element, that contains the Movie_DetailLevel5 definition.</param>
    /// <returns>The model.</returns>
    G_Movie_DetailLevel5 ParseMovieDetailLevel5(XElement parent);

    T_MovieList ParseMovieList(XElement element);

    T_MovieListCommon ParseMovieListCommon(XElement element);

    /// <summary>
    ///   Parses the RatingDisplayName model.
    /// </summary>
    /// <param name="element">The element, that contains the RatingDisplayName definition.</param>
    /// <returns>The model.</returns>
    RatingDisplayName ParseRatingDisplayName(XElement element);

    /// <summary>
    /// Takes the parent element that holds the rental items.
    /// </summary>
    RentalItems ParseRentalItems(XElement parentElement);

    T_TOP_MediaTypeProfile ParseTopMediaTypeProfile(XElement element);

    T_RentalItem ParseT_RentalItem(XElement element);

    VodPackageList ParseVodPackageList(XElement element);

    /// <summary>
    /// Fills an instance the caller has already made, not a new one, so a derived movie list can
    /// share the common fields; the other form creates a new instance and returns it.
    /// </summary>
    void ParseMovieListCommon(XElement element, T_MovieListCommon value);

    T_Matches ParseMatches(XElement element);

    YourMatch ParseYourMatch(XElement element);

    T_AvailableChannelEPG ParseAvailableChannelEPG(XElement element);

    T_AvailableEPG ParseAvailableEPG(XElement element);

    T_AvailableEPGList ParseAvailableEPGList(XElement element);

    Price ParsePrice(XElement element);

    T_Pricing ParsePricing(XElement element);
  }
}
