/*
 * Fixed content-subtype enumeration on BaseEnumeration with three instances, Movie, Karaoke and
 * TVoY, plus null for Undefined. The static constructor collects them in that order, and Values
 * returns a new array copy on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public sealed class Subtype : BaseEnumeration
    {
        public static readonly Subtype Undefined = null;

        public static readonly Subtype Movie = new Subtype("movie");
        public static readonly Subtype Karaoke = new Subtype("karaoke");
        /// <summary>
        /// The name string mixes case ("TVoY"), unlike the lower-case names of Movie and Karaoke.
        /// </summary>
        public static readonly Subtype TVoY = new Subtype("TVoY");
        
        private static List<Subtype> _Values;
        private static Object _Lock;

        /// <summary>
        /// Field initializers have already created the three instances when this runs, so none of
        /// the entries added is null.
        /// </summary>
        static Subtype()
        {
            _Lock = new Object();
            lock (_Lock)
            {
                if (null == _Values)
                {
                    _Values = new List<Subtype>();
                    _Values.Add(Movie);
                    _Values.Add(Karaoke);
                    _Values.Add(TVoY);
                }
            }
        }

        public static IEnumerable<Subtype> Values
        {
            get { return _Values.ToArray(); }
        }

        private Subtype(string name) : base(name) { }
    }
}
