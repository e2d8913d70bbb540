/*
 * Decorates another IDeviceService so that a timed-out device call returns an error result instead
 * of throwing. Each public method passes its argument, if any, and a lambda calling the decorated
 * service to Intervention with that method's own handler. HandleTimeoutExceptions then awaits the
 * resulting task. All six handlers are built once in the constructor from the same timeout
 * provider. A TaskTimeoutException is logged and becomes a ProviderUnavailable error, while other
 * exceptions propagate.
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
// The next three using lines name namespaces no part declares, and nothing here is taken from them; declaring them
// would hide the DataModelDefinition/DomainModelDefinition aliases of 105's converters, so they stay as comments.
// using Bellelin.TV.DataModelDefinition.DataContracts;
// using Bellelin.TV.DataModelDefinition.ServiceContracts;
using Bellelin.TV.DomainModel;
// using Bellelin.TV.DomainModelDefinition.Wrappers;
using Bellelin.TV.DomainModelServiceDefinition;
using Error = Bellelin.API.Error;
using ErrorCode = Bellelin.API.ErrorCode;

namespace Bellelin.TV.DomainModelServices
{
    public class TimeoutLoggingDeviceService : IDeviceService, IDecorator<IDeviceService>
    {
        #region Properties

        /// <summary>
        /// Gets each TaskTimeoutException caught in HandleTimeoutExceptions before the error result
        /// replaces it.
        /// </summary>
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        /// <summary>
        /// Target of every public method; the constructor rejects a null value for it.
        /// </summary>
        protected virtual IDeviceService DecoratedObject { get; }

        #endregion

        #region IDecorator<IDeviceService> Members

        IDeviceService IDecorator<IDeviceService>.DecoratedObject
            => DecoratedObject;

        #endregion

        #region Intervention Handlers

        /// <summary>
        /// The handlers for GetAll, GetCurrent and GetMaximumNumberAllowed take no input, while the
        /// others take the name or device passed to the matching method.
        /// </summary>
        protected virtual IParameterlessInterventionHandler<IDomainModelResult<ICollection<IDevice>>> GetAllInterventionHandler { get; }

        protected virtual IParameterlessInterventionHandler<IDomainModelResult<IDevice>> GetCurrentInterventionHandler { get; }

        protected virtual IParameterlessInterventionHandler<IDomainModelResult<uint>> GetMaximumNumberAllowedInterventionHandler { get; }
        
        protected virtual IInterventionHandler<string, IDomainModelResult<IDevice>> RegisterInterventionHandler { get; }

        /// <summary>
        /// Unregister and Update share a handler type but get separate instances, each labelled by
        /// its own method name.
        /// </summary>
        protected virtual IInterventionHandler<IDevice, IDomainModelResult<IDevice>> UnregisterInterventionHandler { get; }

        protected virtual IInterventionHandler<IDevice, IDomainModelResult<IDevice>> UpdateInterventionHandler { get; }


        #endregion

        #region Constructor
        /// <summary>
        /// No method here shares a name with another, so every handler is labelled with nameof, and
        /// all six receive the same timeoutProvider.
        /// </summary>
        public TimeoutLoggingDeviceService(IDeviceService decoratedObject, IValueProvider<TimeSpan> timeoutProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));


            GetAllInterventionHandler = new TimeoutParameterlessInterventionHandler<IDomainModelResult<ICollection<IDevice>>>(timeoutProvider, typeof(IDeviceService), nameof(GetAll));
            
            GetCurrentInterventionHandler = new TimeoutParameterlessInterventionHandler<IDomainModelResult<IDevice>>(timeoutProvider, typeof(IDeviceService), nameof(GetCurrent));

            GetMaximumNumberAllowedInterventionHandler = new TimeoutParameterlessInterventionHandler<IDomainModelResult<uint>>(timeoutProvider, typeof(IDeviceService), nameof(GetMaximumNumberAllowed));

            RegisterInterventionHandler = new TimeoutInterventionHandler<string, IDomainModelResult<IDevice>>(timeoutProvider, typeof(IDeviceService), nameof(Register));

            UnregisterInterventionHandler = new TimeoutInterventionHandler<IDevice, IDomainModelResult<IDevice>>(timeoutProvider, typeof(IDeviceService), nameof(Unregister));

            UpdateInterventionHandler = new TimeoutInterventionHandler<IDevice, IDomainModelResult<IDevice>>(timeoutProvider, typeof(IDeviceService), nameof(Update));

            // Checked last, after the handlers are created; a null log service still aborts
            // construction with ArgumentNullException.
            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }


        #endregion

        #region Methods

        /// <summary>
        /// Only a generic overload exists because every IDeviceService method here returns a
        /// value-carrying result. The awaited result passes through unchanged unless a
        /// TaskTimeoutException occurs.
        /// </summary>
        protected virtual async Task<IDomainModelResult<T>> HandleTimeoutExceptions<T>(Task<IDomainModelResult<T>> task)
        {
            try
            {
                // ConfigureAwait(false) avoids resuming on the caller's synchronisation context.
                return await task.ConfigureAwait(false);
            }
            catch (TaskTimeoutException exception)
            {
                TimeoutExceptionLogService.Log(exception);

                // For example, a timed-out GetMaximumNumberAllowed() yields a
                // DomainModelResult<uint> holding the ProviderUnavailable error.
                return new DomainModelResult<T>(new Error
                {
                    Code = ErrorCode.ProviderUnavailable,
                    Details = "Timeout on subscription service hit."
                });
            }
        }


        #endregion

        #region IDeviceService Members

        /// <summary>
        /// As in every method below, the lambda discards its CancellationToken and null is passed
        /// as the last argument, so no token reaches the decorated call from here.
        /// </summary>
        public Task<IDomainModelResult<ICollection<IDevice>>> GetAll()
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(GetAllInterventionHandler, (CancellationToken? token) => DecoratedObject.GetAll(), null));

        public Task<IDomainModelResult<IDevice>> GetCurrent()
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(GetCurrentInterventionHandler, (CancellationToken? token) => DecoratedObject.GetCurrent(), null));

        public Task<IDomainModelResult<uint>> GetMaximumNumberAllowed()
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(GetMaximumNumberAllowedInterventionHandler, (CancellationToken? token) => DecoratedObject.GetMaximumNumberAllowed(), null));

        /// <summary>
        /// The name string is the handler's input and is forwarded unchanged as n to Register on
        /// the decorated service.
        /// </summary>
        public Task<IDomainModelResult<IDevice>> Register(string name)
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(name, RegisterInterventionHandler, (string n, CancellationToken? token) => DecoratedObject.Register(n), null));

        public Task<IDomainModelResult<IDevice>> Unregister(IDevice device)
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(device, UnregisterInterventionHandler, (IDevice d, CancellationToken? token) => DecoratedObject.Unregister(d), null));

        /// <summary>
        /// Same path as Unregister, with the device forwarded to Update through its own handler.
        /// </summary>
        public Task<IDomainModelResult<IDevice>> Update(IDevice device)
            => HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(device, UpdateInterventionHandler, (IDevice d, CancellationToken? token) => DecoratedObject.Update(d), null));

        #endregion
    }
}
