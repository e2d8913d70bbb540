/*
 * Pairs a DRM protocol with the URL from which a license is requested; both are plain settable
 * properties without checks.
 */
namespace Bellelin.TV.DataModel
{
    using System;

    using Bellelin.TV.DataModel.Enumeration;

    public class DrmAcquisitionInfo
    {
        public DrmProtocol DrmProtocol
        {
            get;
            set;
        }

        public Uri LicenseAcquisitionUrl
        {
            get;
            set;
        }
    }
}
