using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Services.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// The base class for all BTA services.
	/// This class is thread safe.
	/// </summary>
	public abstract class BTABaseService : BaseHttpService
	{
		/// <summary>
		/// <see cref="ITaskCompletionSourceFactory"/> used to create <see cref="TaskCompletionSource{T}"/> for logic that still use this pattern.
		/// Used for test mocking.
		/// </summary>
		[Obsolete("2018/06/01: No longer used.")]
		private readonly ITaskCompletionSourceFactory _TaskCompletionSourceFactory = new DefaultTaskCompletionSourceFactory();

		/// <summary>
		/// Creates a new <see cref="BTABaseService"/> instance.
		/// </summary>
		/// <param name="httpClientProvider">The <see cref="IHttpClient"/> provider.</param>
		/// <param name="baseUriProvider">The <see cref="Uri"/> provider.</param>
		protected BTABaseService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
			: this(httpClientProvider, baseUriProvider, new BTARequestFactory())
		{
		}

		/// <summary>
		/// Creates a new <see cref="BTABaseService"/> instance.
		/// Internal in order to be able to mock a request factory for unit tests.
		/// </summary>
		/// <param name="httpClientProvider">The <see cref="IHttpClient"/> provider.</param>
		/// <param name="baseUriProvider">The <see cref="Uri"/> provider.</param>
		/// <param name="requestFactory">The request factory. Must not be null.</param>
		internal BTABaseService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
			: base(httpClientProvider, baseUriProvider)
		{
			// The name is given as a string literal, so renaming the parameter will not update it.
			RequestFactory = requestFactory ?? throw new ArgumentNullException("requestFactory");
		}

		/// <summary>
		/// Obtains the requests factory.
		/// </summary>
		internal IRequestFactory RequestFactory { get; }

		/// <summary>
		/// This blocks the calling thread until the provider completes, so using it on a UI or
		/// single-threaded context can deadlock.
		/// </summary>
		[Obsolete("2018/12/06: Use HttpClientProvider instead.")]
		protected IHttpClient HttpClient
		{
			get
			{
				// No cancellation is possible through this property, and provider exceptions are
				// rethrown directly instead of being wrapped.
				return HttpClientProvider.GetValue(CancellationToken.None).GetAwaiter().GetResult();
			}
		}

		/// <summary>
		/// This has the same blocking behaviour as HttpClient: the calling thread waits until the
		/// provider completes.
		/// </summary>
		[Obsolete("2018/12/06: Use BaseUriProvider instead.")]
		protected Uri BaseUri
		{
			get
			{
				return BaseUriProvider.GetValue(CancellationToken.None).GetAwaiter().GetResult();
			}
		}

		/// <summary>
		/// Creates a new <see cref="BTABaseService"/> instance.
		/// </summary>
		/// <param name="httpClient">The <see cref="IHttpClient"/> instance.</param>
		/// <param name="baseUri">The <see cref="Uri"/> instance.</param>
		[Obsolete("2018/12/06: Use BTABaseService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) instead.")]
		protected BTABaseService(IHttpClient httpClient, Uri baseUri)
			: this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri), new BTARequestFactory())
		{
		}

		/// <summary>
		/// Create a task completion source.
		/// </summary>
		/// <typeparam name="T">Task type parameter.</typeparam>
		/// <param name="methodName">The calling method's name.</param>
		/// <remarks>
		/// String is provided by compiler.
		/// </remarks>
		/// <returns>A new task completion source with the provided methodname as state information.</returns>
		[Obsolete("2018/12/06: Use of the TaskCompletionSource should be replaced by async/await.")]
		protected virtual TaskCompletionSource<T> CreateTaskCompletionSource<T>([CallerMemberName] string methodName = null)
		{
			// The caller's member name is passed on as the task's state, so it identifies which
			// operation created the source.
			return _TaskCompletionSourceFactory.CreateTaskCompletionSource<T>(methodName);
		}
	}
}
