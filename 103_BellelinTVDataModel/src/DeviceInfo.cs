/*
 * Plain settable record of a device's identity, software and hardware details and its DRM client
 * device ids, with no validation or derived values.
 */
using System;

namespace Bellelin.TV.DataModel
{
    public class DeviceInfo : IDeviceInfo
    {
        public string Id { get; set; }

        public string Type { get; set; }

        public string Name { get; set; }

        public string deviceTypeExternalId { get; set; }

        public string swVersion { get; set; }

        public string manufacturer { get; set; }

        public string model { get; set; }

        public string modelVersion { get; set; }

        public string DrmClientDeviceId { get; set; }

        public string DrmClientDeviceIdForIPTV { get; set; }
    }
}
