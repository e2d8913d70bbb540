/*
 * Tunes a channel. It stops the player, publishes a play request built from the channel and its
 * current airing, loads the channel, and starts playback whenever the load succeeds. There is no
 * resume or seek step here. CanExecute and Execute are public and also implemented explicitly for
 * the interfaces, and both forms reach the same code.
 */
using System;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Player.API;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;

namespace Bellelin.TV.Application.Commands
{
    public class PlayChannelCommand : IContextualCommand<PlayChannelCommandOptions, IResult>, IExecutionCapable<PlayChannelCommandOptions>
    {
        protected virtual IPublisher EventBus { get; }

        /// <summary>
        /// Used only by PublishEvent, to reach the domain channel and its current airing.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IChannel> _PlayableToChannelConverter { get; }

        protected virtual IConverter<IChannel, Messages.Model.Channel> _ChannelToMessageChannelConverter { get; }

        protected virtual IConverter<IAiring, Messages.Model.Airing> _AiringToMessageAiringConverter { get; }

        protected virtual IConverter<IProgram, Messages.Model.Program> _ProgramToMessageProgramConverter { get; }

        public PlayChannelCommand(
            IPublisher eventBus,
            IConverter<IPlayableItem, IChannel> playableToChannelConverter,
            IConverter<IChannel, Messages.Model.Channel> channelToMessageChannelConverter,
            IConverter<IAiring, Messages.Model.Airing> airingToMessageAiringConverter,
            IConverter<IProgram, Messages.Model.Program> programToMessageProgramConverter)
        {
            // Every dependency is null-checked, so the converters can be used later without
            // checks.
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

            _PlayableToChannelConverter = playableToChannelConverter ?? throw new ArgumentNullException(nameof(playableToChannelConverter));

            _AiringToMessageAiringConverter = airingToMessageAiringConverter ?? throw new ArgumentNullException(nameof(airingToMessageAiringConverter));

            _ProgramToMessageProgramConverter = programToMessageProgramConverter ?? throw new ArgumentNullException(nameof(programToMessageProgramConverter));

            _ChannelToMessageChannelConverter = channelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(channelToMessageChannelConverter));
        }

        #region IExecutionCapable<PlayChannelCommandOptions>

        public bool CanExecute(PlayChannelCommandOptions parameter)
        {
            // A null options object yields false. The player must also be an IPlayer, because
            // Execute casts to it and calls Load.
            return (parameter?.Channel != null &&
                    parameter?.Player != null &&
                    parameter.Player is IPlayer
            );
        }

        bool IExecutionCapable<PlayChannelCommandOptions>.CanExecute(PlayChannelCommandOptions context)
        {
            return CanExecute(context);
        }

        #endregion IExecutionCapable<PlayChannelCommandOptions>

        #region IContextualCommand<PlayChannelCommandOptions, IResult>

        public async Task<IResult> Execute(PlayChannelCommandOptions parameter, CancellationToken? cancellationToken)
        {
            // This cast is non-null only when CanExecute passed, and Execute does not check it
            // again.
            var player = parameter.Player as IPlayer;

            //stop playback first to flush the buffer
            await parameter.Player.Stop().ConfigureAwait(false);

            // The event is published before Load, so listeners hear of the request even when
            // loading fails.
            await PublishEvent(parameter.Channel, cancellationToken).ConfigureAwait(false);

            IResult result = await player.Load(parameter.Channel).ConfigureAwait(false);
            // A failed load is returned as is, and Play is never attempted.
            if (result.IsSuccessful)
            {
                //always resume playback
                result = await parameter.Player.Play().ConfigureAwait(false);
            }

            return result;
        }

        Task<IResult> IContextualCommand<PlayChannelCommandOptions, IResult>.Execute(PlayChannelCommandOptions context, CancellationToken? token)
        {
            return Execute(context, token);
        }

        /// <summary>
        /// The airing and the program both come from the channel's CurrentAiring. Program uses a
        /// null-conditional, so a channel with no current airing passes null to the program
        /// converter, and passes null CurrentAiring to the airing converter.
        /// </summary>
        protected virtual Task PublishEvent(ChannelPlayableItem context, CancellationToken? cancellationToken)
        {
            var channel = this._PlayableToChannelConverter.Convert(context);
            return EventBus.Publish(
                new UserRequestsPlayChannelContext
                {
                    Airing = _AiringToMessageAiringConverter.Convert(channel.CurrentAiring),
                    Channel = _ChannelToMessageChannelConverter.Convert(channel),
                    Program = _ProgramToMessageProgramConverter.Convert(channel.CurrentAiring?.Program),
                });
        }

        #endregion
    }
}
