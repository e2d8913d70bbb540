using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Registration here takes no parameters and no cancellation token.
    /// </summary>
    public interface IDeviceManager
    {
        /// <summary>
        /// Registers the current device.
        /// </summary>
        Task<IRegisterCurrentDeviceResult> RegisterCurrentDevice();
    }
}
