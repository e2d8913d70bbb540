/*
 * Carries the parent document's version number. The debugger display shows it.
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    [DebuggerDisplay(@"Version: {Version}")]
    public class T_ParentDocumentUpdate
    {
        #region [ Constants ]

        /// <summary>
        /// Defines the PropertyVersion
        /// </summary>
        public const string PropertyVersion = "Version";

        #endregion

        #region [ Properties ]

        /// <summary>
        /// ulong, so the version cannot be negative. When unset, it is 0.
        /// </summary>
        [DataMember(Name = PropertyVersion)]
        public ulong Version { get; set; }

        #endregion
    }
}
