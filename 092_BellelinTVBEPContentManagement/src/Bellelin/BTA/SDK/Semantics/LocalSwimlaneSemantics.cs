/*
 * Static helpers that interpret BTA swimlane definitions. They resolve localized names and images,
 * find which item-query parameters are placeholders, and merge and order swimlane and tile query
 * parameters into name-to-token dictionaries. They also substitute client or page-variable values
 * into tokens, map client and screen types, and derive start and end tiles, default client
 * selectors and item limits. Parameters are classified by comparing their Responsible string with
 * the constants below, and placeholders follow the %(name)x shape that the regex matches. A
 * typical flow builds a dictionary with GetOrderedNotIgnoredSwimlaneAndTileParameters or
 * GetOrderedSetOfClientTokens, then rewrites its values with ReplaceParameterPlaceholders or
 * ReplaceParameterWithPageVariables.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;

namespace Bellelin.BTA.SDK.Semantics
{
    internal static class LocalSwimlaneSemantics
    {


        /// <summary>
        /// Matches %(name) followed by one letter, ignoring case, and group 1 captures the name.
        /// For an item query name containing %(lang)s, group 1 is lang. The regex is shared by
        /// every call and compiled once.
        /// </summary>
        internal static readonly Regex _IsParameterizedItemQueryRegex = new Regex("[%][(]([^)]*)[)][a-z]", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        /// <summary>
        /// These values are compared with T_QueryParameter.Responsible to classify a parameter as
        /// client-supplied, ignored, or filled from page variables. The comparisons are exact and
        /// case-sensitive.
        /// </summary>
        internal const string _ItemQueryResponsibleClient = "clientToken";
        internal const string _ItemQueryResponsibleIgnore = "Ignore";
        internal const string _ItemQueryResponsiblePageVariable = "pageVariable";
        /// <summary>
        /// A parameter with this name marks a swimlane as paged, as checked by
        /// ContainsPagingParameters.
        /// </summary>
        internal const string _ItemQueryParameterStartResults = "startResults";
        internal const string _NoStartTileAvailableName = "noStart";
        internal const string _NoEndTileAvailableName = "noEnd";
        /// <summary>
        /// An ItemDisplayLimit with this value means no limit, and GetMaxItemsForDisplayLimit turns
        /// it into null.
        /// </summary>
        internal const int _BEPNoTileLimitValue = 99;

        #region Image

        /// <summary>
        /// Returns null for a null tile or an empty or absent file name. Otherwise the name is
        /// parsed as an absolute URI string, so a relative path makes the Uri constructor throw
        /// UriFormatException.
        /// </summary>
        public static Uri GetStaticTileBackgroundImageUri(T_StaticTile tile)
        {
            String backgroundPosterFileName = tile?.BackgroundPosterFileName;

            if (!String.IsNullOrEmpty(backgroundPosterFileName))
            {
                return new Uri(backgroundPosterFileName);
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Localization

        /// <summary>
        /// A null swimlane gives null DisplayNames and so a null name, rather than an exception.
        /// </summary>
        public static String GetLocalizedDisplayName(T_SwimlaneDef swimlane, UILanguage language) => GetLocalizedDisplayName(swimlane?.DisplayNames, language);

        //These "localize" methods should actually operate on a more basic input, not a nullable one, as they then return null, too
        //Keep it as is for BWCompatibility reasons
        public static String GetLocalizedDisplayName(T_DisplayNames displayNames, UILanguage uiLanguage) => GetLocalizedDisplayName(displayNames, ConvertToDisplayNamesLanguage(uiLanguage));
        /// <summary>
        /// Takes the first entry whose Language equals the code exactly, using an ordinal,
        /// case-sensitive comparison. It returns null when the collection is null or no entry
        /// matches. For example, a UILanguage named French converts to fr and selects the Name of
        /// the fr entry.
        /// </summary>
        public static String GetLocalizedDisplayName(T_DisplayNames displayNames, String language) => displayNames?.FirstOrDefault(d => d.Language == language)?.Name;

        /// <summary>
        /// Maps UILanguage.Name to the two-letter codes stored in DisplayNames and ApPosters. Any
        /// other name returns null instead of throwing, but a null language throws.
        /// </summary>
        public static String ConvertToDisplayNamesLanguage(UILanguage language)
        {
            if (language == null)
            {
                throw new ArgumentNullException(nameof(language));
            }
            switch (language.Name)
            {
                case "English": return "en";
                case "French": return "fr";
                case "Dutch": return "nl";
            }
            // No matching DisplayNames language code.
            return null;
        }

        public static String GetLocalizedImageFileName(T_Accesspoint accessPoint, UILanguage language) => GetLocalizedImageFileName(accessPoint, ConvertToDisplayNamesLanguage(language));
        /// <summary>
        /// accessPoint must not be null. A null ApPosters collection, or no poster for the
        /// language, gives null.
        /// </summary>
        public static String GetLocalizedImageFileName(T_Accesspoint accessPoint, String language) => accessPoint.ApPosters?.FirstOrDefault(p => p.Language == language)?.Name;

        #endregion

        #region Validation

        /// <summary>
        /// Merges swimlane-level and tile-level item-query parameters, and both arguments are
        /// required.
        /// </summary>
        public static Dictionary<String, String> GetOrderedNotIgnoredSwimlaneAndTileParameters(T_SwimlaneDef swimlane, T_StaticTile tile)
        {
            if (swimlane == null)
            {
                throw new ArgumentNullException(nameof(swimlane));
            }
            if (tile == null)
            {
                throw new ArgumentNullException(nameof(tile));
            }
            return GetOrderedNotIgnoredParameters(swimlane.ItemQueryParameters, tile.ItemQueryParameters);
        }
        /// <summary>
        /// Start and end tiles carry only their own query parameters, so null is passed for the
        /// swimlane side and it contributes nothing.
        /// </summary>
        public static Dictionary<String, String> GetOrderedNotIgnoredSwimlaneAndTileParameters(BaseStartEndTile tile)
        {
            if (tile == null)
            {
                throw new ArgumentNullException(nameof(tile));
            }
            return GetOrderedNotIgnoredParameters(null, tile.QueryParameters);
        }
        /// <summary>
        /// Each side is first cleared of Ignore parameters and sorted. Both are then concatenated
        /// swimlane-first and sorted again by ListSort, and because OrderBy is stable, equal
        /// ListSort values keep the swimlane parameter before the tile parameter. A name seen again
        /// replaces the earlier token, so the higher ListSort wins, and on a tie the tile wins.
        /// Example: swimlane lang (ListSort 1, token A) and tile lang (ListSort 1, token B) give
        /// lang → B.
        /// </summary>
        private static Dictionary<String, String> GetOrderedNotIgnoredParameters(T_QueryParameters swimlaneParameters, T_QueryParameters tileParameters)
        {
            List<T_QueryParameter> swimlaneParametersOrdered = GetOrderedNotIgnoredQueryParameters(swimlaneParameters);
            List<T_QueryParameter> tileParametersOrdered = GetOrderedNotIgnoredQueryParameters(tileParameters);

            Dictionary<String, String> notIgnoredSortedParametersAndValues = new Dictionary<String, String>();

            List<T_QueryParameter> listOfAllParameters = new List<T_QueryParameter>();
            if (swimlaneParametersOrdered != null)
            {
                listOfAllParameters.AddRange(swimlaneParametersOrdered);
            }
            if (tileParametersOrdered != null)
            {
                listOfAllParameters.AddRange(tileParametersOrdered);
            }

            listOfAllParameters = listOfAllParameters
                .OrderBy(p => p.ListSort)
                .ToList();

            foreach (T_QueryParameter queryParameter in listOfAllParameters)
            {
                // Because dictionaries don't have a defined ordering, we use this trick
                //  to avoid the duplicates, yet keep the order of the sorted List above
                String key = queryParameter.Name;
                String value = queryParameter.ValueToken;
                // Dictionary.Add would throw ArgumentException on a repeated name, hence the
                // explicit check.
                if (notIgnoredSortedParametersAndValues.ContainsKey(key))
                {
                    notIgnoredSortedParametersAndValues[key] = value; //new value overwrites old
                }
                else
                {
                    notIgnoredSortedParametersAndValues.Add(key, value);
                }
            }
            return notIgnoredSortedParametersAndValues;
        }

        /// <summary>
        /// Returns a copy of the supplied query parameters that are
        ///  not "ignored" and are ordered by list sort.
        /// </summary>
        public static List<T_QueryParameter> GetOrderedNotIgnoredQueryParameters(
            T_QueryParameters queryParameters)
        {
            // Null input gives null, not an empty list, and GetOrderedNotIgnoredParameters checks
            // for that.
            List<T_QueryParameter> orderedParameters = null;
            if (queryParameters != null)
            {
                // Only the exact Ignore string is excluded, so parameters with a null or
                // differently cased Responsible are kept. ToList builds a new list, and the source
                // collection is not reordered.
                orderedParameters = queryParameters
                    .Where(p => p.Responsible != _ItemQueryResponsibleIgnore)
                    .OrderBy(p => p.ListSort)
                    .ToList();
            }

            return orderedParameters;
        }

        /// <summary>
        /// This is an extension method. ToDictionary throws ArgumentException on a repeated Name
        /// and ArgumentNullException on a null Name or a null list.
        /// </summary>
        public static Dictionary<String, String> ConvertToDictionary(this List<T_QueryParameter> queryParameters)
        {
            return queryParameters.ToDictionary(
                p => p.Name,
                p => p.ValueToken);
        }

        /// <summary>
        /// True when the item query name contains %(...) placeholders, or when a client-responsible
        /// parameter has a token other than clientType or catLang.
        /// </summary>
        public static Boolean IsParameterizedSwimlane(T_SwimlaneDef swimlane)
        {
            return IsParameterizedItemQuery(swimlane)
                || IsParameterizedItemQueryParameters(swimlane);
        }

        public static Boolean IsParameterizedItemQuery(T_SwimlaneDef swimlane)
        {
            // Null means the swimlane or its item query name is missing, and an empty list means a
            // name without placeholders. Both give false.
            IList<string> parameters = GetParametersFromItemQuery(swimlane);
            if (parameters == null)
            {
                return false;
            }
            return parameters.Any();
        }

        public static IList<string> GetParametersFromItemQuery(T_SwimlaneDef swimlane)
        {
            string itemQueryName = swimlane?.ItemQueryName;
            IList<string> parameters = null;
            if (itemQueryName != null)
            {
                parameters = new List<string>();
                // Every match adds its captured name, in order and including repeats. For example,
                // a_%(x)s_%(y)d yields x then y.
                foreach (Match match in _IsParameterizedItemQueryRegex.Matches(itemQueryName))
                {
                    parameters.Add(match.Groups[1].Value);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Only the presence of a parameter named startResults is checked, whatever its Responsible
        /// value. A swimlane without parameters counts as not paged.
        /// </summary>
        public static bool ContainsPagingParameters(T_SwimlaneDef swimlane)
        {
            if (swimlane == null)
            {
                throw new ArgumentNullException(nameof(swimlane));
            }

            T_QueryParameters queryParameters = swimlane.ItemQueryParameters;
            if (queryParameters == null)
            {
                return false;
            }

            return queryParameters.Any(p => p.Name == _ItemQueryParameterStartResults);
        }

        /// <summary>
        /// Uses the stripped client tokens, so a token %(clientType)s counts as clientType and does
        /// not make the swimlane parameterized. Any other client token, including a null one, does.
        /// </summary>
        private static Boolean IsParameterizedItemQueryParameters(T_SwimlaneDef swimlane)
        {
            Dictionary<String, String> clientTokens = GetOrderedSetOfClientTokens(swimlane);
            if (clientTokens == null)
            {
                return false;
            }
            return clientTokens.Any(c => c.Value != "clientType"
                                            && c.Value != "catLang");
        }

        /// <summary>
        /// Keeps only client-responsible parameters ordered by ListSort, and maps each name to its
        /// token with the %( prefix and last two characters removed. Null tokens stay null. It
        /// returns null when the swimlane has no parameters, and ToDictionary throws on a repeated
        /// name.
        /// </summary>
        public static Dictionary<String, String> GetOrderedSetOfClientTokens(T_SwimlaneDef swimlane)
        {
            if (swimlane == null)
            {
                throw new ArgumentNullException(nameof(swimlane));
            }

            T_QueryParameters queryParameters = swimlane.ItemQueryParameters;
            if (queryParameters == null)
            {
                return null;
            }
            return queryParameters
                .Where(i => i.Responsible == _ItemQueryResponsibleClient)
                .OrderBy(i => i.ListSort)
                .ToDictionary(
                q => q.Name,
                q => q.ValueToken != null ? RemovePreAndSuffixFromClientToken(q.ValueToken) : null);
        }

        public static Boolean IsClientParameter(T_QueryParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }
            return parameter.Responsible == _ItemQueryResponsibleClient;
        }

        public static Boolean IsPageVariableParameter(T_QueryParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }
            return parameter.Responsible == _ItemQueryResponsiblePageVariable;
        }

        public static Boolean IsIgnoredParameter(T_QueryParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }
            return parameter.Responsible == _ItemQueryResponsibleIgnore;
        }

        /// <summary>
        /// Assumes the %(name)x shape and drops the first two and last two characters. Example:
        /// %(lang)s has length 8, and Substring(2, 4) gives lang. Tokens without the %( prefix come
        /// back unchanged.
        /// </summary>
        private static String RemovePreAndSuffixFromClientToken(String token)
        {
            if (token.StartsWith("%("))
            {
                return token.Substring(2, token.Length - 4);
            }
            return token;
        }

        /// <summary>
        /// Updates in place every entry whose token, after stripping, equals parameterName. Keys
        /// are copied to an array first so entries can be reassigned inside the loop. Example:
        /// {category → %(catId)s} with catId and 42 becomes {category → 42}.
        /// </summary>
        public static void ReplaceParameterPlaceholders(Dictionary<String, String> parameters, String parameterName, String parameterValue)
        {
            foreach (String key in parameters.Keys.ToArray())
            {
                if (RemovePreAndSuffixFromClientToken(parameters[key]) == (parameterName))
                {
                    parameters[key] = parameterValue;
                }
            }
        }

        /// <summary>
        /// Replaces (if found) variables from the parameter
        /// Parameter can be the name of e.g. tvShowCategoryExtId
        /// </summary>
        public static String ReplaceParameterWithPageVariables(
            String parameter,
            Dictionary<String, String> pageVariables)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }
            // The input string is never modified, and each page variable's result feeds the next,
            // so substitutions apply in dictionary enumeration order.
            String replacedParam = parameter;

            if (pageVariables != null)
            {
                foreach (KeyValuePair<string, string> pageVariable in pageVariables)
                {
                    // Unlike the shared regex, this match is case-sensitive and needs a lowercase
                    // suffix letter. The whole matched text is then replaced everywhere by
                    // String.Replace. Example: %(tvShowCategoryExtId)s with tvShowCategoryExtId →
                    // 123 becomes 123.
                    Match match = Regex.Match(replacedParam, @"([%][(]" + pageVariable.Key + @"[)][a-z])", RegexOptions.Compiled);
                    if (match.Success)
                    {
                        replacedParam = replacedParam.Replace(match.Groups[0].Value, pageVariable.Value);
                    }
                }
            }
            return replacedParam;
        }

        /// <summary>
        /// Maps the client type name to the numeric string the item query expects. Any other name
        /// throws NotSupportedException, and a null clientType throws NullReferenceException.
        /// </summary>
        public static String ConvertToItemQueryClientType(Fc_ClientType clientType)
        {
            string result;
            switch (clientType.Name)
            {
                case "Web":
                    result = "1";
                    break;
                case "Stb":
                    result = "3";
                    break;
                case "MobileDevice":
                    result = "4";
                    break;

                case "StbV7":
                    result = "5";
                    break;

                case "StbV5V6":
                    result = "6";
                    break;

                case "StbV7MulticastEnabled":
                    result = "7";
                    break;

                default:
                    throw new NotSupportedException();
            }
            return result;
        }

        /// <summary>
        /// When result is true, the pair does not match and InvalidOperationException is thrown.
        /// Example: screen Phone with client Web throws, while Phone with MobileDevice passes.
        /// Screen names match exactly, including the lowercase v in Stbv7. An unknown screen name
        /// calls Debugger.Break and returns without throwing.
        /// </summary>
        internal static void ValidateClientTypeAndScreenType(Fc_ClientType clientType, Screen screenType)
        {
            bool result = false;
            switch (screenType.Name)
            {
                case "Pc":
                    result = (clientType != Fc_ClientType.Web);
                    break;
                case "Phone":
                    result = (clientType != Fc_ClientType.MobileDevice);
                    break;
                case "Stbv7":
                    result = (clientType != Fc_ClientType.StbV7 && clientType != Fc_ClientType.StbV7MulticastEnabled);
                    break;
                case "Tablet":
                    result = (clientType != Fc_ClientType.MobileDevice);
                    break;
                case "Tv":
                    result = (clientType != Fc_ClientType.Web);
                    break;
                case "AppleTv":
                    result = (clientType != Fc_ClientType.MobileDevice);
                    break;
                default:
                    Debugger.Break();
                    break;
            }
            if (result)
            {
                throw new InvalidOperationException("ClientType (" + clientType.Name + ") and Screen (" + screenType.Name + ") do not match.");
            }
        }

        #endregion

        #region Configuration

        /// <summary>
        /// Returns PageSize unchanged, null included.
        /// </summary>
        internal static int? GetPageSize(T_SwimlaneDef swimlane)
        {
            if (swimlane == null)
            {
                throw new ArgumentNullException(nameof(swimlane));
            }
            return swimlane.PageSize;
        }

        #endregion

        #region ClientSelector

        // Note that the identifier for the ClientSelector one is the itemQueryname and not a per se identifying id !
        // Also note that it can contain the parameter value between %() e.g. %(lang_code)
        // Which might not be supported in the future
        internal static Tuple<String, String> GetDefaultClientSelectorValue(T_SwimlaneDef swimlane, UILanguage language)
        {
            // Stays null unless the swimlane exists and its ItemQueryType is ClientSelector.
            Tuple<String, String> toret = null;

            // Sorting descending on IsDefault == true puts default tiles first, since true sorts
            // above false, and ThenBy picks the lowest ListSort among them. If no tile is default,
            // the lowest ListSort overall wins. The result pairs ExternalId with the localized
            // display name, which may be null.
            if ((swimlane?.ItemQueryType) == ItemQueryTypeEnum.ClientSelector)
            {
                // Selecting the the clientselector with the lowest list sort which have isdefault with true
                var defaultClientSelector = swimlane.StaticTileList.OrderByDescending(t => t.IsDefault == true).ThenBy(t => t.ListSort).FirstOrDefault();
                if (defaultClientSelector != null) toret = Tuple.Create(defaultClientSelector.ExternalId, LocalSwimlaneSemantics.GetLocalizedDisplayName(defaultClientSelector.DisplayNames, language));
            }
            return toret;
        }

        /// <summary>
        /// All three arguments are required. It finds the first ClientSelector swimlane whose
        /// ItemQueryName equals the name and delegates to the overload above, so a missing
        /// Swimlanes list or no match gives null.
        /// </summary>
        public static Tuple<String, String> GetDefaultClientSelectorValue(String clientSelectorName, BTAResponseGetNte2Hub response, UILanguage language)
        {
            if (clientSelectorName == null)
            {
                throw new ArgumentNullException(nameof(clientSelectorName));
            }
            if (response == null)
            {
                throw new ArgumentNullException(nameof(response));
            }
            if (language == null)
            {
                throw new ArgumentNullException(nameof(language));
            }

            // Getting the clientselector swimlane with the given name among the resulting swimlanes
            T_SwimlaneDef clientSelectorSwimlane = response.Swimlanes?.FirstOrDefault(s => s.ItemQueryType == ItemQueryTypeEnum.ClientSelector && s.ItemQueryName == clientSelectorName);

            // Getting the value from the same method that accepts a T_SwimlaneDef instead of a string
            return GetDefaultClientSelectorValue(clientSelectorSwimlane, language);
        }

        #endregion

        #region StartTile/EndTile

        /// <summary>
        /// Start tile built from the StartTile fields of a swimlane. Its name is required, while
        /// the other values may be null.
        /// </summary>
        public sealed class StartTile : BaseStartEndTile
        {
            public StartTile(
                T_SwimlaneDef.StartTileNameEnum name,
                T_QueryParameters queryParameters,
                T_DisplayNames displayNames,
                string image) : base(queryParameters, displayNames, image)
            {
                Name = name ?? throw new ArgumentNullException(nameof(name));
            }

            public T_SwimlaneDef.StartTileNameEnum Name { get; }
        }

        public sealed class EndTile : BaseStartEndTile
        {
            public EndTile(
                T_SwimlaneDef.EndTileNameEnum name,
                T_QueryParameters queryParameters,
                T_DisplayNames displayNames,
                string image) : base(queryParameters, displayNames, image)
            {
                Name = name ?? throw new ArgumentNullException(nameof(name));
            }

            public T_SwimlaneDef.EndTileNameEnum Name { get; }
        }

        /// <summary>
        /// The shape shared by start and end tiles: query parameters, display names and an image,
        /// none of them checked for null. Start and end tiles feed the single-argument overload of
        /// GetOrderedNotIgnoredSwimlaneAndTileParameters.
        /// </summary>
        public abstract class BaseStartEndTile
        {
            protected BaseStartEndTile(
                T_QueryParameters queryParameters,
                T_DisplayNames displayNames,
                string image)
            {
                QueryParameters = queryParameters;
                DisplayNames = displayNames;
                Image = image;
            }

            public T_QueryParameters QueryParameters { get; }

            public T_DisplayNames DisplayNames { get; }

            public string Image { get; }
        }

        /// <summary>
        /// Returns the start tile defined on the swimlane.
        /// </summary>
        /// <param name="swimlane"></param>
        /// <returns>Instance or null if not found</returns>
        public static StartTile GetStartTile(T_SwimlaneDef swimlane)
        {
            if (swimlane == null)
            {
                throw new ArgumentNullException(nameof(swimlane));
            }

            StartTile toret = null;

            // StartTileName is a string, and the comparison and cast rely on conversions between
            // it and StartTileNameEnum. A null name or NoStart yields null, and any other value
            // yields a StartTile.
            String startTileName = swimlane.StartTileName;
            if (startTileName != null && startTileName != T_SwimlaneDef.StartTileNameEnum.NoStart)
            {
                toret = new StartTile(
                    (T_SwimlaneDef.StartTileNameEnum)startTileName,
                    swimlane.StartTileParameters,
                    swimlane.StartTileDisplayNames,
                    swimlane.StartTileImage);
            }

            return toret;
        }

        public static EndTile GetEndTile(T_SwimlaneDef swimlane)
        {
            if (swimlane == null)
            {
                throw new ArgumentNullException(nameof(swimlane));
            }

            EndTile toret = null;

            String endTileName = swimlane.EndTileName;
            // Mirrors GetStartTile: a null name or NoEnd gives null, and any other value builds an
            // EndTile from the EndTile fields.
            if (endTileName != null && endTileName != T_SwimlaneDef.EndTileNameEnum.NoEnd)
            {
                toret = new EndTile(
                    (T_SwimlaneDef.EndTileNameEnum)endTileName,
                    swimlane.EndTileParameters,
                    swimlane.EndTileDisplayNames,
                    swimlane.EndTileImage);
            }

            return toret;
        }

        #endregion

        #region ItemDisplayLimit

        /// <summary>
        /// Getting a possible value for a limit on the number of items to retrieve from BTA
        /// based on the indicated itemDisplayLimit and the swimlanetype.
        /// For Channel Wall, the itemDisplayLimit is not considered.
        /// </summary>
        /// <param name="swimlane"></param>
        /// <returns>The finalized limit, null if no limit is taken into account</returns>
        public static int? GetMaxItemsForDisplayLimit(T_SwimlaneDef swimlane)
        {
            int? toret;
            toret = null;
            // swimlane must not be null. A Channel_Wall swimlane never gets a limit. Otherwise 99
            // maps to null and any other value passes through, so 20 gives 20 and 99 gives null.
            if (swimlane.ClientUiClass != "Channel_Wall")
            {
                toret = swimlane.ItemDisplayLimit == _BEPNoTileLimitValue ? (int?)null : swimlane.ItemDisplayLimit;
            }
            return toret;
        }

        #endregion
    }
}
