/*
 * A closed set of client kinds, each carrying a name. The private constructor rejects a null name
 * and allows no instances beyond the static fields below, so kinds compare by reference.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TVReplay.API.InformationModel
{
    public sealed class ClientType
    {
        private ClientType(string name)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
        }

        public string Name { get; }

        /// <summary>
        /// Holds null, because that is the default of a class, and it is left out of Values.
        /// </summary>
        public static readonly ClientType Undefined = default;
        public static readonly ClientType Managed = new ClientType(nameof(Managed));
        public static readonly ClientType Unmanaged = new ClientType(nameof(Unmanaged));

        /// <summary>
        /// All the supported media consumption client types
        /// </summary>
        public static readonly IEnumerable<ClientType> Values = new System.Collections.ObjectModel.ReadOnlyCollection<ClientType>(new List<ClientType>(new[] { Unmanaged, Managed }));
    }
}
