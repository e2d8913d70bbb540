/*
 * Queues report messages, stores the queue and sends it in batches to a decorated reporting
 * service from a background loop. Report loads the stored queue once, adds the converted message,
 * drops finished entries and writes the whole list back to storage. Start launches a loop that
 * waits for a subclass-chosen interval and then picks up to a subclass-chosen number of NotSent or
 * Failed messages, oldest first. It marks them Sending and stores them, sends events and metrics
 * as separate requests, and marks the batch Finished or Failed. Every read or write of the
 * in-memory list happens under one lock object, and cleanup replaces the list rather than editing
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.Core.Time;
using Bellelin.TV.DataCollection.Conversion;
using Bellelin.TV.DataCollection.Messages;

using SELTEREL.JSON;
using System.Threading;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace Bellelin.TV.DataCollection.Services
{
    /// <summary>
    /// Subclasses decide how long to wait between rounds and how many messages go in one batch;
    /// everything else about queueing and sending happens here.
    /// </summary>
    internal abstract class ReportingServiceBase : IReportingService, IDecorator<IDataCollectionReportingService>
    {
        #region Fields, Constructors & Finalizers
        /// <summary>
        /// Copies the list while holding the lock, so the caller gets a separate list that later
        /// queue changes do not touch.
        /// </summary>
        protected internal ICollection<ISendStatusAwareMessage> SendStatusAwareMessagesThreadSafe
        {
            get
            {
                lock (Lock_SendStatusAwareMessages)
                {
                    return SendStatusAwareMessagesNotThreadSafe.ToList();
                }
            }
        }

        /// <summary>
        /// Read or write only while holding Lock_SendStatusAwareMessages; CleanupQueue assigns a
        /// new list to this field, so a reference kept outside the lock can point at a list the
        /// queue no longer uses.
        /// </summary>
        protected internal List<ISendStatusAwareMessage> SendStatusAwareMessagesNotThreadSafe = new List<ISendStatusAwareMessage>();
        protected internal readonly object Lock_SendStatusAwareMessages = new object();
        protected internal IDataCollectionReportingService DecoratedObject { get; }
        protected internal IValueProvider<ICollection<ISendStatusAwareMessage>> MessagesProvider { get; }
        protected internal IValueStorage<ICollection<ISendStatusAwareMessage>> MessagesStorage { get; }
        protected internal ITimeService TimeService { get; }
        protected internal IConverter<IMessage, ISendStatusAwareMessage> SendStatusAwareMessageConverter { get; }
        protected internal IConverter<ICollection<ISendStatusAwareMessage>, SendMessagesRequestParameters> MessagesToSendMessagesRequestParametersConverter { get; }

        /// <summary>
        /// The two values written into _Initialized.
        /// </summary>
        private const int _IsInitialized = 1, _IsNotInitialized = 0;
        /// <summary>
        /// 1 while a background worker is running and 0 otherwise; it changes only through
        /// Interlocked compare-exchange, so two Start calls cannot both see 0.
        /// </summary>
        private int _IsStarted;
        private int _Initialized;
        /// <summary>
        /// Shared by every caller of InitializeIfNeeded and read or replaced only under
        /// _LoadQueueLock.
        /// </summary>
        private Task _LoadQueueTask;
        private readonly object _LoadQueueLock = new object();

        protected internal CancellationTokenSource BackgroundWorkerCts { get; private set; }


        /// <summary>
        /// Builds the default converters from the serializer and time service and hands them to the
        /// full constructor.
        /// </summary>
        internal ReportingServiceBase(
            IDataCollectionReportingService decoratedService,
            IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider,
            IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage,
            ITimeService timeService,
            ISerializer<IMessage, IJsonValue> messageSerializer
            ) : this(
                decoratedService,
                messagesProvider,
                messagesStorage,
                timeService,
                new MessageToSendStatusAwareMessageConverter(messageSerializer, timeService),
                new MessagesToSendMessagesRequestParametersConverter()
                )
        {
        }

        internal ReportingServiceBase(
            IDataCollectionReportingService decoratedService,
            IValueProvider<ICollection<ISendStatusAwareMessage>> messagesProvider,
            IValueStorage<ICollection<ISendStatusAwareMessage>> messagesStorage,
            ITimeService timeService,
            IConverter<IMessage, ISendStatusAwareMessage> messageToSendStatusAwareMessageConverter,
            IConverter<ICollection<ISendStatusAwareMessage>, SendMessagesRequestParameters> messagesToSendMessagesRequestParametersConverter
            )
        {
            this.DecoratedObject = decoratedService ?? throw new ArgumentNullException(nameof(decoratedService));
            this.MessagesProvider = messagesProvider ?? throw new ArgumentNullException(nameof(messagesProvider));
            this.MessagesStorage = messagesStorage ?? throw new ArgumentNullException(nameof(messagesStorage));
            this.TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            this.SendStatusAwareMessageConverter = messageToSendStatusAwareMessageConverter ?? throw new ArgumentNullException(nameof(messageToSendStatusAwareMessageConverter));
            this.MessagesToSendMessagesRequestParametersConverter = messagesToSendMessagesRequestParametersConverter ?? throw new ArgumentNullException(nameof(messagesToSendMessagesRequestParametersConverter));
        }
        #endregion
        #region Methods
        /// <summary>
        /// The stored queue is loaded before the add, so the new message joins the restored list.
        /// Cleanup runs before persisting, so Finished entries are not written back.
        /// </summary>
        protected internal virtual async Task Report(IMessage message, CancellationToken? token)
        {
            await InitializeIfNeeded(token).ConfigureAwait(false);
            
            AddToQueue(CreateStatusAwareMessage(message));
            await CleanupQueue(token).ConfigureAwait(false);
            await PersistQueue(token).ConfigureAwait(false);
        }

        protected internal virtual ISendStatusAwareMessage CreateStatusAwareMessage(IMessage message)
        {
            ISendStatusAwareMessage sendStatusAwareMessage = this.SendStatusAwareMessageConverter.Convert(message);

            return sendStatusAwareMessage;
        }

        protected internal virtual async Task InitializeIfNeeded(CancellationToken? token)
        {
            // Only the first caller starts loading the queue; later callers wait for that load,
            // and a failed or cancelled load is started again by the next caller.
            Task loadTask;
            lock (_LoadQueueLock)
            {
                if (_LoadQueueTask == null || _LoadQueueTask.IsFaulted || _LoadQueueTask.IsCanceled)
                {
                    _LoadQueueTask = LoadQueue(token);
                }
                loadTask = _LoadQueueTask;
            }

            // A load failure is rethrown to every caller awaiting this task, and the flag is set
            // only after a load succeeds.
            await loadTask.ConfigureAwait(false);
            Interlocked.Exchange(ref _Initialized, _IsInitialized);
        }

        protected internal virtual void AddToQueue(ISendStatusAwareMessage message)
        {
            lock (Lock_SendStatusAwareMessages)
            {
                SendStatusAwareMessagesNotThreadSafe.Add(message);
            }
        }

        protected internal virtual Task CleanupQueue(CancellationToken? token)
        {
            lock (Lock_SendStatusAwareMessages)
            {
                // Builds a filtered copy and points the field at it instead of removing entries in
                // place.
                SendStatusAwareMessagesNotThreadSafe = SendStatusAwareMessagesNotThreadSafe.Where(m => m.SendStatus != SendStatus.Finished).ToList();
            }

            // The work above is synchronous, so the returned task has already completed.
            return Task.FromResult(true);
        }

        protected internal virtual async Task LoadQueue(CancellationToken? token)
        {
            ICollection<ISendStatusAwareMessage> messages = await MessagesProvider.GetValue(token).ConfigureAwait(false);

            // A null result from the provider leaves the in-memory queue as it is.
            if (messages != null)
            {
                lock (Lock_SendStatusAwareMessages)
                {
                    // A stored Sending status belongs to a send that did not finish, so it is sent again.
                    foreach (ISendStatusAwareMessage message in messages.Where(m => m != null && m.SendStatus == SendStatus.Sending))
                    {
                        message.SendStatus = SendStatus.Failed;
                    }

                    // Stored messages go in front of any messages added before the load finished;
                    // the send order still comes from CreationTime in RetrieveMessagesToBeSent.
                    SendStatusAwareMessagesNotThreadSafe.InsertRange(0, messages);
                }
            }
        }

        protected internal virtual Task PersistQueue(CancellationToken? token)
        {
            // Writes the snapshot from SendStatusAwareMessagesThreadSafe, so storage gets a copy
            // taken under the lock.
            return MessagesStorage.SetValue(SendStatusAwareMessagesThreadSafe, token);
        }

        public virtual void Start()
        {
            if (isNotStartedThenMarkForStart())
            {
                // Each start gets a fresh token source, so the cancel from an earlier Stop does
                // not reach the new worker.
                BackgroundWorkerCts = new CancellationTokenSource();

                // The worker task is not awaited; the worker catches its own exceptions.
                _ = this.BackgroundWorker(BackgroundWorkerCts.Token);
            }
        }

        private bool isNotStartedThenMarkForStart()
        {
            // Example: with _IsStarted at 0 the call stores 1 and returns true; a second call sees
            // 1 and returns false.
            return Interlocked.CompareExchange(ref _IsStarted, 1, 0) == 0;
        }

        public virtual void Stop()
        {
            if (IsNotStoppedThenMarkForStop())
            {
                // The loop checks the token at the top of each round, so it ends after the current
                // wait and send finish.
                BackgroundWorkerCts.Cancel();
                BackgroundWorkerCts = null;
            }
        }
        private bool IsNotStoppedThenMarkForStop()
        {
            return Interlocked.CompareExchange(ref _IsStarted, 0, 1) == 1;
        }

        protected internal virtual async Task BackgroundWorker(CancellationToken token)
        {
            // WaitInterval always returns false, so only the first wait gets isInitialWait set to
            // true.
            bool isInitialWait = true;
            int retryCount = 0;

            try
            {
            while (!token.IsCancellationRequested)
            {
                isInitialWait = await WaitInterval(isInitialWait, retryCount, token).ConfigureAwait(false);

                // retryCount counts failed rounds in a row. Example: fail, fail, succeed gives
                // GetWaitingTime 0, 1 and 2, then 0 again on the next wait.
                if (await ProcessQueue(token).ConfigureAwait(false))
                {
                    retryCount = 0;
                }
                else
                {
                    retryCount++;
                }
            }
            }
            catch (Exception)
            {
                // A worker that ends on an error clears the started flag, so Start can run a new one.
                if (!token.IsCancellationRequested)
                {
                    Interlocked.CompareExchange(ref _IsStarted, 0, 1);
                }
            }
        }
        protected internal virtual async Task<bool> ProcessQueue(CancellationToken? cancellationToken)
        {
            // Finished messages are dropped before a batch is chosen.
            await CleanupQueue(cancellationToken).ConfigureAwait(false);

            ICollection<ISendStatusAwareMessage> messages = await RetrieveMessagesToBeSent(cancellationToken).ConfigureAwait(false);

            return await ProcessMessagesToBeSent(messages, cancellationToken).ConfigureAwait(false);
        }

        protected internal virtual async Task<ICollection<ISendStatusAwareMessage>> RetrieveMessagesToBeSent(CancellationToken? token)
        {
            ICollection<ISendStatusAwareMessage> messagesToSend = null;

            Task<int> getMaxMessageCountForSendingTask = GetMaxMessageCountForSending(token);
            DateTime currentTime = TimeService.GetCurrentTime();
            bool foundMessagesToSend = false;

            // The batch size is awaited before the lock is taken, because C# does not allow await
            // inside a lock block.
            await Task.WhenAll(getMaxMessageCountForSendingTask).ConfigureAwait(false);

            int maxMessagesForSending = getMaxMessageCountForSendingTask.Result;

            lock (Lock_SendStatusAwareMessages)
            {
                var messagesForSending = SendStatusAwareMessagesNotThreadSafe.Where(ShouldMessageBeSent);
                // Example: with five eligible messages and a limit of 3, the three with the
                // earliest CreationTime are taken; a limit of 0 or less takes none.
                messagesToSend = messagesForSending.OrderBy(m => m.CreationTime).Take(maxMessagesForSending).ToList();

                if (messagesToSend.Count > 0)
                {
                    foundMessagesToSend = true;

                    foreach (ISendStatusAwareMessage message in messagesToSend)
                    {
                        message.LastSentTime = currentTime;
                        // Setting Sending under the lock stops the next round from taking these
                        // messages again; if the process ends before a result, LoadQueue turns
                        // them back into Failed.
                        message.SendStatus = SendStatus.Sending;
                    }
                }
            }

            if (foundMessagesToSend)
            {
                // The Sending marks are stored before the send starts.
                await PersistQueue(token).ConfigureAwait(false);
            }

            return messagesToSend;
        }

        protected internal virtual bool ShouldMessageBeSent(ISendStatusAwareMessage message)
        {
            // Sending and Finished messages, and null entries, are skipped.
            bool shouldMessageBeSent = message != null && ((message.SendStatus == SendStatus.NotSent) || (message.SendStatus == SendStatus.Failed));
            return shouldMessageBeSent;
        }

        private async Task<bool> ProcessMessagesToBeSent(ICollection<ISendStatusAwareMessage> messages, CancellationToken? cancellationToken)
        {
            // Stays true when there is nothing to send, so an empty round counts as success and
            // resets retryCount.
            bool testMessageResult = true;

            if (messages?.Any() == true)
            {
                try
                {
                    // Any exception from either request marks the whole batch as failed.
                    await this.SendMessagesToDecoratedService(messages, cancellationToken).ConfigureAwait(false);
                }
                catch (Exception)
                {
                    testMessageResult = false;
                }
                finally
                {
                    // Statuses are updated and stored whether or not the send threw; an exception
                    // from HandleMessageResult itself reaches BackgroundWorker and ends the loop.
                    await this.HandleMessageResult(messages, testMessageResult, cancellationToken).ConfigureAwait(false);
                }
            }

            return testMessageResult;
        }

        protected internal abstract Task<int> GetMaxMessageCountForSending(CancellationToken? token);

        protected internal virtual Task SendMessagesToDecoratedService(ICollection<ISendStatusAwareMessage> messages, CancellationToken? token)
        {
            // Messages in any other category go into neither list and are not sent, but
            // HandleMessageResult still gives them the batch's status.
            List<ISendStatusAwareMessage> eventMessage = messages?.Where(m => m.MessageCategory == MessageCategory.Event).ToList();
            List<ISendStatusAwareMessage> metricMessage = messages?.Where(m => m.MessageCategory == MessageCategory.Metric).ToList();


            Task eventCompleted = Task.CompletedTask;
            Task metricCompleted = Task.CompletedTask;

            if (eventMessage.Any())
            {
                SendMessagesRequestParameters eventMessageRequestParameters = this.MessagesToSendMessagesRequestParametersConverter.Convert(eventMessage);
                // The event and metric requests run at the same time; Task.WhenAll faults if
                // either one fails, and then both groups are marked Failed and sent again.
                eventCompleted =this.DecoratedObject.SendMessages(eventMessageRequestParameters, token);
            }

            if (metricMessage.Any())
            {
                SendMessagesRequestParameters metricMessageRequestParameters = this.MessagesToSendMessagesRequestParametersConverter.Convert(metricMessage);
                metricCompleted = this.DecoratedObject.SendMessages(metricMessageRequestParameters, token);
            }

            return Task.WhenAll(eventCompleted, metricCompleted);
        }

        protected internal virtual Task HandleMessageResult(ICollection<ISendStatusAwareMessage> messages, bool isSuccess, CancellationToken? token)
        {
            if (messages == null)
            {
                return Task.CompletedTask;
            }

            foreach (ISendStatusAwareMessage message in messages)
            {
                // Every message in the batch gets the same status, taken from the result of the
                // whole send.
                message.SendStatus = isSuccess ? SendStatus.Finished : SendStatus.Failed;
            }

            // CleanupQueue as written here finishes synchronously, so Finished messages are gone
            // before PersistQueue takes its snapshot.
            CleanupQueue(token);
            return PersistQueue(token);
        }

        private async Task<bool> WaitInterval(bool isInitialWait, int retryCount, CancellationToken? cancellationToken)
        {
            // Only GetWaitingTime receives the token; the delay itself is not given it.
            TimeSpan intervalTime = await GetWaitingTime(isInitialWait, retryCount, cancellationToken).ConfigureAwait(false);

            await Task.Delay(intervalTime).ConfigureAwait(false);

            return false;
        }

        protected internal abstract Task<TimeSpan> GetWaitingTime(bool isInitialWait, int retryCount, CancellationToken? token);

        #endregion

        #region IDecorator<IDataCollectionReportingService> Members

        /// <summary>
        /// The interface property returns the same object as the protected property.
        /// </summary>
        IDataCollectionReportingService IDecorator<IDataCollectionReportingService>.DecoratedObject { get => this.DecoratedObject; }

        #endregion

        #region IReportingService Members

        /// <summary>
        /// Forwards to the virtual Report, so an override in a subclass also handles calls made
        /// through the interface.
        /// </summary>
        Task IReportingService.Report(IMessage message, CancellationToken? token)
        {
            return Report(message, token);
        }

        #endregion
    }
}
