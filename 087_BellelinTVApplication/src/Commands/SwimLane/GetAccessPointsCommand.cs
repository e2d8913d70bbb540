namespace Bellelin.TV.Application.Commands.SwimLane
{
    using System.Threading;
    using System.Threading.Tasks;
    using GetAccessPoints = global::Bellelin.TV.Application.UseCases.GetAccessPoints;
    using static TV.Application.UseCases.GetAccessPoints;

    /// <summary>
    /// The <see cref="GetAccessPointsCommand"/>
    /// represents the functionality to retrieve the current configured access points.
    /// </summary>
    public class GetAccessPointsCommand : BaseCommand<ResponseModel>
    {
		/// <summary>
		/// The service is not null-checked, so a missing service fails only when access points are
		/// requested.
		/// </summary>
		public GetAccessPointsCommand(Client.Services.ISwimLaneService swimLaneService)
		{
			SwimLaneService = swimLaneService;
		}
	
		protected virtual Client.Services.ISwimLaneService SwimLaneService { get; }

		/// <summary>
        /// Determines if the command can be executed in the current context
        /// </summary>
        protected override bool CanExecute() => true;

        /// <summary>
        /// Executes the command 
        /// </summary>
        /// <param name="cancellationToken"> the optional cancellation token </param>
        /// <returns> a task which contains the result. </returns>
        protected override Task<ResponseModel> Execute(CancellationToken? cancellationToken) =>
            new GetAccessPoints(SwimLaneService).Execute(cancellationToken);
    }
}
