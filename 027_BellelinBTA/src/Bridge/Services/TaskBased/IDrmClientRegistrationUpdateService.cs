/*
 * Performs a DRM client registration update on its own; it takes only an optional token and
 * returns no result.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IDrmClientRegistrationUpdateService
    {
        Task UpdateDrmClientRegistration(CancellationToken? token = null);
    }
}
