/*
 * Closed set of program type codes on BaseEnumeration. Each static field builds one instance from
 * a two-letter code, and the static constructor then gathers the 33 instances into a private list
 * under a lock. Values returns an array copy of that list, so callers can enumerate or search it
 * but cannot add or remove types. Undefined is a null reference and is never part of Values.
 */
using System.Collections.Generic;
using System.Linq;


namespace Bellelin.BTA.Model
{
    public sealed class ProgramType : BaseEnumeration
    {
        /// <summary>
        /// Properties typed ProgramType start out null, which is this value, so comparing against
        /// Undefined means comparing against null.
        /// </summary>
        public static readonly ProgramType Undefined = null;
        /// <summary>
        /// Each code is passed to the BaseEnumeration constructor as the name. The fields are
        /// declared, and later added, in alphabetical order of code, from AR to TV.
        /// </summary>
        public static readonly ProgramType Arts = new ProgramType("AR");
        public static readonly ProgramType Cartoon = new ProgramType("CA");
        public static readonly ProgramType ChildrensShow = new ProgramType("CH");
        public static readonly ProgramType Cinema = new ProgramType("CI");
        public static readonly ProgramType ChildrensSpecial = new ProgramType("CS");
        public static readonly ProgramType Filler = new ProgramType("FI");
        public static readonly ProgramType Finance = new ProgramType("FN");
        public static readonly ProgramType FirstRunSyndicated = new ProgramType("FS");
        public static readonly ProgramType GameShow = new ProgramType("GS");
        public static readonly ProgramType HobbiesCraft = new ProgramType("HC");
        public static readonly ProgramType Health = new ProgramType("HE");
        public static readonly ProgramType Instructional = new ProgramType("IN");
        public static readonly ProgramType Miniseries = new ProgramType("MI");
        public static readonly ProgramType MusicSpecial = new ProgramType("MS");
        public static readonly ProgramType Music = new ProgramType("MU");
        public static readonly ProgramType Movie = new ProgramType("MV");
        public static readonly ProgramType News = new ProgramType("NE");
        public static readonly ProgramType NetworkSeries = new ProgramType("NW");
        public static readonly ProgramType Other = new ProgramType("OT");
        public static readonly ProgramType Pelicula = new ProgramType("PE");
        public static readonly ProgramType PlayoffSports = new ProgramType("PL");
        public static readonly ProgramType PseudoSports = new ProgramType("PS");
        public static readonly ProgramType PublicAffairs = new ProgramType("PU");
        public static readonly ProgramType Religious = new ProgramType("RE");
        public static readonly ProgramType SportsAnthology = new ProgramType("SA");
        public static readonly ProgramType SportingEvent = new ProgramType("SE");
        public static readonly ProgramType DaytimeSoap = new ProgramType("SO");
        public static readonly ProgramType Special = new ProgramType("SP");
        public static readonly ProgramType SportsRelated = new ProgramType("SR");
        public static readonly ProgramType Syndicated = new ProgramType("SY");
        public static readonly ProgramType TeamVsTeam = new ProgramType("TM");
        public static readonly ProgramType TalkShow = new ProgramType("TS");
        public static readonly ProgramType TVMovie = new ProgramType("TV");

        /// <summary>
        /// Assigned only in the static constructor and not changed afterwards by this class;
        /// callers read it through Values.
        /// </summary>
        private static List<ProgramType> _Values;
        /// <summary>
        /// Created at the start of the static constructor, before the lock that uses it.
        /// </summary>
        private static object _Lock;

        /// <summary>
        /// C# runs the static field initializers before this body, so every instance added below is
        /// already built. A new field added above without a matching Add line here would be left
        /// out of Values.
        /// </summary>
        static ProgramType()
        {
            _Lock = new object();

            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<ProgramType>();

                    // The Add order fixes the order of Values, with Arts first and TVMovie last.
                    _Values.Add(Arts);
                    _Values.Add(Cartoon);
                    _Values.Add(ChildrensShow);
                    _Values.Add(Cinema);
                    _Values.Add(ChildrensSpecial);
                    _Values.Add(Filler);
                    _Values.Add(Finance);
                    _Values.Add(FirstRunSyndicated);
                    _Values.Add(GameShow);
                    _Values.Add(HobbiesCraft);
                    _Values.Add(Health);
                    _Values.Add(Instructional);
                    _Values.Add(Miniseries);
                    _Values.Add(MusicSpecial);
                    _Values.Add(Music);
                    _Values.Add(Movie);
                    _Values.Add(News);
                    _Values.Add(NetworkSeries);
                    _Values.Add(Other);
                    _Values.Add(Pelicula);
                    _Values.Add(PlayoffSports);
                    _Values.Add(PseudoSports);
                    _Values.Add(PublicAffairs);
                    _Values.Add(Religious);
                    _Values.Add(SportsAnthology);
                    _Values.Add(SportingEvent);
                    _Values.Add(DaytimeSoap);
                    _Values.Add(Special);
                    _Values.Add(SportsRelated);
                    _Values.Add(Syndicated);
                    _Values.Add(TeamVsTeam);
                    _Values.Add(TalkShow);
                    _Values.Add(TVMovie);
                }
            }
        }

        /// <summary>
        /// ToArray copies on every call, so each read allocates a new 33-element array; cache the
        /// result if it is read in a loop.
        /// </summary>
        public static IEnumerable<ProgramType> Values
        {
            get { return _Values.ToArray(); }
        }

        /// <summary>
        /// The constructor is private, so no code outside this class can create more instances.
        /// </summary>
        private ProgramType(string name)
            : base(name)
        {
        }
    }
}
