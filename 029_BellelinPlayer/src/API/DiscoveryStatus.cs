/*
 * Defines a closed set of discovery status instances, compared by reference and built only through
 * the protected constructor, which rejects a null name.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.Player.API
{
    public class DiscoveryStatus
    {
        public static DiscoveryStatus Idle = new DiscoveryStatus("idle");
        public static DiscoveryStatus Discovering = new DiscoveryStatus("discovering");

        /// <summary>
        /// Declared after Idle and Discovering so static initialization fills the list with both
        /// instances rather than nulls.
        /// </summary>
        protected static readonly List<DiscoveryStatus> _Values = new List<DiscoveryStatus> { Idle, Discovering };
        public static IEnumerable<DiscoveryStatus> Values
        {
            get
            {
                return _Values;
            }
        }

        public string Name
        {
            get;
            protected set;
        }

        protected DiscoveryStatus(string name)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
        }
    }
}
