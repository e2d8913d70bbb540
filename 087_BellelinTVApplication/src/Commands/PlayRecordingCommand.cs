using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using Channel = Bellelin.TV.Messages.Model.Channel;
using Program = Bellelin.TV.Messages.Model.Program;
using Recording = Bellelin.TV.Messages.Model.Recording;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Represents the options for playing a recording
    /// </summary>
    public class PlayRecordingCommandOptions
    {
        /// <summary>
        /// Gets or sets the player
        /// </summary>
        public IMediaControllable Player { get; set; }

        /// <summary>
        /// Gets or sets the recording to play
        /// </summary>
        public RecordingPlayableItem Recording { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the recording resumes where it left off
        /// </summary>
        public bool ResumePlaying { get; set; }
    }

    /// <summary>
    /// Represents a command to play a recording
    /// </summary>
    public class PlayRecordingCommand : BaseContextualCommand<PlayRecordingCommandOptions, IResult>
    {
        /// <summary>
        /// Initializes the play recording command
        /// </summary>
        /// <param name="eventBus">Used to publish to completion of the request</param>
        /// <param name="playableToRecordingConverter">A converter for converting a playable item to a recording</param>
        /// <param name="ChannelToMessageChannelConverter">A converter for converting a channel to a message</param>
        /// <param name="RecordingToMessageRecordingConverter">A converter for converting a recording to a message</param>
        /// <param name="programToMessageProgramConverter">A converter for converting a program to a message</param>
        /// <exception cref="ArgumentNullException">Argument cannot be null</exception>
        public PlayRecordingCommand(IPublisher eventBus,
                                    IConverter<IPlayableItem, IRecording> playableToRecordingConverter,
                                    IConverter<IChannel, Channel> ChannelToMessageChannelConverter,
                                    IConverter<IRecording, Recording> RecordingToMessageRecordingConverter,
                                    IConverter<IProgram, Program> programToMessageProgramConverter)
        {
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            PlayableToRecordingConverter =
                playableToRecordingConverter ?? throw new ArgumentNullException(nameof(playableToRecordingConverter));
            this.ChannelToMessageChannelConverter =
                ChannelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(ChannelToMessageChannelConverter));
            ProgramToMessageProgramConverter =
                programToMessageProgramConverter ?? throw new ArgumentNullException(nameof(programToMessageProgramConverter));
            this.RecordingToMessageRecordingConverter =
                RecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(RecordingToMessageRecordingConverter));
        }

        /// <summary>
        /// Gets the publisher for publishing events
        /// </summary>
        protected virtual IPublisher EventBus { get; }

        /// <summary>
        /// Gets the converter for playable item to recording
        /// </summary>
        protected virtual IConverter<IPlayableItem, IRecording> PlayableToRecordingConverter { get; }

        /// <summary>
        /// Gets the converter for converting a channel to a message
        /// </summary>
        protected virtual IConverter<IChannel, Channel> ChannelToMessageChannelConverter { get; }

        /// <summary>
        /// Gets the converter for converting a recording to a message
        /// </summary>
        protected virtual IConverter<IRecording, Recording> RecordingToMessageRecordingConverter { get; }

        /// <summary>
        /// Gets the converter for converting a program to a message
        /// </summary>
        protected virtual IConverter<IProgram, Program> ProgramToMessageProgramConverter { get; }

        /// <summary>
        /// Determines whether the command can be executed
        /// </summary>
        /// <param name="parameter">The command parameter</param>
        /// <returns>True of the command can be executed, otherwise false</returns>
        protected override bool CanExecute(PlayRecordingCommandOptions parameter)
        {
            // Execute casts Player to IPlayer to load the recording, so the command is only
            // runnable when the player also implements IPlayer; a null options object, recording
            // or player gives false.
            return parameter?.Recording != null && parameter?.Player is IPlayer;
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
        protected override async Task<IResult> Execute(PlayRecordingCommandOptions parameter,
                                                       CancellationToken? cancellationToken)
        {
            var player = parameter.Player as IPlayer;
            // Stop comes first so the previous item does not keep playing while the recording is
            // prepared and announced.
            await parameter.Player.Stop().ConfigureAwait(false);

            // Position stays null unless resuming applies, and the rest of the method uses
            // HasValue as the single flag for "resume".
            TimeSpan? position = null;
            IRecording itemToPlay = PlayableToRecordingConverter.Convert(parameter.Recording);
            // Resuming needs all three: the caller asked for it, the recording permits seeking
            // forward, and the player can set a position; otherwise playback starts from the
            // beginning.
            if (parameter.ResumePlaying && parameter.Recording.SeekForwardAllowed &&
                parameter.Player is IMediaPositionControllable)
            {
                // A null result from GetLastViewedPosition means no stored position, so the
                // message says Start and no seek is made.
                position = await itemToPlay.GetLastViewedPosition().ConfigureAwait(false);
            }

            // The published play action is Resume only when a position was actually found, not
            // merely when ResumePlaying was requested; the event is sent before Load and whatever
            // Load returns.
            await PublishEvent(itemToPlay, position.HasValue, cancellationToken).ConfigureAwait(false);
            IResult result = await player.Load(parameter.Recording, cancellationToken).ConfigureAwait(false);
            // The pattern match binds controllable here for SetPosition; the position only has a
            // value when this type check already passed above.
            if (result.IsSuccessful && position.HasValue && parameter.Player is IMediaPositionControllable controllable
            )
            {
                // The position is applied after loading and before Play, so playback begins at the
                // resumed point; a failed seek replaces the load result and stops Play from being
                // called.
                result = await controllable.SetPosition(position.Value).ConfigureAwait(false);
            }

            if (result.IsSuccessful)
            {
                result = await parameter.Player.Play().ConfigureAwait(false);
            }

            return result;
        }

        private Task PublishEvent(IRecording recording, bool resumePlaying, CancellationToken? cancellationToken)
        {
            // Airing and its Channel or Program may be null; the null-conditionals hand null to
            // the converters, so they must accept null input.
            return EventBus.Publish(new Messages.UserRequestsPlayRecordingContext
                                    {
                                        Channel = ChannelToMessageChannelConverter.Convert(recording?.Airing?.Channel),
                                        Recording = RecordingToMessageRecordingConverter.Convert(recording),
                                        Program = ProgramToMessageProgramConverter.Convert(recording?.Airing?.Program),
                                        PlayAction = resumePlaying ? Messages.PlayActionType.Resume : Messages.PlayActionType.Start
                                    }, cancellationToken);
        }
    }
}
