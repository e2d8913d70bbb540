/*
 * Starts playback of an airing, optionally resuming where the viewer last stopped. Execute
 * converts the playable item to an airing and decides on a resume position. It then stops the
 * player, publishes a play request event, and loads, optionally seeks and plays, stopping at the
 * first unsuccessful result. Injected converters turn the domain airing, channel and program into
 * message models for the event.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
// using Bellelin._util; // no part declares this namespace; nothing here uses it
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using Channel = Bellelin.TV.Messages.Model.Channel;
using Program = Bellelin.TV.Messages.Model.Program;

namespace Bellelin.TV.Application.Commands
{
	public class PlayAiringCommandOptions
	{
		public IMediaControllable Player { get; set; }
		public AiringPlayableItem Airing { get; set; }
		public Boolean ResumePlaying { get; set; }
	}

	public class PlayAiringCommand : BaseContextualCommand<PlayAiringCommandOptions, IResult>
	{
		public PlayAiringCommand(IPublisher eventBus, IConverter<IPlayableItem, IAiring> playableToAiringConverter, IConverter<IAiring, Bellelin.TV.Messages.Model.Airing> airingToMessageAiringConverter, IConverter<IChannel, Channel> channelToMessageChannelConverter, IConverter<IProgram, Program> programToMessageProgramConverter)
		{
			EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
			PlayableToAiringConverter = playableToAiringConverter ?? throw new ArgumentNullException(nameof(playableToAiringConverter));
			ChannelToMessageChannelConverter = channelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(channelToMessageChannelConverter));
			ProgramToMessageProgramConverter = programToMessageProgramConverter ?? throw new ArgumentNullException(nameof(programToMessageProgramConverter));
			AiringToMessageAiringConverter = airingToMessageAiringConverter ?? throw new ArgumentNullException(nameof(airingToMessageAiringConverter));
		}

		protected virtual IPublisher EventBus { get; }
		protected virtual IConverter<IPlayableItem, IAiring> PlayableToAiringConverter { get; }
		protected virtual IConverter<IAiring, Bellelin.TV.Messages.Model.Airing> AiringToMessageAiringConverter { get; }
		protected virtual IConverter<IChannel, Channel> ChannelToMessageChannelConverter { get; }
		protected virtual IConverter<IProgram, Program> ProgramToMessageProgramConverter { get; }

		protected override Boolean CanExecute(PlayAiringCommandOptions parameter)
		{
			// Execute casts Player to IPlayer without checking, so that requirement is enforced
			// here.
			return parameter?.Airing is not null
				&& parameter?.Player is not null
				&& parameter.Player is IPlayer;
		}

		protected override async Task<IResult> Execute(PlayAiringCommandOptions parameter, CancellationToken? cancellationToken)
		{
			var player = (IPlayer)parameter.Player;
			var airing = this.PlayableToAiringConverter.Convert(parameter.Airing);
			// The stored position is fetched only when resuming is requested. Otherwise it stays
			// null and playback starts from the beginning.
			TimeSpan? lastViewedPosition = parameter.ResumePlaying ? await airing.GetLastViewedPosition().ConfigureAwait(false) : default;
			// Do not resume if cannot move or less than 5 seconds remaining
			if (parameter.Player is not IMediaPositionControllable)
			{
				lastViewedPosition = default;
			}
			else 
			{
				// Example: a 30-minute airing last viewed at 29:57 leaves 3 seconds, which is
				// under the threshold, so the position is dropped. At 29:50 it leaves 10 seconds
				// and is kept. A null position makes remainingTime null, and the comparison is
				// then false.
				var duration = (airing.End - airing.Start);
				var remainingTime = duration - lastViewedPosition;
				var threshold = TimeSpan.FromSeconds(5);
				if (remainingTime < threshold)
				{
					lastViewedPosition = default;
				};
			}

			// The current playback is stopped before the event is published and the new item
			// loaded. Subscribers therefore see the request even if loading later fails.
			await parameter.Player.Stop().ConfigureAwait(false);
			await this.PublishEvent(parameter.Airing, lastViewedPosition, cancellationToken).ConfigureAwait(false);
			var result = await player.Load(parameter.Airing, cancellationToken).ConfigureAwait(false);
			if (result.IsSuccessful)
			{
				// A position survives only when ResumePlaying is set and the player implements
				// IMediaPositionControllable, so the cast below cannot fail.
				if(parameter.ResumePlaying && lastViewedPosition is TimeSpan position)
				{
					result = await ((IMediaPositionControllable)parameter.Player).SetPosition(position).ConfigureAwait(false);
				}
			}
			// Play runs only if loading and any seek succeeded. A failed result is returned as is.
			if (result.IsSuccessful) { result = await parameter.Player.Play().ConfigureAwait(false); }
			return result;
		}

		protected virtual Task PublishEvent(AiringPlayableItem playableItem, TimeSpan? position, CancellationToken? cancellationToken)
		{
			var airingPlayableItem = this.PlayableToAiringConverter.Convert(playableItem);

			// The airing is converted again from the playable item. PlayAction is Resume exactly
			// when a position is present, and Start otherwise.
			return this.EventBus.Publish(new UserRequestsPlayAiringContext { Airing = this.AiringToMessageAiringConverter.Convert(airingPlayableItem), Channel = this.ChannelToMessageChannelConverter.Convert(airingPlayableItem.Channel), Program = this.ProgramToMessageProgramConverter.Convert(airingPlayableItem?.Program), Position = position, PlayAction = position is not null ? PlayActionType.Resume : PlayActionType.Start }, cancellationToken);
		}
	}
}
