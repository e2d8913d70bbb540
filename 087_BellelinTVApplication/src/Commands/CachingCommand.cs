/*
 * Wraps a command so its work starts once: the first Execute stores the returned task, and every
 * later call returns that same task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;

namespace Bellelin.TV.Application.Commands
{
    public class CachingCommand : ICommand
	{
		private readonly ICommand _CommandImplementation;
		private Task _CachedResult;

		public CachingCommand(ICommand commandImplementation)
		{
			_CommandImplementation = commandImplementation ?? throw new ArgumentNullException(nameof(commandImplementation));
		}

		protected virtual Task Execute(CancellationToken? token)
		{
			// Later calls get the stored task even if it faulted or was cancelled, and their
			// tokens are never used.
			if (_CachedResult == null)
			{
				_CachedResult = _CommandImplementation.Execute(token);
			}
			return _CachedResult;
		}

        Task ICommand.Execute(CancellationToken? token)
        {
            return Execute(token);
        }
    }
}
