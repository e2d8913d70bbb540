using Bellelin.TV.Commands.Airing;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Finds the airing that follows the given one on the same channel, searching a one-minute
    /// window from the given airing's end.
    /// </summary>
    public class GetNextAiringCommand : BaseContextualCommand<IAiring, IAiring>, IGetNextAiringCommand
    {
        public GetNextAiringCommand(IAiringService airingService)
        {
            // A null service fails here at construction rather than later inside Execute.
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
        }

        /// <summary>
        /// Gets the airing service.
        /// </summary>
        protected virtual IAiringService AiringService { get; }

        protected override bool CanExecute(IAiring input)
        {
            return input != null;
        }

        /// <summary>
        /// The given airing itself can fall inside the search window, so it is excluded by Id;
        /// returns null when nothing else starts in the window.
        /// </summary>
        protected override async Task<IAiring> Execute(IAiring input, CancellationToken? cancellationToken)
        {
            //the next airing should start when the current airing ends so we assume the current end date as the start of our search
            //the end of the search is currently just the current end date + 1 minutes
            var airingsResult = await AiringService.GetAirings(new List<IChannel>() { input.Channel }, input.End, input.End.AddMinutes(1) ).ConfigureAwait(false);
            
            // We query all the airings that are available for this particular channel after the current airing 
            // ordered by the start date. The firstordefault gets the next airing. 
            return airingsResult?.Result?.Count > 0 ? airingsResult.Result.Where(airing => airing.Id != input.Id).OrderBy((airing) => airing.Start).FirstOrDefault() : null;
        }
    }
}
