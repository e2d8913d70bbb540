/*
 * Defines a closed set of four program kinds as static instances of a sealed class built on
 * BaseEnumeration, each created with its name. The static constructor creates the four instances
 * first and only then builds _Values from them, so the list holds no null entry. Values returns a
 * fresh array copy on every read, in the order Match, Magazine, DelayedMatch, Movie, so callers
 * can't change the shared list.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using Bellelin.Core.Utility;
    using System.Collections.Generic;

    public sealed class ProgramType : BaseEnumeration
    {
        private static readonly List<ProgramType> _Values;
        private static readonly object _Lock;

        public static readonly ProgramType Match;
        public static readonly ProgramType Magazine;
        public static readonly ProgramType DelayedMatch;
        public static readonly ProgramType Movie;

        static ProgramType()
        {
            Match = new ProgramType("Match");
            Magazine = new ProgramType("Magazine");
            DelayedMatch = new ProgramType("DelayedMatch");
            Movie = new ProgramType("Movie");

            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    List<ProgramType> values = new List<ProgramType>();
                    values.Add(Match);
                    values.Add(Magazine);
                    values.Add(DelayedMatch);
                    values.Add(Movie);
                    _Values = values;
                }
            }
        }

        /// <summary>
        /// The constructor is private, so no code outside the class can create a new kind. Adding
        /// one needs a new field, its construction in the static constructor and an entry in the
        /// list.
        /// </summary>
        private ProgramType(string name)
            : base(name)
        {
        }

        public static IEnumerable<ProgramType> Values
        {
            get { return _Values.ToArray(); }
        }
    }
}
