/*
 * Defines network connection types as enumeration-style values whose name and value are the same
 * string. NetworkConnectionTypes lists the defined instances.
 */
using Bellelin.Core;
using Bellelin.TV.Application.Models;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Models
{
    public class NetworkConnectionType : EnumerationValue<string>
    {
        /// <summary>
        /// Undefined is null, not an instance, so it is absent from Values and is detected by a
        /// null check.
        /// </summary>
        public static readonly NetworkConnectionType Undefined = null;
        public static readonly NetworkConnectionType Internet = new NetworkConnectionType(nameof(Internet), nameof(Internet));
        public static readonly NetworkConnectionType ManagedNetwork = new NetworkConnectionType(nameof(ManagedNetwork), nameof(ManagedNetwork));

        /// <summary>
        /// Protected, so only subclasses can add further values.
        /// </summary>
        protected NetworkConnectionType(string name, string value) : base(name, value)
        {
        }
    }

    public class NetworkConnectionTypes : Enumeration<NetworkConnectionType>
    {
        /// <summary>
        /// Hides the base Values, so this list of Internet and ManagedNetwork is seen only through
        /// NetworkConnectionTypes.
        /// </summary>
        public new static IEnumerable<NetworkConnectionType> Values = new List<NetworkConnectionType>()
        {
            NetworkConnectionType.Internet, NetworkConnectionType.ManagedNetwork
        };
    }
}
