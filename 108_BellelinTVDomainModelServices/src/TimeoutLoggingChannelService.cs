/*
 * Decorates an IChannelService so that a timed-out channel call comes back as a TechnicalError
 * result rather than a thrown TaskTimeoutException. The constructor passes the base one timeout
 * handler per operation, all given the same IValueProvider<TimeSpan>. Each protected override
 * first calls the base implementation to get its task, then hands that task to
 * HandleTimeoutExceptions. That method awaits the task, logs any TaskTimeoutException through the
 * injected log service and turns it into an error result. The log service must be non-null at
 * construction, because it is used on every timeout.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;
using System;
using Error = Bellelin.API.Error;
using ErrorCode = Bellelin.API.ErrorCode;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.TV.Model;

namespace Bellelin.TV.DomainModelServices
{
    public class TimeoutLoggingChannelService : InterventionChannelService
    {
        /// <summary>
        /// Each of the 19 handlers gets the shared provider, typeof(IChannelService) and an
        /// operation label; its type arguments fix the parameter shape and result type, e.g.
        /// Tuple&lt;IAccount, string&gt; with IDomainModelResult&lt;IChannel&gt; for the
        /// account-scoped GetChannel. Overloads that differ only by a ChannelContextFlag share a
        /// label, so both string-id shapes are labelled GetChannel.
        /// </summary>
        public TimeoutLoggingChannelService(
            IChannelService decoratedObject,
            IValueProvider<TimeSpan> timeoutProvider,
            ILogService<TaskTimeoutException> timeoutExceptionLogService
        ) : base(decoratedObject,
            new TimeoutInterventionHandler<string, IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), "GetChannel"),
              new TimeoutInterventionHandler<Tuple<string, ChannelContextFlag>, IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), "GetChannel"),
            new TimeoutInterventionHandler<Tuple<IAccount, string>, IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), "GetChannelAccount"),
              new TimeoutInterventionHandler<Tuple<IAccount, string, ChannelContextFlag>, IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), "GetChannelAccount"),
            new TimeoutParameterlessInterventionHandler<IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), "GetChannels"),
              new TimeoutInterventionHandler<ChannelContextFlag, IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), "GetChannels"),
            new TimeoutInterventionHandler<IAccount, IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), "GetChannelsAccount"),
              new TimeoutInterventionHandler<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), "GetChannelsAccount"),
              new TimeoutInterventionHandler<Tuple<IAccount, IEnumerable<ChannelIdentifier>, ChannelContextFlag>, IDomainModelResult<IEnumerable<IChannel>>>(timeoutProvider, typeof(IChannelService), "GetChannelsChannelIdentifier"),

            new TimeoutParameterlessInterventionHandler<IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), "GetLastViewedChannel"),
              new TimeoutInterventionHandler<ChannelContextFlag, IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), "GetLastViewedChannel"),
            new TimeoutInterventionHandler<IAccount, IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), "GetLastViewedChannelAccount"),
              new TimeoutInterventionHandler<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), "GetLastViewedChannelAccount"),
            new TimeoutParameterlessInterventionHandler<IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), "GetUserChannels"),
              new TimeoutInterventionHandler<ChannelContextFlag, IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), "GetUserChannels"),
            new TimeoutInterventionHandler<IAccount, IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), "GetUserChannelsAccount"),
              new TimeoutInterventionHandler<Tuple<IAccount, ChannelContextFlag>, IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), "GetUserChannelsAccount"),

            new TimeoutInterventionHandler<IChannel, IDomainModelResult>(timeoutProvider, typeof(IChannelService), "SetLastViewedChannel"),
              new TimeoutInterventionHandler<Tuple<IAccount, IChannel>, IDomainModelResult>(timeoutProvider, typeof(IChannelService), "SetLastViewedChannelAccount")
        )
        {
            // Checked here rather than on first use because HandleTimeoutExceptions calls Log
            // inside its catch block; a null there would turn a timeout into a
            // NullReferenceException instead of an error result.
            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }

        /// <summary>
        /// Protected so that subclasses overriding HandleTimeoutExceptions can log through the same
        /// service.
        /// </summary>
        protected ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        /// <summary>
        /// Generic overload for every override that returns data. Task&lt;T&gt; is invariant, so a
        /// Task&lt;IDomainModelResult&lt;IChannel&gt;&gt; cannot be passed where a
        /// Task&lt;IDomainModelResult&gt; is expected. T is inferred from the call as IChannel,
        /// ICollection&lt;IChannel&gt; or IEnumerable&lt;IChannel&gt;.
        /// </summary>
        protected virtual async Task<IDomainModelResult<T>> HandleTimeoutExceptions<T>(Task<IDomainModelResult<T>> task)
        {
            // Only TaskTimeoutException and its subtypes are caught; a result returned normally,
            // even a failed one, and any other exception pass through unchanged.
            try
            {
                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronization context, which nothing after the await needs.
                return await task.ConfigureAwait(false);
            }
            catch (TaskTimeoutException timeoutException)
            {
                // Logged before the result is built, because the returned Error keeps only a code
                // and a fixed message, not the exception.
                TimeoutExceptionLogService.Log(timeoutException);
                // The caller gets an ordinary failed result with ErrorCode.TechnicalError; the
                // result itself does not say which operation timed out.
                return new DomainModelResult<T>(new Error
                {
                    Code = ErrorCode.TechnicalError,
                    Details = "Timeout on channels service hit."
                });
            }
        }

        /// <summary>
        /// Non-generic counterpart for the two SetLastViewedChannel overrides, whose tasks carry a
        /// plain IDomainModelResult; it catches, logs and converts in the same way.
        /// </summary>
        protected virtual async Task<IDomainModelResult> HandleTimeoutExceptions(Task<IDomainModelResult> task)
        {
            try
            {
                return await task.ConfigureAwait(false);
            }
            catch (TaskTimeoutException timeoutException)
            {
                TimeoutExceptionLogService.Log(timeoutException);
                // Same code and message as the generic overload, so a read timeout and a write
                // timeout look identical in the result.
                return new DomainModelResult(new Error
                {
                    Code = ErrorCode.TechnicalError,
                    Details = "Timeout on channels service hit."
                });
            }
        }

        /// <summary>
        /// Every override follows this pattern. The base call is an argument, so it runs
        /// synchronously first and only the task it returns is guarded; an exception thrown before
        /// that task exists escapes without being logged or converted.
        /// </summary>
        protected override Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetChannel(account, id, cancellationToken)
            );
        }

        protected override Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetChannel(account, id, includeInformation, cancellationToken)
            );
        }

        /// <summary>
        /// Flag-less variant; it resolves to the same generic overload with T = IChannel.
        /// </summary>
        protected override Task<IDomainModelResult<IChannel>> GetChannel(string id, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetChannel(id, cancellationToken)
            );
        }

        protected override Task<IDomainModelResult<IChannel>> GetChannel(string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetChannel(id, includeInformation, cancellationToken)
            );
        }

        /// <summary>
        /// Here T is inferred as ICollection&lt;IChannel&gt;, so on timeout the caller gets a
        /// DomainModelResult&lt;ICollection&lt;IChannel&gt;&gt; built from the Error alone.
        /// </summary>
        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetChannels(cancellationToken)
            );
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(ChannelContextFlag includeFlags, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetChannels(includeFlags, cancellationToken)
            );
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetChannels(account, cancellationToken)
            );
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, ChannelContextFlag includeFlags, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetChannels(account, includeFlags, cancellationToken)
            );
        }

        /// <summary>
        /// The only override whose result is IEnumerable&lt;IChannel&gt;, matching its constructor
        /// handler's IDomainModelResult&lt;IEnumerable&lt;IChannel&gt;&gt;.
        /// </summary>
        protected override Task<IDomainModelResult<IEnumerable<IChannel>>> GetChannels(IAccount account, IEnumerable<ChannelIdentifier> channelIdentifiers, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetChannels(account, channelIdentifiers, includeInformation, cancellationToken)
            );
        }

        /// <summary>
        /// These overrides are in a different order from the constructor's handler list; overrides
        /// bind by signature, so their order in the class does not matter.
        /// </summary>
        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetLastViewedChannel(cancellationToken)
            );
        }

        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetLastViewedChannel(account, cancellationToken)
            );
        }

        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetLastViewedChannel(includeInformation, cancellationToken)
            );
        }

        protected override Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetLastViewedChannel(account, includeInformation, cancellationToken)
            );
        }

        /// <summary>
        /// GetUserChannels overloads mirror GetChannels in shape and in the
        /// ICollection&lt;IChannel&gt; result, and are wrapped the same way.
        /// </summary>
        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetUserChannels(cancellationToken)
            );
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetUserChannels(account, cancellationToken)
            );
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(ChannelContextFlag includeFlags, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetUserChannels(includeFlags, cancellationToken)
            );
        }

        protected override Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, ChannelContextFlag includeFlags, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.GetUserChannels(account, includeFlags, cancellationToken)
            );
        }

        /// <summary>
        /// Write operations use the non-generic HandleTimeoutExceptions because their task is
        /// Task&lt;IDomainModelResult&gt;; on timeout they return a DomainModelResult carrying only
        /// the Error.
        /// </summary>
        protected override Task<IDomainModelResult> SetLastViewedChannel(IAccount account, IChannel channel, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.SetLastViewedChannel(account, channel, cancellationToken)
            );
        }

        /// <summary>
        /// Account-less variant, labelled SetLastViewedChannel in the constructor; the account
        /// variant is labelled SetLastViewedChannelAccount.
        /// </summary>
        protected override Task<IDomainModelResult> SetLastViewedChannel(IChannel channel, CancellationToken? cancellationToken)
        {
            return HandleTimeoutExceptions(
                base.SetLastViewedChannel(channel, cancellationToken)
            );
        }
    }
}
