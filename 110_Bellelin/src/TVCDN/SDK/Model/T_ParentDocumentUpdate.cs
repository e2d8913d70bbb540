/*
 * Holds the version number of the parent document, serialized under the name in PropertyVersion,
 * and shows it in the debugger.
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents the parent document’s update version info.
    /// </summary>
    [DebuggerDisplay("Version: {Version}")]
    public class T_ParentDocumentUpdate
    {
        #region Constants

        public const string PropertyVersion = "Version";

        #endregion


        #region Properties

        /// <summary>
        /// Unsigned, so the version can never be negative, and it defaults to 0 when unset.
        /// </summary>
        [DataMember(Name = PropertyVersion)]
        public virtual ulong Version { get; set; }

        #endregion
    }
}
