/*
 * Plain data holder describing the platform, its version and the device's brand and model.
 */
namespace Bellelin.TV.DomainModel.AppRating
{
    public class SystemInformation : ISystemInformation
    {
        public IPlatform Platform { get; set; }
        public string PlatformVersion { get; set; }
        public string DeviceBrand { get; set; }
        public string DeviceModel { get; set; }
    }
}
