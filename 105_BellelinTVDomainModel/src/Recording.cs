/*
 * Derives a recording's computed state from its data-model values and a time context: its end,
 * runtime in minutes, elapsed minutes, percentage completed, recording-phase flags, availability
 * and watchability. The constructor hooks PropertyChanged and computes the values that need no
 * time. Each change is routed by property name to the calculations that read it, and cases for
 * derived names such as End or NumberOfMinutesPassed let results cascade when their setters raise
 * the event. Time-dependent values stay unset until a context arrives, either through the
 * contextualizable interface or through a status refresh that reads the time service. Clearing the
 * context turns the flags back to null and the minute counts to 0.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Context;
using Bellelin.Core.Time;
using Bellelin.DeviceManagement;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

using DataModel = Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel
{
    public class Recording : BaseRecordingContainingUpdatableDataModelRecording, IContextualizable<DateTime>
    {
        protected virtual ITimeService TimeService { get; }
        /// <summary>
        /// Null until assigned, which keeps CanWatch and Watchable null.
        /// </summary>
        private bool? _IsPvrPlayoutEnabled;
        /// <summary>
        /// Time the time-dependent values are computed against; null means no context, which makes
        /// the flags null and the minute counts 0.
        /// </summary>
        private DateTime? _ContextTime;

        public Recording(DataModel.IRecordingDataModel recordingDataModel, ITimeService timeService) : this(recordingDataModel, timeService, Converters.ConverterFactory.LTCConverter)
        { }

        /// <summary>
        /// The handler is attached before UpdateInitialState so that change notifications raised
        /// while setting the initial values are already routed.
        /// </summary>
        public Recording(DataModel.IRecordingDataModel recordingDataModel, ITimeService timeService, IConverter<DataModel.LTCType, LTCType> ltcConverter) : base(recordingDataModel, ltcConverter)
        {
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));

            PropertyChanged += Recording_PropertyChanged;

            UpdateInitialState();
        }

        private void Recording_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateDependentProperties(e.PropertyName);
        }

        private void UpdateDependentProperties(string propertyName)
        {
            // The context is read once so every calculation in one pass uses the same time.
            DateTime? contextTime = _ContextTime;
            switch (propertyName)
            {
                case nameof(Airing):
                    DetermineProgramNumberOfMinutesPassed(contextTime);
                    DetermineCanWatch();
                    DetermineCanWatchOnTV();
                    DetermineWatchable();
                    break;
                case nameof(AvailableUntil):
                    DetermineIsAvailable(contextTime);
                    DetermineRemainingDaysAvailable(contextTime);
                    break;
                // This is not a property: SetTimeContext passes this name when the context
                // changes, so every time-dependent value is recalculated. IsAvailable must run
                // before RemainingDaysAvailable, which reads it. PercentageCompleted is not called
                // here and follows only through the NumberOfMinutesPassed case.
                case nameof(_ContextTime):
                    DetermineIsAvailable(contextTime);
                    DetermineRemainingDaysAvailable(contextTime);
                    DetermineNumberOfMinutesPassed(contextTime);
                    DetermineProgramNumberOfMinutesPassed(contextTime);
                    DetermineIsRecordingNow(contextTime);
                    DetermineIsRecordingStarted(contextTime);
                    DetermineIsRecordingFinished(contextTime);
                    DetermineIsRecordingPlanned(contextTime);
                    break;
                case nameof(End):
                    DeterminePercentageCompleted(contextTime);
                    DetermineProgramNumberOfMinutesPassed(contextTime);
                    DetermineIsRecordingNow(contextTime);
                    DetermineIsRecordingFinished(contextTime);
                    break;
                case nameof(IsAvailable):
                    DetermineRemainingDaysAvailable(contextTime);
                    break;
                case nameof(IsPlayable):
                    DetermineCanWatch();
                    DetermineWatchable();
                    break;
                case nameof(IsRecordingStarted):
                    DetermineCanWatch();
                    DetermineCanWatchOnTV();
                    break;                
                case nameof(IsPvrPlayoutEnabled):
                    DetermineCanWatch();
                    DetermineWatchable();
                    break;
                case nameof(NumberOfMinutesPassed):
                    DeterminePercentageCompleted(contextTime);
                    break;
                case nameof(RuntimeMilliseconds):
                    DetermineEnd();
                    DetermineRuntimeMinutes();
                    DetermineNumberOfMinutesPassed(contextTime);
                    break;
                case nameof(SeriesId):
                    DetermineIsPartOfSeriesOrGrouping();
                    break;
                // End is determined first, and NumberOfMinutesPassed before PercentageCompleted,
                // because the later calculations read those stored values.
                case nameof(Start):
                    DetermineEnd();
                    DetermineNumberOfMinutesPassed(contextTime);
                    DeterminePercentageCompleted(contextTime);
                    DetermineProgramNumberOfMinutesPassed(contextTime);
                    DetermineIsRecordingNow(contextTime);
                    DetermineIsRecordingStarted(contextTime);
                    DetermineIsRecordingFinished(contextTime);
                    DetermineIsRecordingPlanned(contextTime);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only values that need no time context are set here; the rest wait for SetTimeContext.
        /// </summary>
        private void UpdateInitialState()
        {
            DetermineEnd();
            DetermineRuntimeMinutes();
            DetermineIsPartOfSeriesOrGrouping();
        }

        public bool? IsPvrPlayoutEnabled
        {
            get { return _IsPvrPlayoutEnabled; }
            set { SetProperty(ref _IsPvrPlayoutEnabled, value); }
        }

        private void DetermineEnd()
        {
            DateTime start = Start;
            long runtimeMilliseconds = RuntimeMilliseconds;

            // Example: a start of 20:00 and 5,400,000 ms give an End of 21:30.
            End = start.AddMilliseconds(runtimeMilliseconds);
        }

        private void DetermineRuntimeMinutes()
        {
            long runtimeMilliseconds = RuntimeMilliseconds;

            // Integer division truncates: 5,430,000 ms gives 90 minutes.
            RuntimeMinutes = (int)(runtimeMilliseconds / 60000L);
        }

        private void DetermineNumberOfMinutesPassed(DateTime? contextTime)
        {
            DateTime start = Start;
            long runtimeMilliseconds = RuntimeMilliseconds;
            // DateTime.MinValue marks an unset start.
            if (!contextTime.HasValue || start == DateTime.MinValue)
            {
                NumberOfMinutesPassed = 0;
            }
            else if (start.AddMilliseconds(runtimeMilliseconds) < contextTime.Value)
            {
                // Once the end has passed, the count is capped at the full runtime, so a 90-minute
                // recording checked later reports 90.
                NumberOfMinutesPassed = (int)(runtimeMilliseconds / 60000L);
            }
            else
            {
                // Inside the window, a start of 20:00 and a context of 20:45:30 give 45. Before
                // the start the value is negative, which DeterminePercentageCompleted treats as 0.
                NumberOfMinutesPassed = (int)(contextTime - start).Value.TotalMinutes;
            }
        }

        private void DeterminePercentageCompleted(DateTime? contextTime)
        {
            DateTime start = Start;
            DateTime end = End;
            int numberOfMinutesPassed = NumberOfMinutesPassed;

            // Zero or negative minutes, as for a not-yet-started recording, give 0; this also avoids
            // dividing by a zero runtime.
            if (start == DateTime.MinValue || !contextTime.HasValue || numberOfMinutesPassed <= 0)
            {
                PercentageCompleted = 0;
            }
            else
            {
                // Example: 45 of 90 minutes gives 50; the cap keeps it at 100.
                PercentageCompleted = Math.Min((numberOfMinutesPassed / (end - start).TotalMinutes) * 100, 100);
            }
        }

        private void DetermineProgramNumberOfMinutesPassed(DateTime? contextTime)
        {
            IAiring airing = Airing;
            DateTime recordingStart = Start;
            DateTime recordingEnd = End;

            if (airing == null || !contextTime.HasValue || recordingStart == DateTime.MinValue)
            {
                ProgramNumberOfMinutesPassed = 0;
                return;
            }

            DateTime airingStart = airing.Start;
            DateTime airingEnd = airing.End;
            // Minutes are counted over the overlap of the airing and the recording, cut off at the
            // context time. Example: an airing from 20:00 to 21:00, a recording from 19:55 to
            // 21:10 and a context of 20:30 give a window from 20:00 to 20:30, so 30.
            DateTime start = airingStart < recordingStart ? recordingStart : airingStart;
            DateTime end = airingEnd < recordingEnd ? airingEnd : recordingEnd;
            if (end > contextTime.Value)
            {
                end = contextTime.Value;
            }

            double missingMinutes = (end - start).TotalMinutes;
            // A context before the overlap starts, or windows that do not overlap, give a negative
            // span and so 0.
            if (missingMinutes < 0D)
            {
                ProgramNumberOfMinutesPassed = 0;
                return;
            }

            ProgramNumberOfMinutesPassed = (int)missingMinutes;
        }

        private void DetermineIsAvailable(DateTime? contextTime)
        {
            DateTime? availableUntil = AvailableUntil;

            if (!contextTime.HasValue || !availableUntil.HasValue)
            {
                IsAvailable = null;
            }
            else
            {
                // The comparison is strict, so availability ends at AvailableUntil itself.
                IsAvailable = availableUntil > contextTime;
            }
        }

        private void DetermineRemainingDaysAvailable(DateTime? contextTime)
        {
            // Reads IsAvailable, so DetermineIsAvailable must run first for the same context.
            bool? isAvailable = IsAvailable;
            DateTime? availableUntil = AvailableUntil;

            if(!isAvailable.HasValue || !availableUntil.HasValue || !contextTime.HasValue)
            {
                RemainingDaysAvailable = null;
            }
            else
            {
                // Partial days round up, so 1.2 days left gives 2; a recording no longer available
                // gives 0.
                RemainingDaysAvailable = isAvailable.Value ? (int)Math.Ceiling((availableUntil.Value - contextTime.Value).TotalDays) : 0;
            }
        }

        private void DetermineIsRecordingNow(DateTime? contextTime)
        {
            DateTime start = Start;
            DateTime end = End;

            if (!contextTime.HasValue || start == DateTime.MinValue)
            {
                IsRecordingNow = null;
            }
            else
            {
                // Both bounds are strict, so at exactly the start or end time this is false.
                IsRecordingNow = start < contextTime && contextTime < end;
            }
        }

        private void DetermineIsRecordingStarted(DateTime? contextTime)
        {
            DateTime start = Start;

            if (!contextTime.HasValue || start == DateTime.MinValue)
            {
                IsRecordingStarted = null;
            }
            else
            {
                IsRecordingStarted = start < contextTime;
            }
        }

        private void DetermineIsRecordingFinished(DateTime? contextTime)
        {
            DateTime start = Start;
            DateTime end = End;

            if (!contextTime.HasValue || start == DateTime.MinValue)
            {
                IsRecordingFinished = null;
            }
            else
            {
                IsRecordingFinished = end < contextTime;
            }
        }

        private void DetermineIsRecordingPlanned(DateTime? contextTime)
        {
            DateTime start = Start;

            if (!contextTime.HasValue || start == DateTime.MinValue)
            {
                IsRecordingPlanned = null;
            }
            else
            {
                // At a context equal to Start, IsRecordingStarted and IsRecordingPlanned are both
                // false.
                IsRecordingPlanned = start > contextTime;
            }
        }

        private void DetermineCanWatch()
        {
            IChannel channel = Airing?.Channel;
            bool? isRecordingStarted = IsRecordingStarted;
            bool? isPlayable = IsPlayable;
            bool? isPvrPlayoutEnabled = IsPvrPlayoutEnabled;

            // Any unknown input or a missing channel leaves CanWatch unknown rather than false.
            if(channel == null || !isRecordingStarted.HasValue || !isPlayable.HasValue || !isPvrPlayoutEnabled.HasValue)
            {
                CanWatch = null;
            }
            else
            {
                bool isBroadcastEnabled = channel.IsBroadcastEnabled;
                bool isNPVRPlayoutEnabled = channel.IsNPVRPlayoutEnabled;

                // True only when IsRecordingStarted, IsPvrPlayoutEnabled, the channel's
                // IsNPVRPlayoutEnabled and IsBroadcastEnabled, and IsPlayable are all true.
                CanWatch = isRecordingStarted.Value && isPvrPlayoutEnabled.Value && isNPVRPlayoutEnabled && isBroadcastEnabled && isPlayable.Value;
            }
        }

        private void DetermineCanWatchOnTV()
        {
            bool? isRecordingStarted = IsRecordingStarted;
            IChannel channel = Airing?.Channel;

            if(!isRecordingStarted.HasValue || channel == null)
            {
                CanWatchOnTV = null;
            }
            else
            {
                CanWatchOnTV = isRecordingStarted.Value && channel.IsBroadcastOnTVEnabled;
            }
        }

        private void DetermineWatchable()
        {
            bool? isPvrPlayoutEnabled = IsPvrPlayoutEnabled;
            // Uses the channel's IsBroadcastEnabled; a missing airing or channel makes this null,
            // and so Watchable null.
            bool? isChannelPvrPlayoutEnabled = Airing?.Channel?.IsBroadcastEnabled;
            bool? isPlayable = IsPlayable;

            if(!isPvrPlayoutEnabled.HasValue || !isChannelPvrPlayoutEnabled.HasValue || !isPlayable.HasValue)
            {
                Watchable = null;
            }
            else
            {
                Watchable = isPvrPlayoutEnabled.Value && isChannelPvrPlayoutEnabled.Value && isPlayable.Value;
            }
        }

        private void DetermineIsPartOfSeriesOrGrouping()
        {
            string seriesId = SeriesId;

            // A null or empty SeriesId both count as not part of a series.
            IsPartOfSeriesOrGrouping = !string.IsNullOrEmpty(seriesId);
        }

        private void DetermineCurrentTime()
        {
            var currentTime = TimeService.GetCurrentTime();

            SetTimeContext(currentTime);
        }

        protected virtual void SetTimeContext(DateTime? context)
        {
            DateTime? previousContext = _ContextTime;

            // Setting the same context again recalculates nothing.
            if(previousContext != context)
            {
                _ContextTime = context;

                UpdateDependentProperties(nameof(_ContextTime));
            }
        }

        protected virtual void ClearTimeContext()
        {
            // A null context makes the flags, IsAvailable and RemainingDaysAvailable null, and
            // sets the minute counts and the percentage to 0.
            SetTimeContext(null);
        }

        /// <summary>
        /// A context set here is never null; ClearContext is the only way through this interface to
        /// remove it.
        /// </summary>
        DateTime IContextualizable<DateTime>.Context { set => SetTimeContext(value); }

        void IContextualizable<DateTime>.ClearContext()
        {
            ClearTimeContext();
        }

        protected override Task<bool> CanPlayDashRecordingOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken)
        {
            // Without an airing or a channel the answer is true; otherwise the channel decides.
            IChannel channel = Airing?.Channel;
            if (channel == null)
            {
                return Task.FromResult(true);
            }

            return channel.CanPlayDashRecordingOnDevice(deviceType, osType, cancellationToken);
        }

        protected override Task<bool> CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken)
        {
            // Same rule as above: true without a channel, otherwise the channel decides.
            IChannel channel = Airing?.Channel;
            if (channel == null)
            {
                return Task.FromResult(true);
            }

            return channel.CanSkipRecordingAdvertisementOnDevice(deviceType, osType, cancellationToken);
        }

        protected override Task RequestStatusRefresh()
        {
            // The refresh completes synchronously. It reads the current time and recalculates only
            // if that time differs from the stored context, so the returned task is already
            // complete.
            DetermineCurrentTime();

            return Task.CompletedTask;
        }
    }
}
