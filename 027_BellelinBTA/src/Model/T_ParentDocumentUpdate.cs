using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represent a data class for ParentDocumentUpdate.
    /// </summary>
    public class T_ParentDocumentUpdate
    {
        public const string PropertyVersion = "Version";

        [DataMember(Name = "Version")]
        public UInt64 Version
        {
            get;
            set;
        }
    }
}
