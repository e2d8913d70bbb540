/*
 * Adds in-memory response caching in front of an HTTP client for BTA API calls. Only requests
 * whose method allows caching are looked up, keyed by method and absolute URI, and a hit is served
 * while it is younger than a lifetime chosen from URI fragments; otherwise the wrapped client is
 * called. After each call that reaches the wrapped client, cached entries for related read
 * endpoints are dropped when the request path ends in a known write operation. Only non-HTML,
 * non-error responses with a cacheable status are stored. A second variant gets the same key and
 * response rules from a base caching agent, with lifetimes and invalidations taken from an ordered
 * regex table, and outer decorators clear the wrapped cache whenever a user-authentication message
 * arrives on an event bus.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.Core;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;

namespace Bellelin.TV.BTAIntegration.HTTP
{
	[Obsolete("2018/10/11: Use the ConfigurationBasedBTACachingUserAgent instead.")]
	public class BTACachingUserAgent : IHttpClient, IHttpClient<Task<HttpResponse>>, IDecoratorPattern<IHttpClient>
	{
		#region //--> internal
		/// <summary>
		/// Awaited for the current time twice per network round trip: once to check an entry's age
		/// and once to stamp the entry about to be stored.
		/// </summary>
		private readonly IReadOnlyTimeService<Task<DateTime>> _TimeService;
		/// <summary>
		/// Shared by all concurrent calls, so it is a ConcurrentDictionary. Expired entries are not
		/// evicted; they stay until StoreInCache overwrites them or ClearRelatedCache or ClearCache
		/// removes them.
		/// </summary>
		private readonly ConcurrentDictionary<string, CacheItem> _Cache = new ConcurrentDictionary<string, CacheItem>();
		private readonly IHttpClient _HttpClient;
		/// <summary>
		/// Fallback lifetime, used by GetAllowedCacheTime only when the URI contains none of its
		/// listed endpoint fragments.
		/// </summary>
		private readonly TimeSpan _AllowedCacheTime;
		#endregion

		/// <summary>
		/// Lifetime handed to the constructor that takes no explicit cache time.
		/// </summary>
		public static readonly TimeSpan DEFAULT_CACHE_TIME = TimeSpan.FromSeconds(30);

		#region //--> ctor

		IHttpClient IDecoratorPattern<IHttpClient>.DecoratedObject { get { return _HttpClient; } }

		public BTACachingUserAgent(IHttpClient httpClient, IReadOnlyTimeService<Task<DateTime>> timeService)
			: this (DEFAULT_CACHE_TIME, httpClient, timeService)
		{ /* --> */ }

		/// <summary>
		/// The lifetime is not checked. A negative value makes a fallback entry count as expired
		/// once any non-negative time has passed, because IsExpired compares allowed &lt; elapsed.
		/// </summary>
		public BTACachingUserAgent(TimeSpan defaultAllowedCacheTime, IHttpClient httpClient, IReadOnlyTimeService<Task<DateTime>> timeService)
		{
			_AllowedCacheTime = defaultAllowedCacheTime;
			_HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
			_TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
		}
		#endregion

		/// <summary>
		/// A null task means there is no entry. Faulted or canceled tasks are refused so that a
		/// stored failure is never replayed. Pending and completed tasks both pass, and awaiting a
		/// pending one waits for its result.
		/// </summary>
		protected virtual Boolean IsTaskServable(Task task)
		{
			if (Object.ReferenceEquals(task, null)) return false;

			TaskStatus status = task.Status;

			return (status != TaskStatus.Faulted
				&& status != TaskStatus.Canceled);
		}

		/// <summary>
		/// Serves from cache only when three checks pass in order: the request method is cacheable,
		/// the stored task is servable, and the entry is not expired. Any failed check falls
		/// through to the wrapped client. A cache hit never touches the cancellation token or
		/// ClearRelatedCache.
		/// </summary>
		protected virtual async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
		{
			HttpResponse returnValue = null;

			// Check if the request is cacheable
			string requestIdentifier = GetKey(request);
			Boolean isCacheableRequest = IsCacheable(request);
			// Starts true, so every branch that finds no usable entry leaves it unchanged and
			// forces a network call.
			Boolean requiresOnlineRetrieval = true;

			if (isCacheableRequest == false)
			{
				requiresOnlineRetrieval = true;
			}
			else
			{
				// Check if we do not have an entry that did not cause an exception
				CacheItem cacheEntry = TryGetFromCache(requestIdentifier);
				// Null when the key is absent, which IsTaskServable then rejects.
				Task<HttpResponse> cachedItemTask = cacheEntry?.HttpResponseTask;

				if (IsTaskServable(cachedItemTask) == false)
				{
					requiresOnlineRetrieval = true;
				}
				else
				{
					// Check whether the response has exceeded its caching allowance
					DateTime currentTimestamp = await _TimeService.GetCurrentTime().ConfigureAwait(false);
					// Elapsed time is measured against the entry's own stored lifetime, not the
					// current default.
					if (IsExpired(currentTimestamp, cacheEntry))
					{
						requiresOnlineRetrieval = true;
					}
					else
					{
						// E.g. in case of another request competing for the same resource identifier
						requiresOnlineRetrieval = false;
						// The stored tasks are created with Task.FromResult, so this await
						// completes without waiting.
						returnValue = await cachedItemTask.ConfigureAwait(false);
					}
				}
			}

			// Check here if we do not need to request the resource again
			if (requiresOnlineRetrieval == true)
			{
				// Exceptions from the wrapped client propagate from here, so ClearRelatedCache and
				// StoreInCache are skipped for failed calls. Clearing then runs for every
				// completed call, cacheable or not.
				returnValue = await _HttpClient.ExecuteRequest(request, token).ConfigureAwait(false);

				// Clear related caches even if the response is a client error indicating that the requested action was unsuccessful
				ClearRelatedCache(request);

				// Check if the response is cacheable and store it
				DateTime currentTimestamp = await _TimeService.GetCurrentTime().ConfigureAwait(false);
				// Both the request and the response must be cacheable. The entry wraps the
				// response in a completed task, replaces any older entry under the same key, and
				// takes its lifetime from GetAllowedCacheTime.
				if (isCacheableRequest && IsCacheable(returnValue))
				{ StoreInCache(requestIdentifier, new CacheItem { HttpResponseTask = Task.FromResult(returnValue), ReceivedAt = currentTimestamp, AllowedCacheTime = GetAllowedCacheTime(request, returnValue), }); }
			}

			return returnValue;
		}

		/// <summary>
		/// Lowercases the whole URI and picks the first fragment it contains.
		/// "/getseriesrecordinglist" does not contain "/getrecordinglist", so the two never
		/// collide. For example, ".../getChannels?x=1" gets 8 hours.
		/// </summary>
		private TimeSpan GetAllowedCacheTime(HttpRequest request, HttpResponse response)
		{
			TimeSpan returnValue;

			String relativeUrl = request?.Uri?.ToString()?.ToLowerInvariant();
			if (relativeUrl == null)
			{
				// With a zero lifetime, an entry read in the same instant it was stored is still
				// served (0 < 0 is false). Any later read treats it as expired.
				returnValue = TimeSpan.FromTicks(0);
			}
			else
			{
				// Matching is a plain substring test on the lowercased URI, so query strings and
				// host parts are searched too. The first hit in this chain wins.
				if (relativeUrl.Contains("/getserverlist"))						returnValue = TimeSpan.FromDays(1);
				else if (relativeUrl.Contains("/getuseraccountinfo"))			returnValue = TimeSpan.FromHours(4);
				else if (relativeUrl.Contains("/getaccountinfo"))				returnValue = TimeSpan.FromHours(4);
				else if (relativeUrl.Contains("/getchannels"))					returnValue = TimeSpan.FromHours(8);
				else if (relativeUrl.Contains("/getglobaldata"))				returnValue = TimeSpan.FromHours(4);
				else if (relativeUrl.Contains("/getrecordinglist"))				returnValue = TimeSpan.FromMinutes(15);
				else if (relativeUrl.Contains("/getseriesrecordinglist"))		returnValue = TimeSpan.FromMinutes(15);
				else if (relativeUrl.Contains("/getnte2hub"))					returnValue = TimeSpan.FromDays(1);
				else if (relativeUrl.Contains("/getnte2swimlane"))				returnValue = TimeSpan.FromMinutes(5);
				else if (relativeUrl.Contains("/getcategories"))				returnValue = TimeSpan.FromMinutes(5);
				else if (relativeUrl.Contains("/getconsents"))					returnValue = TimeSpan.FromSeconds(2);
				else if (relativeUrl.Contains("/getstbregistrationinfo"))		returnValue = TimeSpan.FromHours(4);

				// Configure the caching allowance period here we use the default value as parameter
				else															returnValue = this._AllowedCacheTime;
			}

			return returnValue;
		}

		/// <summary>
		/// An entry expires only when elapsed time strictly exceeds its lifetime. For example,
		/// received at 10:00:00 with 30 s allowed: at 10:00:30 it is still served, and at 10:00:31
		/// it is expired.
		/// </summary>
		protected virtual Boolean IsExpired(DateTime time, CacheItem cacheEntry)
		{
			if (cacheEntry == null) return true;

			Boolean returnValue = (cacheEntry.AllowedCacheTime < (time - cacheEntry.ReceivedAt));
			return returnValue;
		}

		protected virtual void ClearRelatedCache(HttpRequest request)
		{
			// Please e sure to keep this up to date

			// Define a pattern for cached resources that should be deleted
			IList<String> deleteList = new List<String>();
			// The task of this cache cleaner:
			//	1 - Check what resource just got executed
			// 	2 - according to the resource that just got executed derive which cached resource is no longer valid
			// 3 - delete cached resoures that are no longer valid

			// All url of all BTA API call start with api/vX/ domain/path/here/<resourceName> so catch this path
			String relativePath = request.Uri.AbsolutePath;
			// Keeps the last path segment including its slash. For example,
			// "/api/v1/pvr/addRecording" gives "/addRecording".
			String resourse = relativePath.Substring(relativePath.LastIndexOf('/'));

			// Case-sensitive match on the segment, and the key filters below use case-sensitive
			// Contains on the stored AbsoluteUri. Segments that differ only in letter case do not
			// clear anything.
			switch (resourse)
			{
				case "/registerDevice":
				case "/unregisterDevice":
					// ToList takes a snapshot of matching keys first, so removal does not run
					// while the key enumeration is in progress.
					deleteList = _Cache.Keys
						.Where((key) => key.Contains("/getDeviceRegistrations") || key.Contains("/getDRMClientRegistrations"))
						.ToList();
					break;
				case "/stopRecording":
				case "/addRecording":
				case "/updateRecording":
				case "/deleteRecordings":
					deleteList = _Cache.Keys
						.Where((key) => key.Contains("/getRecordingList"))
						.ToList();
					break;
				case "/updateSeriesRecording":
				case "/deleteSeriesRecording":
				case "/addSeriesRecording":
					deleteList = _Cache.Keys
						.Where((key) => key.Contains("/getRecordingList") || key.Contains("/getSeriesRecordingList"))
						.ToList();
					break;
				case "/updateAccountInfo":
					deleteList = _Cache.Keys
						.Where((key) => key.Contains("/getAccountInfo"))
						.ToList();
					break;
				case "/itemRental":
					deleteList = _Cache.Keys
						.Where((key) => key.Contains("/getRentedItems"))
						.ToList();
					break;
				case "/setConsent":
					deleteList = _Cache.Keys
						.Where((key) => key.Contains("/getConsents"))
						.ToList();
					break;
				case "/updateSTBRegistrationInfo":
					deleteList = _Cache.Keys
						.Where((key) => key.Contains("/getSTBRegistrationInfo"))
						.ToList();
					break;
			}

			foreach (String url in deleteList)
			{
				// A key already removed by a concurrent call is simply skipped.
				_Cache.TryRemove(url, out var _);
			}
		}

		/// <summary>
		/// Drops every entry at once. The message-bus decorator calls this when an authentication
		/// message arrives.
		/// </summary>
		public virtual void ClearCache()
		{
			_Cache.Clear();
		}

		protected virtual String GetKey(HttpRequest request)
		{
			String returnValue = String.Format("{0}|{1}", request.RequestMethod.Token, request.Uri.AbsoluteUri);
			return returnValue;
		}

		/// <summary>
		/// A response is stored only if all three hold: the status code is Explicit or MayBeCached,
		/// the content type does not mention html, and the BTA wrapper does not flag an error. A
		/// null response gives false.
		/// </summary>
		public virtual Boolean IsCacheable(HttpResponse response)
		{
			Boolean returnValue = false;

			if (response == null) return false;

			Cacheability responseCacheability = response.StatusCode.Cacheability;
			// A missing Content-Type header counts as not HTML. The substring test is
			// case-sensitive.
			Boolean responseIsHtmlFormattedText = (response.GetHeader<ContentTypeHeader>()?.FieldValue?.Contains("html") ?? false);

			// Check for explicitly cacheable content - and exclude all formats not intended to be processed as raw text
			if ((responseCacheability == Cacheability.Explicit || responseCacheability == Cacheability.MayBeCached))
			{
				if (responseIsHtmlFormattedText == false)
				{
					// Only initialize the BTA response when necessary
					try
					{
						// Parsing happens only after the cheaper checks pass. Any exception from
						// the wrapper makes the response uncacheable rather than failing the
						// request.
						returnValue = (new BTAHttpResponse(response).IsError == false);
					}
					catch (Exception)
					{
						// Atually this should not happen
						returnValue = false;
					}
				}
			}

			return returnValue;
		}

		protected virtual Boolean IsCacheable(HttpRequest request)
		{
			// Decides only whether the cache is consulted; a non-cacheable method still triggers
			// ClearRelatedCache after the call.
			Boolean returnValue = (request.RequestMethod.Cacheability == Cacheability.MayBeCached
				|| request.RequestMethod.Cacheability == Cacheability.Explicit);

			return returnValue;
		}

		protected virtual void StoreInCache(String id, CacheItem cacheItem)
		{
			// The update delegate ignores the existing value, so the newest response always
			// replaces the older one.
			_Cache.AddOrUpdate(id, cacheItem, (req, item) => cacheItem);
		}

		protected virtual CacheItem TryGetFromCache(String id)
		{
			// Returns null when the key is absent.
			_Cache.TryGetValue(id, out var returnValue);
			return returnValue;
		}

		#region //--> (extension) helper class

		/// <summary>
		/// A cached response plus the time it was stored and its own lifetime. IsExpired reads the
		/// last two and ExecuteRequest reads the task.
		/// </summary>
		public class CacheItem
		{
			public virtual Task<HttpResponse> HttpResponseTask { get; set; }

			public virtual DateTime ReceivedAt { get; set; }

			public virtual TimeSpan AllowedCacheTime { get; set; }
		}

		internal class BTAHttpResponse : BTABaseHttpResponse
		{
			public BTAHttpResponse(HttpResponse httpResponse) : base(httpResponse) { }
		}
		#endregion

		#region //--> implement interfaces
		/// <summary>
		/// Both explicit interface entry points route to the same virtual ExecuteRequest. The
		/// single-argument form passes a null token.
		/// </summary>
		Task<HttpResponse> IHttpClient.ExecuteRequest(HttpRequest request, CancellationToken? token) { return ExecuteRequest(request, token); }

		Task<HttpResponse> IHttpClient<Task<HttpResponse>>.ExecuteRequest(HttpRequest request) { return ExecuteRequest(request, null); }

		#endregion
	}

	/// <summary>
	/// Uses the same key format and response rules as the class above, but relies on
	/// ConfigurationBasedCachingUserAgent for lookup and storage. The injected provider supplies a
	/// policy per request.
	/// </summary>
	public class BTAConfigurationBasedCachingUserAgent : ConfigurationBasedCachingUserAgent
	{
		public BTAConfigurationBasedCachingUserAgent(IHttpClient httpClient, ITimeService timeService, IValueProvider<HttpRequest, CachePolicyConfiguration> requestOrientedCachePolicyConfigurationProvider)
			: base(httpClient, timeService, requestOrientedCachePolicyConfigurationProvider)
		{ /* Nothing here */ }

		protected override string GetKey(HttpRequest request)
		{
			String returnValue = String.Format("{0}|{1}", request.RequestMethod.Token, request.Uri.AbsoluteUri);
			return returnValue;
		}

		/// <summary>
		/// The base result is combined with the HTML and BTA-error checks. The Content-Type header
		/// is read even when the base has already said no.
		/// </summary>
		protected override bool IsCacheable(HttpResponse response)
		{
			Boolean returnValue = base.IsCacheable(response);
			Boolean responseIsHtmlFormattedText = (response.GetHeader<ContentTypeHeader>()?.FieldValue?.Contains("html") ?? false);

			returnValue = returnValue && !responseIsHtmlFormattedText;

			if (returnValue)
			{
				// Only initialize the BTA response when necessary
				try
				{
					// Any failure while parsing the response as a BTA message makes it
					// uncacheable.
					returnValue = (new BTAHttpResponse(response).IsError == false);
				}
				catch (Exception)
				{
					// Atually this should not happen
					returnValue = false;
				}
			}

			return returnValue;
		}

		internal class BTAHttpResponse : BTABaseHttpResponse
		{
			public BTAHttpResponse(HttpResponse httpResponse) : base(httpResponse) { }
		}
	}

	public class DefaultBTAConfigurationBasedCachingUserAgent : BTAConfigurationBasedCachingUserAgent
	{
		public DefaultBTAConfigurationBasedCachingUserAgent(IHttpClient httpClient, ITimeService timeService)
			: base(httpClient, timeService, new DefaultBTACachePolicyConfigurationProvider())
		{ /* Nothing here */ }
	}

	/// <summary>
	/// Supplies the policy for a request by scanning a static, ordered table of regex policies
	/// shared by all instances.
	/// </summary>
	public class DefaultBTACachePolicyConfigurationProvider : ValueProvider<HttpRequest, ConfigurationBasedCachingUserAgent.CachePolicyConfiguration>
	{
		public DefaultBTACachePolicyConfigurationProvider() : base(GetCachePolicyConfigurationForRequest)
		{
			// Nothing needed here
		}

		#region // --> implementation

		/// <summary>
		/// Takes the first policy whose pattern matches the absolute URI, so table order decides
		/// precedence. Because the last entry matches any character, only an empty URI string would
		/// yield null.
		/// </summary>
		private static ConfigurationBasedCachingUserAgent.CachePolicyConfiguration GetCachePolicyConfigurationForRequest(HttpRequest request)
		{
			return CachePolicies
				.FirstOrDefault(x => (x.RequestMatchingPattern.IsMatch(request.Uri.AbsoluteUri)));
		}

		#region // --> pattern definitions

		private static readonly System.Text.RegularExpressions.Regex RegExMatch_GetServerList = new System.Text.RegularExpressions.Regex(@"(?i)/getServerList");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_GetUserAccountInfo = new System.Text.RegularExpressions.Regex(@"(?i)/getUserAccountInfo");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_GetAccountInfo = new System.Text.RegularExpressions.Regex(@"(?i)/getAccountInfo");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_GetChannels = new System.Text.RegularExpressions.Regex(@"(?i)/getChannels");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_GetGlobalData = new System.Text.RegularExpressions.Regex(@"(?i)/getGlobalData");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_GetRecordingList = new System.Text.RegularExpressions.Regex(@"(?i)/getRecordingList");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_GetSeriesRecordingList = new System.Text.RegularExpressions.Regex(@"(?i)/getSeriesRecordingList");

		/// <summary>
		/// The inline (?i) makes matching case-insensitive. "/unregisterDevice" does not contain
		/// "/registerDevice", yet both alternatives are listed.
		/// </summary>
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_RegisterDeviceAndUnregisterDevice = new System.Text.RegularExpressions.Regex(@"(?i)/registerDevice|(?i)/unregisterDevice");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_StopRecordingAndAddRecordingAndUpdateRecordingAndDeleteRecording = new System.Text.RegularExpressions.Regex(@"(?i)/stopRecording|(?i)/addRecording|(?i)/updateRecording|(?i)/deleteRecordings");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_UpdateSeriesRecordingAndDeleteSeriesRecordingAndAddSeriesRecording = new System.Text.RegularExpressions.Regex(@"(?i)/updateSeriesRecording|(?i)/deleteSeriesRecording|(?i)/addSeriesRecording");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_UpdateAccountInfo = new System.Text.RegularExpressions.Regex(@"(?i)/updateAccountInfo");
		/// <summary>
		/// Also matches "/getConsents", because the pattern is an unanchored substring.
		/// </summary>
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_GetConsent = new System.Text.RegularExpressions.Regex(@"(?i)/getConsent");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_SetConsent = new System.Text.RegularExpressions.Regex(@"(?i)/setConsent");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_GetSTBRegistrationInfo = new System.Text.RegularExpressions.Regex(@"(?i)/getSTBRegistrationInfo");
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_UpdateSTBRegistrationInfo = new System.Text.RegularExpressions.Regex(@"(?i)/updateSTBRegistrationInfo");
		/// <summary>
		/// Matches any non-empty URI, so it must stay last, where it acts as the default.
		/// </summary>
		private static readonly System.Text.RegularExpressions.Regex RegExMatch_Other = new System.Text.RegularExpressions.Regex(".");

		private static readonly System.Text.RegularExpressions.Regex RegExInvalidate_GetDeviceRegistrationsAndGetDRMClientRegistrations = new System.Text.RegularExpressions.Regex(@"(?i)/getDeviceRegistrations|(?i)/getDRMClientRegistrations");
		/// <summary>
		/// These aliases share the match patterns' Regex instances rather than compiling new ones.
		/// </summary>
		private static readonly System.Text.RegularExpressions.Regex RegExInvalidate_GetRecordingList = RegExMatch_GetRecordingList;
		private static readonly System.Text.RegularExpressions.Regex RegExInvalidate_GetRecordingListAndGetSeriesRecordingList = new System.Text.RegularExpressions.Regex(@"(?i)/getRecordingList|(?i)/getSeriesRecordingList");
		private static readonly System.Text.RegularExpressions.Regex RegExInvalidate_GetAccountInfo = RegExMatch_GetAccountInfo;
		private static readonly System.Text.RegularExpressions.Regex RegExInvalidate_GetConsent = RegExMatch_GetConsent;
		private static readonly System.Text.RegularExpressions.Regex RegExInvalidate_GetSTBRegistrationInfo = RegExMatch_GetSTBRegistrationInfo;

		#endregion

		/// <summary>
		/// Entries with a TimeSpan set a lifetime. Entries with a second Regex pair a write
		/// endpoint with the cached endpoints named by the RegExInvalidate patterns. For example, a
		/// "/setConsent" URI skips every earlier pattern and pairs with RegExInvalidate_GetConsent.
		/// </summary>
		private static readonly System.Collections.Generic.IEnumerable<ConfigurationBasedCachingUserAgent.CachePolicyConfiguration> CachePolicies = new System.Collections.Generic.List<ConfigurationBasedCachingUserAgent.CachePolicyConfiguration>(new[]
		{
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_GetServerList, TimeSpan.FromDays(1)),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_GetUserAccountInfo, TimeSpan.FromHours(4)),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_GetAccountInfo, TimeSpan.FromHours(4)),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_GetChannels, TimeSpan.FromHours(4)),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_GetGlobalData, TimeSpan.FromHours(4)),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_GetRecordingList, TimeSpan.FromMinutes(15)),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_GetSeriesRecordingList, TimeSpan.FromMinutes(15)),

			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_RegisterDeviceAndUnregisterDevice, RegExInvalidate_GetDeviceRegistrationsAndGetDRMClientRegistrations),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_StopRecordingAndAddRecordingAndUpdateRecordingAndDeleteRecording, RegExInvalidate_GetRecordingList),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_UpdateSeriesRecordingAndDeleteSeriesRecordingAndAddSeriesRecording, RegExInvalidate_GetRecordingListAndGetSeriesRecordingList),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_UpdateAccountInfo, RegExInvalidate_GetAccountInfo),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_GetConsent, TimeSpan.FromSeconds(2)),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_SetConsent, RegExInvalidate_GetConsent),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_GetSTBRegistrationInfo, TimeSpan.FromHours(4)),
			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_UpdateSTBRegistrationInfo, RegExInvalidate_GetSTBRegistrationInfo),

			new ConfigurationBasedCachingUserAgent.CachePolicyConfiguration(RegExMatch_Other, TimeSpan.FromSeconds(30)),
		});
		#endregion
	}

	[Obsolete("2018/10/11: Use the " + nameof(MessageBusBased_ConfigurationBasedBTACachingUserAgent_ClearingUserAgent) + " instead.")]
	public class MessageBusBased_BTACachingUserAgent_ClearingUserAgent : MessageBusBasedBTACacheClearingUserAgent<BTACachingUserAgent>
	{
		public MessageBusBased_BTACachingUserAgent_ClearingUserAgent(BTACachingUserAgent cachingComponent, ISubscriptionManager eventBus)
			: base(cachingComponent, eventBus)
		{ /* No base components */ }

		/// <summary>
		/// Delegates to the wrapped agent, which drops all its entries.
		/// </summary>
		protected override void ClearCache()
		{
			base.CachingComponent.ClearCache();
		}
	}

	public class MessageBusBased_ConfigurationBasedBTACachingUserAgent_ClearingUserAgent : MessageBusBasedBTACacheClearingUserAgent<BTAConfigurationBasedCachingUserAgent>
	{
		public MessageBusBased_ConfigurationBasedBTACachingUserAgent_ClearingUserAgent(BTAConfigurationBasedCachingUserAgent cachingComponent, ISubscriptionManager eventBus)
			: base(cachingComponent, eventBus)
		{ /* No base components */ }

		protected override void ClearCache()
		{
			base.CachingComponent.ClearCache();
		}
	}

	/// <summary>
	/// Wraps a caching client, passes requests through unchanged, and clears the wrapped cache
	/// whenever any UserAuthenticationContext message arrives. Subclasses choose how the clearing
	/// is done.
	/// </summary>
	public abstract class MessageBusBasedBTACacheClearingUserAgent<TCachingComponent> : IHttpClient, IHttpClient<Task<HttpResponse>>, IDecoratorPattern<TCachingComponent>, IReceiver<UserAuthenticationContext> where TCachingComponent : IHttpClient
	{
		protected abstract void ClearCache();

		protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

		/// <summary>
		/// The event bus is checked for null and the subscription is started before the constructor
		/// returns.
		/// </summary>
		public MessageBusBasedBTACacheClearingUserAgent(TCachingComponent cachingComponent, ISubscriptionManager eventBus)
		{
			if (cachingComponent == null) throw new ArgumentNullException(nameof(cachingComponent));

			this.CachingComponent = cachingComponent;
			this.EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

			// SubscribeToEventBus is async void, so the constructor does not wait for the
			// subscription. Its exceptions are not seen here.
			SubscribeToEventBus();
		}

		/// <summary>
		/// Runs only at finalization, and unsubscribes whatever subscriptions were recorded by
		/// then.
		/// </summary>
		~MessageBusBasedBTACacheClearingUserAgent()
		{
			UnsubscribeFromEventBus();
		}

		protected virtual TCachingComponent CachingComponent { get; }

		protected virtual ISubscriptionManager EventBus { get; }

		#region //--> internal

		/// <summary>
		/// The subscription is added to the list only after the bus call completes, possibly on
		/// another thread.
		/// </summary>
		protected virtual async void SubscribeToEventBus()
		{
			var newSubscription = await EventBus.Subscribe<UserAuthenticationContext>(this, null).ConfigureAwait(false);
			Subscriptions.Add(newSubscription);
		}

		protected virtual void UnsubscribeFromEventBus()
		{
			// The null-conditional makes a null collection compare as not greater than zero, so
			// nothing runs. Subscriptions are unsubscribed but stay in the list.
			if (Subscriptions?.Count() > 0)
			{
				foreach (ISubscription subscription in Subscriptions)
				{ EventBus.Unsubscribe(subscription); }
			}
		}

		/// <summary>
		/// Forwards as is. Caching and clearing happen inside the wrapped component.
		/// </summary>
		protected virtual Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token)
		{
			return CachingComponent.ExecuteRequest(request, token);
		}
		#endregion

		TCachingComponent IDecoratorPattern<TCachingComponent>.DecoratedObject { get { return CachingComponent; } }

		Task<HttpResponse> IHttpClient.ExecuteRequest(HttpRequest request, CancellationToken? token) { return ExecuteRequest(request, token); }

		Task<HttpResponse> IHttpClient<Task<HttpResponse>>.ExecuteRequest(HttpRequest request) { return ExecuteRequest(request, null); }

		Task IReceiver<UserAuthenticationContext>.ReceiveMessage(UserAuthenticationContext message, CancellationToken? cancellationToken) { return ReceiveMessage(message, cancellationToken); }

		/// <summary>
		/// The message content is ignored; clearing is synchronous and a completed task is
		/// returned.
		/// </summary>
		protected virtual Task ReceiveMessage(UserAuthenticationContext message, CancellationToken? cancellationToken)
		{
			ClearCache();
			return Task.FromResult<Object>(null);
		}
	}
}
