/*
 * Holds a single named pause value as a static instance and lists it through a lock-guarded list
 * built on first read.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DomainModel.EnumTypes
{
    public class PauseType
    {
        /// <summary>
        /// Undefined is null and never appears in Values.
        /// </summary>
        public static readonly PauseType Undefined = default;

        public static readonly PauseType Pause = new PauseType("PAUSE");

        private static List<PauseType> _Values;

        private static object _Lock = new object();

        protected PauseType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public static IEnumerable<PauseType> Values
        {
            get
            {
                lock (_Lock)
                {
                    if (_Values == null)
                    {
                        _Values = new List<PauseType>() { Pause };
                    }
                }

                // Returns a fresh array copy, so callers cannot change the shared list.
                return _Values.ToArray();
            }
        }

    }
}
