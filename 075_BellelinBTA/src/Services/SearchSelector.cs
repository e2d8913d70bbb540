/*
 * Defines a closed set of search selectors as static instances of a sealed class with a private
 * constructor, so no other code can create new ones. Each instance pairs a Name, used for display,
 * hashing and ToString, with an internal Value that SearchRequestParameters sends under the
 * selector query key. Each also carries the FC language flag. Values lists every non-null instance
 * in a read-only collection for enumeration.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using static System.String;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Determines which documents will be retrieved when searching on the sever.
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class SearchSelector
    {
        /// <summary>
        /// Null and blank names fail with different exception types: null throws
        /// ArgumentNullException, while "" or "   " throws ArgumentException. Value is not checked,
        /// and the *_None selectors pass null for it.
        /// </summary>
        private SearchSelector(string name, string value, bool isFcLanguageParameterRequired)
        {
            if (name is null)
                throw new ArgumentNullException(nameof(name));
            if (IsNullOrWhiteSpace(name))
                throw new ArgumentException(nameof(name));

            Name = name;
            Value = value;
            IsFcLanguageParameterRequired = isFcLanguageParameterRequired;
        }

        /// <summary>
        /// Name matches the field that holds the instance, e.g. Web_None has Name "Web_None", and
        /// unlike Value it is unique across the set.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Values are shared between Web_ and App_ variants. For example, both Web_SuggestSearchVOD
        /// and App_SuggestSearchVOD send "suggestsearchvod", so the query string alone does not
        /// distinguish them.
        /// </summary>
        internal string Value { get; }

        /// <summary>
        /// Indicates that FC language parameter should be set to have any effect.
        /// </summary>
        public bool IsFcLanguageParameterRequired { get; }

        /// <summary>
        /// Prefixes the class name, so Web_None prints as "SearchSelector.Web_None", while the
        /// DebuggerDisplay attribute shows the bare Name.
        /// </summary>
        public override string ToString()
        {
            return "SearchSelector." + Name;
        }


        /// <summary>
        /// Hashes by Name, which the constructor guarantees is non-null, so this cannot throw for
        /// any instance.
        /// </summary>
        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }

        /// <summary>
        /// Empty selector should never be used.
        /// </summary>
        public static readonly SearchSelector Undefined = default;


        /// <summary>
        /// The *_None selectors carry a null Value, so what reaches the query depends on how
        /// AddValueToQueryString treats null; their FC language flag is still true.
        /// </summary>
        public static readonly SearchSelector Web_None = new SearchSelector("Web_None", null, true);

        /// <summary>
        /// Obsolete without a message, yet still listed in Values, so enumerating Values yields it.
        /// </summary>
        [Obsolete]
        public static readonly SearchSelector Web_SuggestSearchPrograms = new SearchSelector("Web_SuggestSearchPrograms", "suggestsearchprograms", true);

        /// <summary>
        /// Only the Fr, NotFr, Nl and NotNl variants set the FC language flag to false. Every other
        /// selector, including the *_None, VOD and STB_ ones, sets it true.
        /// </summary>
        public static readonly SearchSelector Web_SuggestSearchProgramsFr = new SearchSelector("Web_SuggestSearchProgramsFr", "suggestsearchprogramsfr", false);

        public static readonly SearchSelector Web_SuggestSearchProgramsNotFr = new SearchSelector("Web_SuggestSearchProgramsNotFr", "suggestsearchprogramsnotfr", false);

        public static readonly SearchSelector Web_SuggestSearchProgramsNl = new SearchSelector("Web_SuggestSearchProgramsNl", "suggestsearchprogramsnl", false);

        public static readonly SearchSelector Web_SuggestSearchProgramsNotNl = new SearchSelector("Web_SuggestSearchProgramsNotNl", "suggestsearchprogramsnotnl", false);

        public static readonly SearchSelector Web_SuggestSearchVOD = new SearchSelector("Web_SuggestSearchVOD", "suggestsearchvod", true);

        /// <summary>
        /// Like Web_SuggestSearchPrograms, this is obsolete yet still in Values, with its flag set
        /// true.
        /// </summary>
        [Obsolete]
        public static readonly SearchSelector Web_DirectSearchPrograms = new SearchSelector("Web_DirectSearchPrograms", "directsearchprograms", true);

        public static readonly SearchSelector Web_DirectSearchProgramsFr = new SearchSelector("Web_DirectSearchProgramsFr", "directsearchprogramsfr", false);

        public static readonly SearchSelector Web_DirectSearchProgramsNotFr = new SearchSelector("Web_DirectSearchProgramsNotFr", "directsearchprogramsnotfr", false);

        public static readonly SearchSelector Web_DirectSearchProgramsNl = new SearchSelector("Web_DirectSearchProgramsNl", "directsearchprogramsnl", false);

        public static readonly SearchSelector Web_DirectSearchProgramsNotNl = new SearchSelector("Web_DirectSearchProgramsNotNl", "directsearchprogramsnotnl", false);

        public static readonly SearchSelector Web_DirectSearchVOD = new SearchSelector("Web_DirectSearchVOD", "directsearchvod", true);

        /// <summary>
        /// App_ selectors mirror the Web_ ones in Value and flag, differing only in Name.
        /// </summary>
        public static readonly SearchSelector App_None = new SearchSelector("App_None", null, true);

        [Obsolete]
        public static readonly SearchSelector App_SuggestSearchPrograms = new SearchSelector("App_SuggestSearchPrograms", "suggestsearchprograms", true);

        public static readonly SearchSelector App_SuggestSearchProgramsFr = new SearchSelector("App_SuggestSearchProgramsFr", "suggestsearchprogramsfr", false);

        public static readonly SearchSelector App_SuggestSearchProgramsNotFr = new SearchSelector("App_SuggestSearchProgramsNotFr", "suggestsearchprogramsnotfr", false);

        public static readonly SearchSelector App_SuggestSearchProgramsNl = new SearchSelector("App_SuggestSearchProgramsNl", "suggestsearchprogramsnl", false);

        public static readonly SearchSelector App_SuggestSearchProgramsNotNl = new SearchSelector("App_SuggestSearchProgramsNotNl", "suggestsearchprogramsnotnl", false);

        public static readonly SearchSelector App_SuggestSearchVOD = new SearchSelector("App_SuggestSearchVOD", "suggestsearchvod", true);


        [Obsolete]
        public static readonly SearchSelector App_DirectSearchPrograms = new SearchSelector("App_DirectSearchPrograms", "directsearchprograms", true);

        public static readonly SearchSelector App_DirectSearchProgramsFr = new SearchSelector("App_DirectSearchProgramsFr", "directsearchprogramsfr", false);

        public static readonly SearchSelector App_DirectSearchProgramsNotFr = new SearchSelector("App_DirectSearchProgramsNotFr", "directsearchprogramsnotfr", false);

        public static readonly SearchSelector App_DirectSearchProgramsNl = new SearchSelector("App_DirectSearchProgramsNl", "directsearchprogramsnl", false);

        public static readonly SearchSelector App_DirectSearchProgramsNotNl = new SearchSelector("App_DirectSearchProgramsNotNl", "directsearchprogramsnotnl", false);

        public static readonly SearchSelector App_DirectSearchVOD = new SearchSelector("App_DirectSearchVOD", "directsearchvod", true);

        /// <summary>
        /// STB_ selectors use their own Values, none shared with Web_ or App_, and every one of
        /// them sets the FC language flag true.
        /// </summary>
        public static readonly SearchSelector STB_None = new SearchSelector("STB_None", null, true);

        public static readonly SearchSelector STB_SuggestSearchMovies = new SearchSelector("STB_SuggestSearchMovies", "suggestsearchmovies", true);

        public static readonly SearchSelector STB_SuggestSearchSeries = new SearchSelector("STB_SuggestSearchSeries", "suggestsearchseries", true);

        public static readonly SearchSelector STB_SuggestSearchOthers = new SearchSelector("STB_SuggestSearchOthers", "suggestsearchothers", true);

        public static readonly SearchSelector STB_DirectSearchMovies = new SearchSelector("STB_DirectSearchMovies", "directsearchmovies", true);

        public static readonly SearchSelector STB_DirectSearchSeries = new SearchSelector("STB_DirectSearchSeries", "directsearchseries", true);

        public static readonly SearchSelector STB_DirectSearchOthers = new SearchSelector("STB_DirectSearchOthers", "directsearchothers", true);

        /// <summary>
        /// The voice selectors exist only under STB_; no Web_ or App_ selector sends a voice Value.
        /// </summary>
        public static readonly SearchSelector STB_VoiceSearchEPG = new SearchSelector("STB_VoiceSearchEPG", "voicesearchepg", true);

        public static readonly SearchSelector STB_VoiceSearchVOD = new SearchSelector("STB_VoiceSearchVOD", "voicesearchvod", true);

        public static readonly SearchSelector STB_VoicePlayItem = new SearchSelector("STB_VoicePlayItem", "voiceplayitem", true);

        /// <summary>
        /// Static initializers run in textual order, so Values must stay below every field it
        /// lists; moved above them, it would capture nulls. The list holds 36 entries, with
        /// Undefined excluded. AsReadOnly stops callers from adding or removing entries through a
        /// cast back to List.
        /// </summary>
        public static readonly IEnumerable<SearchSelector> Values = new List<SearchSelector>()
        {
            Web_None,
            Web_SuggestSearchPrograms,
            Web_SuggestSearchProgramsFr,
            Web_SuggestSearchProgramsNotFr,
            Web_SuggestSearchProgramsNl,
            Web_SuggestSearchProgramsNotNl,
            Web_SuggestSearchVOD,
            Web_DirectSearchPrograms,
            Web_DirectSearchProgramsFr,
            Web_DirectSearchProgramsNotFr,
            Web_DirectSearchProgramsNl,
            Web_DirectSearchProgramsNotNl,
            Web_DirectSearchVOD,
            App_None,
            App_SuggestSearchVOD,
            App_SuggestSearchPrograms,
            App_SuggestSearchProgramsFr,
            App_SuggestSearchProgramsNotFr,
            App_SuggestSearchProgramsNl,
            App_SuggestSearchProgramsNotNl,
            App_DirectSearchVOD,
            App_DirectSearchPrograms,
            App_DirectSearchProgramsFr,
            App_DirectSearchProgramsNotFr,
            App_DirectSearchProgramsNl,
            App_DirectSearchProgramsNotNl,
            STB_None,
            STB_SuggestSearchMovies,
            STB_SuggestSearchSeries,
            STB_SuggestSearchOthers,
            STB_DirectSearchMovies,
            STB_DirectSearchSeries,
            STB_DirectSearchOthers,
            STB_VoiceSearchEPG,
            STB_VoiceSearchVOD,
            STB_VoicePlayItem
        }.AsReadOnly();
    }
}
