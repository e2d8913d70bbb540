/*
 * Plays an airing in a fixed order. It stops the player, publishes a play request built from the
 * airing's message, channel and program models, loads the item, optionally moves to the last
 * viewed position, and then starts playback. Each step after Load runs only if the previous
 * IResult succeeded, and the last result obtained is returned. The partial parts group the members
 * by interface, and each explicit interface member forwards to a protected virtual method that
 * subclasses can override.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages.Model;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using System.Text;

namespace Bellelin.TV.Application.Commands
{
    public partial class PlayAiringCommand : IContextualCommand<PlayAiringCommandOptions, IResult>
    {
        #region Propeties

        protected virtual IPublisher EventBus { get; }

        /// <summary>
        /// Turns the playable wrapper back into a domain airing. It is called twice per Execute:
        /// once for the resume position and once inside PublishEvent.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IAiring> _PlayableToAiringConverter { get; }

        protected virtual IConverter<IAiring, Messages.Model.Airing> _AiringToMessageAiringConverter { get; }

        protected virtual IConverter<IChannel, Messages.Model.Channel> _ChannelToMessageChannelConverter { get; }

        protected virtual IConverter<IProgram, Messages.Model.Program> _ProgramToMessageProgramConverter { get; }

        #endregion

        public PlayAiringCommand(
            IPublisher eventBus,
            IConverter<IPlayableItem, IAiring> playableToAiringConverter,
            IConverter<IAiring, Messages.Model.Airing> airingToMessageAiringConverter,
            IConverter<IChannel, Messages.Model.Channel> channelToMessageChannelConverter,
            IConverter<IProgram, Messages.Model.Program> programToMessageProgramConverter)
        {
            // Every dependency is null-checked, so the converters can be used later without
            // checks.
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

            _PlayableToAiringConverter = playableToAiringConverter ?? throw new ArgumentNullException(nameof(playableToAiringConverter));

            _ChannelToMessageChannelConverter = channelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(channelToMessageChannelConverter));

            _ProgramToMessageProgramConverter = programToMessageProgramConverter ?? throw new ArgumentNullException(nameof(programToMessageProgramConverter));

            _AiringToMessageAiringConverter = airingToMessageAiringConverter ?? throw new ArgumentNullException(nameof(airingToMessageAiringConverter));
        }
    }

    public partial class PlayAiringCommand : IExecutionCapable<PlayAiringCommandOptions>
    {
        bool IExecutionCapable<PlayAiringCommandOptions>.CanExecute(PlayAiringCommandOptions context)
        {
            return this.CanExecute(context);
        }

        protected virtual bool CanExecute(PlayAiringCommandOptions parameter)
        {
            // A null options object yields false. The player must also be an IPlayer, because
            // Execute casts to it and calls Load without a null check.
            return (parameter?.Airing != null &&
                    parameter?.Player != null &&
                    parameter.Player is IPlayer
            );
        }
    }

    public partial class PlayAiringCommand : IContextualCommand<PlayAiringCommandOptions, IResult>
    {
        Task<IResult> IContextualCommand<PlayAiringCommandOptions, IResult>.Execute(PlayAiringCommandOptions context, CancellationToken? token)
        {
            return this.Execute(context, token);
        }

        protected virtual async Task<IResult> Execute(PlayAiringCommandOptions parameter, CancellationToken? cancellationToken)
        {
            // This cast is non-null only when CanExecute passed.
            var player = parameter.Player as IPlayer;

            var airing = _PlayableToAiringConverter.Convert(parameter.Airing);

            // A resume position is kept only when resuming is requested and the player can set its
            // position. Example: ResumePlaying is true and LastViewedPosition is 00:12:30, but the
            // player is not IMediaPositionControllable. newPosition then ends up null, and the
            // event reports Play rather than Resume.
            var newPosition = parameter.ResumePlaying ? airing.LastViewedPosition : null;
            if (!(parameter.Player is IMediaPositionControllable))
            {
                newPosition = null;
            }

            // Stop first to avoid glitches
            await parameter.Player.Stop().ConfigureAwait(false);

            // The event is published before Load, so listeners are notified even when loading then
            // fails.
            await PublishEvent(parameter.Airing, newPosition, cancellationToken).ConfigureAwait(false);

            IResult result = await player.Load(parameter.Airing).ConfigureAwait(false);
            // newPosition is non-null only when the player passed the IMediaPositionControllable
            // test above, so the cast below cannot yield null.
            if (result.IsSuccessful && parameter.ResumePlaying && newPosition.HasValue)
            {
                IMediaPositionControllable playerMediaPositionControllable = parameter.Player as IMediaPositionControllable;
                result = await playerMediaPositionControllable.SetPosition(newPosition.Value).ConfigureAwait(false);
            }
            // Play runs only after a successful load and seek. Otherwise the failed result is
            // returned unchanged.
            if (result.IsSuccessful)
            {
                result = await parameter.Player.Play().ConfigureAwait(false);
            }

            return result;
        }

        /// <summary>
        /// PlayAction is derived from the position: Resume when one was kept and Play otherwise.
        /// The same position is copied into the event.
        /// </summary>
        protected virtual Task PublishEvent(AiringPlayableItem playableItem, TimeSpan? position, CancellationToken? cancellationToken)
        {
            IAiring domainAiring = _PlayableToAiringConverter.Convert(playableItem);
            return EventBus.Publish(
                new UserRequestsPlayAiringContext
                {
                    Airing = _AiringToMessageAiringConverter.Convert(domainAiring),
                    Channel = _ChannelToMessageChannelConverter.Convert(domainAiring.Channel),
                    Program = _ProgramToMessageProgramConverter.Convert(domainAiring?.Program),
                    Position = position,
                    PlayAction = position.HasValue ? PlayActionType.Resume : PlayActionType.Play,
                },
                cancellationToken);
        }
    }
}
