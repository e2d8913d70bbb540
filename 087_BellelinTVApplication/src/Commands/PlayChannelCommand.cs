using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using IChannel = Bellelin.TV.DomainModel.IChannel;
using Program = Bellelin.TV.Messages.Model.Program;
using Channel = Bellelin.TV.Messages.Model.Channel;
using Airing = Bellelin.TV.Messages.Model.Airing;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Represents a command to play a channel
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
        Justification = "This is not a long-term problem to be solved.")]
    public class PlayChannelCommand : BaseContextualCommand<PlayChannelCommandOptions, IResult>
    {
        /// <summary>
        /// Initializes the command
        /// </summary>
        /// <param name="eventBus">Used to publish play start event through the Publish/Subscribe module</param>
        /// <param name="playableToChannelConverter">Converts a playable item to a channel</param>
        /// <param name="channelToMessageChannelConverter">Converts a channel to a message channel</param>
        /// <param name="airingToMessageAiringConverter">Converts an airing to a message airing</param>
        /// <param name="programToMessageProgramConverter">Converts a program to a message program</param>
        /// <exception cref="ArgumentNullException">Argument cannot be null</exception>
        public PlayChannelCommand(IPublisher eventBus,
                                  IConverter<IPlayableItem, IChannel> playableToChannelConverter,
                                  IConverter<IChannel, Channel> channelToMessageChannelConverter,
                                  IConverter<IAiring, Airing> airingToMessageAiringConverter,
                                  IConverter<IProgram, Program> programToMessageProgramConverter)
        {
            // Every dependency is checked here, so the rest of the class can use them without null
            // checks.
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            PlayableToChannelConverter = playableToChannelConverter ??
                                         throw new ArgumentNullException(nameof(playableToChannelConverter));
            AiringToMessageAiringConverter =
                airingToMessageAiringConverter ?? throw new ArgumentNullException(nameof(airingToMessageAiringConverter));
            ProgramToMessageProgramConverter =
                programToMessageProgramConverter ?? throw new ArgumentNullException(nameof(programToMessageProgramConverter));
            ChannelToMessageChannelConverter =
                channelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(channelToMessageChannelConverter));
        }

        /// <summary>
        /// Publish/Subscribe module
        /// </summary>
        protected virtual IPublisher EventBus { get; }

        /// <summary>
        /// Converter playable item to channel
        /// </summary>
        protected virtual IConverter<IPlayableItem, IChannel> PlayableToChannelConverter { get; }

        /// <summary>
        /// Converter channel to message channel
        /// </summary>
        protected virtual IConverter<IChannel, Channel> ChannelToMessageChannelConverter { get; }

        /// <summary>
        /// Converter airing to message airing
        /// </summary>
        protected virtual IConverter<IAiring, Airing> AiringToMessageAiringConverter { get; }

        /// <summary>
        /// Converter program to message program
        /// </summary>
        protected virtual IConverter<IProgram, Program> ProgramToMessageProgramConverter { get; }

        /// <summary>
        /// Determines whether the command can be executed
        /// </summary>
        /// <param name="parameter">The command parameter</param>
        /// <returns>True of the command can be executed, otherwise false</returns>
        protected override bool CanExecute(PlayChannelCommandOptions parameter)
        {
            // Execute casts Player to IPlayer to call Load, so the command is only runnable when
            // the player also implements IPlayer; a null options object, channel or player gives
            // false rather than an exception.
            return parameter?.Channel != null && parameter?.Player is IPlayer;
        }

        /// <summary>
        /// Executes the command
        /// </summary>
        /// <param name="parameter">The command options</param>
        /// <param name="cancellationToken">
        /// A cancellation token for cancelling a task
        /// (cancelling the returned awaitable can be done by cancelling the wrapped task to await)
        /// </param>
        /// <returns>A task representing the execution result of the asynchronous command</returns>
        protected override async Task<IResult> Execute(PlayChannelCommandOptions parameter,
                                                       CancellationToken? cancellationToken)
        {
            var player = parameter.Player as IPlayer;
            // Stop comes first so the previous item is not still playing while the new channel is
            // announced and loaded.
            await parameter.Player.Stop().ConfigureAwait(false);
            // The request is published before Load and whatever Load returns, so subscribers hear
            // of it even when loading fails; the publish must complete before loading starts.
            await PublishEvent(parameter.Channel, cancellationToken).ConfigureAwait(false);
            // Load goes through the IPlayer view of the same player, while Stop and Play use the
            // IMediaControllable view.
            IResult result = await player.Load(parameter.Channel, cancellationToken).ConfigureAwait(false);
            // Play is attempted only after a successful load; a failed load result is returned as
            // is and playback stays stopped.
            if (result.IsSuccessful)
            {
                result = await parameter.Player.Play().ConfigureAwait(false);
            }

            return result;
        }

        /// <summary>
        /// Publishes the request to play the channel
        /// </summary>
        /// <param name="context">The channel to play</param>
        /// <param name="cancellationToken">A cancellation token for cancelling the publication</param>
        /// <returns>A task representing the publication</returns>
        protected virtual Task PublishEvent(ChannelPlayableItem context, CancellationToken? cancellationToken)
        {
            // CurrentAiring may be null; it is passed on to the airing converter unguarded, and
            // its Program is read with a null-conditional, so both converters must accept null
            // input.
            IChannel channel = PlayableToChannelConverter.Convert(context);
            return EventBus.Publish(new Messages.UserRequestsPlayChannelContext
                                    {
                                        Airing = AiringToMessageAiringConverter.Convert(channel.CurrentAiring),
                                        Channel = ChannelToMessageChannelConverter.Convert(channel),
                                        Program =
                                            ProgramToMessageProgramConverter.Convert(channel.CurrentAiring?.Program),
                                    }, cancellationToken);
        }
    }
}
