using Bellelin.BTA.Model;
using Bellelin.BTA.Notifications;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.TaskBased;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static Bellelin.BTA.Bridge.Services.TaskBased.IHandlerInjectorExtensions;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Reinvokes requests whose response signals that the geo location of the device is missing.
    /// </summary>
    public class MissingGeoLocationResponseHandler : Reinvoker<BTABaseHttpResponse>, IHandlerInjector
    {
        #region Construction / Destruction

        /// <summary>
        /// The maximum number of reinvokes in case they are repetitive.
        /// </summary> 
        public const uint MAX_NUMBER_OF_RETRIES = 1;
        
        /// <summary>
        /// Provides the geo location for the device.
        /// </summary>
        private readonly IReadOnlyGeoLocationProvider _ReadOnlyGeoLocationProvider;

        /// <summary>
        /// Provides the geo location for the device.
        /// </summary>
        protected virtual IReadOnlyGeoLocationProvider ReadOnlyGeoLocationProvider => _ReadOnlyGeoLocationProvider;

        /// <summary>
        /// Instantiates a new instance of the class.
        /// </summary>
        /// <param name="readOnlyGeoLocationProvider">
        /// The provider for the geo location of the device.
        /// </param>
        public MissingGeoLocationResponseHandler(IReadOnlyGeoLocationProvider readOnlyGeoLocationProvider)
            : base(MAX_NUMBER_OF_RETRIES)
        {
            // The provider is only consulted when a reinvoke happens, but it is required up front.
            _ReadOnlyGeoLocationProvider = readOnlyGeoLocationProvider ?? throw new ArgumentNullException(nameof(readOnlyGeoLocationProvider));
        }

        #endregion

        #region Reinvoke Criterion / Procedure

        /// <summary>
        /// Returns whether or not a reinvoke is required. This method inspects
        /// the <see cref="BTABaseHttpResponse"/> for an error code that means
        /// that the <see cref="Geolocation"/> is missing in the request. If that
        /// error code is present then it will grab the <see cref="Geolocation"/>
        /// and add it to the request parameters and by that approve of [re]invoking
        /// the method on which a response was provided.
        /// </summary>
        /// <param name="reinvokeCriteria">
        /// The response for which it will be determined whether or not a reinvoke
        /// is required.
        /// </param>
        /// <returns>
        /// True if a reinvoke is required, false if a reinvoke is NOT required.
        /// </returns>
        protected override Task<bool> RequiresReinvoke(BTABaseHttpResponse reinvokeCriteria)
        => Task.FromResult(DoesResponseMeanGeoLocationRequired(reinvokeCriteria));
        
        /// <summary>
        /// Possibly modifies the <paramref name="invokeContext"/> and as such
        /// allows to perform activities before the actual reinvoke.
        /// This method checks whether or not the <paramref name="invokeContext"/>
        /// can hold <see cref="BTARequestParameters"/> and modifies it so it holds
        /// the <see cref="Geolocation"/>.
        /// </summary>
        /// <typeparam name="ReturnType">
        /// The type of result that is returned from the invoked behavior.
        /// </typeparam>
        /// <param name="invokeContext">
        /// The cache of information that gets passed to the method that will be
        /// called again (as per usual).
        /// </param>
        /// <returns>
        /// A task which can be completed to represent the return.
        /// </returns>
        protected override async Task OnBeforeReinvoke<ReturnType>(InvokeContext<ReturnType> invokeContext)
        {
            // A null context cannot hold parameters, so only the base behaviour runs.
            if (invokeContext == null)
            {
                await base.OnBeforeReinvoke(invokeContext).ConfigureAwait(false);
                return;
            }

            // The base preparation and the location lookup are started together so their waits
            // overlap rather than add up.
            Task getBaseReinvokeTask = base.OnBeforeReinvoke(invokeContext);
            Task<Geolocation> getGeoLocationTask = _ReadOnlyGeoLocationProvider.GetCurrentGeoLocation();
            // WhenAll rethrows a failure from either task, so a failing location provider fails
            // the reinvoke.
            await Task.WhenAll(getBaseReinvokeTask, getGeoLocationTask).ConfigureAwait(false);

            // Safe to read Result here because WhenAll has already completed the task.
            Geolocation geolocation = getGeoLocationTask.Result;
            
            // With no location, or with parameters that are not BTARequestParameters, the request
            // is repeated unchanged.
            if (geolocation != null && (invokeContext.Parameters is BTARequestParameters reqParams))
            {
                // This mutates the same parameter object the caller passed in, so the caller sees
                // the added location afterwards.
                reqParams.Geolocation = geolocation;
            }
        }

        /// <summary>
        /// Determines whether or not th provided <paramref name="response"/>
        /// carries with it an error code which signals that the missing <see cref="Geolocation"/>
        /// error is involved.
        /// </summary>
        /// <param name="response">
        /// The base response for which to determine whether or not geolocation is required
        /// for the request which it is a response on.
        /// </param>
        /// <returns>
        /// True if geolocation is present and required, false if not.
        /// </returns>
        private bool DoesResponseMeanGeoLocationRequired(BTABaseHttpResponse response)
        {
            // A missing response or error yields null and means no reinvoke.
            string codeString = response?.Error?.Code;
            // Case is ignored so upper- and lower-case forms of the code both match.
            return codeString != null
                    && string.Compare(codeString, "0xbe105502", StringComparison.OrdinalIgnoreCase) == 0;
        }
        #endregion

        #region IHandlerInjector

        /// <summary>
        /// Extends the work of the initial task and sees to it that if needed
        /// the method which was bound to the initial task is re-invoked in case
        /// a certain 'error' is present in the response.
        /// </summary>
        /// <typeparam name="ReturnType">
        /// The type of the result as returned by the method.
        /// </typeparam>
        /// <typeparam name="ResponseType">
        /// The type of the response which gets returned from the method.
        /// </typeparam>
        /// <param name="initialTask">
        /// A task to handle.
        /// </param>
        /// <param name="methodToInjectHandlerOn">
        /// The method on which the handler is injected.
        /// </param>
        /// <param name="requestParametersPassedInAtMethodInvocation">
        /// The parameters passed in at the initial invocation of the method.
        /// </param>
        /// <param name="requestOptionsPassedInAtMethodInvocation">
        /// The request options passed in at invocation time.
        /// </param>
        /// <returns>
        /// A task, which can be awaited, to signal the completion of this method.
        /// </returns>
        protected async Task<ReturnType> InjectHandler<ReturnType, ResponseType>(Task<ReturnType> initialTask, InvokingMethod<ReturnType> methodToInjectHandlerOn, IParameters requestParametersPassedInAtMethodInvocation, IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token)
            where ReturnType : RequestResult<ResponseType>
            where ResponseType : BTABaseHttpResponse
        {
            // A fault or cancellation of the first call propagates from here before any reinvoke
            // logic runs.
            ReturnType initialResult = await initialTask.ConfigureAwait(false);
            // The selector gives a default response for a task that did not complete successfully,
            // so only successful results are inspected for the error code.
            ReturnType result = await base.HandleReinvoke(
                                initialResult,
                                methodToInjectHandlerOn,
                                requestParametersPassedInAtMethodInvocation,
                                requestOptionsPassedInAtMethodInvocation,
                                task => task
                                            .CompletedSuccessfully() is false
                                        ? default(ResponseType)
                                        : task.Result?.Response).ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Adapts the typed method to one taking IParameters; the "as" cast gives null when the
        /// parameters are not a ParameterType.
        /// </summary>
        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(Task<ReturnType> initialTask, Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn, ParameterType requestParametersPassedInAtMethodInvocation, IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token)
        => InjectHandler<ReturnType, ResponseType>(initialTask, (IParameters parameter, IOptions options) => methodToInjectHandlerOn.Invoke(parameter as ParameterType, options), requestParametersPassedInAtMethodInvocation, requestOptionsPassedInAtMethodInvocation, token);

        #endregion
    }

    /// <summary>
    /// Implementation is private to prevent usage of implementation method in lieu of the interface method.
    /// All calls should be based on an abstraction, never on implementations.
    /// This class acts as intermediary to get at the implementation.
    /// </summary>
    internal static class IHandlerInjectorExtensions
    {
        /// <summary>
        /// This method allows you to pass in the parameter that is to be used in the parameter
        /// which will be injected as method. The invocation of the resulting method happens immediately.
        /// So you don't have to pass in a task to inject the handler on. This method will take care of this
        /// automatically.
        /// </summary>
        /// <typeparam name="ReturnType">
        /// The return type of the method which should be injected with a handler.
        /// </typeparam>
        /// <typeparam name="ParameterType">
        /// The type of parameter which will be taken in by the method which will be injected
        /// with a handler.
        /// </typeparam>
        /// <typeparam name="ResponseType">
        /// The type which is used for responses.
        /// </typeparam>
        /// <param name="handlerInjector">
        /// The handler injector to do the actual work.
        /// </param>
        /// <param name="methodToInjectHandlerOn">
        /// The method on which to 'inject' a handler that can do additional work for its successful completion.
        /// </param>
        /// <param name="requestParametersPassedInAtMethodInvocation">
        /// The request parameters that need to be passed in when invoking the method at hand.
        /// </param>
        /// <returns>
        /// A new task with a handler injected on it, can be awaited for the aggregated
        /// work.
        /// </returns>
        public static Task<ReturnType> InjectHandler<ReturnType, ParameterType, ResponseType>(this IHandlerInjector handlerInjector, Task<ReturnType> initialTask, Func<ParameterType, Task<ReturnType>> methodToInjectHandlerOn, ParameterType requestParametersPassedInAtMethodInvocation, CancellationToken? token)
            where ReturnType : RequestResult<ResponseType>
            where ParameterType : class, IParameters
            where ResponseType : BTABaseHttpResponse
        {
            // The options argument is dropped because the wrapped method does not take one.
            Func<ParameterType, IOptions, Task<ReturnType>> func = (ParameterType parameters, IOptions options) => 
            {
                return methodToInjectHandlerOn.Invoke(parameters);
            };

            return handlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(initialTask, func, requestParametersPassedInAtMethodInvocation, null, token);
        }
      
        /// <summary>
        /// This method allows you to pass in the parameter that is to be used in the parameter
        /// which will be injected as method. The invocation of the resulting method happens immediately.
        /// So you don't have to pass in a task to inject the handler on. This method will take care of this
        /// automatically.
        /// </summary>
        /// <typeparam name="ReturnType">
        /// The return type of the method which should be injected with a handler.
        /// </typeparam>
        /// <typeparam name="ParameterType">
        /// The type of parameter which will be taken in by the method which will be injected
        /// with a handler.
        /// </typeparam>
        /// <typeparam name="ResponseType">
        /// The type which is used for responses.
        /// </typeparam>
        /// <param name="handlerInjector">
        /// The handler injector to do the actual work.
        /// </param>
        /// <param name="methodToInjectHandlerOn">
        /// The method on which to 'inject' a handler that can do additional work for its successful completion.
        /// </param>
        /// <param name="requestParametersPassedInAtMethodInvocation">
        /// The request parameters that need to be passed in when invoking the method at hand.
        /// </param>
        /// <returns>
        /// A new task with a handler injected on it, can be awaited for the aggregated
        /// work.
        /// </returns>
        public static Task<ReturnType> StartAndInjectHandler<ReturnType, ParameterType, ResponseType>(this IHandlerInjector handlerInjector, Func<ParameterType, Task<ReturnType>> methodToInjectHandlerOn, ParameterType requestParametersPassedInAtMethodInvocation, CancellationToken? token = default)
            where ReturnType : RequestResult<ResponseType>
            where ParameterType : class, IParameters
            where ResponseType : BTABaseHttpResponse
        {
            // Calls the method once immediately to form the initial task, and uses the same
            // delegate for any reinvoke.
            return handlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(methodToInjectHandlerOn(requestParametersPassedInAtMethodInvocation),
                                                                     (ParameterType parameters, IOptions options) => { return methodToInjectHandlerOn(parameters); }, 
                                                                     requestParametersPassedInAtMethodInvocation, 
                                                                     null, token);
        }

        /// <summary>
        /// This method allows you to pass in the parameter that is to be used in the parameter
        /// which will be injected as method. The invocation of the resulting method happens immediately.
        /// So you don't have to pass in a task to inject the handler on. This method will take care of this
        /// automatically.
        /// </summary>
        /// <typeparam name="ReturnType">
        /// The return type of the method which should be injected with a handler.
        /// </typeparam>
        /// <typeparam name="ParameterType">
        /// The type of parameter which will be taken in by the method which will be injected
        /// with a handler.
        /// </typeparam>
        /// <typeparam name="ResponseType">
        /// The type which is used for responses.
        /// </typeparam>
        /// <param name="handlerInjector">
        /// The handler injector to do the actual work.
        /// </param>
        /// <param name="methodToInjectHandlerOn">
        /// The method on which to 'inject' a handler that can do additional work for its successful completion.
        /// </param>
        /// <param name="requestParametersPassedInAtMethodInvocation">
        /// The request parameters that need to be passed in when invoking the method at hand.
        /// </param>
        /// <returns>
        /// A new task with a handler injected on it, can be awaited for the aggregated
        /// work.
        /// </returns>
        public static Task<ReturnType> StartAndInjectHandler<ReturnType, ParameterType, ResponseType>(this IHandlerInjector handlerInjector, Func<ParameterType, CancellationToken?, Task<ReturnType>> methodToInjectHandlerOn, ParameterType requestParametersPassedInAtMethodInvocation, CancellationToken? token = default)
            where ReturnType : RequestResult<ResponseType>
            where ParameterType : class, IParameters
            where ResponseType : BTABaseHttpResponse
        {
            // The same token is captured for the first call and every reinvoke.
            return handlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(methodToInjectHandlerOn(requestParametersPassedInAtMethodInvocation, token), 
                                                                     (ParameterType parameters, IOptions options) => { return methodToInjectHandlerOn(parameters, token); }, 
                                                                     requestParametersPassedInAtMethodInvocation, 
                                                                     null, token);
        }
    }
}
