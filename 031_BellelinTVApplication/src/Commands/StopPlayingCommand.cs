/*
 * Stops playback directly, and, unlike the other player commands here, publishes no event. The
 * partial parts group members by interface, and the explicit interface members forward to
 * protected virtual methods that subclasses can override.
 */
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Player.API;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public partial class StopPlayingCommand : IContextualCommand<StopPlayingCommandOptions, IResult>
    {
        protected virtual bool CanExecute(StopPlayingCommandOptions parameter)
        {
            // A null options object or a null player yields false.
            return parameter?.Player != null;
        }

        protected virtual Task<IResult> Execute(StopPlayingCommandOptions parameter, CancellationToken? cancellationToken)
        {
            // Execute does not call CanExecute, so callers must check it first. It returns the
            // player's Stop task directly, and the cancellation token is not used.
            return parameter.Player.Stop();
        }
    }

    public partial class StopPlayingCommand : IExecutionCapable<StopPlayingCommandOptions>
    {
        bool IExecutionCapable<StopPlayingCommandOptions>.CanExecute(StopPlayingCommandOptions context)
        {
            return CanExecute(context);
        }
    }

    public partial class StopPlayingCommand : IContextualCommand<StopPlayingCommandOptions, IResult>
    {
        Task<IResult> IContextualCommand<StopPlayingCommandOptions, IResult>.Execute(StopPlayingCommandOptions context, CancellationToken? token)
        {
            return Execute(context, token);
        }
    }
}
