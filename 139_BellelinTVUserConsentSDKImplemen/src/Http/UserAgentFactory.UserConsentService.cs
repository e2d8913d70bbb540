namespace Bellelin.TV.UserConsent.SDK.Implementation.Http
{
	using System;
	using API.Model;
	using Bellelin.Core.HTTP1_1;
	using Bellelin.Core.HTTP1_1.TaskBased;
	using Bellelin.Core.Providers.TaskBased;
	using UserAgents;
	using InterveningUserAgent = Bellelin.Core.HTTP.TaskBased.InterveningUserAgent;

	/// <summary>
	/// Builds the user agent of the user consent service, as the application's consent initializer
	/// asks for it.
	/// </summary>
	public static partial class UserAgentFactory
	{
		/// <summary>
		/// Every request carries the X-DRABETEC-VERSION header (<see cref="CreateUserAgentHeaderAsync"/>) and the
		/// current authorization token; an unauthenticated answer is retried once with a refreshed token
		/// (<see cref="HttpUnauthenticatedResponseInterventionHandler"/>).
		/// </summary>
		public static UserConsentServiceUserAgent CreateUserConsentServiceUserAgent(
			IHttpClient httpClient,
			IValueProvider<string> currentAuthorizationContextProvider,
			ExplicitValueProvider<string, string> validAuthorizationContextProvider,
			IValueProvider<DrabetecVersion> drabetecVersionProvider)
		{
			if (httpClient == null)
				throw new ArgumentNullException(nameof(httpClient));
			if (drabetecVersionProvider == null)
				throw new ArgumentNullException(nameof(drabetecVersionProvider));

			IHttpClient versionHeaderSettingClient = new HeaderSettingUserAgent<HttpHeader>(
				httpClient, new ValueProvider<HttpHeader>(token => CreateUserAgentHeaderAsync(drabetecVersionProvider, token)));

			var unauthenticatedResponseInterventionHandler = new HttpUnauthenticatedResponseInterventionHandler(
				versionHeaderSettingClient.ExecuteRequest, currentAuthorizationContextProvider, validAuthorizationContextProvider);

			return new UserConsentServiceUserAgent(new InterveningUserAgent(versionHeaderSettingClient, unauthenticatedResponseInterventionHandler));
		}
	}
}
