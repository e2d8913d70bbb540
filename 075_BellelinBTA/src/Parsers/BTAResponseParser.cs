/*
 * Turns an XML response element into a BTAResponse by handing each recognised child element to a
 * sub-parser supplied through the constructor. The constructor stores one IParser per payload type
 * and rejects null for any of them, so an instance always holds a full set before Parse can run.
 * Parse first gathers every SocialApps and RecordingQuota child into lists. It then walks all
 * children once, matching each by name to either a sub-parser or an inline int, bool or string
 * conversion, and writes the outcome into the matching BTAResponse property. Children with
 * unrecognised names are ignored, and failures from conversions or sub-parsers propagate to the
 * caller.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Bellelin.BTA.Model;

    /// <summary>
    /// Holds no per-call state: Parse builds a fresh BTAResponse on each call and only reads the
    /// readonly sub-parser fields, so repeated calls do not affect each other through this class.
    /// </summary>
    class BTAResponseParser : ParserBase<XElement, BTAResponse>
    {
        /// <summary>
        /// Each field is set once in the constructor and cannot be reassigned afterwards because it
        /// is readonly. One sub-parser can serve more than one element name, as the pricing parser
        /// does for both Pricing and InvoicePrices.
        /// </summary>
        private readonly IParser<XElement, T_GeneralBrokerErrorResponse> _BrokerErrorParser;
        private readonly IParser<XElement, T_BTARequestLimit> _LimitParser;
        private readonly IParser<XElement, T_BTARequestLimitsList> _RequestLimitsParser;
        private readonly IParser<XElement, T_BTABatchLimitsList> _BatchLimitsParser;
        private readonly IParser<XElement, T_BTAShowcase> _ShowcaseParser;
        private readonly IParser<XElement, T_AccountInfo> _AccountInfoParser;
        private readonly IParser<XElement, T_RegisteredDeviceList> _RegisteredDevicesParser;
        private readonly IParser<XElement, T_DeviceResources> _DeviceResourcesParser;
        private readonly IParser<XElement, T_TasteTitlesList> _TasteTitlesListParser;
        private readonly IParser<XElement, T_SimilarList> _SimilarsParser;
        private readonly IParser<XElement, T_DisplayList> _DisplayListParser;
        private readonly IParser<XElement, T_ChannelDisplayList> _ChannelDisplayListParser;
        private readonly IParser<XElement, T_WishList> _WishListParser;
        private readonly IParser<XElement, T_Pricing> _PricingParser;
        private readonly IParser<XElement, T_EPGMeta> _EPGMetaParser;
        private readonly IParser<XElement, T_AiringList> _AiringListParser;
        private readonly IParser<XElement, T_AiringListv2> _AiringListv2Parser;
        private readonly IParser<XElement, T_ParentDocumentUpdate> _ParentDocumentUpdateParser;
        private readonly IParser<XElement, T_Rented> _RentedParser;
        private readonly IParser<XElement, T_OnTopFavourites2> _OnTopFavouritesParser;
        private readonly IParser<XElement, T_ChannelList> _ChannelListParser;
        private readonly IParser<XElement, T_Channels> _ChannelsParser;
        private readonly IParser<XElement, T_ChannelSubscriptions> _ChannelSubscriptionsParser;
        private readonly IParser<XElement, T_MediaTypeProfilesList> _MTPListParser;
        private readonly IParser<XElement, T_RatingsList> _RatingsListParser;
        private readonly IParser<XElement, T_UserList> _UserListParser;
        private readonly IParser<XElement, T_Ratings> _RatingsParser;
        private readonly IParser<XElement, T_AverageRatings> _AverageRatingsParser;
        private readonly IParser<XElement, T_MovieList> _MoviesParser;
        private readonly IParser<XElement, T_TasteList> _TastesParser;
        private readonly IParser<XElement, T_ProgramList> _ProgramListParser;
        private readonly IParser<XElement, T_WebAccess> _WebAccessParser;
        private readonly IParser<XElement, T_RecordingHistory> _RecordingHistoryParser;
        private readonly IParser<XElement, T_Serieslist> _SeriesListParser;
        private readonly IParser<XElement, T_Matches> _MatchesParser;
        private readonly IParser<XElement, T_FriendsList> _FriendsListParser;
        private readonly IParser<XElement, T_Social> _SocialParser;
        private readonly IParser<XElement, T_SocialNetworks> _SocialNetworksParser;
        private readonly IParser<XElement, T_SocialApps> _SocialAppsParser;
        private readonly IParser<XElement, T_TitleGenesList> _TitleGenesParser;
        private readonly IParser<XElement, T_AutoSuggests> _AutoSuggestsParser;
        private readonly IParser<XElement, T_Searches> _SearchesParser;
        private readonly IParser<XElement, T_GeneDefinitionList> _GeneDefinitionParser;
        private readonly IParser<XElement, T_RegisteredTo> _RegisteredToParser;
        private readonly IParser<XElement, T_Activated> _ActivatedParser;
        private readonly IParser<XElement, T_ServerList> _ServerListParser;
        private readonly IParser<XElement, T_Category> _CategoryParser;
        private readonly IParser<XElement, T_SubscriberBillingInfo> _SubscriberBillingInfoParser;
        private readonly IParser<XElement, T_RecordingQuota> _RecordingQuotaParser;
        private readonly IParser<XElement, T_DccCreditTypeList> _DccCreditTypesParser;
        private readonly IParser<XElement, T_DccCreditList> _DccCreditsParser;
        private readonly IParser<XElement, T_DrmClientCapabilityList> _DRMClientsParser;
        private readonly IParser<XElement, T_ClearClientCapabilityList> _ClearClientsParser;
        private readonly IParser<XElement, T_TargetSoftwareVersion> _TargetSoftwareVersionParser;
        private readonly IParser<XElement, T_Searches2> _Searches2Parser;
        private readonly IParser<XElement, T_HTTPAssetURL> _HttpAssetUrlParser;
        private readonly IParser<XElement, RtspURL> _RtspUrlParser;
        private readonly IParser<XElement, T_RtspURLList> _RtspUrlListParser;
        private readonly IParser<XElement, STBRegistrationInfo> _STBRegistrationInfoParser;


        /// <summary>
        /// Every one of the 59 arguments is required and must be non-null. The constructor only
        /// stores them and does no parsing or other validation.
        /// </summary>
        public BTAResponseParser(
            IParser<XElement, T_GeneralBrokerErrorResponse> brokerErrorParser,
            IParser<XElement, T_BTARequestLimit> limitParser,
            IParser<XElement, T_BTARequestLimitsList> requestLimitsParser,
            IParser<XElement, T_BTABatchLimitsList> batchLimitsParser,
            IParser<XElement, T_BTAShowcase> showcaseParser,
            IParser<XElement, T_AccountInfo> accountInfoParser,
            IParser<XElement, T_RegisteredDeviceList> registeredDevicesParser,
            IParser<XElement, T_DeviceResources> deviceResourcesParser,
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
            IParser<XElement, T_Searches2> searches2Parser,
            IParser<XElement, T_HTTPAssetURL> httpAssetUrlParser,
            IParser<XElement, RtspURL> rtspUrlParser,
            IParser<XElement, T_RtspURLList> rtspUrlListParser,
            IParser<XElement, STBRegistrationInfo> sTBRegistrationInfoParser)
        {

            // Each assignment uses a throw expression, so a null argument raises
            // ArgumentNullException naming that parameter. Because the constructor then fails, no
            // partly initialised instance is ever handed back.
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
            _Searches2Parser = searches2Parser ?? throw new ArgumentNullException(nameof(searches2Parser));
            // The Rtsp parsers are assigned before the Http parser, unlike the parameter order.
            // This only matters when several arguments are null: the first null met in this
            // sequence is the one reported.
            _RtspUrlParser = rtspUrlParser ?? throw new ArgumentNullException(nameof(rtspUrlParser));
            _RtspUrlListParser = rtspUrlListParser ?? throw new ArgumentNullException(nameof(rtspUrlListParser));
            _HttpAssetUrlParser = httpAssetUrlParser ?? throw new ArgumentNullException(nameof(httpAssetUrlParser));
            _STBRegistrationInfoParser = sTBRegistrationInfoParser ?? throw new ArgumentNullException(nameof(sTBRegistrationInfoParser));
        }

        /// <summary>
        /// Returns null for a null element, and otherwise a new BTAResponse in which only
        /// properties with a matching child are written. For example, an element whose only child
        /// is Limit yields a response with just Limit set by this method.
        /// </summary>
        protected override BTAResponse Parse(XElement parent)
        {
            // Starts as null so the null-input path falls straight through to the single return at
            // the end.
            BTAResponse result = null;

            // A null parent is not treated as an error; the caller receives null and has to check
            // for it.
            if (parent != null)
            {
                // Created before any child is read so that both the list gathering and every
                // switch case write into the same object.
                result = new BTAResponse();

                // SocialApps children are collected into a list so that repeated children are all
                // kept; the switch below would keep only the last one. The list is created only
                // when at least one such child exists. When there is none, the property keeps
                // whatever value BTAResponse gives it rather than becoming an empty list.
                if (parent.Elements("SocialApps").Any())
                {
                    result.SocialApps = new List<T_SocialApps>();
                    // Select is lazy, but AddRange enumerates it at once, so each child is parsed
                    // here in document order. An exception from the sub-parser aborts Parse before
                    // anything is returned.
                    result.SocialApps.AddRange(parent.Elements("SocialApps").Select(e => _SocialAppsParser.Parse(e)));
                }
                // Same pattern as SocialApps: three RecordingQuota children give a list of three
                // parsed entries in document order, and none leaves the property untouched.
                if (parent.Elements("RecordingQuota").Any())
                {
                    result.RecordingQuota = new List<T_RecordingQuota>();
                    result.RecordingQuota.AddRange(parent.Elements("RecordingQuota").Select(e => _RecordingQuotaParser.Parse(e)));
                }

                // A single pass over direct children only; nested content is left to the
                // sub-parsers. Names that match no case fall through the switch without effect,
                // including SocialApps and RecordingQuota, which were handled above. For
                // single-valued properties a repeated child name overwrites the earlier value, so
                // the last occurrence wins.
                foreach (var element in parent.Elements())
                {
                    // XName.ToString puts any namespace in braces before the local name. So a
                    // child written as Limit with xmlns="ns" becomes "{ns}Limit" and matches no
                    // case. Matching is also case-sensitive, so a child named "limit" is skipped
                    // as well.
                    switch (element.Name.ToString())
                    {
                        // The broker error is parsed like any other child, and Parse neither stops
                        // nor throws on it. Siblings of ERROR in the same response are still read
                        // into their own properties.
                        case "ERROR":
                            result.Error = _BrokerErrorParser.Parse(element);
                            break;
                        // Stored as raw text with no version parsing. Value concatenates all
                        // descendant text, so any markup inside the element is flattened into one
                        // string.
                        case "MinimumInterfaceVersion":
                            result.MinimumInterfaceVersion = element.Value;
                            break;
                        case "Limit":
                            result.Limit = _LimitParser.Parse(element);
                            break;
                        case "RequestLimits":
                            result.RequestLimits = _RequestLimitsParser.Parse(element);
                            break;
                        case "BatchLimits":
                            result.BatchLimits = _BatchLimitsParser.Parse(element);
                            break;
                        case "Showcase":
                            result.Showcase = _ShowcaseParser.Parse(element);
                            break;
                        case "AccountInfo":
                            result.AccountInfo = _AccountInfoParser.Parse(element);
                            break;
                        // This is the nullable-int pattern used for several fields. An empty
                        // element such as MaxPersonalDevices with no content gives null, and "5"
                        // gives 5. Text like "five" or a whitespace-only value, which is not
                        // empty, throws FormatException, and a number beyond Int32 range throws
                        // OverflowException. int.Parse uses the current culture and allows
                        // whitespace around the digits and a leading sign.
                        case "MaxPersonalDevices":
                            result.MaximumPersonalDevices = String.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "RemainingProfileItems":
                            result.RemainingProfileItems = String.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "RegisteredDevices":
                            result.RegisteredDevices = _RegisteredDevicesParser.Parse(element);
                            break;
                        case "DeviceResources":
                            result.DeviceResources = _DeviceResourcesParser.Parse(element);
                            break;
                        // bool.Parse accepts only "True" or "False" in any letter case, with
                        // surrounding whitespace allowed. So "true" gives true, while "1" or "yes"
                        // throws FormatException; an empty element gives null.
                        case "RecoProfileComplete":
                            result.RecoProfileComplete = String.IsNullOrEmpty(element.Value) ? default(bool?) : bool.Parse(element.Value);
                            break;
                        case "TasteTitles":
                            result.TasteTitles = _TasteTitlesListParser.Parse(element);
                            break;
                        case "Similars":
                            result.Similars = _SimilarsParser.Parse(element);
                            break;
                        case "DisplayList":
                            result.DisplayList = _DisplayListParser.Parse(element);
                            break;
                        case "ChannelDisplayList":
                            result.ChannelDisplayList = _ChannelDisplayListParser.Parse(element);
                            break;
                        case "WishList":
                            result.WishList = _WishListParser.Parse(element);
                            break;
                        case "Pricing":
                            result.Pricing = _PricingParser.Parse(element);
                            break;
                        // InvoicePrices reuses the pricing sub-parser, so both properties expect
                        // one element format, and any change to that parser affects both.
                        case "InvoicePrices":
                            result.InvoicePrices = _PricingParser.Parse(element);
                            break;
                        case "Meta":
                            result.Meta = _EPGMetaParser.Parse(element);
                            break;
                        case "AiringList":
                            result.AiringList = _AiringListParser.Parse(element);
                            break;
                        // AiringList and AiringList2 are distinct names with distinct sub-parsers.
                        // A response carrying both fills both properties independently.
                        case "AiringList2":
                            result.AiringList2 = _AiringListv2Parser.Parse(element);
                            break;
                        case "ParentDocumentUpdate":
                            result.ParentDocumentUpdate = _ParentDocumentUpdateParser.Parse(element);
                            break;
                        case "Rented":
                            result.Rented = _RentedParser.Parse(element);
                            break;
                        case "OnTopFavourites":
                            result.OnTopFavourites = _OnTopFavouritesParser.Parse(element);
                            break;
                        case "ChannelList":
                            result.ChannelList = _ChannelListParser.Parse(element);
                            break;
                        case "Channels":
                            result.Channels = _ChannelsParser.Parse(element);
                            break;
                        case "ChannelSubscriptions":
                            result.ChannelSubscriptions = _ChannelSubscriptionsParser.Parse(element);
                            break;
                        // LastSearches is read with the Searches2 parser, so the element must
                        // follow that parser's format and not the one behind the other searches
                        // field.
                        case "LastSearches":
                            result.LastSearches = _Searches2Parser.Parse(element);
                            break;
                        case "MTPList":
                            result.MTPList = _MTPListParser.Parse(element);
                            break;
                        case "PCRatingsList":
                            result.PCRatingsList = _RatingsListParser.Parse(element);
                            break;
                        // Unlike the nullable fields, OldIPGDisplay, IPGDisplay and CUTVwindow use
                        // int.Parse with no empty check. An empty IPGDisplay element therefore
                        // throws FormatException instead of giving a default, and the whole
                        // response parse fails.
                        case "OldIPGDisplay":
                            result.OldIPGDisplay = int.Parse(element.Value);
                            break;
                        case "IPGDisplay":
                            result.IPGDisplay = int.Parse(element.Value);
                            break;
                        case "CUTVwindow":
                            result.CUTVwindow = int.Parse(element.Value);
                            break;
                        // The three CSC connection settings follow the nullable-int pattern, so
                        // readers of the response see null rather than zero when the element is
                        // empty.
                        case "CSCConnectRetriesTimer":
                            result.CSCConnectRetriesTimer = String.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "CSCConnectRetriesRandomization":
                            result.CSCConnectRetriesRandomization = String.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "CSCConnectAttemptsBeforeStop":
                            result.CSCConnectAttemptsBeforeStop = String.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "NpvrKeepDays":
                            result.NpvrKeepDays = String.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        // Same nullable-bool rule as RecoProfileComplete: empty gives null,
                        // "false" gives false, and any text other than true or false in some
                        // letter case throws.
                        case "NpvrLtcKeepIndefinite":
                            result.NpvrLtcKeepIndefinite = String.IsNullOrEmpty(element.Value) ? default(bool?) : bool.Parse(element.Value);
                            break;
                        case "NpvrLtcKeepMonths":
                            result.NpvrLtcKeepMonths = String.IsNullOrEmpty(element.Value) ? default(int?) : int.Parse(element.Value);
                            break;
                        case "UserList":
                            result.UserList = _UserListParser.Parse(element);
                            break;
                        case "Ratings":
                            result.Ratings = _RatingsParser.Parse(element);
                            break;
                        case "AverageRatings":
                            result.AverageRatings = _AverageRatingsParser.Parse(element);
                            break;
                        case "Movies":
                            result.Movies = _MoviesParser.Parse(element);
                            break;
                        case "Tastes":
                            result.Tastes = _TastesParser.Parse(element);
                            break;
                        case "ProgramList":
                            result.ProgramList = _ProgramListParser.Parse(element);
                            break;
                        case "WebAccess":
                            result.WebAccess = _WebAccessParser.Parse(element);
                            break;
                        case "RecordingHistory":
                            result.RecordingHistory = _RecordingHistoryParser.Parse(element);
                            break;
                        case "SeriesList":
                            result.SeriesList = _SeriesListParser.Parse(element);
                            break;
                        // The YourMatch element is read with the matches sub-parser; the element
                        // name and the parser name differ, so searching for one will not find the
                        // other.
                        case "YourMatch":
                            result.YourMatch = _MatchesParser.Parse(element);
                            break;
                        case "FriendsList":
                            result.FriendsList = _FriendsListParser.Parse(element);
                            break;
                        case "Social":
                            result.Social = _SocialParser.Parse(element);
                            break;
                        case "SocialNetworks":
                            result.SocialNetworks = _SocialNetworksParser.Parse(element);
                            break;
                        case "TitleGenes":
                            result.TitleGenes = _TitleGenesParser.Parse(element);
                            break;
                        case "GeneDefinition":
                            result.GeneDefinition = _GeneDefinitionParser.Parse(element);
                            break;
                        case "RegisteredTo":
                            result.RegisteredTo = _RegisteredToParser.Parse(element);
                            break;
                        case "Activated":
                            result.Activated = _ActivatedParser.Parse(element);
                            break;
                        case "ServerList":
                            result.ServerList = _ServerListParser.Parse(element);
                            break;
                        case "Category":
                            result.Category = _CategoryParser.Parse(element);
                            break;
                        case "SubscriberBillingInfo":
                            result.SubscriberBillingInfo = _SubscriberBillingInfoParser.Parse(element);
                            break;
                        case "DccCreditTypes":
                            result.DccCreditTypes = _DccCreditTypesParser.Parse(element);
                            break;
                        case "DccCredits":
                            result.DccCredits = _DccCreditsParser.Parse(element);
                            break;
                        case "DRMClients":
                            result.DRMClients = _DRMClientsParser.Parse(element);
                            break;
                        case "ClearClients":
                            result.ClearClients = _ClearClientsParser.Parse(element);
                            break;
                        case "TargetSoftwareVersion":
                            result.TargetSoftwareVersion = _TargetSoftwareVersionParser.Parse(element);
                            break;
                        // Http is parsed into a single asset URL object, while Rtsp below is
                        // parsed as a whole list by the list parser.
                        case "Http":
                            result.Http = _HttpAssetUrlParser.Parse(element);
                            break;
                        // The entire Rtsp element goes to the list parser, which produces one
                        // T_RtspURLList for it.
                        case "Rtsp":
                            result.Rtsp = _RtspUrlListParser.Parse(element);
                            break;
                        // The three delta values use int.Parse without an empty check, so an empty
                        // element throws. A negative value such as "-500" parses to -500, since a
                        // leading sign is allowed.
                        case "userRecordingStartDeltaMs":
                            result.userRecordingStartDeltaMs = int.Parse(element.Value);
                            break;
                        case "userRecordingStopDeltaMs":
                            result.userRecordingStopDeltaMs = int.Parse(element.Value);
                            break;
                        case "assetStartDeltaMs":
                            result.assetStartDeltaMs = int.Parse(element.Value);
                            break;
                        // This is the last recognised case. Any name not listed in the switch is
                        // skipped without error, so a new element needs both a case here and a
                        // property on BTAResponse.
                        case "STBRegistrationInfo":
                            result.STBRegistrationInfo = _STBRegistrationInfoParser.Parse(element);
                            break;
                    }

                }
            }
            // The result is either null for a null parent or the filled response. Any exception
            // from a conversion or sub-parser escapes before this point, so a partly built
            // response is never returned.
            return result;
        }
    }
}
