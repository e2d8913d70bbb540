/*
 * Wraps one domain recording and exposes it through the older list-item interface and the client
 * recording-item interface. Every property reads from or writes to the wrapped recording, so the
 * item holds no state of its own and always reflects the recording's current values. Identity,
 * change events and last viewed position reach the recording through interface casts.
 */
using System;

namespace Bellelin.TV.Application.UseCases.Models
{
    [Obsolete("2018/11/19: Use Bellelin.TV.Client.Models.IRecordingItem")]
    public class RecordingItem : IRecordingListItem, Bellelin.TV.Client.Models.IRecordingItem
    {
        public RecordingItem(DomainModel.IRecording recording)
        {
            // A null recording is rejected here, so every forwarding member below can dereference
            // DecoratedObject without a check.
            DecoratedObject = recording ?? throw new ArgumentNullException(nameof(recording));
        }

        /// <summary>
        /// Handlers are attached to the wrapped recording's own event, so change notifications come
        /// from the recording. The cast throws InvalidCastException if the recording does not
        /// implement INotifyPropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                ((System.ComponentModel.INotifyPropertyChanged)DecoratedObject).PropertyChanged += value;
            }
            remove
            {
                ((System.ComponentModel.INotifyPropertyChanged)DecoratedObject).PropertyChanged -= value;
            }
        }

        public DomainModel.IRecording DecoratedObject { get; }

        /// <summary>
        /// Id comes from the recording's IIdentifiable&lt;string&gt; view, and the explicit
        /// interface member below returns this same value.
        /// </summary>
        public string Id => ((Bellelin.Core.Identification.IIdentifiable<string>)DecoratedObject).Id;

        public string UserId => DecoratedObject.UserId;

        public string SeriesId => DecoratedObject.SeriesId;

        public DateTime Start => DecoratedObject.Start;

        public DateTime End => DecoratedObject.End;

        public long RuntimeMilliseconds => DecoratedObject.RuntimeMilliseconds;

        public DateTime? AvailableUntil => DecoratedObject.AvailableUntil;

        public DomainModel.LTCType LTCType
        {
            get
            {
                return DecoratedObject.LTCType;
            }
            set
            {
                // Setting LTCType or Airing changes the wrapped recording itself, so every other
                // holder of that recording sees the change.
                DecoratedObject.LTCType = value;
            }
        }

        public string AiringId => DecoratedObject.AiringId;

        public DomainModel.IAiring Airing
        {
            get
            {
                return DecoratedObject.Airing;
            }
            set
            {
                DecoratedObject.Airing = value;
            }
        }

        public bool? IsAvailable => DecoratedObject.IsAvailable;

        public int RuntimeMinutes => DecoratedObject.RuntimeMinutes;

        public int NumberOfMinutesPassed => DecoratedObject.NumberOfMinutesPassed;

        public int ProgramNumberOfMinutesPassed => DecoratedObject.ProgramNumberOfMinutesPassed;

        public int? RemainingDaysAvailable => DecoratedObject.RemainingDaysAvailable;

        public double PercentageCompleted => DecoratedObject.PercentageCompleted;

        public bool? IsRecordingPlanned => DecoratedObject.IsRecordingPlanned;

        public bool? IsRecordingStarted => DecoratedObject.IsRecordingStarted;

        public bool? IsRecordingNow => DecoratedObject.IsRecordingNow;

        public bool? IsRecordingFinished => DecoratedObject.IsRecordingFinished;

        public bool? CanWatch => DecoratedObject.CanWatch;

        public bool? CanWatchOnTV => DecoratedObject.CanWatchOnTV;

        public bool? IsPartOfSeriesOrGrouping => DecoratedObject.IsPartOfSeriesOrGrouping;

        public TimeSpan? LastViewedPosition
        {
            get
            {
                // The recording must also implement ILastViewedPositionModel; otherwise both the
                // getter and the setter throw InvalidCastException.
                return ((DomainModel.ILastViewedPositionModel)DecoratedObject).LastViewedPosition;
            }

            set
            {
                ((DomainModel.ILastViewedPositionModel)DecoratedObject).LastViewedPosition = value;
            }
        }

        string Bellelin.Core.Identification.IIdentifiable<string>.Id => Id;

        public bool? Watchable => DecoratedObject.Watchable;

        public System.Threading.Tasks.Task RequestStatusRefresh()
        {
            return DecoratedObject.RequestStatusRefresh();
        }

        bool IEquatable<string>.Equals(string other)
        {
            // A null Id never matches, and the string comparison is ordinal, so Id abc does not
            // equal ABC.
            return Id?.Equals(other) ?? false;
        }
    }
}
