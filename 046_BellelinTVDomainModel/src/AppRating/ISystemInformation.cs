/*
 * Describes the submitting device by a platform object, plus separate strings for platform
 * version, device brand and device model.
 */
namespace Bellelin.TV.DomainModel.AppRating
{
    public interface ISystemInformation
    {
        IPlatform Platform { get; set; }
        string PlatformVersion { get; set; }
        string DeviceBrand { get; set; }
        string DeviceModel { get; set; }
    }
}
