using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Models
{
    /// <summary>
    /// Recording that loads its last viewed position from a provider at construction and writes
    /// changes back to storage; all other members go to the wrapped recording.
    /// </summary>
    public class PersistentLastViewedPositionRecording : IRecording
    {
        #region Fields
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage = null;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider = null;
        private Task _RetrieveLastViewedPositionTask = null;
        private TimeSpan? _LastViewedPosition = null;
        #endregion

        #region Constructor(s)
        public PersistentLastViewedPositionRecording(IRecording decoratedObject, ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));

            // Re-raises the wrapped recording's changes with this wrapper as sender.
            DecoratedObject.PropertyChanged += (sender, args) => { PropertyChanged?.Invoke(this, args); };
            // Loading starts immediately; setters wait for it so a late load cannot overwrite a
            // value set by the caller.
            _RetrieveLastViewedPositionTask = LoadLastViewedPosition();
        }
        #endregion

        #region Properties
        public IRecording DecoratedObject { get; }
        public string AiringId => DecoratedObject.AiringId;
        public string UserId => DecoratedObject.UserId;
        public string SeriesId => DecoratedObject.SeriesId;
        public DateTime Start => DecoratedObject.Start;
        public DateTime End => DecoratedObject.End;
        public long RuntimeMilliseconds => DecoratedObject.RuntimeMilliseconds;
        public DateTime? AvailableUntil => DecoratedObject.AvailableUntil;
        private TimeSpan? LastViewedPosition
        {
            get => _LastViewedPosition;
            set
            {
                #pragma warning disable 612, 618 // Stop using Obsolete or Deprecated
                _SetLastViewedPosition(value);
                #pragma warning restore 612, 618 // Restore the detector
            }
        }

        /// <summary>
        /// Set the the last viewed position <paramref name="value" />. If persists is true, stores this value as last viewed position on API, otherwise the last viewed position will be lost when disconnecting from application.
        /// </summary>
        /// <param name="value">The last viewed position that should be stored</param>
        /// <param name="persist">(optional default true) If true, stores this value as last viewed position on API. If false the last viewed position will be lost when disconnecting from application.</param>
        public async Task SetLastViewedPosition(TimeSpan? value, bool persist = true)
        {
            // A failed load rethrows here and the new value is never applied.
            await _RetrieveLastViewedPositionTask.ConfigureAwait(false);

            if (_LastViewedPosition != value)
            {
                _LastViewedPosition = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LastViewedPosition)));

                if (persist)
                {
                    // Not awaited: the setter returns before storage completes and storage
                    // failures are not observed.
                    PersistLastViewedPosition();
                }
            }
        }

        /// <summary>
        /// Set the the last viewed position <paramref name="value" />. If persists is true, stores this value as last viewed position on API, otherwise the last viewed position will be lost when disconnecting from application.
        /// </summary>
        /// <param name="value">The last viewed position that should be stored</param>
        /// <param name="persist">(optional default true) If true, stores this value as last viewed position on API. If false the last viewed position will be lost when disconnecting from application.</param>
        [Obsolete("04/06/2019: This is used for creating 'async properties'. We shouldn't be doing this.")]
        private void _SetLastViewedPosition(TimeSpan? value, bool persist = true)
        {
            // Blocks the calling thread until the load completes; on a thread the load needs to
            // resume on this can hang.
            _RetrieveLastViewedPositionTask?.GetAwaiter().GetResult();

            if (_LastViewedPosition != value)
            {
                _LastViewedPosition = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LastViewedPosition)));

                if (persist)
                {
                    PersistLastViewedPosition();
                }
            }
        }
        #endregion

        #region ILastViewedPositionModel Members
        TimeSpan? ILastViewedPositionModel.LastViewedPosition
        {
            get => LastViewedPosition;
            set => LastViewedPosition = value;
        }
        #endregion

        #region IRecording Members
        public LTCType LTCType
        {
            get => DecoratedObject.LTCType;
            set => DecoratedObject.LTCType = value;
        }

        public IAiring Airing
        {
            get => DecoratedObject.Airing;
            set => DecoratedObject.Airing = value;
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
        #endregion

        #region IIdentifiable<string> Members
        string IIdentifiable<string>.Id => Id;

        protected virtual string Id => (DecoratedObject as IIdentifiable<string>).Id;
        #endregion

        #region IShowCaseable Members
        public bool? Watchable => DecoratedObject.Watchable;
        #endregion

        private async Task LoadLastViewedPosition()
        {
            IDomainModelResult<IStreamPosition> lastViewedPositionResult = await _LastViewedPositionProvider.GetLastViewedPosition(this).ConfigureAwait(false);

            // On an unsuccessful result the position stays as it was; a successful result with no
            // position sets it to null.
            if (lastViewedPositionResult.IsSuccessful)
            {
                TimeSpan? lastViewedPosition = lastViewedPositionResult.Result?.Position;

                // Only raises a change when the loaded value differs, so loading a null position
                // onto null stays silent.
                if (_LastViewedPosition != lastViewedPosition)
                {
                    _LastViewedPosition = lastViewedPosition;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LastViewedPosition)));
                }
            }
        }

        private Task PersistLastViewedPosition()
        {
            // Reads the current value at call time, so a later change before storage runs stores
            // the newer value.
            return _LastViewedPositionStorage.SetLastViewedPosition(this, LastViewedPosition);
        }

        Task IRecording.RequestStatusRefresh()
        {
            return DecoratedObject.RequestStatusRefresh();
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region IEquatable<string> Members
        bool IEquatable<string>.Equals(string other)
        {
            // A null Id never equals anything, including a null string.
            bool? a = Id?.Equals(other);
            return a.GetValueOrDefault(false);
        }
        #endregion
    }
}
