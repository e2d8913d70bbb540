/*
 * Exposes the GetSwimLaneItems use case as a command that takes a swim lane. A new use case over
 * the swim lane service is created each time, and its task is returned directly to the caller.
 */
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.GetSwimLaneItems;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;




namespace Bellelin.TV.Application.Commands.SwimLane
{
    /// <summary>
    /// A command for getting the items for a swimlane.
    /// </summary>
    public class GetSwimLaneItemsCommand : ICommand<ISwimLane, Task<ResponseModel>>
    {
        readonly ISwimLaneService _SwimLaneService;

        public GetSwimLaneItemsCommand(ISwimLaneService swimLaneService)
        {
            _SwimLaneService = swimLaneService;
        }

        public bool CanExecute(ISwimLane parameter)
        {
            // Only a null swim lane makes the command unavailable. Execute does not call this
            // check before running the use case.
            return parameter != null;
        }

        public Task<ResponseModel> Execute(ISwimLane parameter)
        {
            return new UseCases.GetSwimLaneItems.GetSwimLaneItems(_SwimLaneService).Execute(parameter);
        }
    }
}
