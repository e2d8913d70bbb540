using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Converters;
using System.Threading;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Factory for all the parsers
    /// </summary>
    internal static partial class ParserFactory
    {
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_BandwidthProfile"/>.
        /// </summary>
        /// <value>The T_ bandwidth profile parser.</value>
        public static IParser<XElement, T_BandwidthProfile> BandwidthProfileParser { get { return _LazyBandwidthProfileParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_BandwidthProfiles"/>.
        /// </summary>
        /// <value>The bandwidth profiles parser.</value>
        public static IParser<XElement, T_BandwidthProfiles> BandwidthProfilesParser { get { return _LazyBandwidthProfilesParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_MediaTypeProfile"/>.
        /// </summary>
        /// <value>The T_ media type profile parser.</value>
        public static IParser<XElement, T_MediaTypeProfile> MediaTypeProfileParser { get { return _LazyMediaTypeProfileParser.Value; } }
        /// <summary>
        /// Gets a parser with a specific detail level which will result in a ProgramDetailv2 object.
        /// This parser can handle specific levels of details.
        /// 
        /// </summary>
        /// <value>The program detail level all information parser.</value>
        public static IParser<string, ProgramDetailv2> ProgramDetailLevelAllInformationParser
        {
            get { return _LazyProgramDetailLevelAllInformationParser.Value; }
        }
        /// <summary>
        /// Gets a parser with a specific detail level which will result in a ProgramDetailv2 object.
        /// This parser can handle specific levels of details.
        /// 
        /// </summary>
        /// <value>The program detail level no release year no description no director no actors parser.</value>
        public static IParser<string, ProgramDetailv2> ProgramDetailLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser
        {
            get { return _LazyProgramDetailLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser.Value; }
        }
        /// <summary>
        /// Gets a parser with a specific detail level which will result in a ProgramDetailv2 object.
        /// This parser can handle specific levels of details.
        /// 
        /// </summary>
        /// <value>The program detail level all information and keywords parser.</value>
        public static IParser<string, ProgramDetailv2> ProgramDetailLevelAllInformationAndKeywordsParser
        {
            get { return _LazyProgramDetailLevelAllInformationAndKeywordsParser.Value; }
        }
        /// <summary>
        /// Gets a parser with a specific detail level which will result in a ScheduleDetailv2 object.
        /// This parser can handle specific levels of details.
        /// 
        /// </summary>
        /// <value>The schedule detail level all information parser.</value>
        public static IParser<string, ScheduleDetailv2> ScheduleDetailLevelAllInformationParser
        {
            get { return _LazyScheduleDetailLevelAllInformationParser.Value; }
        }
        /// <summary>
        /// Gets a parser with a specific detail level which will result in a ScheduleDetailv2 object.
        /// This parser can handle specific levels of details.
        /// 
        /// </summary>
        /// <value>The schedule detail level without STB catch-up TV details parser.</value>
        public static IParser<string, ScheduleDetailv2> ScheduleDetailLevelWithoutStbCutvDetailsParser
        {
            get { return _LazyScheduleDetailLevelWithoutStbCutvDetailsParser.Value; }
        }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Model.T_PIPEDSCHEDULE_DetailLeveled"/>.
        /// </summary>
        /// <value>The pipe dschedule schedule detail leveled.</value>
        public static IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> PipedScheduleSchedule_DetailLeveledParser { get { return _LazyPipedScheduleSchedule_DetailLeveledParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Model.T_PIPEDSCHEDULE_DetailLeveled"/>.
        /// </summary>
        /// <value>t detail leveled.</value>
        public static IParser<XElement, T_PIPEDSCHEDULE_DetailLeveled> PipedScheduleProgram_DetailLeveledParser { get { return _LazyPipedScheduleProgram_DetailLeveledParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_ParentDocumentUpdate"/>.
        /// </summary>
        /// <value>The T_ parent document update parser.</value>
        public static IParser<XElement, T_ParentDocumentUpdate> ParentDocumentUpdateParser { get { return _LazyParentDocumentUpdateParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_ProgramSchedule"/>.
        /// </summary>
        /// <value>The program schedule parser.</value>
        public static IParser<XElement, T_ProgramSchedule> ProgramScheduleParser { get { return _LazyProgramScheduleParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_ProgramSchedulev2"/>.
        /// </summary>
        /// <value>The program schedulev2 parser.</value>
        public static IParser<XElement, T_ProgramSchedulev2> ProgramSchedulev2Parser { get { return _LazyProgramSchedulev2Parser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="T_ProgramMeta"/>.
        /// </summary>
        /// <value>The program meta parser.</value>
        public static IParser<XElement, T_ProgramMeta> ProgramMetaParser { get { return _LazyProgramMetaParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_TimeFrame"/>.
        /// </summary>
        /// <value>The T_ time frame parser.</value>
        public static IParser<XElement, T_TimeFrame> TimeFrameParser { get { return _LazyTimeFrameParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_EPartnerProduct"/>.
        /// </summary>
        /// <value>The T_ partner product parser.</value>
        public static IParser<XElement, T_EPartnerProduct> EPartnerProductParser { get { return _LazyEPartnerProductParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_EPartnerProductList"/>.
        /// </summary>
        /// <value>The T_ partner product list parser.</value>
        public static IParser<XElement, T_EPartnerProductList> EPartnerProductListParser { get { return _LazyEPartnerProductListParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_UBDL_Hardware"/>.
        /// </summary>
        /// <value>The UBD l_ hardware parser.</value>
        public static IParser<XElement, T_UBDL_Hardware> UBDL_HardwareParser { get { return _LazyUBDL_HardwareParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_UBDL_BrokerList"/>.
        /// </summary>
        /// <value>The UBD l_ broker list parser.</value>
        public static IParser<XElement, T_UBDL_BrokerList> UBDL_BrokerListParser { get { return _LazyUBDL_BrokerListParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_UBDL_Broker"/>.
        /// </summary>
        /// <value>The UBD l_ broker parser.</value>
        public static IParser<XElement, T_UBDL_Broker> UBDL_BrokerParser { get { return _LazyUBDL_BrokerParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_UBDL_HWList"/>.
        /// </summary>
        /// <value>The UBD l_ HW list parser.</value>
        public static IParser<XElement, T_UBDL_HWList> UBDL_HWListParser { get { return _LazyUBDL_HWListParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_MCPs"/>.
        /// </summary>
        /// <value>The T_ McPs parser.</value>
        public static IParser<XElement, T_MCPs> McpsParser { get { return _LazyMcpsParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_MCPGs"/>.
        /// </summary>
        /// <value>The T_ McPACs parser.</value>
        public static IParser<XElement, T_MCPGs> McpgsParser { get { return _LazyMcpgsParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.DCCSpent"/>.
        /// </summary>
        /// <value> Parser for DCC spent.</value>
        public static IParser<XElement, Model.DCCSpent> DccSpentParser
        {
            get { return _LazyDccSpentParser.Value; }
        }

        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_VODCategoryPosters"/>.
        /// </summary>
        /// <value>t category posters.</value>
        public static IParser<XElement, T_VODCategoryPosters> VODCategoryPostersParser { get { return _LazyVODCategoryPostersParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_VODCategoryPoster"/>.
        /// </summary>
        /// <value>t category poster.</value>
        public static IParser<XElement, T_VODCategoryPoster> VODCategoryPosterParser { get { return _LazyVODCategoryPosterParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_VODCategorySortOptions"/>.
        /// </summary>
        /// <value>t category sort options.</value>
        public static IParser<XElement, T_VODCategorySortOptions> VODCategorySortOptionsParser { get { return _LazyVODCategorySortOptionsParser.Value; } }

        /// <summary>
        /// Gets the parser resulting in a <see cref="T_VODCategorySortOption"/>.
        /// </summary>
        /// <value>t category sort option.</value>
        public static IParser<XElement, T_VODCategorySortOption> VODCategorySortOptionParser { get { return _LazyVODCategorySortOptionParser.Value; } }

        /// <summary>
        /// Gets the parser resulting in <see cref="Bellelin.BTA.Model.T_ExtendedRatingListEntry"/>.
        /// </summary>
        /// <value>extended ratinglist entry.</value>
        public static IParser<XElement, T_ExtendedRatingListEntry> ExtendedRatingListEntryParser { get { return _LazyExtendedRatingListEntryParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.DeleteEpisodes"/>.
        /// </summary>
        /// <value>t delete episodes.</value>
        public static IParser<XElement, DeleteEpisodes> DeleteEpisodesParser { get { return _LazyDeleteEpisodesParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.DeleteSeries"/>.
        /// </summary>
        /// <value>t delete series.</value>
        public static IParser<XElement, DeleteSeries> DeleteSeriesParser { get { return _LazyDeleteSeriesParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_GetConsentList"/>.
        /// </summary>
        /// <value>t get consent list.</value>
        public static IParser<XElement, T_GetConsentList> GetConsentListParser { get { return _LazyGetConsentListParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in an <see cref="Bellelin.BTA.Model.G_Airings2"/>.
        /// </summary>
        /// <value>The G_ airings2 parser.</value>
        public static IParser<XElement, G_Airings2> G_Airings2Parser { get { return _LazyG_Airings2Parser.Value; } }
        /// <summary>
        /// /// Gets the parser resulting in an <see cref="Model.G_Titles2"/>.
        /// </summary>
        /// <value>The G_ titles2 parser.</value>
        public static IParser<XElement, G_Titles2> G_Titles2Parser { get { return _LazyG_Titles2Parser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_DisplayItemSL"/>.
        /// </summary>
        /// <value>The T_ display item sl parser.</value>
        public static IParser<XElement, T_DisplayItemSL> DisplayItemSLParser { get { return _LazyDisplayItemSLParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_DisplayListSL"/>.
        /// </summary>
        /// <value>The T_ display list sl parser.</value>
        public static IParser<XElement, T_DisplayListSL> DisplayListSLParser { get { return _LazyDisplayListSLParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_SwimlaneTitleSuffix"/>.
        /// </summary>
        /// <value>The T_ swimlane title suffix parser.</value>
        public static IParser<XElement, T_SwimlaneTitleSuffix> SwimlaneTitleSuffixParser { get { return _LazySwimlaneTitleSuffixParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_PartnerTokenError"/>.
        /// </summary>
        /// <value>The T_ partner token error parser.</value>
        public static IParser<XElement, T_PartnerTokenError> PartnerTokenErrorParser { get { return _LazyPartnerTokenErrorParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Model.G_TokenResponse"/>.
        /// </summary>
        /// <value>The T_ partner token parser.</value>
        public static IParser<XElement, G_TokenResponse> TokenResponseParser { get { return _LazyTokenResponseParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.CatchUpInfo"/>.
        /// </summary>
        /// <value>The catch up info parser.</value>
        public static IParser<XElement, CatchUpInfo> CatchUpInfoParser { get { return _LazyCatchUpInfoParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.G_CatchUpInfoProgramBased"/>.
        /// </summary>
        /// <value>The G_ catch up info program based parser.</value>
        public static IParser<XElement, G_CatchUpInfoProgramBased> CatchUpInfoProgramBasedParser { get { return _LazyCatchUpInfoProgramBasedParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.G_CatchUpInfoTimeBased"/>.
        /// </summary>
        /// <value>The G_ catch up info time based parser.</value>
        public static IParser<XElement, G_CatchUpInfoTimeBased> CatchUpInfoTimeBasedParser { get { return _LazyCatchUpInfoTimeBasedParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.G_URL_PVR_Timing"/>.
        /// </summary>
        /// <value>The URL PVR timing parser.</value>
        public static IParser<XElement, G_URL_PVR_Timing> UrlPvrTimingParser { get { return _LazyUrlPvrTimingParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_RentalInformation"/>.
        /// </summary>
        /// <value>The T_ rental information parser.</value>
        public static IParser<XElement, T_RentalInformation> RentalInformationParser { get { return _LazyRentalInformationParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.G_Search2_list"/>.
        /// </summary>
        /// <value>The G_ serch2_list parser.</value>
        public static IParser<XElement, G_Search2_list> Search2ListParser { get { return _LazySearch2ListParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.CategoryRating"/>.
        /// </summary>
        /// <value>The category ratings parser.</value>
        public static IParser<XElement, CategoryRating> CategoryRatingParser { get { return _LazyCategoryRatingParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_ClientUiLayout"/>.
        /// </summary>
        /// <value>The clientUiLayout parser.</value>
        public static IParser<XElement, T_ClientUiLayout> ClientUiLayoutParser { get { return _LazyClientUiLayoutParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_ClientUiLayoutList"/>.
        /// </summary>
        /// <value>The clientUiLayouts parser.</value>
        public static IParser<XElement, T_ClientUiLayoutList> ClientUiLayoutListParser { get { return _LazyClientUiLayoutListParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_VODCategoryDetail"/>.
        /// </summary>
        /// <value>The category details parser.</value>
        public static IParser<XElement, T_VODCategoryDetail> VodCategoryDetailParser { get { return _LazyVodCategoryDetailParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Model.T_VODCategoryDetails"/>.
        /// </summary>
        /// <value>The category details parser.</value>
        public static IParser<XElement, T_VODCategoryDetails> VodCategoryDetailsParser { get { return _LazyVodCategoryDetailsParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in a <see cref="Model.T_VodCategoryType"/>.
        /// </summary>
        /// <value>The T_ vod category type parser.</value>
        public static IParser<XElement, T_VodCategoryType> VodCategoryTypeParser { get { return _LazyVodCategoryTypeParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in an <see cref="Bellelin.BTA.Model.T_AccountInfo"/>.
        /// </summary>
        /// <value>The account information parser.</value>
        public static IParser<XElement, T_AccountInfo> AccountInfoParser { get { return _LazyAccountInfoParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in an <see cref="Model.T_ItemSubscribedPackageType"/>.
        /// </summary>
        /// <value>The item subscribed package type parser.</value>
        public static IParser<XElement, T_ItemSubscribedPackageType> ItemSubscribedPackageTypeParser { get { return _LazyItemSubscribedPackageTypeParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in an <see cref="ItemSubtypes"/>.
        /// </summary>
        /// <value>The ItemSubtypes parser.</value>
        public static IParser<XElement, ItemSubtypes> ItemSubTypesParser { get { return _LazyItemSubTypesParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in an <see cref="Bellelin.BTA.Model.RatingsList"/>.
        /// </summary>
        /// <value>The ratings list parser.</value>
        public static IParser<XElement, RatingsList> RatingsListParser { get { return _LazyRatingsListParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in an <see cref="Bellelin.BTA.Model.Resource"/>.
        /// </summary>
        /// <value>The resource parser.</value>
        public static IParser<XElement, Resource> ResourceParser { get { return _LazyResourceParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in an <see cref="Bellelin.BTA.Model.UdfRule"/>.
        /// </summary>
        /// <value>The UDF rule parser.</value>
        public static IParser<XElement, UdfRule> UdfRuleParser { get { return _LazyUdfRuleParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in an <see cref="Bellelin.BTA.Model.Usage"/>.
        /// </summary>
        /// <value>The usage parser.</value>
        public static IParser<XElement, Usage> UsageParser { get { return _LazyUsageParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in an <see cref="Bellelin.BTA.Model.T_UserAccountInfo"/>.
        /// </summary>
        /// <value>The user account information parser.</value>
        public static IParser<XElement, T_UserAccountInfo> UserAccountInfoParser { get { return _LazyUserAccountInfoParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in an <see cref="Bellelin.BTA.Model.T_UserDefinedFields"/>.
        /// </summary>
        /// <value>The user defined fields parser.</value>
        public static IParser<XElement, T_UserDefinedFields> UserDefinedFieldsParser { get { return _LazyUserDefinedFieldsParser.Value; } }
        /// <summary>
        /// Gets the parser resulting in an <see cref="Bellelin.BTA.Model.UserDefinedField"/>.
        /// </summary>
        /// <value>The user defined field parser.</value>
        public static IParser<XElement, UserDefinedField> UserDefinedFieldParser { get { return _LazyUserDefinedFieldParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Bellelin.BTA.Model.T_Activated"/> object instance
        /// </summary>
        /// <value>The activated parser.</value>
        public static IParser<XElement, T_Activated> ActivatedParser { get { return _LazyActivatedParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Bellelin.BTA.Model.T_ActivationResponse"/> object instance
        /// </summary>
        /// <value>The activation response parser.</value>
        public static IParser<XElement, T_ActivationResponse> ActivationResponseParser { get { return _LazyActivationResponseParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ActivatedItem"/> object instance
        /// </summary>
        /// <value>The activated item parser.</value>
        public static IParser<XElement, T_ActivatedItem> ActivatedItemParser { get { return _LazyActivatedItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AiringList"/> object instance
        /// </summary>
        /// <value>The airing list parser.</value>
        public static IParser<XElement, T_AiringList> AiringListParser { get { return _LazyAiringListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AiringListv2"/> object instance
        /// </summary>
        /// <value>The airing list parser.</value>
        public static IParser<XElement, T_AiringListv2> AiringList2Parser { get { return _LazyAiringList2Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ExtendedProgramSchedule"/> object instance
        /// </summary>
        /// <value>The extended program schedule parser.</value>
        public static IParser<XElement, T_ExtendedProgramSchedule> ExtendedProgramScheduleParser { get { return _LazyExtendedProgramScheduleParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ExtendedProgramSchedulev2"/> object instance
        /// </summary>
        /// <value>The extended program schedulev2 parser.</value>
        public static IParser<XElement, T_ExtendedProgramSchedulev2> ExtendedProgramSchedulev2Parser { get { return _LazyExtendedProgramSchedulev2Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="AutoSuggest"/> object instance
        /// </summary>
        /// <value>The auto suggest parser.</value>
        public static IParser<XElement, AutoSuggest> AutoSuggestParser { get { return _LazyAutoSuggestParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AutoSuggests"/> object instance
        /// </summary>
        /// <value>The auto suggest list parser.</value>
        public static IParser<XElement, T_AutoSuggests> AutoSuggestListParser { get { return _LazyAutoSuggestListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Category"/> object instance
        /// </summary>
        /// <value>The category parser.</value>
        public static IParser<XElement, T_Category> CategoryParser { get { return _LazyCategoryParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AccessUrl"/> object instance
        /// </summary>
        /// <value>The access URL parser.</value>
        public static IParser<XElement, T_AccessUrl> AccessUrlParser { get { return _LazyAccessUrlParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ChannelAccessUrl"/> object instance
        /// </summary>
        /// <value>The channel access URL parser.</value>
        public static IParser<XElement, T_ChannelAccessUrl> ChannelAccessUrlParser { get { return _LazyChannelAccessUrlParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ChannelDisplayList"/> object instance
        /// Provides parsing of channel number and display names as a list. For example for the TMSChannelNumber
        /// command
        /// </summary>
        /// <value>The channel display list parser.</value>
        public static IParser<XElement, T_ChannelDisplayList> ChannelDisplayListParser { get { return _LazyChannelDisplayListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ChannelList"/> object instance
        /// </summary>
        /// <value>The channel list parser.</value>
        public static IParser<XElement, T_ChannelList> ChannelListParser { get { return _LazyChannelListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ChannelNumber"/> object instance
        /// </summary>
        /// <value>The channel number parser.</value>
        public static IParser<XElement, T_ChannelNumber> ChannelNumberParser { get { return _LazyChannelNumberParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Channel"/> object instance
        /// </summary>
        /// <value>The channel parser.</value>
        public static IParser<XElement, T_Channel> ChannelParser { get { return _LazyChannelParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Channels"/> object instance
        /// </summary>
        /// <value>The channels parser.</value>
        public static IParser<XElement, T_Channels> ChannelsParser { get { return _LazyChannelsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_ChannelStreamDetail_multicast"/> object instance
        /// </summary>
        /// <value>The m c stream detail parser.</value>
        public static IParser<XElement, G_ChannelStreamDetail_multicast> ChannelStreamDetail_multicastParser { get { return _LazyChannelStreamDetail_multicastParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_ChannelStreamDetail_unicast"/> object instance
        /// </summary>
        /// <value>The un c stream detail parser.</value>
        public static IParser<XElement, G_ChannelStreamDetail_unicast> ChannelStreamDetail_unicastParser { get { return _LazyChannelStreamDetail_unicastParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ChannelStreams"/> object instance
        /// </summary>
        /// <value>The channel streams parser.</value>
        public static IParser<XElement, T_ChannelStreams> ChannelStreamsParser { get { return _LazyChannelStreamsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="ChannelSubscription"/> object instance
        /// </summary>
        public static IParser<XElement, ChannelSubscription> ChannelSubscriptionParser { get { return _LazyChannelSubscriptionParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ChannelSubscriptions"/> object instance
        /// </summary>
        public static IParser<XElement, T_ChannelSubscriptions> ChannelSubscriptionsParser { get { return _LazyChannelSubscriptionsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="ChannelSubscription_v410"/> object instance
        /// </summary>
        public static IParser<XElement, ChannelSubscription_v410> ChannelSubscription_v410Parser { get { return _LazyChannelSubscription_v410Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ChannelSubscriptions_v410"/> object instance
        /// </summary>
        public static IParser<XElement, T_ChannelSubscriptions_v410> ChannelSubscriptions_v410Parser { get { return _LazyChannelSubscriptions_v410Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML resposne to an <see cref="T_Favourites2"/> object instance
        /// </summary>
        /// <value>The favourites2 parser.</value>
        public static IParser<XElement, T_Favourites2> Favourites2Parser { get { return _LazyFavourites2Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="LocationDisplayChannel"/> object instance
        /// </summary>
        /// <value>The location display channel parser.</value>
        public static IParser<XElement, LocationDisplayChannel> LocationDisplayChannelParser { get { return _LazyLocationDisplayChannelParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OnTopFavourites2"/> object instance
        /// </summary>
        /// <value>The on top favourites2 parser.</value>
        public static IParser<XElement, T_OnTopFavourites2> OnTopFavourites2Parser { get { return _LazyOnTopFavourites2Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_WindowedStreams"/> object instance
        /// </summary>
        /// <value>The windowed streams parser.</value>
        public static IParser<XElement, T_WindowedStreams> WindowedStreamsParser { get { return _LazyWindowedStreamsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_App_ref"/> object instance
        /// </summary>
        /// <value>The application reference parser.</value>
        public static IParser<XElement, T_App_ref> AppRefParser { get { return _LazyAppRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_BTABannerAdActionLink"/> object instance
        /// </summary>
        /// <value>The banner ad action link parser.</value>
        public static IParser<XElement, T_BTABannerAdActionLink> BannerAdActionLinkParser { get { return _LazyBannerAdActionLinkParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_BTABanner"/> object instance
        /// </summary>
        /// <value>The banner parser.</value>
        public static IParser<XElement, T_BTABanner> BannerParser { get { return _LazyBannerParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_BTABatchLimitsList"/> object instance
        /// </summary>
        /// <value>The batch limits list parser.</value>
        public static IParser<XElement, T_BTABatchLimitsList> BatchLimitsListParser { get { return _LazyBatchLimitsListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_BTARequestLimit"/> object instance
        /// </summary>
        public static IParser<XElement, T_BTARequestLimit> BTARequestLimitParser { get { return _LazyBTARequestLimitParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_CategoryRef"/> object instance
        /// </summary>
        /// <value>The category reference parser.</value>
        public static IParser<XElement, T_CategoryRef> CategoryRefParser { get { return _LazyCategoryRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Channel_ref"/> object instance
        /// </summary>
        /// <value>The channel reference parser.</value>
        public static IParser<XElement, T_Channel_ref> ChannelRefParser { get { return _LazyChannelRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ContentCategory_ref"/> object instance
        /// </summary>
        /// <value>The content category reference parser.</value>
        public static IParser<XElement, T_ContentCategory_ref> ContentCategoryRefParser { get { return _LazyContentCategoryRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Counter"/> object instance
        /// </summary>
        /// <value>The counter parser.</value>
        public static IParser<XElement, T_Counter> CounterParser { get { return _LazyCounterParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Device_ref"/> object instance
        /// </summary>
        /// <value>The device reference parser.</value>
        public static IParser<XElement, T_Device_ref> DeviceRefParser { get { return _LazyDeviceRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_DisplayName"/> object instance
        /// </summary>
        /// <value>The display name parser.</value>
        public static IParser<XElement, T_DisplayName> DisplayNameParser { get { return _LazyDisplayNameParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_DisplayNames"/> object instance
        /// </summary>
        /// <value>The display names parser.</value>
        public static IParser<XElement, T_DisplayNames> DisplayNamesParser { get { return _LazyDisplayNamesParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_IncentiveCounters"/> object instance
        /// </summary>
        /// <value>The incentive counters parser.</value>
        public static IParser<XElement, T_IncentiveCounters> IncentiveCountersParser { get { return _LazyIncentiveCountersParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MDP"/> object instance
        /// </summary>
        /// <value>The MDP parser.</value>
        public static IParser<XElement, T_MDP> MDPParser { get { return _LazyMDPParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MDPs"/> object instance
        /// </summary>
        /// <value>The M DP list parser.</value>
        public static IParser<XElement, T_MDPs> MDPsParser { get { return _LazyMDPsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MediaDistributionProfile"/> object instance
        /// </summary>
        /// <value>The media distribution profile parser.</value>
        public static IParser<XElement, T_MediaDistributionProfile> MediaDistributionProfileParser { get { return _LazyMediaDistributionProfileParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MediaDistributionProfilesList"/> object instance
        /// </summary>
        /// <value>The media distribution profiles parser.</value>
        public static IParser<XElement, T_MediaDistributionProfilesList> MediaDistributionProfilesListParser { get { return _LazyMediaDistributionProfilesListParser.Value; } }

        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MediaTypeProfilesList"/> object instance
        /// </summary>
        /// <value>The media type profile list parser.</value>
        public static IParser<XElement, T_MediaTypeProfilesList> MediaTypeProfilesListParser { get { return _LazyMediaTypeProfilesListParser.Value; } }



        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Movie_ref"/> object instance
        /// </summary>
        /// <value>The movie reference parser.</value>
        public static IParser<XElement, T_Movie_ref> MovieRefParser { get { return _LazyMovieRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_ProtectionSettingList"/> object instance
        /// </summary>
        /// <value>The oci protection setting list parser.</value>
        public static IParser<XElement, T_OCI_ProtectionSettingList> OciProtectionSettingListParser { get { return _LazyOciProtectionSettingListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Program_ref"/> object instance
        /// </summary>
        /// <value>The program reference parser.</value>
        public static IParser<XElement, T_Program_ref> ProgramRefParser { get { return _LazyProgramRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ProtectionScheme"/> object instance
        /// </summary>
        /// <value>The protection scheme parser.</value>
        public static IParser<XElement, T_ProtectionScheme> ProtectionSchemeParser { get { return _LazyProtectionSchemeParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_PVR_ref"/> object instance
        /// </summary>
        /// <value>The PVR reference parser.</value>
        public static IParser<XElement, T_PVR_ref> PvrRefParser { get { return _LazyPvrRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RatingInformation"/> object instance
        /// </summary>
        /// <value>The rating information parser.</value>
        public static IParser<XElement, T_RatingInformation> RatingInformationParser { get { return _LazyRatingInformationParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TRC"/> object instance
        /// </summary>
        /// <value>The trc parser.</value>
        public static IParser<XElement, T_TRC> TrcParser { get { return _LazyTrcParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_WebAccess_ref"/> object instance
        /// </summary>
        /// <value>The web access reference parser.</value>
        public static IParser<XElement, T_WebAccess_ref> WebAccessRefParser { get { return _LazyWebAccessRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_GetConsent"/> object instance
        /// </summary>
        public static IParser<XElement, T_GetConsent> GetConsentParser { get { return _LazyGetConsentParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ClearClientCapability"/> object instance
        /// </summary>
        public static IParser<XElement, T_ClearClientCapability> ClearClientCapabilityParser { get { return _LazyClearClientCapabilityParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ClearClientCapabilityList"/> object instance
        /// </summary>
        public static IParser<XElement, T_ClearClientCapabilityList> ClearClientCapabilityListParser { get { return _LazyClearClientCapabilityListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_DrmClientCapability"/> object instance
        /// </summary>
        public static IParser<XElement, T_DrmClientCapability> DrmClientCapabilityParser { get { return _LazyDrmClientCapabilityParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_DrmClientCapabilityList"/> object instance
        /// </summary>
        public static IParser<XElement, T_DrmClientCapabilityList> DrmClientCapabilityListParser { get { return _LazyDrmClientCapabilityListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_HTTPAssetURL"/> object instance
        /// </summary>
        public static IParser<XElement, T_HTTPAssetURL> HttpAssetUrlParser { get { return _LazyHttpAssetUrlParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_LA"/> object instance
        /// </summary>
        public static IParser<XElement, T_LA> LaParser { get { return _LazyLaParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_LicenseAcquisitionInfo"/> object instance
        /// </summary>
        public static IParser<XElement, T_LicenseAcquisitionInfo> LicenseAcquisitionInfoParser { get { return _LazyLicenseAcquisitionInfoParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MatchedClearInstance"/> object instance
        /// </summary>
        public static IParser<XElement, T_MatchedClearInstance> MatchedClearInstanceParser { get { return _LazyMatchedClearInstanceParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MatchedDrmInstance"/> object instance
        /// </summary>
        public static IParser<XElement, T_MatchedDrmInstance> MatchedDrmInstanceParser { get { return _LazyMatchedDrmInstanceParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MatchedMTP"/> object instance
        /// </summary>
        public static IParser<XElement, T_MatchedMTP> MatchedMtpParser { get { return _LazyMatchedMtpParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="RtspURL"/> object instance
        /// </summary>
        public static IParser<XElement, RtspURL> RtspUrlParser { get { return _LazyRtspUrlParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RtspURLList"/> object instance
        /// </summary>
        public static IParser<XElement, T_RtspURLList> RtspUrlListParser { get { return _LazyRtspUrlListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_DccCreditType"/> object instance
        /// </summary>
        /// <value> Parser for DccCredit type displaYNames field.</value>
        public static IParser<XElement, T_DccCreditType> DccCreditTypeParser
        {
            get { return _LazyDccCreditTypeParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_DccCreditTypeList"/> object instance
        /// </summary>
        /// <value> Parser for DccCredit type List.</value>
        public static IParser<XElement, T_DccCreditTypeList> DccCreditTypeListParser
        {
            get { return _LazyDccCreditTypeListParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_DccCredit"/> object instance
        /// </summary>
        /// <value> Parser for DccCreditfile.</value>
        public static IParser<XElement, T_DccCredit> DccCreditParser
        {
            get { return _LazyDccCreditParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_DccCreditList"/> object instance
        /// </summary>
        /// <value> Parser for DccCredit File List.</value>
        public static IParser<XElement, T_DccCreditList> DccCreditListParser
        {
            get { return _LazyDccCreditListParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="DeviceMetrics"/> object instance
        /// </summary>
        /// <value> Parser for Device Metrics field </value>
        public static IParser<XElement, DeviceMetrics> DeviceMetricsParser
        {
            get { return _LazyDeviceMetricsParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_DeviceResource"/> object instance
        /// </summary>
        /// <value> Parser for Device Resource field </value>
        public static IParser<XElement, T_DeviceResource> DeviceResourceParser
        {
            get { return _LazyDeviceResourceParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_DeviceResources"/> object instance
        /// </summary>
        /// <value> Parser for Device Resources filed. </value>
        public static IParser<XElement, T_DeviceResources> DeviceResourcesParser
        {
            get { return _LazyDeviceResourcesParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_GenericSTBSetting"/> object instance
        /// </summary>
        /// <value> Parser for Generic STB Setting </value>
        public static IParser<XElement, T_GenericSTBSetting> GenericStbSettingParser
        {
            get { return _LazyGenericStbSettingParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_GenericSTBSettings"/> object instance
        /// </summary>
        /// <value> Parser for Generic STB Settings </value>
        public static IParser<XElement, T_GenericSTBSettings> GenericStbSettingsParser
        {
            get { return _LazyGenericStbSettingsParser.Value; }
        }

        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RegisteredDevice"/> object instance
        /// </summary>
        /// <value> Parser for Registered Device filed </value>
        public static IParser<XElement, T_RegisteredDevice> RegisteredDeviceParser
        {
            get { return _LazyRegisteredDeviceParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RegisteredDevice2"/> object instance
        /// </summary>
        /// <value> Parser for Registered Device filed </value>
        public static IParser<XElement, T_RegisteredDevice2> RegisteredDevice2Parser
        {
            get { return _LazyRegisteredDevice2Parser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RegisteredDeviceList"/> object instance
        /// </summary>
        /// <value> Parser for Registered Device List Field</value>
        public static IParser<XElement, T_RegisteredDeviceList> RegisteredDeviceListParser
        {
            get { return _LazyRegisteredDeviceListParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RegisteredDeviceList2"/> object instance
        /// </summary>
        /// <value> Parser for Registered Device List Field</value>
        public static IParser<XElement, T_RegisteredDeviceList2> RegisteredDeviceList2Parser
        {
            get { return _LazyRegisteredDeviceList2Parser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RegisteredTo"/> object instance
        /// </summary>
        /// <value> Parser for Registered To Field </value>
        public static IParser<XElement, T_RegisteredTo> RegisteredToParser
        {
            get { return _LazyRegisteredToParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RegisteredTo2"/> object instance
        /// </summary>
        /// <value> Parser for Registered To Field </value>
        public static IParser<XElement, T_RegisteredTo2> RegisteredTo2Parser
        {
            get { return _LazyRegisteredTo2Parser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RegistrationExceptions"/> object instance
        /// </summary>
        /// <value> Parser for Registration Exceptions Field </value>
        public static IParser<XElement, T_RegistrationExceptions> RegistrationExceptionsParser
        {
            get { return _LazyRegistrationExceptionsParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_STBProfile"/> object instance
        /// </summary>
        /// <value> Parser for Set Top Box Profile </value>
        public static IParser<XElement, T_STBProfile> StbProfileParser
        {
            get { return _LazyStbProfileParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_XDeviceInfo"/> object instance
        /// </summary>
        /// <value> Parser for XDevice Information </value>
        public static IParser<XElement, T_XDeviceInfo> XDeviceInfoParser
        {
            get { return _LazyXDeviceInfoParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_XDeviceInfoSequence"/> object instance
        /// </summary>
        /// <value> Parser for XDevice Information Sequence </value>
        public static IParser<XElement, G_XDeviceInfoSequence> XDeviceInfoSequenceParser
        {
            get { return _LazyXDeviceInfoSequenceParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_XDeviceInfoUpdate"/> object instance
        /// </summary>
        /// <value> Parser for XDeviceInfo Update </value>
        public static IParser<XElement, T_XDeviceInfoUpdate> XDeviceInfoUpdateParser
        {
            get { return _LazyXDeviceInfoUpdateParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_XWebBasedInfoSequence"/> object instance
        /// </summary>
        /// <value> Parser for XWebBased Information Sequence </value>
        public static IParser<XElement, G_XWebBasedInfoSequence> XWebBasedInfoSequenceParser
        {
            get { return _LazyXWebBasedInfoSequenceParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to a <see cref="T_DisplayItem"/> object instance
        /// </summary>
        public static IParser<XElement, T_DisplayItem> DisplayItemParser { get { return _LazyDisplayItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to a <see cref="T_DisplayList"/> object instance
        /// </summary>
        public static IParser<XElement, T_DisplayList> DisplayListParser { get { return _LazyDisplayListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to a <see cref="T_GeneralBrokerErrorResponse"/> object instance
        /// </summary>
        /// <value>The general broker error parser.</value>
        public static IParser<XElement, T_GeneralBrokerErrorResponse> GeneralBrokerErrorParser { get { return _LazyGeneralBrokerErrorParser.Value; } }



        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ContentRating"/> object instance
        /// </summary>
        public static IParser<XElement, T_ContentRating> ContentRatingParser { get { return _LazyContentRatingParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ContentRatingList"/> object instance
        /// </summary>
        public static IParser<XElement, T_ContentRatingList> ContentRatingListParser { get { return _LazyContentRatingListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RatingsList"/> object instance
        /// </summary>
        public static IParser<XElement, T_RatingsList> GlobalDataRatingsListParser { get { return _LazyGlobalDataRatingsListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="RatingDisplayName"/> object instance
        /// </summary>
        /// <value>The rating display name parser.</value>
        public static IParser<XElement, RatingDisplayName> RatingDisplayNameParser { get { return _LazyRatingDisplayNameParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_KeyValue"/> object instance
        /// </summary>
        /// <value>The key value parser.</value>
        public static IParser<IEnumerable<XElement>, G_KeyValue> KeyValueParser { get { return _LazyKeyValueParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_KeyValue2"/> object instance
        /// </summary>
        /// <value>The key value parser.</value>
        public static IParser<IEnumerable<XElement>, G_KeyValue2> KeyValue2Parser { get { return _LazyKeyValue2Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Search"/> object instance
        /// </summary>
        /// <value>The search parser.</value>
        public static IParser<XElement, Search> SearchParser { get { return _LazySearchParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Search2"/> object instance
        /// </summary>
        /// <value>The search2 parser.</value>
        public static IParser<XElement, Search2> Search2Parser { get { return _LazySearch2Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Searches"/> object instance
        /// </summary>
        /// <value>The searches parser.</value>
        public static IParser<XElement, T_Searches> SearchesParser { get { return _LazySearchesParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Searches2"/> object instance
        /// </summary>
        /// <value>The searches2 parser.</value>
        public static IParser<XElement, T_Searches2> Searches2Parser { get { return _LazySearches2Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SearchQuery"/> object instance
        /// </summary>
        /// <value>The search query parser.</value>
        public static IParser<XElement, T_SearchQuery> SearchQueryParser { get { return _LazySearchQueryParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SearchQuery2"/> object instance
        /// </summary>
        /// <value>The search query2 parser.</value>
        public static IParser<XElement, T_SearchQuery2> SearchQuery2Parser { get { return _LazySearchQuery2Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="D2GOParameters"/> object instance
        /// </summary>
        /// <value>The download to go parameters parser.</value>
        public static IParser<XElement, D2GOParameters> Download2GoParametersParser { get { return _LazyDownload2GoParametersParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="ExtendedRatingsList"/> object instance
        /// </summary>
        /// <value>The extended ratings list parser.</value>
        public static IParser<XElement, ExtendedRatingsList> ExtendedRatingsListParser { get { return _LazyExtendedRatingsListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_Movie_DetailLevel0"/> object instance
        /// </summary>
        /// <value>The movie detail level0 parser.</value>
        public static IParser<XElement, G_Movie_DetailLevel0> MovieDetailLevel0Parser { get { return _LazyMovieDetailLevel0Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_Movie_DetailLevel1"/> object instance
        /// </summary>
        /// <value>The movie detail level1 parser.</value>
        public static IParser<XElement, G_Movie_DetailLevel1> MovieDetailLevel1Parser { get { return _LazyMovieDetailLevel1Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_Movie_DetailLevel2"/> object instance
        /// </summary>
        /// <value>The movie detail level2 parser.</value>
        public static IParser<XElement, G_Movie_DetailLevel2> MovieDetailLevel2Parser { get { return _LazyMovieDetailLevel2Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_Movie_DetailLevel3"/> object instance
        /// </summary>
        /// <value>The movie detail level3 parser.</value>
        public static IParser<XElement, G_Movie_DetailLevel3> MovieDetailLevel3Parser { get { return _LazyMovieDetailLevel3Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_Movie_DetailLevel4"/> object instance
        /// </summary>
        /// <value>The movie detail level4 parser.</value>
        public static IParser<XElement, G_Movie_DetailLevel4> MovieDetailLevel4Parser { get { return _LazyMovieDetailLevel4Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_Movie_DetailLevel5"/> object instance
        /// </summary>
        /// <value>The movie detail level5 parser.</value>
        public static IParser<XElement, G_Movie_DetailLevel5> MovieDetailLevel5Parser { get { return _LazyMovieDetailLevel5Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_Movie_DetailLevel100"/> object instance
        /// </summary>
        /// <value>The movie detail level100 parser.</value>
        public static IParser<XElement, G_Movie_DetailLevel100> MovieDetailLevel100Parser { get { return _LazyMovieDetailLevel100Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_Movie_DetailLevelMdS"/> object instance
        /// </summary>
        /// <value>The movie detail level MDs.</value>
        public static IParser<XElement, G_Movie_DetailLevelMdS> MovieDetailMdSParser { get { return _LazyMovieDetailMdSParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_Movie_Enrichment"/> object instance
        /// </summary>
        /// <value>The movie enrichment parser.</value>
        public static IParser<XElement, G_Movie_Enrichment> MovieEnrichmentParser { get { return _LazyMovieEnrichmentParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Movie"/> object instance
        /// </summary>
        /// <value>The movie detail parser.</value>
        public static IParser<XElement, T_Movie> MovieParser { get { return _LazyMovieParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MovieList"/> object instance
        /// </summary>
        /// <value>The movies parser.</value>
        public static IParser<XElement, T_MovieList> MovieListParser { get { return _LazyMovieListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MovieListCommon"/> object instance
        /// </summary>
        /// <value>The movie list common parser.</value>
        public static IParser<XElement, T_MovieListCommon> MovieListCommonParser { get { return _LazyMovieListCommonParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="RentalItems"/> object instance
        /// </summary>
        /// <value>The rental items parser.</value>
        public static IParser<XElement, RentalItems> RentalItemsParser { get { return _LazyRentalItemsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RentalItem"/> object instance
        /// </summary>
        /// <value>The rental item parser.</value>
        public static IParser<XElement, T_RentalItem> RentalItemParser { get { return _LazyRentalItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="VODPackageList"/> object instance
        /// </summary>
        /// <value>The package list parser.</value>
        public static IParser<XElement, VODPackageList> VodPackageListParser { get { return _LazyVodPackageListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Accesspoint"/> object instance
        /// </summary>
        /// <value>The access point parser.</value>
        public static IParser<XElement, T_Accesspoint> AccesspointParser { get { return _LazyAccesspointParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AccesspointList"/> object instance
        /// </summary>
        /// <value>The access point list parser.</value>
        public static IParser<XElement, T_AccesspointList> AccesspointListParser { get { return _LazyAccesspointListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ContentWallSortOption"/> object instance
        /// </summary>
        /// <value>The content wall sort option parser.</value>
        public static IParser<XElement, T_ContentWallSortOption> ContentWallSortOptionParser { get { return _LazyContentWallSortOptionParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ContentWall"/> object instance
        /// </summary>
        /// <value>The content wall parser.</value>
        public static IParser<XElement, T_ContentWall> ContentWallParser { get { return _LazyContentWallParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_LanguagePoster"/> object instance
        /// </summary>
        /// <value>The language poster parser.</value>
        public static IParser<XElement, T_LanguagePoster> LanguagePosterParser { get { return _LazyLanguagePosterParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_LanguagePosters"/> object instance
        /// </summary>
        /// <value>The language posters parser.</value>
        public static IParser<XElement, T_LanguagePosters> LanguagePostersParser { get { return _LazyLanguagePostersParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_QueryParameter"/> object instance
        /// </summary>
        /// <value>The query parameter parser.</value>
        public static IParser<XElement, T_QueryParameter> QueryParameterParser { get { return _LazyQueryParameterParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_QueryParameters"/> object instance
        /// </summary>
        /// <value>The query parameters parser.</value>
        public static IParser<XElement, T_QueryParameters> QueryParametersParser { get { return _LazyQueryParametersParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_StaticTile"/> object instance
        /// </summary>
        /// <value>The static tile parser.</value>
        public static IParser<XElement, T_StaticTile> StaticTileParser { get { return _LazyStaticTileParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_StaticTileList"/> object instance
        /// </summary>
        /// <value>The static tile list parser.</value>
        public static IParser<XElement, T_StaticTileList> StaticTileListParser { get { return _LazyStaticTileListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SwimlaneDef"/> object instance
        /// </summary>
        /// <value>The swimlane definition parser.</value>
        public static IParser<XElement, T_SwimlaneDef> SwimlaneDefParser { get { return _LazySwimlaneDefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SwimlaneList"/> object instance
        /// </summary>
        /// <value>The swimlane list parser.</value>
        public static IParser<XElement, T_SwimlaneList> SwimlaneListParser { get { return _LazySwimlaneListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SwimlaneRef"/> object instance
        /// </summary>
        /// <value>The swimlane reference parser.</value>
        public static IParser<XElement, T_SwimlaneRef> SwimlaneRefParser { get { return _LazySwimlaneRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SwimlaneRefs"/> object instance
        /// </summary>
        /// <value>The swimlane refs parser.</value>
        public static IParser<XElement, T_SwimlaneRefs> SwimlaneRefsParser { get { return _LazySwimlaneRefsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="InvoicePrice"/> object instance
        /// </summary>
        /// <value>The invoice price parser.</value>
        public static IParser<XElement, InvoicePrice> InvoicePriceParser { get { return _LazyInvoicePriceParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Price"/> object instance
        /// </summary>
        /// <value>The price parser.</value>
        public static IParser<XElement, Price> PriceParser { get { return _LazyPriceParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Pricing"/> object instance
        /// </summary>
        /// <value>The pricing parser.</value>
        public static IParser<XElement, T_Pricing> PricingParser { get { return _LazyPricingParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Airing"/> object instance
        /// </summary>
        /// <value>The airing parser.</value>
        public static IParser<XElement, Airing> AiringParser { get { return _LazyAiringParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Airings"/> object instance
        /// </summary>
        /// <value>The airings parser.</value>
        public static IParser<XElement, Airings> AiringsParser { get { return _LazyAiringsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Program"/> object instance
        /// Provides parsing of a program with all the information
        /// </summary>
        /// <value>The program detail level all information parser.</value>
        public static IParser<XElement, T_Program> ProgramLevelAllInformationParser { get { return _LazyProgramLevelAllInformationParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Program"/> object instance
        /// Provides parsing of a program without release year no description, no director or actors
        /// </summary>
        /// <value>The program level no release year no description no director no actors parser.</value>
        public static IParser<XElement, T_Program> ProgramLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser { get { return _LazyProgramLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ProgramList"/> object instance
        /// Provides parsing of a program list with all the information
        /// </summary>
        /// <value>The program all information parser.</value>
        public static IParser<XElement, T_ProgramList> ProgramListLevelAllInformationParser { get { return _LazyProgramListLevelAllInformationParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ProgramList"/> object instance
        /// Provides parsing of a program list without release year, description, director or actors
        /// </summary>
        /// <value>The program list level no release year no description no director no actors parser.</value>
        public static IParser<XElement, T_ProgramList> ProgramListLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser { get { return _LazyProgramListLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AverageRating"/> object instance
        /// </summary>
        /// <value>The average rating parser.</value>
        public static IParser<XElement, T_AverageRating> AverageRatingParser { get { return _LazyAverageRatingParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AverageRatings"/> object instance
        /// </summary>
        /// <value>The average ratings parser.</value>
        public static IParser<XElement, T_AverageRatings> AverageRatingsParser { get { return _LazyAverageRatingsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Rating"/> object instance
        /// </summary>
        /// <value>The rating parser.</value>
        public static IParser<XElement, T_Rating> RatingParser { get { return _LazyRatingParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Ratings"/> object instance
        /// </summary>
        /// <value>The ratings parser.</value>
        public static IParser<XElement, T_Ratings> RatingsParser { get { return _LazyRatingsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Episodes"/> object instance
        /// </summary>
        /// <value>The episodes parser.</value>
        public static IParser<XElement, T_Episodes> EpisodesParser { get { return _LazyEpisodesParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_SeriesEpisode"/> object instance
        /// </summary>
        /// <value>The series episode parser.</value>
        public static IParser<XElement, G_SeriesEpisode> G_SeriesEpisodeParser { get { return _LazyG_SeriesEpisodeParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="MTP"/> object instance
        /// </summary>
        /// <value>The mtp parser.</value>
        public static IParser<XElement, MTP> MtpParser { get { return _LazyMtpParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_PvrAsset"/> object instance
        /// </summary>
        /// <value>The PVR asset parser.</value>
        public static IParser<XElement, T_PvrAsset> PvrAssetParser { get { return _LazyPvrAssetParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_PvrAssetResponse"/> object instance
        /// </summary>
        /// <value>The PVR response parser.</value>
        public static IParser<XElement, T_PvrAssetResponse> PvrAssetResponseParser { get { return _LazyPvrAssetResponseParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RecordingHistory"/> object instance
        /// </summary>
        /// <value>The recording history parser.</value>
        public static IParser<XElement, T_RecordingHistory> RecordingHistoryParser { get { return _LazyRecordingHistoryParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Recording"/> object instance
        /// </summary>
        /// <value>The recording parser.</value>
        public static IParser<XElement, T_Recording> RecordingParser { get { return _LazyRecordingParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RecordingQuota"/> object instance
        /// </summary>
        /// <value>The recording quota parser.</value>
        public static IParser<XElement, T_RecordingQuota> RecordingQuotaParser { get { return _LazyRecordingQuotaParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RecordingResponse"/> object instance
        /// </summary>
        /// <value>The recording response parser.</value>
        public static IParser<XElement, T_RecordingResponse> RecordingResponseParser { get { return _LazyRecordingResponseParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RecordingSelect"/> object instance
        /// </summary>
        /// <value>The recording select parser.</value>
        public static IParser<XElement, T_RecordingSelect> RecordingSelectParser { get { return _LazyRecordingSelectParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RecordingSelect_v525"/> object instance
        /// </summary>
        /// <value>The recording select v525 parser.</value>
        public static IParser<XElement, T_RecordingSelect_v525> RecordingSelectV525Parser { get { return _LazyRecordingSelectV525Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Serieslist"/> object instance
        /// </summary>
        /// <value>The series list parser.</value>
        public static IParser<XElement, T_Serieslist> SeriesListParser { get { return _LazySeriesListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SeriesMetadata"/> object instance
        /// </summary>
        /// <value>The series metadata parser.</value>
        public static IParser<XElement, T_SeriesMetadata> SeriesMetadataParser { get { return _LazySeriesMetadataParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Series"/> object instance
        /// </summary>
        /// <value>The series parser.</value>
        public static IParser<XElement, T_Series> SeriesParser { get { return _LazySeriesParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_RecoTitle"/> object instance
        /// </summary>
        /// <value>The recommendations title parser.</value>
        public static IParser<XElement, G_RecoTitle> G_RecoTitleParser { get { return _LazyG_RecoTitleParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_GeneDefinitionList"/> object instance
        /// </summary>
        /// <value>The gene definition list parser.</value>
        public static IParser<XElement, T_GeneDefinitionList> GeneDefinitionListParser { get { return _LazyGeneDefinitionListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Gene"/> object instance
        /// </summary>
        /// <value>The gene parser.</value>
        public static IParser<XElement, Gene> GeneParser { get { return _LazyGeneParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Gene_ref"/> object instance
        /// </summary>
        /// <value>The gene reference parser.</value>
        public static IParser<XElement, T_Gene_ref> GeneRefParser { get { return _LazyGeneRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_GeneRefList"/> object instance
        /// </summary>
        /// <value>The gene ref list parser.</value>
        public static IParser<XElement, T_GeneRefList> GeneRefListParser { get { return _LazyGeneRefListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SimilarList"/> object instance
        /// </summary>
        /// <value>The similar list parser.</value>
        public static IParser<XElement, T_SimilarList> SimilarListParser { get { return _LazySimilarListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SimilarList.Similar"/> object instance
        /// </summary>
        /// <value>The similar parser.</value>
        public static IParser<XElement, T_SimilarList.Similar> SimilarParser { get { return _LazySimilarParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Similar"/> object instance
        /// </summary>
        /// <value>The t similar parser.</value>
        public static IParser<XElement, T_Similar> T_SimilarParser { get { return _LazyT_SimilarParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Taste"/> object instance
        /// </summary>
        /// <value>The taste parser.</value>
        public static IParser<XElement, Taste> TasteParser { get { return _LazyTasteParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TasteList"/> object instance
        /// </summary>
        /// <value>The taste list parser.</value>
        public static IParser<XElement, T_TasteList> TasteListParser { get { return _LazyTasteListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Taste_ref"/> object instance
        /// </summary>
        /// <value>The taste reference parser.</value>
        public static IParser<XElement, T_Taste_ref> TasteRefParser { get { return _LazyTasteRefParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="TasteTitle"/> object instance
        /// </summary>
        /// <value>The taste title parser.</value>
        public static IParser<XElement, TasteTitle> TasteTitleParser { get { return _LazyTasteTitleParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TasteTitlesList"/> object instance
        /// </summary>
        /// <value>The taste titles list parser.</value>
        public static IParser<XElement, T_TasteTitlesList> TasteTitlesListParser { get { return _LazyTasteTitlesListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="TitleGene"/> object instance
        /// </summary>
        /// <value>The title gene parser.</value>
        public static IParser<XElement, TitleGene> TitleGeneParser { get { return _LazyTitleGeneParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TitleGenesList"/> object instance
        /// </summary>
        /// <value>The title genes list parser.</value>
        public static IParser<XElement, T_TitleGenesList> TitleGenesListParser { get { return _LazyTitleGenesListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Translation"/> object instance
        /// </summary>
        /// <value>The translation parser.</value>
        public static IParser<XElement, Translation> TranslationParser { get { return _LazyTranslationParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Translations"/> object instance
        /// </summary>
        /// <value>The translations parser.</value>
        public static IParser<XElement, Translations> TranslationsParser { get { return _LazyTranslationsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RentalTransaction"/> object instance
        /// </summary>
        public static IParser<XElement, T_RentalTransaction> RentalTransactionParser { get { return _LazyRentalTransactionParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="RentalTransactionList"/> object instance
        /// </summary>
        public static IParser<XElement, RentalTransactionList> RentalTransactionListParser { get { return _LazyRentalTransactionListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_RentedItem"/> object instance
        /// </summary>
        /// <value>The rented item parser.</value>
        public static IParser<XElement, T_RentedItem> RentedItemParser { get { return _LazyRentedItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_RentedMovie"/> object instance
        /// </summary>
        /// <value>The rented movie parser.</value>
        public static IParser<XElement, G_RentedMovie> RentedMovieParser { get { return _LazyRentedMovieParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Rented"/> object instance
        /// </summary>
        /// <value>The rented parser.</value>
        public static IParser<XElement, T_Rented> RentedParser { get { return _LazyRentedParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_RentedPpv"/> object instance
        /// </summary>
        /// <value>The rented ppv parser.</value>
        public static IParser<XElement, G_RentedPpv> RentedPpvParser { get { return _LazyRentedPpvParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SubscriberBillingInfo"/> object instance
        /// </summary>
        /// <value>The subscriber billing information parser.</value>
        public static IParser<XElement, T_SubscriberBillingInfo> SubscriberBillingInfoParser { get { return _LazySubscriberBillingInfoParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="AllowedSize"/> object instance
        /// </summary>
        /// <value>The allowed size parser.</value>
        public static IParser<XElement, AllowedSize> AllowedSizeParser { get { return _LazyAllowedSizeParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Attribute"/> object instance
        /// </summary>
        /// <value>The attribute parser.</value>
        public static IParser<XElement, Model.Attribute> AttributeParser { get { return _LazyAttributeParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Group"/> object instance
        /// </summary>
        /// <value>The group parser.</value>
        public static IParser<XElement, Model.Group> GroupParser { get { return _LazyGroupParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="GroupList"/> object instance
        /// </summary>
        /// <value>The group list parser.</value>
        public static IParser<XElement, GroupList> GroupListParser { get { return _LazyGroupListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="Server"/> object instance
        /// </summary>
        /// <value>The server parser.</value>
        public static IParser<XElement, Model.Server> ServerParser { get { return _LazyServerParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_ServerList"/> object instance
        /// </summary>
        /// <value>The server list parser.</value>
        public static IParser<XElement, T_ServerList> ServerListParser { get { return _LazyServerListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SuggestionList"/> object instance
        /// </summary>
        /// <value>The suggestion list parser.</value>
        public static IParser<XElement, T_SuggestionList> SuggestionListParser { get { return _LazySuggestionListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Upselling"/> object instance
        /// </summary>
        /// <value>The upselling parser.</value>
        public static IParser<XElement, T_Upselling> UpsellingParser { get { return _LazyUpsellingParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="WebAccessContentDisplay"/> object instance
        /// </summary>
        /// <value>The web access content display parser.</value>
        public static IParser<XElement, WebAccessContentDisplay> WebAccessContentDisplayParser { get { return _LazyWebAccessContentDisplayParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="WebAccessGroup"/> object instance
        /// </summary>
        /// <value>The web access group parser.</value>
        public static IParser<XElement, WebAccessGroup> WebAccessGroupParser { get { return _LazyWebAccessGroupParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="WebAccessPackage"/> object instance
        /// </summary>
        /// <value>The web access package parser.</value>
        public static IParser<XElement, WebAccessPackage> WebAccessPackageParser { get { return _LazyWebAccessPackageParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_WebAccess"/> object instance
        /// </summary>
        /// <value>The web access parser.</value>
        public static IParser<XElement, T_WebAccess> WebAccessParser { get { return _LazyWebAccessParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="WebAccessRentalItem"/> object instance
        /// </summary>
        /// <value>The web access rental item parser.</value>
        public static IParser<XElement, WebAccessRentalItem> WebAccessRentalItemParser { get { return _LazyWebAccessRentalItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="WebAccessRentalItems"/> object instance
        /// </summary>
        /// <value>The web access rental items parser.</value>
        public static IParser<XElement, WebAccessRentalItems> WebAccessRentalItemsParser { get { return _LazyWebAccessRentalItemsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_WishItem"/> object instance
        /// </summary>
        /// <value>The wish item parser.</value>
        public static IParser<XElement, T_WishItem> WishItemParser { get { return _LazyWishItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_WishList"/> object instance
        /// </summary>
        /// <value>The wish list parser.</value>
        public static IParser<XElement, T_WishList> WishListParser { get { return _LazyWishListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="YourMatch"/> object instance
        /// </summary>
        /// <value>The your match parser.</value>
        public static IParser<XElement, YourMatch> YourMatchParser { get { return _LazyYourMatchParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Matches"/> object instance
        /// </summary>
        /// <value>The matches parser.</value>
        public static IParser<XElement, T_Matches> MatchesParser { get { return _LazyMatchesParser.Value; } }

        /// <summary>
        /// Every parser in this class is built through this helper. ExecutionAndPublication lets
        /// only one thread run the factory, so all callers share a single instance even on first
        /// use. If the factory throws, Lazy&lt;T&gt; caches that exception and throws it again on
        /// every later access. A factory that, directly or through other parsers, reads the Value
        /// of the Lazy it is building throws InvalidOperationException, so the dependency graph
        /// below must stay free of cycles.
        /// </summary>
        private static Lazy<T> CreateLazy<T>(Func<T> valueFactory)
        {
            return new Lazy<T>(valueFactory, LazyThreadSafetyMode.ExecutionAndPublication);
        }
        /// <summary>
        /// For parsers with no dependencies. Lazy&lt;T&gt; calls the public parameterless
        /// constructor on first access. Unlike the factory overload, an exception from that
        /// constructor is not cached, so a later access tries again.
        /// </summary>
        private static Lazy<T> CreateLazy<T>() where T : new()
        {
            return new Lazy<T>(LazyThreadSafetyMode.ExecutionAndPublication);
        }

        #region Core parsers
        /// <summary>
        /// Gets the parser to convert a XML document to an <see cref="Model.Error"/> object instance
        /// </summary>
        /// <value>The error parser.</value>
        public static IParser<XDocument, Error> ErrorParser { get { return _LazyErrorParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a string into a DateTime object instance. Supports formats: yyyyMMdd and yyyyMMddHHmmss
        /// </summary>
        /// <value>The date parser.</value>
        public static IParser<string, DateTime> StringToDateParser { get { return _LazyDateParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a DateTime object instance to a string.
        /// </summary>
        /// <value>The date to string parser.</value>
        public static IParser<DateTime?, string> DateToStringParser { get { return _LazyDateParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="OCITypesCommonExtendedRating"/> object instance
        /// </summary>
        /// <value>The oci types common extended rating parser.</value>
        public static IParser<XElement, OCITypesCommonExtendedRating> OCITypesCommonExtendedRatingParser { get { return _LazyOCITypesCommonExtendedRatingParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_EPGMeta"/> object instance
        /// </summary>
        /// <value>The EPG meta parser.</value>
        public static IParser<XElement, T_EPGMeta> EpgMetaParser { get { return _LazyEpgMetaParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="GroupCategories"/> object instance
        /// </summary>
        /// <value>The group categories parser.</value>
        public static IParser<XElement, GroupCategories> GroupCategoriesParser { get { return _LazyGroupCategoriesParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Social"/> object instance
        /// </summary>
        /// <value>The social parser.</value>
        public static IParser<XElement, T_Social> SocialParser { get { return _LazySocialParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SocialNetworks"/> object instance
        /// </summary>
        /// <value>The social networks parser.</value>
        public static IParser<XElement, T_SocialNetworks> SocialNetworksParser { get { return _LazySocialNetworksParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SocialUser"/> object instance
        /// </summary>
        /// <value>The social user parser.</value>
        public static IParser<XElement, T_SocialUser> SocialUserParser { get { return _LazySocialUserParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SocialNetworkStatus"/> object instance
        /// </summary>
        /// <value>The social network status parser.</value>
        public static IParser<XElement, T_SocialNetworkStatus> SocialNetworkStatusParser { get { return _LazySocialNetworkStatusParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_FacebookUser"/> object instance
        /// </summary>
        /// <value>The facebook user parser.</value>
        public static IParser<XElement, T_FacebookUser> FacebookUserParser { get { return _LazyFacebookUserParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TwitterUser"/> object instance
        /// </summary>
        /// <value>The twitter user parser.</value>
        public static IParser<XElement, T_TwitterUser> TwitterUserParser { get { return _LazyTwitterUserParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TwitterUserInfo"/> object instance
        /// </summary>
        /// <value>The twitter user information parser.</value>
        public static IParser<XElement, T_TwitterUserInfo> TwitterUserInfoParser { get { return _LazyTwitterUserInfoParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TwitterAuthentication"/> object instance
        /// </summary>
        /// <value>The twitter authentication parser.</value>
        public static IParser<XElement, T_TwitterAuthentication> TwitterAuthenticationParser { get { return _LazyTwitterAuthenticationParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SocialPublishing"/> object instance
        /// </summary>
        /// <value>The social publishing parser.</value>
        public static IParser<XElement, T_SocialPublishing> SocialPublishingParser { get { return _LazySocialPublishingParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_FacebookAuthentication"/> object instance
        /// </summary>
        /// <value>The facebook authentication parser.</value>
        public static IParser<XElement, T_FacebookAuthentication> FacebookAuthenticationParser { get { return _LazyFacebookAuthenticationParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SocialReco_From"/> object instance
        /// </summary>
        /// <value>The social reco_ from.</value>
        public static IParser<XElement, T_SocialReco_From> SocialReco_FromParser { get { return _LazySocialReco_FromParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SocialRating_From"/> object instance
        /// </summary>
        /// <value>The social rating_ from.</value>
        public static IParser<XElement, T_SocialRating_From> SocialRating_FromParser { get { return _LazySocialRating_FromParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Checkin_From"/> object instance
        /// </summary>
        /// <value>The checkin_ from.</value>
        public static IParser<XElement, T_Checkin_From> Checkin_FromParser { get { return _LazyCheckin_FromParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_Checkin_Item"/> object instance
        /// </summary>
        /// <value>The check in item parser.</value>
        public static IParser<XElement, T_Checkin_Item> CheckInItemParser { get { return _LazyCheckInItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_SocialProgram"/> object instance
        /// </summary>
        /// <value>The social program parser.</value>
        public static IParser<XElement, G_SocialProgram> SocialProgramParser { get { return _LazySocialProgramParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SocialRating"/> object instance
        /// </summary>
        /// <value>The social rating parser.</value>
        public static IParser<XElement, T_SocialRating> SocialRatingParser { get { return _LazySocialRatingParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SocialReco_Item"/> object instance
        /// </summary>
        /// <value>The social reco_ item.</value>
        public static IParser<XElement, T_SocialReco_Item> SocialRecoItemParser { get { return _LazySocialRecoItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="GenesRepresentation"/> object instance
        /// </summary>
        /// <value>The genes representation parser.</value>
        public static IParser<XElement, GenesRepresentation> GenesRepresentationParser { get { return _LazyGenesRepresentationParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="GeneRepresentation"/> object instance
        /// </summary>
        /// <value>The gene representation parser.</value>
        public static IParser<XElement, GeneRepresentation> GeneRepresentationParser { get { return _LazyGeneRepresentationParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="G_Search_list"/> object instance
        /// </summary>
        /// <value>The G_ search_list parser.</value>
        public static IParser<XElement, G_Search_list> G_SearchListParser { get { return _LazyG_SearchListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AvailableDeltaEPG"/> object instance
        /// </summary>
        /// <value>The available delta EPG parser.</value>
        public static IParser<XElement, T_AvailableDeltaEPG> AvailableDeltaEPGParser { get { return _LazyAvailableDeltaEPGParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AvailableDeltaEPGList"/> object instance
        /// </summary>
        /// <value>The available delta EPG list parser.</value>
        public static IParser<XElement, T_AvailableDeltaEPGList> AvailableDeltaEPGListParser { get { return _LazyAvailableDeltaEPGListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AvailableChannelEPG"/> object instance
        /// </summary>
        /// <value>The available channel EPG parser.</value>
        public static IParser<XElement, T_AvailableChannelEPG> AvailableChannelEPGParser { get { return _LazyAvailableChannelEPGParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AvailableEPG"/> object instance
        /// </summary>
        /// <value>The available EPG parser.</value>
        public static IParser<XElement, T_AvailableEPG> AvailableEPGParser { get { return _LazyAvailableEPGParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_AvailableEPGList"/> object instance
        /// </summary>
        /// <value>The available EPG list parser.</value>
        public static IParser<XElement, T_AvailableEPGList> AvailableEPGListParser { get { return _LazyAvailableEPGListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_BTAShowcase"/> object instance
        /// </summary>
        /// <value>The show case parser.</value>
        public static IParser<XElement, T_BTAShowcase> ShowCaseParser { get { return _LazyShowCaseParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_BTAShowcaseItem"/> object instance
        /// </summary>
        /// <value>The show case item parser.</value>
        public static IParser<XElement, T_BTAShowcaseItem> ShowCaseItemParser { get { return _LazyShowCaseItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_UserInfo"/> object instance
        /// </summary>
        /// <value>The user information parser.</value>
        public static IParser<XElement, T_UserInfo> UserInfoParser { get { return _LazyUserInfoParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_UserList"/> object instance
        /// </summary>
        /// <value>The user list parser.</value>
        public static IParser<XElement, T_UserList> UserListParser { get { return _LazyUserListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_GeneralTaskResponse"/> object instance
        /// </summary>
        /// <value>The general task response parser.</value>
        public static IParser<XElement, T_GeneralTaskResponse> GeneralTaskResponseParser { get { return _LazyGeneralTaskResponseParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_FriendsList"/> object instance
        /// </summary>
        /// <value>The friends list parser.</value>
        public static IParser<XElement, T_FriendsList> FriendsListParser { get { return _LazyFriendsListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MatchedFacebookFriend"/> object instance
        /// </summary>
        /// <value>The matched facebook friend parser.</value>
        public static IParser<XElement, T_MatchedFacebookFriend> MatchedFacebookFriendParser { get { return _LazyMatchedFacebookFriendParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_FacebookIDUser"/> object instance
        /// </summary>
        /// <value>The facebook ID user parser.</value>
        public static IParser<XElement, T_FacebookIDUser> FacebookIDUserParser { get { return _LazyFacebookIDUserParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SocialApps"/> object instance
        /// </summary>
        /// <value>The social applications parser.</value>
        public static IParser<XElement, T_SocialApps> SocialAppsParser { get { return _LazySocialAppsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TwitterAppInfo"/> object instance
        /// </summary>
        /// <value>The twitter apps information parser.</value>
        public static IParser<XElement, T_TwitterAppInfo> TwitterAppsInfoParser { get { return _LazyTwitterAppsInfoParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_FacebookAppInfo"/> object instance
        /// </summary>
        /// <value>The facebook apps information parser.</value>
        public static IParser<XElement, T_FacebookAppInfo> FacebookAppsInfoParser { get { return _LazyFacebookAppsInfoParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TargetSoftwareVersion"/> object instance
        /// </summary>
        /// <value>The target software version parser.</value>
        public static IParser<XElement, T_TargetSoftwareVersion> TargetSoftwareVersionParser { get { return _LazyTargetSoftwareVersionParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_MulticastDownloadParameters"/> object instance
        /// </summary>
        /// <value>The multicast download parameters parser.</value>
        public static IParser<XElement, T_MulticastDownloadParameters> MulticastDownloadParametersParser { get { return _LazyMulticastDownloadParametersParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_UnicastDownloadParameters"/> object instance
        /// </summary>
        /// <value>The unicast download parameters parser.</value>
        public static IParser<XElement, T_UnicastDownloadParameters> UnicastDownloadParametersParser { get { return _LazyUnicastDownloadParametersParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SoftwareHash"/> object instance
        /// </summary>
        /// <value>The software hash parser.</value>
        public static IParser<XElement, T_SoftwareHash> SoftwareHashParser { get { return _LazySoftwareHashParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SoftwareTarget"/> object instance
        /// </summary>
        /// <value>The software target parser.</value>
        public static IParser<XElement, T_SoftwareTarget> SoftwareTargetParser { get { return _LazySoftwareTargetParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_SetOnTopFavouritesResponse"/> object instance
        /// </summary>
        /// <value>The set on top favourites response parser.</value>
        public static IParser<XElement, T_SetOnTopFavouritesResponse> SetOnTopFavouritesResponseParser
        {
            get { return _LazySetOnTopFavouritesResponseParser.Value; }
        }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="STBRegistrationInfo"/> object instance
        /// </summary>
        /// <value>Parser for STB Registration Information </value>
        public static IParser<XElement, STBRegistrationInfo> STBRegistrationInfoParser
        {
            get { return _LazySTBRegistrationInfoParser.Value; }
        }

        #endregion
        #region BTA Parser
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="BTAResponse"/> object instance
        /// </summary>
        /// <value>The BTA response parser.</value>
        public static IParser<XElement, BTAResponse> BTAResponseParser { get { return _LazyBTAResponseParser.Value; } }
        #endregion
        #region T_BTARequestLimitsList
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_BTARequestLimitsList"/> object instance
        /// </summary>
        /// <value>The T_ BTA request limits list parser.</value>
        public static IParser<XElement, T_BTARequestLimitsList> T_BTARequestLimitsListParser { get { return _LazyT_BTARequestLimitsListParser.Value; } }
        #endregion
        #region Broker Result Parsers
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_AvailableUpdateVersions.VersionedContent"/> object instance
        /// </summary>
        /// <value>The versioned content parser.</value>
        public static IParser<XElement, T_OCI_AvailableUpdateVersions.VersionedContent> VersionedContentParser { get { return _LazyVersionedContentParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_AvailableUpdateVersions"/> object instance
        /// </summary>
        /// <value>The OCI available update versions parser.</value>
        public static IParser<XElement, T_OCI_AvailableUpdateVersions> OCIAvailableUpdateVersionsParser { get { return _LazyOCIAvailableUpdateVersionsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_ReminderItem"/> object instance
        /// </summary>
        /// <value>The OCI reminder item parser.</value>
        public static IParser<XElement, T_OCI_ReminderItem> OCIReminderItemParser { get { return _LazyOCIReminderItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_ReminderList"/> object instance
        /// </summary>
        /// <value>The OCI reminder list parser.</value>
        public static IParser<XElement, T_OCI_ReminderList> OCIReminderListParser { get { return _LazyOCIReminderListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_ContactItem"/> object instance
        /// </summary>
        /// <value>The OCI contact item parser.</value>
        public static IParser<XElement, T_OCI_ContactItem> OCIContactItemParser { get { return _LazyOCIContactItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_ContactManagementDoc"/> object instance
        /// </summary>
        /// <value>The OCI contact management document parser.</value>
        public static IParser<XElement, T_OCI_ContactManagementDoc> OCIContactManagementDocParser { get { return _LazyOCIContactManagementDocParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_FavoriteItem"/> object instance
        /// </summary>
        /// <value>The OCI favorite item parser.</value>
        public static IParser<XElement, T_OCI_FavoriteItem> OCIFavoriteItemParser { get { return _LazyOCIFavoriteItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_FavoriteList"/> object instance
        /// </summary>
        /// <value>The OCI favorite list parser.</value>
        public static IParser<XElement, T_OCI_FavoriteList> OCIFavoriteListParser { get { return _LazyOCIFavoriteListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_Recording"/> object instance
        /// </summary>
        /// <value>The OCI recording parser.</value>
        public static IParser<XElement, T_OCI_Recording> OCIRecordingParser { get { return _LazyOCIRecordingParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_RecordingHistory"/> object instance
        /// </summary>
        /// <value>The OCI recording history parser.</value>
        public static IParser<XElement, T_OCI_RecordingHistory> OCIRecordingHistoryParser { get { return _LazyOCIRecordingHistoryParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_SeriesMetadataAndEpisodes"/> object instance
        /// </summary>
        /// <value>The OCI series metadata and episodes parser.</value>
        public static IParser<XElement, T_OCI_SeriesMetadataAndEpisodes> OCISeriesMetadataAndEpisodesParser { get { return _LazyOCISeriesMetadataAndEpisodesParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_RentedItem"/> object instance
        /// </summary>
        /// <value>The OCI rented item parser.</value>
        public static IParser<XElement, T_OCI_RentedItem> OCIRentedItemParser { get { return _LazyOCIRentedItemParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="OCIRentedItems"/> object instance
        /// </summary>
        /// <value>The OCI rented items parser.</value>
        public static IParser<XElement, OCIRentedItems> OCIRentedItemsParser { get { return _LazyOCIRentedItemsParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_Counter"/> object instance
        /// </summary>
        /// <value>The OCI counter parser.</value>
        public static IParser<XElement, T_OCI_Counter> OCICounterParser { get { return _LazyOCICounterParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_IncentiveCounters"/> object instance
        /// </summary>
        /// <value>The OCI incentive counters parser.</value>
        public static IParser<XElement, T_OCI_IncentiveCounters> OCIIncentiveCountersParser { get { return _LazyOCIIncentiveCountersParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_Properties.Property"/> object instance
        /// </summary>
        /// <value>The OCI property parser.</value>
        public static IParser<XElement, T_OCI_Properties.Property> OCIPropertyParser { get { return _LazyOCIPropertyParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_Properties"/> object instance
        /// </summary>
        /// <value>The OCI properties parser.</value>
        public static IParser<XElement, T_OCI_Properties> OCIPropertiesParser { get { return _LazyOCIPropertiesParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_HeaderType"/> object instance
        /// </summary>
        /// <value>The OCI header type parser.</value>
        public static IParser<XElement, T_OCI_HeaderType> OCIHeaderTypeParser { get { return _LazyOCIHeaderTypeParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_BodyType"/> object instance
        /// </summary>
        /// <value>The OCI body type parser.</value>
        public static IParser<XElement, T_OCI_BodyType> OCIBodyTypeParser { get { return _LazyOCIBodyTypeParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_MessageType"/> object instance
        /// </summary>
        /// <value>The OCI message type parser.</value>
        public static IParser<XElement, T_OCI_MessageType> OCIMessageTypeParser { get { return _LazyOCIMessageTypeParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_OCI_GeneralBrokerErrorResponse"/> object instance
        /// </summary>
        /// <value>The OCI general broker error parser.</value>
        public static IParser<XElement, T_OCI_GeneralBrokerErrorResponse> OCIGeneralBrokerErrorResponseParser { get { return _LazyOCIGeneralBrokerErrorResponseParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="BrokerResponse"/> object instance
        /// </summary>
        /// <value>The broker response parser.</value>
        public static IParser<XElement, BrokerResponse> BrokerResponseParser { get { return _LazyBrokerResponseParser.Value; } }
        #endregion
        #region Batch Parsers
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="BatchResponse"/> object instance
        /// </summary>
        /// <value>The batch response parser.</value>
        public static IParser<XElement, BatchResponse> BatchResponseParser { get { return _LazyBatchResponseParser.Value; } }
        #endregion
        #region TOP Parsers
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TOP_MediaAsset"/> object instance
        /// </summary>
        /// <value>The top media asset parser.</value>
        public static IParser<XElement, T_TOP_MediaAsset> TopMediaAssetParser { get { return _LazyTopMediaAssetParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TOP_MediaAssetsList"/> object instance
        /// </summary>
        /// <value>The top media assets list parser.</value>
        public static IParser<XElement, T_TOP_MediaAssetsList> TopMediaAssetsListParser { get { return _LazyTopMediaAssetsListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TOP_MediaDistributionProfile"/> object instance
        /// </summary>
        /// <value>The top media distribution profile parser.</value>
        public static IParser<XElement, T_TOP_MediaDistributionProfile> TopMediaDistributionProfileParser { get { return _LazyTopMediaDistributionProfileParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TOP_MediaDistributionProfilesList"/> object instance
        /// </summary>
        /// <value>The top media distribution profiles list parser.</value>
        public static IParser<XElement, T_TOP_MediaDistributionProfilesList> TopMediaDistributionProfilesListParser { get { return _LazyTopMediaDistributionProfilesListParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TOP_MediaDistributionProfile2"/> object instance
        /// </summary>
        /// <value>The top media distribution profile2 parser.</value>
        public static IParser<XElement, T_TOP_MediaDistributionProfile2> TopMediaDistributionProfile2Parser { get { return _LazyTopMediaDistributionProfile2Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TOP_MediaDistributionProfilesList2"/> object instance
        /// </summary>
        /// <value>The top media distribution profiles list2 parser.</value>
        public static IParser<XElement, T_TOP_MediaDistributionProfilesList2> TopMediaDistributionProfilesList2Parser { get { return _LazyTopMediaDistributionProfilesList2Parser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TOP_MediaTypeProfile"/> object instance
        /// </summary>
        /// <value>The top media type profile parser.</value>
        public static IParser<XElement, T_TOP_MediaTypeProfile> TopMediaTypeProfileParser { get { return _LazyTopMediaTypeProfileParser.Value; } }
        /// <summary>
        /// Gets the parser to convert a XML response to an <see cref="T_TOP_MediaTypeProfilesList"/> object instance
        /// </summary>
        /// <value>The top media type profiles list parser.</value>
        public static IParser<XElement, T_TOP_MediaTypeProfilesList> TopMediaTypeProfilesListParser { get { return _LazyTopMediaTypeProfilesListParser.Value; } }
        #endregion

        #region Lazy parser instances
        /// <summary>
        /// Lazy fields may be declared in any order, and a factory may name a parser declared
        /// further down. A factory runs only on first Value access, and by then every static
        /// initializer has finished. The fields at 1894 to 1906 are the exception.
        /// </summary>
        private static readonly Lazy<BandwidthProfileParser> _LazyBandwidthProfileParser = CreateLazy<BandwidthProfileParser>(() => new BandwidthProfileParser(TopMediaTypeProfilesListParser));
        private static readonly Lazy<BandwidthProfilesParser> _LazyBandwidthProfilesParser = CreateLazy<BandwidthProfilesParser>(() => new BandwidthProfilesParser(BandwidthProfileParser));
        /// <summary>
        /// Leaf parser with no dependencies, created through its parameterless constructor.
        /// </summary>
        private static readonly Lazy<MediaTypeProfileParser> _LazyMediaTypeProfileParser = CreateLazy<MediaTypeProfileParser>();
        /// <summary>
        /// The three ProgramDetailv2 parsers are separate instances of one class and differ only in
        /// the detail level passed in. Each property therefore returns a parser for a fixed level.
        /// </summary>
        private static readonly Lazy<StringToProgramDetailv2WithDetailLevelParser> _LazyProgramDetailLevelAllInformationParser = CreateLazy<StringToProgramDetailv2WithDetailLevelParser>(() => new StringToProgramDetailv2WithDetailLevelParser(ProgramDetailv2DetailLevel.AllInformation));
        private static readonly Lazy<StringToProgramDetailv2WithDetailLevelParser> _LazyProgramDetailLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser = CreateLazy<StringToProgramDetailv2WithDetailLevelParser>(() => new StringToProgramDetailv2WithDetailLevelParser(ProgramDetailv2DetailLevel.NoReleaseYearNoDescriptionNoDirectorNoActors));
        private static readonly Lazy<StringToProgramDetailv2WithDetailLevelParser> _LazyProgramDetailLevelAllInformationAndKeywordsParser = CreateLazy<StringToProgramDetailv2WithDetailLevelParser>(() => new StringToProgramDetailv2WithDetailLevelParser(ProgramDetailv2DetailLevel.AllInformationAndKeywords));
        /// <summary>
        /// Same pattern as the program detail parsers: one class, one instance per ScheduleDetailv2
        /// detail level.
        /// </summary>
        private static readonly Lazy<StringToScheduleDetailv2WithDetailLevelParser> _LazyScheduleDetailLevelAllInformationParser = CreateLazy<StringToScheduleDetailv2WithDetailLevelParser>(() => new StringToScheduleDetailv2WithDetailLevelParser(ScheduleDetailv2DetailLevel.AllInformation));
        private static readonly Lazy<StringToScheduleDetailv2WithDetailLevelParser> _LazyScheduleDetailLevelWithoutStbCutvDetailsParser = CreateLazy<StringToScheduleDetailv2WithDetailLevelParser>(() => new StringToScheduleDetailv2WithDetailLevelParser(ScheduleDetailv2DetailLevel.WithoutStbCutvDetails));
        /// <summary>
        /// This reads the Lazy fields directly instead of going through the properties. The effect
        /// is the same: the shared per-level instances are wrapped, not new copies. The array holds
        /// one list parser per schedule detail level, in the same order the levels are declared
        /// above.
        /// </summary>
        private static readonly Lazy<PIPEDSCHEDULE_DetailLeveledParser> _LazyPipedScheduleSchedule_DetailLeveledParser = CreateLazy<PIPEDSCHEDULE_DetailLeveledParser>(() => new PIPEDSCHEDULE_DetailLeveledParser(new StringToListOfScheduleDetailv2Parser[]
        {
            new StringToListOfScheduleDetailv2Parser(_LazyScheduleDetailLevelAllInformationParser.Value),
            new StringToListOfScheduleDetailv2Parser(_LazyScheduleDetailLevelWithoutStbCutvDetailsParser.Value)
        }));
        /// <summary>
        /// One list parser per program detail level, in the order AllInformation, NoReleaseYear...,
        /// AllInformationAndKeywords. Each wraps the shared instance for that level.
        /// </summary>
        private static readonly Lazy<PIPEDSCHEDULE_DetailLeveledParser> _LazyPipedScheduleProgram_DetailLeveledParser = CreateLazy<PIPEDSCHEDULE_DetailLeveledParser>(() => new PIPEDSCHEDULE_DetailLeveledParser(new StringToListOfProgramDetailv2Parser[]
        {
            new StringToListOfProgramDetailv2Parser(_LazyProgramDetailLevelAllInformationParser.Value),
            new StringToListOfProgramDetailv2Parser(_LazyProgramDetailLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser.Value),
            new StringToListOfProgramDetailv2Parser(_LazyProgramDetailLevelAllInformationAndKeywordsParser.Value)
        }));
        private static readonly Lazy<ParentDocumentUpdateParser> _LazyParentDocumentUpdateParser = CreateLazy<ParentDocumentUpdateParser>();
        private static readonly Lazy<ProgramScheduleParser> _LazyProgramScheduleParser = CreateLazy<ProgramScheduleParser>();
        /// <summary>
        /// Takes the program-based and schedule-based piped parsers as separate arguments. Swapping
        /// them would still compile, because both have the same type.
        /// </summary>
        private static readonly Lazy<ProgramSchedulev2Parser> _LazyProgramSchedulev2Parser = CreateLazy<ProgramSchedulev2Parser>(() => new ProgramSchedulev2Parser(PipedScheduleProgram_DetailLeveledParser, PipedScheduleSchedule_DetailLeveledParser));
        private static readonly Lazy<ProgramMetaParser> _LazyProgramMetaParser = CreateLazy<ProgramMetaParser>(() => new ProgramMetaParser(PipedScheduleProgram_DetailLeveledParser));
        private static readonly Lazy<TimeFrameParser> _LazyTimeFrameParser = CreateLazy<TimeFrameParser>();
        private static readonly Lazy<EPartnerProductParser> _LazyEPartnerProductParser = CreateLazy<EPartnerProductParser>();
        private static readonly Lazy<EPartnerProductListParser> _LazyEPartnerProductListParser = CreateLazy<EPartnerProductListParser>(() => new EPartnerProductListParser(EPartnerProductParser));
        private static readonly Lazy<UBDL_HardwareParser> _LazyUBDL_HardwareParser = CreateLazy<UBDL_HardwareParser>();
        private static readonly Lazy<UBDL_BrokerListParser> _LazyUBDL_BrokerListParser = CreateLazy<UBDL_BrokerListParser>(() => new UBDL_BrokerListParser(UBDL_BrokerParser));
        private static readonly Lazy<UBDL_BrokerParser> _LazyUBDL_BrokerParser = CreateLazy<UBDL_BrokerParser>();
        private static readonly Lazy<UBDL_HWListParser> _LazyUBDL_HWListParser = CreateLazy<UBDL_HWListParser>(() => new UBDL_HWListParser(UBDL_HardwareParser));
        /// <summary>
        /// Unlike the properties, McpParser and McpgParser are public fields assigned eagerly while
        /// the type is initialized. Static initializers run in textual order, so this Lazy must be
        /// declared above the field that reads its Value. Otherwise that field reads a null
        /// reference and type initialization fails.
        /// </summary>
        private static readonly Lazy<McpParser> _LazyMcpParser = CreateLazy<McpParser>();
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_MCP"/>.
        /// </summary>
        public static IParser<XElement, T_MCP> McpParser = _LazyMcpParser.Value;
        /// <summary>
        /// Reads the McpParser field, not a Lazy. This works only because the factory runs after
        /// the McpParser field above has been assigned.
        /// </summary>
        private static readonly Lazy<McpsParser> _LazyMcpsParser = CreateLazy<McpsParser>(() => new McpsParser(McpParser));
        /// <summary>
        /// Declared before McpgParser because the field below evaluates this Lazy during type
        /// initialization. That evaluation also runs the McpsParser factory. So _LazyMcpsParser and
        /// the McpParser field must both be initialized before the McpgParser field below.
        /// </summary>
        private static readonly Lazy<McpgParser> _LazyMcpgParser = CreateLazy<McpgParser>(() => new McpgParser(McpsParser));
        /// <summary>
        /// Gets the parser resulting in a <see cref="Bellelin.BTA.Model.T_MCPG"/>.
        /// </summary>
        /// <value>The T_ McPAC parser.</value>
        public static IParser<XElement, T_MCPG> McpgParser = _LazyMcpgParser.Value;
        /// <summary>
        /// Reads the eagerly assigned McpgParser field. Its factory runs later, on first access, so
        /// only the fields at 1894 to 1905 need their textual order kept.
        /// </summary>
        private static readonly Lazy<McpgsParser> _LazyMcpgsParser = CreateLazy<McpgsParser>(() => new McpgsParser(McpgParser));
        private static readonly Lazy<DccSpentParser> _LazyDccSpentParser = CreateLazy<DccSpentParser>();
        private static readonly Lazy<VODCategoryPostersParser> _LazyVODCategoryPostersParser = CreateLazy<VODCategoryPostersParser>(() => new VODCategoryPostersParser(VODCategoryPosterParser));
        private static readonly Lazy<VODCategoryPosterParser> _LazyVODCategoryPosterParser = CreateLazy<VODCategoryPosterParser>();
        private static readonly Lazy<VODCategorySortOptionsParser> _LazyVODCategorySortOptionsParser = CreateLazy<VODCategorySortOptionsParser>(() => new VODCategorySortOptionsParser(VODCategorySortOptionParser));
        private static readonly Lazy<VODCategorySortOptionParser> _LazyVODCategorySortOptionParser = CreateLazy<VODCategorySortOptionParser>();
        private static readonly Lazy<ExtendedRatingListEntryParser> _LazyExtendedRatingListEntryParser = CreateLazy<ExtendedRatingListEntryParser>(() => new ExtendedRatingListEntryParser(OCITypesCommonExtendedRatingParser));
        private static readonly Lazy<DeleteEpisodesParser> _LazyDeleteEpisodesParser = CreateLazy<DeleteEpisodesParser>();
        private static readonly Lazy<DeleteSeriesParser> _LazyDeleteSeriesParser = CreateLazy<DeleteSeriesParser>(() => new DeleteSeriesParser(DeleteEpisodesParser));
        private static readonly Lazy<GetConsentListParser> _LazyGetConsentListParser = CreateLazy<GetConsentListParser>(() => new GetConsentListParser(GetConsentParser));
        /// <summary>
        /// Pulls in eight sub-parsers, so the first access builds all of them and their own
        /// dependencies too.
        /// </summary>
        private static readonly Lazy<G_Airings2Parser> _LazyG_Airings2Parser = CreateLazy<G_Airings2Parser>(() => new G_Airings2Parser(AiringList2Parser, RentedParser, RatingsParser, AverageRatingsParser, MatchesParser, SocialParser, TitleGenesListParser, GeneDefinitionListParser));
        /// <summary>
        /// The program list part always uses the all-information detail level. The reduced-detail
        /// program list parser is not used here.
        /// </summary>
        private static readonly Lazy<G_Titles2Parser> _LazyG_Titles2Parser = CreateLazy<G_Titles2Parser>(() => new G_Titles2Parser(DisplayListParser, PricingParser, RentedParser, WishListParser, RatingsParser, AverageRatingsParser, MovieListParser, EpgMetaParser, ProgramListLevelAllInformationParser, MatchesParser, SocialParser, TitleGenesListParser, GeneDefinitionListParser));
        private static readonly Lazy<DisplayItemSLParser> _LazyDisplayItemSLParser = CreateLazy<DisplayItemSLParser>(() => new DisplayItemSLParser(AppRefParser, MovieRefParser, ProgramRefParser, PvrRefParser, ChannelRefParser, ContentCategoryRefParser, BannerParser));
        private static readonly Lazy<DisplayListSLParser> _LazyDisplayListSLParser = CreateLazy<DisplayListSLParser>(() => new DisplayListSLParser(DisplayItemSLParser));
        private static readonly Lazy<SwimlaneTitleSuffixParser> _LazySwimlaneTitleSuffixParser = CreateLazy<SwimlaneTitleSuffixParser>(() => new SwimlaneTitleSuffixParser(DisplayNamesParser));
        private static readonly Lazy<PartnerTokenErrorParser> _LazyPartnerTokenErrorParser = CreateLazy<PartnerTokenErrorParser>();
        private static readonly Lazy<TokenResponseParser> _LazyTokenResponseParser = CreateLazy<TokenResponseParser>();
        private static readonly Lazy<CatchUpInfoParser> _LazyCatchUpInfoParser = CreateLazy<CatchUpInfoParser>(() => new CatchUpInfoParser(CatchUpInfoTimeBasedParser, CatchUpInfoProgramBasedParser));
        private static readonly Lazy<CatchUpInfoProgramBasedParser> _LazyCatchUpInfoProgramBasedParser = CreateLazy<CatchUpInfoProgramBasedParser>();
        private static readonly Lazy<CatchUpInfoTimeBasedParser> _LazyCatchUpInfoTimeBasedParser = CreateLazy<CatchUpInfoTimeBasedParser>();
        private static readonly Lazy<UrlPvrTimingParser> _LazyUrlPvrTimingParser = CreateLazy<UrlPvrTimingParser>();
        private static readonly Lazy<RentalInformationParser> _LazyRentalInformationParser = CreateLazy<RentalInformationParser>(() => new RentalInformationParser(DccSpentParser, StringToDateParser, IncentiveCountersParser));
        private static readonly Lazy<Search2ListParser> _LazySearch2ListParser = CreateLazy<Search2ListParser>(() => new Search2ListParser(DisplayListParser));
        private static readonly Lazy<CategoryRatingParser> _LazyCategoryRatingParser = CreateLazy<CategoryRatingParser>();
        private static readonly Lazy<ClientUiLayoutParser> _LazyClientUiLayoutParser = CreateLazy<ClientUiLayoutParser>();
        private static readonly Lazy<ClientUiLayoutListParser> _LazyClientUiLayoutListParser = CreateLazy<ClientUiLayoutListParser>(() => new ClientUiLayoutListParser(ClientUiLayoutParser));
        private static readonly Lazy<VodCategoryDetailParser> _LazyVodCategoryDetailParser = CreateLazy<VodCategoryDetailParser>();
        private static readonly Lazy<VodCategoryDetailsParser> _LazyVodCategoryDetailsParser = CreateLazy<VodCategoryDetailsParser>(() => new VodCategoryDetailsParser(VodCategoryDetailParser));
        private static readonly Lazy<VodCategoryTypeParser> _LazyVodCategoryTypeParser = CreateLazy<VodCategoryTypeParser>(() => new VodCategoryTypeParser(VodCategoryDetailsParser, VODCategoryPostersParser, VODCategorySortOptionsParser, CategoryRatingParser, ExtendedRatingListEntryParser, ClientUiLayoutListParser));
        private static readonly Lazy<AccountInfoParser> _LazyAccountInfoParser = CreateLazy<AccountInfoParser>(() => new AccountInfoParser(StringToDateParser, IncentiveCountersParser, ItemSubscribedPackageTypeParser, UserDefinedFieldsParser, RatingsListParser, ResourceParser));
        private static readonly Lazy<ItemSubscribedPackageTypeParser> _LazyItemSubscribedPackageTypeParser = CreateLazy<ItemSubscribedPackageTypeParser>(() => new ItemSubscribedPackageTypeParser(ItemSubTypesParser));
        private static readonly Lazy<ItemSubTypesParser> _LazyItemSubTypesParser = CreateLazy<ItemSubTypesParser>(() => new ItemSubTypesParser(EPartnerProductListParser));
        private static readonly Lazy<RatingsListParser> _LazyRatingsListParser = CreateLazy<RatingsListParser>(() => new RatingsListParser(RatingInformationParser));
        private static readonly Lazy<ResourceParser> _LazyResourceParser = CreateLazy<ResourceParser>();
        private static readonly Lazy<UdfRuleParser> _LazyUdfRuleParser = CreateLazy<UdfRuleParser>();
        private static readonly Lazy<UsageParser> _LazyUsageParser = CreateLazy<UsageParser>();
        private static readonly Lazy<UserAccountInfoParser> _LazyUserAccountInfoParser = CreateLazy<UserAccountInfoParser>(() => new UserAccountInfoParser(ItemSubscribedPackageTypeParser));
        private static readonly Lazy<UserDefinedFieldsParser> _LazyUserDefinedFieldsParser = CreateLazy<UserDefinedFieldsParser>(() => new UserDefinedFieldsParser(UserDefinedFieldParser));
        private static readonly Lazy<UserDefinedFieldParser> _LazyUserDefinedFieldParser = CreateLazy<UserDefinedFieldParser>(() => new UserDefinedFieldParser(UsageParser, UdfRuleParser));
        private static readonly Lazy<ActivatedParser> _LazyActivatedParser = CreateLazy<ActivatedParser>(() => new ActivatedParser(ActivatedItemParser));
        private static readonly Lazy<ActivationResponseParser> _LazyActivationResponseParser = CreateLazy<ActivationResponseParser>();
        private static readonly Lazy<ActivatedItemParser> _LazyActivatedItemParser = CreateLazy<ActivatedItemParser>();
        private static readonly Lazy<AiringListParser> _LazyAiringListParser = CreateLazy<AiringListParser>(() => new AiringListParser(ExtendedProgramScheduleParser));
        private static readonly Lazy<AiringList2Parser> _LazyAiringList2Parser = CreateLazy<AiringList2Parser>(() => new AiringList2Parser(ParentDocumentUpdateParser, EpgMetaParser, ExtendedProgramSchedulev2Parser));
        private static readonly Lazy<ExtendedProgramScheduleParser> _LazyExtendedProgramScheduleParser = CreateLazy<ExtendedProgramScheduleParser>();
        private static readonly Lazy<ExtendedProgramSchedulev2Parser> _LazyExtendedProgramSchedulev2Parser = CreateLazy<ExtendedProgramSchedulev2Parser>(() => new ExtendedProgramSchedulev2Parser(PipedScheduleProgram_DetailLeveledParser, PipedScheduleSchedule_DetailLeveledParser));
        private static readonly Lazy<AutoSuggestParser> _LazyAutoSuggestParser = CreateLazy<AutoSuggestParser>(() => new AutoSuggestParser(GeneRefParser));
        private static readonly Lazy<AutoSuggestListParser> _LazyAutoSuggestListParser = CreateLazy<AutoSuggestListParser>(() => new AutoSuggestListParser(AutoSuggestParser));
        private static readonly Lazy<CategoryParser> _LazyCategoryParser = CreateLazy<CategoryParser>(() => new CategoryParser(VodCategoryTypeParser));
        private static readonly Lazy<AccessUrlParser> _LazyAccessUrlParser = CreateLazy<AccessUrlParser>(() => new AccessUrlParser(ChannelStreamDetail_multicastParser, ChannelStreamDetail_unicastParser));
        private static readonly Lazy<ChannelAccessUrlParser> _LazyChannelAccessUrlParser = CreateLazy<ChannelAccessUrlParser>(() => new ChannelAccessUrlParser(AccessUrlParser));
        private static readonly Lazy<ChannelDisplayListParser> _LazyChannelDisplayListParser = CreateLazy<ChannelDisplayListParser>(() => new ChannelDisplayListParser(ChannelNumberParser));
        private static readonly Lazy<ChannelListParser> _LazyChannelListParser = CreateLazy<ChannelListParser>(() => new ChannelListParser(ChannelParser));
        private static readonly Lazy<ChannelNumberParser> _LazyChannelNumberParser = CreateLazy<ChannelNumberParser>();
        private static readonly Lazy<ChannelParser> _LazyChannelParser = CreateLazy<ChannelParser>(() => new ChannelParser(MDPsParser, ChannelStreamsParser, WindowedStreamsParser));
        private static readonly Lazy<ChannelsParser> _LazyChannelsParser = CreateLazy<ChannelsParser>(() => new ChannelsParser(ChannelParser));
        private static readonly Lazy<ChannelStreamDetail_multicastParser> _LazyChannelStreamDetail_multicastParser = CreateLazy<ChannelStreamDetail_multicastParser>();
        private static readonly Lazy<ChannelStreamDetail_unicastParser> _LazyChannelStreamDetail_unicastParser = CreateLazy<ChannelStreamDetail_unicastParser>();
        private static readonly Lazy<ChannelStreamsParser> _LazyChannelStreamsParser = CreateLazy<ChannelStreamsParser>(() => new ChannelStreamsParser(ChannelAccessUrlParser));
        private static readonly Lazy<ChannelSubscriptionParser> _LazyChannelSubscriptionParser = CreateLazy<ChannelSubscriptionParser>(() => new ChannelSubscriptionParser(LocationDisplayChannelParser, ChannelRefParser, UpsellingParser));
        private static readonly Lazy<ChannelSubscriptionsParser> _LazyChannelSubscriptionsParser = CreateLazy<ChannelSubscriptionsParser>(() => new ChannelSubscriptionsParser(ChannelSubscriptionParser));
        private static readonly Lazy<ChannelSubscription_v410Parser> _LazyChannelSubscription_v410Parser = CreateLazy<ChannelSubscription_v410Parser>(() => new ChannelSubscription_v410Parser(ChannelRefParser, UpsellingParser));
        private static readonly Lazy<ChannelSubscriptions_v410Parser> _LazyChannelSubscriptions_v410Parser = CreateLazy<ChannelSubscriptions_v410Parser>(() => new ChannelSubscriptions_v410Parser(ChannelSubscription_v410Parser));
        private static readonly Lazy<Favourites2Parser> _LazyFavourites2Parser = CreateLazy<Favourites2Parser>(() => new Favourites2Parser(ChannelRefParser));
        private static readonly Lazy<LocationDisplayChannelParser> _LazyLocationDisplayChannelParser = CreateLazy<LocationDisplayChannelParser>();
        private static readonly Lazy<OnTopFavourites2Parser> _LazyOnTopFavourites2Parser = CreateLazy<OnTopFavourites2Parser>(() => new OnTopFavourites2Parser(Favourites2Parser, ChannelRefParser));
        private static readonly Lazy<WindowedStreamsParser> _LazyWindowedStreamsParser = CreateLazy<WindowedStreamsParser>(() => new WindowedStreamsParser(ChannelAccessUrlParser));
        private static readonly Lazy<AppRefParser> _LazyAppRefParser = CreateLazy<AppRefParser>();
        private static readonly Lazy<BannerAdActionLinkParser> _LazyBannerAdActionLinkParser = CreateLazy<BannerAdActionLinkParser>(() => new BannerAdActionLinkParser(MovieRefParser, ProgramRefParser, AppRefParser));
        private static readonly Lazy<BannerParser> _LazyBannerParser = CreateLazy<BannerParser>(() => new BannerParser(BannerAdActionLinkParser, StringToDateParser));
        private static readonly Lazy<BatchLimitsListParser> _LazyBatchLimitsListParser = CreateLazy<BatchLimitsListParser>();
        private static readonly Lazy<BTARequestLimitParser> _LazyBTARequestLimitParser = CreateLazy<BTARequestLimitParser>();
        private static readonly Lazy<CategoryRefParser> _LazyCategoryRefParser = CreateLazy<CategoryRefParser>();
        private static readonly Lazy<ChannelRefParser> _LazyChannelRefParser = CreateLazy<ChannelRefParser>();
        private static readonly Lazy<ContentCategoryRefParser> _LazyContentCategoryRefParser = CreateLazy<ContentCategoryRefParser>();
        private static readonly Lazy<CounterParser> _LazyCounterParser = CreateLazy<CounterParser>();
        private static readonly Lazy<DeviceRefParser> _LazyDeviceRefParser = CreateLazy<DeviceRefParser>();
        private static readonly Lazy<DisplayNameParser> _LazyDisplayNameParser = CreateLazy<DisplayNameParser>();
        private static readonly Lazy<DisplayNamesParser> _LazyDisplayNamesParser = CreateLazy<DisplayNamesParser>(() => new DisplayNamesParser(DisplayNameParser));
        private static readonly Lazy<IncentiveCountersParser> _LazyIncentiveCountersParser = CreateLazy<IncentiveCountersParser>(() => new IncentiveCountersParser(CounterParser));
        private static readonly Lazy<MDPParser> _LazyMDPParser = CreateLazy<MDPParser>();
        private static readonly Lazy<MDPsParser> _LazyMDPsParser = CreateLazy<MDPsParser>(() => new MDPsParser(MDPParser));
        private static readonly Lazy<MediaDistributionProfileParser> _LazyMediaDistributionProfileParser = CreateLazy<MediaDistributionProfileParser>(() => new MediaDistributionProfileParser(MediaTypeProfilesListParser));
        private static readonly Lazy<MediaDistributionProfilesListParser> _LazyMediaDistributionProfilesListParser = CreateLazy<MediaDistributionProfilesListParser>(() => new MediaDistributionProfilesListParser(MediaDistributionProfileParser));
        private static readonly Lazy<MediaTypeProfilesListParser> _LazyMediaTypeProfilesListParser = CreateLazy<MediaTypeProfilesListParser>(() => new MediaTypeProfilesListParser(MediaTypeProfileParser));
        private static readonly Lazy<MovieRefParser> _LazyMovieRefParser = CreateLazy<MovieRefParser>();
        private static readonly Lazy<OciProtectionSettingListParser> _LazyOciProtectionSettingListParser = CreateLazy<OciProtectionSettingListParser>(() => new OciProtectionSettingListParser(ProtectionSchemeParser));
        private static readonly Lazy<ProgramRefParser> _LazyProgramRefParser = CreateLazy<ProgramRefParser>();
        private static readonly Lazy<ProtectionSchemeParser> _LazyProtectionSchemeParser = CreateLazy<ProtectionSchemeParser>();
        private static readonly Lazy<PvrRefParser> _LazyPvrRefParser = CreateLazy<PvrRefParser>();
        /// <summary>
        /// Each instance of this parser gets its own RatingCodeConverter. The converter is shared
        /// by every caller of RatingInformationParser, and through it by RatingsListParser,
        /// ExtendedRatingsListParser and UserInfoParser.
        /// </summary>
        private static readonly Lazy<RatingInformationParser> _LazyRatingInformationParser = CreateLazy<RatingInformationParser>(() => new RatingInformationParser(new RatingCodeConverter()));
        private static readonly Lazy<TrcParser> _LazyTrcParser = CreateLazy<TrcParser>();
        private static readonly Lazy<WebAccessRefParser> _LazyWebAccessRefParser = CreateLazy<WebAccessRefParser>();
        private static readonly Lazy<GetConsentParser> _LazyGetConsentParser = CreateLazy<GetConsentParser>();
        private static readonly Lazy<ClearClientCapabilityParser> _LazyClearClientCapabilityParser = CreateLazy<ClearClientCapabilityParser>();
        private static readonly Lazy<ClearClientCapabilityListParser> _LazyClearClientCapabilityListParser = CreateLazy<ClearClientCapabilityListParser>(() => new ClearClientCapabilityListParser(ClearClientCapabilityParser));
        private static readonly Lazy<DrmClientCapabilityParser> _LazyDrmClientCapabilityParser = CreateLazy<DrmClientCapabilityParser>();
        private static Lazy<DrmClientCapabilityListParser> _LazyDrmClientCapabilityListParser = CreateLazy<DrmClientCapabilityListParser>(() => new DrmClientCapabilityListParser(DrmClientCapabilityParser));
        private static readonly Lazy<HttpAssetUrlParser> _LazyHttpAssetUrlParser = CreateLazy<HttpAssetUrlParser>(() => new HttpAssetUrlParser(LicenseAcquisitionInfoParser));
        private static readonly Lazy<LaParser> _LazyLaParser = CreateLazy<LaParser>();
        private static readonly Lazy<LicenseAcquisitionInfoParser> _LazyLicenseAcquisitionInfoParser = CreateLazy<LicenseAcquisitionInfoParser>(() => new LicenseAcquisitionInfoParser(LaParser));
        private static readonly Lazy<MatchedClearInstanceParser> _LazyMatchedClearInstanceParser = CreateLazy<MatchedClearInstanceParser>();
        private static readonly Lazy<MatchedDrmInstanceParser> _LazyMatchedDrmInstanceParser = CreateLazy<MatchedDrmInstanceParser>();
        private static readonly Lazy<MatchedMtpParser> _LazyMatchedMtpParser = CreateLazy<MatchedMtpParser>();
        private static readonly Lazy<RtspUrlParser> _LazyRtspUrlParser = CreateLazy<RtspUrlParser>();
        private static readonly Lazy<RtspUrlListParser> _LazyRtspUrlListParser = CreateLazy<RtspUrlListParser>(() => new RtspUrlListParser(RtspUrlParser));
        private static readonly Lazy<DccCreditTypeParser> _LazyDccCreditTypeParser = CreateLazy<DccCreditTypeParser>(() => new DccCreditTypeParser(DisplayNamesParser));
        private static readonly Lazy<DccCreditTypeListParser> _LazyDccCreditTypeListParser = CreateLazy<DccCreditTypeListParser>(() => new DccCreditTypeListParser(DccCreditTypeParser));
        private static readonly Lazy<DccCreditParser> _LazyDccCreditParser = CreateLazy<DccCreditParser>();
        private static readonly Lazy<DccCreditListParser> _LazyDccCreditListParser = CreateLazy<DccCreditListParser>(() => new DccCreditListParser(DccCreditParser));
        private static readonly Lazy<DeviceMetricsParser> _LazyDeviceMetricsParser = CreateLazy<DeviceMetricsParser>();
        private static readonly Lazy<DeviceResourceParser> _LazyDeviceResourceParser = CreateLazy<DeviceResourceParser>(() => new DeviceResourceParser(DeviceRefParser, StbProfileParser));
        private static readonly Lazy<DeviceResourcesParser> _LazyDeviceResourcesParser = CreateLazy<DeviceResourcesParser>(() => new DeviceResourcesParser(DeviceResourceParser));
        private static readonly Lazy<GenericStbSettingParser> _LazyGenericStbSettingParser = CreateLazy<GenericStbSettingParser>();
        private static readonly Lazy<GenericStbSettingsParser> _LazyGenericStbSettingsParser = CreateLazy<GenericStbSettingsParser>(() => new GenericStbSettingsParser(GenericStbSettingParser));
        private static readonly Lazy<RegisteredDeviceParser> _LazyRegisteredDeviceParser = CreateLazy<RegisteredDeviceParser>(() => new RegisteredDeviceParser(XDeviceInfoParser));
        private static readonly Lazy<RegisteredDevice2Parser> _LazyRegisteredDevice2Parser = CreateLazy<RegisteredDevice2Parser>(() => new RegisteredDevice2Parser(XDeviceInfoParser));
        private static readonly Lazy<RegisteredDeviceListParser> _LazyRegisteredDeviceListParser = CreateLazy<RegisteredDeviceListParser>(() => new RegisteredDeviceListParser(RegisteredDeviceParser));
        private static readonly Lazy<RegisteredDeviceList2Parser> _LazyRegisteredDeviceList2Parser = CreateLazy<RegisteredDeviceList2Parser>(() => new RegisteredDeviceList2Parser(RegisteredDevice2Parser));
        private static readonly Lazy<RegisteredToParser> _LazyRegisteredToParser = CreateLazy<RegisteredToParser>(() => new RegisteredToParser(RegisteredDeviceParser));
        private static readonly Lazy<RegisteredTo2Parser> _LazyRegisteredTo2Parser = CreateLazy<RegisteredTo2Parser>(() => new RegisteredTo2Parser(RegisteredDevice2Parser));
        private static readonly Lazy<RegistrationExceptionsParser> _LazyRegistrationExceptionsParser = CreateLazy<RegistrationExceptionsParser>();
        private static readonly Lazy<StbProfileParser> _LazyStbProfileParser = CreateLazy<StbProfileParser>(() => new StbProfileParser(GenericStbSettingsParser));
        private static readonly Lazy<XDeviceInfoParser> _LazyXDeviceInfoParser = CreateLazy<XDeviceInfoParser>(() => new XDeviceInfoParser(XDeviceInfoSequenceParser, XWebBasedInfoSequenceParser));
        private static readonly Lazy<XDeviceInfoSequenceParser> _LazyXDeviceInfoSequenceParser = CreateLazy<XDeviceInfoSequenceParser>(() => new XDeviceInfoSequenceParser(DeviceMetricsParser));
        private static readonly Lazy<XDeviceInfoUpdateParser> _LazyXDeviceInfoUpdateParser = CreateLazy<XDeviceInfoUpdateParser>(() => new XDeviceInfoUpdateParser(DeviceMetricsParser));
        private static readonly Lazy<XWebBasedInfoSequenceParser> _LazyXWebBasedInfoSequenceParser = CreateLazy<XWebBasedInfoSequenceParser>();
        private static readonly Lazy<DisplayItemParser> _LazyDisplayItemParser = CreateLazy<DisplayItemParser>(() => new DisplayItemParser(AppRefParser, MovieRefParser, ProgramRefParser, PvrRefParser));
        private static readonly Lazy<DisplayListParser> _LazyDisplayListParser = CreateLazy<DisplayListParser>(() => new DisplayListParser(DisplayItemParser));
        private static readonly Lazy<GeneralBrokerErrorParser> _LazyGeneralBrokerErrorParser = CreateLazy<GeneralBrokerErrorParser>();
        private static readonly Lazy<ContentRatingParser> _LazyContentRatingParser = CreateLazy<ContentRatingParser>(() => new ContentRatingParser(RatingDisplayNameParser));
        private static readonly Lazy<ContentRatingListParser> _LazyContentRatingListParser = CreateLazy<ContentRatingListParser>(() => new ContentRatingListParser(ContentRatingParser));
        private static readonly Lazy<GlobalDataRatingsListParser> _LazyGlobalDataRatingsListParser = CreateLazy<GlobalDataRatingsListParser>(() => new GlobalDataRatingsListParser(ContentRatingListParser));
        private static readonly Lazy<RatingDisplayNameParser> _LazyRatingDisplayNameParser = CreateLazy<RatingDisplayNameParser>();
        private static readonly Lazy<KeyValueParser> _LazyKeyValueParser = CreateLazy<KeyValueParser>();
        private static readonly Lazy<KeyValue2Parser> _LazyKeyValue2Parser = CreateLazy<KeyValue2Parser>();
        private static readonly Lazy<SearchParser> _LazySearchParser = CreateLazy<SearchParser>(() => new SearchParser(SearchQueryParser));
        private static readonly Lazy<Search2Parser> _LazySearch2Parser = CreateLazy<Search2Parser>(() => new Search2Parser(SearchQuery2Parser));
        private static readonly Lazy<SearchesParser> _LazySearchesParser = CreateLazy<SearchesParser>(() => new SearchesParser(SearchParser));
        private static readonly Lazy<Searches2Parser> _LazySearches2Parser = CreateLazy<Searches2Parser>(() => new Searches2Parser(Search2Parser));
        private static readonly Lazy<SearchQueryParser> _LazySearchQueryParser = CreateLazy<SearchQueryParser>(() => new SearchQueryParser(KeyValueParser));
        private static readonly Lazy<SearchQuery2Parser> _LazySearchQuery2Parser = CreateLazy<SearchQuery2Parser>(() => new SearchQuery2Parser(KeyValue2Parser));
        private static readonly Lazy<D2GoParametersParser> _LazyDownload2GoParametersParser = CreateLazy<D2GoParametersParser>();
        private static readonly Lazy<ExtendedRatingsListParser> _LazyExtendedRatingsListParser = CreateLazy<ExtendedRatingsListParser>(() => new ExtendedRatingsListParser(RatingInformationParser));
        private static readonly Lazy<MovieDetailLevel0Parser> _LazyMovieDetailLevel0Parser = CreateLazy<MovieDetailLevel0Parser>();
        private static readonly Lazy<MovieDetailLevel1Parser> _LazyMovieDetailLevel1Parser = CreateLazy<MovieDetailLevel1Parser>(() => new MovieDetailLevel1Parser(RentalItemsParser, ExtendedRatingsListParser, MDPsParser));
        private static readonly Lazy<MovieDetailLevel2Parser> _LazyMovieDetailLevel2Parser = CreateLazy<MovieDetailLevel2Parser>(() => new MovieDetailLevel2Parser(RentalItemsParser, ExtendedRatingsListParser, MDPsParser, TopMediaDistributionProfilesList2Parser, TopMediaAssetsListParser));
        private static readonly Lazy<MovieDetailLevel3Parser> _LazyMovieDetailLevel3Parser = CreateLazy<MovieDetailLevel3Parser>(() => new MovieDetailLevel3Parser(RentalItemsParser, ExtendedRatingsListParser, MDPsParser, OciProtectionSettingListParser, GroupCategoriesParser, TopMediaDistributionProfilesList2Parser, TopMediaAssetsListParser));
        private static readonly Lazy<MovieDetailLevel4Parser> _LazyMovieDetailLevel4Parser = CreateLazy<MovieDetailLevel4Parser>(() => new MovieDetailLevel4Parser(RentalItemsParser, ExtendedRatingsListParser, MDPsParser, OciProtectionSettingListParser, GroupCategoriesParser, VodPackageListParser, TopMediaDistributionProfilesList2Parser, TopMediaAssetsListParser));
        private static readonly Lazy<MovieDetailLevel5Parser> _LazyMovieDetailLevel5Parser = CreateLazy<MovieDetailLevel5Parser>();
        private static readonly Lazy<MovieDetailLevel100Parser> _LazyMovieDetailLevel100Parser = CreateLazy<MovieDetailLevel100Parser>(() => new MovieDetailLevel100Parser(RentalItemsParser, ExtendedRatingsListParser, MDPsParser, OciProtectionSettingListParser, GroupCategoriesParser, VodPackageListParser, TopMediaDistributionProfilesList2Parser, TopMediaAssetsListParser, Download2GoParametersParser));
        private static readonly Lazy<MovieDetailMdSParser> _LazyMovieDetailMdSParser = CreateLazy<MovieDetailMdSParser>(() => new MovieDetailMdSParser(MovieDetailLevel100Parser, MovieEnrichmentParser));
        private static readonly Lazy<MovieEnrichmentParser> _LazyMovieEnrichmentParser = CreateLazy<MovieEnrichmentParser>();
        /// <summary>
        /// MovieParser gets one parser per detail level (0 to 5 and 100). Its first use therefore
        /// builds the whole movie detail subtree, including rental, rating, MDP, protection,
        /// package and TOP profile parsers.
        /// </summary>
        private static readonly Lazy<MovieParser> _LazyMovieParser = CreateLazy<MovieParser>(() => new MovieParser(MovieDetailLevel0Parser, MovieDetailLevel1Parser, MovieDetailLevel2Parser, MovieDetailLevel3Parser, MovieDetailLevel4Parser, MovieDetailLevel5Parser, MovieDetailLevel100Parser));
        private static readonly Lazy<MovieListParser> _LazyMovieListParser = CreateLazy<MovieListParser>(() => new MovieListParser(MovieParser));
        private static readonly Lazy<MovieListCommonParser> _LazyMovieListCommonParser = CreateLazy<MovieListCommonParser>(() => new MovieListCommonParser(MovieParser));
        private static readonly Lazy<RentalItemsParser> _LazyRentalItemsParser = CreateLazy<RentalItemsParser>(() => new RentalItemsParser(TrcParser, RentalItemParser));
        private static readonly Lazy<RentalItemParser> _LazyRentalItemParser = CreateLazy<RentalItemParser>();
        private static readonly Lazy<VodPackageListParser> _LazyVodPackageListParser = CreateLazy<VodPackageListParser>();
        private static readonly Lazy<AccesspointParser> _LazyAccesspointParser = CreateLazy<AccesspointParser>(() => new AccesspointParser(DisplayNamesParser, LanguagePostersParser, SwimlaneRefsParser));
        private static readonly Lazy<AccesspointListParser> _LazyAccesspointListParser = CreateLazy<AccesspointListParser>(() => new AccesspointListParser(AccesspointParser));
        private static readonly Lazy<ContentWallSortOptionParser> _LazyContentWallSortOptionParser = CreateLazy<ContentWallSortOptionParser>(() => new ContentWallSortOptionParser(DisplayNamesParser, QueryParametersParser));
        private static readonly Lazy<ContentWallParser> _LazyContentWallParser = CreateLazy<ContentWallParser>(() => new ContentWallParser(ContentWallSortOptionParser));
        private static readonly Lazy<LanguagePosterParser> _LazyLanguagePosterParser = CreateLazy<LanguagePosterParser>();
        private static readonly Lazy<LanguagePostersParser> _LazyLanguagePostersParser = CreateLazy<LanguagePostersParser>(() => new LanguagePostersParser(LanguagePosterParser));
        private static readonly Lazy<QueryParameterParser> _LazyQueryParameterParser = CreateLazy<QueryParameterParser>();
        private static readonly Lazy<QueryParametersParser> _LazyQueryParametersParser = CreateLazy<QueryParametersParser>(() => new QueryParametersParser(QueryParameterParser));
        private static readonly Lazy<StaticTileParser> _LazyStaticTileParser = CreateLazy<StaticTileParser>(() => new StaticTileParser(DisplayNamesParser, QueryParametersParser));
        private static readonly Lazy<StaticTileListParser> _LazyStaticTileListParser = CreateLazy<StaticTileListParser>(() => new StaticTileListParser(StaticTileParser));
        private static readonly Lazy<SwimlaneDefParser> _LazySwimlaneDefParser = CreateLazy<SwimlaneDefParser>(() => new SwimlaneDefParser(DisplayNamesParser, QueryParametersParser, ContentWallParser, StaticTileListParser));
        private static readonly Lazy<SwimlaneListParser> _LazySwimlaneListParser = CreateLazy<SwimlaneListParser>(() => new SwimlaneListParser(SwimlaneDefParser));
        private static readonly Lazy<SwimlaneRefParser> _LazySwimlaneRefParser = CreateLazy<SwimlaneRefParser>();
        private static readonly Lazy<SwimlaneRefsParser> _LazySwimlaneRefsParser = CreateLazy<SwimlaneRefsParser>(() => new SwimlaneRefsParser(SwimlaneRefParser));
        private static readonly Lazy<InvoicePriceParser> _LazyInvoicePriceParser = CreateLazy<InvoicePriceParser>();
        private static readonly Lazy<PriceParser> _LazyPriceParser = CreateLazy<PriceParser>(() => new PriceParser(MovieRefParser, AppRefParser, UpsellingParser, InvoicePriceParser));
        private static readonly Lazy<PricingParser> _LazyPricingParser = CreateLazy<PricingParser>(() => new PricingParser(PriceParser));
        private static readonly Lazy<AiringParser> _LazyAiringParser = CreateLazy<AiringParser>();
        private static readonly Lazy<AiringsParser> _LazyAiringsParser = CreateLazy<AiringsParser>(() => new AiringsParser(AiringParser));
        /// <summary>
        /// Two ProgramParser instances share the same AiringsParser but get different
        /// ProgramDetailv2 detail-level parsers. They differ only in which fields a program detail
        /// string fills.
        /// </summary>
        private static readonly Lazy<ProgramParser> _LazyProgramLevelAllInformationParser = CreateLazy<ProgramParser>(() => new ProgramParser(AiringsParser, ProgramDetailLevelAllInformationParser));
        private static readonly Lazy<ProgramParser> _LazyProgramLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser = CreateLazy<ProgramParser>(() => new ProgramParser(AiringsParser, ProgramDetailLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser));
        /// <summary>
        /// Each ProgramListParser wraps the ProgramParser of the matching detail level. Mixing them
        /// up would change which fields are filled without any compile error.
        /// </summary>
        private static readonly Lazy<ProgramListParser> _LazyProgramListLevelAllInformationParser = CreateLazy<ProgramListParser>(() => new ProgramListParser(ProgramLevelAllInformationParser));
        private static readonly Lazy<ProgramListParser> _LazyProgramListLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser = CreateLazy<ProgramListParser>(() => new ProgramListParser(ProgramLevelNoReleaseYearNoDescriptionNoDirectorNoActorsParser));
        private static readonly Lazy<AverageRatingParser> _LazyAverageRatingParser = CreateLazy<AverageRatingParser>(() => new AverageRatingParser(MovieRefParser, AppRefParser, ProgramRefParser));
        private static readonly Lazy<AverageRatingsParser> _LazyAverageRatingsParser = CreateLazy<AverageRatingsParser>(() => new AverageRatingsParser(AverageRatingParser));
        private static readonly Lazy<RatingParser> _LazyRatingParser = CreateLazy<RatingParser>(() => new RatingParser(MovieRefParser, AppRefParser, ProgramRefParser));
        private static readonly Lazy<RatingsParser> _LazyRatingsParser = CreateLazy<RatingsParser>(() => new RatingsParser(RatingParser));
        private static readonly Lazy<EpisodesParser> _LazyEpisodesParser = CreateLazy<EpisodesParser>(() => new EpisodesParser(RecordingParser));
        private static readonly Lazy<G_SeriesEpisodeParser> _LazyG_SeriesEpisodeParser = CreateLazy<G_SeriesEpisodeParser>();
        private static readonly Lazy<MtpParser> _LazyMtpParser = CreateLazy<MtpParser>();
        private static readonly Lazy<PvrAssetParser> _LazyPvrAssetParser = CreateLazy<PvrAssetParser>(() => new PvrAssetParser(MtpParser));
        private static readonly Lazy<PvrAssetResponseParser> _LazyPvrAssetResponseParser = CreateLazy<PvrAssetResponseParser>(() => new PvrAssetResponseParser(MtpParser));
        private static readonly Lazy<RecordingHistoryParser> _LazyRecordingHistoryParser = CreateLazy<RecordingHistoryParser>(() => new RecordingHistoryParser(RecordingParser));
        /// <summary>
        /// Recording entries always parse program detail at the all-information level.
        /// </summary>
        private static readonly Lazy<RecordingParser> _LazyRecordingParser = CreateLazy<RecordingParser>(() => new RecordingParser(OciProtectionSettingListParser, MDPsParser, PvrAssetParser, ProgramDetailLevelAllInformationParser));
        private static readonly Lazy<RecordingQuotaParser> _LazyRecordingQuotaParser = CreateLazy<RecordingQuotaParser>();
        private static readonly Lazy<RecordingResponseParser> _LazyRecordingResponseParser = CreateLazy<RecordingResponseParser>(() => new RecordingResponseParser(MDPsParser, PvrAssetResponseParser));
        private static readonly Lazy<RecordingSelectParser> _LazyRecordingSelectParser = CreateLazy<RecordingSelectParser>(() => new RecordingSelectParser(G_SeriesEpisodeParser));
        private static readonly Lazy<RecordingSelectV525Parser> _LazyRecordingSelectV525Parser = CreateLazy<RecordingSelectV525Parser>(() => new RecordingSelectV525Parser(G_SeriesEpisodeParser));
        private static readonly Lazy<SeriesListParser> _LazySeriesListParser = CreateLazy<SeriesListParser>(() => new SeriesListParser(SeriesMetadataParser));
        private static readonly Lazy<SeriesMetaDataParser> _LazySeriesMetadataParser = CreateLazy<SeriesMetaDataParser>();
        private static readonly Lazy<SeriesParser> _LazySeriesParser = CreateLazy<SeriesParser>(() => new SeriesParser(EpisodesParser));
        private static readonly Lazy<G_RecoTitleParser> _LazyG_RecoTitleParser = CreateLazy<G_RecoTitleParser>(() => new G_RecoTitleParser(AppRefParser, MovieRefParser, ProgramRefParser, PvrRefParser));
        private static readonly Lazy<GeneDefinitionListParser> _LazyGeneDefinitionListParser = CreateLazy<GeneDefinitionListParser>(() => new GeneDefinitionListParser(GeneParser));
        private static readonly Lazy<GeneParser> _LazyGeneParser = CreateLazy<GeneParser>(() => new GeneParser(TranslationsParser));
        private static readonly Lazy<GeneRefParser> _LazyGeneRefParser = CreateLazy<GeneRefParser>();
        private static readonly Lazy<GeneRefListParser> _LazyGeneRefListParser = CreateLazy<GeneRefListParser>(() => new GeneRefListParser(GeneRefParser));
        private static readonly Lazy<SimilarListParser> _LazySimilarListParser = CreateLazy<SimilarListParser>(() => new SimilarListParser(SimilarParser));
        private static readonly Lazy<SimilarParser> _LazySimilarParser = CreateLazy<SimilarParser>(() => new SimilarParser(G_RecoTitleParser, T_SimilarParser));
        private static readonly Lazy<T_SimilarParser> _LazyT_SimilarParser = CreateLazy<T_SimilarParser>(() => new T_SimilarParser(G_RecoTitleParser, GeneRefListParser));
        private static readonly Lazy<TasteParser> _LazyTasteParser = CreateLazy<TasteParser>(() => new TasteParser(GenesRepresentationParser));
        private static readonly Lazy<TasteListParser> _LazyTasteListParser = CreateLazy<TasteListParser>(() => new TasteListParser(TasteParser));
        private static readonly Lazy<TasteRefParser> _LazyTasteRefParser = CreateLazy<TasteRefParser>();
        private static readonly Lazy<TasteTitleParser> _LazyTasteTitleParser = CreateLazy<TasteTitleParser>(() => new TasteTitleParser(TasteRefParser, G_RecoTitleParser));
        private static readonly Lazy<TasteTitlesListParser> _LazyTasteTitlesListParser = CreateLazy<TasteTitlesListParser>(() => new TasteTitlesListParser(TasteTitleParser));
        private static readonly Lazy<TitleGeneParser> _LazyTitleGeneParser = CreateLazy<TitleGeneParser>(() => new TitleGeneParser(G_RecoTitleParser, GeneRefListParser));
        private static readonly Lazy<TitleGenesListParser> _LazyTitleGenesListParser = CreateLazy<TitleGenesListParser>(() => new TitleGenesListParser(TitleGeneParser));
        private static readonly Lazy<TranslationParser> _LazyTranslationParser = CreateLazy<TranslationParser>();
        private static readonly Lazy<TranslationsParser> _LazyTranslationsParser = CreateLazy<TranslationsParser>(() => new TranslationsParser(TranslationParser));
        private static readonly Lazy<RentalTransactionParser> _LazyRentalTransactionParser = CreateLazy<RentalTransactionParser>(() => new RentalTransactionParser());
        private static readonly Lazy<RentalTransactionListParser> _LazyRentalTransactionListParser = CreateLazy<RentalTransactionListParser>(() => new RentalTransactionListParser(RentalTransactionParser));
        private static readonly Lazy<RentedItemParser> _LazyRentedItemParser = CreateLazy<RentedItemParser>(() => new RentedItemParser(RentedMovieParser, RentedPpvParser, WebAccessRefParser, AppRefParser, DccSpentParser));
        private static readonly Lazy<RentedMovieParser> _LazyRentedMovieParser = CreateLazy<RentedMovieParser>(() => new RentedMovieParser(MovieRefParser));
        private static readonly Lazy<RentedParser> _LazyRentedParser = CreateLazy<RentedParser>(() => new RentedParser(RentedItemParser, IncentiveCountersParser));
        private static readonly Lazy<RentedPpvParser> _LazyRentedPpvParser = CreateLazy<RentedPpvParser>(() => new RentedPpvParser(ChannelRefParser));
        private static readonly Lazy<SubscriberBillingInfoParser> _LazySubscriberBillingInfoParser = CreateLazy<SubscriberBillingInfoParser>(() => new SubscriberBillingInfoParser(RentalTransactionListParser));
        private static readonly Lazy<AllowedSizeParser> _LazyAllowedSizeParser = CreateLazy<AllowedSizeParser>();
        private static readonly Lazy<AttributeParser> _LazyAttributeParser = CreateLazy<AttributeParser>();
        private static readonly Lazy<GroupParser> _LazyGroupParser = CreateLazy<GroupParser>();
        private static readonly Lazy<GroupListParser> _LazyGroupListParser = CreateLazy<GroupListParser>(() => new GroupListParser(GroupParser));
        private static readonly Lazy<ServerParser> _LazyServerParser = CreateLazy<ServerParser>(() => new ServerParser(AttributeParser, AllowedSizeParser, GroupListParser, UBDL_HWListParser, UBDL_BrokerListParser));
        private static readonly Lazy<ServerListParser> _LazyServerListParser = CreateLazy<ServerListParser>(() => new ServerListParser(ServerParser));
        private static readonly Lazy<SuggestionListParser> _LazySuggestionListParser = CreateLazy<SuggestionListParser>();
        private static readonly Lazy<UpsellingParser> _LazyUpsellingParser = CreateLazy<UpsellingParser>();
        private static readonly Lazy<WebAccessContentDisplayParser> _LazyWebAccessContentDisplayParser = CreateLazy<WebAccessContentDisplayParser>(() => new WebAccessContentDisplayParser(WebAccessPackageParser, WebAccessRentalItemsParser, ChannelRefParser));
        private static readonly Lazy<WebAccessGroupParser> _LazyWebAccessGroupParser = CreateLazy<WebAccessGroupParser>(() => new WebAccessGroupParser(WebAccessContentDisplayParser));
        private static readonly Lazy<WebAccessPackageParser> _LazyWebAccessPackageParser = CreateLazy<WebAccessPackageParser>();
        private static readonly Lazy<WebAccessParser> _LazyWebAccessParser = CreateLazy<WebAccessParser>(() => new WebAccessParser(WebAccessGroupParser));
        private static readonly Lazy<WebAccessRentalItemParser> _LazyWebAccessRentalItemParser = CreateLazy<WebAccessRentalItemParser>(() => new WebAccessRentalItemParser(StringToDateParser));
        private static readonly Lazy<WebAccessRentalItemsParser> _LazyWebAccessRentalItemsParser = CreateLazy<WebAccessRentalItemsParser>(() => new WebAccessRentalItemsParser(WebAccessRentalItemParser));
        private static readonly Lazy<WishItemParser> _LazyWishItemParser = CreateLazy<WishItemParser>(() => new WishItemParser(MovieRefParser));
        private static readonly Lazy<WishListParser> _LazyWishListParser = CreateLazy<WishListParser>(() => new WishListParser(WishItemParser));
        private static readonly Lazy<YourMatchParser> _LazyYourMatchParser = CreateLazy<YourMatchParser>(() => new YourMatchParser(MovieRefParser, ProgramRefParser, PvrRefParser, AppRefParser));
        private static readonly Lazy<MatchesParser> _LazyMatchesParser = CreateLazy<MatchesParser>(() => new MatchesParser(YourMatchParser));
        private static readonly Lazy<ErrorParser> _LazyErrorParser = CreateLazy<ErrorParser>();
        /// <summary>
        /// One DateParser instance backs both StringToDateParser and DateToStringParser. It
        /// implements both directions, so the two properties always return the same object.
        /// </summary>
        private static readonly Lazy<DateParser> _LazyDateParser = CreateLazy<DateParser>();
        private static readonly Lazy<OCITypesCommonExtendedRatingParser> _LazyOCITypesCommonExtendedRatingParser = CreateLazy<OCITypesCommonExtendedRatingParser>();
        private static readonly Lazy<EPGMetaParser> _LazyEpgMetaParser = CreateLazy<EPGMetaParser>(() => new EPGMetaParser(PipedScheduleProgram_DetailLeveledParser, PipedScheduleSchedule_DetailLeveledParser));
        private static readonly Lazy<GroupCategoriesParser> _LazyGroupCategoriesParser = CreateLazy<GroupCategoriesParser>(() => new GroupCategoriesParser(CategoryRefParser));
        private static readonly Lazy<SocialParser> _LazySocialParser = CreateLazy<SocialParser>(() => new SocialParser(SocialReco_FromParser, SocialRating_FromParser, Checkin_FromParser));
        private static readonly Lazy<SocialNetworksParser> _LazySocialNetworksParser = CreateLazy<SocialNetworksParser>(() => new SocialNetworksParser(SocialUserParser));
        private static readonly Lazy<SocialUserParser> _LazySocialUserParser = CreateLazy<SocialUserParser>(() => new SocialUserParser(SocialNetworkStatusParser, FacebookUserParser, TwitterUserParser));
        private static readonly Lazy<SocialNetworkStatusParser> _LazySocialNetworkStatusParser = CreateLazy<SocialNetworkStatusParser>();
        private static readonly Lazy<FacebookUserParser> _LazyFacebookUserParser = CreateLazy<FacebookUserParser>(() => new FacebookUserParser(FacebookIDUserParser, SocialPublishingParser, FacebookAuthenticationParser));
        private static readonly Lazy<TwitterUserParser> _LazyTwitterUserParser = CreateLazy<TwitterUserParser>(() => new TwitterUserParser(TwitterUserInfoParser, SocialPublishingParser, TwitterAuthenticationParser));
        private static readonly Lazy<TwitterUserInfoParser> _LazyTwitterUserInfoParser = CreateLazy<TwitterUserInfoParser>();
        private static readonly Lazy<TwitterAuthenticationParser> _LazyTwitterAuthenticationParser = CreateLazy<TwitterAuthenticationParser>();
        private static readonly Lazy<SocialPublishingParser> _LazySocialPublishingParser = CreateLazy<SocialPublishingParser>(() => new SocialPublishingParser(SocialNetworkStatusParser));
        private static readonly Lazy<FacebookAuthenticationParser> _LazyFacebookAuthenticationParser = CreateLazy<FacebookAuthenticationParser>();
        private static readonly Lazy<SocialReco_FromParser> _LazySocialReco_FromParser = CreateLazy<SocialReco_FromParser>(() => new SocialReco_FromParser(SocialRecoItemParser));
        private static readonly Lazy<SocialRating_FromParser> _LazySocialRating_FromParser = CreateLazy<SocialRating_FromParser>(() => new SocialRating_FromParser(SocialRatingParser));
        private static readonly Lazy<Checkin_FromParser> _LazyCheckin_FromParser = CreateLazy<Checkin_FromParser>(() => new Checkin_FromParser(CheckInItemParser));
        private static readonly Lazy<CheckInItemParser> _LazyCheckInItemParser = CreateLazy<CheckInItemParser>(() => new CheckInItemParser(MovieRefParser, SocialProgramParser));
        private static readonly Lazy<SocialProgramParser> _LazySocialProgramParser = CreateLazy<SocialProgramParser>(() => new SocialProgramParser(ChannelRefParser));
        private static readonly Lazy<SocialRatingParser> _LazySocialRatingParser = CreateLazy<SocialRatingParser>(() => new SocialRatingParser(SocialProgramParser, MovieRefParser));
        private static readonly Lazy<SocialRecoItemParser> _LazySocialRecoItemParser = CreateLazy<SocialRecoItemParser>(() => new SocialRecoItemParser(MovieRefParser, AppRefParser, SocialProgramParser));
        private static readonly Lazy<GenesRepresentationParser> _LazyGenesRepresentationParser = CreateLazy<GenesRepresentationParser>(() => new GenesRepresentationParser(GeneRepresentationParser));
        private static readonly Lazy<GeneRepresentationParser> _LazyGeneRepresentationParser = CreateLazy<GeneRepresentationParser>(() => new GeneRepresentationParser(GeneParser));
        private static readonly Lazy<G_SearchListParser> _LazyG_SearchListParser = CreateLazy<G_SearchListParser>(() => new G_SearchListParser(DisplayListParser));
        private static readonly Lazy<AvailableDeltaEPGParser> _LazyAvailableDeltaEPGParser = CreateLazy<AvailableDeltaEPGParser>();
        private static readonly Lazy<AvailableDeltaEPGListParser> _LazyAvailableDeltaEPGListParser = CreateLazy<AvailableDeltaEPGListParser>(() => new AvailableDeltaEPGListParser(AvailableDeltaEPGParser));
        private static readonly Lazy<AvailableChannelEPGParser> _LazyAvailableChannelEPGParser = CreateLazy<AvailableChannelEPGParser>();
        private static readonly Lazy<AvailableEPGParser> _LazyAvailableEPGParser = CreateLazy<AvailableEPGParser>(() => new AvailableEPGParser(AvailableChannelEPGParser));
        private static readonly Lazy<AvailableEPGListParser> _LazyAvailableEPGListParser = CreateLazy<AvailableEPGListParser>(() => new AvailableEPGListParser(AvailableEPGParser));
        private static readonly Lazy<ShowCaseParser> _LazyShowCaseParser = CreateLazy<ShowCaseParser>(() => new ShowCaseParser(ShowCaseItemParser));
        private static readonly Lazy<ShowCaseItemParser> _LazyShowCaseItemParser = CreateLazy<ShowCaseItemParser>(() => new ShowCaseItemParser(BannerParser, ProgramRefParser, MovieRefParser, ChannelRefParser, AppRefParser, PvrRefParser));
        private static readonly Lazy<UserInfoParser> _LazyUserInfoParser = CreateLazy<UserInfoParser>(() => new UserInfoParser(RatingInformationParser));
        private static readonly Lazy<UserListParser> _LazyUserListParser = CreateLazy<UserListParser>(() => new UserListParser(UserInfoParser));
        private static readonly Lazy<GeneralTaskResponseParser> _LazyGeneralTaskResponseParser = CreateLazy<GeneralTaskResponseParser>();
        private static readonly Lazy<FriendsListParser> _LazyFriendsListParser = CreateLazy<FriendsListParser>(() => new FriendsListParser(MatchedFacebookFriendParser));
        private static readonly Lazy<MatchedFacebookFriendParser> _LazyMatchedFacebookFriendParser = CreateLazy<MatchedFacebookFriendParser>(() => new MatchedFacebookFriendParser(FacebookIDUserParser));
        private static readonly Lazy<FacebookIDUserParser> _LazyFacebookIDUserParser = CreateLazy<FacebookIDUserParser>();
        private static readonly Lazy<SocialAppsParser> _LazySocialAppsParser = CreateLazy<SocialAppsParser>(() => new SocialAppsParser(FacebookAppsInfoParser, TwitterAppsInfoParser));
        private static readonly Lazy<TwitterAppsInfoParser> _LazyTwitterAppsInfoParser = CreateLazy<TwitterAppsInfoParser>();
        private static readonly Lazy<FacebookAppsInfoParser> _LazyFacebookAppsInfoParser = CreateLazy<FacebookAppsInfoParser>();
        private static readonly Lazy<TargetSoftwareVersionParser> _LazyTargetSoftwareVersionParser = CreateLazy<TargetSoftwareVersionParser>(() => new TargetSoftwareVersionParser(MulticastDownloadParametersParser, UnicastDownloadParametersParser, SoftwareHashParser, SoftwareTargetParser));
        private static readonly Lazy<MulticastDownloadParametersParser> _LazyMulticastDownloadParametersParser = CreateLazy<MulticastDownloadParametersParser>();
        private static readonly Lazy<UnicastDownloadParametersParser> _LazyUnicastDownloadParametersParser = CreateLazy<UnicastDownloadParametersParser>();
        private static readonly Lazy<SoftwareHashParser> _LazySoftwareHashParser = CreateLazy<SoftwareHashParser>();
        private static readonly Lazy<SoftwareTargetParser> _LazySoftwareTargetParser = CreateLazy<SoftwareTargetParser>();
        private static readonly Lazy<SetOnTopFavouritesResponseParser> _LazySetOnTopFavouritesResponseParser = CreateLazy<SetOnTopFavouritesResponseParser>();
        private static readonly Lazy<STBRegistrationInfoParser> _LazySTBRegistrationInfoParser = CreateLazy<STBRegistrationInfoParser>();
        /// <summary>
        /// This is the root of the BTA response graph. Its first access builds every listed parser
        /// and all their dependencies in one go, so a failure in any nested factory shows up here.
        /// The arguments are positional, and several share a type (for example the two AiringList
        /// parsers). Their order must match the constructor's parameters.
        /// </summary>
        private static readonly Lazy<BTAResponseParser> _LazyBTAResponseParser = CreateLazy<BTAResponseParser>(() => new BTAResponseParser(GeneralBrokerErrorParser, BTARequestLimitParser, T_BTARequestLimitsListParser, BatchLimitsListParser, ShowCaseParser, AccountInfoParser, RegisteredDeviceListParser, DeviceResourcesParser, TasteTitlesListParser, SimilarListParser, DisplayListParser, ChannelDisplayListParser, WishListParser, PricingParser, EpgMetaParser, AiringListParser, AiringList2Parser, ParentDocumentUpdateParser, RentedParser, OnTopFavourites2Parser, ChannelListParser, ChannelsParser, ChannelSubscriptionsParser, MediaTypeProfilesListParser, GlobalDataRatingsListParser, UserListParser, RatingsParser, AverageRatingsParser, MovieListParser, TasteListParser, ProgramListLevelAllInformationParser, WebAccessParser, RecordingHistoryParser, SeriesListParser, MatchesParser, FriendsListParser, SocialParser, SocialNetworksParser, SocialAppsParser, TitleGenesListParser, AutoSuggestListParser, SearchesParser, GeneDefinitionListParser, RegisteredToParser, ActivatedParser, ServerListParser, CategoryParser, SubscriberBillingInfoParser, RecordingQuotaParser, DccCreditTypeListParser, DccCreditListParser, DrmClientCapabilityListParser, ClearClientCapabilityListParser, TargetSoftwareVersionParser, Searches2Parser, HttpAssetUrlParser, RtspUrlParser, RtspUrlListParser, STBRegistrationInfoParser));
        /// <summary>
        /// BTAResponseParser shares this instance through the T_BTARequestLimitsListParser
        /// property. It wraps the same BTARequestLimitParser that is also passed to
        /// BTAResponseParser on its own.
        /// </summary>
        private static readonly Lazy<T_BTARequestLimitsListParser> _LazyT_BTARequestLimitsListParser = CreateLazy<T_BTARequestLimitsListParser>(() => new T_BTARequestLimitsListParser(BTARequestLimitParser));
        private static readonly Lazy<VersionedContentParser> _LazyVersionedContentParser = CreateLazy<VersionedContentParser>();
        private static readonly Lazy<OCIAvailableUpdateVersionsParser> _LazyOCIAvailableUpdateVersionsParser = CreateLazy<OCIAvailableUpdateVersionsParser>(() => new OCIAvailableUpdateVersionsParser(VersionedContentParser));
        private static readonly Lazy<OCIReminderItemParser> _LazyOCIReminderItemParser = CreateLazy<OCIReminderItemParser>();
        private static readonly Lazy<OCIReminderListParser> _LazyOCIReminderListParser = CreateLazy<OCIReminderListParser>(() => new OCIReminderListParser(OCIReminderItemParser));
        private static readonly Lazy<OCIContactItemParser> _LazyOCIContactItemParser = CreateLazy<OCIContactItemParser>();
        private static readonly Lazy<OCIContactManagementDocParser> _LazyOCIContactManagementDocParser = CreateLazy<OCIContactManagementDocParser>(() => new OCIContactManagementDocParser(OCIContactItemParser));
        private static readonly Lazy<OCIFavoriteItemParser> _LazyOCIFavoriteItemParser = CreateLazy<OCIFavoriteItemParser>();
        private static readonly Lazy<OCIFavoriteListParser> _LazyOCIFavoriteListParser = CreateLazy<OCIFavoriteListParser>(() => new OCIFavoriteListParser(OCIFavoriteItemParser));
        private static readonly Lazy<OCIRecordingParser> _LazyOCIRecordingParser = CreateLazy<OCIRecordingParser>(() => new OCIRecordingParser(OciProtectionSettingListParser));
        private static readonly Lazy<OCIRecordingHistoryParser> _LazyOCIRecordingHistoryParser = CreateLazy<OCIRecordingHistoryParser>(() => new OCIRecordingHistoryParser(OCIRecordingParser));
        private static readonly Lazy<OCISeriesMetadataAndEpisodesParser> _LazyOCISeriesMetadataAndEpisodesParser = CreateLazy<OCISeriesMetadataAndEpisodesParser>();
        private static readonly Lazy<OCIRentedItemParser> _LazyOCIRentedItemParser = CreateLazy<OCIRentedItemParser>();
        private static readonly Lazy<OCIRentedItemsParser> _LazyOCIRentedItemsParser = CreateLazy<OCIRentedItemsParser>(() => new OCIRentedItemsParser(OCIRentedItemParser));
        private static readonly Lazy<OCICounterParser> _LazyOCICounterParser = CreateLazy<OCICounterParser>();
        private static readonly Lazy<OCIIncentiveCountersParser> _LazyOCIIncentiveCountersParser = CreateLazy<OCIIncentiveCountersParser>(() => new OCIIncentiveCountersParser(OCICounterParser));
        private static readonly Lazy<OCIPropertyParser> _LazyOCIPropertyParser = CreateLazy<OCIPropertyParser>();
        private static readonly Lazy<OCIPropertiesParser> _LazyOCIPropertiesParser = CreateLazy<OCIPropertiesParser>(() => new OCIPropertiesParser(OCIPropertyParser));
        private static readonly Lazy<OCIHeaderTypeParser> _LazyOCIHeaderTypeParser = CreateLazy<OCIHeaderTypeParser>();
        private static readonly Lazy<OCIBodyTypeParser> _LazyOCIBodyTypeParser = CreateLazy<OCIBodyTypeParser>();
        private static readonly Lazy<OCIMessageTypeParser> _LazyOCIMessageTypeParser = CreateLazy<OCIMessageTypeParser>(() => new OCIMessageTypeParser(OCIHeaderTypeParser, OCIBodyTypeParser));
        private static readonly Lazy<OCIGeneralBrokerErrorResponseParser> _LazyOCIGeneralBrokerErrorResponseParser = CreateLazy<OCIGeneralBrokerErrorResponseParser>();
        /// <summary>
        /// This is the root for broker (OCI) responses. Like BTAResponseParser, its first access
        /// builds all eleven sub-parsers.
        /// </summary>
        private static readonly Lazy<BrokerResponseParser> _LazyBrokerResponseParser = CreateLazy<BrokerResponseParser>(() => new BrokerResponseParser(OCIAvailableUpdateVersionsParser, OCIReminderListParser, OCIContactManagementDocParser, OCIFavoriteListParser, OCIRecordingHistoryParser, OCISeriesMetadataAndEpisodesParser, OCIRentedItemsParser, OCIIncentiveCountersParser, OCIPropertiesParser, OCIMessageTypeParser, OCIGeneralBrokerErrorResponseParser));
        /// <summary>
        /// Batch responses reuse the same shared BTA and broker root parsers. The first batch parse
        /// can therefore trigger construction of both full graphs.
        /// </summary>
        private static readonly Lazy<BatchResponseParser> _LazyBatchResponseParser = CreateLazy<BatchResponseParser>(() => new BatchResponseParser(BTAResponseParser, BrokerResponseParser));
        private static readonly Lazy<TopMediaAssetParser> _LazyTopMediaAssetParser = CreateLazy<TopMediaAssetParser>(() => new TopMediaAssetParser(TopMediaTypeProfileParser));
        private static readonly Lazy<TopMediaAssetsListParser> _LazyTopMediaAssetsListParser = CreateLazy<TopMediaAssetsListParser>(() => new TopMediaAssetsListParser(TopMediaAssetParser));
        private static readonly Lazy<TopMediaDistributionProfileParser> _LazyTopMediaDistributionProfileParser = CreateLazy<TopMediaDistributionProfileParser>(() => new TopMediaDistributionProfileParser(TopMediaTypeProfilesListParser));
        private static readonly Lazy<TopMediaDistributionProfilesListParser> _LazyTopMediaDistributionProfilesListParser = CreateLazy<TopMediaDistributionProfilesListParser>(() => new TopMediaDistributionProfilesListParser(TopMediaDistributionProfileParser));
        private static readonly Lazy<TopMediaDistributionProfile2Parser> _LazyTopMediaDistributionProfile2Parser = CreateLazy<TopMediaDistributionProfile2Parser>(() => new TopMediaDistributionProfile2Parser(TopMediaTypeProfilesListParser));
        /// <summary>
        /// Movie detail levels 2 to 100 use this list2 variant, not
        /// TopMediaDistributionProfilesListParser.
        /// </summary>
        private static readonly Lazy<TopMediaDistributionProfilesList2Parser> _LazyTopMediaDistributionProfilesList2Parser = CreateLazy<TopMediaDistributionProfilesList2Parser>(() => new TopMediaDistributionProfilesList2Parser(TopMediaDistributionProfile2Parser));
        private static readonly Lazy<TopMediaTypeProfileParser> _LazyTopMediaTypeProfileParser = CreateLazy<TopMediaTypeProfileParser>();
        private static readonly Lazy<TopMediaTypeProfilesListParser> _LazyTopMediaTypeProfilesListParser = CreateLazy<TopMediaTypeProfilesListParser>(() => new TopMediaTypeProfilesListParser(TopMediaTypeProfileParser));
        #endregion
    }
}
