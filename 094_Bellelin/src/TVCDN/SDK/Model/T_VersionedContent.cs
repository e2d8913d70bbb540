using System;
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    ///     Contains name and version about the Broker content files.
    /// </summary>
    public class T_VersionedContent
    {
        [DataMember(Name = PropertyName, IsRequired = false)]
        public virtual string Name { get; set; }

        /// <summary>
        /// Kept as text, not as a number, so any version format passes through unchanged.
        /// </summary>
        [DataMember(Name = PropertyVersion, IsRequired = false)]
        public virtual string Version { get; set; }
        public const String PropertyName = "Name";
        public const String PropertyVersion = "Version";
    }
}
