/*
 * Holds client and device details (product, client version, platform OS, device type and OS
 * version) as read-only virtual properties set once in the constructor.
 */
using System;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class DrabetecVersion
    {
        public DrabetecVersion(string clientProduct, string clientVersion, string platformOs, string deviceType, string osVersion)
        {
            // The first four arguments are required; a null one throws ArgumentNullException that
            // names it.
            ClientProduct = clientProduct ?? throw new ArgumentNullException(nameof(clientProduct));
            ClientVersion = clientVersion ?? throw new ArgumentNullException(nameof(clientVersion));
            PlatformOs = platformOs ?? throw new ArgumentNullException(nameof(platformOs));
            DeviceType = deviceType ?? throw new ArgumentNullException(nameof(deviceType));
            // OS version is optional: null becomes "-", so OsVersion is never null, while an empty
            // string is kept as given.
            OsVersion = osVersion ?? "-";
        }
        public virtual string ClientProduct { get; }
        public virtual string ClientVersion { get; }
        public virtual string PlatformOs { get; }
        public virtual string DeviceType { get; }
        public virtual string OsVersion { get; }
    }
}
