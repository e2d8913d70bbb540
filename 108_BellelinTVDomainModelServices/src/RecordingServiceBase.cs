/*
 * Exposes the recording-service contract only through explicit interface implementations, each
 * forwarding its arguments unchanged to a protected abstract member of the same name and returning
 * that member's task as is. A subclass supplies the behaviour by overriding the protected members.
 * Callers reach that behaviour only through an IRecordingService reference, since the protected
 * members are not public. Event subscriptions travel the same way, from the interface event to the
 * protected abstract event.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;

namespace Bellelin.TV.DomainModelServices
{
	/// <summary>
	/// No state is held here, and nothing sits between the interface and the subclass: no checks,
	/// ordering or result handling. Any argument validation, including for null recordings, ids or
	/// tokens, is up to the overriding members.
	/// </summary>
	public abstract class RecordingServiceBase : IRecordingService
	{
		/// <summary>
		/// Explicit implementation lets each interface member share its name and signature with a
		/// protected member without clashing, and only a cast to IRecordingService reaches it.
		/// </summary>
		Task<IDomainModelResult<IRecording>> IRecordingService.DeleteRecording(IRecording recording, CancellationToken? token)
		{
			return DeleteRecording(recording, token);
		}

		Task<IDomainModelResult<IEnumerable<IRecording>>> IRecordingService.DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? token)
		{
			return DeleteRecordings(recordings, token);
		}

		/// <summary>
		/// The limit, grouping flag and sort direction pass through without range checks, so a zero
		/// or negative limit means whatever the override makes of it.
		/// </summary>
		Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetLatestRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int limit, CancellationToken? token)
		{
			return GetLatestRecordings(filter, groupItems, direction, limit, token);
		}

		Task<IDomainModelResult<IRecording>> IRecordingService.GetRecording(string id, CancellationToken? token)
		{
			return GetRecording(id, token);
		}
		
		Task<IDomainModelResult<IList<IRecordingQuota>>> IRecordingService.GetRecordingQuotaList(IUser user, CancellationToken? token)
		{
			return GetRecordingQuotaList(user, token);
		}
		
		Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetRecordingsByAiringId(string airingId, CancellationToken? token)
		{
			return GetRecordingsByAiringId(airingId, token);
		}
		
		Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction, CancellationToken? token)
		{
			return GetRelatedRecordings(filter, recording, direction, token);
		}
		
		Task<IDomainModelResult<ICollection<IRecording>>> IRecordingService.GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, CancellationToken? token)
		{
			return GetUsersRecordings(filter, groupItems, direction, token);
		}
		
		Task<IDomainModelResult<IRecording>> IRecordingService.ScheduleRecording(IAiring airing, CancellationToken? token)
		{
			return ScheduleRecording(airing, token);
		}
		
		Task<IDomainModelResult<IRecording>> IRecordingService.UnscheduleRecording(IRecording recording, CancellationToken? token)
		{
			return UnscheduleRecording(recording, token);
		}
		
		Task<IDomainModelResult<IRecording>> IRecordingService.UpdateRecording(IRecording recording, CancellationToken? token)
		{
			return UpdateRecording(recording, token);
		}

		/// <summary>
		/// Adding or removing a handler here edits the protected event's subscription, so where
		/// handlers are stored depends entirely on the subclass's event accessors.
		/// </summary>
		event EventHandler<RecordingChangedEventArgs> IRecordingService.RecordingChanged
		{
			add => RecordingChanged += value;
			remove => RecordingChanged -= value;
		}
		

		protected abstract Task<IDomainModelResult<ICollection<IRecording>>> GetLatestRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int limit, CancellationToken? token);

		protected abstract Task<IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaList(IUser user, CancellationToken? token);

		protected abstract Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(string airingId, CancellationToken? token);

		protected abstract Task<IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction, CancellationToken? token);

		protected abstract Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, CancellationToken? token);

		
		
		protected abstract Task<IDomainModelResult<IRecording>> UnscheduleRecording(IRecording recording, CancellationToken? token);

		protected abstract Task<IDomainModelResult<IRecording>> UpdateRecording(IRecording recording, CancellationToken? token);
		

		protected abstract Task<IDomainModelResult<IRecording>> DeleteRecording(IRecording recording, CancellationToken? token);
		
		protected abstract Task<IDomainModelResult<IRecording>> GetRecording(string id, CancellationToken? token);

		protected abstract Task<IDomainModelResult<IRecording>> ScheduleRecording(IAiring airing, CancellationToken? token);
		
		protected abstract Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? token);
		


		/// <summary>
		/// Being abstract, this event leaves handler storage to the subclass, which may keep its
		/// own delegate or hand subscriptions on to another object, as RecordingServiceDecorator
		/// does.
		/// </summary>
		protected abstract event EventHandler<RecordingChangedEventArgs> RecordingChanged;
		
		
	}
}
