/*
 * Stops a player through IMediaControllable.Stop and returns the player's result. Unlike the
 * resume and seek commands, it publishes no event bus message.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Core.CommandPattern.TaskBased;
using Bellelin.Player.API;

namespace Bellelin.TV.Application.Commands
{
    public class StopPlayingCommandOptions
    {
        public IMediaControllable Player { get; set; }
    }

    public class StopPlayingCommand : BaseContextualCommand<StopPlayingCommandOptions, IResult>
    {
        protected override bool CanExecute(StopPlayingCommandOptions parameter)
        {
            // The command can execute only when the options and their player are both non-null.
            return parameter?.Player != null;
        }

        protected override Task<IResult> Execute(StopPlayingCommandOptions parameter, CancellationToken? cancellationToken)
        {
            return parameter.Player.Stop();
        }
    }
}
