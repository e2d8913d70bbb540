/*
 * Exposes the GetAccessPoints use case as a parameterless command with a task result. A new use
 * case over the swim lane service is created for each call and its task is returned directly.
 */
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.GetAccessPoints;
using Bellelin.TV.Client.Services;




namespace Bellelin.TV.Application.Commands.SwimLane
{
    /// <summary>
    /// A command for getting all access points for swimlanes.
    /// </summary>
    public class GetAccessPointsCommand : ICommandWithResult<Task<ResponseModel>>
    {
        readonly ISwimLaneService _SwimLaneService;

        public GetAccessPointsCommand(ISwimLaneService swimLaneService)
        {
            _SwimLaneService = swimLaneService;
        }

        public bool CanExecute()
        {
            // There is no precondition: the command can always run, whatever the service state.
            return true;
        }

        public Task<ResponseModel> Execute()
        {
            return new UseCases.GetAccessPoints.GetAccessPoints(_SwimLaneService).Execute();
        }
    }
}
