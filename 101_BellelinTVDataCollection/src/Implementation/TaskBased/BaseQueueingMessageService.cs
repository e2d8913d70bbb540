/*
 * Adds a persistent outgoing queue in front of a reporting service. Reported messages are wrapped
 * with a send status, appended to an in-memory list, and the list is written to storage. A
 * background loop started through IRunnable sends batches to the decorated service. On the first
 * Report the stored queue is loaded once and merged into the list. Each loop pass waits a
 * subclass-chosen delay, drops finished messages, and picks up to a subclass-chosen number of
 * NotSent or Failed messages, oldest first; it marks them Sending and persists, sends them as one
 * request, then marks them Finished or Failed and persists again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using SELTEREL.JSON;

using Bellelin.Core.Container;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Runnable;
using Bellelin.Core.Serialization;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.API.TaskBased;
using Bellelin.TV.DataCollection.Bridge.TaskBased;
using Bellelin.TV.DataCollection.Factory;
using Bellelin.TV.DataCollection.Serialization;
using Bellelin.TV.DataCollection.Services;

namespace Bellelin.TV.DataCollection.Implementation.TaskBased
{
    public abstract class BaseQueueingMessageService : IReportingService, IDecorator<IDataCollectionReportingService>, IRunnable
    {
        /// <summary>
        /// Builds the default helpers. The message factory gets a blocking view of the same time
        /// service because IFactory.Create returns synchronously. Message JSON is handled by a
        /// serializer built around messageSerializer.
        /// </summary>
        public BaseQueueingMessageService(IDataCollectionReportingService                                     decoratedService,
                                          IValueProvider<ICollection<ISendStatusAwareMessage>>     messagesProvider,
                                          IValueStorage<ICollection<ISendStatusAwareMessage>>      messagesStorage,
                                          ITimeService                                             timeService,
                                          ISerializer<IMessage, IJsonValue>                      messageSerializer)
            : this(decoratedService,
                   messagesProvider,
                   messagesStorage,
                   timeService,
                   new SendStatusAwareMessageFactory(new Core.Time.AsyncToSyncTimeServiceAdapter(timeService)),
                   new SendStatusAwareMessageSerializer(messageSerializer),
                   new SendMessagesRequestParametersFactory()) { }


        protected BaseQueueingMessageService(IDataCollectionReportingService                                     decoratedService,
                                             IValueProvider<ICollection<ISendStatusAwareMessage>>     messagesProvider,
                                             IValueStorage<ICollection<ISendStatusAwareMessage>>      messagesStorage,
                                             ITimeService                                             timeService,
                                             IFactory<IMessage, ISendStatusAwareMessage>             sendStatusAwareMessageFactory,
                                             ISerializer<ISendStatusAwareMessage, IJsonValue>       sendStatusAwareMessageSerializer,
                                             IFactory<ICollection<IMessage>, SendMessagesRequestParameters> sendMessagesRequestParametersFactory)
        {
            DecoratedObject = decoratedService ?? throw new ArgumentNullException(nameof(decoratedService));
            MessagesProvider = messagesProvider ?? throw new ArgumentNullException(nameof(messagesProvider));
            MessagesStorage = messagesStorage ?? throw new ArgumentNullException(nameof(messagesStorage));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            SendStatusAwareMessageFactory = sendStatusAwareMessageFactory ?? throw new ArgumentNullException(nameof(sendStatusAwareMessageFactory));
            SendStatusAwareMessageSerializer = sendStatusAwareMessageSerializer ?? throw new ArgumentNullException(nameof(sendStatusAwareMessageSerializer));
            SendMessagesRequestParametersFactory = sendMessagesRequestParametersFactory ?? throw new ArgumentNullException(nameof(sendMessagesRequestParametersFactory));
        }


        /// <summary>
        /// 0 until LoadQueue has succeeded once, then 1.
        /// </summary>
        private int _Initialized;
        /// <summary>
        /// 1 while a background worker is running; CompareExchange flips it so Start and Stop each
        /// act once per state change.
        /// </summary>
        private int _IsStarted;
        /// <summary>
        /// Serializes first-time loading across concurrent Report calls; a semaphore is used
        /// because the load is awaited, which a lock block cannot contain.
        /// </summary>
        private readonly SemaphoreSlim _InitializeLock = new SemaphoreSlim(1, 1);


        /// <summary>
        /// Live queue in insertion order; touch it only while holding
        /// _Lock_SendStatusAwareMessages.
        /// </summary>
        protected List<ISendStatusAwareMessage>             _SendStatusAwareMessages      = new List<ISendStatusAwareMessage>();
        protected readonly object                           _Lock_SendStatusAwareMessages = new object();


        protected virtual IDataCollectionReportingService DecoratedObject { get; }
        protected virtual IValueProvider<ICollection<ISendStatusAwareMessage>> MessagesProvider { get; }
        protected virtual IValueStorage<ICollection<ISendStatusAwareMessage>> MessagesStorage { get; }
        protected virtual ITimeService TimeService { get; }
        protected virtual IFactory<IMessage, ISendStatusAwareMessage> SendStatusAwareMessageFactory { get; }

        protected virtual ISerializer<ISendStatusAwareMessage, IJsonValue> SendStatusAwareMessageSerializer { get; }

        protected virtual IFactory<ICollection<IMessage>, SendMessagesRequestParameters> SendMessagesRequestParametersFactory { get; }

        protected CancellationTokenSource BackgroundWorkerCts { get; private set; }

        /// <summary>
        /// Returns a snapshot copy, so callers can enumerate it while the live list changes; the
        /// copy itself is taken under the lock.
        /// </summary>
        protected virtual ICollection<ISendStatusAwareMessage> SendStatusAwareMessages
        {
            get
            {
                lock (_Lock_SendStatusAwareMessages)
                    return _SendStatusAwareMessages.ToArray();
            }
        }


        protected virtual async Task Report(IMessage message, CancellationToken? token)
        {
            // Concurrent first calls wait until the stored queue is merged; a failed load is
            // tried again on the next call.
            await InitializeIfNeeded(token).ConfigureAwait(false);
            ISendStatusAwareMessage statusAwareMessage = CreateStatusAwareMessage(message);
            AddToQueue(statusAwareMessage);
            // Runs on every report, so finished messages are dropped before each persist and the
            // stored queue does not keep sent items.
            await CleanupQueue(token).ConfigureAwait(false);
            // The new message is in storage before the returned task completes.
            await PersistQueue(token).ConfigureAwait(false);
        }


        protected virtual ISendStatusAwareMessage CreateStatusAwareMessage(IMessage message)
        {
            return SendStatusAwareMessageFactory.Create(message);
        }


        protected virtual async Task InitializeIfNeeded(CancellationToken? token)
        {
            // Fast path: once loaded, the semaphore is skipped entirely.
            if (Volatile.Read(ref _Initialized) == 1)
                return;

            await _InitializeLock.WaitAsync(token ?? CancellationToken.None).ConfigureAwait(false);
            try
            {
                // Re-check after acquiring, so a caller that waited behind the first loader finds
                // 1 and does not merge the stored queue a second time.
                if (Volatile.Read(ref _Initialized) == 0)
                {
                    await LoadQueue(token).ConfigureAwait(false);
                    // Set only after LoadQueue returns; if it throws, the flag stays 0 and the
                    // finally block still releases the semaphore.
                    Interlocked.Exchange(ref _Initialized, 1);
                }
            }
            finally
            {
                _InitializeLock.Release();
            }
        }


        protected virtual void AddToQueue(ISendStatusAwareMessage message)
        {
            lock (_Lock_SendStatusAwareMessages)
                _SendStatusAwareMessages.Add(message);
        }


        protected virtual Task CleanupQueue(CancellationToken? token)
        {
            lock (_Lock_SendStatusAwareMessages)
            {
                // ToArray materializes the matches first, because removing while enumerating the
                // Where query would throw. Example: statuses [Finished, Failed, Finished] leave
                // only the Failed message.
                foreach (ISendStatusAwareMessage finishedMessage in _SendStatusAwareMessages.Where(m => m.SendStatus == SendStatus.Finished).ToArray())
                    _SendStatusAwareMessages.Remove(finishedMessage);
            }

            // The work is synchronous but is returned as a completed task, so overrides may be
            // asynchronous.
            return Task.FromResult(true);
        }


        protected virtual async Task LoadQueue(CancellationToken? token)
        {
            ICollection<ISendStatusAwareMessage> queue = await MessagesProvider.GetValue(token).ConfigureAwait(false);

            // A null stored value leaves the list unchanged.
            if (queue != null)
            {
                lock (_Lock_SendStatusAwareMessages)
                {
                    foreach (ISendStatusAwareMessage message in queue)
                    {
                        // A message stored as Sending had no recorded outcome when it was saved.
                        // Marking it Failed lets the default selection send it again. A message
                        // without IUpdatableSendStatusAware keeps Sending and is not picked by the
                        // default filter.
                        if (message.SendStatus == SendStatus.Sending && message is IUpdatableSendStatusAware updatableMessage)
                            updatableMessage.SendStatus = SendStatus.Failed;
                    }

                    // Stored messages go ahead of any already in the list; send order is decided
                    // by CreationTime anyway.
                    _SendStatusAwareMessages.InsertRange(0, queue);
                }
            }
        }


        protected virtual Task PersistQueue(CancellationToken? token)
        {
            // Hands storage an array copied under the lock rather than the live list.
            return MessagesStorage.SetValue(SendStatusAwareMessages, token);
        }


        protected virtual void Start()
        {
            // Only the 0-to-1 transition creates a token source and a worker; calling Start while
            // already running does nothing.
            if (Interlocked.CompareExchange(ref _IsStarted, 1, 0) == 0)
            {
                BackgroundWorkerCts = new CancellationTokenSource();
                // The worker's task is not awaited; it runs on the thread pool and checks the
                // token before each pass.
                Task.Run(() => BackgroundWorker(BackgroundWorkerCts.Token));
            }
        }


        /// <summary>
        /// isInitialWait is true only for the first delay of each worker. retryCount is the number
        /// of consecutive failed sends before this wait.
        /// </summary>
        protected abstract Task<TimeSpan> GetWaitingTime(bool isInitialWait, int retryCount, CancellationToken? token);


        protected virtual void Stop()
        {
            // Only the 1-to-0 transition cancels, so calling Stop on a stopped service does
            // nothing.
            if (Interlocked.CompareExchange(ref _IsStarted, 0, 1) == 1)
            {
                BackgroundWorkerCts.Cancel();
                BackgroundWorkerCts = null;
            }
        }


        protected virtual async Task BackgroundWorker(CancellationToken token)
        {
            bool isIntialWait = true;
            int retryCount = 0;

            while (!token.IsCancellationRequested)
            {
                await Task.Delay(await GetWaitingTime(isIntialWait, retryCount, token).ConfigureAwait(false)).ConfigureAwait(false);
                isIntialWait = false;

                await CleanupQueue(token).ConfigureAwait(false);
                ICollection<ISendStatusAwareMessage> messages = await RetrieveMessagesToBeSent(token).ConfigureAwait(false);
                bool isSuccess = true;

                // A null or empty batch skips sending and leaves isSuccess true.
                if (messages?.Count > 0)
                {
                    try
                    {
                        await SendMessagesToDecoratedService(messages, token).ConfigureAwait(false);
                    }
                    catch
                    {
                        // Any exception from the send, including cancellation, counts as failure,
                        // and the batch is then marked Failed.
                        isSuccess = false;
                    }

                    await HandleMessageResult(messages, isSuccess, token).ConfigureAwait(false);
                }

                // Example: fail, fail, then an empty or successful pass gives retryCount 1, 2,
                // then 0 for the following waits.
                if (isSuccess)
                    retryCount = 0;
                else
                    retryCount++;
            }
        }


        protected virtual async Task<ICollection<ISendStatusAwareMessage>> RetrieveMessagesToBeSent(CancellationToken? token)
        {
            Task<DateTime>                       nowTask             = TimeService.GetCurrentTime(token);
            Task<Func<ISendStatusAwareMessage, bool>> selectFuncTask      = GetMessagesForSendingSelectFunc(token);
            Task<int>                            maxMessageCountTask = GetMaxMessageCountForSending(token);
            bool                                 doPersist           = false;
            // The three inputs run concurrently; after WhenAll, reading Result does not block.
            await Task.WhenAll(nowTask, selectFuncTask, maxMessageCountTask).ConfigureAwait(false);
            DateTime          now             = nowTask.Result;
            Func<ISendStatusAwareMessage, bool> selectFunc      = selectFuncTask.Result;
            int               maxMessageCount = maxMessageCountTask.Result;

            ICollection<ISendStatusAwareMessage> returnValue;

            lock (_Lock_SendStatusAwareMessages)
            {
                // Example: five eligible messages with maxMessageCount 3 take the three earliest
                // by CreationTime; a count of 0 or less takes none.
                returnValue = _SendStatusAwareMessages.Where(selectFunc).OrderBy(m => m.CreationTime).Take(maxMessageCount).ToArray();

                if (returnValue.Count > 0)
                {
                    doPersist = true;

                    foreach (ISendStatusAwareMessage message in returnValue)
                    {
                        // Marking a message Sending inside the lock keeps the default filter from
                        // choosing it again, and snapshots taken afterwards see the new status.
                        if (message is IUpdatableSendStatusAware updatableMessage)
                        {
                            updatableMessage.LastSentTime = now;
                            updatableMessage.SendStatus   = SendStatus.Sending;
                        }
                    }
                }
            }

            // Persisting waits until the lock is released because C# forbids await inside a lock
            // block; storage then records these messages as Sending.
            if (doPersist)
                await PersistQueue(token).ConfigureAwait(false);

            return returnValue;
        }


        protected virtual Task<Func<ISendStatusAwareMessage, bool>> GetMessagesForSendingSelectFunc(CancellationToken? token)
        {
            // Default eligibility is never sent or previously failed; Sending and Finished
            // messages are skipped.
            return Task.FromResult((Func<ISendStatusAwareMessage, bool>)(m => m.SendStatus == SendStatus.NotSent || m.SendStatus == SendStatus.Failed));
        }


        protected abstract Task<int> GetMaxMessageCountForSending(CancellationToken? token);

        protected virtual Task SendMessagesToDecoratedService(ICollection<ISendStatusAwareMessage> messages, CancellationToken? token)
        {
            // Unwraps each queued item to its inner message so the whole batch goes out as one
            // request.
            ICollection<IMessage> unwrappedMessages = messages.Select(m => (m as IContainer<IMessage>).ContainedItem).ToArray();

            SendMessagesRequestParameters requestParameters = SendMessagesRequestParametersFactory.Create(unwrappedMessages);
            return DecoratedObject.SendMessages(requestParameters, token);
        }


        protected virtual Task HandleMessageResult(ICollection<ISendStatusAwareMessage> messages, bool isSuccess, CancellationToken? token)
        {
            // The whole batch shares one outcome; there is no per-message result.
            SendStatus newStatus = isSuccess ? SendStatus.Finished : SendStatus.Failed;

            foreach (ISendStatusAwareMessage message in messages)
            {
                if (message is IUpdatableSendStatusAware updatableMessage)
                    updatableMessage.SendStatus = newStatus;
            }

            // we may try to remove finished ones already in here
            CleanupQueue(token);
            // The default CleanupQueue finishes synchronously, so Finished messages are already
            // gone from the snapshot persisted here.
            return PersistQueue(token);
        }


        IDataCollectionReportingService IDecorator<IDataCollectionReportingService>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// The explicit interface members forward to the protected virtual methods, so subclasses
        /// change behavior by overriding those.
        /// </summary>
        void IRunnable.Start()
        {
            Start();
        }


        void IRunnable.Stop()
        {
            Stop();
        }


        Task IReportingService.Report(IMessage message, CancellationToken? token)
        {
            return Report(message, token);
        }
    }
}
