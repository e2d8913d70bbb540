using System.Collections.Generic;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    ///     Represents a list of <see cref="T_DrmClientCapability" /> instances.
    /// </summary>
    /// <remarks>
    ///     The server will attempt to register a new instance or update an existing one.
    ///     If no DRM capabilities are returned, the client has failed the registration process.
    /// </remarks>
    public class T_DrmClientCapabilityList :
        List<T_DrmClientCapability>
    {
        /// <summary>
        /// Element name for each item when the list is written or read as XML; it matches
        /// T_DrmClientCapability.TypeName.
        /// </summary>
        internal const string PropertyListItem = "DRMClientCapability";

        /// <summary>
        ///     Initializes a new instance of the <see cref="T_DrmClientCapabilityList" /> class.
        /// </summary>
        public T_DrmClientCapabilityList()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="T_DrmClientCapabilityList" /> class.
        /// </summary>
        /// <param name="collection">A collection.</param>
        public T_DrmClientCapabilityList(IEnumerable<T_DrmClientCapability> collection) : base(collection)
        {
        }
    }
}
