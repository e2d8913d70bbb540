/*
 * Chooses a cache policy for each BTA HTTP request by testing its absolute URI against an ordered,
 * static list of CachePolicyConfiguration entries and returning the first that matches. Read
 * endpoints are paired with a TimeSpan, ranging from two seconds for getConsent to a day for
 * getServerList. Write endpoints are paired instead with a second Regex from the RegExInvalidate_
 * fields, which names the reads they affect. The instance is nothing more than this lookup, handed
 * to the ValueProvider base as its function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using static Bellelin.Core.HTTP.TaskBased.ConfigurationBasedCachingUserAgent;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.SDK.HTTP
{
	internal class DefaultBTACachePolicyConfigurationProvider : ValueProvider<HttpRequest, CachePolicyConfiguration>
	{
		public DefaultBTACachePolicyConfigurationProvider()
			: base(GetCachePolicyConfigurationForRequest)
		{
		}

		/// <summary>
		/// Each pattern starts with (?i), so case is ignored. None is anchored, so a pattern
		/// matches its text anywhere in the URI, including the query string.
		/// </summary>
		private static readonly Regex RegExMatch_GetServerList = new Regex("(?i)/getServerList", RegexOptions.None);
		private static readonly Regex RegExMatch_GetUserAccountInfo = new Regex("(?i)/getUserAccountInfo", RegexOptions.None);
		private static readonly Regex RegExMatch_GetAccountInfo = new Regex("(?i)/getAccountInfo", RegexOptions.None);
		private static readonly Regex RegExMatch_GetChannels = new Regex("(?i)/getChannels", RegexOptions.None);
		private static readonly Regex RegExMatch_GetDetails = new Regex("(?i)/getDetails", RegexOptions.None);
		private static readonly Regex RegExMatch_GetGlobalData = new Regex("(?i)/getGlobalData", RegexOptions.None);
		private static readonly Regex RegExMatch_GetRecordingList = new Regex("(?i)/getRecordingList", RegexOptions.None);
		private static readonly Regex RegExMatch_GetSeriesRecordingList = new Regex("(?i)/getSeriesRecordingList", RegexOptions.None); 
		/// <summary>
		/// Matches either endpoint; both share the single invalidating policy below.
		/// </summary>
		private static readonly Regex RegExMatch_RegisterDeviceAndUnregisterDevice = new Regex(@"(?i)/registerDevice|(?i)/unregisterDevice");
		private static readonly Regex RegExMatch_StopRecordingAndAddRecordingAndUpdateRecordingAndDeleteRecording = new Regex(@"(?i)/stopRecording|(?i)/addRecording|(?i)/updateRecording|(?i)/deleteRecordings");
		private static readonly Regex RegExMatch_UpdateSeriesRecordingAndDeleteSeriesRecordingAndAddSeriesRecording = new Regex(@"(?i)/updateSeriesRecording|(?i)/deleteSeriesRecording|(?i)/addSeriesRecording");
		private static readonly Regex RegExMatch_UpdateAccountInfo = new Regex("(?i)/updateAccountInfo", RegexOptions.None);
		private static readonly Regex RegExMatch_GetConsent = new Regex("(?i)/getConsent", RegexOptions.None);
		private static readonly Regex RegExMatch_SetConsent = new Regex("(?i)/setConsent", RegexOptions.None);
		private static readonly Regex RegExMatch_GetSTBRegistrationInfo = new Regex("(?i)/getSTBRegistrationInfo", RegexOptions.None);
		private static readonly Regex RegExMatch_UpdateSTBRegistrationInfo = new Regex("(?i)/updateSTBRegistrationInfo", RegexOptions.None);
		private static readonly Regex RegExMatch_GetRentedItems = new Regex("(?i)/getrenteditems", RegexOptions.None);
		private static readonly Regex RegExMatch_ItemRental = new Regex("(?i)/itemrental", RegexOptions.None);

		/// <summary>
		/// Matches any URI with at least one character other than a newline, so as the last list
		/// entry it serves as the 30-second catch-all.
		/// </summary>
		private static readonly Regex RegExMatch_Other = new Regex(".", RegexOptions.None);

		private static readonly Regex RegExInvalidate_GetDeviceRegistrationsAndGetDRMClientRegistrations = new Regex(@"(?i)/getDeviceRegistrations|(?i)/getDRMClientRegistrations");
		/// <summary>
		/// These aliases reuse the match patterns' instances, so editing a read pattern also
		/// changes the invalidation pattern that refers to it.
		/// </summary>
		private static readonly Regex RegExInvalidate_GetRecordingList = RegExMatch_GetRecordingList;
		private static readonly Regex RegExInvalidate_GetRecordingListAndGetSeriesRecordingList = new Regex(@"(?i)/getRecordingList|(?i)/getSeriesRecordingList");
		private static readonly Regex RegExInvalidate_GetAccountInfo = RegExMatch_GetAccountInfo;
		private static readonly Regex RegExInvalidate_GetConsent = RegExMatch_GetConsent;
		private static readonly Regex RegExInvalidate_GetSTBRegistrationInfo = RegExMatch_GetSTBRegistrationInfo;
		private static readonly Regex RegExInvalidate_GetRentedItems = RegExMatch_GetRentedItems;

		/// <summary>
		/// Order matters because the lookup stops at the first match, so RegExMatch_Other must stay
		/// last or it would shadow every entry after it. Similar names do not collide because each
		/// pattern includes the leading slash: "/getSeriesRecordingList" does not contain
		/// "/getRecordingList", and "/getUserAccountInfo" does not contain "/getAccountInfo".
		/// </summary>
		private static readonly IEnumerable<CachePolicyConfiguration> CachePolicies = new List<CachePolicyConfiguration>
		{
			new CachePolicyConfiguration(RegExMatch_GetServerList, TimeSpan.FromDays(1)),
			new CachePolicyConfiguration(RegExMatch_GetUserAccountInfo, TimeSpan.FromHours(4)),
			new CachePolicyConfiguration(RegExMatch_GetAccountInfo, TimeSpan.FromHours(4)),
			new CachePolicyConfiguration(RegExMatch_GetChannels, TimeSpan.FromHours(4)),
			new CachePolicyConfiguration(RegExMatch_GetGlobalData, TimeSpan.FromHours(4)),
			new CachePolicyConfiguration(RegExMatch_GetRecordingList, TimeSpan.FromMinutes(15)),
			new CachePolicyConfiguration(RegExMatch_GetSeriesRecordingList, TimeSpan.FromMinutes(15)),
			new CachePolicyConfiguration(RegExMatch_RegisterDeviceAndUnregisterDevice, RegExInvalidate_GetDeviceRegistrationsAndGetDRMClientRegistrations),
			new CachePolicyConfiguration(RegExMatch_StopRecordingAndAddRecordingAndUpdateRecordingAndDeleteRecording, RegExInvalidate_GetRecordingList),
			new CachePolicyConfiguration(RegExMatch_UpdateSeriesRecordingAndDeleteSeriesRecordingAndAddSeriesRecording, RegExInvalidate_GetRecordingListAndGetSeriesRecordingList),
			new CachePolicyConfiguration(RegExMatch_UpdateAccountInfo, RegExInvalidate_GetAccountInfo),
			new CachePolicyConfiguration(RegExMatch_GetConsent, TimeSpan.FromSeconds(2)),
			new CachePolicyConfiguration(RegExMatch_SetConsent, RegExInvalidate_GetConsent),
			new CachePolicyConfiguration(RegExMatch_GetSTBRegistrationInfo, TimeSpan.FromHours(4)),
			new CachePolicyConfiguration(RegExMatch_GetDetails, TimeSpan.FromMinutes(5)),
			new CachePolicyConfiguration(RegExMatch_UpdateSTBRegistrationInfo, RegExInvalidate_GetSTBRegistrationInfo),
			new CachePolicyConfiguration(RegExMatch_GetRentedItems, TimeSpan.FromMinutes(15)),
			new CachePolicyConfiguration(RegExMatch_ItemRental, RegExInvalidate_GetRentedItems),
			new CachePolicyConfiguration(RegExMatch_Other, TimeSpan.FromSeconds(30))
		};


		/// <summary>
		/// Example: a URI ending in /api/getChannels?id=1 fails the first three patterns, matches
		/// getChannels and gets four hours. A URI ending in /GETCONSENT gets two seconds, since
		/// case is ignored.
		/// </summary>
		private static CachePolicyConfiguration GetCachePolicyConfigurationForRequest(HttpRequest request)
		{
			return CachePolicies.FirstOrDefault(x => x.RequestMatchingPattern.IsMatch(request.Uri.AbsoluteUri));
		}
	}
}
