/*
 * Fetches the items of a swim lane by delegating to the GetSwimLaneItems use case built with the
 * injected service. CanExecute refuses a null swim lane.
 */
using System.Threading;
using System.Threading.Tasks;
using static Bellelin.TV.Application.UseCases.GetSwimLaneItems;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;
using GetSwimLaneItems = global::Bellelin.TV.Application.UseCases.GetSwimLaneItems;

namespace Bellelin.TV.Application.Commands.SwimLane
{
    public class GetSwimLaneItemsCommand : BaseContextualCommand<ISwimLane, ResponseModel>
    {
        public GetSwimLaneItemsCommand(ISwimLaneService swimLaneService)
        {
            SwimLaneService = swimLaneService;
        }

        //Protected Properties
        protected virtual ISwimLaneService SwimLaneService { get; }

        //Protected Methods
        protected override bool CanExecute(ISwimLane parameter) => parameter != null;

        /// <summary>
        /// A new use case is created on every call, so nothing carries over from one execution to
        /// the next.
        /// </summary>
        protected override Task<ResponseModel> Execute(ISwimLane parameter, CancellationToken? cancellationToken) => new GetSwimLaneItems(SwimLaneService).Execute(parameter, cancellationToken);
    }
}
