/*
 * Describes a client device by its name, model, manufacturer, software version, type and DRM
 * streaming capabilities. The session has a fixed lifetime span, and SessionId is the only
 * settable member.
 */
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    public interface ISessionBasedDevice : IIdentifiable, IIdentifiable<string>, IEquatable<string>
    {
        string Name { get; }
        string Model { get; }
        string Manufacturer { get; }
        string SoftwareVersion { get; }
        TimeSpan SessionLifeTime { get; }
        ClientDeviceType Type { get; }
        string SessionId { get; set; }
        IEnumerable<IDRMStreamingCapability> StreamCapabilities { get; }
    }
}
