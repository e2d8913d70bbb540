/*
 * Retries a request once when the BTA response carries one particular error code, after fetching a
 * fresh geolocation. OnBeforeOperation copies the cached geolocation onto the request parameters
 * when they carry none, and wraps them in an InvocationCountingProvider. OnAfterOperation returns
 * a lazy provider that checks the response and the count limit; when both allow it,
 * RemediateGeolocationError asks GeolocationService for a new location and the request is
 * reinvoked. OnBeforeOperation must supply the provider used afterwards, because the remedy casts
 * it to InvocationCountingProvider.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Intervention.Handlers
{
	/// <summary>
	/// An intervention handler based on the intervention handler with the limited count retry.
	/// Preemptively retrieves the geo location that is cached or refreshes it if it isn't present.
	/// Reacts to geo location errors for occassions where the cache is outdated and attempts to retrieve a fresh geo location.
	/// Incorporates a limited response count, which means that the characteristics of the base intervention handler remains valid.
	/// </summary>
	/// <typeparam name="TRequestParameters"></typeparam>
	/// <typeparam name="TRequestResult"></typeparam>
	/// <typeparam name="TResultParameters"></typeparam>
	public class EnforcedCachingGeolocationInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>
		: CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
		where TRequestParameters : BTARequestParameters
		where TResultParameters : BTABaseHttpResponse
		where TRequestResult : RequestResult<TResultParameters>

	{
		/// <summary>
		/// Both dependencies are null-checked here, so the overrides use them unguarded. The 1
		/// passed to the base is its invocation count limit.
		/// </summary>
		public EnforcedCachingGeolocationInterventionHandler(Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationToReInvoke, IValueProvider<Geolocation> currentGeolocationProvider, IGeolocationService geolocationService)
			: base(operationToReInvoke, 1)
		{
			this.CurrentGeolocationProvider = currentGeolocationProvider ?? throw new ArgumentNullException(nameof(currentGeolocationProvider));
			this.GeolocationService = geolocationService ?? throw new ArgumentNullException(nameof(geolocationService));
		}

		protected virtual IGeolocationService GeolocationService { get; }

		protected virtual IValueProvider<Geolocation> CurrentGeolocationProvider { get; }

		protected override async Task<bool> IsReInvokeNeeded(TRequestParameters contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation)
		{
			// A null response throws on the next line. The same provider is awaited again in
			// OnAfterOperation when no retry happens.
			var response = await operationResponseProvider.GetValue().ConfigureAwait(false);

			var btaResponse = response.Response;

			// Null-conditional access makes a missing response body or error count as no retry
			// needed; only an exact, case-sensitive match on the code triggers one.
			return btaResponse?.Error?.Code == "0xbe105502";
		}

		/// <summary>
		///  <seealso cref="CountLimitedReInvokingInterventionHandler{TRequestParameters, TRequestResult}.OnBeforeOperation(TRequestParameters)"/> 
		/// </summary>
		/// <param name="contextAtMethodInvocation"></param>
		/// <returns></returns>
		protected override IValueProvider<TRequestParameters> OnBeforeOperation(TRequestParameters contextAtMethodInvocation)
		{
			// Blocks the calling thread until the provider's task completes, because this override
			// is synchronous.
			var geolocation = this.CurrentGeolocationProvider.GetValue().GetAwaiter().GetResult(); 

			// A geolocation already set on the parameters is kept, and a null cached value changes
			// nothing; the parameters object is modified in place.
			if (geolocation != null && contextAtMethodInvocation.Geolocation == null)
			{
				contextAtMethodInvocation.Geolocation = geolocation;
			}

			// RemediateGeolocationError later casts onBeforeOperation back to this type, so the
			// counting provider is required.
			return new InvocationCountingProvider<TRequestParameters>(contextAtMethodInvocation);
		}

		/// <summary>
		///  <seealso cref="CountLimitedReInvokingInterventionHandler{TRequestParameters, TRequestResult}.OnAfterOperation(TRequestParameters, IValueProvider{TRequestParameters}, IValueProvider{TRequestResult}, Task)"/> 
		/// </summary>
		/// <param name="contextAtMethodInvocation"></param>
		/// <param name="onBeforeOperation"></param>
		/// <param name="operationResponseProvider"></param>
		/// <param name="onOperation"></param>
		/// <returns></returns>
		protected override IValueProvider<TRequestResult> OnAfterOperation(TRequestParameters contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation)
		{
			// Nothing is checked until a caller asks the returned provider for its value.
			return new ValueProvider<TRequestResult>(async request =>
			{
				var isReinvokeNeeded = await IsReInvokeNeeded(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation).ConfigureAwait(false);

				// Both checks are awaited even when the first one returned false.
				var isReInvokeAllowedResult = await IsReInvokeAllowed(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation).ConfigureAwait(false);

				if (!isReinvokeNeeded || !isReInvokeAllowedResult)
				{
					return await operationResponseProvider.GetValue().ConfigureAwait(false);
				}

				// The local onBeforeOperation is replaced so that ReInvoke receives the provider
				// carrying the fresh geolocation.
				onBeforeOperation = await RemediateGeolocationError(onBeforeOperation).ConfigureAwait(false);

				// CancellationToken.None is passed, so the retry cannot be cancelled from here.
				return await ReInvoke(contextAtMethodInvocation, onBeforeOperation, operationResponseProvider, onOperation, CancellationToken.None).ConfigureAwait(false);
			});
		}

		protected virtual async Task<IValueProvider<TRequestParameters>> RemediateGeolocationError(IValueProvider<TRequestParameters> onBeforeOperation)
		{
			// Asks the service rather than the cache provider, and starts concurrently with
			// reading the parameters.
			var geolocationTask = this.GeolocationService.GetLocation(CancellationToken.None);

			var invocationContextTask = onBeforeOperation.GetValue();

			// If either task faults, awaiting WhenAll rethrows and no retry happens.
			await Task.WhenAll(new Task[] { geolocationTask, invocationContextTask }).ConfigureAwait(false);

			var invocationContext = invocationContextTask.Result;

			// Unlike OnBeforeOperation, this overwrites any geolocation the parameters already
			// had.
			invocationContext.Geolocation = geolocationTask.Result;

			// Throws InvalidCastException if onBeforeOperation is not an
			// InvocationCountingProvider.
			var currentInvocationCount = ((InvocationCountingProvider<TRequestParameters>)onBeforeOperation).CurrentInvocationCount;

			var provider = new InvocationCountingProvider<TRequestParameters>(invocationContext);

			// Copies the old invocation count onto the new provider so the base's limit still
			// applies. For example, with an old count of 1 and a new count of 0,
			// RegisterInvocation is called until the new count reaches 1.
			while (provider.CurrentInvocationCount < currentInvocationCount)
			{
				provider.RegisterInvocation();
			}

			return provider;
		}
	}
}
