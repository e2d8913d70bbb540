/*
 * A closed set of network kinds, each carrying a name. The private constructor rejects a null name
 * and permits only the static fields below, so kinds compare by reference. Values lists Unmanaged
 * and Managed in that order.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TVReplay.API.InformationModel
{
    public sealed class NetworkType
    {
        private NetworkType(string name)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public string Name { get; }

        /// <summary>
        /// Null, being the default of a class, and absent from Values.
        /// </summary>
        public static readonly NetworkType Undefined = default;
        public static readonly NetworkType Managed = new NetworkType(nameof(Managed));
        public static readonly NetworkType Unmanaged = new NetworkType(nameof(Unmanaged));

        /// <summary>
        /// All the supported media consumption network types
        /// </summary>
        public static readonly IEnumerable<NetworkType> Values = new System.Collections.ObjectModel.ReadOnlyCollection<NetworkType>(new List<NetworkType>(new[] { Unmanaged, Managed }));
    }
}
