/*
 * Wraps another IRecordingService and, by default, passes each operation and each event
 * subscription straight through to it, returning the inner service's task unchanged. Subclasses
 * override only the protected operations they want to change and call through DecoratedObject for
 * the rest. Calls go through the inner object's interface, so an inner RecordingServiceBase routes
 * them on to its own protected overrides, which lets decorators be stacked.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;

namespace Bellelin.TV.DomainModelServices
{
    public class RecordingServiceDecorator : RecordingServiceBase, IDecorator<IRecordingService>
    {
        /// <summary>
        /// Exposes the wrapped service through the IDecorator contract; it reads the virtual
        /// property, so a subclass that overrides DecoratedObject changes what this returns too.
        /// </summary>
        IRecordingService IDecorator<IRecordingService>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// Get-only and set once in the constructor, so the wrapped service stays fixed for the
        /// decorator's lifetime unless a subclass overrides the property.
        /// </summary>
        protected virtual IRecordingService DecoratedObject { get; }

        public RecordingServiceDecorator(IRecordingService decoratedObject)
        {
            // A null service is rejected at construction, which lets the forwarding members below
            // use DecoratedObject without their own null checks.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        protected override Task<IDomainModelResult<IRecording>> DeleteRecording(IRecording recording, CancellationToken? token)
        {
            return DecoratedObject.DeleteRecording(recording, token);
        }

        protected override Task<IDomainModelResult<IEnumerable<IRecording>>> DeleteRecordings(IEnumerable<IRecording> recordings, CancellationToken? token)
        {
            return DecoratedObject.DeleteRecordings(recordings, token);
        }

        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetLatestRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, int limit, CancellationToken? token)
        {
            return DecoratedObject.GetLatestRecordings(filter, groupItems, direction, limit, token);
        }

        protected override Task<IDomainModelResult<IRecording>> GetRecording(string id, CancellationToken? token)
        {
            return DecoratedObject.GetRecording(id, token);
        }
        
        protected override Task<IDomainModelResult<IList<IRecordingQuota>>> GetRecordingQuotaList(IUser user, CancellationToken? token)
        {
            return DecoratedObject.GetRecordingQuotaList(user, token);
        }
        
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetRecordingsByAiringId(string airingId, CancellationToken? token)
        {
            return DecoratedObject.GetRecordingsByAiringId(airingId, token);
        }
        
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetRelatedRecordings(RecordingsFilter filter, IRecording recording, SortDirection direction, CancellationToken? token)
        {
            return DecoratedObject.GetRelatedRecordings(filter, recording, direction, token);
        }
        
        protected override Task<IDomainModelResult<ICollection<IRecording>>> GetUsersRecordings(RecordingsFilter filter, bool groupItems, SortDirection direction, CancellationToken? token)
        {
            return DecoratedObject.GetUsersRecordings(filter, groupItems, direction, token);
        }
        
        protected override Task<IDomainModelResult<IRecording>> ScheduleRecording(IAiring airing, CancellationToken? token)
        {
            return DecoratedObject.ScheduleRecording(airing, token);
        }
        
        protected override Task<IDomainModelResult<IRecording>> UnscheduleRecording(IRecording recording, CancellationToken? token)
        {
            return DecoratedObject.UnscheduleRecording(recording, token);
        }
        
        protected override Task<IDomainModelResult<IRecording>> UpdateRecording(IRecording recording, CancellationToken? token)
        {
            return DecoratedObject.UpdateRecording(recording, token);
        }
        
        /// <summary>
        /// Handlers are attached to and removed from the inner service's event, so the inner
        /// service raises them directly; the decorator keeps no handler list and cannot intercept
        /// or filter notifications.
        /// </summary>
        protected override event EventHandler<RecordingChangedEventArgs> RecordingChanged{
        	add => DecoratedObject.RecordingChanged += value;
        	remove => DecoratedObject.RecordingChanged -= value;
        }
    }
}
