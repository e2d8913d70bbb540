using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    ///     Contains information about the available versions of Broker content files.
    /// </summary>
    public class T_BrokerResponse
    {
        /// <summary>
        /// Not required, so it stays null when the reply has no Versions element; an empty element
        /// gives an empty list instead.
        /// </summary>
        [DataMember(Name = PropertyVersions, IsRequired = false)]
        public virtual List<T_VersionedContent> Versions { get; set; }

        /// <summary>
        /// These names must match the XML element names the converters look for.
        /// </summary>
        public const String PropertyVersions = "Versions";
        public const String PropertyVersionedContent = "VersionedContent";
    }
}
