/*
 * Builds a new DeviceInfo from an ISystemInformation by copying its name, DRM ids, unique id,
 * maker and model one to one. A single shared Instance is exposed, and the private constructor
 * stops other code from creating more.
 */
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DataCollectionSDKIntegration.Conversion
{
    public class SystemInformationToDeviceInformationConverter : BaseConverter<ISystemInformation, IDeviceInfo>
    {
        public static readonly SystemInformationToDeviceInformationConverter Instance = new SystemInformationToDeviceInformationConverter();

        private SystemInformationToDeviceInformationConverter()
        {
        }

        /// <summary>
        /// Each call returns a fresh DeviceInfo. The OS version, app version and device type are
        /// stored as their ToString text rather than as their own types.
        /// </summary>
        protected override IDeviceInfo Convert(ISystemInformation source)
        {
            return new DeviceInfo
            {
                Name = source.SystemName,
                DrmClientDeviceId = source.DrmDeviceId,
                DrmClientDeviceIdForIPTV = source.DrmDeviceIdForIPTV,
                Id = source.UniqueDeviceId,
                manufacturer = source.Manufacturer,
                model = source.Model,
                modelVersion = source.OSVersion.ToString(),
                swVersion = source.AppVersion.ToString(),
                Type = source.DeviceType.ToString()
            };
        }
    }
}
