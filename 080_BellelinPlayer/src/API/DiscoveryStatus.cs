/*
 * Closed set of scanning states, idle and discovering. The static constructor builds each once,
 * and Values lists them in that order. Callers compare these shared instances by reference.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.Player.API
{
    public class DiscoveryStatus
    {
        public static DiscoveryStatus Idle;
        public static DiscoveryStatus Discovering;

        protected static readonly List<DiscoveryStatus> _Values;

        public string Name { get; protected set; }

        protected DiscoveryStatus(string name)
        {
            // A null name throws ArgumentNullException, so construction always yields a non-null
            // Name.
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        static DiscoveryStatus()
        {
            Idle = new DiscoveryStatus("idle");
            Discovering = new DiscoveryStatus("discovering");

            _Values = new List<DiscoveryStatus>
                      {
                          Idle,
                          Discovering
                      };
        }

        public static IEnumerable<DiscoveryStatus> Values
        {
            get
            {
                return _Values;
            }
        }
    }
}
