/*
 * Declares a read and an update of STB registration info as an asynchronous pair. Both take their
 * own request parameters and an optional cancellation token that defaults to null, so callers may
 * leave it out.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface ISTBRegistrationInfoService
    {
        Task<Bellelin.BTA.Services.TaskBased.GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters,
            System.Threading.CancellationToken? cancellationToken = null);

        Task<Bellelin.BTA.Services.TaskBased.UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters,
            System.Threading.CancellationToken? cancellationToken = null);
    }
}
