/*
 * A closed set of named values built on BaseEnumeration: four static instances, a Values list
 * holding them, and a private constructor that stops others being made. Undefined is null and is
 * not in Values.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Services
{
    public sealed class Fc_Selection : BaseEnumeration
    {
        /// <summary>
        /// Undefined as was not provided by the BTA
        /// </summary>
        public static readonly Fc_Selection Undefined = null;
        public static readonly Fc_Selection Leaf = new Fc_Selection(nameof(Leaf));
        public static readonly Fc_Selection Screen = new Fc_Selection(nameof(Screen));
        public static readonly Fc_Selection StoreRoot = new Fc_Selection(nameof(StoreRoot));
        public static readonly Fc_Selection LibraryRoot = new Fc_Selection(nameof(LibraryRoot));

        /// <summary>
        /// Field initializers run in textual order before the static constructor body, so the four
        /// instances and this list both exist when they are added.
        /// </summary>
        private static List<Fc_Selection> _Values = new List<Fc_Selection>();
        /// <summary>
        /// ToArray hands out a copy, so callers cannot change the stored list.
        /// </summary>
        public static IEnumerable<Fc_Selection> Values { get { return _Values.ToArray(); } }
        static Fc_Selection()
        {
            _Values.Add(Leaf);
            _Values.Add(Screen);
            _Values.Add(StoreRoot);
            _Values.Add(LibraryRoot);
        }

        private Fc_Selection(string name)
           : base(name)
        {
        }

    }
}
