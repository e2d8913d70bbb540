/*
 * Plays a recording. It stops the player, decides whether to resume, publishes a play request,
 * loads the recording, optionally moves to the last viewed position, and then plays. Resuming
 * needs four things: the recording must allow seeking forward, the player must be
 * IMediaSeekControllable, a last viewed position must exist, and ResumePlaying must be set. Each
 * step after Load runs only while the previous IResult succeeded, and the last result obtained is
 * returned. The partial parts group members by interface, and the explicit interface members
 * forward to protected methods.
 */
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages.Model;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public partial class PlayRecordingCommand : IContextualCommand<PlayRecordingCommandOptions, IResult>
    {
        /// <summary>
        /// Used only in PublishEvent, to turn the playable wrapper into the domain recording the
        /// event models are built from.
        /// </summary>
        private readonly IConverter<IPlayableItem, IRecording> _PlayableToRecordingConverter;
        private readonly IConverter<IChannel, Channel> _ChannelToMessageChannelConverter;
        private readonly IConverter<IRecording, Messages.Model.Recording> _RecordingToMessageRecordingConverter;
        private readonly IConverter<IAiring, Messages.Model.Airing> _AiringToMessageAiringConverter;
        private readonly IConverter<IProgram, Messages.Model.Program> _ProgramToMessageProgramConverter;

        protected virtual IPublisher EventBus { get; }

        public PlayRecordingCommand(
            IPublisher eventBus,
            IConverter<IPlayableItem, IRecording> playableToRecordingConverter,
            IConverter<IChannel, Channel> ChannelToMessageChannelConverter,
            IConverter<IRecording, Messages.Model.Recording> RecordingToMessageRecordingConverter,
            IConverter<IAiring, Messages.Model.Airing> airingToMessageAiringConverter,
            IConverter<IProgram, Messages.Model.Program> programToMessageProgramConverter)
        {
            // Every dependency is null-checked, so the converters can be used later without
            // checks.
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

            _PlayableToRecordingConverter = playableToRecordingConverter ?? throw new ArgumentNullException(nameof(playableToRecordingConverter));

            _ChannelToMessageChannelConverter = ChannelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(ChannelToMessageChannelConverter));

            _AiringToMessageAiringConverter = airingToMessageAiringConverter ?? throw new ArgumentNullException(nameof(airingToMessageAiringConverter));

            _ProgramToMessageProgramConverter = programToMessageProgramConverter ?? throw new ArgumentNullException(nameof(programToMessageProgramConverter));

            this._RecordingToMessageRecordingConverter = RecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(RecordingToMessageRecordingConverter));
        }
    }

    public partial class PlayRecordingCommand : IExecutionCapable<PlayRecordingCommandOptions>
    {
        bool IExecutionCapable<PlayRecordingCommandOptions>.CanExecute(PlayRecordingCommandOptions context)
        {
            return this.CanExecute(context);
        }

        protected virtual bool CanExecute(PlayRecordingCommandOptions parameter)
        {
            // A null options object yields false. The player must also be an IPlayer, because
            // Execute casts to it and calls Load.
            return (parameter?.Recording != null &&
                    parameter?.Player != null &&
                    parameter.Player is IPlayer
            );
        }
    }

    public partial class PlayRecordingCommand : IContextualCommand<PlayRecordingCommandOptions, IResult>
    {
        Task<IResult> IContextualCommand<PlayRecordingCommandOptions, IResult>.Execute(PlayRecordingCommandOptions context, CancellationToken? token)
        {
            return this.Execute(context, token);
        }

        protected virtual async Task<IResult> Execute(PlayRecordingCommandOptions parameter, CancellationToken? cancellationToken)
        {
            var player = parameter.Player as IPlayer;

            // The player is stopped before anything else, including the resume decision and the
            // event.
            await parameter.Player.Stop().ConfigureAwait(false);

            bool resumePlaying = false;
            TimeSpan? position = null;
            // The stored position is read only when seeking forward is allowed and the player can
            // seek. Example: SeekForwardAllowed is false. position then stays null, so
            // resumePlaying is false even if ResumePlaying was requested.
            if (parameter.Recording.SeekForwardAllowed &&
                parameter.Player is IMediaSeekControllable)
            {
                position = parameter.Recording.DecoratedObject.LastViewedPosition;
            }

            // Both a stored position and the caller's request are required. A stored position
            // alone never triggers a resume.
            resumePlaying = position.HasValue && parameter.ResumePlaying;

            // The event is published before Load, so it is sent even when loading fails.
            await PublishEvent(parameter.Recording, resumePlaying, cancellationToken).ConfigureAwait(false);

            IResult result = await player.Load(parameter.Recording).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                if (resumePlaying)
                {
                    // The resume gate above tests IMediaSeekControllable, but the position is set
                    // through IMediaPositionControllable. A player lacking the latter skips the
                    // seek and plays from wherever Load left it.
                    IMediaPositionControllable playerMediaPositionControllable = parameter.Player as IMediaPositionControllable;
                    if(playerMediaPositionControllable != null)
                    { 
                        result = await playerMediaPositionControllable.SetPosition(position.Value).ConfigureAwait(false);
                    }
                }

                // This tests the seek result when a seek ran, and otherwise the load result again.
                if (result.IsSuccessful)
                {
                    result = await parameter.Player.Play().ConfigureAwait(false);
                }
            }

            return result;
        }

        /// <summary>
        /// Channel and program are read through null-conditionals on the recording's airing, so
        /// missing parts reach the converters as null. When not resuming, PlayAction is the enum's
        /// default value rather than a named member.
        /// </summary>
        private Task PublishEvent(RecordingPlayableItem context, bool resumePlaying, CancellationToken? cancellationToken)
        {
            var domainRecording = this._PlayableToRecordingConverter.Convert(context);
            return EventBus.Publish(
                new UserRequestsPlayRecordingContext
                {
                    Channel = _ChannelToMessageChannelConverter.Convert(domainRecording?.Airing?.Channel),
                    Recording = _RecordingToMessageRecordingConverter.Convert(domainRecording),
                    Program = _ProgramToMessageProgramConverter.Convert(domainRecording?.Airing?.Program),
                    PlayAction = resumePlaying ? PlayActionType.Resume : default(PlayActionType)
                },
                cancellationToken);
        }
    }
}
