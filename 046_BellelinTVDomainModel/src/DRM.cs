/*
 * Pairs a DRM protocol with the URL from which a license is obtained. It also defines the
 * protocols as a fixed set of static DrmProtocol instances, listed in Values. Both
 * DrmAcquisitionInfo properties are settable and start null.
 */
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    public class DrmAcquisitionInfo
    {
        /// <summary>
        /// DrmProtocol lives in the EnumTypes namespace, which is not imported here, so it is named
        /// in full.
        /// </summary>
        public Bellelin.TV.DomainModel.EnumTypes.DrmProtocol DrmProtocol { get; set; }

        public Uri LicenseAcquisitionUrl { get; set; }
    }
}
namespace Bellelin.TV.DomainModel.EnumTypes
{
    /// <summary>
    /// since the item type is 'unprotected', its value would be the same as its name attribute
    /// </summary>
    public class DrmProtocol
    {
        public readonly string Name;

        /// <summary>
        /// Undefined is null and is not among Values.
        /// </summary>
        public static readonly DrmProtocol Undefined = default(DrmProtocol);

        public static readonly DrmProtocol PlayReady = new DrmProtocol("PlayReady");

        public static readonly DrmProtocol WideVine = new DrmProtocol("WideVine");

        private static List<DrmProtocol> _Values;

        private static object _Lock;

        // Create type field
        protected DrmProtocol(string name)
        {
            Name = name;
        }

        public static List<DrmProtocol> Values
        {
            get
            {
                return _Values;
            }
        }

        // Define the enumeration here
        static DrmProtocol()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    // Static field initializers have already run, so PlayReady and WideVine are
                    // non-null here. Values returns this same list instance, not a copy.
                    _Values = new List<DrmProtocol>
                    {
                        PlayReady,
                        WideVine
                    };
                }
            }
        }
    }
}
