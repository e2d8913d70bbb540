/*
 * A two-value closed set, ALL and NEW, built like the other string-backed enumerations. It has a
 * private constructor and static instances, Values returns a copied array, and ToString returns
 * the name.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public sealed class EpisodeScope
    {
        /// <summary>
        /// Null is not listed in Values and means no scope was given.
        /// </summary>
        public static readonly EpisodeScope Undefined = null;

        public static readonly EpisodeScope All = new EpisodeScope(("ALL"));

        public static readonly EpisodeScope New = new EpisodeScope(("NEW"));

        public static IEnumerable<EpisodeScope> Values { get { return _Values.ToArray(); } }

        private static readonly List<EpisodeScope> _Values;

        private static readonly object Lock;

        static EpisodeScope()
        {
            Lock = new object();
            lock (Lock)
            {
                if (_Values == null)
                {
                    // This runs after the static initializers above, so All and New are non-null
                    // here. Values lists them in this order.
                    _Values = new List<EpisodeScope> { All, New };
                }
            }
        }
        private EpisodeScope(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }

    }
}
