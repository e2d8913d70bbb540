/*
 * A closed set of status values, built as a sealed class with a private constructor. The five
 * static instances are therefore the only non-null values, and they compare by reference because
 * Equals is not overridden. Values hands out a copy of them in declaration order, and ToString
 * returns the stored name.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public sealed class EPGUpdateStatus
    {
        /// <summary>
        /// Null stands for no status and is not part of Values.
        /// </summary>
        public static readonly EPGUpdateStatus Undefined = null;

        public static readonly EPGUpdateStatus Empty = new EPGUpdateStatus((""));

        public static readonly EPGUpdateStatus None = new EPGUpdateStatus(("None"));

        public static readonly EPGUpdateStatus Incomplete = new EPGUpdateStatus(("Incomplete"));

        public static readonly EPGUpdateStatus Complete = new EPGUpdateStatus(("Complete"));

        public static readonly EPGUpdateStatus Failed = new EPGUpdateStatus(("Failed"));

        /// <summary>
        /// ToArray builds a fresh array on every read, so callers cannot change the shared list.
        /// </summary>
        public static IEnumerable<EPGUpdateStatus> Values { get { return _Values.ToArray(); } }

        private static List<EPGUpdateStatus> _Values;

        private static object _Lock;

        /// <summary>
        /// Static field initializers run before this body, so every instance already exists when
        /// the list is filled.
        /// </summary>
        static EPGUpdateStatus()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<EPGUpdateStatus> { Empty, None, Incomplete, Complete, Failed };
                }
            }
        }
        private EPGUpdateStatus(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
        
        public override string ToString()
        {
            return Name;
        }

    }
}
