/*
 * Builds relative request paths for a catalogue of sports data web service calls, with one nested
 * static class per call. Each nested class pairs a private query template with a Path method that
 * fills it through String.Format. Each also holds the HTTP method and the accept type that go with
 * that call. Calls with coded options carry small closed enumerations whose only instances are
 * static fields, and the Name of the chosen instance goes into the query. Dates are turned into
 * text through a per-call DateTimeFormat field, and several of those fields copy the shared
 * DefaultDateTimeFormat when their class initialises. RequestParameters classes mirror each call's
 * arguments as settable properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.Serialization;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.XmlUtilities;
using Bellelin.Sports.SDK;
using Bellelin.Core.HTTP1_1;
using Bellelin.Sports.SDK.Model;

namespace Bellelin.Sports.SDK.Services
{
    /// <summary>
    /// This is the API description strongly typed version.
    /// <para>It allows for less errors and instant typos validation.</para>
    /// <para>Instead of using a string format for each call, strongly typed APIs are used per call.</para>
    /// </summary>
    public class APIDescription
    {
        /// <summary>
        /// Every nested AcceptType field starts from this constant. Each class keeps its own copy,
        /// so reassigning one call's AcceptType leaves the others unchanged.
        /// </summary>
        public const string XmlAcceptType = "text/xml";

        /// <summary>
        /// Read from the current thread's culture when APIDescription first initialises. The
        /// sortable pattern is a four-digit year, two-digit month and day, a literal T, then a
        /// 24-hour time with seconds, with no fraction and no zone. Nested DateTimeFormat fields
        /// copy this string during their own type initialisation. Assigning a new value here
        /// therefore changes only classes that have not yet been initialised.
        /// </summary>
        public static string DefaultDateTimeFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.SortableDateTimePattern;

        /// <summary>
        /// Path for competitions of one sport: a single integer query value and no enumerations or
        /// dates.
        /// </summary>
        public static class GetAllCompetitions

        {
            /// <summary>
            /// Settable mirror of the single Path argument; nothing in this class reads it back.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int SportId { get; set; }
            }

            /// <summary>
            /// Holds one placeholder. The int is formatted with the current culture, so a sportId
            /// of 7 yields GetAllCompetitions?SportId=7.
            /// </summary>
            private const string PathFormat = "GetAllCompetitions?SportId={0}";
            public static string Path(
                Int32 sportId)

            {
                // No range check: zero or negative ids go into the query as they stand, and a
                // negative value takes the culture's minus sign.
                return String.Format(
                    PathFormat,
                    sportId);
            }
            /// <summary>
            /// Readonly, so the verb cannot be swapped at run time, unlike the mutable AcceptType
            /// next to it.
            /// </summary>
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            /// <summary>
            /// A plain mutable static. Assigning it changes the accept type for every later use of
            /// this call in the process.
            /// </summary>
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Calendar query for one competition that narrows by round, group and match day. The two
        /// date bounds are optional and stay blank when absent.
        /// </summary>
        public static class GetCompetitionCalendar

        {
            /// <summary>
            /// StartDate and EndDate are nullable here, matching the optional date arguments of
            /// Path.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
                public int RoundId { get; set; }
                public int GroupId { get; set; }
                public int MatchDay { get; set; }
                public DateTime? StartDate { get; set; }
                public DateTime? EndDate { get; set; }
            }

            /// <summary>
            /// Six placeholders in fixed order. The date slots receive text already formatted,
            /// never DateTime values.
            /// </summary>
            private const string PathFormat = "GetCompetitionCalendar?CompetitionId={0}&RoundId={1}&GroupId={2}&MatchDay={3}&StartDate={4}&EndDate={5}";
            /// <summary>
            /// Example trace: Path(5, 1, 2, 3, null, null) yields
            /// GetCompetitionCalendar?CompetitionId=5&amp;RoundId=1&amp;GroupId=2&amp;MatchDay=3&amp;StartDate=&amp;EndDate=,
            /// because a null argument to String.Format prints as an empty string.
            /// </summary>
            public static string Path(
                Int32 competitionId,
                Int32 roundId,
                Int32 groupId,
                Int32 matchDay,
                DateTime? startDate,
                DateTime? endDate)

            {
                // Each present date goes through DateTimeFormat. ToString with no provider uses
                // the current culture's calendar.
                return String.Format(
                    PathFormat,
                    competitionId,
                    roundId,
                    groupId,
                    matchDay,
                    startDate.HasValue ? startDate.Value.ToString(DateTimeFormat) : null,
                    endDate.HasValue ? endDate.Value.ToString(DateTimeFormat) : null);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Copied from DefaultDateTimeFormat when this nested class initialises, and the call
            /// can override it independently afterwards.
            /// </summary>
            public static String DateTimeFormat = DefaultDateTimeFormat;
        }


        /// <summary>
        /// Per-match-day statistics for one competition, keyed by its id alone.
        /// </summary>
        public static class GetCompetitionMatchDayStatistics

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
            }

            /// <summary>
            /// The id is the only value. The template has no other placeholders, so extra arguments
            /// would be ignored by String.Format.
            /// </summary>
            private const string PathFormat = "GetCompetitionMatchDayStatistics?CompetitionId={0}";
            public static string Path(
                Int32 competitionId)

            {
                // Returns text like GetCompetitionMatchDayStatistics?CompetitionId=12 for an id of
                // 12.
                return String.Format(
                    PathFormat,
                    competitionId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Head-to-head history query between a home and an away team, in a chosen language and
        /// capped by a row limit.
        /// </summary>
        public static class GetCompetitionMatchHistory

        {
            /// <summary>
            /// Closed set of language codes for this call. The constructor is private, so the two
            /// static fields are the only instances and callers choose one of them.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                /// <summary>
                /// Static field initialisers run in textual order before the static constructor
                /// body, so French and Dutch already exist when the list is built.
                /// </summary>
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                /// <summary>
                /// Backing list in declaration order. Values hands out copies of it and never the
                /// list itself.
                /// </summary>
                static readonly List<Language> _Values;
                static readonly object _Lock;
                /// <summary>
                /// Runs once, on first use of the class. The null test is true on that single run,
                /// so the list is filled with French then Dutch.
                /// </summary>
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                /// <summary>
                /// Private. A new code can only be added as a static field in this class, and it
                /// must also be appended to the list in the static constructor or Values will not
                /// report it.
                /// </summary>
                Language(
                    string name)
                    : base(name)
                {
                }
                /// <summary>
                /// ToArray builds a new array on every read, so callers cannot add to or reorder
                /// the shared list. The order follows the static constructor.
                /// </summary>
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Language here is the nested Language type of this call, so a Language value from
            /// another call's class does not fit.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int TeamHomeId { get; set; }
                public int TeamAwayId { get; set; }
                public Language Language { get; set; }
                /// <summary>
                /// Feeds the Limit placeholder unchanged; the code sets no default or bound.
                /// </summary>
                public int Limit { get; set; }
            }

            /// <summary>
            /// Four placeholders: home team, away team, language code and limit, in that order.
            /// </summary>
            private const string PathFormat = "GetCompetitionMatchHistory?TeamHomeId={0}&TeamAwayId={1}&Language={2}&Limit={3}";
            public static string Path(
                Int32 teamHomeId,
                Int32 teamAwayId,
                Language language,
                Int32 limit)

            {
                // language.Name is read without a null check, so a null language throws
                // NullReferenceException before any text is built.
                return String.Format(
                    PathFormat,
                    teamHomeId,
                    teamAwayId,
                    language.Name,
                    limit);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Reads one user's prediction for one match, with the text language chosen from its own
        /// two-value set.
        /// </summary>
        public static class GetCompetitionMatchPronostic

        {
            /// <summary>
            /// Same shape as every per-call Language class: two instances, private constructor, and
            /// Values copied from a list built in the static constructor.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                /// <summary>
                /// Field initialisers for French and Dutch have run before this body, so the list
                /// never holds nulls.
                /// </summary>
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Mirrors the three Path arguments; UserId is an int for this call.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionMatchId { get; set; }
                public int UserId { get; set; }
                public Language Language { get; set; }
            }

            /// <summary>
            /// Match id first, then user, then the language code.
            /// </summary>
            private const string PathFormat = "GetCompetitionMatchPronostic?CompetitionMatchId={0}&UserId={1}&Language={2}";
            public static string Path(
                Int32 competitionMatchId,
                Int32 userId,
                Language language)

            {
                // The ids are printed as plain integers. A null language fails here with
                // NullReferenceException.
                return String.Format(
                    PathFormat,
                    competitionMatchId,
                    userId,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Statistics for a single match, keyed only by its match id.
        /// </summary>
        public static class GetCompetitionMatchStatistics

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionMatchId { get; set; }
            }

            /// <summary>
            /// One placeholder. Example: 4021 gives
            /// GetCompetitionMatchStatistics?CompetitionMatchId=4021.
            /// </summary>
            private const string PathFormat = "GetCompetitionMatchStatistics?CompetitionMatchId={0}";
            public static string Path(
                Int32 competitionMatchId)

            {
                // No validation; any int value, zero included, is written as is.
                return String.Format(
                    PathFormat,
                    competitionMatchId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Reads a user's team vote for one match; two integer keys and nothing optional.
        /// </summary>
        public static class GetCompetitionMatchTeamVote

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionMatchId { get; set; }
                public int UserId { get; set; }
            }

            /// <summary>
            /// Match id then user id, joined with a single ampersand.
            /// </summary>
            private const string PathFormat = "GetCompetitionMatchTeamVote?CompetitionMatchId={0}&UserId={1}";
            public static string Path(
                Int32 competitionMatchId,
                Int32 userId)

            {
                // Example: Path(9, 3) yields
                // GetCompetitionMatchTeamVote?CompetitionMatchId=9&UserId=3.
                return String.Format(
                    PathFormat,
                    competitionMatchId,
                    userId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Competitions of one sport. The query shape matches GetAllCompetitions, and only the
        /// endpoint name differs.
        /// </summary>
        public static class GetCompetitions

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int SportId { get; set; }
            }

            /// <summary>
            /// The sport id is the only value sent.
            /// </summary>
            private const string PathFormat = "GetCompetitions?SportId={0}";
            public static string Path(
                Int32 sportId)

            {
                // Formats the int with the current culture; the template has nothing else to fill.
                return String.Format(
                    PathFormat,
                    sportId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Standings table for a whole competition, without a group filter.
        /// </summary>
        public static class GetCompetitionStandings

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
            }

            /// <summary>
            /// One placeholder; see GetCompetitionStandingsPerGroupId for the per-group variant.
            /// </summary>
            private const string PathFormat = "GetCompetitionStandings?CompetitionId={0}";
            public static string Path(
                Int32 competitionId)

            {
                // Returns the template with the id filled in; no other state is involved.
                return String.Format(
                    PathFormat,
                    competitionId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Standings limited to one group inside a competition.
        /// </summary>
        public static class GetCompetitionStandingsPerGroupId

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
                public int GroupId { get; set; }
            }

            /// <summary>
            /// Competition first, group second. Swapping the Path arguments would silently swap the
            /// query values, since both are ints.
            /// </summary>
            private const string PathFormat = "GetCompetitionStandingsPerGroupId?CompetitionId={0}&GroupId={1}";
            public static string Path(
                Int32 competitionId,
                Int32 groupId)

            {
                // Both ids are written as plain integers with no check that the group belongs to
                // the competition.
                return String.Format(
                    PathFormat,
                    competitionId,
                    groupId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Statistics for one competition as a whole.
        /// </summary>
        public static class GetCompetitionStatistics

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
            }

            /// <summary>
            /// One placeholder, filled with the competition id.
            /// </summary>
            private const string PathFormat = "GetCompetitionStatistics?CompetitionId={0}";
            public static string Path(
                Int32 competitionId)

            {
                // Example: 3 gives GetCompetitionStatistics?CompetitionId=3.
                return String.Format(
                    PathFormat,
                    competitionId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Statistics for one team within one competition.
        /// </summary>
        public static class GetCompetitionStatisticsPerTeamId

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
                public int TeamId { get; set; }
            }

            /// <summary>
            /// Competition then team. Both are ints, so argument order at the call site decides
            /// which is which.
            /// </summary>
            private const string PathFormat = "GetCompetitionStatisticsPerTeamId?CompetitionId={0}&TeamId={1}";
            public static string Path(
                Int32 competitionId,
                Int32 teamId)

            {
                // Fills both slots directly, with no lookups or defaults.
                return String.Format(
                    PathFormat,
                    competitionId,
                    teamId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }
        
        /// <summary>
        /// This attribute has no error flag, so using the class compiles with a warning rather than
        /// failing.
        /// </summary>
        [Obsolete("No HTTP method defined for this call. Only SOAP.")]
        public static class GetCompetitionStatisticsPerType

        {
            /// <summary>
            /// TypeCollection holds statistic kinds from the model namespace, and Path joins them
            /// into one comma list.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
                public int NumberOfItems { get; set; }
                /// <summary>
                /// A List property, while Path accepts any IList of the same element type.
                /// </summary>
                public List<Model.FootballEPGRetriever.StatisticsListType> TypeCollection { get; set; }
            }

            /// <summary>
            /// Three placeholders; the third receives the already joined list of kinds.
            /// </summary>
            private const string PathFormat = "GetCompetitionStatisticsPerType?CompetitionId={0}&NumberOfItems={1}&TypeCollection={2}";
            /// <summary>
            /// The collection is read once through Select, so any IList works, including an array.
            /// </summary>
            public static string Path(
                Int32 competitionId,
                Int32 numberOfItems,
                IList<Model.FootballEPGRetriever.StatisticsListType> typeCollection)

            {
                // Each kind is written by its value, e.g. two entries give "A,B". A null list
                // throws ArgumentNullException; an empty list gives "TypeCollection=".
                return String.Format(
                    PathFormat,
                    competitionId,
                    numberOfItems,
                    String.Join(",", typeCollection.Select(type => type.Value)));
            }
            /// <summary>
            /// GET like every other call here, and kept readonly.
            /// </summary>
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Competitions of a sport that have matches inside a date window; both bounds are
        /// required.
        /// </summary>
        public static class GetCompetitionsWithMatchesBetweenDates

        {
            /// <summary>
            /// StartDate and EndDate are non-nullable here, unlike the calendar calls.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int SportId { get; set; }
                /// <summary>
                /// A default DateTime is still formatted and sent, since the value cannot be
                /// absent.
                /// </summary>
                public DateTime StartDate { get; set; }
                public DateTime EndDate { get; set; }
            }

            /// <summary>
            /// Sport id, then the two formatted bounds.
            /// </summary>
            private const string PathFormat = "GetCompetitionsWithMatchesBetweenDates?SportId={0}&StartDate={1}&EndDate={2}";
            public static string Path(
                Int32 sportId,
                DateTime startDate,
                DateTime endDate)

            {
                // Both bounds use the same DateTimeFormat, so the two texts always share one
                // shape.
                return String.Format(
                    PathFormat,
                    sportId,
                    startDate.ToString(DateTimeFormat),
                    endDate.ToString(DateTimeFormat));
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Starts as a copy of DefaultDateTimeFormat, giving a T-separated date and time per
            /// bound.
            /// </summary>
            public static String DateTimeFormat = DefaultDateTimeFormat;
        }


        /// <summary>
        /// Fixtures and results of one competition between two instants, with video details in a
        /// chosen language.
        /// </summary>
        public static class GetFixturesAndResultsByCompetition

        {
            /// <summary>
            /// Its Language type is separate from the other calls' Language types, though it holds
            /// the same two codes.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// VideoDetailsLanguage is the only enumeration and feeds the last placeholder.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
                /// <summary>
                /// Formatted with the fixed pattern below, not with DefaultDateTimeFormat.
                /// </summary>
                public DateTime StartDateTime { get; set; }
                public DateTime EndDateTime { get; set; }
                /// <summary>
                /// Must be set before Path is called, since Path reads its Name.
                /// </summary>
                public Language VideoDetailsLanguage { get; set; }
            }

            /// <summary>
            /// The first key is competitionId with a lower-case c, while other keys start
            /// upper-case.
            /// </summary>
            private const string PathFormat = "GetFixturesAndResultsByCompetition?competitionId={0}&StartDateTime={1}&EndDateTime={2}&VideoDetailsLanguage={3}";
            public static string Path(
                Int32 competitionId,
                DateTime startDateTime,
                DateTime endDateTime,
                Language videoDetailsLanguage)

            {
                // String.Format does no URL escaping, so each formatted bound goes into the query
                // with its space and colons as they stand.
                return String.Format(
                    PathFormat,
                    competitionId,
                    startDateTime.ToString(DateTimeFormat),
                    endDateTime.ToString(DateTimeFormat),
                    videoDetailsLanguage.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// In a custom format, the colon is the current culture's time separator and the hyphen
            /// and space are literal. Example shape: four-digit year, month, day, then hours,
            /// minutes and seconds on a 24-hour clock.
            /// </summary>
            public static String DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        }


        /// <summary>
        /// Same as the per-competition fixtures call, narrowed to one team.
        /// </summary>
        public static class GetFixturesAndResultsByCompetitionAndTeamId

        {
            /// <summary>
            /// A distinct two-code Language type, built the same way as the others.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// TeamId is the one addition over the per-competition variant.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
                public int TeamId { get; set; }
                public DateTime StartDateTime { get; set; }
                public DateTime EndDateTime { get; set; }
                public Language VideoDetailsLanguage { get; set; }
            }

            /// <summary>
            /// Five placeholders: competition, team, two bounds and the video language code.
            /// </summary>
            private const string PathFormat = "GetFixturesAndResultsByCompetitionAndTeamId?competitionId={0}&TeamId={1}&StartDateTime={2}&EndDateTime={3}&VideoDetailsLanguage={4}";
            public static string Path(
                Int32 competitionId,
                Int32 teamId,
                DateTime startDateTime,
                DateTime endDateTime,
                Language videoDetailsLanguage)

            {
                // Team id sits between the competition id and the dates, matching the template
                // order.
                return String.Format(
                    PathFormat,
                    competitionId,
                    teamId,
                    startDateTime.ToString(DateTimeFormat),
                    endDateTime.ToString(DateTimeFormat),
                    videoDetailsLanguage.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Fixed pattern with a space between date and time, set independently of the sibling
            /// call's field.
            /// </summary>
            public static String DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        }


        /// <summary>
        /// Paged news query: language, optional date range and a block number and size.
        /// </summary>
        public static class GetFootBallNews

        {
            /// <summary>
            /// Two-code language set used by this news call only.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Paging is expressed as BlockNumber and BlockSize, which Path passes through
            /// unchanged.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }

                /// <summary>
                /// Null means no lower bound, and Path then sends the literal 0 instead of a date.
                /// </summary>
                public DateTime? BeginDate { get; set; }

                public DateTime? EndDate { get; set; }

                /// <summary>
                /// Sent as is; the code does not say whether numbering starts at zero or one.
                /// </summary>
                public int BlockNumber { get; set; }

                /// <summary>
                /// Number of items per block, with no cap in this code.
                /// </summary>
                public int BlockSize { get; set; }
            }

            /// <summary>
            /// Keys here are all lower case, unlike most calls in this class.
            /// </summary>
            private const string PathFormat = "GetFootBallNews?language={0}&begindate={1}&enddate={2}&blocknumber={3}&blocksize={4}";
            public static string Path(
                Language language,
                DateTime? beginDate,
                DateTime? endDate,
                Int32 blockNumber,
                Int32 blockSize)

            {
                // A null bound becomes the string 0, not an empty value. Example: both bounds null
                // gives begindate=0&enddate=0.
                return String.Format(
                    PathFormat,
                    language.Name,
                    beginDate.HasValue ? beginDate.Value.ToString(DateTimeFormat) : "0",
                    endDate.HasValue ? endDate.Value.ToString(DateTimeFormat) : "0",
                    blockNumber,
                    blockSize);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Eight digits, year then month then day, with no time of day. Two instants on the
            /// same day format identically.
            /// </summary>
            public static String DateTimeFormat = "yyyyMMdd";
        }


        /// <summary>
        /// Full text of one news item, looked up by id.
        /// </summary>
        public static class GetFootBallNewsDetail

        {
            /// <summary>
            /// Only the news id; language and paging do not apply here.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int NewsId { get; set; }
            }

            /// <summary>
            /// Key is newsId in camel case.
            /// </summary>
            private const string PathFormat = "GetFootBallNewsDetail?newsId={0}";
            public static string Path(
                Int32 newsId)

            {
                // Example: 88 gives GetFootBallNewsDetail?newsId=88.
                return String.Format(
                    PathFormat,
                    newsId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Newsletter HTML built from the same inputs as GetFootBallNews: language, date range and
        /// paging.
        /// </summary>
        public static class GetFootBallNewsNewsletterHTMLByLanguage

        {
            /// <summary>
            /// Independent copy of the two-code language set.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Same five inputs as the news call, in the same order.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }

                public DateTime? BeginDate { get; set; }

                public DateTime? EndDate { get; set; }

                public int BlockNumber { get; set; }

                public int BlockSize { get; set; }
            }

            /// <summary>
            /// Same query keys as GetFootBallNews under a different endpoint name.
            /// </summary>
            private const string PathFormat = "GetFootBallNewsNewsletterHTMLByLanguage?language={0}&begindate={1}&enddate={2}&blocknumber={3}&blocksize={4}";
            public static string Path(
                Language language,
                DateTime? beginDate,
                DateTime? endDate,
                Int32 blockNumber,
                Int32 blockSize)

            {
                // Absent bounds become 0, exactly as in the news call.
                return String.Format(
                    PathFormat,
                    language.Name,
                    beginDate.HasValue ? beginDate.Value.ToString(DateTimeFormat) : "0",
                    endDate.HasValue ? endDate.Value.ToString(DateTimeFormat) : "0",
                    blockNumber,
                    blockSize);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Date-only pattern, so the time part of each bound is dropped.
            /// </summary>
            public static String DateTimeFormat = "yyyyMMdd";
        }


        /// <summary>
        /// Programme guide query with an optional date range and a tournament filter.
        /// </summary>
        public static class GetFootEPG

        {
            /// <summary>
            /// Language set whose Name goes to the lang key.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// MinDate and MaxDate are optional and map to mindate and maxdate.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }

                public DateTime? MinDate { get; set; }

                public DateTime? MaxDate { get; set; }

                /// <summary>
                /// A free-text filter. Null prints as an empty value, giving tournament=.
                /// </summary>
                public string Tournament { get; set; }
            }

            /// <summary>
            /// Uses lang rather than language as the key.
            /// </summary>
            private const string PathFormat = "GetFootEPG?lang={0}&mindate={1}&maxdate={2}&tournament={3}";
            public static string Path(
                Language language,
                DateTime? minDate,
                DateTime? maxDate,
                string tournament)

            {
                // Null dates become 0; the tournament text is inserted without escaping.
                return String.Format(
                    PathFormat,
                    language.Name,
                    minDate.HasValue ? minDate.Value.ToString(DateTimeFormat) : "0",
                    maxDate.HasValue ? maxDate.Value.ToString(DateTimeFormat) : "0",
                    tournament);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Date-only, so two bounds on the same day produce the same text.
            /// </summary>
            public static String DateTimeFormat = "yyyyMMdd";
        }


        /// <summary>
        /// Guide entries for magazines: the same date handling as GetFootEPG, without a tournament.
        /// </summary>
        public static class GetFootEPGMagazines

        {
            /// <summary>
            /// Another independent two-code language set.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Three inputs only: language and two optional bounds.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }

                public DateTime? MinDate { get; set; }

                public DateTime? MaxDate { get; set; }
            }

            /// <summary>
            /// Three placeholders; the keys match GetFootEPG minus tournament.
            /// </summary>
            private const string PathFormat = "GetFootEPGMagazines?lang={0}&mindate={1}&maxdate={2}";
            public static string Path(
                Language language,
                DateTime? minDate,
                DateTime? maxDate)

            {
                // Both bounds fall back to 0 when null.
                return String.Format(
                    PathFormat,
                    language.Name,
                    minDate.HasValue ? minDate.Value.ToString(DateTimeFormat) : "0",
                    maxDate.HasValue ? maxDate.Value.ToString(DateTimeFormat) : "0");
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Date-only pattern, shared in shape with the other guide calls but held separately.
            /// </summary>
            public static String DateTimeFormat = "yyyyMMdd";
        }


        /// <summary>
        /// Newsletter HTML chosen by language alone.
        /// </summary>
        public static class GetFreeProgramsNewsletterHTMLByLanguage

        {
            /// <summary>
            /// Two-code set whose Name is the only query value.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Language is the sole parameter.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
            }

            /// <summary>
            /// Key is Language with a capital L.
            /// </summary>
            private const string PathFormat = "GetFreeProgramsNewsletterHTMLByLanguage?Language={0}";
            public static string Path(
                Language language)

            {
                // A null language throws NullReferenceException here, since Name is read directly.
                return String.Format(
                    PathFormat,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Same shape as the free programmes newsletter, under another endpoint name.
        /// </summary>
        public static class GetFreeTopMatchesNewsletterHTMLByLanguage

        {
            /// <summary>
            /// Its own copy of the two language codes.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Only the language is needed.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
            }

            /// <summary>
            /// One placeholder filled with the language Name.
            /// </summary>
            private const string PathFormat = "GetFreeTopMatchesNewsletterHTMLByLanguage?Language={0}";
            public static string Path(
                Language language)

            {
                // No other inputs, so the output depends only on which of the two instances is
                // passed.
                return String.Format(
                    PathFormat,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Upcoming matches filtered by tournament and broadcast option, with a page size.
        /// </summary>
        public static class GetFutureMatches

        {
            /// <summary>
            /// Language code sent under the lang key.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Three-way option set. Each instance carries a fixed code string that Path sends
            /// through its Name.
            /// </summary>
            public class WebBroadcast
                : BaseEnumeration
            {
                /// <summary>
                /// Codes are single characters. All uses an asterisk, which String.Format does not
                /// treat specially.
                /// </summary>
                public static readonly WebBroadcast No = new WebBroadcast("0");
                public static readonly WebBroadcast Yes = new WebBroadcast("1");
                /// <summary>
                /// Listed last in _Values, so Values returns No, Yes, All in that order.
                /// </summary>
                public static readonly WebBroadcast All = new WebBroadcast("*");

                /// <summary>
                /// Built once in the static constructor after the three fields are set.
                /// </summary>
                static readonly List<WebBroadcast> _Values;
                static readonly object _Lock;
                /// <summary>
                /// Same construction pattern as Language: field initialisers first, then the list.
                /// </summary>
                static WebBroadcast()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<WebBroadcast>
                                {
                                    No,
                                    Yes,
                                    All,
                                };
                    }
                }
                /// <summary>
                /// Private, so only No, Yes and All can ever exist.
                /// </summary>
                WebBroadcast(
                    string name)
                    : base(name)
                {
                }
                /// <summary>
                /// Returns a fresh array copy each time it is read.
                /// </summary>
                public static IEnumerable<WebBroadcast> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Webbroadcast keeps lower-case b in the property name, while the sport variant uses
            /// WebBroadcast.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
                public string Tournament { get; set; }
                /// <summary>
                /// Path reads its Name, so leaving it null makes Path throw.
                /// </summary>
                public WebBroadcast Webbroadcast { get; set; }
                public int PageSize { get; set; }
            }

            /// <summary>
            /// Four placeholders: language, tournament, broadcast option and page size.
            /// </summary>
            private const string PathFormat = "GetFutureMatches?lang={0}&tournament={1}&webbroadcast={2}&pageSize={3}";
            public static string Path(
                Language language,
                string tournament,
                WebBroadcast webbroadcast,
                Int32 pageSize)

            {
                // Tournament null gives an empty tournament value; the two enumerations must be
                // non-null.
                return String.Format(
                    PathFormat,
                    language.Name,
                    tournament,
                    webbroadcast.Name,
                    pageSize);
            }
            /// <summary>
            /// GET, readonly, like every call in this class.
            /// </summary>
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// GetFutureMatches with an extra sport filter appended as the last query value.
        /// </summary>
        public static class GetFutureSportMatches

        {
            /// <summary>
            /// Two-code set local to this call.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Same three codes as the WebBroadcast type of GetFutureMatches, but a separate type,
            /// so instances are not interchangeable.
            /// </summary>
            public class WebBroadcast
                : BaseEnumeration
            {
                public static readonly WebBroadcast No = new WebBroadcast("0");
                public static readonly WebBroadcast Yes = new WebBroadcast("1");
                public static readonly WebBroadcast All = new WebBroadcast("*");

                static readonly List<WebBroadcast> _Values;
                static readonly object _Lock;
                static WebBroadcast()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<WebBroadcast>
                                {
                                    No,
                                    Yes,
                                    All,
                                };
                    }
                }
                WebBroadcast(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<WebBroadcast> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Adds SportId to the fields of GetFutureMatches.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
                public string Tournament { get; set; }
                public WebBroadcast WebBroadcast { get; set; }
                public int PageSize { get; set; }
                public int SportId { get; set; }
            }

            /// <summary>
            /// SportId comes last, after pageSize.
            /// </summary>
            private const string PathFormat = "GetFutureSportMatches?lang={0}&tournament={1}&webbroadcast={2}&pageSize={3}&SportId={4}";
            public static string Path(
                Language language,
                string tournament,
                WebBroadcast webBroadcast,
                Int32 pageSize,
                Int32 sportId)

            {
                // Each enumeration contributes its Name, and the ints are written plainly.
                return String.Format(
                    PathFormat,
                    language.Name,
                    tournament,
                    webBroadcast.Name,
                    pageSize,
                    sportId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// A single goal looked up by id, with text in a chosen language.
        /// </summary>
        public static class GetGoalById

        {
            /// <summary>
            /// Two-code set for this goal call.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Goal id and language, matching the two Path arguments.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int GoalId { get; set; }
                public Language Language { get; set; }
            }

            /// <summary>
            /// Lower-case keys goalId and language.
            /// </summary>
            private const string PathFormat = "GetGoalById?goalId={0}&language={1}";
            public static string Path(
                Int32 goalId,
                Language language)

            {
                // Example: Path(15, French) puts 15 in goalId and the French instance's Name in
                // language.
                return String.Format(
                    PathFormat,
                    goalId,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Goal listing where every filter except language is optional.
        /// </summary>
        public static class GetGoals

        {
            /// <summary>
            /// Language is the only filter that must be present.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Ids are nullable ints here, unlike most calls, so a filter can be left out.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                /// <summary>
                /// Null is formatted by String.Format as an empty string, giving matchId=.
                /// </summary>
                public Int32? MatchId { get; set; }
                public Int32? TeamId { get; set; }
                public string Tournament { get; set; }
                public Language Language { get; set; }
                public string Division { get; set; }
                /// <summary>
                /// Optional lower bound in time, formatted with DefaultDateTimeFormat when present.
                /// </summary>
                public DateTime? FromDateTime { get; set; }
            }

            /// <summary>
            /// Six placeholders; Division has a capital D while the other keys start lower-case.
            /// </summary>
            private const string PathFormat = "GetGoals?matchId={0}&teamId={1}&tournament={2}&language={3}&Division={4}&fromdatetime={5}";
            public static string Path(
                Int32? matchId,
                Int32? teamId,
                string tournament,
                Language language,
                string division,
                DateTime? fromDateTime)

            {
                // Example: Path(null, 8, null, lang, null, null) gives
                // matchId=&teamId=8&tournament=&language=...&Division=&fromdatetime=, with only
                // teamId and language filled.
                return String.Format(
                    PathFormat,
                    matchId,
                    teamId,
                    tournament,
                    language.Name,
                    division,
                    fromDateTime.HasValue ? fromDateTime.Value.ToString(DateTimeFormat) : null);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Copy of the shared sortable pattern, taken when this class initialises.
            /// </summary>
            public static String DateTimeFormat = DefaultDateTimeFormat;
        }


        /// <summary>
        /// Live centre data for a competition between two instants, with the video detail language.
        /// </summary>
        public static class GetLiveCenterDataByCompetition

        {
            /// <summary>
            /// Language set used for video details.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Both instants are required and formatted with the fixed pattern below.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
                public DateTime StartDateTime { get; set; }
                public DateTime EndDateTime { get; set; }
                public Language VideoDetailsLanguage { get; set; }
            }

            /// <summary>
            /// Same key set as the fixtures call, but CompetitionId starts upper-case here.
            /// </summary>
            private const string PathFormat = "GetLiveCenterDataByCompetition?CompetitionId={0}&StartDateTime={1}&EndDateTime={2}&VideoDetailsLanguage={3}";
            public static string Path(
                Int32 competitionId,
                DateTime startDateTime,
                DateTime endDateTime,
                Language videoDetailsLanguage)

            {
                // Start and end go through the same format, so their text lengths match for
                // four-digit years.
                return String.Format(
                    PathFormat,
                    competitionId,
                    startDateTime.ToString(DateTimeFormat),
                    endDateTime.ToString(DateTimeFormat),
                    videoDetailsLanguage.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Space-separated date and time. The colon follows the culture's time separator.
            /// </summary>
            public static String DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        }


        /// <summary>
        /// Live centre data where the window is given as day counts around the present instead of
        /// two dates.
        /// </summary>
        public static class GetLiveCenterDataByCompetitionWithDays

        {
            /// <summary>
            /// Separate two-code language set.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Two day counts replace the start and end instants of the sibling call.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
                /// <summary>
                /// An int sent as is; negative values are not rejected here.
                /// </summary>
                public int DaysInThePast { get; set; }
                public int DaysInTheFuture { get; set; }
                public Language VideoDetailsLanguage { get; set; }
            }

            /// <summary>
            /// Competition, days back, days ahead, then language.
            /// </summary>
            private const string PathFormat = "GetLiveCenterDataByCompetitionWithDays?CompetitionId={0}&DaysInThePast={1}&DaysInTheFuture={2}&VideoDetailsLanguage={3}";
            public static string Path(
                Int32 competitionId,
                Int32 daysInThePast,
                Int32 daysInTheFuture,
                Language videoDetailsLanguage)

            {
                // Example: Path(2, 3, 7, lang) sends DaysInThePast=3 and DaysInTheFuture=7, with
                // no dates computed locally.
                return String.Format(
                    PathFormat,
                    competitionId,
                    daysInThePast,
                    daysInTheFuture,
                    videoDetailsLanguage.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Same inputs and query shape as GetLiveCenterDataByCompetition, under its own endpoint
        /// name.
        /// </summary>
        public static class GetLiveCenterDataWithMultiLiveByCompetition

        {
            /// <summary>
            /// Its own copy of the French and Dutch instances.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Mirrors the by-competition live centre parameters field for field.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
                public DateTime StartDateTime { get; set; }
                public DateTime EndDateTime { get; set; }
                public Language VideoDetailsLanguage { get; set; }
            }

            /// <summary>
            /// Template keys match the sibling call exactly.
            /// </summary>
            private const string PathFormat = "GetLiveCenterDataWithMultiLiveByCompetition?CompetitionId={0}&StartDateTime={1}&EndDateTime={2}&VideoDetailsLanguage={3}";
            public static string Path(
                Int32 competitionId,
                DateTime startDateTime,
                DateTime endDateTime,
                Language videoDetailsLanguage)

            {
                // The formatted bounds and the language Name fill the last three slots.
                return String.Format(
                    PathFormat,
                    competitionId,
                    startDateTime.ToString(DateTimeFormat),
                    endDateTime.ToString(DateTimeFormat),
                    videoDetailsLanguage.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Its own fixed pattern field, so changing it leaves the sibling call untouched.
            /// </summary>
            public static String DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        }


        /// <summary>
        /// Detail for one live match, by id and language.
        /// </summary>
        public static class GetLiveMatchDetailById

        {
            /// <summary>
            /// Two-code set local to this call.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Match id and language only.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int MatchId { get; set; }
                public Language Language { get; set; }
            }

            /// <summary>
            /// Keys matchId and language, both camel case.
            /// </summary>
            private const string PathFormat = "GetLiveMatchDetailById?matchId={0}&language={1}";
            public static string Path(
                Int32 matchId,
                Language language)

            {
                // Int then language Name; nothing optional.
                return String.Format(
                    PathFormat,
                    matchId,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// One match by id, with the same two inputs as the live detail call.
        /// </summary>
        public static class GetMatchById

        {
            /// <summary>
            /// Independent language set with the same codes.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Same two fields as GetLiveMatchDetailById.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int MatchId { get; set; }
                public Language Language { get; set; }
            }

            /// <summary>
            /// The template differs from the live detail call only in its endpoint name.
            /// </summary>
            private const string PathFormat = "GetMatchById?matchId={0}&language={1}";
            public static string Path(
                Int32 matchId,
                Language language)

            {
                // Fills matchId and language; a null language throws.
                return String.Format(
                    PathFormat,
                    matchId,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Match detail by id, again with match id and language.
        /// </summary>
        public static class GetMatchDetailById

        {
            /// <summary>
            /// Language codes local to this call.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Match id and language.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int MatchId { get; set; }
                public Language Language { get; set; }
            }

            /// <summary>
            /// The same two keys as GetMatchById.
            /// </summary>
            private const string PathFormat = "GetMatchDetailById?matchId={0}&language={1}";
            public static string Path(
                Int32 matchId,
                Language language)

            {
                // Formats the id and reads language.Name.
                return String.Format(
                    PathFormat,
                    matchId,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Match listing by optional date range, tournament and broadcast option.
        /// </summary>
        public static class GetMatches

        {
            /// <summary>
            /// Language sent under the lang key.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Three-code broadcast option local to this call.
            /// </summary>
            public class WebBroadcast
                : BaseEnumeration
            {
                public static readonly WebBroadcast No = new WebBroadcast("0");
                public static readonly WebBroadcast Yes = new WebBroadcast("1");
                public static readonly WebBroadcast All = new WebBroadcast("*");

                static readonly List<WebBroadcast> _Values;
                static readonly object _Lock;
                static WebBroadcast()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<WebBroadcast>
                                {
                                    No,
                                    Yes,
                                    All,
                                };
                    }
                }
                WebBroadcast(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<WebBroadcast> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Dates are optional; the enumerations are required by Path.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
                public DateTime? MinDate { get; set; }
                public DateTime? MaxDate { get; set; }
                public string Tournament { get; set; }
                public WebBroadcast Webbroadcast { get; set; }
            }

            /// <summary>
            /// Five placeholders with lower-case keys.
            /// </summary>
            private const string PathFormat = "GetMatches?lang={0}&mindate={1}&maxdate={2}&tournament={3}&webbroadcast={4}";
            public static string Path(
                Language language,
                DateTime? minDate,
                DateTime? maxDate,
                string tournament,
                WebBroadcast webbroadcast)

            {
                // Null dates become 0, as in the guide calls. The tournament null becomes empty.
                return String.Format(
                    PathFormat,
                    language.Name,
                    minDate.HasValue ? minDate.Value.ToString(DateTimeFormat) : "0",
                    maxDate.HasValue ? maxDate.Value.ToString(DateTimeFormat) : "0",
                    tournament,
                    webbroadcast.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Date-only pattern; time of day is not sent.
            /// </summary>
            public static String DateTimeFormat = "yyyyMMdd";
        }


        /// <summary>
        /// Matches of a competition relative to one instant, looking after it, before it, or both.
        /// </summary>
        public static class GetMatchesAfterorBeforeaDateByCompetition

        {
            /// <summary>
            /// Language for video details.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Direction options. The Name of each is a lower-case word sent as the TypeDirection
            /// value.
            /// </summary>
            public class TypeDirection
                : BaseEnumeration
            {
                /// <summary>
                /// After is listed first, so Values begins with it.
                /// </summary>
                public static readonly TypeDirection After = new TypeDirection("after");
                public static readonly TypeDirection Before = new TypeDirection("before");
                /// <summary>
                /// The combined option has its own instance and code, not a mix of the other two.
                /// </summary>
                public static readonly TypeDirection AfterBefore = new TypeDirection("afterbefore");

                static readonly List<TypeDirection> _Values;
                static readonly object _Lock;
                /// <summary>
                /// Builds the list in order After, Before, AfterBefore once the fields exist.
                /// </summary>
                static TypeDirection()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<TypeDirection>
                                {
                                    After,
                                    Before,
                                    AfterBefore,
                                };
                    }
                }
                /// <summary>
                /// Private, limiting the type to the three instances above.
                /// </summary>
                TypeDirection(
                    string name)
                    : base(name)
                {
                }
                /// <summary>
                /// Copies the list on each call.
                /// </summary>
                public static IEnumerable<TypeDirection> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Six fields, each feeding one Path argument.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int SportId { get; set; }
                public int CompetitionId { get; set; }
                public DateTime StartDateTime { get; set; }
                public TypeDirection TypeDirection { get; set; }
                public int Limit { get; set; }
                public Language VideoDetailsLanguage { get; set; }
            }

            /// <summary>
            /// Query keys sportId and competitionId start lower-case, and the rest start
            /// upper-case.
            /// </summary>
            private const string PathFormat = "GetMatchesAfterorBeforeaDateByCompetition?sportId={0}&competitionId={1}&StartDateTime={2}&TypeDirection={3}&Limit={4}&VideoDetailsLanguage={5}";
            public static string Path(
                Int32 sportId,
                Int32 competitionId,
                DateTime startDateTime,
                TypeDirection typeDirection,
                Int32 limit,
                Language videoDetailsLanguage)

            {
                // One instant is formatted; direction and language contribute their Names, and the
                // limit is written plainly.
                return String.Format(
                    PathFormat,
                    sportId,
                    competitionId,
                    startDateTime.ToString(DateTimeFormat),
                    typeDirection.Name,
                    limit,
                    videoDetailsLanguage.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Space-separated date and time with 24-hour hours.
            /// </summary>
            public static String DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        }


        /// <summary>
        /// Paged listing of matches with videos, filtered by language, tournament, broadcast and
        /// video options.
        /// </summary>
        public static class GetMatchesWithVideos

        {
            /// <summary>
            /// Language set local to this call.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Broadcast option with three codes.
            /// </summary>
            public class WebBroadcast
                : BaseEnumeration
            {
                public static readonly WebBroadcast No = new WebBroadcast("0");
                public static readonly WebBroadcast Yes = new WebBroadcast("1");
                public static readonly WebBroadcast All = new WebBroadcast("*");

                static readonly List<WebBroadcast> _Values;
                static readonly object _Lock;
                static WebBroadcast()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<WebBroadcast>
                                {
                                    No,
                                    Yes,
                                    All,
                                };
                    }
                }
                WebBroadcast(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<WebBroadcast> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Video option with the same three-code shape as WebBroadcast, but a distinct type.
            /// </summary>
            public class Video
                : BaseEnumeration
            {
                /// <summary>
                /// Codes match WebBroadcast's, yet the types differ, so one cannot be passed for
                /// the other.
                /// </summary>
                public static readonly Video No = new Video("0");
                public static readonly Video Yes = new Video("1");
                public static readonly Video All = new Video("*");

                static readonly List<Video> _Values;
                static readonly object _Lock;
                /// <summary>
                /// Fills the list No, Yes, All after the field initialisers.
                /// </summary>
                static Video()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Video>
                                {
                                    No,
                                    Yes,
                                    All,
                                };
                    }
                }
                Video(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Video> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Nine fields mapping one-to-one to the Path arguments.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
                public string Tournament { get; set; }
                public WebBroadcast Webbroadcast { get; set; }
                public Video Video { get; set; }
                public int NumberOfVideos { get; set; }
                public int PageNumber { get; set; }
                public int PageSize { get; set; }
                public int LatestMatches { get; set; }
                public int SelectedMatchId { get; set; }
            }

            /// <summary>
            /// Nine placeholders. Keys mix case: pagenumber and pagesize are lower-case,
            /// numberOfVideos is camel case.
            /// </summary>
            private const string PathFormat = "GetMatchesWithVideos?lang={0}&tournament={1}&webbroadcast={2}&video={3}&numberOfVideos={4}&pagenumber={5}&pagesize={6}&latestmatches={7}&selectedmatchId={8}";
            public static string Path(
                Language language,
                string tournament,
                WebBroadcast webbroadcast,
                Video video,
                Int32 numberOfVideos,
                Int32 pageNumber,
                Int32 pageSize,
                Int32 latestMatches,
                Int32 selectedMatchId)

            {
                // Each of the three enumerations sends its Name, and the five ints follow in
                // template order.
                return String.Format(
                    PathFormat,
                    language.Name,
                    tournament,
                    webbroadcast.Name,
                    video.Name,
                    numberOfVideos,
                    pageNumber,
                    pageSize,
                    latestMatches,
                    selectedMatchId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Past and future matches around a competition, with an optional offset and excluded ids.
        /// </summary>
        public static class GetPastAndFutureMatches

        {
            /// <summary>
            /// ExcludedCompetitionIds is free text passed through as one value.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
                public int Limit { get; set; }
                /// <summary>
                /// Nullable; a null offset prints as an empty value.
                /// </summary>
                public int? Offset { get; set; }
                /// <summary>
                /// Sent under the singular key ExcludedCompetitionId.
                /// </summary>
                public string ExcludedCompetitionIds { get; set; }
            }

            /// <summary>
            /// Four placeholders: competition, limit, offset and excluded ids.
            /// </summary>
            private const string PathFormat = "GetPastAndFutureMatches?CompetitionId={0}&Limit={1}&Offset={2}&ExcludedCompetitionId={3}";
            public static string Path(
                Int32 competitionId,
                Int32 limit,
                Int32? offset,
                string excludedCompetitionIds)

            {
                // Example: Path(1, 10, null, "4,5") gives Offset=&ExcludedCompetitionId=4,5, with
                // the comma unescaped.
                return String.Format(
                    PathFormat,
                    competitionId,
                    limit,
                    offset,
                    excludedCompetitionIds);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// One player's match statistics in a competition, with an optional date window.
        /// </summary>
        public static class GetPlayerMatchStatistics

        {
            /// <summary>
            /// Two-code language set.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// The dates are optional here.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int PlayerId { get; set; }
                public int CompetitionId { get; set; }
                public Language Language { get; set; }
                public DateTime? StartDate { get; set; }
                public DateTime? EndDate { get; set; }
            }

            /// <summary>
            /// Five placeholders; absent dates leave their values empty.
            /// </summary>
            private const string PathFormat = "GetPlayerMatchStatistics?PlayerId={0}&CompetitionId={1}&Language={2}&StartDate={3}&EndDate={4}";
            public static string Path(
                Int32 playerId,
                Int32 competitionId,
                Language language,
                DateTime? startDate,
                DateTime? endDate)

            {
                // A missing bound becomes string.Empty, which gives the same text as a null
                // argument would.
                return String.Format(
                    PathFormat,
                    playerId,
                    competitionId,
                    language.Name,
                    startDate.HasValue ? startDate.Value.ToString(DateTimeFormat) : string.Empty,
                    endDate.HasValue ? endDate.Value.ToString(DateTimeFormat) : string.Empty);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Date only, with hyphens, so any time of day in the bounds is not sent.
            /// </summary>
            public static String DateTimeFormat = "yyyy-MM-dd";
        }


        /// <summary>
        /// Premium programmes newsletter HTML by language.
        /// </summary>
        public static class GetPremiumProgramsNewsletterHTMLByLanguage

        {
            /// <summary>
            /// Two-code set for this newsletter.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Only the language.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
            }

            /// <summary>
            /// One placeholder under the Language key.
            /// </summary>
            private const string PathFormat = "GetPremiumProgramsNewsletterHTMLByLanguage?Language={0}";
            public static string Path(
                Language language)

            {
                // Reads language.Name directly.
                return String.Format(
                    PathFormat,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Premium top matches newsletter HTML by language.
        /// </summary>
        public static class GetPremiumTopMatchesNewsletterHTMLByLanguage

        {
            /// <summary>
            /// Separate language set with the same two codes.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Only the language.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
            }

            /// <summary>
            /// Single Language key.
            /// </summary>
            private const string PathFormat = "GetPremiumTopMatchesNewsletterHTMLByLanguage?Language={0}";
            public static string Path(
                Language language)

            {
                // Output depends only on which instance is passed.
                return String.Format(
                    PathFormat,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Detail of one programme.
        /// </summary>
        public static class GetProgramDetail

        {
            /// <summary>
            /// ProgramId is the only field.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int ProgramId { get; set; }
            }

            /// <summary>
            /// The programme id is sent under the bare key Id.
            /// </summary>
            private const string PathFormat = "GetProgramDetail?Id={0}";
            public static string Path(
                Int32 programId)

            {
                // Example: 300 gives GetProgramDetail?Id=300.
                return String.Format(
                    PathFormat,
                    programId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Programme guide for one sport, with optional dates and a tournament filter.
        /// </summary>
        public static class GetSportEPG

        {
            /// <summary>
            /// Language set for the sport guide.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Adds SportId to the GetFootEPG inputs.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }

                public DateTime? MinDate { get; set; }

                public DateTime? MaxDate { get; set; }

                public string Tournament { get; set; }

                public int SportId { get; set; }
            }

            /// <summary>
            /// Keys are upper camel case here, unlike the lang and mindate keys of GetFootEPG.
            /// </summary>
            private const string PathFormat = "GetSportEPG?Language={0}&MinDate={1}&MaxDate={2}&Tournament={3}&SportId={4}";
            public static string Path(
                Language language,
                DateTime? minDate,
                DateTime? maxDate,
                string tournament,
                Int32 sportId)

            {
                // Null dates become 0, and the tournament is inserted unescaped.
                return String.Format(
                    PathFormat,
                    language.Name,
                    minDate.HasValue ? minDate.Value.ToString(DateTimeFormat) : "0",
                    maxDate.HasValue ? maxDate.Value.ToString(DateTimeFormat) : "0",
                    tournament,
                    sportId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Date-only pattern.
            /// </summary>
            public static String DateTimeFormat = "yyyyMMdd";
        }


        /// <summary>
        /// Sport-scoped paged listing of matches with videos.
        /// </summary>
        public static class GetSportMatchesWithVideos

        {
            /// <summary>
            /// Language set for this call.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Broadcast option set for this call.
            /// </summary>
            public class WebBroadcast
                : BaseEnumeration
            {
                public static readonly WebBroadcast No = new WebBroadcast("0");
                public static readonly WebBroadcast Yes = new WebBroadcast("1");
                public static readonly WebBroadcast All = new WebBroadcast("*");

                static readonly List<WebBroadcast> _Values;
                static readonly object _Lock;
                static WebBroadcast()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<WebBroadcast>
                                {
                                    No,
                                    Yes,
                                    All,
                                };
                    }
                }
                WebBroadcast(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<WebBroadcast> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Video option set for this call.
            /// </summary>
            public class Video
                : BaseEnumeration
            {
                public static readonly Video No = new Video("0");
                public static readonly Video Yes = new Video("1");
                public static readonly Video All = new Video("*");

                static readonly List<Video> _Values;
                static readonly object _Lock;
                static Video()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Video>
                                {
                                    No,
                                    Yes,
                                    All,
                                };
                    }
                }
                Video(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Video> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Ten fields; SportId is the addition over GetMatchesWithVideos.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
                public string Tournament { get; set; }
                public WebBroadcast Webbroadcast { get; set; }
                public Video Video { get; set; }
                /// <summary>
                /// Sent under the NumberOfItems key, not a videos key.
                /// </summary>
                public int NumberOfVideos { get; set; }
                public int PageNumber { get; set; }
                public int PageSize { get; set; }
                public int LatestMatches { get; set; }
                public int SelectedMatchId { get; set; }
                public int SportId { get; set; }
            }

            /// <summary>
            /// Ten placeholders in the order the Path arguments appear.
            /// </summary>
            private const string PathFormat = "GetSportMatchesWithVideos?Language={0}&Tournament={1}&WebBroadcast={2}&Video={3}&NumberOfItems={4}&PageNumber={5}&PageSize={6}&LatestMatches={7}&SelectedMatchId={8}&SportId={9}";
            public static string Path(
                Language language,
                string tournament,
                WebBroadcast webbroadcast,
                Video video,
                Int32 numberOfVideos,
                Int32 pageNumber,
                Int32 pageSize,
                Int32 latestMatches,
                Int32 selectedMatchId,
                Int32 sportId)

            {
                // Ints and the tournament text go in as is; language contributes its Name.
                return String.Format(
                    PathFormat,
                    language.Name,
                    tournament,
                    webbroadcast,
                    video,
                    numberOfVideos,
                    pageNumber,
                    pageSize,
                    latestMatches,
                    selectedMatchId,
                    sportId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Paged sport news with optional dates, a sport id and a competition filter.
        /// </summary>
        public static class GetSportNews

        {
            /// <summary>
            /// Language set for sport news.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Extends the football news inputs with SportId and Competition.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }

                public DateTime? BeginDate { get; set; }

                public DateTime? EndDate { get; set; }

                public int BlockNumber { get; set; }

                public int BlockSize { get; set; }

                public int SportId { get; set; }

                /// <summary>
                /// Free text. Null yields Competition=.
                /// </summary>
                public string Competition { get; set; }
            }

            /// <summary>
            /// Seven placeholders with upper camel case keys.
            /// </summary>
            private const string PathFormat = "GetSportNews?Language={0}&BeginDate={1}&EndDate={2}&BlockNumber={3}&BlockSize={4}&SportId={5}&Competition={6}";
            public static string Path(
                Language language,
                DateTime? beginDate,
                DateTime? endDate,
                Int32 blockNumber,
                Int32 blockSize,
                Int32 sportId,
                string competition)

            {
                // Absent dates become 0, while the ints and the competition text are written
                // plainly.
                return String.Format(
                    PathFormat,
                    language.Name,
                    beginDate.HasValue ? beginDate.Value.ToString(DateTimeFormat) : "0",
                    endDate.HasValue ? endDate.Value.ToString(DateTimeFormat) : "0",
                    blockNumber,
                    blockSize,
                    sportId,
                    competition);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Date-only pattern.
            /// </summary>
            public static String DateTimeFormat = "yyyyMMdd";
        }


        /// <summary>
        /// Detail of one sport news item.
        /// </summary>
        public static class GetSportNewsDetails

        {
            /// <summary>
            /// NewsId only.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int NewsId { get; set; }
            }

            /// <summary>
            /// Key NewsId, upper camel case.
            /// </summary>
            private const string PathFormat = "GetSportNewsDetails?NewsId={0}";
            public static string Path(
                Int32 newsId)

            {
                // Example: 42 gives GetSportNewsDetails?NewsId=42.
                return String.Format(
                    PathFormat,
                    newsId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// List of sports; the call takes no parameters, so there is no RequestParameters class.
        /// </summary>
        public static class GetSports

        {

            /// <summary>
            /// Contains no braces, so String.Format returns it unchanged.
            /// </summary>
            private const string PathFormat = "GetSports";
            /// <summary>
            /// Always returns the same text.
            /// </summary>
            public static string Path()

            {
                // A brace added to the template would make this throw FormatException, since there
                // are no arguments.
                return String.Format(
                    PathFormat);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Teams of a tournament in one language and sport.
        /// </summary>
        public static class GetSportTeamsByTournamentAndLanguage

        {
            /// <summary>
            /// Language set for this call.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Tournament, language and sport id.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public string Tournament { get; set; }
                public Language Language { get; set; }
                public int SportId { get; set; }
            }

            /// <summary>
            /// Tournament comes first, unlike most calls that lead with an id.
            /// </summary>
            private const string PathFormat = "GetSportTeamsByTournamentAndLanguage?Tournament={0}&Language={1}&SportId={2}";
            public static string Path(
                string tournament,
                Language language,
                Int32 sportId)

            {
                // A null tournament yields an empty value; the language must be non-null.
                return String.Format(
                    PathFormat,
                    tournament,
                    language.Name,
                    sportId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Streaming address request built from a client address, a video name and three coded
        /// options.
        /// </summary>
        public static class GetStreamingUrl

        {
            /// <summary>
            /// Two codes, each a single digit sent through Name.
            /// </summary>
            public class StreamingType
                : BaseEnumeration
            {
                /// <summary>
                /// The code string is passed as is; the code gives it no other meaning.
                /// </summary>
                public static readonly StreamingType Live = new StreamingType("1");
                public static readonly StreamingType VOD = new StreamingType("2");

                static readonly List<StreamingType> _Values;
                static readonly object _Lock;
                static StreamingType()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<StreamingType>
                                {
                                    Live,
                                    VOD,
                                };
                    }
                }
                StreamingType(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<StreamingType> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Device option with two single-digit codes.
            /// </summary>
            public class Support
                : BaseEnumeration
            {
                public static readonly Support PC_Mac = new Support("1");
                public static readonly Support IOS_Android = new Support("2");

                static readonly List<Support> _Values;
                static readonly object _Lock;
                static Support()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Support>
                                {
                                    PC_Mac,
                                    IOS_Android,
                                };
                    }
                }
                Support(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Support> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Two-state option with single-digit codes.
            /// </summary>
            public class Authentication
                : BaseEnumeration
            {
                public static readonly Authentication NotAuthenticated = new Authentication("0");
                public static readonly Authentication Authenticated = new Authentication("1");

                static readonly List<Authentication> _Values;
                static readonly object _Lock;
                static Authentication()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Authentication>
                                {
                                    NotAuthenticated,
                                    Authenticated,
                                };
                    }
                }
                Authentication(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Authentication> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// IP and VideoName are free text, and the other options are enumerations.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                /// <summary>
                /// Inserted unescaped, so the caller supplies text fit for a query string.
                /// </summary>
                public string IP { get; set; }
                public string VideoName { get; set; }
                public StreamingType Type { get; set; }

                public Support Support { get; set; }

                public string Division { get; set; }

                /// <summary>
                /// Named IsAuthenticated but typed as the Authentication enumeration, not bool.
                /// </summary>
                public Authentication IsAuthenticated { get; set; }
            }

            /// <summary>
            /// Six placeholders: IP, video name, type, support, division and authentication.
            /// </summary>
            private const string PathFormat = "GetStreamingUrl?IP={0}&VideoName={1}&Type={2}&Support={3}&Division={4}&IsAuthenticated={5}";
            public static string Path(
                string ip,
                string videoName,
                StreamingType type,
                Support support,
                string division,
                Authentication isAuthenticated)

            {
                // Three Names are read, so each of type, support and isAuthenticated must be
                // non-null.
                return String.Format(
                    PathFormat,
                    ip,
                    videoName,
                    type.Name,
                    support.Name,
                    division,
                    isAuthenticated.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Obsolete with the error flag set, so any source reference to this class is a compile
        /// error; reflection can still reach it.
        /// </summary>
        [Obsolete("the url generated does not allow stream playback due to wrong token", true)]
        public static class GetStreamingUrlForFullUrl

        {
            /// <summary>
            /// Two strings: a client address and a full streaming address.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public string Ip { get; set; }
                public string StreamingUrl { get; set; }
            }

            /// <summary>
            /// The streaming address is placed into the query unescaped.
            /// </summary>
            private const string PathFormat = "GetStreamingUrlForFullUrl?IP={0}&StreamingURL={1}";
            public static string Path(
                string ip,
                string streamingUrl)

            {
                // Plain substitution of both strings.
                return String.Format(
                    PathFormat,
                    ip,
                    streamingUrl);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Calendar of one team in a competition, with an optional date window.
        /// </summary>
        public static class GetTeamCalendar

        {
            /// <summary>
            /// Dates are nullable.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int TeamId { get; set; }
                public int CompetitionId { get; set; }
                public int MatchDay { get; set; }
                public DateTime? StartDate { get; set; }
                public DateTime? EndDate { get; set; }
            }

            /// <summary>
            /// Five placeholders; absent dates give empty values.
            /// </summary>
            private const string PathFormat = "GetTeamCalendar?TeamId={0}&CompetitionId={1}&MatchDay={2}&StartDate={3}&EndDate={4}";
            public static string Path(
                Int32 teamId,
                Int32 competitionId,
                Int32 matchDay,
                DateTime? startDate,
                DateTime? endDate)

            {
                // A null bound becomes string.Empty, and a present one uses the sortable pattern.
                return String.Format(
                    PathFormat,
                    teamId,
                    competitionId,
                    matchDay,
                    startDate.HasValue ? startDate.Value.ToString(DateTimeFormat) : string.Empty,
                    endDate.HasValue ? endDate.Value.ToString(DateTimeFormat) : string.Empty);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Copy of DefaultDateTimeFormat taken at this class's initialisation.
            /// </summary>
            public static String DateTimeFormat = DefaultDateTimeFormat;
        }


        /// <summary>
        /// Information on one team.
        /// </summary>
        public static class GetTeamInformation

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int TeamId { get; set; }
            }

            /// <summary>
            /// TeamId only.
            /// </summary>
            private const string PathFormat = "GetTeamInformation?TeamId={0}";
            public static string Path(
                Int32 teamId)

            {
                // Example: 11 gives GetTeamInformation?TeamId=11.
                return String.Format(
                    PathFormat,
                    teamId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// List of player positions; the call has no parameters.
        /// </summary>
        public static class GetTeamPlayerPositions

        {

            /// <summary>
            /// No placeholders.
            /// </summary>
            private const string PathFormat = "GetTeamPlayerPositions";
            public static string Path()

            {
                // Returns the template unchanged.
                return String.Format(
                    PathFormat);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Players of a team in a competition, filtered by position.
        /// </summary>
        public static class GetTeamPlayers

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int TeamId { get; set; }
                public int CompetitionId { get; set; }
                public int PositionId { get; set; }
            }

            /// <summary>
            /// Team, competition, position.
            /// </summary>
            private const string PathFormat = "GetTeamPlayers?TeamId={0}&CompetitionId={1}&PositionId={2}";
            public static string Path(
                Int32 teamId,
                Int32 competitionId,
                Int32 positionId)

            {
                // Writes the three ints in template order with no defaults.
                return String.Format(
                    PathFormat,
                    teamId,
                    competitionId,
                    positionId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Stats for one player in a team and competition.
        /// </summary>
        public static class GetTeamPlayerStats

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int PlayerId { get; set; }
                public int TeamId { get; set; }
                public int CompetitionId { get; set; }
            }

            /// <summary>
            /// Player first, then team and competition.
            /// </summary>
            private const string PathFormat = "GetTeamPlayerStats?PlayerId={0}&TeamId={1}&CompetitionId={2}";
            public static string Path(
                Int32 playerId,
                Int32 teamId,
                Int32 competitionId)

            {
                // Plain integer substitution.
                return String.Format(
                    PathFormat,
                    playerId,
                    teamId,
                    competitionId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Teams of one competition in a language.
        /// </summary>
        public static class GetTeamsByCompetitionId

        {
            /// <summary>
            /// Language set for this call.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            public class RequestParameters
                : BaseRequestParameters
            {
                public int CompetitionId { get; set; }
                public Language Language { get; set; }
            }

            /// <summary>
            /// Lower-case keys competitionId and language.
            /// </summary>
            private const string PathFormat = "GetTeamsByCompetitionId?competitionId={0}&language={1}";
            public static string Path(
                Int32 competitionId,
                Language language)

            {
                // Id then language Name.
                return String.Format(
                    PathFormat,
                    competitionId,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Teams of a tournament by language, without a sport filter.
        /// </summary>
        public static class GetTeamsByTournamentAndLanguage

        {
            /// <summary>
            /// Language set for this call.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            public class RequestParameters
                : BaseRequestParameters
            {
                public string Tournament { get; set; }
                public Language Language { get; set; }
            }

            /// <summary>
            /// Lower-case keys, unlike the sport-scoped variant.
            /// </summary>
            private const string PathFormat = "GetTeamsByTournamentAndLanguage?tournament={0}&language={1}";
            public static string Path(
                string tournament,
                Language language)

            {
                // A null tournament yields tournament=.
                return String.Format(
                    PathFormat,
                    tournament,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Statistics for one team in a competition.
        /// </summary>
        public static class GetTeamStatistics

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int TeamId { get; set; }
                public int CompetitionId { get; set; }
            }

            /// <summary>
            /// Team then competition.
            /// </summary>
            private const string PathFormat = "GetTeamStatistics?TeamId={0}&CompetitionId={1}";
            public static string Path(
                Int32 teamId,
                Int32 competitionId)

            {
                // Two ints, no checks.
                return String.Format(
                    PathFormat,
                    teamId,
                    competitionId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Top matches newsletter by language, without the HTML suffix of its siblings.
        /// </summary>
        public static class GetTopMatchesNewsletterByLanguage

        {
            /// <summary>
            /// Language set for this call.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
            }

            /// <summary>
            /// Lower-case language key.
            /// </summary>
            private const string PathFormat = "GetTopMatchesNewsletterByLanguage?language={0}";
            public static string Path(
                Language language)

            {
                // Reads language.Name directly.
                return String.Format(
                    PathFormat,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// One video by a string id, with language that may be a wildcard.
        /// </summary>
        public static class GetVideoById

        {
            /// <summary>
            /// Unlike most Language types here, this one has a third instance, All.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");
                /// <summary>
                /// All carries an asterisk as its code.
                /// </summary>
                public static readonly Language All = new Language("*");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                /// <summary>
                /// Builds the list French, Dutch, All.
                /// </summary>
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                    All,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// VideoId is a string here, not an int.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                /// <summary>
                /// Inserted unescaped; null yields an empty value.
                /// </summary>
                public string VideoId { get; set; }
                public Language Language { get; set; }
            }

            /// <summary>
            /// Two placeholders with camel case keys.
            /// </summary>
            private const string PathFormat = "GetVideoById?videoId={0}&language={1}";
            public static string Path(
                string videoId,
                Language language)

            {
                // String id then language Name.
                return String.Format(
                    PathFormat,
                    videoId,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Video centre listing for a sport, with optional competition, team and category filters
        /// and paging.
        /// </summary>
        public static class GetVideoCenter

        {
            /// <summary>
            /// Two-code language set.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Optional filters are a list and two nullable ints.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int SportId { get; set; }

                public Language Language { get; set; }

                /// <summary>
                /// Several competition ids can be given; Path joins them with commas.
                /// </summary>
                public IList<int> CompetitionId { get; set; }

                /// <summary>
                /// Null means no team filter and is sent as an asterisk.
                /// </summary>
                public int? TeamId { get; set; }

                public int? VideoCategories { get; set; }

                public int Offset { get; set; }

                public int Limit { get; set; }
            }

            /// <summary>
            /// Seven placeholders.
            /// </summary>
            private const string PathFormat = "GetVideoCenter?SportId={0}&Language={1}&CompetitionId={2}&TeamId={3}&VideoCategories={4}&Offset={5}&Limit={6}";
            public static string Path(
                Int32 sportId,
                Language language,
                IList<int> competitionId,
                Int32? teamId,
                Int32? videoCategories,
                Int32 offset,
                Int32 limit)

            {
                // Null or empty competition lists become an asterisk, and otherwise the ids are
                // joined with commas. Example: {3,7}, team null, categories 2, offset 0, limit 20
                // gives CompetitionId=3,7&TeamId=*&VideoCategories=2&Offset=0&Limit=20.
                return String.Format(
                    PathFormat,
                    sportId,
                    language.Name,
                    (competitionId == null || !competitionId.Any()) ? "*" : String.Join(",", competitionId),
                    teamId.HasValue ? teamId.ToString() : "*",
                    videoCategories.HasValue ? videoCategories.ToString() : "*",
                    offset,
                    limit);
            }
            /// <summary>
            /// GET like the others.
            /// </summary>
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Video centre listing restricted to a window between two instants.
        /// </summary>
        public static class GetVideoCenterByDates

        {
            /// <summary>
            /// Two-code language set.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Adds required start and end instants to the GetVideoCenter fields.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int SportId { get; set; }

                public Language Language { get; set; }

                public IList<int> CompetitionId { get; set; }

                public int? TeamId { get; set; }

                public int? VideoCategories { get; set; }

                /// <summary>
                /// Non-nullable; a default value is still formatted and sent.
                /// </summary>
                public DateTime StartDateTime { get; set; }

                public DateTime EndDateTime { get; set; }

                public int Offset { get; set; }

                public int Limit { get; set; }
            }

            /// <summary>
            /// The start key is written StartDatetime with a lower-case t, while EndDateTime is
            /// camel case.
            /// </summary>
            private const string PathFormat = "GetVideoCenterByDates?SportId={0}&Language={1}&CompetitionId={2}&TeamId={3}&VideoCategories={4}&StartDatetime={5}&EndDateTime={6}&Offset={7}&Limit={8}";
            public static string Path(
                Int32 sportId,
                Language language,
                IList<int> competitionId,
                Int32? teamId,
                Int32? videoCategories,
                DateTime startDateTime,
                DateTime endDateTime,
                Int32 offset,
                Int32 limit)

            {
                // Same wildcard rules as GetVideoCenter, with the two formatted bounds between the
                // filters and paging.
                return String.Format(
                    PathFormat,
                    sportId,
                    language.Name,
                    (competitionId == null || !competitionId.Any()) ? "*" : String.Join(",", competitionId),
                    teamId.HasValue ? teamId.ToString() : "*",
                    videoCategories.HasValue ? videoCategories.ToString() : "*",
                    startDateTime.ToString(DateTimeFormat),
                    endDateTime.ToString(DateTimeFormat),
                    offset,
                    limit);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
            /// <summary>
            /// Space-separated date and time.
            /// </summary>
            public static String DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        }


        /// <summary>
        /// Video centre entries filtered by match instead of team.
        /// </summary>
        public static class GetVideoCenterByMatchId

        {
            /// <summary>
            /// Two-code language set.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// MatchId replaces TeamId.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int SportId { get; set; }

                public Language Language { get; set; }

                public IList<int> CompetitionId { get; set; }

                public int? MatchId { get; set; }

                public int? VideoCategories { get; set; }

                public int Offset { get; set; }

                public int Limit { get; set; }
            }

            /// <summary>
            /// Seven placeholders.
            /// </summary>
            private const string PathFormat = "GetVideoCenterByMatchId?SportId={0}&Language={1}&CompetitionId={2}&MatchId={3}&VideoCategories={4}&Offset={5}&Limit={6}";
            public static string Path(
                Int32 sportId,
                Language language,
                IList<int> competitionId,
                Int32? matchId,
                Int32? videoCategories,
                Int32 offset,
                Int32 limit)

            {
                // Unlike the other video centre calls, absent values are not replaced by an
                // asterisk. A null list, an empty list, a null match or null categories all become
                // empty values.
                return String.Format(
                    PathFormat,
                    sportId,
                    language.Name,
                    competitionId != null ? String.Join(",", competitionId) : null,
                    matchId,
                    videoCategories,
                    offset,
                    limit);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Must-watch video centre listing with the same inputs as GetVideoCenter.
        /// </summary>
        public static class GetVideoCenterMustWatch

        {
            /// <summary>
            /// Two-code language set.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Same fields as GetVideoCenter's parameters.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int SportId { get; set; }

                public Language Language { get; set; }

                public IList<int> CompetitionId { get; set; }

                public int? TeamId { get; set; }

                public int? VideoCategories { get; set; }

                public int Offset { get; set; }

                public int Limit { get; set; }
            }

            /// <summary>
            /// Same keys as GetVideoCenter under another endpoint name.
            /// </summary>
            private const string PathFormat = "GetVideoCenterMustWatch?SportId={0}&Language={1}&CompetitionId={2}&TeamId={3}&VideoCategories={4}&Offset={5}&Limit={6}";
            public static string Path(
                Int32 sportId,
                Language language,
                IList<int> competitionId,
                Int32? teamId,
                Int32? videoCategories,
                Int32 offset,
                Int32 limit)

            {
                // Empty or null lists and null ids become an asterisk.
                return String.Format(
                    PathFormat,
                    sportId,
                    language.Name,
                    (competitionId == null || !competitionId.Any()) ? "*" : String.Join(",", competitionId),
                    teamId.HasValue ? teamId.ToString() : "*",
                    videoCategories.HasValue ? videoCategories.ToString() : "*",
                    offset,
                    limit);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Competitions that have videos, for one sport.
        /// </summary>
        public static class GetVideoCompetitions

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int SportId { get; set; }
            }

            /// <summary>
            /// SportId only.
            /// </summary>
            private const string PathFormat = "GetVideoCompetitions?SportId={0}";
            public static string Path(
                Int32 sportId)

            {
                // Plain substitution.
                return String.Format(
                    PathFormat,
                    sportId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Paged video listing by language and category list.
        /// </summary>
        public static class GetVideos

        {
            /// <summary>
            /// Three instances including the All wildcard.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");
                /// <summary>
                /// Its asterisk code goes into the language value.
                /// </summary>
                public static readonly Language All = new Language("*");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                    All,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// CategoryIdList and MatchId are strings passed through.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
                /// <summary>
                /// Sent as one value; any commas stay unescaped.
                /// </summary>
                public string CategoryIdList { get; set; }
                public int NumberOfItems { get; set; }
                public int PageNumber { get; set; }
                public int PageSize { get; set; }
                public int SelectedVideoId { get; set; }
                /// <summary>
                /// A string here, while the other calls use ints for match ids.
                /// </summary>
                public string MatchId { get; set; }
            }

            /// <summary>
            /// Seven placeholders in camel case.
            /// </summary>
            private const string PathFormat = "GetVideos?language={0}&categoryIdList={1}&numberOfItems={2}&pageNumber={3}&pageSize={4}&selectedVideoId={5}&matchId={6}";
            public static string Path(
                Language language,
                string categoryIdList,
                Int32 numberOfItems,
                Int32 pageNumber,
                Int32 pageSize,
                Int32 selectedVideoId,
                string matchId)

            {
                // Strings and ints are substituted as given.
                return String.Format(
                    PathFormat,
                    language.Name,
                    categoryIdList,
                    numberOfItems,
                    pageNumber,
                    pageSize,
                    selectedVideoId,
                    matchId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Video categories; the call takes no parameters.
        /// </summary>
        public static class GetVideosCategories

        {

            /// <summary>
            /// No placeholders.
            /// </summary>
            private const string PathFormat = "GetVideosCategories";
            public static string Path()

            {
                // Returns the template as is.
                return String.Format(
                    PathFormat);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Categories that have content, for a sport and optional competitions and team.
        /// </summary>
        public static class GetVideosCategoriesWithContent

        {
            /// <summary>
            /// Two-code language set.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Optional competition list and team id.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int SportId { get; set; }

                public Language Language { get; set; }

                public IList<int> CompetitionId { get; set; }

                public int? TeamId { get; set; }
            }

            /// <summary>
            /// Four placeholders.
            /// </summary>
            private const string PathFormat = "GetVideosCategoriesWithContent?SportId={0}&Language={1}&CompetitionId={2}&TeamId={3}";
            public static string Path(
                Int32 sportId,
                Language language,
                IList<int> competitionId,
                Int32? teamId)

            {
                // Empty or null competitions and a null team become an asterisk.
                return String.Format(
                    PathFormat,
                    sportId,
                    language.Name,
                    (competitionId == null || !competitionId.Any()) ? "*" : String.Join(",", competitionId),
                    teamId.HasValue ? teamId.ToString() : "*");
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Videos newsletter HTML by language.
        /// </summary>
        public static class GetVideosNewsletterHTMLByLanguage

        {
            /// <summary>
            /// Two-code language set.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
            }

            /// <summary>
            /// Single Language key.
            /// </summary>
            private const string PathFormat = "GetVideosNewsletterHTMLByLanguage?Language={0}";
            public static string Path(
                Language language)

            {
                // Output depends only on the language instance.
                return String.Format(
                    PathFormat,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Video types; the call takes no parameters.
        /// </summary>
        public static class GetVideosTypes

        {

            /// <summary>
            /// No placeholders.
            /// </summary>
            private const string PathFormat = "GetVideosTypes";
            public static string Path()

            {
                // Returns the template unchanged.
                return String.Format(
                    PathFormat);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// GetVideos with three extra options: popularity, goals and competition.
        /// </summary>
        public static class GetVideosWithOption

        {
            /// <summary>
            /// Three instances including All.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");
                public static readonly Language All = new Language("*");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                    All,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Adds two nullable flags and a nullable competition id to the GetVideos fields.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public Language Language { get; set; }
                public string CategoryIdList { get; set; }
                public int NumberOfItems { get; set; }
                public int PageNumber { get; set; }
                public int PageSize { get; set; }
                public int SelectedVideoId { get; set; }
                public string MatchId { get; set; }
                /// <summary>
                /// Path sends 1 for true and an empty value for false or null.
                /// </summary>
                public bool? MostPopular { get; set; }
                public bool? IncludeGoals { get; set; }
                public int? CompetitionId { get; set; }
            }

            /// <summary>
            /// Ten placeholders; includegoals is all lower case.
            /// </summary>
            private const string PathFormat = "GetVideosWithOption?language={0}&categoryIdList={1}&numberOfItems={2}&pageNumber={3}&pageSize={4}&selectedVideoId={5}&matchId={6}&mostPopular={7}&includegoals={8}&competitionId={9}";
            public static string Path(
                Language language,
                string categoryIdList,
                Int32 numberOfItems,
                Int32 pageNumber,
                Int32 pageSize,
                Int32 selectedVideoId,
                string matchId,
                Boolean? mostPopular,
                Boolean? includeGoals,
                Int32? competitionId)

            {
                // Example: mostPopular true, includeGoals null, competitionId null gives
                // mostPopular=1&includegoals=&competitionId=.
                return String.Format(
                    PathFormat,
                    language.Name,
                    categoryIdList,
                    numberOfItems,
                    pageNumber,
                    pageSize,
                    selectedVideoId,
                    matchId,
                    mostPopular.GetValueOrDefault(false) ? "1" : string.Empty,
                    includeGoals.GetValueOrDefault(false) ? "1" : string.Empty,
                    competitionId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            /// <summary>
            /// Mutable like every AcceptType.
            /// </summary>
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Parameterless check call.
        /// </summary>
        public static class IAmAlive

        {

            /// <summary>
            /// Plain text with no placeholders.
            /// </summary>
            private const string PathFormat = "IAmAlive";
            public static string Path()

            {
                // Returns IAmAlive unchanged.
                return String.Format(
                    PathFormat);
            }
            /// <summary>
            /// GET.
            /// </summary>
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// The error flag makes any source reference to this class fail to compile.
        /// </summary>
        [Obsolete("New method created for the revamp of Arena11, should not be used by the app", true)]
        public static class InsertCompetitionMatchPronostic

        {
            /// <summary>
            /// Two-code language set.
            /// </summary>
            public class Language
                : BaseEnumeration
            {
                public static readonly Language French = new Language("fr");
                public static readonly Language Dutch = new Language("nl");

                static readonly List<Language> _Values;
                static readonly object _Lock;
                static Language()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<Language>
                                {
                                    French,
                                    Dutch,
                                };
                    }
                }
                Language(
                    string name)
                    : base(name)
                {
                }
                public static IEnumerable<Language> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// The scores are nullable, and UserId is a string here.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int MatchId { get; set; }

                /// <summary>
                /// Null prints as an empty value.
                /// </summary>
                public Int32? ScoreTeamHome { get; set; }

                public Int32? ScoreTeamAway { get; set; }

                /// <summary>
                /// A string, unlike the int UserId in GetCompetitionMatchPronostic.
                /// </summary>
                public String UserId { get; set; }

                public Language Language { get; set; }
            }

            /// <summary>
            /// The MatchId field feeds the CompetitionMatchId key.
            /// </summary>
            private const string PathFormat = "InsertCompetitionMatchPronostic?CompetitionMatchId={0}&ScoreTeamHome={1}&ScoreTeamAway={2}&UserId={3}&Language={4}";
            public static string Path(
                Int32 matchId,
                Int32? scoreTeamHome,
                Int32? scoreTeamAway,
                string userId,
                Language language)

            {
                // Null scores become empty values; a null language throws.
                return String.Format(
                    PathFormat,
                    matchId,
                    scoreTeamHome,
                    scoreTeamAway,
                    userId,
                    language.Name);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Compile error on any source reference, because the error flag is set.
        /// </summary>
        [Obsolete("only used by RestEventing", true)]
        public static class InsertOrUpdateMagazine

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                /// <summary>
                /// Free text, placed in the query as is.
                /// </summary>
                public String Message { get; set; }
            }

            /// <summary>
            /// One placeholder.
            /// </summary>
            private const string PathFormat = "InsertOrUpdateMagazine?message={0}";
            public static string Path(
                String message)

            {
                // The message is substituted unescaped.
                return String.Format(
                    PathFormat,
                    message);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Compile error on any source reference.
        /// </summary>
        [Obsolete("only used by RestEventing", true)]
        public static class InsertOrUpdateSchedule

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                /// <summary>
                /// Free text message.
                /// </summary>
                public String Message { get; set; }
            }

            /// <summary>
            /// Same shape as InsertOrUpdateMagazine.
            /// </summary>
            private const string PathFormat = "InsertOrUpdateSchedule?message={0}";
            public static string Path(
                String message)

            {
                // Plain substitution.
                return String.Format(
                    PathFormat,
                    message);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Compile error on any source reference.
        /// </summary>
        [Obsolete("New method created for the revamp of Arena11, should not be used by the app", true)]
        public static class InsertTeamVote

        {
            /// <summary>
            /// Three ints: match, team and user.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public int MatchId { get; set; }
                public int TeamId { get; set; }
                public int UserId { get; set; }
            }

            /// <summary>
            /// TeamId is sent under the FavoriteTeamId key, and MatchId under CompetitionMatchId.
            /// </summary>
            private const string PathFormat = "InsertTeamVote?CompetitionMatchId={0}&FavoriteTeamId={1}&UserId={2}";
            public static string Path(
                Int32 matchId,
                Int32 teamId,
                Int32 userId)

            {
                // Ints in template order.
                return String.Format(
                    PathFormat,
                    matchId,
                    teamId,
                    userId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Whether one match is live, by id.
        /// </summary>
        public static class IsMatchLive

        {
            public class RequestParameters
                : BaseRequestParameters
            {
                public int MatchId { get; set; }
            }

            /// <summary>
            /// One placeholder.
            /// </summary>
            private const string PathFormat = "IsMatchLive?matchId={0}";
            public static string Path(
                Int32 matchId)

            {
                // Example: 7 gives IsMatchLive?matchId=7.
                return String.Format(
                    PathFormat,
                    matchId);
            }
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }


        /// <summary>
        /// Text search over teams or players.
        /// </summary>
        public static class SearchInformation

        {
            /// <summary>
            /// Two-instance set of search targets.
            /// </summary>
            public class SearchType
                : BaseEnumeration
            {
                /// <summary>
                /// The code is the word itself, capitalised.
                /// </summary>
                public static readonly SearchType Team = new SearchType("Team");
                public static readonly SearchType Player = new SearchType("Player");

                static readonly List<SearchType> _Values;
                static readonly object _Lock;
                /// <summary>
                /// Builds the list Team, Player.
                /// </summary>
                static SearchType()
                {
                    _Lock = new object();
                    lock (_Lock)
                    {
                        // Below is the list of all the enumeration values - put them here in this order - must also be added with the field - ALWAYS
                        if (_Values == null)
                            _Values = new List<SearchType>
                                {
                                    Team,
                                    Player,
                                };
                    }
                }
                /// <summary>
                /// Private, so only the two instances exist.
                /// </summary>
                SearchType(
                    string name)
                    : base(name)
                {
                }
                /// <summary>
                /// Copy of the list on each read.
                /// </summary>
                public static IEnumerable<SearchType> Values { get { return _Values.ToArray(); } }
            }

            /// <summary>
            /// Search target and text.
            /// </summary>
            public class RequestParameters
                : BaseRequestParameters
            {
                public SearchType SearchType { get; set; }

                public string TextSearch { get; set; }
            }

            /// <summary>
            /// Two placeholders.
            /// </summary>
            private const string PathFormat = "SearchInformation?SearchType={0}&TextSearch={1}";
            public static string Path(
                SearchType searchType,
                string textSearch)

            {
                // The search text is substituted unescaped; null yields an empty value.
                return String.Format(
                    PathFormat,
                    searchType.Name,
                    textSearch);
            }
            /// <summary>
            /// GET.
            /// </summary>
            public static readonly RequestMethod RequestMethod = RequestMethods.GET;
            public static String AcceptType = XmlAcceptType;
        }
    }
}
