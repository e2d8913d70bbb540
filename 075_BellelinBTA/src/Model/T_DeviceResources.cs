using System.Collections.Generic;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents the collection of devices resources for the specified sets of device capabilities.
    /// </summary>
    public class T_DeviceResources : List<T_DeviceResource>
    {
        /// <summary>
        /// Element name for each resource in the list.
        /// </summary>
        internal const string PropertyListItem = "DeviceResource";

        /// <summary>
        /// Initializes a new instance of the <see cref="T_DeviceResources"/> class.
        /// </summary>
        public T_DeviceResources()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T_DeviceResources"/> class.
        /// </summary>
        /// <param name="collection">A collection.</param>
        public T_DeviceResources(IEnumerable<T_DeviceResource> collection)
            : base(collection)
        {
        }
    }
}
