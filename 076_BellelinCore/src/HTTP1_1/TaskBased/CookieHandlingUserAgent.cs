/*
 * Adds stored cookies to outgoing requests and stores the cookies that responses set, by extending
 * the request hooks of the decorating base class. Before each request runs, the base hook runs
 * first, then a Cookie header is built from the cookie store for the current time and appended.
 * After the response arrives, the base hook runs first, then the cookies the response sets are
 * added to the same store. The store and the time service are shared by every request that goes
 * through one instance.
 */
using Bellelin.Core.RFCs;
using Bellelin.Core.Time;
using Bellelin.Core.TimeServices;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
	public class CookieHandlingUserAgent : DecoratingUserAgent
	{
        /// <summary>
        /// Wraps the read-only service in an adapter so the main constructor and TimeService work
        /// as usual, and also keeps the original service in TimeService_DEPRECATED.
        /// </summary>
        [Obsolete("[2018/12/07]: Use the constructor using the ITimeService type instead.")]
        public CookieHandlingUserAgent(IHttpClient httpClient, ICookieStore cookieStore, IReadOnlyTimeService timeService)
            : this(httpClient, cookieStore, new IReadOnlyTimeService_To_ITimeService_Adapter(timeService))
        {
            TimeService_DEPRECATED = timeService ?? throw new ArgumentNullException("timeService");
        }

		public CookieHandlingUserAgent(IHttpClient httpClient, ICookieStore cookieStore, ITimeService timeService)
			: base(httpClient)
		{
            CookieStore = cookieStore ?? throw new ArgumentNullException("cookieStore");
            TimeService = timeService ?? throw new ArgumentNullException("timeService");
        }
		
		/// <summary>
		/// Lets a read-only time service stand in where an ITimeService is required.
		/// </summary>
		[Obsolete("This class serves only to support the obsolete code in the class below.")]
		internal class IReadOnlyTimeService_To_ITimeService_Adapter : ITimeService
		{
            private readonly IReadOnlyTimeService _TimeService;

            public IReadOnlyTimeService_To_ITimeService_Adapter(IReadOnlyTimeService timeService)
			{
				_TimeService = timeService ?? throw new ArgumentNullException("timeService");
            }

			DateTime ITimeService.GetCurrentTime()
			{
				// GetValueOrDefault turns a missing time into the default DateTime instead of
				// throwing.
				return _TimeService.GetCurrentTime().GetValueOrDefault();
			}
		}

        protected virtual ICookieStore CookieStore { get; }

        [Obsolete("[2018/12/07]: Use the TimeService property instead.")]
        protected virtual IReadOnlyTimeService TimeService_DEPRECATED { get; }

		protected virtual ITimeService TimeService { get; }

		protected override async Task<HttpRequest> OnBeforeExecutingRequestAsync(HttpRequest request, CancellationToken? token)
		{
			// Cookies are added after the base hook, so they go on the request that the base hook
			// returns.
			request = await base.OnBeforeExecutingRequestAsync(request, token).ConfigureAwait(continueOnCapturedContext: false);
			AddCookiesToRequest(request);
			return request;
		}

		protected override async Task<HttpResponse> OnAfterExecutingRequestAsync(HttpRequest request, HttpResponse response, CancellationToken? token)
		{
			response = await base.OnAfterExecutingRequestAsync(request, response, token).ConfigureAwait(continueOnCapturedContext: false);
			// Uses the request as sent, so cookie scoping is based on its Uri.
			RetrieveCookiesFromResponse(request, response);
			return response;
		}

		protected virtual void AddCookiesToRequest(HttpRequest request)
		{
            // The time is read once, so all cookies for one request are checked against the same
            // moment.
            DateTime currentDateTime = TimeService.GetCurrentTime();
            AddCookieHeaderToRequest(request, CookieStore, currentDateTime);
        }

		protected virtual void AddCookieHeaderToRequest(HttpRequest request, ICookieStore cookieStore, DateTime currentDateTime)
		{
			CookieHeader cookieHeader = CreateCookieHeader(request, cookieStore, currentDateTime);
			if (cookieHeader != null)
			{
				// A request may arrive without a header list, so one is created before adding to
				// it.
				if (request.Headers == null)
				{
					request.Headers = new System.Collections.Generic.List<HttpHeader>();
				}
				// The header is appended, and headers already on the request are kept.
				request.Headers.Add(cookieHeader);
			}
		}

		protected virtual CookieHeader CreateCookieHeader(HttpRequest request, ICookieStore cookieStore, DateTime currentDateTime)
		{
			CookieHeader cookieHeader = null;
			string cookieString = RFC6265.GetCookieString(request, cookieStore, currentDateTime);
			// An empty or null cookie string gives a null header, and the caller then adds
			// nothing.
			if (string.IsNullOrEmpty(cookieString))
			{
				return cookieHeader;
			}
			return CreateCookieHeaderInstance(cookieString);
		}

		protected virtual void RetrieveCookiesFromResponse(HttpRequest request, HttpResponse response)
		{
            DateTime currentDateTime = TimeService.GetCurrentTime();
            System.Collections.Generic.List<HttpCookie> cookiesToSet = HttpResponseExtensions.GetCookiesToSet(response, request.Uri, currentDateTime, null);
            // A null result means the response set no cookies, and the store is left unchanged.
            if (cookiesToSet != null)
			{
				CookieStore.AddCookies(cookiesToSet);
			}
		}

		/// <summary>
		/// Override point for subclasses that need a different CookieHeader instance.
		/// </summary>
		protected virtual CookieHeader CreateCookieHeaderInstance(string cookieString)
		{
			return new CookieHeader(cookieString);
		}
	}
}
