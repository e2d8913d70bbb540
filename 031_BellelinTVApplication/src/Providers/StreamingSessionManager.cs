/*
 * Wraps an inner streaming session service and forwards every open, close and keep-alive call to
 * it. Along the way it tracks sessions in two lock-guarded dictionaries keyed by session Id: open
 * sessions and sessions waiting to be closed. A successful open records the session and sets its
 * keep-alive period from the concurrent stream configuration plus random jitter. On its first
 * Start, the class loads sessions persisted in file storage into the closing set. It then runs a
 * background loop that closes pending sessions, renews open ones, and sleeps for the shortest
 * keep-alive period returned. Closing a session removes it from both sets and rewrites the
 * persisted list from whatever remains.
 */
namespace Bellelin.TV.Application.Providers
{
	#region Using Directives

	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;

	using Bellelin.Core;
	using Bellelin.Core.Conversion;
	using Bellelin.Core.Runnable.TaskBased;
	using Bellelin.Core.TaskBased;

	using DomainModel;
	using DomainModelServices;

	#endregion

	public class StreamingSessionManager : IStreamingSessionService, Bellelin.Core.Runnable.TaskBased.IRunnable
    {
        #region Constructors

        /// <summary>
        /// Every dependency is required, and a null one throws ArgumentNullException. The worker
        /// delegate is built here so StartBackgroundWork can launch it later without further setup.
        /// </summary>
        public StreamingSessionManager(
            IStreamingSessionService streamingSessionService, 
            ICSCConfigurationProvider cscConfigurationProvider,
            Selberio.Core.IAsyncFileStorageProvider fileStorageProvider,
            Bellelin.Core.Conversion.IConverter<string, List<IStreamingSession>> jsonStringToStreamingSessionListConverter,
            Bellelin.Core.Conversion.IConverter<List<IStreamingSession>, string> streamingSessionListToJsonStringConverter
            )
        {
            this.StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException(nameof(streamingSessionService));
            this.CscConfigurationProvider = cscConfigurationProvider ?? throw new ArgumentNullException(nameof(cscConfigurationProvider));
			FileStorageProvider = fileStorageProvider ?? throw new ArgumentNullException(nameof(fileStorageProvider));
			JsonStringToStreamingSessionListConverter = jsonStringToStreamingSessionListConverter ?? throw new ArgumentNullException(nameof(jsonStringToStreamingSessionListConverter));
			StreamingSessionListToJsonStringConverter = streamingSessionListToJsonStringConverter ?? throw new ArgumentNullException(nameof(streamingSessionListToJsonStringConverter));
			this.InitializeStreamingSessionsBackgroundWorker();
        }
        private void InitializeStreamingSessionsBackgroundWorker()
        {
            // The keep-alive loop is kept as a delegate. StartBackgroundWork hands it to Task.Run
            // without awaiting, so the loop runs detached from whoever called Start.
            this._StreamingSessionsBackgroundWorker = async () =>
            {
                await this.DoStreamingSessionKeepAliveWork()
                    .ConfigureAwait(false);

                return;
            };
        }
        #endregion

        #region Properties
        protected virtual IStreamingSessionService StreamingSessionService { get; }
        protected virtual ICSCConfigurationProvider CscConfigurationProvider { get; }
        #endregion

        #region IRunnable
        protected virtual Selberio.Core.IAsyncFileStorageProvider FileStorageProvider { get; }
        protected virtual Bellelin.Core.Conversion.IConverter<string, List<IStreamingSession>> JsonStringToStreamingSessionListConverter { get; }
        protected virtual Bellelin.Core.Conversion.IConverter<List<IStreamingSession>, string> StreamingSessionListToJsonStringConverter { get; }
        /// <summary>
        /// This flag is set once, under _ClosingStreamingSessionsLock, so only the Start call that
        /// flips it restores the persisted sessions.
        /// </summary>
        private bool _IsInitialized = false;
        /// <summary>
        /// A double-checked lock picks a single caller to restore the stored sessions. That caller
        /// awaits the restore before starting the loop, so the loop's first cycle already sees the
        /// restored sessions in the closing set. Any later Start only restarts the loop.
        /// </summary>
        async Task IRunnable.Start(CancellationToken? cancellationToken)
        {
            var callReadStoredSessionsToCloseOnResume = false;
            if (!this._IsInitialized)
            {
                lock (this._ClosingStreamingSessionsLock)
                {
                    if (!this._IsInitialized)
                    {
                        // The chained assignment sets both the local and the field to true, so the
                        // restore runs outside the lock but only for this caller.
                        callReadStoredSessionsToCloseOnResume = this._IsInitialized = true;
                    }
                }
            }

            if (callReadStoredSessionsToCloseOnResume)
            {
                await this.ReadStoredSessionsToCloseOnResume().ConfigureAwait(false);
            }

            this.StartBackgroundWork();
        }
        /// <summary>
        /// A double-checked lock guards the keep-running flag. If a loop still exists (its running
        /// flag is true, for example after Stop while it sat in Task.Delay), only the keep-running
        /// flag is set again and that loop carries on. A new Task.Run happens only when no loop is
        /// alive, so two loops never run side by side.
        /// </summary>
        private void StartBackgroundWork()
        {
            if (!this._KeepRunningStreamingSessionsBackgroundWorker)
            {
                lock (this._LockObject_StartStreamingSessionsBackgroundWorker)
                {
                    if (!this._KeepRunningStreamingSessionsBackgroundWorker)
                    {
                        this._KeepRunningStreamingSessionsBackgroundWorker = true;
                        if (!this._IsStreamingSessionsBackgroundWorkerRunning)
                        {
                            this._IsStreamingSessionsBackgroundWorkerRunning = true;
                            // This is fire-and-forget: nothing observes the task, and the loop
                            // keeps itself going by recursing.
                            Task.Run(() => this._StreamingSessionsBackgroundWorker());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stop returns an already completed task at once; it does not wait for a running cycle to
        /// finish.
        /// </summary>
        Task IRunnable.Stop(CancellationToken? cancellationToken)
        {
            this.StopBackgroundWork();
            return Task.FromResult(true);
        }
        private void StopBackgroundWork()
        {
            // This only clears the flag; a cycle already waiting in Task.Delay finishes its wait
            // and exits at its next check, unless a Start in that window lets it continue.
            this._KeepRunningStreamingSessionsBackgroundWorker = false;
        }
        #endregion

        #region IStreamingSessionService

        Task<IDomainModelResult<IChannelStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IChannel channel, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            // Each OpenStreamingSession overload starts the inner call and passes its task through
            // OpenStreamingSessionAndHandleResult. That method records successful sessions and
            // then hands back the same result object.
            return this.OpenStreamingSessionAndHandleResult(this.StreamingSessionService.OpenStreamingSession(user, account, channel, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IAiring airing, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return this.OpenStreamingSessionAndHandleResult(this.StreamingSessionService.OpenStreamingSession(user, account, airing, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, string airingId, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return this.OpenStreamingSessionAndHandleResult(this.StreamingSessionService.OpenStreamingSession(user, account, airingId, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IRecordingStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IRecording recording, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return this.OpenStreamingSessionAndHandleResult(this.StreamingSessionService.OpenStreamingSession(user, account, recording, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IVOD vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return this.OpenStreamingSessionAndHandleResult(this.StreamingSessionService.OpenStreamingSession(user, account, vod, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return this.OpenStreamingSessionAndHandleResult(this.StreamingSessionService.OpenStreamingSessionForTrailer(user, account, vod, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IVODVariantStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, Bellelin.TV.VODCatalog.API.IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return this.OpenStreamingSessionAndHandleResult(this.StreamingSessionService.OpenStreamingSession(user, account, vodVariant, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IVODVariantStreamingSession>> IStreamingSessionService.OpenStreamingSessionForTrailer(IUser user, IAccount account, Bellelin.TV.VODCatalog.API.IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return this.OpenStreamingSessionAndHandleResult(this.StreamingSessionService.OpenStreamingSessionForTrailer(user, account, vodVariant, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult> IStreamingSessionService.CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            // Close and keep-alive forward to the protected virtual versions, so a subclass
            // overriding those changes both the interface path and the background loop.
            return this.CloseStreamingSession(streamingSession, cancellationToken);
        }
        Task<IDomainModelResult<IStreamingSession>> IStreamingSessionService.KeepStreamingSessionAlive(IStreamingSession session, CancellationToken? cancellationToken)
        {
            return this.KeepStreamingSessionAlive(session, cancellationToken);
        }
        #endregion

        #region IStreamingSessionService Convenience Methods

        /// <summary>
        /// The same file storage key is used for writing the persisted list, deleting it when
        /// empty, and reading it back on the first Start.
        /// </summary>
        const string KeyName_SessionsToCloseOnResume = "SessionsToCloseOnResume";

        /// <summary>
        /// Exceptions from the inner open task propagate to the caller, because bookkeeping only
        /// runs after the await succeeds. The result is returned unchanged.
        /// </summary>
        protected virtual async Task<IDomainModelResult<TStreamingSession>> OpenStreamingSessionAndHandleResult<TStreamingSession>(
            Task<IDomainModelResult<TStreamingSession>> openStreamingTask)
            where TStreamingSession : IStreamingSession
        {
            var returnValue = await openStreamingTask
                .ConfigureAwait(false);

            await this.HandleOpenStreamingSessionResult(returnValue)
                .ConfigureAwait(false);

            return returnValue;
        }
        protected virtual async Task HandleOpenStreamingSessionResult<TStreamingSession>(
            IDomainModelResult<TStreamingSession> result)
            where TStreamingSession : IStreamingSession
        {
            // Failed results are not tracked. For successful ones, any error from recording or
            // from the configuration lookup is swallowed, so the caller still gets its successful
            // result. For example, a null Result makes AddOpenStreamingSession throw, and the
            // catch absorbs it.
            if (result.IsSuccessful)
            {
                try
                {
                    this.AddOpenStreamingSession(result.Result);
                    await this.ReflectConcurrentStreamConfigOnStreamingSession(result.Result as IStreamingSession).ConfigureAwait(false);
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// The inner close result is returned whatever it says. The session is still removed from
        /// both local sets and the persisted list is rewritten, so it will not be retried by the
        /// loop.
        /// </summary>
        protected virtual async Task<IDomainModelResult> CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            var returnValue = await this.StreamingSessionService.CloseStreamingSession(streamingSession)
                .ConfigureAwait(false);
            try
            {
                this.RemoveOpenStreamingSession(streamingSession);
                    this.RemoveClosingStreamingSession(streamingSession);
                // After removal, the persisted file holds the remaining open and closing sessions.
                // If none remain, StoreSessionsToCloseOnResume deletes the file.
                await this.StoreSessionsToCloseOnResume().ConfigureAwait(false);
            }
            catch(Exception)
            {
            }
            return returnValue;
        }

        #region OpenStreamingSessions Collection

        /// <summary>
        /// This lock guards every read and write of the open-session dictionary; the reference swap
        /// in the setter below takes it too.
        /// </summary>
        private readonly object _OpenStreamingSessionsLock = new object();

        private Dictionary<string, IStreamingSession> _ThreadSafeOpenStreamingSessions = new Dictionary<string, IStreamingSession>();
        private Dictionary<string, IStreamingSession> ThreadSafeOpenStreamingSessions
        {
            get
            {
                return _ThreadSafeOpenStreamingSessions;
            }

            set
            {
                if (this._ThreadSafeOpenStreamingSessions != value)
                {
                    lock (this._OpenStreamingSessionsLock)
                    {
                        this._ThreadSafeOpenStreamingSessions = value;
                    }
                }
            }
        }

        /// <summary>
        /// Adds an streamingSession to the collection of openStreamingSessions
        /// </summary>
        /// <param name="streamingSession">streamingSession that should be added</param>
        private void AddOpenStreamingSession(IStreamingSession streamingSession)
        {
            if (streamingSession == null)
            {
                throw new ArgumentNullException(nameof(streamingSession));
            }
            lock (this._OpenStreamingSessionsLock)
            {
                // This is an upsert by Id. A session returned by a keep-alive call replaces the
                // earlier instance with the same Id rather than adding a duplicate.
                var openSessions = this.ThreadSafeOpenStreamingSessions;
                if (openSessions.ContainsKey(streamingSession.Id))
                {
                    openSessions[streamingSession.Id] = streamingSession;
                }
                else
                {
                    openSessions.Add(streamingSession.Id, streamingSession);
                }
            }
        }

        /// <summary>
        /// Removes an streamingSession from the collection of openStreamingSessions. If there is no match no streamingSession will be removed.
        /// </summary>
        /// <param name="streamingSession">streamingSession that should be removed</param>
        private void RemoveOpenStreamingSession(IStreamingSession streamingSession)
        {
            if (streamingSession == null)
            {
                throw new ArgumentNullException(nameof(streamingSession));
            }
            lock (this._OpenStreamingSessionsLock)
            {
                var openSessions = this.ThreadSafeOpenStreamingSessions;
                // Matching is by Id only, so a different object carrying the same Id removes the
                // stored entry. An unknown Id is a no-op.
                if (openSessions.ContainsKey(streamingSession.Id))
                {
                    openSessions.Remove(streamingSession.Id);
                }
            }
        }

        /// <summary>
        /// openStreamingSessions collection
        /// </summary>
        private Dictionary<string, IStreamingSession> OpenStreamingSessions
        {
            get
            {
                // The getter returns a copy taken under the lock. Callers can then enumerate it
                // while keep-alive and close calls mutate the real dictionary without holding the
                // lock.
                Dictionary<string, IStreamingSession> returnValue = null;
                var openSessions = this.ThreadSafeOpenStreamingSessions;
                if (openSessions != null)
                {
                    lock (this._OpenStreamingSessionsLock)
                    {
                        openSessions = this.ThreadSafeOpenStreamingSessions;
                        if (openSessions != null)
                        {
                            returnValue = new Dictionary<string, IStreamingSession>(openSessions);
                        }
                    }
                }
                return returnValue;
            }
        }

        #endregion
        #region ClosingStreamingSessions Collection

        /// <summary>
        /// Besides the closing dictionary, this lock also serialises the first-Start check on
        /// _IsInitialized.
        /// </summary>
        private readonly object _ClosingStreamingSessionsLock = new object();

        private Dictionary<string, IStreamingSession> _ThreadSafeClosingStreamingSessions = new Dictionary<string, IStreamingSession>();
        private Dictionary<string, IStreamingSession> ThreadSafeClosingStreamingSessions
        {
            get
            {
                return _ThreadSafeClosingStreamingSessions;
            }

            set
            {
                if (this._ThreadSafeClosingStreamingSessions != value)
                {
                    lock (this._ClosingStreamingSessionsLock)
                    {
                        this._ThreadSafeClosingStreamingSessions = value;
                    }
                }
            }
        }

        private void AddClosingStreamingSessions(List<IStreamingSession> streamingSessions)
        {
            if (streamingSessions == null)
            {
                throw new ArgumentNullException(nameof(streamingSessions));
            }
            // Monitor locks are re-entrant, so holding the lock here while
            // AddClosingStreamingSession takes it again does not deadlock. It also keeps the whole
            // batch atomic for readers.
            lock (this._ClosingStreamingSessionsLock)
            {
                foreach (var item in streamingSessions)
                {
                    this.AddClosingStreamingSession(item);
                }
            }
        }

        private void AddClosingStreamingSession(IStreamingSession streamingSession)
        {
            if (streamingSession == null)
            {
                throw new ArgumentNullException(nameof(streamingSession));
            }
            lock (this._ClosingStreamingSessionsLock)
            {
                // This is an upsert by Id, so re-adding a session that is already pending simply
                // replaces the stored object.
                var closingSessions = this.ThreadSafeClosingStreamingSessions;
                if (closingSessions.ContainsKey(streamingSession.Id))
                {
                    closingSessions[streamingSession.Id] = streamingSession;
                }
                else
                {
                    closingSessions.Add(streamingSession.Id, streamingSession);
                }
            }
        }

        private void RemoveClosingStreamingSession(IStreamingSession streamingSession)
        {
            if (streamingSession == null)
            {
                throw new ArgumentNullException(nameof(streamingSession));
            }
            // Unlike the open-set removal, a null Id is rejected explicitly before the dictionary
            // lookup.
            if (streamingSession.Id == null)
            {
                throw new ArgumentNullException(nameof(streamingSession.Id));
            }
            lock (this._ClosingStreamingSessionsLock)
            {
                var closingSessions = this.ThreadSafeClosingStreamingSessions;
                if (closingSessions.ContainsKey(streamingSession.Id))
                {
                    closingSessions.Remove(streamingSession.Id);
                }
            }
        }

        private Dictionary<string, IStreamingSession> ClosingStreamingSessions
        {
            get
            {
                Dictionary<string, IStreamingSession> returnValue = null;
                var closingSessions = this.ThreadSafeClosingStreamingSessions;
                if (closingSessions != null)
                {
                    lock (this._ClosingStreamingSessionsLock)
                    {
                        closingSessions = this.ThreadSafeClosingStreamingSessions;
                        if (closingSessions != null)
                        {
                            // The getter returns a snapshot, like OpenStreamingSessions.
                            // ClosePendingStreamingSessions iterates it while each close removes
                            // entries from the live dictionary.
                            returnValue = new Dictionary<string, IStreamingSession>(closingSessions);
                        }
                    }
                }
                return returnValue;
            }
        }

        #endregion

        /// <summary>
        /// KeepAlivePeriod is the configured interval plus a random 0 to (randomization − 1)
        /// milliseconds. For example, with an interval of 60 s and a randomization of 10 s,
        /// Next(10000) gives 0–9999 ms, so the period falls between 60 s and 69.999 s. A null
        /// configuration leaves the period untouched.
        /// </summary>
        private async Task ReflectConcurrentStreamConfigOnStreamingSession(IStreamingSession streamingSession)
        {
            if (streamingSession != null)
            {
                var cscSettings = await this.CscConfigurationProvider.GetConfiguration().ConfigureAwait(false);
                if (cscSettings != null)
                {
                    streamingSession.KeepAlivePeriod = cscSettings.KeepAliveInterval +
                    TimeSpan.FromMilliseconds(new Random(DateTime.Now.Millisecond).Next((int)cscSettings.KeepAliveRandomizationInterval.TotalMilliseconds));
                }
            }
        }

        #endregion

        #region BackgroundWorker

        private readonly object _LockObject_OpeningStreamingSessionsCount = new object();

        /// <summary>
        /// This lock guards the two worker flags below, both in StartBackgroundWork and in
        /// ContinueStreamingSessionsBackgroundWorker.
        /// </summary>
        private readonly object _LockObject_StartStreamingSessionsBackgroundWorker = new object();

        private Action _StreamingSessionsBackgroundWorker;
        /// <summary>
        /// Start sets this flag and Stop clears it; it is the request for the loop to keep running.
        /// </summary>
        private bool _KeepRunningStreamingSessionsBackgroundWorker = false;
        /// <summary>
        /// This flag is true while a loop task exists, including while it waits in Task.Delay. Only
        /// ContinueStreamingSessionsBackgroundWorker clears it.
        /// </summary>
        private bool _IsStreamingSessionsBackgroundWorkerRunning = false;

        private bool ContinueStreamingSessionsBackgroundWorker()
        {
            // The running flag is cleared in the same lock StartBackgroundWork uses. A racing
            // Start therefore either sees the loop still alive and lets it continue, or sees it
            // gone and launches a new one.
            lock (this._LockObject_StartStreamingSessionsBackgroundWorker)
            {
                if (!this._KeepRunningStreamingSessionsBackgroundWorker)
                {
                    this._IsStreamingSessionsBackgroundWorkerRunning = false;
                }
                return this._KeepRunningStreamingSessionsBackgroundWorker;
            }
        }


        /// <summary>
        /// Each cycle closes pending sessions first, then renews the open ones, waits, and awaits
        /// the next cycle recursively. The stop check happens only at the start of a cycle.
        /// </summary>
        private async Task DoStreamingSessionKeepAliveWork()
        {
            if (this.ContinueStreamingSessionsBackgroundWorker())
            {
                await this.ClosePendingStreamingSessions()
                    .ConfigureAwait(false);

                // TimeSpan.MaxValue means "no period found". The calculation below maps it to a
                // fixed fallback wait.
                var nextTimePeriod = TimeSpan.MaxValue;
                try
                {
                    nextTimePeriod = await this.KeepOpenStreamingSessionsAlive().ConfigureAwait(false);
                }
                catch
                {
                    nextTimePeriod = TimeSpan.MaxValue;
                }
                nextTimePeriod = this.CalculateNextStreamingSessionKeepAliveInterval(nextTimePeriod);
                await Task.Delay(nextTimePeriod).ConfigureAwait(false);
                await this.DoStreamingSessionKeepAliveWork().ConfigureAwait(false);
            }
        }
        /// <summary>
        /// MaxValue or MinValue becomes 137 seconds; any other value is divided by
        /// DivideRefreshPeriodBy. For example, with no open sessions the result stays MaxValue,
        /// giving a 137 s wait. With periods of 62 s and 68 s, the wait is 62 s. Mapping MaxValue
        /// matters because Task.Delay throws ArgumentOutOfRangeException for delays beyond
        /// Int32.MaxValue milliseconds.
        /// </summary>
        private TimeSpan CalculateNextStreamingSessionKeepAliveInterval(TimeSpan timeSpan)
        {
            var returnValue = timeSpan;
            if (returnValue == TimeSpan.MaxValue || returnValue == TimeSpan.MinValue)
            {
                returnValue = new TimeSpan(0, 0, 137);
            }
            else
            {
                returnValue = new TimeSpan(returnValue.Ticks / DivideRefreshPeriodBy);
            }
            return returnValue;
        }

        private async Task StoreSessionsToCloseOnResume()
        {
            try
            {
                string contentToStore = null;
                // The snapshots are combined under this lock so two concurrent stores each
                // serialise a consistent list. The file write happens outside the lock because it
                // is awaited.
                lock (this.Lock_SessionstoCloseOnResume)
                {
                    var openSessions = this.OpenStreamingSessions;
                    var closingSessions = this.ClosingStreamingSessions;

                    // The closing and open values are merged with Union. If either snapshot is
                    // null, only the other is used.
                    List<IStreamingSession> sessions =
                        openSessions == null ?
                            (closingSessions == null ?
                                null :
                                new List<IStreamingSession>(closingSessions.Values)) :
                            (closingSessions == null ?
                                    new List<IStreamingSession>(openSessions.Values) :
                                    new List<IStreamingSession>(closingSessions.Values.Union(openSessions.Values))
                            );

                    if (sessions?.Count != 0)
                    {
                        contentToStore = this.StreamingSessionListToJsonStringConverter.Convert(sessions);
                    }
                }
                // Null content (an empty merged list) deletes the stored file, so nothing is
                // restored on the next first Start. Storage errors are swallowed below.
                if (contentToStore == null)
                {
                    await this.FileStorageProvider.DeleteFileAsync(KeyName_SessionsToCloseOnResume).ConfigureAwait(false);
                }
                else
                {
                    await this.FileStorageProvider.StoreFileAsync(KeyName_SessionsToCloseOnResume, contentToStore).ConfigureAwait(false);
                }
            }
            catch (Exception)
            {
            }
        }
        private async Task ReadStoredSessionsToCloseOnResume()
        {
            try
            {
                List<IStreamingSession> sessionsToClose = null;
                // A missing file or empty content leaves sessionsToClose null, so nothing is
                // restored. Deserialisation errors are swallowed by the catch.
                var contentToRestore = await this.FileStorageProvider.TryReadFileToStringAsync(KeyName_SessionsToCloseOnResume)
                    .ConfigureAwait(false);
                if(!String.IsNullOrEmpty(contentToRestore))
                {
                    sessionsToClose = this.JsonStringToStreamingSessionListConverter.Convert(contentToRestore);
                }
                if (sessionsToClose != null)
                {
                    lock (this._ClosingStreamingSessionsLock)
                    {
                        // Restored sessions go into the closing set, not the open set, so the
                        // loop's first cycle closes them through the inner service.
                        foreach (var item in sessionsToClose)
                        {
                            this.AddClosingStreamingSession(item);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private readonly object Lock_SessionstoCloseOnResume = new object();
        private async Task ClosePendingStreamingSessions(CancellationToken? cancellationToken = null)
        {
            try
            {
                // All pending sessions are closed concurrently from a snapshot. Each close removes
                // its session from both sets and rewrites the stored file. A failure is swallowed,
                // and any session still pending is retried next cycle.
                await Task.WhenAll(
                    this.ClosingStreamingSessions.Values.Select(s => this.CloseStreamingSession(s, cancellationToken))
                ).ConfigureAwait(false);
            }
            catch
            {
            }
        }

        protected virtual async Task<IDomainModelResult<IStreamingSession>> KeepStreamingSessionAlive(IStreamingSession session, CancellationToken? cancellationToken)
        {
            // Exceptions from the inner call propagate to KeepOpenStreamingSessionsAlive, which
            // swallows them for the whole batch.
            var returnValue = await this.StreamingSessionService.KeepStreamingSessionAlive(session).ConfigureAwait(false);
            // A successful, non-null result replaces the tracked session with the returned one.
            // Any other outcome drops the session from the open set, so it is no longer renewed;
            // it is not added to the closing set.
            if (returnValue.IsSuccessful && returnValue.Result != null)
            {
                this.AddOpenStreamingSession(returnValue.Result);
            }
            else
            {
                this.RemoveOpenStreamingSession(session);
            }
            return returnValue;
        }
        private async Task<TimeSpan> KeepOpenStreamingSessionsAlive(CancellationToken? cancellationToken = null)
        {
            var smallestKeepAlivePeriod = TimeSpan.MaxValue;
            try
            {
                // The snapshot means sessions opened during this cycle are first renewed in the
                // next one.
                var adressesToRenew = this.OpenStreamingSessions.Values;
                var longestRunningTask = adressesToRenew.LastOrDefault();

                // All renewals run in parallel. If any of them throws, WhenAll throws, the catch
                // runs, and MaxValue is returned even if other renewals succeeded.
                var tasksToPlay = adressesToRenew.Select((session) => this.KeepStreamingSessionAlive(session, cancellationToken)).ToList();

                await Task.WhenAll(tasksToPlay).ConfigureAwait(false);

                foreach (var task in tasksToPlay)
                {
                    if (task.IsSuccessful())
                    {
                        // A null Result makes the lifted comparison false, so that entry is
                        // skipped. The minimum is taken over the periods on the returned sessions.
                        if (task.Result?.Result?.KeepAlivePeriod < smallestKeepAlivePeriod)
                        {
                            smallestKeepAlivePeriod = task.Result.Result.KeepAlivePeriod;
                        }
                    }
                }
            }
            catch
            {
                //do nothing for now, we will retry in next cycle
            }
            return smallestKeepAlivePeriod;
        }
        #endregion

        /// <summary>
        /// With a divisor of 1, the wait between cycles equals the smallest keep-alive period
        /// itself; a larger value would renew that many times per period.
        /// </summary>
        private const int DivideRefreshPeriodBy = 1;
    }
}
