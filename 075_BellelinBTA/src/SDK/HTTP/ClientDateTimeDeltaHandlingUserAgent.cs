using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;

namespace Bellelin.BTA.SDK.HTTP
{
	/// <summary>
	/// A <see cref="DecoratingUserAgent"/> implementation to handle the <see cref="ClientDateTimeDeltaHeader"/> in a <see cref="HttpResponse"/> and also set <see cref="ClientDateTimeHeader"/> in a <see cref="HttpRequest"/>.
	/// </summary>
	/// <remarks>
	/// When the BTA platform responds to a request a <see cref="ClientDateTimeDeltaHeader"/> is included with the current BTA platform milliseconds timestamp minus the specified client milliseconds timestamp in the <see cref="ClientDateTimeHeader"/>.
	/// This user agent will take care of handling the <see cref="ClientDateTimeDeltaHeader"/> appropriately. Keeping the client millisecond timestamp delta to the BTA platform saved in accordance with the <see cref="SystemDateTimeDeltaProvider{TDateTimeValueProvider}"/>.
	/// <para>It will use the specified <see cref="CurrentClientDateTimeValueProvider"/> to set the represented value as <see cref="ClientDateTimeHeader"/> on every outgoing request :<see cref="OnBeforeExecutingRequestAsync(HttpRequest, CancellationToken?)"/></para>
	/// <para>On every response received :<see cref="OnAfterExecutingRequestAsync(HttpRequest, HttpResponse, CancellationToken?)"/> the <see cref="ClientDateTimeDeltaHeader"/> is retrieved on which a client millisecond timestamp delta to the BTA platform is calculated and saved.</para>
	/// </remarks>
	internal class ClientDateTimeDeltaHandlingUserAgent : DecoratingUserAgent
	{
		public ClientDateTimeDeltaHandlingUserAgent(IHttpClient httpClient, IValueProvider<DateTime> currentClientDateTimeValueProvider, IValueStorage<TimeSpan> clientDateTimeDeltaStorage)
			: base(httpClient)
		{
			this.CurrentClientDateTimeValueProvider = currentClientDateTimeValueProvider ?? throw new ArgumentNullException(nameof(currentClientDateTimeValueProvider));
			this.ClientDateTimeDeltaStorage         = clientDateTimeDeltaStorage         ?? throw new ArgumentNullException(nameof(clientDateTimeDeltaStorage));
		}

		protected virtual IValueProvider<DateTime> CurrentClientDateTimeValueProvider { get; }

		protected virtual IValueStorage<TimeSpan> ClientDateTimeDeltaStorage { get; }

		protected override async Task<HttpRequest> OnBeforeExecutingRequestAsync(HttpRequest request, CancellationToken? token)
		{
			// The base hook runs first so any request it replaces or drops (null) is what gets
			// stamped; a null request is passed through untouched.
			request = await base.OnBeforeExecutingRequestAsync(request, token).ConfigureAwait(false);
			if (request != null)
			{
				// An existing ClientDateTimeHeader is reused and overwritten rather than adding a
				// second one, so a retried request carries only the latest time.
				var feHeader = request.GetHeader<ClientDateTimeHeader>();
				if (feHeader == null)
				{
					request.Headers.Add(feHeader = new ClientDateTimeHeader());
				}
				// The time is read per request, just before sending, so each attempt reports its
				// own send moment.
				feHeader.ClientDateTime = await this.CurrentClientDateTimeValueProvider.GetValue(token).ConfigureAwait(false);
			}

			return request;
		}

		protected override async Task<HttpResponse> OnAfterExecutingRequestAsync(HttpRequest request, HttpResponse response, CancellationToken? token)
		{
			// Base processing runs before the delta is read, so the stored delta comes from the
			// response the base hook returns.
			response = await base.OnAfterExecutingRequestAsync(request, response, token).ConfigureAwait(false);
			if (response != null)
			{
				var deltaHeader = response.GetHeader<ClientDateTimeDeltaHeader>();
				// A missing header or an unparsable value leaves the stored delta unchanged, so
				// the last good delta is kept.
				if (deltaHeader != null && deltaHeader.ClientDateTimeDelta != null)
				{
					// Each valid response overwrites the previous delta; there is no averaging.
					await this.ClientDateTimeDeltaStorage.SetValue((TimeSpan)deltaHeader.ClientDateTimeDelta, token).ConfigureAwait(false);
				}
			}

			return response;
		}
	}
}
