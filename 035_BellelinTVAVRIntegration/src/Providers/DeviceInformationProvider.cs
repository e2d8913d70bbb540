/*
 * Declares the providers' device-type enum and an asynchronous source of DeviceInformation.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.AVRIntegration.Providers
{
    public enum DeviceType
    {
        Undefined,
        PC,
        Tablet,
        Phone,
        Mac,
        SettopBox
    }

    public interface IReadOnlyDeviceInformationProvider
    {
        Task<DeviceInformation> GetDeviceInformation();
    }
}
