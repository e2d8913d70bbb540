using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.PublishSubscribe;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;
using Xunit;
using ISubscriptionManager = Bellelin.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;
using IPublisher = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.IPublisher;
using SubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.SubscriptionManager;

namespace Tests
{
    /// <summary>
    /// The event bus as the application's EventBusInitializer builds it: one SubscriptionManager (030)
    /// shared by a Publisher (081), wrapped in a TimeoutLoggingPublisher when an event-bus timeout is
    /// configured; the messages are the app's own contexts (113).
    /// </summary>
    public class PublishSubscribeTests
    {
        [Fact]
        public async Task PublishedMessageReachesOnlyTheReceiversSubscribedToItsType()
        {
            var manager = new SubscriptionManager();
            ISubscriptionManager subscriptions = manager;
            IPublisher publisher = new Publisher(manager, false);

            var resumed = new List<AppResumedContext>();
            int suspendedCalls = 0, unsubscribedCalls = 0;
            await subscriptions.Subscribe(new Receiver<AppResumedContext>(message => resumed.Add(message)));
            await subscriptions.Subscribe(new Receiver<AppSuspendedContext>(message => suspendedCalls++));
            var gone = await subscriptions.Subscribe(new Receiver<AppResumedContext>(message => unsubscribedCalls++));
            await subscriptions.Unsubscribe(gone);

            var sent = new AppResumedContext { TargetId = "home" };
            await publisher.Publish(sent);

            Assert.Same(sent, Assert.Single(resumed));
            Assert.Equal(0, suspendedCalls);
            Assert.Equal(0, unsubscribedCalls);
        }

        [Fact]
        public async Task ReceiverRunningPastTheEventBusTimeoutIsLoggedAndThePublishStillCompletes()
        {
            var manager = new SubscriptionManager();
            var stuck = new TaskCompletionSource<object>();
            await ((ISubscriptionManager)manager).Subscribe(new Receiver<AppResumedContext>((message, token) => stuck.Task));
            var log = new TimeoutLog();
            var timeout = TimeSpan.FromMilliseconds(50);
            IPublisher publisher = new TimeoutLoggingPublisher(new Publisher(manager, false), new ValueProvider<TimeSpan>(timeout), log);

            var publish = publisher.Publish(new AppResumedContext());
            var first = await Task.WhenAny(publish, Task.Delay(TimeSpan.FromSeconds(10)));
            stuck.SetResult(null);

            Assert.Same(publish, first);
            await publish;
            Assert.Equal(timeout, Assert.Single(log.Logged).TimeSpan);
        }

        [Fact]
        public async Task AReceiverThatFailsAtOnceKeepsTheMessageFromNoOtherAndItsErrorIsNoTimeout()
        {
            var manager = new SubscriptionManager();
            ISubscriptionManager subscriptions = manager;
            int reached = 0;
            await subscriptions.Subscribe(new Receiver<AppResumedContext>(message => throw new InvalidOperationException("receiver down")));
            await subscriptions.Subscribe(new Receiver<AppResumedContext>(message => reached++));
            var log = new TimeoutLog();
            IPublisher publisher = new TimeoutLoggingPublisher(new Publisher(manager, false), new ValueProvider<TimeSpan>(TimeSpan.FromSeconds(10)), log);

            await Assert.ThrowsAsync<InvalidOperationException>(() => publisher.Publish(new AppResumedContext()));
            Assert.Equal(1, reached);
            Assert.Empty(log.Logged);
        }

        private sealed class TimeoutLog : ILogService<TaskTimeoutException>
        {
            public List<TaskTimeoutException> Logged { get; } = new List<TaskTimeoutException>();
            public void Log(TaskTimeoutException context) => Logged.Add(context);
        }
    }
}
