namespace Bellelin.TV.Application.Commands
{
	using Bellelin.Core.Commands;
	using Bellelin.Core.Conversion;
	using Bellelin.Core.Providers.TaskBased;
	// using Bellelin.Core.Tagging; // no part declares this namespace; nothing here uses it
	using Messages;
	using Messages.Model;
	using System.Threading;
	using System.Threading.Tasks;
	using static TV.Application.UseCases.UpdateSerieOptionsForUser;
	using TV.DomainModel;
	using TV.DomainModelServices;
	using IUser = Bellelin.TV.DomainModel.IUser;
	using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;

	/// <summary>
	/// The <see cref="SeriesDetailUpdateCommand"/>
	/// represents the functionality to update the series options for a user.
	/// </summary>
	public class SeriesDetailUpdateCommand : BaseContextualCommand<ISeriesDetail, ResponseModel>,
	                                         ISeriesDetailUpdateCommand
	{
		/// <summary>
		/// No argument is null-checked, so a null dependency only fails once the update use case
		/// runs.
		/// </summary>
		public SeriesDetailUpdateCommand(ISeriesDetailService seriesDetailService,
		                                 IValueProvider<IUser> userProvider,
		                                 TV.Core.PublishSubscribePattern.TaskBased.IPublisher eventBus,
		                                 IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
		{
			SeriesDetailService = seriesDetailService;
			UserProvider = userProvider;
			EventBus = eventBus;
			DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter;
		}

		protected virtual ISeriesDetailService SeriesDetailService { get; }

		protected virtual IValueProvider<IUser> UserProvider { get; }

		protected virtual TV.Core.PublishSubscribePattern.TaskBased.IPublisher EventBus { get; }

		protected virtual IConverter<ISeriesDetail, SeriesDetail> DomainSeriesDetailToMessageSeriesDetailConverter { get; }

		/// <summary>
		/// Determines if the command can be executed in the current context
		/// </summary>
		/// <param name="seriesdetail"> the series detail </param> 
		protected override bool CanExecute(ISeriesDetail seriesdetail) =>
			 seriesdetail != null;

		/// <summary>
		/// Executes the command 
		/// </summary>
		/// <param name="parameter"> the series detail </param> 
		/// <param name="cancellationToken"> the optional cancellation token </param>
		/// <returns> a task which contains the result. </returns>
		protected override Task<ResponseModel> Execute(ISeriesDetail parameter, CancellationToken? cancellationToken) =>
			new UseCases.UpdateSerieOptionsForUser(SeriesDetailService, UserProvider, EventBus, DomainSeriesDetailToMessageSeriesDetailConverter).Execute(parameter, cancellationToken);
	}
}
