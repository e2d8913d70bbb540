using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Updates the DRM registration of the current client without taking explicit parameters.
    /// </summary>
    public interface IDrmClientRegistrationUpdateService
    {
        /// <summary>
        /// Updates the registration of the current client.
        /// </summary>
        Task UpdateDrmClientRegistration(CancellationToken? token = null);
    }
}
