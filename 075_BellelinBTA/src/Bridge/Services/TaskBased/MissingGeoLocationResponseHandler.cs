/*
 * Retries a BTA service call when its response carries one particular error code, and puts a fresh
 * geolocation into the request before the retry. MissingGeoLocationResponseHandler plugs into the
 * Reinvoker base class. InjectHandler awaits the first call and passes the result to
 * HandleReinvoke. RequiresReinvoke then decides from the response's error code, and
 * OnBeforeReinvoke fetches the current geolocation and writes it into the parameters for the
 * repeat call. The IHandlerInjectorExtensions helpers let service decorators start a call and wrap
 * it in one step, with or without options and a cancellation token.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{

	public class MissingGeoLocationResponseHandler : Reinvoker<BTABaseHttpResponse>, IHandlerInjector
	{
		/// <summary>
		/// Passed to the Reinvoker base constructor; as a public const it is compiled into any
		/// caller that reads it, so changing it requires rebuilding those callers.
		/// </summary>
		public const uint MAX_NUMBER_OF_RETRIES = 1;

		readonly IReadOnlyGeoLocationProvider _ReadOnlyGeoLocationProvider;

		/// <summary>
		/// Overridable accessor for the provider, but OnBeforeReinvoke reads the field directly, so
		/// overriding this does not change which provider supplies the retry geolocation.
		/// </summary>
		protected virtual IReadOnlyGeoLocationProvider ReadOnlyGeoLocationProvider => _ReadOnlyGeoLocationProvider;

		/// <summary>
		/// A null provider is rejected here, so OnBeforeReinvoke can call it without a null check.
		/// </summary>
		public MissingGeoLocationResponseHandler(IReadOnlyGeoLocationProvider readOnlyGeoLocationProvider)
		: base(MAX_NUMBER_OF_RETRIES)
		=> _ReadOnlyGeoLocationProvider = readOnlyGeoLocationProvider ?? throw new ArgumentNullException(nameof(readOnlyGeoLocationProvider));

		/// <summary>
		/// The check is synchronous, so its bool is wrapped in an already completed task to fit the
		/// base's asynchronous signature.
		/// </summary>
		protected override Task<bool> RequiresReinvoke(BTABaseHttpResponse reinvokeCriteria)
		=> Task.FromResult(DoesResponseMeanGeoLocationRequired(reinvokeCriteria));

		protected override async Task OnBeforeReinvoke<ReturnType>(InvokeContext<ReturnType> invokeContext)
		{
			// With no context there are no parameters to update, so only the base step runs.
			if (invokeContext == null) await base.OnBeforeReinvoke(invokeContext).ConfigureAwait(false);
			else
			{
				// The base step and the geolocation lookup both start before either is awaited, so
				// they run concurrently rather than one after the other.
				var retryOnBeforeReinvoke = base.OnBeforeReinvoke(invokeContext);

				var getGeoLocationTask = _ReadOnlyGeoLocationProvider.GetCurrentGeoLocation();

				// If either task faults, WhenAll rethrows and the parameters are left unchanged.
				await Task.WhenAll(retryOnBeforeReinvoke, getGeoLocationTask).ConfigureAwait(false);

				// Both tasks have finished at this point, so Result returns at once instead of
				// blocking.
				var newGeolocation = getGeoLocationTask.Result;
				// A null geolocation, or parameters of another type, leave the request as it was,
				// so the retry repeats the original parameters.
				if (newGeolocation != null && invokeContext.Parameters is BTARequestParameters requestParams)
				{
					requestParams.Geolocation = newGeolocation;
				}
			}
		}

		private bool DoesResponseMeanGeoLocationRequired(BTABaseHttpResponse response)
		{
			// Null-conditional access turns a null response, a missing Error or a missing Code
			// into null, which the next line treats as no match.
			var code = response?.Error?.Code;
			// The comparison is ordinal and ignores case, so the code matches in any letter
			// casing; any other code, or none, means no reinvoke.
			return code != null && string.Compare(code, "0xbe105502", StringComparison.OrdinalIgnoreCase) == 0;
		}

		#region "ValueDependentInvoke & WithModifiedParametersValueDependency"

		/// <summary>
		/// Awaits the first attempt and then returns whatever HandleReinvoke produces from it. The
		/// selector passed last turns a task into the response that RequiresReinvoke inspects. A
		/// task that did not complete successfully, or one with a null result, yields null, which
		/// RequiresReinvoke reads as no match.
		/// </summary>
		protected async Task<ReturnType> InjectHandler<ReturnType, ResponseType>(Task<ReturnType> initialTask, InvokingMethod<ReturnType> methodToInjectHandlerOn, IParameters requestParametersPassedInAtMethodInvocation, IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token)
		where ReturnType : RequestResult<ResponseType>
		where ResponseType : BTABaseHttpResponse
		{
			// If the first attempt faults or is cancelled, awaiting it throws here and no reinvoke
			// takes place.
			var result = await initialTask.ConfigureAwait(false);

			// Options passed in are forwarded so retries run with the caller's options.
			var resultToReturn = await HandleReinvoke(result,
			                                          methodToInjectHandlerOn, requestParametersPassedInAtMethodInvocation, requestOptionsPassedInAtMethodInvocation,
			                                          retryCriteria => (BTABaseHttpResponse)(Bellelin.Core.TaskBased.TaskExtensions.CompletedSuccessfully(retryCriteria)
			                                                                                    ? retryCriteria.Result?.Response
			                                                                                    : null)
			                                         ).ConfigureAwait(false);

			return resultToReturn;
		}

		/// <summary>
		/// Adapts the typed delegate to InvokingMethod. The parameter is cast with as, so a
		/// parameter object of another type reaches the method as null. The token is forwarded
		/// unchanged.
		/// </summary>
		Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(Task<ReturnType> initialTask, Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn, ParameterType requestParametersPassedInAtMethodInvocation, IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token)
		=> InjectHandler<ReturnType, ResponseType>(initialTask,
		                                           (parameter, options) => methodToInjectHandlerOn(parameter as ParameterType, options),
		                                           requestParametersPassedInAtMethodInvocation,
		                                           requestOptionsPassedInAtMethodInvocation,
		                                           token);

		#endregion

	}

	/// <summary>
	/// Shortcuts over IHandlerInjector.InjectHandler for service methods that take no IOptions;
	/// each passes null options and a wrapper that ignores the options argument.
	/// </summary>
	internal static class IHandlerInjectorExtensions
	{
		/// <summary>
		/// Wraps a call the caller has already started; methodToInjectHandlerOn is used only for
		/// repeats.
		/// </summary>
		public static Task<ReturnType> InjectHandler<ReturnType, ParameterType, ResponseType>(this IHandlerInjector handlerInjector,
		                                                                                      Task<ReturnType> initialTask,
		                                                                                      Func<ParameterType, Task<ReturnType>> methodToInjectHandlerOn,
		                                                                                      ParameterType requestParametersPassedInAtMethodInvocation,
		                                                                                      CancellationToken? token)
		where ReturnType : RequestResult<ResponseType>
		where ParameterType : class, IParameters
		where ResponseType : BTABaseHttpResponse
		=> handlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(initialTask,
		                                 (parameters, options) => methodToInjectHandlerOn(parameters),
		                                 requestParametersPassedInAtMethodInvocation,
		                                 null,
		                                 token);

		/// <summary>
		/// Starts the first call with the given parameters and reuses the same method for any
		/// repeat. The token goes only to the injector, not to the method, so a method that needs
		/// it must capture it itself.
		/// </summary>
		public static Task<ReturnType> StartAndInjectHandler<ReturnType, ParameterType, ResponseType>(this IHandlerInjector handlerInjector,
		                                                                                              Func<ParameterType, Task<ReturnType>> methodToInjectHandlerOn,
		                                                                                              ParameterType requestParametersPassedInAtMethodInvocation,
		                                                                                              CancellationToken? token = null)
		where ReturnType : RequestResult<ResponseType>
		where ParameterType : class, IParameters
		where ResponseType : BTABaseHttpResponse
		=> handlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(methodToInjectHandlerOn(requestParametersPassedInAtMethodInvocation),
		                                 (parameters, options) => methodToInjectHandlerOn(parameters),
		                                 requestParametersPassedInAtMethodInvocation,
		                                 null,
		                                 token);

		/// <summary>
		/// For methods that take a token, the same token reaches the first call, the retry wrapper
		/// and the injector, so every attempt observes one cancellation.
		/// </summary>
		public static Task<ReturnType> StartAndInjectHandler<ReturnType, ParameterType, ResponseType>(this IHandlerInjector handlerInjector,
		                                                                                              Func<ParameterType, CancellationToken?, Task<ReturnType>> methodToInjectHandlerOn,
		                                                                                              ParameterType requestParametersPassedInAtMethodInvocation,
		                                                                                              CancellationToken? token = null)
		where ReturnType : RequestResult<ResponseType>
		where ParameterType : class, IParameters
		where ResponseType : BTABaseHttpResponse
		=> handlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(methodToInjectHandlerOn(requestParametersPassedInAtMethodInvocation, token), // Note that we're also passing the CancellationToken right in here rather than adding the same to the next lambda function again!
		                                 (parameters, options) => methodToInjectHandlerOn(parameters, token),
		                                 requestParametersPassedInAtMethodInvocation,
		                                 null,
		                                 token);
	}

}
