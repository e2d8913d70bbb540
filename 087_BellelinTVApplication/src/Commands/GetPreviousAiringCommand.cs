/*
 * Finds the airing that comes before a given one on the same channel by asking the airing service
 * for a one-minute window ending at the given airing's start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Commands.Airing;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Application.Commands
{
    public class GetPreviousAiringCommand : BaseContextualCommand<IAiring, IAiring>,  IGetPreviousAiringCommand
    {
        public GetPreviousAiringCommand(IAiringService airingService)
        {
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

        protected override async Task<IAiring> Execute(IAiring input, CancellationToken? cancellationToken)
        {
            var airingsResult = await AiringService.GetAirings(new List<IChannel>() { input.Channel }, input.Start.AddMinutes(-1), input.Start).ConfigureAwait(false);
            // Example: an airing starting at 20:00 queries 19:59 to 20:00. The input itself is
            // dropped by Id, and the remaining airing with the latest Start is returned. The
            // result is null when the result or its list is null or empty.
            return airingsResult?.Result?.Count > 0 ? airingsResult.Result.Where(airing => airing.Id != input.Id).OrderByDescending((airing) => airing.Start).FirstOrDefault() : null;
        }
    }
}
