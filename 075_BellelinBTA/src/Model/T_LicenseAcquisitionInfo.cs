using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a collection of DRM protocols with corresponding LAURLs that are accessible.
    /// </summary>
    public class T_LicenseAcquisitionInfo : List<T_LA>
    {
        /// <summary>
        /// Element name for each T_LA entry in the list.
        /// </summary>
        internal const string PropertyListItem = "LA";

        /// <summary>
        /// Initializes a new instance of the <see cref="T_LicenseAcquisitionInfo"/> class.
        /// </summary>
        public T_LicenseAcquisitionInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T_LicenseAcquisitionInfo"/> class.
        /// </summary>
        /// <param name="collection">A collection.</param>
        public T_LicenseAcquisitionInfo(IEnumerable<T_LA> collection)
            : base(collection)
        {
        }
    }
}
