/*
 * Routes each reported message to the reporting service that the provider returns for the
 * message's data type. Callers report through one service while each data type can reach its own
 * sink.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.API.TaskBased;

namespace Bellelin.TV.Application.Services.DataCollection
{
	public class DataTypeAwareDataCollectionService : IReportingService
	{
		public DataTypeAwareDataCollectionService(IValueProvider<DataType, IReportingService> dataCollectionServiceProvider)
		{
			DataCollectionServiceProvider = dataCollectionServiceProvider ?? throw new ArgumentNullException(nameof(dataCollectionServiceProvider));
		}

		public virtual IValueProvider<DataType, IReportingService> DataCollectionServiceProvider { get; }

		protected virtual Task Report(IMessage message, CancellationToken? token)
		{
			// The provider is queried once per message, and the returned task is passed back
			// without awaiting.
			return DataCollectionServiceProvider.GetValue(message.DataType).Report(message, token);
		}

		Task IReportingService.Report(IMessage message, CancellationToken? token)
		{
			return Report(message, token);
		}
	}
}
