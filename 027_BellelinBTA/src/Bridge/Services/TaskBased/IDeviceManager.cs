/*
 * Registers the device the code runs on and returns the registration result.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IDeviceManager
    {
        Task<IRegisterCurrentDeviceResult> RegisterCurrentDevice();
    }
}
