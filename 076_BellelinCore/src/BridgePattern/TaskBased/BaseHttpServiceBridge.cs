#region Using Directives

using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Services.TaskBased;

using System;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace Bellelin.Core.BridgePattern.TaskBased {
	/// <summary>
	/// A base class for bridging HTTP-based services.
	/// </summary>
	/// <typeparam name="TService">A class implementing a specific service adapter.</typeparam>
	public abstract class BaseHttpServiceBridge<TService> : BaseHttpService {
		#region Nested Types
		/// <summary>
		/// Defines the look-and-feel of an asynchronous method executed on an instance of type <typeparamref name="TService"/> and returning a result of type <typeparamref name="TResult"/>.
		/// </summary>
		protected delegate Task<TResult> ServiceMethod<TResult>(TService service, CancellationToken? token);
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes an instance of the <see cref="BaseHttpServiceBridge{TService}"/> class using a given <paramref name="httpClientProvider"/> and <paramref name="baseUriProvider"/> (forwarded to <see cref="BaseHttpService"/>).
		/// </summary>
		/// <exception cref="ArgumentNullException">Occurs when <paramref name="httpClientProvider"/> is <c>null</c> or when <paramref name="baseUriProvider"/> is <c>null</c>.</exception>
		public BaseHttpServiceBridge(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider) {
			}
		#endregion

		#region Methods

		/// <summary>
		/// Reads the HTTP stream's response and returns it appropriately formatted.
		/// </summary>
		/// <typeparam name="TResult">The type to return.</typeparam>
		/// <param name="methodToExecute">A function taking an instance of type <typeparamref name="TService"/> reading data from an HTTP response, returning a result of type <typeparamref name="TResult"/>.</param>
		/// <param name="token">An optional cancellation token.</param>
		/// <returns>The result of the HTTP response as object of type <typeparamref name="TResult"/>.</returns>
		protected virtual async Task<TResult> ExecuteMethodOnBridgedService<TResult>(ServiceMethod<TResult> methodToExecute, CancellationToken? token) {
			// A new service instance is obtained for every call unless a derived class overrides
			// GetBridgedService, for example to reuse one.
			TService bridgedService = await GetBridgedService(token).ConfigureAwait(false);
			// The same token is used both while obtaining the service and while running the method
			// on it, so one cancellation covers both steps.
			return await methodToExecute(bridgedService, token).ConfigureAwait(false);
			}

		/// <summary>
		/// The providers are passed as they are, not resolved, leaving it to the implementation
		/// when to read the client and base address.
		/// </summary>
		protected virtual Task<TService> GetBridgedService(CancellationToken? token) => InstantiateBridgedService(HttpClientProvider, BaseUriProvider, token);

		/// <summary>
		/// Returns an instance of type <typeparamref name="TService"/> based on <see cref="HttpClientProvider"/> and <see cref="BaseUriProvider"/>.
		/// </summary>
		protected abstract Task<TService> InstantiateBridgedService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, CancellationToken? token);
		#endregion
		}
	}
