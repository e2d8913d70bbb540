/*
 * Queues reported messages in memory, saves the queue after each change, and sends them in batches
 * to the decorated reporting service from a background loop. Report loads the stored queue once,
 * wraps the message with a send status, appends it, drops finished entries and saves. The worker
 * waits, picks unsent or failed messages oldest first, marks them Sending, saves, sends, then
 * marks them Finished or Failed and saves again. One lock guards the list and a semaphore guards
 * the one-time load. Subclasses supply the wait between rounds and the batch size.
 */
using System;
using System.Linq;
using Bellelin.TV.DataCollection.Services;
using Bellelin.TV.DataCollection.Bridge.TaskBased;
using Bellelin.TV.DataCollection.API.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.FactoryPattern;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.DataCollection.API;
using Bellelin.Core.Runnable;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DataCollection.Serialization;
using Bellelin.Core.Time;
using Bellelin.TV.DataCollection.Factory;
using Bellelin.Core.Container;

namespace Bellelin.TV.DataCollection.Implementation.TaskBased
{
    public abstract class BaseQueueingMessageService : IReportingService, IDecorator<IDataCollectionReportingService>, IRunnable
    {
        /// <summary>
        /// 1 once the stored queue has been loaded; it is read with Volatile and set with
        /// Interlocked, so the fast path in InitializeIfNeeded needs no lock.
        /// </summary>
        private int _Initialized;
        /// <summary>
        /// 1 while a worker is running; Start and Stop flip it with compare-exchange, so a repeated
        /// Start or Stop does nothing.
        /// </summary>
        private int _IsStarted;
        private readonly SemaphoreSlim _InitializeLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Stop cancels it to end the worker loop; it is null before Start and after Stop.
        /// </summary>
        protected CancellationTokenSource BackgroundWorkerCts { get; private set; }

        /// <summary>
        /// Fills in the default status-aware message factory, serializer and request-parameters
        /// factory, built around the given time service and message serializer.
        /// </summary>
        public BaseQueueingMessageService
        (
            IDataCollectionReportingService decoratedService,
            IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider,
            IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage,
            ITimeService timeService,
            ISerializer<IMessage, IJsonValue> messageSerializer
        )
        : this
        (
            decoratedService,
            messagesProvider,
            messagesStorage,
            timeService,
            new SendStatusAwareMessageFactory(new AsyncToSyncTimeServiceAdapter(timeService)),
            new SendStatusAwareMessageSerializer(messageSerializer),
            new SendMessagesRequestParametersFactory()
        )
        {
        }

        /// <summary>
        /// The queue, kept in insertion order; every read or write, including those in subclasses,
        /// must hold _Lock_SendStatusAwareMessages.
        /// </summary>
        protected List<ISendStatusAwareMessage> _SendStatusAwareMessages = new List<ISendStatusAwareMessage>();
        protected readonly object _Lock_SendStatusAwareMessages = new object();

        protected BaseQueueingMessageService
        (
            IDataCollectionReportingService decoratedService,
            IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider,
            IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage,
            ITimeService timeService,
            IFactory<IMessage, ISendStatusAwareMessage> sendStatusAwareMessageFactory,
            ISerializer<ISendStatusAwareMessage, IJsonValue> sendStatusAwareMessageSerializer,
            IFactory<ICollection<IMessage>, SendMessagesRequestParameters> sendMessagesRequestParametersFactory
        )
        {
            // Every dependency is required; a null argument throws ArgumentNullException.
            DecoratedObject = decoratedService ?? throw new ArgumentNullException(nameof(decoratedService));
            MessagesProvider = messagesProvider ?? throw new ArgumentNullException(nameof(messagesProvider));
            MessagesStorage = messagesStorage ?? throw new ArgumentNullException(nameof(messagesStorage));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            SendStatusAwareMessageFactory = sendStatusAwareMessageFactory ?? throw new ArgumentNullException(nameof(sendStatusAwareMessageFactory));
            SendStatusAwareMessageSerializer = sendStatusAwareMessageSerializer ?? throw new ArgumentNullException(nameof(sendStatusAwareMessageSerializer));
            SendMessagesRequestParametersFactory = sendMessagesRequestParametersFactory ?? throw new ArgumentNullException(nameof(sendMessagesRequestParametersFactory));
        }

        protected virtual IDataCollectionReportingService DecoratedObject { get; }
        protected virtual IValueProvider<ICollection<ISendStatusAwareMessage>> MessagesProvider { get; }
        protected virtual IValueStorage<ICollection<ISendStatusAwareMessage>> MessagesStorage { get; }
        protected virtual ITimeService TimeService { get; }
        protected virtual IFactory<IMessage, ISendStatusAwareMessage> SendStatusAwareMessageFactory { get; }
        protected virtual ISerializer<ISendStatusAwareMessage, IJsonValue> SendStatusAwareMessageSerializer { get; }
        protected virtual IFactory<ICollection<IMessage>, SendMessagesRequestParameters> SendMessagesRequestParametersFactory { get; }

        /// <summary>
        /// Returns a snapshot array, taken under the lock, so callers can enumerate it while the
        /// list keeps changing.
        /// </summary>
        protected virtual ICollection<ISendStatusAwareMessage> SendStatusAwareMessages
        {
            get
            {
                lock (_Lock_SendStatusAwareMessages)
                {
                    return _SendStatusAwareMessages.ToArray();
                }
            }
        }

        /// <summary>
        /// Loading comes first so stored messages end up ahead of the new one, and saving comes
        /// after cleanup so finished entries are not written back.
        /// </summary>
        protected virtual async Task Report(IMessage message, CancellationToken? token)
        {
            await InitializeIfNeeded(token).ConfigureAwait(false);
            ISendStatusAwareMessage m = CreateStatusAwareMessage(message);
            AddToQueue(m);
            await CleanupQueue(token).ConfigureAwait(false);
            await PersistQueue(token).ConfigureAwait(false);
        }

        protected virtual ISendStatusAwareMessage CreateStatusAwareMessage(IMessage message) => SendStatusAwareMessageFactory.Create(message);

        /// <summary>
        /// Only the first caller performs the load; concurrent callers wait for it, and a failed
        /// load is tried again on the next call.
        /// </summary>
        protected virtual async Task InitializeIfNeeded(CancellationToken? token)
        {
            // Fast path once loaded, with no semaphore taken.
            if (Volatile.Read(ref _Initialized) == 1)
            {
                return;
            }

            await _InitializeLock.WaitAsync(token ?? CancellationToken.None).ConfigureAwait(false);
            try
            {
                // Checked again after acquiring the semaphore, because another caller may have
                // finished the load while this one waited.
                if (Volatile.Read(ref _Initialized) == 0)
                {
                    await LoadQueue(token).ConfigureAwait(false);
                    // Set only after LoadQueue returns; if it throws, the flag stays 0 and the
                    // exception reaches the caller.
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
            {
                _SendStatusAwareMessages.Add(message);
            }
        }

        /// <summary>
        /// The base cleanup runs synchronously under the lock and returns an already completed
        /// task; overrides can add further removal rules.
        /// </summary>
        protected virtual Task CleanupQueue(CancellationToken? token)
        {
            lock (_Lock_SendStatusAwareMessages)
            {
                ISendStatusAwareMessage[] finishedMessages = _SendStatusAwareMessages.Where(m => m.SendStatus == SendStatus.Finished).ToArray();
                foreach (ISendStatusAwareMessage ci in finishedMessages)
                {
                    _SendStatusAwareMessages.Remove(ci);
                }
            }

            return Task.FromResult(true);
        }

        protected virtual async Task LoadQueue(CancellationToken? token)
        {
            ICollection<ISendStatusAwareMessage> m = await MessagesProvider.GetValue(token).ConfigureAwait(false);
            // Null from the provider means nothing was stored, and the queue is left unchanged.
            if (m != null)
            {
                lock (_Lock_SendStatusAwareMessages)
                {
                    // A stored Sending status belongs to a send that did not finish, so it is sent
                    // again.
                    foreach (ISendStatusAwareMessage message in m)
                    {
                        if (message.SendStatus == SendStatus.Sending && message is IUpdatableSendStatusAware updatableMessage)
                        {
                            updatableMessage.SendStatus = SendStatus.Failed;
                        }
                    }

                    // Stored messages go in front of anything already queued, so they keep their
                    // place as the oldest.
                    _SendStatusAwareMessages.InsertRange(0, m);
                }
            }
        }

        /// <summary>
        /// Saves the snapshot array rather than the live list.
        /// </summary>
        protected virtual Task PersistQueue(CancellationToken? token) => MessagesStorage.SetValue(SendStatusAwareMessages, token);

        protected virtual void Start()
        {
            // Only the 0-to-1 transition starts a worker. The task is neither awaited nor kept,
            // and it runs until its token is cancelled.
            if (Interlocked.CompareExchange(ref _IsStarted, 1, 0) == 0)
            {
                BackgroundWorkerCts = new CancellationTokenSource();
                Task.Run(() => BackgroundWorker(BackgroundWorkerCts.Token));
            }
        }

        protected virtual void Stop()
        {
            if (Interlocked.CompareExchange(ref _IsStarted, 0, 1) == 1)
            {
                // The running loop holds the token it was given, so clearing the field does not
                // stop it. Cancellation is checked only at the top of the loop, and the delay is
                // not given the token, so the current wait and round still complete.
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
                // The first round uses the initial wait; later rounds pass the number of
                // consecutive failed rounds.
                await Task.Delay(await GetWaitingTime(isIntialWait, retryCount, token).ConfigureAwait(false)).ConfigureAwait(false);
                isIntialWait = false;
                await CleanupQueue(token).ConfigureAwait(false);
                ICollection<ISendStatusAwareMessage> messages = await RetrieveMessagesToBeSent(token).ConfigureAwait(false);
                bool isSuccess = true;
                // A null or empty batch sends nothing and counts as success, which resets
                // retryCount.
                if (messages?.Count > 0)
                {
                    try
                    {
                        await SendMessagesToDecoratedService(messages, token).ConfigureAwait(false);
                    }
                    catch
                    {
                        // Any exception from the send marks the whole batch failed;
                        // HandleMessageResult runs in both cases.
                        isSuccess = false;
                    }
                    await HandleMessageResult(messages, isSuccess, token).ConfigureAwait(false);
                }
                if (isSuccess)
                {
                    retryCount = 0;
                }
                else
                {
                    // Grows by one for each consecutive failed round and feeds the back-off in
                    // GetWaitingTime.
                    retryCount++;
                }
            }
        }

        protected virtual async Task<ICollection<ISendStatusAwareMessage>> RetrieveMessagesToBeSent(CancellationToken? token)
        {
            // The three lookups are started together and awaited with WhenAll, so they can
            // overlap.
            Task<DateTime> nowTask = TimeService.GetCurrentTime(token);
            Task<Func<ISendStatusAwareMessage, bool>> selectFuncTask = GetMessagesForSendingSelectFunc(token);
            Task<int> maxMessageCountTask = GetMaxMessageCountForSending(token);
            bool doPersist = false;

            await Task.WhenAll(new Task[] { nowTask, selectFuncTask, maxMessageCountTask }).ConfigureAwait(false);

            DateTime now = nowTask.Result;
            Func<ISendStatusAwareMessage, bool> selectFunc = selectFuncTask.Result;
            int maxMessageCount = maxMessageCountTask.Result;

            ICollection<ISendStatusAwareMessage> message;
            lock (_Lock_SendStatusAwareMessages)
            {
                // Eligible messages are taken oldest CreationTime first, up to maxMessageCount;
                // e.g. five eligible with a maximum of 2 yields the two oldest, and a maximum of 0
                // yields none.
                message = _SendStatusAwareMessages.Where(selectFunc).OrderBy(m => m.CreationTime).Take(maxMessageCount).ToArray();
                if (message.Count != 0)
                {
                    doPersist = true;
                    foreach (ISendStatusAwareMessage cm in message)
                    {
                        // Only updatable messages are marked; others keep their status and can be
                        // picked again in the next round.
                        if (cm is IUpdatableSendStatusAware iu)
                        {
                            iu.LastSentTime = nowTask.Result;
                            iu.SendStatus = SendStatus.Sending;
                        }
                    }
                }
            }

            if (doPersist)
            {
                // Saving the Sending status lets a restart see the unfinished send; LoadQueue then
                // turns it into Failed.
                await PersistQueue(token).ConfigureAwait(false);
            }

            return message;
        }

        /// <summary>
        /// By default NotSent and Failed messages are eligible, while Sending and Finished ones are
        /// skipped.
        /// </summary>
        protected virtual Task<Func<ISendStatusAwareMessage, bool>> GetMessagesForSendingSelectFunc(CancellationToken? token) =>
            Task.FromResult<Func<ISendStatusAwareMessage, bool>>(m => m.SendStatus == SendStatus.NotSent || m.SendStatus == SendStatus.Failed);

        protected abstract Task<TimeSpan> GetWaitingTime(bool isInitialWait, int retryCount, CancellationToken? token);
        protected abstract Task<int> GetMaxMessageCountForSending(CancellationToken? token);
        protected virtual Task SendMessagesToDecoratedService(ICollection<ISendStatusAwareMessage> messages, CancellationToken? token)
        {
            // Each queued message must implement IContainer<IMessage>; otherwise the cast gives
            // null, reading ContainedItem throws, and the worker treats the round as a failed
            // send.
            IMessage[] ms = messages.Select(m => (m as IContainer<IMessage>).ContainedItem).ToArray();
            SendMessagesRequestParameters parameters = SendMessagesRequestParametersFactory.Create(ms);

            return DecoratedObject.SendMessages(parameters, token);
        }

        protected virtual Task HandleMessageResult(ICollection<ISendStatusAwareMessage> messages, bool isSuccess, CancellationToken? token)
        {
            foreach (ISendStatusAwareMessage cj in messages)
            {
                if (cj is IUpdatableSendStatusAware ik)
                {
                    // Every message in the batch gets the same outcome, since the send either
                    // succeeds or fails as a whole.
                    ik.SendStatus = isSuccess ? SendStatus.Finished : SendStatus.Failed;
                }
            }

            // The returned task is not awaited. With the base version, finished entries are
            // already gone before the save; an asynchronous override may still be running when
            // PersistQueue takes its snapshot.
            CleanupQueue(token);

            return PersistQueue(token);
        }

        /// <summary>
        /// The explicit interface members forward to the protected virtual ones, so subclasses
        /// change behaviour by overriding those.
        /// </summary>
        IDataCollectionReportingService IDecorator<IDataCollectionReportingService>.DecoratedObject => DecoratedObject;

        void IRunnable.Start() => Start();

        void IRunnable.Stop() => Stop();

        Task IReportingService.Report(IMessage message, CancellationToken? token) => Report(message, token);
    }
}
