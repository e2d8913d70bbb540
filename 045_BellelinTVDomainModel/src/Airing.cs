/*
 * Wraps an airing data model and derives its viewing and recording state from four sources: its
 * timing checked against the time service, a channel fetched by command, a program converted once,
 * and the active account's feature subscription. Derived properties such as CanWatch and CanReplay
 * are lazy. On first read the getter runs a Determine method, which stores the result through
 * SetProperty and so raises PropertyChanged. Setters for the recording flags and for IsAiringNow
 * and HasEnded recompute the properties that depend on them. RequestStatusRefresh loads the
 * channel and subscription and then recomputes all derived state in dependency order. Several
 * getters block on asynchronous calls so that they stay synchronous.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.Application;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.Core.TimeServices;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Represents a specific airing of a program on a specific channel.
    /// </summary>
    /// <remarks>
    ///     <para>There is a one-to-one relation between airing and program.</para>
    ///     <para>There can be multiple aircasts between airing and channel.</para>
    /// </remarks>
    public class Airing : BaseDomainModel, DomainModel.IAiring
    {
        /// <summary>
        /// Converter for converting a program data model to a domain model.
        /// </summary>
        private readonly Core.Conversion.IConverter<IProgramDataModel, IProgram> _ProgramConverter;

        /// <summary>
        /// Indicated whether the program is currently airing.
        /// </summary>
        private bool _IsAiringNow;

        /// <summary>
        /// Indicates whether the program has ended.
        /// </summary>
        private bool _HasEnded;

        /// <summary>
        /// Indicated whether the program has been scheduled for recording.
        /// </summary>
        /// <remarks>
        /// This should not be mistaken with: IsScheduledForSeriesRecording
        /// To examine whether a program is scheduled for recording, see <see cref="Airing.IsScheduledForRecording"/>
        /// To examine whether a program is scheduled for series recording, see <see cref="Airing.IsScheduledForSeriesRecording"/>
        /// </remarks>
        private bool? _IsScheduledForRecording;

        /// <summary>
        /// Indicated whether the program will be recorded because there is a scheduled for series recording.
        /// </summary>
        /// <remarks>
        /// This should not be mistaken with: IsScheduledForRecording
        /// To examine whether a program is scheduled for recording, see <see cref="Airing.IsScheduledForRecording"/>
        /// To examine whether a program is scheduled for series recording, see <see cref="Airing.IsScheduledForSeriesRecording"/>
        /// </remarks>
        private bool? _IsScheduledForSeriesRecording;

        /// <summary>
        /// Indicates whether the program is eligible for recording. 
        /// </summary>
        private bool? _CanScheduleForRecording;

        /// <summary>
        /// Indicates whether the program is eligible for cancellation of the scheduled recording. 
        /// </summary>
        private bool? _CanUnscheduleForRecording;

        /// <summary>
        /// Indicates whether the program is eligible for a series recording. 
        /// </summary>
        private bool? _CanScheduleForSeriesRecording;

        /// <summary>
        /// Indicates whether the program is eligible for cancellation of the scheduled recording. 
        /// </summary>
        private bool? _CanUnscheduleForSeriesRecording;

        /// <summary>
        ///     Determines whether program can be watched live, on this device.
        /// </summary>
        /// <remarks>
        ///     This method should be called when:
        ///     <list type="bullet">
        ///         <item>the airing changes (!)</item>
        ///         <item>the channel of the airing changes (!)</item>
        ///         <item>the timing of the airing changes</item>
        ///         <item>the subscription of the account has changed.</item>
        ///     </list>
        /// </remarks>
        private bool? _CanWatch;

        /// <summary>
        ///     Determines whether program can be watched live, on TV.
        /// </summary>
        /// <remarks>
        ///     This method should be called when:
        ///     <list type="bullet">
        ///         <item>the airing changes (!)</item>
        ///         <item>the channel of the airing changes (!)</item>
        ///         <item>the timing of the airing changes</item>
        ///         <item>the subscription of the account has changed (!)</item>
        ///         <item>when one of the other eligibility states has changed.</item>
        ///     </list>
        /// </remarks>
        private bool? _CanWatchOnTV;

        /// <summary>
        ///     Determines whether program can be replayed.
        /// </summary>
        private bool? _CanReplay;

        /// <summary>
        /// Stored by DetermineCanReplay together with CanReplay; unlike CanReplay it ignores
        /// whether the account is subscribed to replay.
        /// </summary>
        private bool? _IsEligibleForReplay;

        /// <summary>
        /// Start plus the channel's replay window; written only when the airing is eligible for
        /// replay.
        /// </summary>
        private DateTime? _ReplayableUntil;

        /// <summary>
        ///     Determines whether program can be replayed on TV.
        /// </summary>
        private bool? _CanReplayOnTV;

        /// <summary>
        ///     Determines whether the airing can be start-over from the beginning
        /// </summary>
        private bool? _CanStartOver;

        /// <summary>
        /// Derived by DetermineIsRecordingNow as airing now and scheduled for recording.
        /// </summary>
        private bool? _IsRecordingNow;

        private TimeSpan? _LastViewedPosition;
        /// <summary>
        /// Stays 0 until DetermineMinutesProgressed finds the airing in progress.
        /// </summary>
        private ulong _MinutesProgressed;
        /// <summary>
        /// Cache for the converted program, filled on the first read of Program that finds a
        /// program object.
        /// </summary>
        private IProgram _Program;
        /// <summary>
        /// Cache for the channel, filled by GetChannel or the Channel setter; a null value makes
        /// IsHD trigger a full refresh.
        /// </summary>
        private IChannel _Channel;
        /// <summary>
        /// Caches for the neighbouring airings, filled on first access by the blocking command
        /// calls.
        /// </summary>
        private IAiring _Previous;
        private IAiring _Next;

        private readonly Core.Commands.ICommand<string, Task<IChannel>> _GetChannelCommand;
        private readonly Core.Commands.ICommand<IAiring, Task<IAiring>> _GetPreviousAiringCommand;
        private readonly Core.Commands.ICommand<IAiring, Task<IAiring>> _GetNextAiringCommand;
        private readonly ISettingsProvider _ApplicationSettingsProvider;
        private readonly ISubscriptionService _SubscriptionService;
        private readonly IReadOnlyTimeService<DateTime> _TimeService;
        private readonly IReadOnlyAccountProvider _readOnlyAccountProvider;

        /// <summary>
        /// Guard flags read by the lazy getters. While a flag is false the getter runs its
        /// Determine method. Once that method sets the flag to true, the stored field is returned
        /// without recomputing until a setter or refresh runs it again.
        /// </summary>
        private bool _DetermineMinutesProgressedCalled;
        private bool _DetermineIsRecordingNowCalled;
        private bool _DetermineCanScheduleForRecordingCalled;
        private bool _DetermineCanScheduleForSeriesRecordingCalled;
        private bool _DetermineCanUnscheduleForSeriesRecordingCalled;
        private bool _DetermineHasEndedCalled;
        private bool _DetermineCanReplayCalled;
        private bool _DetermineCanReplayOnTVCalled;
        private bool _DetermineCanWatchCalled;
        private bool _DetermineCanWatchOnTVCalled;

        /// <summary>
        /// The refresh currently in flight, kept so that concurrent callers share one refresh
        /// instead of starting another.
        /// </summary>
        private Task _CurrentRequestStatusRefreshTask;
        /// <summary>
        /// Subscription cached by GetSubscription after its first non-null result.
        /// </summary>
        private IFeatureSubscription _Subscription;

        /// <summary>
        /// Gets the ID of the channel.
        /// </summary>
        /// <value>The ID of the channel.</value>
        private string _ChannelId
        {
            // Null-conditional, so a missing data model yields a null channel ID instead of
            // throwing.
            get => DecoratedObject?.ChannelId;
        }

        /// <summary>
        /// Initializes this domain model using the specified dependencies.
        /// </summary>
        /// <param name="decoratedObject">The decorated object.</param>
        /// <param name="getChannelCommand">A command that returns a channel for a given ID.</param>
        /// <param name="programConverter">The converter for converting program data models to domain models.</param>
        /// <param name="getPreviousAiringCommand">A command that returns the previous airing for a given airing.</param>
        /// <param name="getNextAiringCommand">A command that returns the next airing for a given airing.</param>
        /// <param name="subscriptionService">The subscription service.</param>
        /// <param name="timeService">The time service.</param>
        /// <param name="readOnlyAccountProvider">The read-only account provider.</param>
        /// <param name="applicationSettingsProvider">The application settings provider.</param>
        public Airing( IAiringDataModel decoratedObject, 
                       Core.Commands.ICommand<string, Task<IChannel>> getChannelCommand,
                       Core.Conversion.IConverter<IProgramDataModel, IProgram> programConverter,
                       Core.Commands.ICommand<IAiring, Task<IAiring>> getPreviousAiringCommand,
                       Core.Commands.ICommand<IAiring, Task<IAiring>> getNextAiringCommand,
                       ISubscriptionService subscriptionService,
                       IReadOnlyTimeService<DateTime> timeService,
                       IReadOnlyAccountProvider readOnlyAccountProvider,
                       ISettingsProvider applicationSettingsProvider 
        )
        {
            // Six dependencies are checked for null and throw ArgumentNullException. The program
            // converter, subscription service and account provider are stored as given and are
            // first used by Program and GetSubscription.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException( nameof( decoratedObject ) );
            _GetChannelCommand = getChannelCommand ?? throw new ArgumentNullException( nameof( getChannelCommand ) );
            _ProgramConverter = programConverter;
            _GetPreviousAiringCommand = getPreviousAiringCommand ?? throw new ArgumentNullException(nameof(getPreviousAiringCommand));
            _GetNextAiringCommand = getNextAiringCommand ?? throw new ArgumentNullException(nameof(getNextAiringCommand));
            _SubscriptionService = subscriptionService;
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _readOnlyAccountProvider = readOnlyAccountProvider;
            _ApplicationSettingsProvider = applicationSettingsProvider ?? throw new ArgumentNullException(nameof( applicationSettingsProvider ));
        }

        public IAiringDataModel DecoratedObject { get; }

        #region ID

        /// <summary>
        /// The data model must implement IIdentifiable&lt;string&gt;, otherwise this cast throws
        /// InvalidCastException.
        /// </summary>
        public override string Id => ((IIdentifiable<string>) DecoratedObject).Id;

        #endregion ID

        #region IRange

        public DateTime Start => DecoratedObject.Start;

        public DateTime End => DecoratedObject.End;

        #endregion IRange

        #region IIsHd

        public bool? IsHD
        {
            #region get

            // The check relies on _Channel: while it is null, each read runs the whole status
            // refresh and blocks on it, not only the channel load. If the channel command yields
            // null, every read repeats the refresh and returns false.
            get
            {
                // SYNCHRONIZATION BECAUSE IT'S A COMPUTED PROPERTY

                // This property is quite often accessed, and it requires an asynchronous network call at the first time.
                // Performing this useless check means that all subsequent accesses can be synchronous.
                //
                // This allows for synchronous data bindings, partially solving problems with the asynchronous UI refresh causing problems in the navigators.
                if ( _Channel == null )
                {
                    ( (IAiring) this ).RequestStatusRefresh().GetAwaiter().GetResult();
                }

                // SYNCHRONIZATION BECAUSE IT'S A COMPUTED PROPERTY

                return _Channel?.IsHDEnabled ?? false;
            }

            #endregion get
        }

        #endregion IIsHd

        #region ILastViewedPositionModel

        public TimeSpan? LastViewedPosition
        {
            #region get

            get => _LastViewedPosition;

            #endregion get


            #region set

            set => SetProperty( ref _LastViewedPosition, value );

            #endregion set
        }

        #endregion ILastViewedPositionModel

        #region IAiring

        #region MinutesProgressed

        public ulong MinutesProgressed
        {
            #region get

            get
            {
                // The first read computes the value; later reads return the stored minutes until a
                // refresh recomputes them.
                if ( ! _DetermineMinutesProgressedCalled )
                {
                    DetermineMinutesProgressed();
                }

                return _MinutesProgressed;
            }

            #endregion get

            #region set

            private set => SetProperty( ref _MinutesProgressed, value );

            #endregion set
        }

        #endregion MinutesProgressed

        #region Program

        public IProgram Program
        {
            get
            {
                // A null program object is checked again on each read, so the conversion happens
                // once a program object appears and is then cached.
                if ( _Program == null && DecoratedObject.ProgramObject != null )
                {
                    _Program = _ProgramConverter.Convert( DecoratedObject.ProgramObject );
                }

                return _Program;
            }
        }

        #endregion Program

        #region Channel

        public IChannel Channel
        {
            get
            {
                // Blocks on GetChannel. The first read may wait on the channel command; later
                // reads return the cached channel.
                return GetChannel().GetAwaiter().GetResult();
            }
            // Setting through SetProperty raises PropertyChanged, which RequestStatusRefreshAsync
            // uses to announce the loaded channel.
            set => SetProperty( ref _Channel, value );
        }

        #endregion Channel

        #region Previous

        public IAiring Previous
        {
            get
            {
                // The command runs synchronously on first access. A null result is not cached, so
                // the command runs again on the next read.
                return _Previous ?? ( _Previous = _GetPreviousAiringCommand
                                                .Execute( this )
                                                .GetAwaiter()
                                                .GetResult() );
            }
        }

        #endregion Previous

        #region Next

        public IAiring Next
        {
            get
            {
                return _Next ?? ( _Next = _GetNextAiringCommand
                                                .Execute( this )
                                                .GetAwaiter()
                                                .GetResult() );
            }
        }

        #endregion Next

        #region IsAiringNow

        public bool IsAiringNow
        {
            #region get

            // Recomputed on every read from the current time. DetermineIsAiringNow writes the
            // result back through the setter, so a read can raise PropertyChanged when the airing
            // starts or stops.
            get => DetermineIsAiringNow();

            #endregion get


            #region set

            protected set
            {
                // SetProperty returns false for an unchanged value. This stops the loop in which
                // DetermineIsRecordingNow reads IsAiringNow, whose getter assigns the same value
                // again.
                if ( SetProperty( ref _IsAiringNow, value ) )
                {
                    DetermineIsRecordingNow();
                }
            }

            #endregion set
        }

        #endregion IsAiringNow

        #region HasEnded

        /// <summary>
        /// Indicates that the running time as reached, and that a refresh might
        /// be made at server level.
        /// </summary>
        public bool HasEnded
        {
            #region get

            get
            {
                if ( !_DetermineHasEndedCalled )
                {
                    DetermineHasEnded();
                }

                return _HasEnded;
            }

            #endregion get


            #region set

            set
            {
                // A change of the ended state re-evaluates IsAiringNow, which in turn refreshes
                // IsRecordingNow when it changes.
                if ( SetProperty( ref _HasEnded, value ) )
                {
                    DetermineIsAiringNow();
                }
            }

            #endregion set
        }

        #endregion HasEnded

        #region IsScheduledForRecording

        public bool? IsScheduledForRecording
        {
            #region get

            get => _IsScheduledForRecording;

            #endregion get


            #region set

            set
            {
                if ( SetProperty( ref _IsScheduledForRecording, value ) )
                {
                    // Blocks on the subscription lookup. The three recording eligibility flags are
                    // then recomputed because each of them depends on the scheduled state.
                    IFeatureSubscription subscription = GetSubscription().GetAwaiter().GetResult();

                    DetermineCanScheduleForRecording( subscription );
                    DetermineCanScheduleForSeriesRecording( subscription );
                    DetermineCanUnscheduleForSeriesRecording( subscription );
                    DetermineIsRecordingNow();
                }
            }

            #endregion set
        }

        #endregion IsScheduledForRecording

        #region IsScheduledForSeriesRecording

        public bool? IsScheduledForSeriesRecording
        {
            #region get

            get => _IsScheduledForSeriesRecording;

            #endregion get


            #region set

            set
            {
                if ( SetProperty( ref _IsScheduledForSeriesRecording, value ) )
                {
                    // Same cascade as IsScheduledForRecording. The series flag feeds both series
                    // eligibility checks, and the single recording flag is recomputed alongside
                    // them.
                    IFeatureSubscription seriesRecordingSubscription = GetSubscription().GetAwaiter().GetResult();

                    DetermineCanScheduleForRecording( seriesRecordingSubscription );
                    DetermineCanScheduleForSeriesRecording( seriesRecordingSubscription );
                    DetermineCanUnscheduleForSeriesRecording( seriesRecordingSubscription );
                    DetermineIsRecordingNow();
                }
            }

            #endregion set
        }

        #endregion IsScheduledForSeriesRecording

        #region CanScheduleForRecording

        public bool? CanScheduleForRecording
        {
            #region get

            get
            {
                if ( ! _DetermineCanScheduleForRecordingCalled )
                {
                    // Blocks on the subscription lookup, which may call the account provider and
                    // subscription service on first use.
                    DetermineCanScheduleForRecording( GetSubscription().GetAwaiter().GetResult() );
                }

                return _CanScheduleForRecording;
            }

            #endregion get


            #region set

            set => SetProperty( ref _CanScheduleForRecording, value );

            #endregion set
        }

        #endregion CanScheduleForRecording

        #region CanUnscheduleForRecording

        /// <summary>
        /// Read-only and returned as stored; no Determine method or setter in this class writes it.
        /// </summary>
        public bool? CanUnscheduleForRecording => _CanUnscheduleForRecording;

        #endregion CanUnscheduleForRecording

        #region CanScheduleForSeriesRecording

        public bool? CanScheduleForSeriesRecording
        {
            #region get

            get
            {
                if ( ! _DetermineCanScheduleForSeriesRecordingCalled )
                {
                    DetermineCanScheduleForSeriesRecording( GetSubscription().GetAwaiter().GetResult() );
                }

                return _CanScheduleForSeriesRecording;
            }

            #endregion get


            #region set

            set => SetProperty( ref _CanScheduleForSeriesRecording, value );

            #endregion set
        }

        #endregion CanScheduleForSeriesRecording

        #region CanUnscheduleForSeriesRecording

        public bool? CanUnscheduleForSeriesRecording
        {
            #region get

            get
            {
                if ( ! _DetermineCanUnscheduleForSeriesRecordingCalled )
                {
                    DetermineCanUnscheduleForSeriesRecording( GetSubscription().GetAwaiter().GetResult() );
                }

                return _CanUnscheduleForSeriesRecording;
            }

            #endregion get


            #region set

            set => SetProperty( ref _CanUnscheduleForSeriesRecording, value );

            #endregion set
        }

        #endregion CanUnscheduleForSeriesRecording

        #region CanWatch

        public bool? CanWatch
        {
            #region get

            get
            {
                if ( ! _DetermineCanWatchCalled )
                {
                    // DetermineCanWatch reads IsAiringNow, HasEnded, CanReplay and Channel, so
                    // this first read can trigger their own lazy computations and network calls.
                    DetermineCanWatch();
                }

                return _CanWatch;
            }

            #endregion get


            #region set

            set => SetProperty( ref _CanWatch, value );

            #endregion set
        }

        #endregion CanWatch

        #region CanWatchOnTV

        public bool? CanWatchOnTV
        {
            #region get

            get
            {
                if ( ! _DetermineCanWatchOnTVCalled )
                {
                    // DetermineCanWatchOnTV may trigger CanReplayOnTV and, through it, CanReplay
                    // on first read.
                    DetermineCanWatchOnTV();
                }

                return _CanWatchOnTV;
            }

            #endregion get


            #region set

            set => SetProperty( ref _CanWatchOnTV, value );

            #endregion set
        }

        #endregion CanWatchOnTV

        #region CanReplay

        public bool? CanReplay
        {
            #region get

            get
            {
                if ( ! _DetermineCanReplayCalled )
                {
                    // Blocks twice: once on the subscription and once on DetermineCanReplay, which
                    // awaits the settings provider.
                    DetermineCanReplay( GetSubscription().GetAwaiter().GetResult() )
                        .GetAwaiter()
                        .GetResult();
                }

                return _CanReplay;
            }

            #endregion get


            #region set

            set => SetProperty( ref _CanReplay, value );

            #endregion set
        }

        #endregion CanReplay

        #region IsEligibleForReplay

        public bool? IsEligibleForReplay
        {
            #region get

            get
            {
                // Shares the guard flag with CanReplay and ReplayableUntil, because one
                // DetermineCanReplay call computes all three.
                if ( ! _DetermineCanReplayCalled )
                {
                    DetermineCanReplay( GetSubscription().GetAwaiter().GetResult() )
                        .GetAwaiter()
                        .GetResult();
                }

                return _IsEligibleForReplay;
            }

            #endregion get


            #region set

            set => SetProperty( ref _IsEligibleForReplay, value );

            #endregion set
        }

        #endregion IsEligibleForReplay

        #region ReplayableUntil

        public DateTime? ReplayableUntil
        {
            #region get

            get
            {
                // If the airing is not eligible, DetermineCanReplay leaves this field unchanged,
                // so it keeps any earlier value, or null.
                if ( ! _DetermineCanReplayCalled )
                {
                    DetermineCanReplay( GetSubscription().GetAwaiter().GetResult() )
                        .GetAwaiter()
                        .GetResult();
                }

                return _ReplayableUntil;
            }

            #endregion get


            #region set

            set => SetProperty( ref _ReplayableUntil, value );

            #endregion set
        }

        #endregion ReplayableUntil

        #region CanReplayOnTV

        public bool? CanReplayOnTV
        {
            #region get

            get
            {
                if ( ! _DetermineCanReplayOnTVCalled )
                {
                    DetermineCanReplayOnTV();
                }

                return _CanReplayOnTV;
            }

            #endregion get


            #region set

            set => SetProperty( ref _CanReplayOnTV, value );

            #endregion set
        }

        #endregion CanReplayOnTV

        #region CanStartOver

        public bool? CanStartOver
        {
            #region get

            // Plain stored value; nothing in this class derives it.
            get => _CanStartOver;

            #endregion get


            #region set

            set => SetProperty( ref _CanStartOver, value );

            #endregion set
        }

        #endregion CanStartOver

        #region IsRecordingNow

        public bool? IsRecordingNow
        {
            #region get

            get
            {
                if ( ! _DetermineIsRecordingNowCalled )
                {
                    DetermineIsRecordingNow();
                }

                return _IsRecordingNow;
            }

            #endregion get


            #region set

            set => SetProperty( ref _IsRecordingNow, value );

            #endregion set
        }

        #endregion IsRecordingNow

        #endregion IAiring

        #region Private

        /// <summary>
        /// Returns the fresh value and also stores it through the IsAiringNow setter, which
        /// cascades to IsRecordingNow on change.
        /// </summary>
        private bool DetermineIsAiringNow()
        {
            DateTime timeNow = _TimeService.GetCurrentTime();

            return IsAiringNow = IsAiringAt( timeNow );
        }

        private void DetermineMinutesProgressed()
        {
            _DetermineMinutesProgressedCalled = true;

            // An ended or not-yet-started airing keeps the stored value, 0 unless an earlier
            // computation set it.
            if ( HasEnded || !IsAiringNow )
            {
                return;
            }

            DateTime timeNow = _TimeService.GetCurrentTime();

            if ( timeNow > End )
            {
                // Clamps progress to the full duration; for an airing from 20:00 to 21:00 this
                // stores 60.
                MinutesProgressed = (ulong) ( End - Start ).TotalMinutes;

                return;
            }

            // The cast truncates partial minutes: with Start at 20:00 and now at 20:45:30,
            // TotalMinutes is 45.5 and 45 is stored.
            MinutesProgressed = (ulong) ( timeNow - Start ).TotalMinutes;
        }

        public bool IsAiringAt( DateTime moment )
        {
            // Both bounds are exclusive: an airing from 20:00 to 21:00 is not airing at exactly
            // 20:00 or exactly 21:00.
            return Start < moment && moment < End;
        }

        public bool BelongsToChannel( IChannel channel )
        {
            // Matches by channel ID against the data model's channel ID. A null channel passes the
            // cast as null and then throws NullReferenceException on .Id.
            return ( (IIdentifiable<string>) channel ).Id == _ChannelId;
        }

        private void DetermineIsRecordingNow()
        {
            _DetermineIsRecordingNowCalled = true;

            // An unknown scheduled state counts as not scheduled.
            IsRecordingNow = IsAiringNow && ( IsScheduledForRecording ?? false );
        }

        private void DetermineCanScheduleForRecording( IFeatureSubscription subscription )
        {
            _DetermineCanScheduleForRecordingCalled = true;

            DateTime timeNow = _TimeService.GetCurrentTime();

            // A null subscription makes subscription?.NPVR null, which compares unequal to
            // Undefined, so this clause passes without a subscription. Channel may block on its
            // first load. The airing must also not have ended yet and must not already be
            // scheduled.
            Boolean canScheduleForRecord = subscription?.NPVR != DomainModel.EnumTypes.NPVRType.Undefined &&
                                           ! ( IsScheduledForRecording ?? false ) &&
                                           End > timeNow && 
                                           Channel?.IsNPVREnabled == true;
            CanScheduleForRecording = canScheduleForRecord;
        }

        private void DetermineCanScheduleForSeriesRecording( IFeatureSubscription subscription )
        {
            _DetermineCanScheduleForSeriesRecordingCalled = true;

            // Unlike single recording there is no end-time check; the program must carry a
            // non-empty series ID. Reading Program and Channel may trigger their lazy loads.
            Boolean canScheduleForSeriesRecord = subscription?.NPVR != DomainModel.EnumTypes.NPVRType.Undefined &&
                                                 ! ( IsScheduledForSeriesRecording ?? false ) &&
                                                 ! String.IsNullOrEmpty( Program?.SeriesId ) &&
                                                 Channel?.IsNPVREnabled == true;
            CanScheduleForSeriesRecording = canScheduleForSeriesRecord;
        }

        private void DetermineCanUnscheduleForSeriesRecording( IFeatureSubscription subscription )
        {
            _DetermineCanUnscheduleForSeriesRecordingCalled = true;

            // True only for an explicit true series flag; null counts as not scheduled. The
            // null-subscription rule of the other checks applies here too.
            Boolean canUnscheduleForSeriesCalled = subscription?.NPVR != DomainModel.EnumTypes.NPVRType.Undefined && IsScheduledForSeriesRecording == true;
            CanUnscheduleForSeriesRecording = canUnscheduleForSeriesCalled;
        }

        private void DetermineHasEnded()
        {
            _DetermineHasEndedCalled = false;

            DateTime timeNow = _TimeService.GetCurrentTime();

            HasEnded = timeNow > End;
        }

        #region DetermineCanReplay

        private async Task DetermineCanReplay( IFeatureSubscription subscription )
        {
            _DetermineCanReplayCalled = true;

            // Asynchronous because the limit comes from the settings provider; the result is
            // awaited before any flag is written.
            int maximumAiringTimeInSeconds = await _ApplicationSettingsProvider
                                                .GetMaximumAiringTimeInSeconds()
                                                .ConfigureAwait( false );
            DateTime currentTime = _TimeService.GetCurrentTime();
            // Integer division truncates: 5430 seconds gives 90 minutes, and 5459 seconds also
            // gives 90.
            int maximumAiringTimeInMinutes = maximumAiringTimeInSeconds / 60;
            bool isSubscribedToReplay = subscription?.Replay != DomainModel.EnumTypes.ReplayType.Undefined;
            // The blacklist only blocks replay when the airing is not currently on air.
            bool airingIsBlackListed = !IsAiringNow && Program?.IsBlackListed == true;

            // Reading Channel here fills _Channel, so the later _Channel.ReplayWindow is non-null
            // whenever IsReplayEnabled was true. The window test passes when Start lies within the
            // window: with a 48-hour window and an airing that started 30 hours ago, now minus 48
            // hours is 18 hours before Start, so it passes.
            bool isEligibleForReplay = Channel?.IsReplayEnabled == true &&
                                        Program                != null &&
                                        ! airingIsBlackListed &&
                                        currentTime.Subtract( _Channel.ReplayWindow ) < Start &&
                                        Program.Runtime.TotalMinutes <= maximumAiringTimeInMinutes;

            IsEligibleForReplay = isEligibleForReplay;
            // Replay also requires a subscription whose Replay value differs from Undefined; a
            // null subscription passes that test.
            CanReplay = isEligibleForReplay && isSubscribedToReplay;
            if ( isEligibleForReplay )
            {
                ReplayableUntil = Start + _Channel.ReplayWindow;
            }
        }

        #endregion DetermineCanReplay

        private void DetermineCanReplayOnTV()
        {
            _DetermineCanReplayOnTVCalled = true;

            // Depends on CanReplay, so its first read can trigger DetermineCanReplay with its
            // blocking calls.
            CanReplayOnTV = CanReplay == true &&
                            Channel?.IsBroadcastOnTVEnabled == true;
        }

        private void DetermineCanWatch()
        {
            _DetermineCanWatchCalled = true;
            // Watchable when on air or when ended and replayable, and in both cases only if the
            // channel allows broadcast; a missing channel counts as not allowed.
            CanWatch = ( IsAiringNow || ( HasEnded && ( CanReplay ?? false ) ) ) && ( Channel?.IsBroadcastEnabled ?? false );
        }

        private void DetermineCanWatchOnTV()
        {
            _DetermineCanWatchOnTVCalled = true;

            // Live viewing needs the TV broadcast flag of the channel; after the end it depends on
            // CanReplayOnTV, which already includes that flag.
            CanWatchOnTV = ( IsAiringNow && ( Channel?.IsBroadcastOnTVEnabled ?? false ) ) ||
                           ( HasEnded && ( CanReplayOnTV ?? false ) );
        }

        public Task RequestStatusRefresh()
        {
            // A new refresh starts only when none exists or the previous one has completed;
            // otherwise callers receive the running task.
            if ( ( _CurrentRequestStatusRefreshTask?.IsCompleted ?? true ) )
            {
                _CurrentRequestStatusRefreshTask = RequestStatusRefreshAsync();
            }

            return this._CurrentRequestStatusRefreshTask;
        }

        private async Task RequestStatusRefreshAsync()
        {
            // Assigning through the Channel setter raises PropertyChanged if the loaded channel
            // differs from the stored one.
            Channel = await GetChannel().ConfigureAwait( false );

            IFeatureSubscription subscription = await GetSubscription()
                .ConfigureAwait( false );

            // IsAiringNow comes first because MinutesProgressed and IsRecordingNow read it.
            DetermineIsAiringNow();
            DetermineMinutesProgressed();
            DetermineIsRecordingNow();
            DetermineCanScheduleForRecording( subscription );
            DetermineCanScheduleForSeriesRecording( subscription );
            DetermineCanUnscheduleForSeriesRecording( subscription );
            DetermineHasEnded();
            // Awaited before DetermineCanWatch, which reads CanReplay and HasEnded. CanReplayOnTV
            // and CanWatchOnTV are refreshed after it, in that order.
            await DetermineCanReplay( subscription ).ConfigureAwait( false );
            DetermineCanWatch();
            // CanReplayOnTV is computed before CanWatchOnTV, which reads it.
            DetermineCanReplayOnTV();
            DetermineCanWatchOnTV();
        }

        private async Task< IChannel > GetChannel()
        {
            // Only a non-null channel is cached, so a null result from the command leads to a new
            // command call on the next request.
            if ( _Channel != null )
            {
                return _Channel;
            }

            // Uses the channel ID from the data model, which may be null when the data model has
            // none.
            IChannel newChannel = await _GetChannelCommand
                                    .Execute( _ChannelId )
                                    .ConfigureAwait( false );

            return _Channel = newChannel;           
        }

        private async Task< IFeatureSubscription > GetSubscription()
        {
            // Only a non-null subscription is cached; otherwise each call repeats both lookups.
            if ( _Subscription != null )
            {
                return _Subscription;
            }

            // The active account is looked up on each uncached call and passed to the subscription
            // service.
            IAccount account = await _readOnlyAccountProvider
                                    .GetActiveAccount()
                                    .ConfigureAwait( false );

            IDomainModelResult<IFeatureSubscription> subscriptionResult = await _SubscriptionService
                                                                            .GetFeatureSubscription( account )
                                                                            .ConfigureAwait( false );

            _Subscription = subscriptionResult.Result;
            return _Subscription;
        }


        #endregion Private
    }
}
