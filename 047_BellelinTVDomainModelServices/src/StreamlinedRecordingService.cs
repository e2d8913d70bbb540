/*
 * Decorates an IRecordingService so that every read query is answered from one full fetch of the
 * user's recordings. That fetch uses no filter, no grouping and ascending order, and the results
 * are then filtered, sorted, grouped or searched in memory here. Writes such as update, schedule,
 * unschedule and delete pass straight to the wrapped service. Each read goes through
 * GetRecordingsTask and then DomainModelResultFactory.Create, which receives the fetched result
 * and a projection that shapes the collection into the value returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
	public class StreamlinedRecordingService :
                IRecordingService, IDecoratorPattern<IRecordingService>
	{
		#region Fields

		/// <summary>
		/// The wrapped service. It is set once in the constructor, is never null, and is also
		/// exposed through the decorator interface.
		/// </summary>
		protected readonly IRecordingService _DecoratedObject;

		IRecordingService IDecoratorPattern<IRecordingService>.DecoratedObject => _DecoratedObject;

		#endregion

		#region Constructors

		public StreamlinedRecordingService(
			IRecordingService decoratedObject)
		{
			_DecoratedObject = decoratedObject ?? 
                throw new ArgumentNullException(nameof(decoratedObject));
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Derives the list in steps: filter, then sort by direction, then group when groupItems is
		/// set. ToList copies the final sequence into the returned collection.
		/// </summary>
		public async Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(
			RecordingsFilter filter, bool groupItems,
			SortDirection direction, CancellationToken? token)
		{
			var result = await GetRecordingsTask().ConfigureAwait(false);

			return DomainModelResultFactory.Create(result,
			                                       (validResult) =>
													{
														// Filtering comes first, so sorting and grouping
														// only see the recordings the filter keeps.
														var recordings = validResult.Filter(filter);
                                                        recordings = recordings.Sort(direction);

														// The grouped sequence returned by Group replaces
														// the sorted one.
														if (groupItems)
															recordings = recordings.Group();

														return
															recordings.ToList();
													});
		}

		/// <summary>
		/// Builds on GetUsersRecordings and then keeps the first limit items of its shaped list.
		/// For example, with 12 matching recordings and a limit of 5, the first 5 in sorted (and
		/// possibly grouped) order are returned. A limit of zero or less yields an empty list,
		/// because Take returns nothing for such counts.
		/// </summary>
		public async Task<IDomainModelResult<ICollection<IRecording>>> GetLatestRecordings(
			        RecordingsFilter filter,
			        bool groupItems,
			        SortDirection direction,
			        int limit,
			        CancellationToken? token = default(CancellationToken?))
		{
			var result = await GetUsersRecordings(filter, groupItems,
			                                       direction, null).ConfigureAwait(false);

			return DomainModelResultFactory.Create(result,
			                                       (validResult) => 
												        validResult.Take(limit).ToList());
		}

		/// <summary>
		/// Filters and sorts the full fetch, then keeps each recording for which the given
		/// recording's BelongsToSameGroup returns true. A null recording throws as soon as any item
		/// reaches the Where predicate.
		/// </summary>
		public async Task<IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordings(
			RecordingsFilter filter, IRecording recording,
			SortDirection direction, CancellationToken? token = default(CancellationToken?))
		{
			var result = await GetRecordingsTask().ConfigureAwait(false);

			return DomainModelResultFactory.Create(result,
			                                       (validResult) =>
													validResult.Filter(filter).Sort(direction)
													           .Where(rec => recording.BelongsToSameGroup(rec))
                                                               .ToList());
		}

		public async Task<IDomainModelResult<IRecording>> GetRecording(
                        string id,
                        System.Threading.CancellationToken? token = default(CancellationToken?))
		{
			// FirstOrDefault makes the result value null when no recording has a matching Id. With
			// duplicate Ids, the first one in the ascending fetch order wins.
			var result = await GetRecordingsTask().ConfigureAwait(false);

			return DomainModelResultFactory.Create(result,
				                                   (validResult) =>
				                                   validResult.FirstOrDefault(recording => recording.Id == id));
		}

		public async Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(
			                                                string airingId, 
			                                                System.Threading.CancellationToken? token = default(CancellationToken?))
		{
			// Each recording's Airing is dereferenced. Every recording whose Airing.Id equals
			// airingId is kept, so one airing can yield several recordings.
			var result = await GetRecordingsTask().ConfigureAwait(false);

			return DomainModelResultFactory.Create(result,
			                                       (validResult) =>
			                                       validResult.Where(recording => recording.Airing.Id == airingId)
			                                                  .ToList());      
		}

		public Task<IDomainModelResult<IRecording>> UpdateRecording(
			IRecording recording, CancellationToken? token = default(CancellationToken?))
		{
			// Writes are not served from the fetched list; they go directly to the wrapped
			// service.
			return _DecoratedObject.UpdateRecording(recording);
		}

		public Task<IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaList(
                                    IUser user, 
                                    System.Threading.CancellationToken? token = default(CancellationToken?))
		{
			return _DecoratedObject.GetRecordingQuotaList(user);
		}

		public Task<IDomainModelResult<IRecording>> ScheduleRecording(
                    IAiring airing,  System.Threading.CancellationToken? token = default(CancellationToken?))
		{
			return _DecoratedObject.ScheduleRecording(airing);
		}

		public Task<IDomainModelResult<IRecording>> UnscheduleRecording(
                                IRecording recording, 
                                System.Threading.CancellationToken? token = default(CancellationToken?))
		{
			return _DecoratedObject.UnscheduleRecording(recording);
		}

		public Task<IDomainModelResult<IRecording>> DeleteRecording(
                                        IRecording recording,
                                        System.Threading.CancellationToken? token = default(CancellationToken?))
		{
			return _DecoratedObject.DeleteRecording(recording);
		}

		#endregion

		#region Private/Protected Methods

		/// <summary>
		/// The explicit interface member forwards to a protected virtual overload, so subclasses
		/// can change how bulk deletes reach the wrapped service.
		/// </summary>
		Task<IDomainModelResult<IEnumerable<IRecording>>> IRecordingService
			 .DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? cancellationToken = default(CancellationToken?))
			=> DeleteRecordings(recordings, cancellationToken);

		protected virtual Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(
			IEnumerable<IRecording> recordings,
			CancellationToken? cancellationToken = null)
			=> _DecoratedObject.DeleteRecordings(recordings, cancellationToken);


		/// <summary>
		/// The single source for every read in this class. It asks the wrapped service for all
		/// recordings with RecordingsFilter.None, no grouping and ascending order, leaving the
		/// token to the interface's default.
		/// </summary>
		Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsTask()
		{
			return _DecoratedObject.GetUsersRecordings(RecordingsFilter.None, false,
			                                           SortDirection.Ascending);
		}

		#endregion
	}
}
