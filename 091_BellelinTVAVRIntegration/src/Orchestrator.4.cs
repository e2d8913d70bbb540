/*
 * Turns playback and player-control events into timestamped AVR messages about time-shift,
 * catch-up (CUTV) and start-over viewing. Each handler reads the current time and the UI language,
 * then sends one or more messages through LogTimeShiftMessage, LogCUTVMessage, LogSOMessage or
 * LogTimeShiftChangePosition. When one event produces several messages, each later message gets a
 * timestamp a millisecond or a few ticks later, so they stay distinct and increasing. The
 * _IsInTSMode flag is shared state for whether playback is in time-shift; LogPlayingAiring clears
 * it, and LogTimeShiftChange clears it once the airing has ended.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Selberio.Core;

using Bellelin.Core;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.InstrumentationDefinition;
using Bellelin.TV.Messages;
using ACS = Bellelin.TV.AVR.SDK.Model;

namespace Bellelin.TV.AVRIntegration
{
    public partial class Orchestrator

    {
		/// <summary>
		/// Does nothing unless both the control context and a play-airing context are present. If
		/// the airing has already ended and time-shift mode is on, it sends four messages 1 ms
		/// apart: the position change, exit-timeshift, left-timeshift and a CUTV start. For
		/// example, at 20:00:00.000 they are stamped .000, .001, .002 and .003. If the airing is
		/// still running, only the position change is sent.
		/// </summary>
		private async Task LogTimeShiftChange(UserRequestsPlayerControlContext context, StreamingEventInfo sei, CancellationToken? cancellationToken)
		{
			var playAiringContext = sei?.UserActionContext as UserRequestsPlayAiringContext;
			if (context == null || playAiringContext == null)
				return;

			var timeStamp = TimeService.GetCurrentTime();
			Language uiLanguage = await UiLanguageProvider.GetUiLanguage().ConfigureAwait(continueOnCapturedContext: false);
			// End time is start plus program duration; with no Program the duration is zero, so
			// the airing counts as ended as soon as its start is past.
			if (playAiringContext.Airing.Start.Add(playAiringContext?.Program?.Duration ?? TimeSpan.Zero) < timeStamp)
			{
				// A null _IsInTSMode counts as not in time-shift, so an ended airing then logs
				// nothing.
				if (_IsInTSMode.HasValue && _IsInTSMode.Value)
				{
					var restartTimeStamp = timeStamp;
					// The flag is cleared before any message is sent, so it stays false even if a
					// later send throws.
					_IsInTSMode = false;

					await LogTimeShiftChangePosition(restartTimeStamp, playAiringContext, context.Action, sei?.VideoAuditContext is VideoPlayingContext, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

					restartTimeStamp = restartTimeStamp.AddMilliseconds(1);
					await LogTimeShiftMessage(restartTimeStamp, playAiringContext.Airing, playAiringContext.Program, playAiringContext.Channel, PlayerControlAction.ExitTimeshift, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

					restartTimeStamp = restartTimeStamp.AddMilliseconds(1);
					await LogTimeShiftMessage(restartTimeStamp, playAiringContext.Airing, playAiringContext.Program, playAiringContext.Channel, TimeShiftAction.Left, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

					restartTimeStamp = restartTimeStamp.AddMilliseconds(1);
					await LogCUTVMessage(restartTimeStamp, playAiringContext.Channel, playAiringContext.Program, CUTVArea.ProgramAction, CUTVAction.Start, uiLanguage, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
				}
			}
			else
			{
				await LogTimeShiftChangePosition(timeStamp, playAiringContext, context.Action, sei?.VideoAuditContext is VideoPlayingContext, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
			}
		}

		/// <summary>
		/// Sends a single CUTV pause message, using the play context's own ActionContext as the
		/// CUTV area.
		/// </summary>
		private async Task LogPlayingRecording(StreamingEventInfo sei, CancellationToken? cancellationToken)
		{
			var playAiringContext = sei?.UserActionContext as UserRequestsPlayAiringContext;
			if (playAiringContext == null)
				return;

			var timeStamp = TimeService.GetCurrentTime();
			Language uiLanguage = await UiLanguageProvider.GetUiLanguage().ConfigureAwait(continueOnCapturedContext: false);
			await LogCUTVMessage(timeStamp, playAiringContext.Channel, playAiringContext.Program, playAiringContext.ActionContext, CUTVAction.Pause, uiLanguage, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		}
		private async Task LogPlayingAiring(StreamingEventInfo sei, CancellationToken? cancellationToken)
		{
			var playAiringContext = sei?.UserActionContext as UserRequestsPlayAiringContext;
			if (playAiringContext == null)
				return;

			var timeStamp = TimeService.GetCurrentTime();
			Language uiLanguage = await UiLanguageProvider.GetUiLanguage().ConfigureAwait(continueOnCapturedContext: false);

			// Stays at the enum default when there is no video audit context and the play action
			// is none of StartOver, CatchUp or NPVR.
			CUTVAction CUTVAction = default;
			if (sei.VideoAuditContext != null)
				CUTVAction = CUTVAction.Start;
			else if (playAiringContext.PlayAction == PlayActionType.StartOver)
				CUTVAction = CUTVAction.StartOver;
			else if (playAiringContext.PlayAction == PlayActionType.CatchUp || playAiringContext.PlayAction == PlayActionType.NPVR)
				CUTVAction = CUTVAction.Start;

			_IsInTSMode = false;

			// The start-over message is sent only when there is no video audit context. The CUTV
			// message below is stamped 2 ticks later so it always follows it.
			if (sei.VideoAuditContext == null)
				await LogSOMessage(timeStamp, playAiringContext.Channel, playAiringContext.Program, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

			await LogCUTVMessage(timeStamp.AddTicks(2), playAiringContext.Channel, playAiringContext.Program, playAiringContext.ActionContext, CUTVAction, uiLanguage, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		}

		/// <summary>
		/// Builds a TMessage, lets the caller fill its fields through setParametersAction, then
		/// submits it; submission starts only after creation completes.
		/// </summary>
		private async Task CreateAndSubmitMessage<TMessage>(DateTime? timeStamp, Action<TMessage> setParametersAction, CancellationToken? cancellationToken)
			where TMessage : BaseAVRMessage, new()
		{
			TMessage message = await CreateMessage<TMessage>(timeStamp, setParametersAction).ConfigureAwait(continueOnCapturedContext: false);
			await SubmitMessage(message, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
		}

		/// <summary>
		/// When isCUTV is true, sends exit-timeshift and then left-timeshift 1 ms later. Otherwise
		/// it sends a CUTV stop followed 1 ms later by time-shift entered. The UI language is used
		/// only in the second branch.
		/// </summary>
		private async Task LogPauseRequested(UserRequestsPlayAiringContext context, bool isCUTV, CancellationToken? cancellationToken)
		{
			var timeStamp = TimeService.GetCurrentTime();
			Language uiLanguage = await UiLanguageProvider.GetUiLanguage().ConfigureAwait(continueOnCapturedContext: false);
			var actionTimeStamp = timeStamp;

			if (isCUTV)
			{
				await LogTimeShiftMessage(actionTimeStamp, context.Airing, context.Program, context.Channel, PlayerControlAction.ExitTimeshift, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

				actionTimeStamp = actionTimeStamp.AddMilliseconds(1);
				await LogTimeShiftMessage(actionTimeStamp, context.Airing, context.Program, context.Channel, TimeShiftAction.Left, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
			}
			else
			{
				await LogCUTVMessage(actionTimeStamp, context.Channel, context.Program, context.ActionContext, CUTVAction.Stop, uiLanguage, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

				actionTimeStamp = actionTimeStamp.AddMilliseconds(1);
				await LogTimeShiftMessage(actionTimeStamp, context.Airing, context.Program, context.Channel, TimeShiftAction.Entered, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
			}
		}
    }
}
