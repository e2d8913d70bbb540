/*
 * Identified client device with fixed descriptive data, a session lifetime, a client type and DRM
 * stream capabilities.
 */
using System;
using System.Collections.Generic;

using Bellelin.Core.Identification;

namespace Bellelin.TV.DomainModel
{
    public interface ISessionBasedDevice : IIdentifiable<string>
    {
        string Name { get; }
        string Model { get; }
        string Manufacturer { get; }
        string SoftwareVersion { get; }
        TimeSpan SessionLifeTime { get; }
        ClientDeviceType Type { get; }

        /// <summary>
        /// This is the only settable member, so the session id can be replaced while the device
        /// stays the same.
        /// </summary>
        string SessionId { get; set; }

        IEnumerable<IDRMStreamingCapability> StreamCapabilities { get; }
    }
}
