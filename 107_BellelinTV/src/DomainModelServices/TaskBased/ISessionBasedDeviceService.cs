namespace Bellelin.TV.DomainModelServices.TaskBased
{
    using System.Threading;
    using System.Threading.Tasks;

    using Bellelin.API;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// Service for <see cref="ISessionBasedDevice"/> entities.
    /// </summary>
    public interface ISessionBasedDeviceService
    {
        /// <summary>
        /// Registers/adds the given session-based <see cref="ISessionBasedDevice"/> using its configuration.
        /// </summary>
        /// <param name="device">The session-based device.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that, when resolved, returns the result object holding the added entity.</returns>
        Task<IResult<IDevice>> Register(ISessionBasedDevice device, CancellationToken? cancellationToken = default(CancellationToken?));
    }
}
