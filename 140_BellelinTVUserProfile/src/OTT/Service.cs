/*
 * Service with a required ServiceId and an optional platform of the PlatformType nested in
 * UserProfile.ServiceType; construction is internal.
 */
using System;

namespace Bellelin.TV.UserProfile.OTT
{
    public class Service
    {
        internal Service(ServiceId id, UserProfile.ServiceType.PlatformType platform = null)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
            Platform = platform;
        }

        public UserProfile.ServiceType.PlatformType Platform { get; }
        public ServiceId Id { get; }
    }
}
