/*
 * Wraps a recording data model and derives display state from it: progress in minutes and percent,
 * whether the recording is planned, running or finished, whether it can be watched, and how many
 * days it stays available. Stored values such as start, runtime, availability, series and LTC type
 * are read straight from ContainedItem. Derived values live in private fields that are written
 * through SetProperty. RequestStatusRefresh runs the Determine methods in order: progress,
 * recording status (which also checks watchability against the settings provider), availability
 * and series grouping. Status getters start a first evaluation on demand and block until it
 * finishes, and setting a new Airing re-runs the whole refresh.
 */
namespace Bellelin.TV.DomainModel
{
    using DataModel;
    using DomainModel.Converters;
    using Bellelin.Core;
    using Bellelin.Core.Container;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.Core.TimeServices;
    using Bellelin.TV.Application;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;

    /// <summary>
    /// A recording that is scheduled to be recorded, is recording or already recorded.
    /// </summary>
    public class Recording
        : BaseDomainModel, IShowCaseRecording
    {
        /// <summary>
        /// Holds the DetermineWatchable task started by the Watchable getter or by
        /// RequestStatusRefresh, so later reads wait on that same task instead of asking the
        /// settings provider again.
        /// </summary>
        Task _CalledDetermineWatchableCachedTask;
        /// <summary>
        /// Set at the start of DetermineRecordingStatus; until then, each status getter except
        /// IsRecordingNow runs that method itself before returning its field.
        /// </summary>
        bool _HasCalledDetermineRecordingStatus;
        /// <summary>
        /// Backing fields for the derived properties below; the nullable ones stay null until their
        /// Determine method first assigns them.
        /// </summary>
        bool? _IsAvailable;
        int _RuntimeMinutes;
        int _NumberOfMinutesPassed;
        int _ProgramNumberOfMinutesPassed;
        int? _RemainingDaysAvailable;
        double _PercentageCompleted;
        bool? _CanWatch;
        bool? _CanWatchOnTV;
        bool? _Watchable;
        bool? _IsPartOfSeriesOrGrouping;
        bool _IsBusy;
        bool? _IsRecordingPlanned;
        bool? _IsRecordingStarted;
        bool? _IsRecordingNow;
        bool? _IsRecordingFinished;
        /// <summary>
        /// The program airing, set from outside; it bounds ProgramNumberOfMinutesPassed and
        /// supplies the channel flags checked for watching. A null airing makes every watch check
        /// false.
        /// </summary>
        IAiring _airing;
        /// <summary>
        /// Kept only on this object, not in the data model, so it survives when
        /// UpdateDecoratedObject replaces ContainedItem.
        /// </summary>
        TimeSpan? _lastViewedPosition;

        /// <summary>
        /// The data model containing the values of the instance.
        /// </summary>
        protected virtual IRecordingDataModel ContainedItem { get; private set; }

        /// <summary>
        /// Supplies the PVR playout flag awaited by DetermineCanWatch and DetermineWatchable.
        /// </summary>
        protected virtual ISettingsProvider ApplicationSettingsProvider { get; }

        /// <summary>
        /// Source of the current time for progress, status and availability; each Determine method
        /// reads it once and uses that one value for all its comparisons.
        /// </summary>
        protected virtual IReadOnlyTimeService<DateTime> TimeService { get; }

        /// <summary>
        /// Used by the LTCType getter to turn the stored data-model value into the domain value on
        /// every read.
        /// </summary>
        protected virtual IConverter<Bellelin.TV.DataModel.LTCType, Bellelin.TV.DomainModel.LTCType> LtcDataModelToDomainConverter { get; }

        /// <summary>
        /// Used by the LTCType setter to map a domain value back to the data-model value before
        /// comparing and storing it.
        /// </summary>
        protected virtual IConverter<Bellelin.TV.DomainModel.LTCType, Bellelin.TV.DataModel.LTCType> LtcDomainModelToDataConverter { get; }

        /// <summary>
        /// Creates a instance of <see cref="Recording"/>.
        /// </summary>
        /// <param name="containingObject">The object containing the values of the instance.</param>
        /// <param name="applicationSettingsProvider">Providing access to application settings.</param>
        /// <param name="timeService">Used to determine the current time.</param>
        public Recording(IRecordingDataModel containingObject, ISettingsProvider applicationSettingsProvider, IReadOnlyTimeService<DateTime> timeService)
            : this(containingObject, applicationSettingsProvider, ConverterFactory.LTCConverter, ConverterFactory.LTCConverter, timeService)
        {
        }

        /// <summary>
        /// Creates a instance of <see cref="Recording"/>.
        /// </summary>
        /// <param name="containingObject">The object containing the values of the instance.</param>
        /// <param name="applicationSettingsProvider">Providing access to application settings.</param>
        /// <param name="ltcDataModelToDomainConverter">Converts <see cref="DataModel.LTCType"/> to <see cref="DomainModel.LTCType"/>.</param>
        /// <param name="ltcDomainToDataModelConverter">Converts <see cref="DomainModel.LTCType"/> to <see cref="DataModel.LTCType"/>.</param>
        /// <param name="timeService">Acts a a reference when determining the current time.</param>
        public Recording(
            IRecordingDataModel containingObject,
            ISettingsProvider applicationSettingsProvider,
            IConverter<Bellelin.TV.DataModel.LTCType, Bellelin.TV.DomainModel.LTCType> ltcDataModelToDomainConverter,
            IConverter<Bellelin.TV.DomainModel.LTCType, Bellelin.TV.DataModel.LTCType> ltcDomainToDataModelConverter,
            IReadOnlyTimeService<DateTime> timeService)
        {
            // Each dependency is required and a null argument throws here, so the rest of the
            // class dereferences them without checks.
            ContainedItem = containingObject ?? throw new ArgumentNullException(nameof(containingObject));
            LtcDataModelToDomainConverter = ltcDataModelToDomainConverter ?? throw new ArgumentNullException(nameof(ltcDataModelToDomainConverter));
            LtcDomainModelToDataConverter = ltcDomainToDataModelConverter ?? throw new ArgumentNullException(nameof(ltcDomainToDataModelConverter));
            ApplicationSettingsProvider = applicationSettingsProvider ?? throw new ArgumentNullException(nameof(applicationSettingsProvider));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));

            // Started without awaiting. Progress and the status flags are set before the awaited
            // settings lookups begin, but those lookups may finish after the constructor has
            // returned.
            RequestStatusRefresh();
        }

        #region Properties Domain
        /// <summary>
        /// Whether the recording is still available.
        /// </summary>
        protected virtual bool? IsAvailable
        {
            get
            {
                return _IsAvailable;
            }
            private set
            {
                // Written only by DetermineAvailability.
                SetProperty(ref _IsAvailable, value);
            }
        }

        /// <summary>
        /// The runtime defines how long the recording will take in minutes. This is useful for data binding.
        /// </summary>
        protected virtual int RuntimeMinutes
        {
            get
            {
                return _RuntimeMinutes;
            }
            private set
            {
                // Written by DetermineProgress as truncated whole minutes, e.g. 5,430,000 ms gives
                // 90.
                SetProperty(ref _RuntimeMinutes, value);
            }
        }

        /// <summary>
        /// The number of minutes that has passed since the beginning of the recording. This is useful for data binding.
        /// </summary>
        protected virtual int NumberOfMinutesPassed
        {
            get
            {
                return _NumberOfMinutesPassed;
            }
            set
            {
                SetProperty(ref _NumberOfMinutesPassed, value);
            }
        }

        /// <summary>
        /// The number of minutes that have elapsed in a program.
        /// </summary>
        protected virtual int ProgramNumberOfMinutesPassed
        {
            get
            {
                return _ProgramNumberOfMinutesPassed;
            }
            set
            {
                SetProperty(ref _ProgramNumberOfMinutesPassed, value);
            }
        }

        /// <summary>
        /// The number of remaining days. This is useful for data binding.
        /// </summary>
        protected virtual int? RemainingDaysAvailable
        {
            get
            {
                return _RemainingDaysAvailable;
            }
            set
            {
                // Null when the data model has no AvailableUntil; 0 once that date has passed.
                SetProperty(ref _RemainingDaysAvailable, value);
            }
        }

        /// <summary>
        /// The percentage that has passed since the start of the recording. This is useful for data binding.
        /// </summary>
        protected virtual double PercentageCompleted
        {
            get
            {
                return _PercentageCompleted;
            }
            set
            {
                SetProperty(ref _PercentageCompleted, value);
            }
        }

        /// <summary>
        /// True only when the recording has started, PVR playout is enabled, the airing's channel
        /// has broadcast enabled and the data model is playable; see DetermineCanWatch.
        /// </summary>
        protected virtual bool? CanWatch
        {
            get
            {
                // The first read runs the status evaluation and blocks the calling thread until
                // its settings lookups finish; later reads return the stored value.
                if (!_HasCalledDetermineRecordingStatus)
                {
                    DetermineRecordingStatus().GetAwaiter().GetResult();
                }

                return _CanWatch;
            }
            set
            {
                SetProperty(ref _CanWatch, value);
            }
        }

        /// <summary>
        /// Same checks as CanWatch except that the recording does not need to have started.
        /// </summary>
        protected virtual bool? Watchable
        {
            get
            {
                // The task is created once and awaited on every read, so after it completes
                // GetResult returns at once. _Watchable may since have been rewritten by the
                // DetermineWatchable call inside DetermineRecordingStatus.
                if (_CalledDetermineWatchableCachedTask == null)
                {
                    _CalledDetermineWatchableCachedTask = DetermineWatchable();
                }

                _CalledDetermineWatchableCachedTask.GetAwaiter().GetResult();
                return _Watchable;
            }
            set
            {
                SetProperty(ref _Watchable, value);
            }
        }

        /// <summary>
        /// True when the recording has started and the airing's channel has broadcast on TV
        /// enabled; no settings lookup is involved.
        /// </summary>
        protected virtual bool? CanWatchOnTV
        {
            get
            {
                if (!_HasCalledDetermineRecordingStatus)
                {
                    DetermineRecordingStatus().GetAwaiter().GetResult();
                }

                return _CanWatchOnTV;
            }
            set
            {
                SetProperty(ref _CanWatchOnTV, value);
            }
        }

        /// <summary>
        /// Used for displaying content to the user.
        /// </summary>
        protected virtual bool? IsPartOfSeriesOrGrouping
        {
            get
            {
                // Recomputed on every read from SeriesId, so it follows a replaced data model
                // without a refresh.
                DetermineIsPartOfSeriesOrGrouping();
                return _IsPartOfSeriesOrGrouping;
            }
            set
            {
                SetProperty(ref _IsPartOfSeriesOrGrouping, value);
            }
        }

        /// <summary>
        /// Used to show a busy indicator in views that show the status of a recording.
        /// </summary>
        protected virtual bool IsBusy
        {
            get
            {
                return _IsBusy;
            }
            set
            {
                SetProperty(ref _IsBusy, value);
            }
        }

        /// <summary>
        /// Used for displaying content to the user.
        /// </summary>
        protected virtual bool? IsRecordingPlanned
        {
            get
            {
                if (!_HasCalledDetermineRecordingStatus)
                {
                    DetermineRecordingStatus().GetAwaiter().GetResult();
                }

                return _IsRecordingPlanned;
            }
            set
            {
                SetProperty(ref _IsRecordingPlanned, value);
            }
        }

        /// <summary>
        /// Used for displaying content to the user.
        /// </summary>
        protected virtual bool? IsRecordingStarted
        {
            get
            {
                if (!_HasCalledDetermineRecordingStatus)
                {
                    DetermineRecordingStatus().GetAwaiter().GetResult();
                }

                return _IsRecordingStarted;
            }
            set
            {
                SetProperty(ref _IsRecordingStarted, value);
            }
        }

        /// <summary>
        /// Used for displaying content to the user.
        /// </summary>
        protected virtual bool? IsRecordingNow
        {
            get
            {
                // Unlike the other status getters, this one re-evaluates on every read, because
                // being in progress depends on the current time. Each read therefore also repeats
                // the settings lookups.
                DetermineRecordingStatus().GetAwaiter().GetResult();
                return _IsRecordingNow;
            }
            set
            {
                SetProperty(ref _IsRecordingNow, value);
            }
        }

        /// <summary>
        /// Used for displaying content to the user.
        /// </summary>
        protected virtual bool? IsRecordingFinished
        {
            get
            {
                if (!_HasCalledDetermineRecordingStatus)
                {
                    DetermineRecordingStatus().GetAwaiter().GetResult();
                }

                return _IsRecordingFinished;
            }
            set
            {
                SetProperty(ref _IsRecordingFinished, value);
            }
        }

        public virtual IAiring Airing
        {
            get
            {
                return _airing;
            }
            set
            {
                // SetProperty returns true only when the value changed. The refresh then
                // recomputes progress and status against the new airing, and the setter blocks
                // until it completes.
                if (SetProperty(ref _airing, value))
                {
                    RequestStatusRefresh().GetAwaiter().GetResult();
                }
            }
        }
        #endregion

        #region Properties ContainedItem
        /// <summary>
        /// Read-only pass-throughs to the current data model, so they reflect ContainedItem as it
        /// is now, including after UpdateDecoratedObject swaps it.
        /// </summary>
        protected virtual string AiringId
        {
            get
            {
                return ContainedItem.AiringId;
            }
        }

        protected virtual string UserId
        {
            get
            {
                return ContainedItem.UserId;
            }
        }

        protected virtual string SeriesId
        {
            get
            {
                return ContainedItem.SeriesId;
            }
        }

        protected virtual DateTime Start
        {
            get
            {
                return ContainedItem.Start;
            }
        }

        /// <summary>
        /// Runtime in milliseconds; End, RuntimeMinutes and the progress values all derive from it.
        /// </summary>
        protected virtual long RuntimeMilliseconds
        {
            get
            {
                return ContainedItem.RuntimeMilliseconds;
            }
        }

        /// <summary>
        /// Null means no expiry; DetermineAvailability then treats the recording as available with
        /// no day count.
        /// </summary>
        protected virtual DateTime? AvailableUntil
        {
            get
            {
                return ContainedItem.AvailableUntil;
            }
        }

        public virtual LTCType LTCType
        {
            get
            {
                // Converted on each read, so no domain value is cached here.
                return LtcDataModelToDomainConverter.Convert(ContainedItem.LTCType);
            }
            set
            {
                var containedItemValue = LtcDomainModelToDataConverter.Convert(value);

                // Compared as data-model values, so a domain value that maps to the stored one
                // writes nothing and raises no notification.
                if (containedItemValue != ContainedItem.LTCType)
                {
                    ContainedItem.LTCType = containedItemValue;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region Properties Derived
        /// <summary>
        /// The end of the recording: the start of the recording plus its runtime.
        /// </summary>
        protected virtual DateTime End
        {
            get
            {
                // Example: Start 20:00 with 5,400,000 ms gives 21:30.
                return Start.AddMilliseconds(RuntimeMilliseconds);
            }
        }

        public virtual TimeSpan? LastViewedPosition
        {
            get
            {
                // Position in playback, kept for the last-viewed interface.
                return _lastViewedPosition;
            }
            set
            {
                SetProperty(ref _lastViewedPosition, value);
            }
        }
        #endregion

        public override string Id
        {
            get
            {
                // Read from the data model, so it changes when UpdateDecoratedObject swaps in a
                // model with another Id.
                return ContainedItem.Id;
            }
        }

        /// <summary>
        /// Recomputes all derived state. Callers that await it see the flags, progress and
        /// availability for the moment TimeService reports.
        /// </summary>
        protected virtual async Task RequestStatusRefresh()
        {
            // Progress runs first and synchronously, then status is awaited. Availability and
            // grouping come after and need nothing from the settings lookups.
            DetermineProgress();
            await DetermineRecordingStatus().ConfigureAwait(false);
            DetermineAvailability();
            DetermineIsPartOfSeriesOrGrouping();

            // Only the first refresh or Watchable read starts DetermineWatchable here. Later
            // refreshes await the already finished task, and current watchability comes from
            // DetermineRecordingStatus instead.
            if (_CalledDetermineWatchableCachedTask == null)
            {
                _CalledDetermineWatchableCachedTask = DetermineWatchable();
            }

            await _CalledDetermineWatchableCachedTask.ConfigureAwait(false);
        }

        /// <summary>
        /// Recomputes dependent state before forwarding to the base: a new minute count
        /// re-evaluates the status, and a new runtime, as raised by UpdateDecoratedObject, runs a
        /// full refresh. Both calls are started without awaiting.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            switch (propertyName)
            {
                case nameof(NumberOfMinutesPassed):
                    DetermineRecordingStatus();
                    break;
                case nameof(RuntimeMilliseconds):
                    RequestStatusRefresh();
                    break;
            }

            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Derives minutes passed and percentage from Start, End and now, and the program's minutes
        /// from the overlap with the airing. Example: Start 20:00, runtime 90 minutes, now 20:30
        /// gives 30 minutes and 33.33 percent.
        /// </summary>
        protected virtual void DetermineProgress()
        {
            int internalNumberOfMinutesPassed = 0;
            var now = TimeService.GetCurrentTime();
            // A Start of DateTime.MinValue marks an unset start, and the count then stays 0.
            if (Start != DateTime.MinValue)
            {
                if (Start > now)
                {
                    internalNumberOfMinutesPassed = 0;
                }
                else if (End < now)
                {
                    // After the end the count is the full runtime, so it never exceeds
                    // RuntimeMinutes.
                    internalNumberOfMinutesPassed = (int)(RuntimeMilliseconds / 60000.0);
                }
                else
                {
                    // While recording: truncated minutes since Start, e.g. 20:00 to 20:30:59 gives
                    // 30.
                    internalNumberOfMinutesPassed = (int)(now - Start).TotalMinutes;
                }
            }

            double internalPercentageCompleted = 0;
            // This is the runtime in minutes. A zero or negative runtime leaves the percentage at
            // 0 and avoids dividing by zero.
            var x = (End - Start).TotalMinutes;
            if (x > 0)
            {
                internalPercentageCompleted = internalNumberOfMinutesPassed / x * 100.0;
            }

            // Just to be sure to fix any problems with precision
            internalPercentageCompleted = Math.Min(internalPercentageCompleted, 100);

            // Set the data in the variables
            RuntimeMinutes = (int)(RuntimeMilliseconds / 60000.0);
            NumberOfMinutesPassed = internalNumberOfMinutesPassed;
            PercentageCompleted = internalPercentageCompleted;

            // Without an airing there is no program window, so its minute count is reset to 0.
            if (Airing == null)
            {
                ProgramNumberOfMinutesPassed = 0;
                return;
            }

            // The program window is the overlap of airing and recording, capped at now. Example:
            // recording 20:00–21:30, airing 20:05–21:00, now 20:30 gives 20:05–20:30, which is 25
            // minutes.
            var start = Airing.Start < Start ? Start : Airing.Start;
            var end = Airing.End < End ? Airing.End : End;

            if (end > now)
            {
                end = now;
            }

            var timespan = (end - start);
            var minutesPassed = timespan.TotalMinutes;
            // Negative when the airing starts after now or the two intervals do not meet, so it is
            // clamped to 0.
            if (minutesPassed < 0)
            {
                ProgramNumberOfMinutesPassed = 0;
            }
            else
            {
                ProgramNumberOfMinutesPassed = (int)minutesPassed;
            }
        }

        /// <summary>
        /// Sets the four time-based flags, then awaits both watch checks, then sets the TV flag.
        /// </summary>
        protected virtual async Task DetermineRecordingStatus()
        {
            // Set first because DetermineCanWatch reads IsRecordingStarted, and that getter would
            // otherwise call this method again.
            _HasCalledDetermineRecordingStatus = true;

            var now = TimeService.GetCurrentTime();

            // All four flags are false when Start is unset. The comparisons are strict: at now ==
            // Start the recording is neither planned nor started, and at now == End it is started
            // but neither running nor finished.
            IsRecordingNow = (Start != DateTime.MinValue && Start < now && now < End);
            IsRecordingStarted = (Start != DateTime.MinValue && Start < now);
            IsRecordingFinished = (Start != DateTime.MinValue && End < now);
            IsRecordingPlanned = (Start != DateTime.MinValue && Start > now);

            // only perform after status has fully updated, as this will check the values itself.
            await Task.WhenAll(
                DetermineCanWatch(),
                DetermineWatchable()
            ).ConfigureAwait(false);

            // Runs after the flags are set because it reads IsRecordingStarted.
            DetermineCanWatchOnTV();
        }

        /// <summary>
        /// Requires a started recording before the settings lookup, then checks the channel and the
        /// playable flag.
        /// </summary>
        protected virtual async Task DetermineCanWatch()
        {
            // It's only valid on a 'recording in progress' or if pvr playout is enabled
            var canWatch = IsRecordingStarted ?? false;
            // The settings lookup is skipped for recordings that have not started, because they
            // stay unwatchable here either way.
            if (canWatch)
            {
                canWatch = await ApplicationSettingsProvider.GetIsPvrPlayoutEnabled().ConfigureAwait(false);
            }

            // Comparing with == true treats a null airing, channel, flag or IsPlayable as false.
            CanWatch = canWatch && Airing?.Channel?.IsBroadcastEnabled == true && ContainedItem.IsPlayable == true;
        }

        // Same as can watch, but without checking whether the recording has started
        protected virtual async Task DetermineWatchable()
        {
            // Always asks the settings provider, whether or not the recording has started.
            var canWatch = await ApplicationSettingsProvider.GetIsPvrPlayoutEnabled().ConfigureAwait(false);
            Watchable = canWatch && Airing?.Channel?.IsBroadcastEnabled == true && ContainedItem.IsPlayable == true;
        }

        protected virtual void DetermineCanWatchOnTV()
        {
            // Uses the TV broadcast flag rather than the general broadcast flag, and needs no
            // settings lookup.
            CanWatchOnTV = IsRecordingStarted == true && Airing?.Channel?.IsBroadcastOnTVEnabled == true;
        }

        /// <summary>
        /// Example: 2.25 days left gives available and 3 days; an expired date gives unavailable
        /// and 0; no date gives available and null.
        /// </summary>
        protected virtual void DetermineAvailability()
        {
            if (AvailableUntil != null)
            {
                var currentDate = TimeService.GetCurrentTime();
                IsAvailable = (AvailableUntil > currentDate);
                // Days are rounded up, so any part of a remaining day counts as a whole day.
                RemainingDaysAvailable = IsAvailable == true ? (int)Math.Ceiling((AvailableUntil.Value - currentDate).TotalDays) : 0;
            }
            else
            {
                IsAvailable = true;
                RemainingDaysAvailable = null;
            }
        }

        /// <summary>
        /// An empty SeriesId counts the same as a null one, as not part of a series.
        /// </summary>
        protected virtual void DetermineIsPartOfSeriesOrGrouping()
        {
            IsPartOfSeriesOrGrouping = !String.IsNullOrEmpty(SeriesId);
        }

        /// <summary>
        /// Replaces the data model with the one carried by the given recording, then raises a
        /// notification for each stored value that differs.
        /// </summary>
        protected virtual void UpdateDecoratedObject(IRecording decoratedObject)
        {
            if(decoratedObject == null)
            {
                throw new ArgumentNullException(nameof(decoratedObject));
            }

            // When this yields null, the current data model stays and no notification is raised.
            var containedItem = decoratedObject.ConvertDecorating<IRecording, IRecordingDataModel>();
            if (containedItem != null)
            {
                var oldValue = ContainedItem;

                ContainedItem = containedItem;

                // A changed runtime reaches the OnPropertyChanged override and triggers a full
                // refresh; the other names are only forwarded to the base.
                foreach (var propertyName in GetChangedPropertyNames(oldValue, ContainedItem))
                {
                    OnPropertyChanged(propertyName);
                }
            }
        }

        /// <summary>
        /// Compares the two data models field by field with object.Equals, which also handles a
        /// null on either side. It returns the names of the Recording members that mirror each
        /// differing field.
        /// </summary>
        private static IEnumerable<string> GetChangedPropertyNames(Bellelin.TV.DataModel.IRecordingDataModel oldValue, Bellelin.TV.DataModel.IRecordingDataModel newValue)
        {
            var result = new List<string>();

            if (!Equals(oldValue?.Id, newValue?.Id))
            {
                result.Add(nameof(Id));
            }

            if (!Equals(oldValue?.AvailableUntil, newValue?.AvailableUntil))
            {
                result.Add(nameof(AvailableUntil));
            }

            if (!Equals(oldValue?.End, newValue?.End))
            {
                result.Add(nameof(End));
            }

            if (!Equals(oldValue?.LTCType, newValue?.LTCType))
            {
                result.Add(nameof(LTCType));
            }

            if (!Equals(oldValue?.RuntimeMilliseconds, newValue?.RuntimeMilliseconds))
            {
                result.Add(nameof(RuntimeMilliseconds));
            }

            if (!Equals(oldValue?.SeriesId, newValue?.SeriesId))
            {
                result.Add(nameof(SeriesId));
            }

            if (!Equals(oldValue?.Start, newValue?.Start))
            {
                result.Add(nameof(Start));
            }

            if (!Equals(oldValue?.UserId, newValue?.UserId))
            {
                result.Add(nameof(UserId));
            }

            return result.ToArray();
        }

        #region IRecording Interface Implementation
        /// <summary>
        /// Explicit interface members forward to the protected properties, so reads through
        /// IRecording get the same on-demand status evaluation.
        /// </summary>
        string IRecording.UserId
        {
            get
            {
                return UserId;
            }
        }

        string IRecording.SeriesId
        {
            get
            {
                return SeriesId;
            }
        }

        DateTime IRecording.Start
        {
            get
            {
                return Start;
            }
        }

        DateTime IRecording.End
        {
            get
            {
                return End;
            }
        }

        long IRecording.RuntimeMilliseconds
        {
            get
            {
                return RuntimeMilliseconds;
            }
        }

        DateTime? IRecording.AvailableUntil
        {
            get
            {
                return AvailableUntil;
            }
        }

        LTCType IRecording.LTCType
        {
            get
            {
                return LTCType;
            }
            set
            {
                LTCType = value;
            }
        }

        string IRecording.AiringId
        {
            get
            {
                return AiringId;
            }
        }

        /// <summary>
        /// Assigning through the interface goes through the Airing setter and so also triggers a
        /// blocking refresh when the value changes.
        /// </summary>
        IAiring IRecording.Airing
        {
            get
            {
                return Airing;
            }
            set
            {
                Airing = value;
            }
        }

        bool? IRecording.IsAvailable
        {
            get
            {
                return IsAvailable;
            }
        }

        int IRecording.RuntimeMinutes
        {
            get
            {
                return RuntimeMinutes;
            }
        }

        int IRecording.NumberOfMinutesPassed
        {
            get
            {
                return NumberOfMinutesPassed;
            }
        }

        int IRecording.ProgramNumberOfMinutesPassed
        {
            get
            {
                return ProgramNumberOfMinutesPassed;
            }
        }

        int? IRecording.RemainingDaysAvailable
        {
            get
            {
                return RemainingDaysAvailable;
            }
        }

        double IRecording.PercentageCompleted
        {
            get
            {
                return PercentageCompleted;
            }
        }

        bool? IRecording.IsRecordingPlanned
        {
            get
            {
                return IsRecordingPlanned;
            }
        }

        bool? IRecording.IsRecordingStarted
        {
            get
            {
                return IsRecordingStarted;
            }
        }

        bool? IRecording.IsRecordingNow
        {
            get
            {
                return IsRecordingNow;
            }
        }

        bool? IRecording.IsRecordingFinished
        {
            get
            {
                return IsRecordingFinished;
            }
        }

        bool? IRecording.Watchable
        {
            get
            {
                return Watchable;
            }
        }

        bool? IRecording.CanWatch
        {
            get
            {
                return CanWatch;
            }
        }

        bool? IRecording.CanWatchOnTV
        {
            get
            {
                return CanWatchOnTV;
            }
        }

        bool? IRecording.IsPartOfSeriesOrGrouping
        {
            get
            {
                return IsPartOfSeriesOrGrouping;
            }
        }

        /// <summary>
        /// Forwards to LastViewedPosition, which lives only on this object and not in the data
        /// model.
        /// </summary>
        TimeSpan? ILastViewedPositionModel.LastViewedPosition
        {
            get
            {
                return LastViewedPosition;
            }
            set
            {
                LastViewedPosition = value;
            }
        }

        /// <summary>
        /// Returns the refresh task so interface callers can await the recomputation.
        /// </summary>
        Task IRecording.RequestStatusRefresh()
        {
            return RequestStatusRefresh();
        }

        /// <summary>
        /// Exposes the current data model, which UpdateDecoratedObject may have replaced.
        /// </summary>
        IRecordingDataModel IContainer<IRecordingDataModel>.ContainedItem
        {
            get
            {
                return ContainedItem;
            }
        }
        #endregion

        #region IUpdatableDecorator Interface Implementation
        /// <summary>
        /// Forwards to the protected method, which rejects a null recording.
        /// </summary>
        void IUpdatableDecorator<IRecording>.UpdateDecoratedObject(IRecording decoratedObject)
        {
            UpdateDecoratedObject(decoratedObject);
        }
        #endregion
    }
}
