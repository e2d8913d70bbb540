/*
 * Defines the program types as 33 static instances, each named by a unique two-letter code. The
 * static constructor creates every instance and then collects them in _Values. Values hands out a
 * copy of that list, so callers can enumerate or search it without changing it. Undefined is null
 * and is never in the list, so a search that finds no match, such as Values.FirstOrDefault(t =>
 * t.Name == code), yields the same null as Undefined.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Indicates the Production Program Type
    /// </summary>
    public class ProgramType : BaseEnumeration
    {
        #region Static
        /// <summary>
        /// Left null, not created as an instance, so it has no Name and any access to
        /// Undefined.Name throws NullReferenceException.
        /// </summary>
        public static readonly ProgramType Undefined;
        public static readonly ProgramType Arts;
        public static readonly ProgramType Cartoon;
        public static readonly ProgramType ChildrensShow;
        public static readonly ProgramType Cinema;
        public static readonly ProgramType ChildrensSpecial;
        public static readonly ProgramType Filler;
        public static readonly ProgramType Finance;
        public static readonly ProgramType FirstRunSyndicated;
        public static readonly ProgramType GameShow;
        public static readonly ProgramType HobbiesCraft;
        public static readonly ProgramType Health;
        public static readonly ProgramType Instructional;
        public static readonly ProgramType Miniseries;
        public static readonly ProgramType MusicSpecial;
        public static readonly ProgramType Music;
        public static readonly ProgramType Movie;
        public static readonly ProgramType News;
        public static readonly ProgramType NetworkSeries;
        public static readonly ProgramType Other;
        public static readonly ProgramType Pelicula;
        public static readonly ProgramType PlayoffSports;
        public static readonly ProgramType PseudoSports;
        public static readonly ProgramType PublicAffairs;
        public static readonly ProgramType Religious;
        public static readonly ProgramType SportsAnthology;
        public static readonly ProgramType SportingEvent;
        public static readonly ProgramType DaytimeSoap;
        public static readonly ProgramType Special;
        public static readonly ProgramType SportsRelated;
        public static readonly ProgramType Syndicated;
        public static readonly ProgramType TeamVsTeam;
        public static readonly ProgramType TalkShow;
        public static readonly ProgramType TVMovie;

        private static List<ProgramType> _Values;
        /// <summary>
        /// Runs once, before the first use of the type, so every field is set before any caller
        /// reads it.
        /// </summary>
        static ProgramType()
        {
            Undefined = null;

            // Each code is two upper-case letters, and no two codes repeat, so a lookup by Name
            // finds at most one value.
            Arts = new ProgramType("AR");
            Cartoon = new ProgramType("CA");
            ChildrensShow = new ProgramType("CH");
            Cinema = new ProgramType("CI");
            ChildrensSpecial = new ProgramType("CS");
            Filler = new ProgramType("FI");
            Finance = new ProgramType("FN");
            FirstRunSyndicated = new ProgramType("FS");
            GameShow = new ProgramType("GS");
            HobbiesCraft = new ProgramType("HC");
            Health = new ProgramType("HE");
            Instructional = new ProgramType("IN");
            Miniseries = new ProgramType("MI");
            MusicSpecial = new ProgramType("MS");
            Music = new ProgramType("MU");
            Movie = new ProgramType("MV");
            News = new ProgramType("NE");
            NetworkSeries = new ProgramType("NW");
            Other = new ProgramType("OT");
            Pelicula = new ProgramType("PE");
            PlayoffSports = new ProgramType("PL");
            PseudoSports = new ProgramType("PS");
            PublicAffairs = new ProgramType("PU");
            Religious = new ProgramType("RE");
            SportsAnthology = new ProgramType("SA");
            SportingEvent = new ProgramType("SE");
            DaytimeSoap = new ProgramType("SO");
            Special = new ProgramType("SP");
            SportsRelated = new ProgramType("SR");
            Syndicated = new ProgramType("SY");
            TeamVsTeam = new ProgramType("TM");
            TalkShow = new ProgramType("TS");
            TVMovie = new ProgramType("TV");

            // Every instance must be listed here to appear in Values; a value that is created but
            // left out can still be used through its field. The list follows ascending code order,
            // for example MS, MU, MV.
            _Values = new List<ProgramType>()
            {
                Arts, Cartoon, ChildrensShow, Cinema, ChildrensSpecial, Filler, Finance, FirstRunSyndicated,
                GameShow, HobbiesCraft, Health, Instructional, Miniseries, MusicSpecial, Music, Movie,
                News, NetworkSeries, Other, Pelicula, PlayoffSports, PseudoSports, PublicAffairs, Religious,
                SportsAnthology, SportingEvent, DaytimeSoap, Special, SportsRelated, Syndicated, TeamVsTeam,
                TalkShow, TVMovie
             };
        }

        /// <summary>
        /// Returns a new array containing all ProgramType values
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ProgramType> Values => _Values.ToArray();
        #endregion

        /// <summary>
        /// Protected, so new program types can come only from this class or a subclass.
        /// </summary>
        protected ProgramType(string name) : base(name)
        {
        }
    }
}
