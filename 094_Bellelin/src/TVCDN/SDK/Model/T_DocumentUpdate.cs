/*
 * Model for an update document: a version number plus the broker response it carries. The
 * constants are the XML names DocumentUpdateConverter matches, the lower-case attribute "version"
 * and the element "BrokerResponse".
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    ///     Available versions of Broker content files
    /// </summary>
    public class T_DocumentUpdate
    {
        [DataMember(Name = PropertyVersion, IsRequired = false)]
        public virtual ulong Version { get; set; }

        [DataMember(Name = PropertyBrokerResponse, IsRequired = false)]
        public virtual T_BrokerResponse BrokerResponse { get; set; }
        public const String PropertyVersion = "version";
        public const String PropertyBrokerResponse = "BrokerResponse";
    }
}
