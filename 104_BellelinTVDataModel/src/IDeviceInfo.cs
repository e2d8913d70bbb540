/*
 * Read-only identity and hardware/software description of a device, including DRM client IDs.
 */
using System;
namespace Bellelin.TV.DataModel
{
	public interface IDeviceInfo
    {
		string Id { get; }
		string Type { get; }
		string Name { get; }
        string deviceTypeExternalId { get; }
        string swVersion { get; }
        string manufacturer { get; }
        string model { get; }
        string modelVersion { get; }
        /// <summary>
        /// The IPTV-specific DRM device ID is exposed separately, below.
        /// </summary>
        string DrmClientDeviceId { get; }
        /// <summary>
        /// Used for IPTV
        /// </summary>
        string DrmClientDeviceIdForIPTV { get; }
    }
}
