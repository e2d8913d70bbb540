/*
 * Reports one message asynchronously. The cancellation token is optional and defaults to null.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DataCollection.Messages;


namespace Bellelin.TV.DataCollection.Services
{
	public interface IReportingService
	{
		Task Report(IMessage message, CancellationToken? token = null);
	}
}
