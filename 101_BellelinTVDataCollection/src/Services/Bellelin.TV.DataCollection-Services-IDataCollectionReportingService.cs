/*
 * Sends a batch of messages described by request parameters. The token is nullable, so
 * cancellation is optional.
 */
using System.Threading;
using System.Threading.Tasks;


namespace Bellelin.TV.DataCollection.Services
{
    interface IDataCollectionReportingService
    {
        Task SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token);
    }
}
