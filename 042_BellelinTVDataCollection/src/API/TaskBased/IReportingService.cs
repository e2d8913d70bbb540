/*
 * Reports one message asynchronously, with an optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DataCollection.API.TaskBased
{
    public interface IReportingService
    {
        Task Report(IMessage message, CancellationToken? token);
    }
}
