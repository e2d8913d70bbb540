/*
 * Sends one prepared batch of serialized messages, tagged with a service data type,
 * asynchronously.
 */
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.DataCollection.Services;

namespace Bellelin.TV.DataCollection.Bridge.TaskBased
{
    public interface IDataCollectionReportingService
    {
        Task SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token);
    }
}
