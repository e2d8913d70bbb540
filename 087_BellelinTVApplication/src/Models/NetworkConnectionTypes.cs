/*
 * Defines a string-valued enumeration of network connection types, Internet and ManagedNetwork,
 * each with a name equal to its value; NetworkConnectionTypes lists them.
 */
using Bellelin.Core;
using System.Collections.Generic;
using global::Bellelin.Core.Enumeration;

namespace Bellelin.TV.Application.Models
{
    public class NetworkConnectionType : EnumerationValue<string>
    {
        protected NetworkConnectionType(string name, string value) : base(name, value) { }

        /// <summary>
        /// Undefined is a null reference rather than an instance, so it has no name or value and is
        /// left out of Values.
        /// </summary>
        public static readonly NetworkConnectionType Undefined = null;
        public static readonly NetworkConnectionType Internet = new NetworkConnectionType(nameof(Internet), nameof(Internet));
        public static readonly NetworkConnectionType ManagedNetwork = new NetworkConnectionType(nameof(ManagedNetwork), nameof(ManagedNetwork));
    }

    public class NetworkConnectionTypes : Enumeration<NetworkConnectionType>
    {
        public static IEnumerable<NetworkConnectionType> Values = new List<NetworkConnectionType>
            {
                NetworkConnectionType.Internet, NetworkConnectionType.ManagedNetwork
            };
    }
}
