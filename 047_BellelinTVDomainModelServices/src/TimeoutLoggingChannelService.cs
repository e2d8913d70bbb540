/*
 * Decorates another IChannelService so that a timed-out call comes back as an error result rather
 * than an exception. Each public method hands its arguments and a lambda calling the decorated
 * service to Intervention or TupleIntervention, together with that method's own handler. The
 * returned task then goes through HandleTimeoutExceptions. The handlers are built once in the
 * constructor from the one shared timeout provider and reused by every call. When a
 * TaskTimeoutException surfaces from the awaited task, it is logged and replaced by a
 * ProviderUnavailable error, while any other exception still propagates to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Validation;
using Bellelin.TV.Core;
using Bellelin.TV.Core.Caching;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DataModelDefinition.DataContracts;
using Bellelin.TV.DataModelDefinition.ServiceContracts;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelDefinition.Wrappers;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.TV.DomainModelServices.Performance;

namespace Bellelin.TV.DomainModelServices
{
    public class TimeoutLoggingChannelService : IChannelService, IDecorator<IChannelService>
    {
        #region Properties

        /// <summary>
        /// Receives every TaskTimeoutException caught by either HandleTimeoutExceptions overload
        /// before it is turned into an error result.
        /// </summary>
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        /// <summary>
        /// The wrapped channel service: every public method ends by calling the same-named method
        /// on it, and the constructor throws if it is null.
        /// </summary>
        protected virtual IChannelService DecoratedObject { get; }

        #endregion

        #region IDecorator<IChannelService> Members

        /// <summary>
        /// Exposes the wrapped service through the decorator interface while the property itself
        /// stays protected and overridable.
        /// </summary>
        IChannelService IDecorator<IChannelService>.DecoratedObject 
            => DecoratedObject;

        #endregion

        #region Intervention Handlers

        protected virtual IInterventionHandler<string, IDomainModelResult<IChannel>> GetChannelInterventionHandler { get; }

        /// <summary>
        /// For the two-argument overloads the handler input is a Tuple of the account and the
        /// second argument, while TupleIntervention receives those two values as separate
        /// arguments.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<IAccount, string>, IDomainModelResult<IChannel>> GetChannelAccountInterventionHandler { get; }

        /// <summary>
        /// Parameterless handlers serve the overloads without arguments, such as GetChannels();
        /// their account counterparts take the IAccount as input.
        /// </summary>
        protected virtual IParameterlessInterventionHandler<IDomainModelResult<ICollection<IChannel>>> GetChannelsInterventionHandler { get; }

        protected virtual IInterventionHandler<IAccount, IDomainModelResult<ICollection<IChannel>>> GetChannelsAccountInterventionHandler { get; }

        protected virtual IParameterlessInterventionHandler<IDomainModelResult<IChannel>> GetLastViewedChannelInterventionHandler { get; }

        protected virtual IInterventionHandler<IAccount, IDomainModelResult<IChannel>> GetLastViewedChannelAccountInterventionHandler { get; }

        protected virtual IParameterlessInterventionHandler<IDomainModelResult<ICollection<IChannel>>> GetUserChannelsInterventionHandler { get; }

        protected virtual IInterventionHandler<IAccount, IDomainModelResult<ICollection<IChannel>>> GetUserChannelsAccountInterventionHandler { get; }

        /// <summary>
        /// The set-last-viewed handlers produce the non-generic IDomainModelResult, which is why
        /// the class also has a non-generic HandleTimeoutExceptions.
        /// </summary>
        protected virtual IInterventionHandler<IChannel, IDomainModelResult> SetLastViewedChannelInterventionHandler { get; }

        protected virtual IInterventionHandler<Tuple<IAccount, IChannel>, IDomainModelResult> SetLastViewedChannelAccountInterventionHandler { get; }

        #endregion

        #region Constructor
        /// <summary>
        /// Every handler receives the same timeoutProvider, so all ten operations share one timeout
        /// source. The two null checks cover only decoratedObject and timeoutExceptionLogService.
        /// </summary>
        public TimeoutLoggingChannelService(IChannelService decoratedObject, IValueProvider<TimeSpan> timeoutProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));


            GetChannelInterventionHandler = new TimeoutInterventionHandler<string, IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), nameof(GetChannel));

            // nameof(GetChannel) yields "GetChannel" for both overloads, so the account overloads
            // are labelled with literal strings such as "GetChannelAccount" to keep the two
            // handlers' names distinct.
            GetChannelAccountInterventionHandler = new TimeoutInterventionHandler<Tuple<IAccount, string>, IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), "GetChannelAccount");

            GetChannelsInterventionHandler = new TimeoutParameterlessInterventionHandler<IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), nameof(GetChannels));

            GetChannelsAccountInterventionHandler = new TimeoutInterventionHandler<IAccount, IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), "GetChannelsAccount");

            GetLastViewedChannelInterventionHandler = new TimeoutParameterlessInterventionHandler<IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), nameof(GetLastViewedChannel));

            GetLastViewedChannelAccountInterventionHandler = new TimeoutInterventionHandler<IAccount, IDomainModelResult<IChannel>>(timeoutProvider, typeof(IChannelService), "GetLastViewedChannelAccount");

            GetUserChannelsInterventionHandler = new TimeoutParameterlessInterventionHandler<IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), nameof(GetUserChannels));

            GetUserChannelsAccountInterventionHandler = new TimeoutInterventionHandler<IAccount, IDomainModelResult<ICollection<IChannel>>>(timeoutProvider, typeof(IChannelService), "GetUserChannelsAccount");

            SetLastViewedChannelInterventionHandler = new TimeoutInterventionHandler<IChannel, IDomainModelResult>(timeoutProvider, typeof(IChannelService), nameof(SetLastViewedChannel));

            SetLastViewedChannelAccountInterventionHandler = new TimeoutInterventionHandler<Tuple<IAccount, IChannel>, IDomainModelResult>(timeoutProvider, typeof(IChannelService), "SetLastViewedChannelAccount");

            // This is checked after the handlers are built, so a null log service still throws
            // ArgumentNullException before the instance is returned.
            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }


        #endregion

        #region Methods

        /// <summary>
        /// Awaits the wrapped task and passes its result through unchanged. Only a
        /// TaskTimeoutException is caught, logged and converted, so exceptions of any other type
        /// still reach the caller.
        /// </summary>
        protected virtual async Task<IDomainModelResult<T>> HandleTimeoutExceptions<T>(Task<IDomainModelResult<T>> task)
        {
            try
            {
                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronisation context.
                return await task.ConfigureAwait(false);
            }
            catch (TaskTimeoutException exception)
            {
                TimeoutExceptionLogService.Log(exception);

                // For example, a timed-out GetChannels() resolves to a
                // DomainModelResult<ICollection<IChannel>> carrying ErrorCode.ProviderUnavailable
                // instead of faulting.
                return new DomainModelResult<T>(new Error
                {
                    Code = ErrorCode.ProviderUnavailable,
                    Details = "Timeout on channels service hit."
                });
            }
        }

        /// <summary>
        /// Same handling for operations whose result carries no value, used by both
        /// SetLastViewedChannel overloads.
        /// </summary>
        protected virtual async Task<IDomainModelResult> HandleTimeoutExceptions(Task<IDomainModelResult> task)
        {
            try
            {
                return await task.ConfigureAwait(false);
            }
            catch (TaskTimeoutException exception)
            {
                TimeoutExceptionLogService.Log(exception);

                return new DomainModelResult(new Error
                {
                    Code = ErrorCode.ProviderUnavailable,
                    Details = "Timeout on channels service hit."
                });
            }
        }

        #endregion

        #region IChannelService Members

        /// <summary>
        /// The lambda ignores the CancellationToken it is given and the final argument is null, so
        /// the decorated call receives no token from this layer.
        /// </summary>
        public Task<IDomainModelResult<IChannel>> GetChannel(string id)
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(id, GetChannelInterventionHandler, (string i, CancellationToken? token) => DecoratedObject.GetChannel(i), null));

        /// <summary>
        /// TupleIntervention takes account and id as separate arguments, while the handler's input
        /// type is Tuple&lt;IAccount, string&gt;; the lambda gets them back as a and i.
        /// </summary>
        public Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id)
            => HandleTimeoutExceptions(TupleIntervention.PerformOperationWithIntervention(account, id, GetChannelAccountInterventionHandler, (IAccount a, string i, CancellationToken? token) => DecoratedObject.GetChannel(a, i), null));

        public Task<IDomainModelResult<ICollection<IChannel>>> GetChannels()
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(GetChannelsInterventionHandler, (CancellationToken? token) => DecoratedObject.GetChannels(), null));

        /// <summary>
        /// Single-argument account overloads go through Intervention rather than TupleIntervention,
        /// because the account is their only input.
        /// </summary>
        public Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account)
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(account, GetChannelsAccountInterventionHandler, (IAccount a, CancellationToken? token) => DecoratedObject.GetChannels(a), null));

        public Task<IDomainModelResult<IChannel>> GetLastViewedChannel()
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(GetLastViewedChannelInterventionHandler, (CancellationToken? token) => DecoratedObject.GetLastViewedChannel(), null));

        public Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account)
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(account, GetLastViewedChannelAccountInterventionHandler, (IAccount a, CancellationToken? token) => DecoratedObject.GetLastViewedChannel(a), null));

        public Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels()
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(GetUserChannelsInterventionHandler, (CancellationToken? token) => DecoratedObject.GetUserChannels(), null));

        public Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account)
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(account, GetUserChannelsAccountInterventionHandler, (IAccount a, CancellationToken? token) => DecoratedObject.GetUserChannels(a), null));

        /// <summary>
        /// Resolves through the non-generic HandleTimeoutExceptions overload, since the result is a
        /// plain IDomainModelResult.
        /// </summary>
        public Task<IDomainModelResult> SetLastViewedChannel(IChannel channel)
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(channel, SetLastViewedChannelInterventionHandler, (IChannel c, CancellationToken? token) => DecoratedObject.SetLastViewedChannel(c), null));

        public Task<IDomainModelResult> SetLastViewedChannel(IAccount account, IChannel channel)
            => HandleTimeoutExceptions(TupleIntervention.PerformOperationWithIntervention(account, channel, SetLastViewedChannelAccountInterventionHandler, (IAccount a, IChannel c, CancellationToken? token) => DecoratedObject.SetLastViewedChannel(a, c), null));

        #endregion
    }
}
