/*
 * Finds the airing that precedes a given airing on the same channel. It asks the airing service
 * for airings in the minute before the input starts and picks the one with the latest Start that
 * is not the input itself. The explicit ICommand members forward to protected virtual methods and
 * pass no cancellation token.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Commands.Airing;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Command to retrieve the previous airing from a <see cref="Airing"/> instance.
    /// </summary>
    public class GetPreviousAiringCommand : IGetPreviousAiringCommand
	{
		protected virtual IAiringService AiringService { get; }

		public GetPreviousAiringCommand(IAiringService airingService)
		{
			AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
		}

		protected virtual Boolean CanExecute(IAiring input)
		{
			return input != null;
		}

		protected virtual async Task<IAiring> Execute(IAiring input, CancellationToken? cancellationToken)
		{
			// Example: an airing starting at 21:00 queries 20:59 to 21:00. Excluding the input by
			// Id keeps it from being returned as its own predecessor.
			var airingsResult = await AiringService.GetAirings(new List<IChannel>(new[] { input.Channel }), input.Start.AddMinutes(-1), input.Start).ConfigureAwait(false);

			IAiring nextAiring = null;

			// A null response or an empty Result yields null.
			if (airingsResult != null)
			{
				if (airingsResult.Result?.Count > 0)
				{
					nextAiring = airingsResult.Result.Where(airing => airing.Id != input.Id)
											.OrderByDescending(airing => airing.Start)
											.FirstOrDefault();
				}
			}

			return nextAiring;
		}

		Boolean ICommand<IAiring, Task<IAiring>>.CanExecute(IAiring parameter)
		{
			return CanExecute(parameter);
		}

		Task<IAiring> ICommand<IAiring, Task<IAiring>>.Execute(IAiring parameter)
		{
			return Execute(parameter, null);
		}
	}
}
