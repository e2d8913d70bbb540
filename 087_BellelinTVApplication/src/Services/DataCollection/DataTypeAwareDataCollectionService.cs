using Bellelin.Core.Providers;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.API.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.DataCollection
{
	/// <summary>
	/// An implementation of <see cref="IReportingService"/> that has aggregates several <see cref="IReportingService"/> instances and picks the appropriate
	/// <see cref="IReportingService.Report(IMessage, CancellationToken?)"/> implementation based on the <see cref="DataType"/> of the <see cref="IMessage"/>.
	/// </summary>
	public class DataTypeAwareDataCollectionService : IReportingService
	{
		/// <summary>
		/// The provider is required, and later routing depends on it.
		/// </summary>
		public DataTypeAwareDataCollectionService( IValueProvider<DataType, IReportingService> dataCollectionServiceProvider )
		{
			this.DataCollectionServiceProvider = dataCollectionServiceProvider ?? throw new ArgumentNullException( nameof(dataCollectionServiceProvider) );
		}

		public virtual IValueProvider<DataType, IReportingService> DataCollectionServiceProvider { get; }

		/// <summary>
		/// Routes each message to the service for its DataType. A null message throws, and so does
		/// a type with no service, depending on the provider.
		/// </summary>
		protected virtual Task Report( IMessage message, CancellationToken? token )
		=> this.DataCollectionServiceProvider.GetValue( message.DataType ).Report( message, token );

		Task IReportingService.Report( IMessage message, CancellationToken? token )
			=> this.Report( message, token );
	}
}
