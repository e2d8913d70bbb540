/*
 * Registers the current device and takes an optional count that defaults to null.
 */
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.Services.Registration.Interface;

public interface IDeviceRegistrationService
{
    Task RegisterCurrentDevice(int? count = null);
}
