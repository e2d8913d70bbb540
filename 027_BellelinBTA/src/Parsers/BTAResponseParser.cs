/*
 * Turns a broker XML response element into a BTAResponse by handing each child element to a
 * sub-parser chosen by the element's name. The constructor receives one parser per response
 * section, rejects any null with ArgumentNullException, and keeps them in readonly fields.
 * Protected virtual properties expose those fields, and Parse reads the sub-parsers only through
 * the properties, so a subclass can substitute one section's parser. Parse first collects every
 * SocialApps and RecordingQuota child into lists, then walks the direct children in document
 * order. It assigns each recognised section to its property on the result and converts a few
 * scalar elements with int.Parse or bool.Parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Holds no parsing logic of its own beyond name dispatch: each section's XML shape is left to
    /// the injected sub-parser, and this class only decides which sub-parser sees which child
    /// element and which result property receives the output.
    /// </summary>
    public class BTAResponseParser : BTAParserBase, IParser<XElement, BTAResponse>
    {

        /// <summary>
        /// Sub-parsers injected through the constructor, one per response section. They are
        /// readonly, so they are fixed for the lifetime of the instance, and the constructor
        /// guarantees none of them is null once construction succeeds.
        /// </summary>
        private readonly IParser<XElement, T_GeneralBrokerErrorResponse> _BrokerErrorParser;
        /// <summary>
        /// The null initializers are overwritten in the constructor before any code can read them.
        /// If a null argument makes the constructor throw, no instance exists, so a null field is
        /// never observable.
        /// </summary>
        private readonly IParser<XElement, T_BTARequestLimit> _LimitParser = null;
        private readonly IParser<XElement, T_BTARequestLimitsList> _RequestLimitsParser = null;
        private readonly IParser<XElement, T_BTABatchLimitsList> _BatchLimitsParser = null;

        private readonly IParser<XElement, T_BTAShowcase> _ShowcaseParser = null;
        private readonly IParser<XElement, T_AccountInfo> _AccountInfoParser = null;
        private readonly IParser<XElement, T_RegisteredDeviceList> _RegisteredDevicesParser = null;
        /// <summary>
        /// This one has a different interface from the rest: Parse calls it with an extra string
        /// argument, so an injected parser must implement IStringFilteringParser rather than plain
        /// IParser.
        /// </summary>
        private readonly IStringFilteringParser<XElement, T_DeviceResources> _DeviceResourcesParser = null;
        
        private readonly IParser<XElement, T_TasteTitlesList> _TasteTitlesListParser = null;
        private readonly IParser<XElement, T_SimilarList> _SimilarsParser = null;

        private readonly IParser<XElement, T_DisplayList> _DisplayListParser;
        private readonly IParser<XElement, T_ChannelDisplayList> _ChannelDisplayListParser = null;
        private readonly IParser<XElement, T_WishList> _WishListParser = null;
        /// <summary>
        /// Shared by two sections: both the Pricing and the InvoicePrices elements are parsed with
        /// this parser, so both results have the same T_Pricing type.
        /// </summary>
        private readonly IParser<XElement, T_Pricing> _PricingParser = null;
        

        private readonly IParser<XElement, T_EPGMeta> _EPGMetaParser = null;
        private readonly IParser<XElement, T_AiringList> _AiringListParser = null;
        private readonly IParser<XElement, T_AiringListv2> _AiringListv2Parser = null;
        private readonly IParser<XElement, T_ParentDocumentUpdate> _ParentDocumentUpdateParser = null;

        private readonly IParser<XElement, T_Rented> _RentedParser = null;
        private readonly IParser<XElement, T_OnTopFavourites2> _OnTopFavouritesParser = null;

        private readonly IParser<XElement, T_ChannelList> _ChannelListParser = null;
        private readonly IParser<XElement, T_Channels> _ChannelsParser = null;
        private readonly IParser<XElement, T_ChannelSubscriptions> _ChannelSubscriptionsParser = null;
        private readonly IParser<XElement, T_MediaTypeProfilesList> _MTPListParser = null;

        private readonly IParser<XElement, T_RatingsList> _RatingsListParser = null;
        private readonly IParser<XElement, T_UserList> _UserListParser = null;
        private readonly IParser<XElement, T_Ratings> _RatingsParser = null;
        private readonly IParser<XElement, T_AverageRatings> _AverageRatingsParser = null;
        private readonly IParser<XElement, T_MovieList> _MoviesParser = null;
        private readonly IParser<XElement, T_TasteList> _TastesParser = null;
        private readonly IParser<XElement, T_ProgramList> _ProgramListParser = null;
        private readonly IParser<XElement, T_WebAccess> _WebAccessParser = null;
        private readonly IParser<XElement, T_RecordingHistory> _RecordingHistoryParser = null;
        private readonly IParser<XElement, T_Serieslist> _SeriesListParser = null;
        private readonly IParser<XElement, T_Matches> _MatchesParser = null;
        private readonly IParser<XElement, T_FriendsList> _FriendsListParser = null;
        private readonly IParser<XElement, T_Social> _SocialParser = null;
        private readonly IParser<XElement, T_SocialNetworks> _SocialNetworksParser = null;
        private readonly IParser<XElement, T_SocialApps> _SocialAppsParser = null;
        private readonly IParser<XElement, T_TitleGenesList> _TitleGenesParser = null;
        private readonly IParser<XElement, T_AutoSuggests> _AutoSuggestsParser = null;
        private readonly IParser<XElement, T_Searches> _SearchesParser = null;
        private readonly IParser<XElement, T_GeneDefinitionList> _GeneDefinitionParser = null;

        private readonly IParser<XElement, T_RegisteredTo> _RegisteredToParser;        
        private readonly IParser<XElement, T_Activated> _ActivatedParser = null;

        private readonly IParser<XElement, T_ServerList> _ServerListParser;
        private readonly IParser<XElement, T_Category> _CategoryParser = null;
        private readonly IParser<XElement, T_SubscriberBillingInfo> _SubscriberBillingInfoParser = null;
        private readonly IParser<XElement, T_RecordingQuota> _RecordingQuotaParser = null;
        
        private readonly IParser<XElement, T_DccCreditTypeList> _DccCreditTypesParser = null;
        private readonly IParser<XElement, T_DccCreditList> _DccCreditsParser = null;

        private readonly IParser<XElement, T_DrmClientCapabilityList> _DRMClientsParser = null;
        private readonly IParser<XElement, T_ClearClientCapabilityList> _ClearClientsParser = null;

        private readonly IParser<XElement, T_TargetSoftwareVersion> _TargetSoftwareVersionParser = null;

        private readonly IParser<XElement, T_GeoLocate> _GeoLocateParser = null;

        /// <summary>
        /// Parse uses this parser for the LastSearches element; no element named Searches2 is
        /// dispatched.
        /// </summary>
        private readonly IParser<XElement, T_Searches2> _Searches2Parser = null;

        private readonly IParser<XElement, T_HTTPAssetURL> _HttpAssetUrlParser = null;
        private readonly IParser<XElement, RtspURL> _RtspUrlParser = null;
        /// <summary>
        /// The Rtsp element is parsed with this list parser, and its result goes to result.Rtsp.
        /// </summary>
        private readonly IParser<XElement, T_RtspURLList> _RtspUrlListParser = null;

        private readonly IParser<XElement, STBRegistrationInfo> _STBRegistrationInfoParser = null;

        /// <summary>
        /// Takes every section parser as a required dependency. Each argument is checked with the
        /// null-coalescing throw pattern as it is assigned, so construction fails fast instead of a
        /// NullReferenceException surfacing later inside Parse.
        /// </summary>
        public BTAResponseParser(
            IParser<XElement, T_GeneralBrokerErrorResponse> brokerErrorParser,
            IParser<XElement, T_BTARequestLimit> limitParser,
            IParser<XElement, T_BTARequestLimitsList> requestLimitsParser,
            IParser<XElement, T_BTABatchLimitsList> batchLimitsParser,
            IParser<XElement, T_BTAShowcase> showcaseParser,
            IParser<XElement, T_AccountInfo> accountInfoParser,
            IParser<XElement, T_RegisteredDeviceList> registeredDevicesParser,
            IStringFilteringParser<XElement, T_DeviceResources> deviceResourcesParser,
            IParser<XElement, T_TasteTitlesList> tasteTitlesParser,
            IParser<XElement, T_SimilarList> similarsParser,
            IParser<XElement, T_DisplayList> displayListParser,
            IParser<XElement, T_ChannelDisplayList> channelDisplayListParser,
            IParser<XElement, T_WishList> wishListParser,
            IParser<XElement, T_Pricing> pricingParser,
            IParser<XElement, T_EPGMeta> epgMetaParser,
            IParser<XElement, T_AiringList> airingListParser,
            IParser<XElement, T_AiringListv2> airingListv2Parser,
            IParser<XElement, T_ParentDocumentUpdate> parentDocumentUpdateParser,
            IParser<XElement, T_Rented> rentedParser,
            IParser<XElement, T_OnTopFavourites2> onTopFavouritesParser,
            IParser<XElement, T_ChannelList> channelListParser,
            IParser<XElement, T_Channels> channelsParser,
            IParser<XElement, T_ChannelSubscriptions> channelSubscriptionsParser,
            IParser<XElement, T_MediaTypeProfilesList> mtpListParser,
            IParser<XElement, T_RatingsList> ratingsListParser,
            IParser<XElement, T_UserList> userListParser,
            IParser<XElement, T_Ratings> ratingsParser,
            IParser<XElement, T_AverageRatings> averageRatingsParser,
            IParser<XElement, T_MovieList> moviesParser,
            IParser<XElement, T_TasteList> tastesParser,
            IParser<XElement, T_ProgramList> programListParser,
            IParser<XElement, T_WebAccess> webAccessParser,
            IParser<XElement, T_RecordingHistory> recordingHistoryParser,
            IParser<XElement, T_Serieslist> seriesListParser,
            IParser<XElement, T_Matches> matchesParser,
            IParser<XElement, T_FriendsList> friendsListParser,
            IParser<XElement, T_Social> socialParser,
            IParser<XElement, T_SocialNetworks> socialNetworksParser,
            IParser<XElement, T_SocialApps> socialAppsParser,
            IParser<XElement, T_TitleGenesList> titleGenesParser,
            IParser<XElement, T_AutoSuggests> autoSuggestsParser,
            IParser<XElement, T_Searches> searchesParser,
            IParser<XElement, T_GeneDefinitionList> geneDefinitionParser,
            IParser<XElement, T_RegisteredTo> registeredToParser,
            IParser<XElement, T_Activated> activatedParser,
            IParser<XElement, T_ServerList> serverListParser,
            IParser<XElement, T_Category> categoryParser,
            IParser<XElement, T_SubscriberBillingInfo> subscriberBillingInfoParser,
            IParser<XElement, T_RecordingQuota> recordingQuotaParser,
            IParser<XElement, T_DccCreditTypeList> dccCreditTypesParser,
            IParser<XElement, T_DccCreditList> dccCreditsParser,
            IParser<XElement, T_DrmClientCapabilityList> drmClientsParser,
            IParser<XElement, T_ClearClientCapabilityList> clearClientsParser,
            IParser<XElement, T_TargetSoftwareVersion> targetSoftwareVersionParser,
            IParser<XElement, T_GeoLocate> geoLocateParser,
            IParser<XElement, T_Searches2> searches2Parser,
            IParser<XElement, T_HTTPAssetURL> httpAssetUrlParser,
            IParser<XElement, RtspURL> rtspUrlParser,
            IParser<XElement, T_RtspURLList> rtspUrlListParser,
            IParser<XElement, STBRegistrationInfo> sTBRegistrationInfoParser)
        {
            // Checks run in assignment order, and the first null stops construction. For example,
            // if both brokerErrorParser and showcaseParser are null, only brokerErrorParser is
            // named in the exception.
            _BrokerErrorParser = brokerErrorParser ?? throw new ArgumentNullException(nameof(brokerErrorParser));
            _LimitParser = limitParser ?? throw new ArgumentNullException(nameof(limitParser));
            _RequestLimitsParser = requestLimitsParser ?? throw new ArgumentNullException(nameof(requestLimitsParser));
            _BatchLimitsParser = batchLimitsParser ?? throw new ArgumentNullException(nameof(batchLimitsParser));

            _ShowcaseParser = showcaseParser ?? throw new ArgumentNullException(nameof(showcaseParser));
            _AccountInfoParser = accountInfoParser ?? throw new ArgumentNullException(nameof(accountInfoParser));
            _RegisteredDevicesParser = registeredDevicesParser ?? throw new ArgumentNullException(nameof(registeredDevicesParser));
            _DeviceResourcesParser = deviceResourcesParser ?? throw new ArgumentNullException(nameof(deviceResourcesParser));

            _TasteTitlesListParser = tasteTitlesParser ?? throw new ArgumentNullException(nameof(tasteTitlesParser));
            _SimilarsParser = similarsParser ?? throw new ArgumentNullException(nameof(similarsParser));

            _DisplayListParser = displayListParser ?? throw new ArgumentNullException(nameof(displayListParser));
            _ChannelDisplayListParser = channelDisplayListParser ?? throw new ArgumentNullException(nameof(channelDisplayListParser));
            _WishListParser = wishListParser ?? throw new ArgumentNullException(nameof(wishListParser));
            _PricingParser = pricingParser ?? throw new ArgumentNullException(nameof(pricingParser));

            _EPGMetaParser = epgMetaParser ?? throw new ArgumentNullException(nameof(epgMetaParser));
            _AiringListParser = airingListParser ?? throw new ArgumentNullException(nameof(airingListParser));
            _AiringListv2Parser = airingListv2Parser ?? throw new ArgumentNullException(nameof(airingListv2Parser));
            _ParentDocumentUpdateParser = parentDocumentUpdateParser ?? throw new ArgumentNullException(nameof(parentDocumentUpdateParser));

            _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            _OnTopFavouritesParser = onTopFavouritesParser ?? throw new ArgumentNullException(nameof(onTopFavouritesParser));

            _ChannelListParser = channelListParser ?? throw new ArgumentNullException(nameof(channelListParser));
            _ChannelsParser = channelsParser ?? throw new ArgumentNullException(nameof(channelsParser));
            _ChannelSubscriptionsParser = channelSubscriptionsParser ?? throw new ArgumentNullException(nameof(channelSubscriptionsParser));
            _MTPListParser = mtpListParser ?? throw new ArgumentNullException(nameof(mtpListParser));

            _RatingsListParser = ratingsListParser ?? throw new ArgumentNullException(nameof(ratingsListParser));
            _UserListParser = userListParser ?? throw new ArgumentNullException(nameof(userListParser));
            _RatingsParser = ratingsParser ?? throw new ArgumentNullException(nameof(ratingsParser));
            _AverageRatingsParser = averageRatingsParser ?? throw new ArgumentNullException(nameof(averageRatingsParser));
            _MoviesParser = moviesParser ?? throw new ArgumentNullException(nameof(moviesParser));
            _TastesParser = tastesParser ?? throw new ArgumentNullException(nameof(tastesParser));
            _ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
            _WebAccessParser = webAccessParser ?? throw new ArgumentNullException(nameof(webAccessParser));
            _RecordingHistoryParser = recordingHistoryParser ?? throw new ArgumentNullException(nameof(recordingHistoryParser));
            _SeriesListParser = seriesListParser ?? throw new ArgumentNullException(nameof(seriesListParser));
            _MatchesParser = matchesParser ?? throw new ArgumentNullException(nameof(matchesParser));
            _FriendsListParser = friendsListParser ?? throw new ArgumentNullException(nameof(friendsListParser));
            _SocialParser = socialParser ?? throw new ArgumentNullException(nameof(socialParser));
            _SocialNetworksParser = socialNetworksParser ?? throw new ArgumentNullException(nameof(socialNetworksParser));
            _SocialAppsParser = socialAppsParser ?? throw new ArgumentNullException(nameof(socialAppsParser));
            _TitleGenesParser = titleGenesParser ?? throw new ArgumentNullException(nameof(titleGenesParser));
            _AutoSuggestsParser = autoSuggestsParser ?? throw new ArgumentNullException(nameof(autoSuggestsParser));
            _SearchesParser = searchesParser ?? throw new ArgumentNullException(nameof(searchesParser));
            _GeneDefinitionParser = geneDefinitionParser ?? throw new ArgumentNullException(nameof(geneDefinitionParser));

            _RegisteredToParser = registeredToParser ?? throw new ArgumentNullException(nameof(registeredToParser));
            _ActivatedParser = activatedParser ?? throw new ArgumentNullException(nameof(activatedParser));

            _ServerListParser = serverListParser ?? throw new ArgumentNullException(nameof(serverListParser));
            _CategoryParser = categoryParser ?? throw new ArgumentNullException(nameof(categoryParser));
            _SubscriberBillingInfoParser = subscriberBillingInfoParser ?? throw new ArgumentNullException(nameof(subscriberBillingInfoParser));
            _RecordingQuotaParser = recordingQuotaParser ?? throw new ArgumentNullException(nameof(recordingQuotaParser));
            _DccCreditTypesParser = dccCreditTypesParser ?? throw new ArgumentNullException(nameof(dccCreditTypesParser));
            _DccCreditsParser = dccCreditsParser ?? throw new ArgumentNullException(nameof(dccCreditsParser));

            _DRMClientsParser = drmClientsParser ?? throw new ArgumentNullException(nameof(drmClientsParser));
            _ClearClientsParser = clearClientsParser ?? throw new ArgumentNullException(nameof(clearClientsParser));
            _TargetSoftwareVersionParser = targetSoftwareVersionParser ?? throw new ArgumentNullException(nameof(targetSoftwareVersionParser));
            _GeoLocateParser = geoLocateParser ?? throw new ArgumentNullException(nameof(geoLocateParser));

            _Searches2Parser = searches2Parser ?? throw new ArgumentNullException(nameof(searches2Parser));
            // The assignment order here differs from the parameter order: the RTSP parsers are
            // checked before httpAssetUrlParser. If httpAssetUrlParser and rtspUrlParser are both
            // null, the exception names rtspUrlParser.
            _RtspUrlParser = rtspUrlParser ?? throw new ArgumentNullException(nameof(rtspUrlParser));
            _RtspUrlListParser = rtspUrlListParser ?? throw new ArgumentNullException(nameof(rtspUrlListParser));
            _HttpAssetUrlParser = httpAssetUrlParser ?? throw new ArgumentNullException(nameof(httpAssetUrlParser));
            _STBRegistrationInfoParser = sTBRegistrationInfoParser ?? throw new ArgumentNullException(nameof(sTBRegistrationInfoParser));
        }

        /// <summary>
        /// Parse reads every sub-parser through these virtual properties, never through the fields.
        /// A derived class can override one property to return a different parser for that section
        /// while keeping the injected instances for all the others.
        /// </summary>
        protected virtual IParser<XElement, T_GeneralBrokerErrorResponse> BrokerErrorParser => _BrokerErrorParser;
        protected virtual IParser<XElement, T_BTARequestLimit> LimitParser => _LimitParser;
        protected virtual IParser<XElement, T_BTARequestLimitsList> RequestLimitsParser => _RequestLimitsParser;
        protected virtual IParser<XElement, T_BTABatchLimitsList> BatchLimitsParser => _BatchLimitsParser;

        protected virtual IParser<XElement, T_BTAShowcase> ShowcaseParser => _ShowcaseParser;
        protected virtual IParser<XElement, T_AccountInfo> AccountInfoParser => _AccountInfoParser;
        protected virtual IParser<XElement, T_RegisteredDeviceList> RegisteredDevicesParser => _RegisteredDevicesParser;
        /// <summary>
        /// An override must return the string-filtering interface, because Parse passes the extra
        /// element-name argument to it.
        /// </summary>
        protected virtual IStringFilteringParser<XElement, T_DeviceResources> DeviceResourcesParser => _DeviceResourcesParser;

        protected virtual IParser<XElement, T_TasteTitlesList> TasteTitlesParser => _TasteTitlesListParser;
        protected virtual IParser<XElement, T_SimilarList> SimilarsParser => _SimilarsParser;

        protected virtual IParser<XElement, T_DisplayList> DisplayListParser => _DisplayListParser;
        protected virtual IParser<XElement, T_ChannelDisplayList> ChannelDisplayListParser => _ChannelDisplayListParser;
        protected virtual IParser<XElement, T_WishList> WishListParser => _WishListParser;
        /// <summary>
        /// Parse reads this property for both Pricing and InvoicePrices, so overriding it changes
        /// how both sections are parsed.
        /// </summary>
        protected virtual IParser<XElement, T_Pricing> PricingParser => _PricingParser;

        protected virtual IParser<XElement, T_EPGMeta> EPGMetaParser => _EPGMetaParser;
        protected virtual IParser<XElement, T_AiringList> AiringListParser => _AiringListParser;
        protected virtual IParser<XElement, T_AiringListv2> AiringListv2Parser => _AiringListv2Parser;
        protected virtual IParser<XElement, T_ParentDocumentUpdate> ParentDocumentUpdateParser => _ParentDocumentUpdateParser;

        protected virtual IParser<XElement, T_Rented> RentedParser => _RentedParser;
        protected virtual IParser<XElement, T_OnTopFavourites2> OnTopFavouritesParser => _OnTopFavouritesParser;

        protected virtual IParser<XElement, T_ChannelList> ChannelListParser => _ChannelListParser;
        protected virtual IParser<XElement, T_Channels> ChannelsParser => _ChannelsParser;
        protected virtual IParser<XElement, T_ChannelSubscriptions> ChannelSubscriptionsParser => _ChannelSubscriptionsParser;
        protected virtual IParser<XElement, T_MediaTypeProfilesList> MTPListParser => _MTPListParser;

        protected virtual IParser<XElement, T_RatingsList> RatingsListParser => _RatingsListParser;
        protected virtual IParser<XElement, T_UserList> UserListParser => _UserListParser;
        protected virtual IParser<XElement, T_Ratings> RatingsParser => _RatingsParser;
        protected virtual IParser<XElement, T_AverageRatings> AverageRatingsParser => _AverageRatingsParser;
        protected virtual IParser<XElement, T_MovieList> MoviesParser => _MoviesParser;
        protected virtual IParser<XElement, T_TasteList> TastesParser => _TastesParser;
        protected virtual IParser<XElement, T_ProgramList> ProgramListParser => _ProgramListParser;
        protected virtual IParser<XElement, T_WebAccess> WebAccessParser => _WebAccessParser;
        protected virtual IParser<XElement, T_RecordingHistory> RecordingHistoryParser => _RecordingHistoryParser;
        protected virtual IParser<XElement, T_Serieslist> SeriesListParser => _SeriesListParser;
        protected virtual IParser<XElement, T_Matches> MatchesParser => _MatchesParser;
        protected virtual IParser<XElement, T_FriendsList> FriendsListParser => _FriendsListParser;
        protected virtual IParser<XElement, T_Social> SocialParser => _SocialParser;
        protected virtual IParser<XElement, T_SocialNetworks> SocialNetworksParser => _SocialNetworksParser;
        protected virtual IParser<XElement, T_SocialApps> SocialAppsParser => _SocialAppsParser;
        protected virtual IParser<XElement, T_TitleGenesList> TitleGenesParser => _TitleGenesParser;
        protected virtual IParser<XElement, T_AutoSuggests> AutoSuggestsParser => _AutoSuggestsParser;
        protected virtual IParser<XElement, T_Searches> SearchesParser => _SearchesParser;
        protected virtual IParser<XElement, T_GeneDefinitionList> GeneDefinitionParser => _GeneDefinitionParser;

        protected virtual IParser<XElement, T_RegisteredTo> RegisteredToParser => _RegisteredToParser;
        protected virtual IParser<XElement, T_Activated> ActivatedParser => _ActivatedParser;

        protected virtual IParser<XElement, T_ServerList> ServerListParser => _ServerListParser;
        protected virtual IParser<XElement, T_Category> CategoryParser => _CategoryParser;
        protected virtual IParser<XElement, T_SubscriberBillingInfo> SubscriberBillingInfoParser => _SubscriberBillingInfoParser;
        protected virtual IParser<XElement, T_RecordingQuota> RecordingQuotaParser => _RecordingQuotaParser;
      
        protected virtual IParser<XElement, T_DccCreditTypeList> DccCreditTypesParser => _DccCreditTypesParser;
        protected virtual IParser<XElement, T_DccCreditList> DccCreditsParser => _DccCreditsParser;
     
        protected virtual IParser<XElement, T_DrmClientCapabilityList> DRMClientsParser => _DRMClientsParser;
        protected virtual IParser<XElement, T_ClearClientCapabilityList> ClearClientsParser => _ClearClientsParser;
 
        protected virtual IParser<XElement, T_TargetSoftwareVersion> TargetSoftwareVersionParser => _TargetSoftwareVersionParser;

        protected virtual IParser<XElement, T_GeoLocate> GeoLocateParser => _GeoLocateParser;

        protected virtual IParser<XElement, T_Searches2> Searches2Parser => _Searches2Parser;

        protected virtual IParser<XElement, STBRegistrationInfo> STBRegistrationInfoParser => _STBRegistrationInfoParser;

        protected virtual IParser<XElement, T_HTTPAssetURL> HttpAssetUrlParser => _HttpAssetUrlParser;
        /// <summary>
        /// Parse uses RtspUrlListParser, not this property, for the Rtsp element, so overriding
        /// this property leaves that element unchanged.
        /// </summary>
        protected virtual IParser<XElement, RtspURL> RtspUrlParser => _RtspUrlParser;
        /// <summary>
        /// An override here changes how the Rtsp element becomes result.Rtsp.
        /// </summary>
        protected virtual IParser<XElement, T_RtspURLList> RtspUrlListParser => _RtspUrlListParser;

        /// <summary>
        /// Implemented explicitly, so callers reach it only through an IParser&lt;XElement,
        /// BTAResponse&gt; reference. It is not virtual; derived classes customise it by overriding
        /// the parser properties. A null parent yields the default value with nothing read.
        /// Otherwise a new BTAResponse is filled from the direct children. Any exception from a
        /// sub-parser or a number conversion propagates, and the partly filled result is discarded.
        /// </summary>
        BTAResponse IParser<XElement, BTAResponse>.Parse(XElement parent)
        {
            // Stays at its default value when parent is null, which is what the caller then
            // receives.
            var result = default(BTAResponse);
            if (parent != null)
            {
                result = new BTAResponse();

                // XContainer.Elements returns an empty sequence rather than null when no child
                // matches, so this branch runs for every non-null parent. SocialApps is therefore
                // an empty list, not null, when the response has no such element. The string
                // converts to an XName with no namespace, so only un-namespaced SocialApps
                // children are gathered.
                if (parent.Elements("SocialApps") != null)
                {
                    result.SocialApps = new List<T_SocialApps>();
                    // Unlike the switch below, this keeps every SocialApps child in document
                    // order, so duplicates all appear in the list. Select is lazy, but AddRange
                    // enumerates it at once, so the sub-parser runs for each element right here.
                    // Three SocialApps children give a three-item list.
                    result.SocialApps.AddRange(parent.Elements("SocialApps").Select(e => SocialAppsParser.Parse(e)));
                }
                if (parent.Elements("RecordingQuota") != null)
                {
                    // Same pattern as SocialApps: a list is always created, empty when there is no
                    // RecordingQuota child, and every occurrence is kept in document order.
                    result.RecordingQuota = new List<T_RecordingQuota>();
                    result.RecordingQuota.AddRange(parent.Elements("RecordingQuota").Select(e => RecordingQuotaParser.Parse(e)));
                }
                
                // Only direct children are visited, in document order. The cases below assign
                // rather than append, so when a name repeats, the last occurrence wins. For
                // example, two Limit elements leave result.Limit holding the parse of the second
                // one.
                foreach (var element in parent.Elements())
                {
                    // XName.ToString includes a namespace in braces, and string switch matching is
                    // ordinal and case-sensitive. A child named {urn:x}ERROR or error therefore
                    // matches no case and falls to default.
                    switch (element.Name.ToString())
                    {
                        case "ERROR":
                            // The broker error is stored alongside the other sections, not thrown,
                            // so callers must inspect result.Error themselves; parsing of the
                            // remaining children continues.
                            result.Error = BrokerErrorParser.Parse(element);
                            break;
                        case "MinimumInterfaceVersion":
                            // XElement.Value concatenates the text of all descendant nodes, so
                            // nested markup inside this element is flattened into one string
                            // instead of being rejected.
                            result.MinimumInterfaceVersion = element.Value;
                            break;
                        case "Limit":
                            result.Limit = LimitParser.Parse(element);
                            break;
                        case "RequestLimits":
                            result.RequestLimits = RequestLimitsParser.Parse(element);
                            break;
                        case "BatchLimits":
                            result.BatchLimits = BatchLimitsParser.Parse(element);
                            break;

                        case "Showcase":
                            result.Showcase = ShowcaseParser.Parse(element);
                            break;
                        case "AccountInfo":
                            result.AccountInfo = AccountInfoParser.Parse(element);
                            break;
                        case "MaxPersonalDevices":
                           // Nullable integer pattern: an empty element such as
                           // <MaxPersonalDevices/> has Value "" and gives null, and "5" gives 5. A
                           // whitespace-only value is not empty, so it reaches int.Parse and
                           // throws FormatException. Text like "abc" also throws FormatException,
                           // and "3000000000" throws OverflowException because it exceeds Int32.
                           result.MaximumPersonalDevices = string.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);                           
                            break;
                        case "RemainingProfileItems":
                            result.RemainingProfileItems = string.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "RegisteredDevices":                            
                            result.RegisteredDevices = RegisteredDevicesParser.Parse(element);
                            break;                        
                        case "DeviceResources":
                            // The only dispatch that passes a second argument; the literal
                            // "DeviceResource" is handed to the string-filtering parser along with
                            // the element.
                            result.DeviceResources = DeviceResourcesParser.Parse(element, "DeviceResource");
                            break;
                        case "RecoProfileComplete":
                            // bool.Parse accepts "true" or "False" in any letter case and ignores
                            // surrounding whitespace. "1" or "yes" throws FormatException. An
                            // empty element gives null.
                            result.RecoProfileComplete = string.IsNullOrEmpty(element.Value) ? default(bool?) : bool.Parse(element.Value);
                            break;                        
                        case "TasteTitles":
                            result.TasteTitles = TasteTitlesParser.Parse(element);
                            break;
                        case "Similars":
                            result.Similars = SimilarsParser.Parse(element);
                            break;

                        case "DisplayList":
                            result.DisplayList = DisplayListParser.Parse(element);
                            break;
                        case "ChannelDisplayList":
                            result.ChannelDisplayList = ChannelDisplayListParser.Parse(element);
                            break;
                        case "WishList":
                            result.WishList = WishListParser.Parse(element);
                            break;
                        case "Pricing":
                            result.Pricing = PricingParser.Parse(element);
                            break;
                        case "InvoicePrices":
                            // Reuses the Pricing parser, so an InvoicePrices element must have the
                            // structure that parser expects.
                            result.InvoicePrices = PricingParser.Parse(element);
                            break;

                        case "Meta":
                            result.Meta = EPGMetaParser.Parse(element);
                            break;
                        case "AiringList":
                            result.AiringList = AiringListParser.Parse(element);
                            break;
                        case "AiringList2":
                            // AiringList and AiringList2 are separate elements with separate
                            // parsers and separate result properties; a response carrying both
                            // fills both.
                            result.AiringList2 = AiringListv2Parser.Parse(element);
                            break;
                        case "ParentDocumentUpdate":
                            result.ParentDocumentUpdate = ParentDocumentUpdateParser.Parse(element);
                            break;

                        case "Rented":
                            result.Rented = RentedParser.Parse(element);
                            break;
                        case "OnTopFavourites":
                            // The element is OnTopFavourites, but its parser produces
                            // T_OnTopFavourites2.
                            result.OnTopFavourites = OnTopFavouritesParser.Parse(element);
                            break;

                        case "ChannelList":
                            result.ChannelList = ChannelListParser.Parse(element);
                            break;
                        case "Channels":
                            result.Channels = ChannelsParser.Parse(element);
                            break;
                        case "ChannelSubscriptions":
                            result.ChannelSubscriptions = ChannelSubscriptionsParser.Parse(element);
                            break;
                        case "LastSearches":
                            // This case uses the Searches2Parser property, so an override of that
                            // property also applies to LastSearches.
                            result.LastSearches = Searches2Parser.Parse(element);
                            break;
                        case "MTPList":
                            result.MTPList = MTPListParser.Parse(element);
                            break;
                        case "PCRatingsList":
                            // The PCRatingsList element is parsed by RatingsListParser into
                            // result.PCRatingsList; the similarly named Ratings element uses a
                            // different parser.
                            result.PCRatingsList = RatingsListParser.Parse(element);
                            break;
                        case "OldIPGDisplay":
                            // Unlike the nullable cases, an empty value is not mapped to null
                            // here. <OldIPGDisplay/> makes int.Parse throw FormatException, which
                            // ends Parse with no result. The same holds for IPGDisplay and
                            // CUTVwindow below.
                            result.OldIPGDisplay = int.Parse(element.Value);
                                break;
                        case "IPGDisplay":
                            result.IPGDisplay = int.Parse(element.Value);
                            break;
                        case "CUTVwindow":
                            result.CUTVwindow = int.Parse(element.Value);
                            break;
                        case "CSCConnectRetriesTimer":
                            // This and the next two CSC settings use the nullable pattern, so an
                            // empty element leaves the property null rather than failing the whole
                            // parse.
                            result.CSCConnectRetriesTimer = string.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "CSCConnectRetriesRandomization":
                            result.CSCConnectRetriesRandomization = string.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "CSCConnectAttemptsBeforeStop":
                            result.CSCConnectAttemptsBeforeStop = string.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "NpvrKeepDays":
                            result.NpvrKeepDays = string.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "NpvrLtcKeepIndefinite":
                            // Same nullable boolean rule as RecoProfileComplete: empty gives null,
                            // "TRUE" gives true, and "0" throws FormatException.
                            result.NpvrLtcKeepIndefinite = string.IsNullOrEmpty(element.Value) ? default(bool?) : bool.Parse(element.Value);
                            break;
                        case "NpvrLtcKeepMonths":
                            result.NpvrLtcKeepMonths = string.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "UserList":
                            result.UserList = UserListParser.Parse(element);
                            break;
                        case "Ratings":
                            result.Ratings = RatingsParser.Parse(element);
                            break;
                        case "AverageRatings":
                            result.AverageRatings = AverageRatingsParser.Parse(element);
                            break;
                        case "Movies":
                            result.Movies = MoviesParser.Parse(element);
                            break;
                        case "Tastes":
                            result.Tastes = TastesParser.Parse(element);
                            break;
                        case "ProgramList":
                            result.ProgramList = ProgramListParser.Parse(element);
                            break;
                        case "WebAccess":
                            result.WebAccess = WebAccessParser.Parse(element);
                            break;
                        case "RecordingHistory":
                            result.RecordingHistory = RecordingHistoryParser.Parse(element);
                            break;
                        case "SeriesList":
                            result.SeriesList = SeriesListParser.Parse(element);
                            break;
                        case "YourMatch":
                            // The element is named YourMatch but is parsed with MatchesParser into
                            // result.YourMatch.
                            result.YourMatch = MatchesParser.Parse(element);
                            break;
                        case "FriendsList":
                            result.FriendsList = FriendsListParser.Parse(element);
                            break;
                        case "Social":
                            result.Social = SocialParser.Parse(element);
                            break;
                        case "SocialNetworks":
                            result.SocialNetworks = SocialNetworksParser.Parse(element);
                            break;
                        case "TitleGenes":
                            result.TitleGenes = TitleGenesParser.Parse(element);
                            break;
                        case "GeneDefinition":
                            result.GeneDefinition = GeneDefinitionParser.Parse(element);
                            break;

                        case "RegisteredTo":
                            result.RegisteredTo = RegisteredToParser.Parse(element);
                            break;
                        case "Activated":
                            result.Activated = ActivatedParser.Parse(element);
                            break;
                        case "ServerList":
                            result.ServerList = ServerListParser.Parse(element);
                            break;
                        case "Category":
                            result.Category = CategoryParser.Parse(element);
                            break;
                        case "SubscriberBillingInfo":
                            result.SubscriberBillingInfo = SubscriberBillingInfoParser.Parse(element);
                            break;
                        
                        case "DccCreditTypes":
                            result.DccCreditTypes = DccCreditTypesParser.Parse(element);
                            break;
                        case "DccCredits":
                            result.DccCredits = DccCreditsParser.Parse(element);
                            break;
                            
                        case "DRMClients":
                            result.DRMClients = DRMClientsParser.Parse(element);
                            break;
                        case "ClearClients":
                            result.ClearClients = ClearClientsParser.Parse(element);
                            break;                            
                            
                        case "TargetSoftwareVersion":
                            result.TargetSoftwareVersion = TargetSoftwareVersionParser.Parse(element);
                            break;

                        case "GeoLocate":
                            result.GeoLocate = GeoLocateParser.Parse(element);
                            break;

                        case "Http":
                            // The Http element is parsed by the HTTP asset URL parser into
                            // result.Http.
                            result.Http = HttpAssetUrlParser.Parse(element);
                            break;

                        case "Rtsp":
                            // Maps the Rtsp element to the list parser, so the result is a
                            // T_RtspURLList even when the element holds a single URL.
                            result.Rtsp = RtspUrlListParser.Parse(element);
                            break;

                        case "userRecordingStartDeltaMs":
                            // Non-nullable: int.Parse accepts a leading sign, so "-500" gives
                            // -500. An empty value throws FormatException, and the same rules
                            // apply to the two delta fields below.
                            result.userRecordingStartDeltaMs = int.Parse(element.Value);
                            break;

                        case "userRecordingStopDeltaMs":
                            result.userRecordingStopDeltaMs = int.Parse(element.Value);
                            break;

                        case "assetStartDeltaMs":
                            result.assetStartDeltaMs = int.Parse(element.Value);
                            break;

                        case "STBRegistrationInfo":
                            // A single STBRegistrationInfo element fills
                            // result.STBRegistrationInfo; as elsewhere, a repeated element
                            // overwrites the earlier one.
                            result.STBRegistrationInfo = STBRegistrationInfoParser.Parse(element);
                            break;

                        // Unrecognised names are skipped without error. This includes SocialApps
                        // and RecordingQuota, which were already collected before the loop, so
                        // they are not parsed twice.
                        default:
                            break;
                    }
                }

            }
            // Returns the default value for a null parent, otherwise the filled response; sections
            // absent from the XML keep whatever values BTAResponse starts with.
            return result;
        }

    }
}
