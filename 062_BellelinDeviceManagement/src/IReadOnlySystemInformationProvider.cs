namespace Bellelin.DeviceManagement
{
    using System.Threading.Tasks;

    /// <summary>
    /// Defines a read-only interface aware of components able to give informations of the current device.
    /// </summary>
    public interface IReadOnlySystemInformationProvider
    {
        /// <summary>
        /// Gets the information of the current device.
        /// </summary>
        /// <returns>Information of the current device.</returns>
        Task<ISystemInformation> GetCurrentDeviceInformation();
    }
}
