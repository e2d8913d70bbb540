/*
 * Holds the optional filters, paging values and identifiers of a BTA request and turns them into a
 * query string through one helper per parameter. Each helper takes the string built so far and
 * returns it after AddValueToQueryString or a delegate object has handled its parameter.
 * ToQueryString starts from the base class output and adds only the account ID, so the other
 * helpers are protected building blocks that a derived ToQueryString must call in its own order.
 * Two pairs of language properties convert between obsolete strings and typed language values.
 * AddQueryParametersToQueryString lets free-form parameters replace same-named pairs already in
 * the string, so it only overrides pairs added before it runs.
 */
using Bellelin.Core;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Bellelin.BTA.Services
{
    public class BTARequestParameters : BTARequestParametersBase
    {
        // Misc
        internal const string PropertyUids = "UIDs";
        internal const string PropertyAccountId = "accountID";

        // Get parameters
        internal const string PropertyHowMany = "fc_HowMany";
        /// <summary>
        /// The Property* constants are the literal names written into the query string, so their
        /// exact spelling and casing is what the server receives; changing one changes the request,
        /// not just the code.
        /// </summary>
        internal const string PropertyLimit = "fc_Limit";
        internal const string PropertyStartIndex = "fc_StartIndex";
        internal const string PropertySort = "fc_Sort";
        internal const string PropertyContentTypes = "c_ContentTypes";
        internal const string PropertySocial = "c_Social";
        internal const string PropertyUnlockedPackages = "fc_UnlockedPackages";
        internal const string PropertyUnlockedPackagesOnly = "fc_UnlockedPackagesOnly";
        internal const string PropertyExternalIds = "fc_ExternalIDs";
        internal const string PropertyProgramIds = "fc_ProgIDs";
        internal const string PropertyMovieRating = "fc_MovieRating";
        internal const string PropertyTVRating = "fc_TVRating";
        internal const string PropertyExcludeExtendedRatingCodes = "fc_Exclude_ExtRatingCodes";
        internal const string PropertyLanguage = "fc_Language";
        internal const string PropertyUILanguage = "fc_UILanguage";
        internal const string PropertyHDCapable = "fc_HDCapable";
        internal const string PropertyResolution = "fc_Resolution";
        internal const string PropertyAiringsCount = "fc_AiringsCount";
        internal const string PropertyStartDate = "fc_StartDate";
        internal const string PropertyEndDate = "fc_EndDate";
        internal const string PropertyDate = "fc_Date";
        internal const string PropertyRootCategoryId = "fc_RootCategoryID";
        internal const string PropertyCategoryId = "fc_CategoryID";
        internal const string PropertySeriesId = "fc_SeriesID";
        internal const string PropertyAssetUrl = "fc_AssetURL";
        internal const string PropertyWithEpgMetadata = "fc_withEPGMetadata";
        internal const string PropertyAvailableOn = "fc_Avail";
        internal const string PropertyDates = "fc_Dates";
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - Search is replaced by Term")]
        internal const string PropertySearch = "q";
        /// <summary>
        /// Search text is sent under this name, while the obsolete Search property uses
        /// PropertySearch; both pairs are written if a derived class calls both helpers.
        /// </summary>
        internal const string PropertySearchTerm = "term";
        internal const string PropertyIncludeAllRecordings = "s_IncludeAllRec";
        internal const string PropertyRecorders = "fc_Recorders";
        internal const string PropertyPassParameters = "s_PassParameters";
        internal const string PropertyRecommendationType = "reco_type";
        internal const string PropertyTaste = "fc_Taste";
        internal const string PropertyScope = "fs_Scope";
        internal const string PropertyProfileWizard = "ProfileWizard";
        internal const string PropertyRecordingStatus = "fr_Status";
        internal const string PropertyDetailLevel = "fc_DetailLevel";
        internal const string PropertyDetailLevelEpgP = "fc_DetailLevelEPGp";
        internal const string PropertyShowCaseType = "sc_Type";
        internal const string PropertyEpgScheduleId = "scheduleID";
        internal const string PropertyEpgScheduleIds = "scheduleIDs";
        internal const string PropertyTaskId = "TaskID";
        internal const string PropertyIncludeChannelMetaData = "fc_withChannelMetadata";
        internal const string PropertyAverageRatings = "ac_AverageRatings";
        internal const string PropertyGeolocation = "geo";
        internal const string PropertySwLaneId = "SwLaneID";
        internal const string PropertyItemQueryType = "ItemQueryType";
        internal const string PropertyItemQueryName = "ItemQueryName";
        internal const string PropertyClientType = "fc_ClientType";
        internal const string PropertyVideoQualitySelection = "fc_VQS";
        internal const string PropertySeriesGID = "fc_SeriesGID";
        internal const string PropertyScheduleTrailIds = "fc_SchTrailIDs";

        /// <summary>
        /// Besides null and the empty string, the Language setter also treats this code as "no
        /// catalogue language filter"; the UILanguage setter has no such case.
        /// </summary>
        private const string Alternative_NoVODCatalogueLanguageFilter = "XX";

        /// <summary>
        /// Assigning this empty string to Language maps it to VODCatalogLanguage.Undefined, and
        /// AddLanguageToQueryString then writes no fc_Language pair.
        /// </summary>
        public static readonly string NoVODCatalogueLanguageFilter = string.Empty;
        /// <summary>
        /// Every value from VODCatalogLanguage.Values plus Undefined, copied into a new list and
        /// exposed through a read-only wrapper so callers cannot add or remove entries.
        /// </summary>
        public static readonly IEnumerable<Model.VODCatalogLanguage> AllowedVODCatalogLanguageFilters = new List<Model.VODCatalogLanguage>(Model.VODCatalogLanguage.Values.Concat(new Model.VODCatalogLanguage[] { Model.VODCatalogLanguage.Undefined })).AsReadOnly();

        // Get parameters
        public List<string> Uids { get; set; }
        /// <summary>
        /// This is the only parameter that this class's own ToQueryString appends; its Value is
        /// sent, and a null AccountId passes null to the helper instead of throwing.
        /// </summary>
        public Model.T_ID AccountId { get; set; }
        /// <summary>
        /// ToQueryString here does not write this; AddAuthParameters hands the string to this
        /// object, so it must be set before a derived class calls that helper.
        /// </summary>
        public AuthParameters AuthParameters { get; set; }
        public int? HowMany { get; set; }
        public int? Limit { get; set; }
        public int? StartIndex { get; set; }
        public Bellelin.BTA.Model.Fc_Sort Sort { get; set; }
        public List<Bellelin.BTA.Model.C_ContentType> ContentTypes { get; set; }
        public List<Bellelin.BTA.Model.C_Social> Social { get; set; }
        public List<string> UnlockedPackages { get; set; }
        public bool? UnlockedPackagesOnly { get; set; }
        public List<string> ExternalIds { get; set; }
        public List<string> ProgramIds { get; set; }
        public int? MovieRating { get; set; }
        public int? TVRating { get; set; }
        public List<Bellelin.BTA.Model.Fc_Exclude_ExtRatingCode> ExcludeExtendedRatingCodes { get; set; }
        /// <summary>
        /// 2021/11/19: Use the <see cref="VODCatalogLanguageFilter"/> property instead.
        /// <para>
        /// Indicates the language value to filter by.
        /// </para>
        /// <para>
        /// Use the following values <c>BTARequestParameters.NoVODCatalogueLanguageFilter</c> or <c>null</c> to allow any language. Or use one of the following values:
        /// <list type="bullet">
        ///     <item><description>fr</description></item>
        ///     <item><description>nl</description></item>
        ///     <item><description>en</description></item>
        ///     <item><description>de</description></item>
        /// </list>
        /// </para>
        /// </summary>
        [Obsolete("2021/11/19: Use the VODCatalogLanguageFilter property instead.")]
        public string Language
        {
            // Undefined reads back as null, and any other filter reads back as the matched
            // language's own BTAValue, so text set in a different casing comes back in the stored
            // casing.
            get { return VODCatalogLanguageFilter == Model.VODCatalogLanguage.Undefined ? null : VODCatalogLanguageFilter.BTAValue; }
            set
            {
                Model.VODCatalogLanguage catalogLanguage;
                // Null, the public empty marker and the alternative code all clear the filter to
                // Undefined.
                if (value is null || value == NoVODCatalogueLanguageFilter || value == Alternative_NoVODCatalogueLanguageFilter)
                    catalogLanguage = Model.VODCatalogLanguage.Undefined;
                else
                {
                    // The lookup ignores case and takes the first language whose BTAValue equals
                    // the input.
                    catalogLanguage = Model.VODCatalogLanguage.Values.FirstOrDefault(v => string.Equals(v.BTAValue, value, StringComparison.OrdinalIgnoreCase));
                    // An unknown code throws before VODCatalogLanguageFilter is assigned, so a
                    // failed assignment leaves the previous filter in place.
                    if (catalogLanguage is null)
                        throw new ArgumentException($"The supplied value `{value}` is not valid for the property '{nameof(Language)}'.");
                }
                VODCatalogLanguageFilter = catalogLanguage;
            }
        }
        /// <summary>
        /// Indicates the language value to filter by.
        /// </summary>
        public Model.VODCatalogLanguage VODCatalogLanguageFilter { protected internal get; set; }
        /// <summary>
        /// 2021/11/19: Use the <see cref="LanguageOfUI"/> property instead.
        /// <para>
        /// Indicates the language value to filder by.
        /// </para>
        /// <para>
        /// Use one of the following values
        /// <list type="bullet">
        ///     <item><description>fr</description></item>
        ///     <item><description>nl</description></item>
        ///     <item><description>en</description></item>
        ///     <item><description>de</description></item>
        /// </list>
        /// </para>
        /// </summary>
        [Obsolete("2021/11/19: Use the LanguageOfUI property instead.")]
        public string UILanguage
        {
            // Same read mapping as Language: Undefined reads as null, and anything else reads as
            // its BTAValue.
            get { return LanguageOfUI == Model.UILanguage.Undefined ? null : LanguageOfUI.BTAValue; }
            set
            {
                Model.UILanguage uiLanguage;

                // Only null and the empty string clear the UI language. Unlike Language, the
                // alternative no-filter code is looked up like any other value and throws if no
                // UILanguage matches it.
                if (string.IsNullOrEmpty(value))
                    uiLanguage = Model.UILanguage.Undefined;
                else
                {
                    uiLanguage = Model.UILanguage.Values.FirstOrDefault(v => string.Equals(v.BTAValue, value, StringComparison.OrdinalIgnoreCase));
                    // The exception is thrown before LanguageOfUI is assigned, so the earlier
                    // value stays.
                    if (uiLanguage is null)
                        throw new ArgumentException($"The supplied value `{value}` is not valid for the property '{nameof(UILanguage)}'.");
                }
                LanguageOfUI = uiLanguage;
            }
        }
        /// <summary>
        /// Indicates the language value to filter by.
        /// </summary>
        public Model.UILanguage LanguageOfUI { protected internal get; set; }

        public bool? HDCapable { get; set; }
        public Bellelin.BTA.Model.Fc_Resolution Resolution { get; set; }
        /// <summary>
        /// Indicates the number of airings needed per program.
        /// </summary>
        public int? AiringsCount { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? Date { get; set; }
        public string RootCategoryId { get; set; }
        public string CategoryId { get; set; }
        public int? SeriesId { get; set; }
        public string AssetUrl { get; set; }
        public bool? WithEpgMetadata { get; set; }
        public Bellelin.BTA.Model.Fc_Avail AvailableOn { get; set; }
        public List<DateTime> Dates { get; set; }
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - Search is replaced by Term")]
        public string Search { get; set; }
        public string SearchTerm { get; set; }
        public bool? IncludeAllRecordings { get; set; }
        public List<string> Recorders { get; set; }
        public Bellelin.BTA.Model.Reco_Type RecommendationType { get; set; }
        /// <summary>
        /// Controls the taste to use when a recommendation service returns multiple recommendations with different tastes.
        /// </summary>
        public string Taste { get; set; }
        public Bellelin.BTA.Model.Fs_Scope Scope { get; set; }
        public bool? ProfileWizard { get; set; }
        public Bellelin.BTA.Model.Fr_Status RecordingStatus { get; set; }
        /// <summary>
        /// AddDecorationToQueryString delegates to this object, so it must be non-null before that
        /// helper is called.
        /// </summary>
        public DecorationParameters Decoration { get; set; }
        public int? DetailLevel { get; set; }
        public int? DetailLevelEpgP { get; set; }
        public Bellelin.BTA.Model.Sc_Type ShowcaseType { get; set; }
        public ulong? EpgScheduleId { get; set; }
        public List<ulong> EpgScheduleIds { get; set; }
        public int? TaskId { get; set; }
        public bool? IncludeChannelMetaData { get; set; }
        public string PassParameters { get; set; }
        public Bellelin.BTA.Model.Geolocation Geolocation { get; set; }
        public bool? AverageRatingsRequested { get; set; }
        public string SwLaneId { get; set; }
        /// <summary>
        /// Controls how this search should be parsed & interpreted by the API .
        /// An example of such could be that a playout / expand call only happens on a single seriesId, hence ItemQueryType would be set to SeriesId and ItemQueryName could be blank.
        /// </summary>
        public Bellelin.BTA.Model.ItemQueryTypeEnum QueryType { get; set; } 
        /// <summary>
        /// Controls how this search should be named or identified within BTA logs.
        /// While not a necessary field, the usefulness of Analysing these logs can be greatly increased by specifying this value.
        /// </summary>
        public string QueryName { get; set; } 

        public Bellelin.BTA.Model.Fc_Vqs VideoQualitySelection { get; set; }
        public string SeriesGID { get; set; }
        public List<string> ScheduleTrailIds { get; set; }

        /// <summary>
        /// Free-form parameters keyed by name. When AddQueryParametersToQueryString runs, each key
        /// replaces any same-named pairs already in the string, and each value in its sequence is
        /// appended as a separate pair.
        /// </summary>
        public IDictionary<string, IEnumerable<string>> QueryParameters { get; set; }
        public Model.Fc_ClientType ClientType { get; set; }

        /// <summary>
        /// Each helper below takes the query string built so far and returns the extended string;
        /// the virtual ones let a derived class change how its parameter is written without
        /// changing the call order.
        /// </summary>
        protected virtual string AddUidsToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyUids, Uids);
        /// <summary>
        /// AccountId?.Value sends the wrapped identifier, and a null AccountId passes null through
        /// the null-conditional.
        /// </summary>
        protected string AddAccountIdToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyAccountId, AccountId?.Value);
        /// <summary>
        /// Unlike the helpers around it, this delegates the whole step to the AuthParameters
        /// object, which decides which pairs it appends.
        /// </summary>
        protected string AddAuthParameters(string queryString) => AuthParameters.AddToQueryString(queryString);
        protected string AddHowManyToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyHowMany, HowMany);
        protected string AddLimitToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyLimit, Limit);
        protected string AddStartIndexToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyStartIndex, StartIndex);
        /// <summary>
        /// Typed option properties such as Sort send their Value string, and a null option passes
        /// null.
        /// </summary>
        protected string AddSortToQueryString(string queryString) => queryString.AddValueToQueryString(PropertySort, Sort?.Value);
        /// <summary>
        /// Lists of typed options are projected lazily to their Value strings; a null list passes
        /// null rather than an empty sequence.
        /// </summary>
        protected string AddContentTypesToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyContentTypes, ContentTypes?.Select(ct => ct.Value));
        protected string AddSocialToQueryString(string queryString) => queryString.AddValueToQueryString(PropertySocial, Social?.Select(a => a.Value));
        protected string AddUnlockedPackagesToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyUnlockedPackages, UnlockedPackages);
        protected string AddUnlockedPackagesOnlyToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyUnlockedPackagesOnly, UnlockedPackagesOnly);
        protected virtual string AddExternalIdsToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyExternalIds, ExternalIds);
        protected virtual string AddProgramIdsToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyProgramIds, ProgramIds);
        protected string AddMovieRatingToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyMovieRating, MovieRating);
        protected string AddTVRatingToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyTVRating, TVRating);
        protected string AddExcludeExtendedRatingCodesToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyExcludeExtendedRatingCodes, ExcludeExtendedRatingCodes?.Select(a => a.Value));
        protected string AddLanguageToQueryString(string queryString)
        {
            var language = VODCatalogLanguageFilter;
            // Undefined returns the string unchanged, so no fc_Language pair appears; any other
            // filter is sent as its BTAValue.
            return language == Model.VODCatalogLanguage.Undefined ? queryString : queryString.AddValueToQueryString(PropertyLanguage, language.BTAValue);
        }
        protected string AddUILanguageToQueryString(string queryString)
        {
            var language = LanguageOfUI;
            // Same rule for the UI language: Undefined adds nothing, and any other value is sent
            // as its BTAValue under fc_UILanguage.
            return language == Model.UILanguage.Undefined ? queryString : queryString.AddValueToQueryString(PropertyUILanguage, language.BTAValue);
        }
        protected string AddHDCapableToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyHDCapable, HDCapable);
        protected string AddResolutionToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyResolution, Resolution?.Value);
        protected string AddAiringsCountToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyAiringsCount, AiringsCount);
        /// <summary>
        /// StartDate and EndDate are passed as DateTime values, not as preformatted strings like
        /// Date, so AddValueToQueryString decides their text form; overriding these virtual helpers
        /// is how a derived class changes it.
        /// </summary>
        protected virtual string AddStartDateToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyStartDate, StartDate);
        protected virtual string AddEndDateToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyEndDate, EndDate);
        /// <summary>
        /// The date part is taken as given, without conversion to UTC, so the calendar day the
        /// caller set is the day that is sent.
        /// </summary>
        protected string AddDateToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyDate, Date?.ToString("yyyy-MM-dd"));
        protected string AddRootCategoryIdToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyRootCategoryId, RootCategoryId);
        protected string AddCategoryIdToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyCategoryId, CategoryId);
        protected string AddSeriesIdToQueryString(string queryString) => queryString.AddValueToQueryString(PropertySeriesId, SeriesId);
        protected string AddAssetUrlToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyAssetUrl, AssetUrl);
        protected string AddWithEpgMetadataToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyWithEpgMetadata, WithEpgMetadata);
        protected string AddAvailableOnToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyAvailableOn, AvailableOn?.Value);
        /// <summary>
        /// The dates are passed as a list of DateTime values, so their text form also comes from
        /// AddValueToQueryString rather than the fixed day format used for Date.
        /// </summary>
        protected string AddDatesToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyDates, Dates);
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - Search is replaced by Term")]
        protected string AddSearchToQueryString(string queryString) => queryString.AddValueToQueryString(PropertySearch, Search);
        protected string AddSearchTermToQueryString(string queryString) => queryString.AddValueToQueryString(PropertySearchTerm, SearchTerm);
        protected string AddIncludeAllRecordingsToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyIncludeAllRecordings, IncludeAllRecordings);
        protected virtual string AddRecordersToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyRecorders, Recorders);
        protected string AddRecommendationTypeToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyRecommendationType, RecommendationType?.Value);
        protected virtual string AddTasteToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyTaste, Taste);
        protected string AddScopeToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyScope, Scope?.Value);
        protected string AddProfileWizardToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyProfileWizard, ProfileWizard);
        protected string AddRecordingStatusToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyRecordingStatus, RecordingStatus?.Value);
        /// <summary>
        /// Delegates to the Decoration object, which appends its own pairs to the string.
        /// </summary>
        protected string AddDecorationToQueryString(string queryString) => Decoration.AddToQueryString(queryString);
        protected string AddDetailLevelToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyDetailLevel, DetailLevel);
        protected string AddDetailLevelEpgPToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyDetailLevelEpgP, DetailLevelEpgP);
        protected string AddShowcaseTypeToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyShowCaseType, ShowcaseType?.Value);
        protected string AddEpgScheduleIdToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyEpgScheduleId, EpgScheduleId);
        protected string AddEpgScheduleIdsToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyEpgScheduleIds, EpgScheduleIds);
        /// <summary>
        /// TaskId is turned into a string first; for a null TaskId, Nullable&lt;int&gt;.ToString
        /// returns the empty string, so an empty value is passed rather than null.
        /// </summary>
        protected string AddTaskIdToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyTaskId, TaskId.ToString());
        protected string AddIncludeChannelMetaData(string queryString) => queryString.AddValueToQueryString(PropertyIncludeChannelMetaData, IncludeChannelMetaData);
        protected string AddPassParametersToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyPassParameters, PassParameters);
        protected string AddAverageRatingsRequestedToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyAverageRatings, AverageRatingsRequested);
        protected string AddSwLaneIdToQueryString(string queryString) => queryString.AddValueToQueryString(PropertySwLaneId, SwLaneId);
        /// <summary>
        /// The query type is sent as its BTAValue, not as a Value property like the other typed
        /// options.
        /// </summary>
        protected string AddQueryTypeToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyItemQueryType, QueryType?.BTAValue);
        protected string AddQueryNameToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyItemQueryName, QueryName);
        protected string AddVideoQualitySelectionToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyVideoQualitySelection, VideoQualitySelection?.Value);
        protected string AddSeriesGIDToQueryString(string queryString) => queryString.AddValueToQueryString(PropertySeriesGID, SeriesGID);
        protected string AddScheduleTrailIdsToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyScheduleTrailIds, ScheduleTrailIds);
        protected string AddClientTypeToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyClientType, ClientType?.Value);
        protected string AddQueryParametersToQueryString(string queryString)
        {
            var queryParameters = QueryParameters;

            // Without free-form parameters the string is returned unchanged.
            if (queryParameters is null)
                return queryString;

            foreach (var parameter in queryParameters)
            {
                // A key already present as name=value has every occurrence removed before the new
                // values go in. For example, "fc_Limit=10&x=1" with {fc_Limit: ["5"]} first
                // becomes "x=1", and then fc_Limit with value 5 is appended.
                if (ContainsQueryParameter(queryString, parameter.Key))
                    queryString = RemoveQueryParams(queryString, parameter.Key);

                // Each value becomes its own pair, so several values give repeated keys, and an
                // empty sequence leaves the key removed and absent.
                foreach (var val in parameter.Value)
                    queryString = queryString.AddValueToQueryString(parameter.Key, val);
            }

            return queryString;
        }

        /// <summary>
        /// Used with a count of 2 so that only the first '=' splits a pair: "a=b=c" yields key "a"
        /// and value "b=c".
        /// </summary>
        private static readonly char[] QueryParameterValueSeparator = new char[] { '=' };

        // aanname: parameters zitten in een string die enkel parameter=value&paramename=value, of anders ook enkel parameter.
        private bool ContainsQueryParameter(string queryString, string parameterName)
        {
            // An empty name or an empty string never counts as containing a parameter.
            if (string.IsNullOrEmpty(parameterName) || string.IsNullOrEmpty(queryString))
                return false;

            // Prefixing '&' lets the first pair match the same way as later ones, and the trailing
            // '=' keeps one name from matching inside another. In "limit=1&fc_Limit=5", "fc_Limit"
            // matches through "&fc_Limit=", but "Limit" does not, because the comparison is
            // ordinal and case-sensitive. A bare key with no '=' is not found.
            return ("&" + queryString).Contains("&" + parameterName + "=");
        }


        // Proceseer string naar een lijst met parameters op basis van hun splitchar '&'
        // Loop over deze lijst om relevante parameter te vinden op basis van key (voor 1e teken '=')
        // Verwijder kv_pair met parameter naam indien deze er bestaat
        // Reassembleer de lijst
        private string RemoveQueryParams(string queryString, string parameterName)
        {
            // When the presence check fails, the original string is returned as it was, without
            // being split or re-escaped.
            if (!ContainsQueryParameter(queryString, parameterName))
                return queryString;


            // Values are unescaped here and re-escaped with Uri.EscapeDataString on reassembly, so
            // a kept value can come back with different escaping than it had. A pair without '='
            // gets a null value.
            var queryParameters = queryString.Split('&')
                .Select(value => value.Split(QueryParameterValueSeparator, 2))
                .Select(k => new KeyValuePair<string, string>(k[0], k.Length > 1 ? Uri.UnescapeDataString(k[1]) : default))
                .ToList();

            // 👀 List of KVPair compare keys, be careful, there can be multiple same key parameters
            foreach (var entry in queryParameters.ToList().Where(pair => pair.Key == parameterName))
                queryParameters.Remove(entry);


            // Because this starts empty, removing the only pair yields the empty string.
            var tempQueryParamsString = string.Empty;
            if (queryParameters.Count > 0)
            {
                foreach (var s in queryParameters)
                {
                    // A null or empty value is written as the bare key, so "a=&b=1" with b removed
                    // comes back as "a".
                    tempQueryParamsString += $"{s.Key}{(string.IsNullOrEmpty(s.Value) ? "" : "=" + Uri.EscapeDataString(s.Value))}&"; // reassembleer de samengevoegde strings met &
                }
                tempQueryParamsString = tempQueryParamsString.Substring(0, tempQueryParamsString.Length - 1); // haal laatste & af
            } 
            return tempQueryParamsString;
        }
        public override string ToQueryString()
        {
            // The base output supplies the shared device and network pairs first. Only AccountId
            // is appended here, so every other parameter of this class reaches the query only if a
            // derived ToQueryString calls its helper.
            var queryString = base.ToQueryString();
            queryString = AddAccountIdToQueryString(queryString);
            return queryString;
        }
    }
}
