/*
 * Defines the program categories as 33 named instances, each named by a two-letter code. The
 * fields are declared in ascending code order, from AR to TV, and the Values list repeats them in
 * that same order. The constructor is protected, so only this class and its subclasses can create
 * types. Nothing here maps a code back to an instance, so a caller must scan Values and compare
 * Name. Undefined is null. A ProgramDetailv2 with no type therefore holds null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    public class ProgramType : BaseEnumeration
    {
        #region [ Fields ]
		
        /// <summary>
        /// Null rather than an instance, so it is excluded from Values.
        /// </summary>
        public static readonly ProgramType Undefined = null;

        /// <summary>
        /// Codes are unique and ascending alphabetically. A new type needs both a field here and an
        /// entry in the list below.
        /// </summary>
        public static readonly ProgramType Arts = new ProgramType(@"AR");
        public static readonly ProgramType Cartoon = new ProgramType(@"CA");
        public static readonly ProgramType ChildrensShow = new ProgramType(@"CH");
        public static readonly ProgramType Cinema = new ProgramType(@"CI");
        public static readonly ProgramType ChildrensSpecial = new ProgramType(@"CS");
        public static readonly ProgramType Filler = new ProgramType(@"FI");
        public static readonly ProgramType Finance = new ProgramType(@"FN");
        public static readonly ProgramType FirstRunSyndicated = new ProgramType(@"FS");
        public static readonly ProgramType GameShow = new ProgramType(@"GS");
        public static readonly ProgramType HobbiesCraft = new ProgramType(@"HC");
        public static readonly ProgramType Health = new ProgramType(@"HE");
        public static readonly ProgramType Instructional = new ProgramType(@"IN");
        public static readonly ProgramType Miniseries = new ProgramType(@"MI");
        public static readonly ProgramType MusicSpecial = new ProgramType(@"MS");
        public static readonly ProgramType Music = new ProgramType(@"MU");
        public static readonly ProgramType Movie = new ProgramType(@"MV");
        public static readonly ProgramType News = new ProgramType(@"NE");
        public static readonly ProgramType NetworkSeries = new ProgramType(@"NW");
        public static readonly ProgramType Other = new ProgramType(@"OT");
        public static readonly ProgramType Pelicula = new ProgramType(@"PE");
        public static readonly ProgramType PlayoffSports = new ProgramType(@"PL");
        public static readonly ProgramType PseudoSports = new ProgramType(@"PS");
        public static readonly ProgramType PublicAffairs = new ProgramType(@"PU");
        public static readonly ProgramType Religious = new ProgramType(@"RE");
        public static readonly ProgramType SportsAnthology = new ProgramType(@"SA");
        public static readonly ProgramType SportingEvent = new ProgramType(@"SE");
        public static readonly ProgramType DaytimeSoap = new ProgramType(@"SO");
        public static readonly ProgramType Special = new ProgramType(@"SP");
        public static readonly ProgramType SportsRelated = new ProgramType(@"SR");
        public static readonly ProgramType Syndicated = new ProgramType(@"SY");
        public static readonly ProgramType TeamVsTeam = new ProgramType(@"TM");
        public static readonly ProgramType TalkShow = new ProgramType(@"TS");
        public static readonly ProgramType TVMovie = new ProgramType(@"TV");

        /// <summary>
        /// This list must come after every field, because static initializers run in textual order.
        /// A field left out of the list is still usable but never appears in Values.
        /// </summary>
        private static List<ProgramType> _Values = new List<ProgramType> { Arts, Cartoon, ChildrensShow,
            Cinema, ChildrensSpecial, Filler, Finance, FirstRunSyndicated, GameShow, HobbiesCraft, Health,
            Instructional, Miniseries, MusicSpecial, Music, Movie, News, NetworkSeries, Other, Pelicula,
            PlayoffSports, PseudoSports, PublicAffairs, Religious, SportsAnthology, SportingEvent, DaytimeSoap,
            Special, SportsRelated, Syndicated, TeamVsTeam, TalkShow, TVMovie};


        #endregion

        #region [ Constructors ]

        /// <summary>
        /// Protected, so callers cannot create codes outside this set.
        /// </summary>
        protected ProgramType(string name) : base(name) { }

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Returns a fresh array, so callers cannot modify the shared list.
        /// </summary>
        public static IEnumerable<ProgramType> Values { get { return _Values.ToArray(); } }

        #endregion
    }
}
