/*
 * A list of name and version string pairs. Each entry is a VersionedContent item whose member
 * names come from the constants, and PropertyListItem names the element used for each list entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_OCI_AvailableUpdateVersions : List<T_OCI_AvailableUpdateVersions.VersionedContent>
    {
        public const string PropertyListItem = "VersionedContent";

        public class VersionedContent
        {
            public const string PropertyName = "Name";
            public const string PropertyVersion = "Version";

            #region Properties

            [DataMember(Name = PropertyName)]
            public string Name { get; set; }

            [DataMember(Name = PropertyVersion)]
            public string Version { get; set; }

            #endregion Properties
        }
    }
}
