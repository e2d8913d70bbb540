/*
 * Registers, once per process, the entries in the shared service descriptor that the request
 * factory and the authentication service look up by key. Each operation gets four entries named by
 * its key plus a suffix: the Accept type, the Content-Type, the HTTP verb and the relative path.
 * It also registers the names of the three app headers. For each environment type it registers
 * default base addresses for the two endpoints, under the same keys the protected service
 * constructor reads from the settings. Both this class's static constructor and the service's
 * static constructor call Initialize, and the flag turns every call after the first into a no-op.
 */
using System;
using Selberio.Core;

namespace Selberio.Authentication.SelberioConnect
{
	public static class ServiceDescription
    {
        #region Constants

		internal const string WWWFormURLEncoded = "application/x-www-form-urlencoded";
		internal const string JSON = "application/json";

		public const string MethodGET = "GET";
		public const string MethodPOST = "POST";
		
		/// <summary>
		/// Suffixes added to an operation key to form descriptor keys; for example, the
		/// RefreshToken key plus the Uri suffix gives "oAuth2RefreshTokenUri". The literal keys in
		/// LoadServiceDescription must match this joining, or CreateRequest will look up a key that
		/// was never added.
		/// </summary>
		public const string SuffixMethod = "Method";
		public const string SuffixUri = "Uri";
		public const string SuffixAccept = "Accept";
		public const string SuffixContentType = "ContentType";

		/// <summary>
		/// Keys under which the header names are stored in the descriptor. The matching value keys
		/// below are read from the settings instead, and the request factory throws if any of them
		/// is absent.
		/// </summary>
		internal const string KeyNameoAuth2HeaderOneGiniAppPlatform = "oAuth2HeaderOneGiniAppPlatform";
		internal const string KeyNameoAuth2HeaderOneGiniAppIdentifier = "oAuth2HeaderOneGiniAppIdentifier";
		internal const string KeyNameoAuth2HeaderOneGiniAppVersion = "oAuth2HeaderOneGiniAppVersion";
		public const string KeyNameoAuth2HeaderValueOneGiniAppPlatform = "oAuth2HeaderValueOneGiniAppPlatform";
		public const string KeyNameoAuth2HeaderValueOneGiniAppIdentifier = "oAuth2HeaderValueOneGiniAppIdentifier";
		public const string KeyNameoAuth2HeaderValueOneGiniAppVersion = "oAuth2HeaderValueOneGiniAppVersion";
		
		internal const string KeyNameoAuth2DefaultSelberioConnectEndPoint = "oAuth2DefaultSelberioConnectEndPoint";
		internal const string KeyNameoAuth2DefaultIGBEndPoint = "oAuth2DefaultIGBEndPoint";

        internal const string KeyNameoAuth2GetChallenge = "oAuth2GetChallenge";
		internal const string KeyNameoAuth2RegisterClient = "oAuth2RegisterClient";
		internal const string KeyNameoAuth2Authorize = "oAuth2Authorize";
        internal const string KeyNameoAuth2ExchangeAuthorizationCode = "oAuth2ExchangeAuthorizationCode";
        internal const string KeyNameoAuth2RefreshToken = "oAuth2RefreshToken";
		internal const string KeyNameoAuth2ValidateAccessToken = "oAuth2ValidateAccessToken";
		#endregion

		#region Constructor

		static ServiceDescription()
		{
			_LockObject = new object();
			_IsInitialized = false;

			Initialize();
		}

		#endregion

		#region Initialization methods

		private static object _LockObject;
		private static bool _IsInitialized;

		/// <summary>
		/// The first check skips the lock once loading is done. The second check, inside the lock,
		/// stops a thread that waited on the lock from loading the entries again. The flag is set
		/// only after loading completes, so an exception leaves it false and a later call tries
		/// again.
		/// </summary>
		internal static void Initialize()
		{
			if (!_IsInitialized)
			{
				lock (_LockObject)
				{
					if (!_IsInitialized)
					{
						LoadServiceDescription();
						_IsInitialized = true;
					}
				}
			}
		}

		private static void LoadServiceDescription()
		{
			// Add Onegini App Headers
			ServiceDescriptor.Current.AddEntry(KeyNameoAuth2HeaderOneGiniAppPlatform, "X-Onegini-App-Platform");
			ServiceDescriptor.Current.AddEntry(KeyNameoAuth2HeaderOneGiniAppIdentifier, "X-Onegini-App-Identifier");
			ServiceDescriptor.Current.AddEntry(KeyNameoAuth2HeaderOneGiniAppVersion, "X-Onegini-App-Version");

			// Add Default Uri's
			ServiceDescriptor.Current.AddEntry(EnvironmentType.Production,
				KeyNameoAuth2DefaultSelberioConnectEndPoint,
				"https://login.provider.example");
			ServiceDescriptor.Current.AddEntry(EnvironmentType.UserAcceptance,
				KeyNameoAuth2DefaultSelberioConnectEndPoint,
				"https://login-uat.provider.example");
			// Both integration environment types are given the same addresses.
			ServiceDescriptor.Current.AddEntry(EnvironmentType.Integration,
				KeyNameoAuth2DefaultSelberioConnectEndPoint,
				"https://login-itt.provider.example");
			ServiceDescriptor.Current.AddEntry(EnvironmentType.IntegrationACC,
				KeyNameoAuth2DefaultSelberioConnectEndPoint,
				"https://login-itt.provider.example");

			ServiceDescriptor.Current.AddEntry(EnvironmentType.Production,
				KeyNameoAuth2DefaultIGBEndPoint,
				"https://experience.tvservice.example");
			ServiceDescriptor.Current.AddEntry(EnvironmentType.UserAcceptance,
				KeyNameoAuth2DefaultIGBEndPoint,
				"https://experience.uat.tvservice.example");
			ServiceDescriptor.Current.AddEntry(EnvironmentType.Integration,
				KeyNameoAuth2DefaultIGBEndPoint,
				"https://experience.itt.tvservice.example");
			ServiceDescriptor.Current.AddEntry(EnvironmentType.IntegrationACC,
				KeyNameoAuth2DefaultIGBEndPoint,
				"https://experience.itt.tvservice.example");

			// oAuth2.GetChallenge
			ServiceDescriptor.Current.AddEntry("oAuth2GetChallengeAccept", JSON);
			// The Content-Type is null for this GET operation, which is executed without a body.
			ServiceDescriptor.Current.AddEntry("oAuth2GetChallengeContentType", null);
			ServiceDescriptor.Current.AddEntry("oAuth2GetChallengeMethod", MethodGET);
			ServiceDescriptor.Current.AddEntry("oAuth2GetChallengeUri", "/oauth/client/challenge");

			// oAuth2.RegisterClient
			ServiceDescriptor.Current.AddEntry("oAuth2RegisterClientAccept", JSON);
			ServiceDescriptor.Current.AddEntry("oAuth2RegisterClientContentType", WWWFormURLEncoded);
			ServiceDescriptor.Current.AddEntry("oAuth2RegisterClientMethod", MethodPOST);
			ServiceDescriptor.Current.AddEntry("oAuth2RegisterClientUri", "/oauth/client/response");

			// oAuth2.Authorize
			ServiceDescriptor.Current.AddEntry("oAuth2AuthorizeAccept", JSON);
			// GetAuthorizationUri reads only the path from this group and builds the query string
			// itself.
			ServiceDescriptor.Current.AddEntry("oAuth2AuthorizeContentType", WWWFormURLEncoded);
			ServiceDescriptor.Current.AddEntry("oAuth2AuthorizeMethod", MethodPOST);
			ServiceDescriptor.Current.AddEntry("oAuth2AuthorizeUri", "/oauth/authorize");

			// oAuth2.ExchangeAuthorizationCode
			ServiceDescriptor.Current.AddEntry("oAuth2ExchangeAuthorizationCodeAccept", JSON);
			ServiceDescriptor.Current.AddEntry("oAuth2ExchangeAuthorizationCodeContentType", WWWFormURLEncoded);
			ServiceDescriptor.Current.AddEntry("oAuth2ExchangeAuthorizationCodeMethod", MethodPOST);
			// Exchange and refresh share one path; the grant_type field in the form body tells
			// them apart.
			ServiceDescriptor.Current.AddEntry("oAuth2ExchangeAuthorizationCodeUri", "/oauth/token");

			// oAuth2.RefreshToken
			ServiceDescriptor.Current.AddEntry("oAuth2RefreshTokenAccept", JSON);
			ServiceDescriptor.Current.AddEntry("oAuth2RefreshTokenContentType", WWWFormURLEncoded);
			ServiceDescriptor.Current.AddEntry("oAuth2RefreshTokenMethod", MethodPOST);
			ServiceDescriptor.Current.AddEntry("oAuth2RefreshTokenUri", "/oauth/token");

			// oAuth2.ValidateAccessToken
			ServiceDescriptor.Current.AddEntry("oAuth2ValidateAccessTokenAccept", JSON);
			ServiceDescriptor.Current.AddEntry("oAuth2ValidateAccessTokenContentType", null);
			ServiceDescriptor.Current.AddEntry("oAuth2ValidateAccessTokenMethod", MethodGET);
			// The placeholder is filled by CreateRequest's format arguments; ValidateAccessToken
			// passes the service scope plus any scope query as its single argument.
			ServiceDescriptor.Current.AddEntry("oAuth2ValidateAccessTokenUri", "/tb/html/proxy/{0}");
		}

		#endregion
	}
}
