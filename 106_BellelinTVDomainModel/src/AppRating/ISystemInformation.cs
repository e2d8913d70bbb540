/*
 * Describes the device that sent a rating: its platform, platform version, brand and model, all
 * settable.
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
