/*
 * Finds the airing that follows a given airing on the same channel. It asks the airing service for
 * airings in the minute after the input ends and picks the earliest one that is not the input
 * itself. The explicit ICommand members forward to protected virtual methods and pass no
 * cancellation token.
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
	/// Command to retrieve the next airing from a <see cref="Airing"/> instance.
	/// </summary>
	public class GetNextAiringCommand : IGetNextAiringCommand
	{
		protected virtual IAiringService AiringService { get; }

		public GetNextAiringCommand(IAiringService airingService)
		{
			AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
		}

		protected virtual Boolean CanExecute(IAiring input)
		{
			return input != null;
		}

		protected virtual async Task<IAiring> Execute(IAiring input, CancellationToken? cancellationToken)
		{
			// Example: an airing ending at 20:00 queries 20:00 to 20:01, so a show starting at
			// 20:00 is found. input.Channel is read without a null check, so callers should check
			// CanExecute first.
			var airingsResult = await AiringService.GetAirings(new List<IChannel>(new[] { input.Channel }), input.End, input.End.AddMinutes(1)).ConfigureAwait(false);

			IAiring nextAiring = null;

			// A null response or an empty Result yields null.
			if (airingsResult != null)
			{
				if (airingsResult.Result?.Count > 0)
				{
					nextAiring = airingsResult.Result.Where(airing => airing.Id != input.Id)
											.OrderBy(airing => airing.Start)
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
