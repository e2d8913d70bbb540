namespace Bellelin.TV.Application.Commands
{
	using Bellelin.Core.Commands;
	using Bellelin.Core.Providers.TaskBased;
	// using Bellelin.Core.Tagging; // no part declares this namespace; nothing here uses it
	using System.Threading;
	using System.Threading.Tasks;
	using static TV.Application.UseCases.RetrieveSeriesDetailForUser;
	using TV.DomainModel;
	using TV.DomainModelServices;

	/// <summary>
	/// The <see cref="RetrieveSeriesDetailCommand"/>
	/// represents the functionality to retrieve the series detail for a user.
	/// </summary>
	public class RetrieveSeriesDetailCommand : BaseContextualCommand<IAiring,  ResponseModel>,
	                                           IRetrieveSeriesDetailCommand

	{
		/// <summary>
		/// Neither dependency is null-checked here. A missing service or user provider only shows
		/// up when Execute builds the use case.
		/// </summary>
		public RetrieveSeriesDetailCommand(ISeriesDetailService seriesDetailService, IValueProvider<IUser> userProvider)
		{
			SeriesDetailService = seriesDetailService;
			UserProvider = userProvider;
		}

		protected virtual ISeriesDetailService SeriesDetailService { get; }

		protected virtual IValueProvider<IUser> UserProvider { get; }

		/// <summary>
		/// Determines if the command can be executed in the current context
		/// </summary>
		/// <param name="parameter"> the airing </param> 
		protected override bool CanExecute(IAiring parameter) => parameter?.IsScheduledForSeriesRecording == true;

		/// <summary>
		/// Executes the command 
		/// </summary>
		/// <param name="parameter"> the airing </param> 
		/// <param name="cancellationToken"> the optional cancellation token </param>
		/// <returns> a task which contains the result. </returns>
		protected override Task<ResponseModel> Execute(IAiring parameter, CancellationToken? cancellationToken) =>
			new UseCases.RetrieveSeriesDetailForUser(SeriesDetailService, UserProvider).Execute(parameter, cancellationToken);
	}

}
